/*
 * Keeps one game-data object alive across scene loads and moves player settings, progress and
 * per-map scores between its public fields and text files under a base folder. Start picks that
 * folder by platform, creates the profile, record, screenshot and custom folders when its check
 * path is missing, then keeps the first instance alive and runs Load_estado. Load_estado reads a
 * global state file, hands some options to the start menu and starts the Load_perfil coroutine.
 * Load_perfil reads the chosen slot's 80-line profile, may open another scene, waits for loading
 * to end, then runs Seta_options to push the values into Unity settings and scene components.
 * Save_perfil and Save_estado write the same line layouts back, so each writer and its reader must
 * keep their line orders in step, and diretorio is scratch state that each slot-based method sets
 * again before use.
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;
using Runtime = Boo.Lang.Runtime;

/// <summary>
/// Every public field below is serialized by Unity, so a value stored with the scene for this
/// component overrides the initializer written here.
/// </summary>
[Serializable]
public class BDados : MonoBehaviour
{
  /// <summary>
  /// Root of every profile, record and state path; Start sets it before anything else runs, and
  /// every path builder in this class joins onto it with "//" separators.
  /// </summary>
  public string dir_base = string.Empty;
  public string dir_check = ".//PROFILE1";
  public int demo = 0;
  public int custom_entra_menu = 0;
  /// <summary>
  /// Text from profile index 30; Load_perfil trims trailing white space from it and copies it into
  /// load_custom_name, and Save_perfil writes it back as is.
  /// </summary>
  public string ultimo_custom = string.Empty;
  /// <summary>
  /// Stored at profile index 31, parsed through float and truncated to int like the other integer
  /// lines.
  /// </summary>
  public int mapa_antes_editor = 0;
  /// <summary>
  /// Load_perfil sets this to 1 when the slot has no profile file; while it is 1 Save_perfil writes
  /// nothing, and nothing in this class sets it back to 0.
  /// </summary>
  public int sem_perfil = 0;
  /// <summary>
  /// Load_perfil sets this to 1, with load_custom_name, only when it sends a saved scene value of
  /// 99 or 49 to scene 49; this class does not read either of them.
  /// </summary>
  public int load_custom = 0;
  public string load_custom_name = string.Empty;
  public int nao_mudar = 0;
  /// <summary>
  /// idioma through modo_qualidade, shot_num and the total_ play-clock fields belong to the global
  /// state file handled by Load_estado and Save_estado, not to any profile slot.
  /// </summary>
  public int idioma = 1;
  public int resolucao_x = 800;
  public int resolucao_y = 600;
  public int modo_qualidade = 0;
  public int usar_efeitos = 1;
  public int usar_sombra = 1;
  public int shot_num = 0;
  public float time_atual = 1f;
  /// <summary>
  /// Holds the value read from profile index 26 until Calcula_pontos_total replaces it with the sum
  /// of the 48 pontos_map fields; Save_perfil writes whichever value it holds at that moment.
  /// </summary>
  public float pontos_total = 0.0f;
  public string id = "0";
  /// <summary>
  /// Slot number, read from the first line of the state file; Load_perfil and Save_perfil map 1 or
  /// less to PROFILE1 and 2 to 8 to their folders, while a value above 8 leaves diretorio at its
  /// previous value.
  /// </summary>
  public int perfil_numero = 0;
  /// <summary>
  /// Scene index open when Save_estado last ran; Load_estado passes it to the start menu's BSet.
  /// </summary>
  public int mapa_desligou = 0;
  /// <summary>
  /// The play clock is kept as separate float counters that Update rolls over at 60; Load_estado
  /// restores seconds, minutes and hours, so counting resumes from the saved totals.
  /// </summary>
  public float total_segundos = 0.0f;
  public float total_minutos = 0.0f;
  public float total_horas = 0.0f;
  /// <summary>
  /// Fraction-of-a-second accumulator for Update; it is not saved, so each session starts it at 0.
  /// </summary>
  public float total_milesimos = 0.0f;
  public int modo_jogo = 0;
  public string nome_jogador = "Player";
  /// <summary>
  /// Scene index to reopen: Save_perfil takes it from the scene open at save time, and Load_perfil
  /// opens it, except that 99 and 49 both lead to scene 49.
  /// </summary>
  public int mapa_atual = 0;
  public int iniciar_jogo = 0;
  public int mapa_estava = 0;
  public int finalizou = 0;
  /// <summary>
  /// Profile indices 1 to 4; Save_perfil checks whether all four equal 1 when it decides whether to
  /// store scene 1 instead of the open scene.
  /// </summary>
  public int mapa_liberado1 = 12;
  public int mapa_liberado2 = 12;
  public int mapa_liberado3 = 12;
  public int mapa_liberado4 = 12;
  public int modo_grafico_atual = 3;
  public int modo_agua = 0;
  public int modo_musica = 1;
  public bool musica1 = true;
  public int modo_expert = 0;
  public int modo_velocidade = 5;
  public int auto_car_camera = 0;
  public int som_ligado = 1;
  public int mirror = 1;
  /// <summary>
  /// These three bools are stored as "1" or "0" at profile indices 11 to 13; on load only a line
  /// that parses to exactly 1 gives true.
  /// </summary>
  public bool cria_x = true;
  public bool auto_deck = true;
  public bool mostra_stress = false;
  public int stress_modo = 1;
  /// <summary>
  /// Seta_options maps 1, 2 and 3 to the Fastest, Good and Fantastic quality levels; any other
  /// value leaves the quality level unchanged.
  /// </summary>
  public int modo_grafico = 3;
  /// <summary>
  /// Seta_options maps 1, 2 and 3 to terrain detail and tree distances of 0/0, 100/1000 and
  /// 300/3000; any other value leaves the terrain unchanged.
  /// </summary>
  public int modo_vegetacao = 3;
  /// <summary>
  /// Music volume is pushed to BGlobais and BStart; volume_geral goes to AudioListener.volume and
  /// is forced to 0 by Load_perfil whenever som_ligado is 0.
  /// </summary>
  public float volume_musica = 0.3f;
  public float volume_geral = 1f;
  public float grid_alpha = 1f;
  public int tremer_camera = 1;
  public int auto_camera_on = 1;
  public int mostrar_quebras = 1;
  /// <summary>
  /// Base name that Load_perfil, Save_perfil and Lista_perfis join to diretorio and ".txt";
  /// Delete_profile uses the literal "PROFILE.txt", so the two only name the same file while this
  /// keeps its default.
  /// </summary>
  public string nome_arquivo_perfil = "PROFILE";
  /// <summary>
  /// Scratch path of the slot being handled; Load_perfil, Save_perfil, Lista_perfis and
  /// Delete_profile each overwrite it, and after Lista_perfis it points at PROFILE8, so read it
  /// only right after setting it.
  /// </summary>
  public string diretorio = ".//PROFILE1//";
  public string arquivo_estado_atual = "ESTADO.TXT";
  /// <summary>
  /// Load_estado and Save_estado rebuild this under dir_base's PROFILE1 folder whatever
  /// perfil_numero holds, so the initializer here is replaced before any use.
  /// </summary>
  public string arquivo_estado = ".//PROFILE1//ESTADO.BRI";
  public int restart = 0;
  /// <summary>
  /// Each tem_proN, proN_nome and proN_mapa triple is filled by Lista_perfis from slot folder
  /// PROFILEN and copied to the menu's BStart; tem_proN is 1 only when that slot's profile file
  /// exists.
  /// </summary>
  public int tem_pro1 = 0;
  public string pro1_nome = string.Empty;
  public int pro1_mapa = 0;
  public int tem_pro2 = 0;
  public string pro2_nome = string.Empty;
  public int pro2_mapa = 0;
  public int tem_pro3 = 0;
  public string pro3_nome = string.Empty;
  public int pro3_mapa = 0;
  public int tem_pro4 = 0;
  public string pro4_nome = string.Empty;
  public int pro4_mapa = 0;
  public int tem_pro5 = 0;
  public string pro5_nome = string.Empty;
  public int pro5_mapa = 0;
  public int tem_pro6 = 0;
  public string pro6_nome = string.Empty;
  public int pro6_mapa = 0;
  public int tem_pro7 = 0;
  public string pro7_nome = string.Empty;
  public int pro7_mapa = 0;
  public int tem_pro8 = 0;
  public string pro8_nome = string.Empty;
  public int pro8_mapa = 0;
  /// <summary>
  /// Per-map scores in four blocks of twelve, 1-12, 21-32, 41-52 and 61-72, held at profile indices
  /// 32 to 79 in exactly this order; Calcula_pontos_total sums them and Delete_profile removes map
  /// files for the same 48 numbers.
  /// </summary>
  public float pontos_map1 = 0.0f;
  public float pontos_map2 = 0.0f;
  public float pontos_map3 = 0.0f;
  public float pontos_map4 = 0.0f;
  public float pontos_map5 = 0.0f;
  public float pontos_map6 = 0.0f;
  public float pontos_map7 = 0.0f;
  public float pontos_map8 = 0.0f;
  public float pontos_map9 = 0.0f;
  public float pontos_map10 = 0.0f;
  public float pontos_map11 = 0.0f;
  public float pontos_map12 = 0.0f;
  public float pontos_map21 = 0.0f;
  public float pontos_map22 = 0.0f;
  public float pontos_map23 = 0.0f;
  public float pontos_map24 = 0.0f;
  public float pontos_map25 = 0.0f;
  public float pontos_map26 = 0.0f;
  public float pontos_map27 = 0.0f;
  public float pontos_map28 = 0.0f;
  public float pontos_map29 = 0.0f;
  public float pontos_map30 = 0.0f;
  public float pontos_map31 = 0.0f;
  public float pontos_map32 = 0.0f;
  public float pontos_map41 = 0.0f;
  public float pontos_map42 = 0.0f;
  public float pontos_map43 = 0.0f;
  public float pontos_map44 = 0.0f;
  public float pontos_map45 = 0.0f;
  public float pontos_map46 = 0.0f;
  public float pontos_map47 = 0.0f;
  public float pontos_map48 = 0.0f;
  public float pontos_map49 = 0.0f;
  public float pontos_map50 = 0.0f;
  public float pontos_map51 = 0.0f;
  public float pontos_map52 = 0.0f;
  public float pontos_map61 = 0.0f;
  public float pontos_map62 = 0.0f;
  public float pontos_map63 = 0.0f;
  public float pontos_map64 = 0.0f;
  public float pontos_map65 = 0.0f;
  public float pontos_map66 = 0.0f;
  public float pontos_map67 = 0.0f;
  public float pontos_map68 = 0.0f;
  public float pontos_map69 = 0.0f;
  public float pontos_map70 = 0.0f;
  public float pontos_map71 = 0.0f;
  public float pontos_map72 = 0.0f;
  public string nome_perfil = string.Empty;
  /// <summary>
  /// A caller sets nome_teste before calling Testa_nome_perfil, which trims it in place;
  /// nome_teste2 is that method's scratch copy of each slot name, and nome_existe holds its result.
  /// </summary>
  public string nome_teste = string.Empty;
  public string nome_teste2 = string.Empty;
  public int nome_existe = 0;

  /// <summary>
  /// Builds dir_base, makes sure the folder tree exists, then keeps only one instance alive: the
  /// first becomes "1_Dados", survives scene loads and loads saved state, and any later copy
  /// destroys its whole GameObject. The folder work runs before the duplicate check, so every copy
  /// performs it.
  /// </summary>
  public virtual void Start()
  {
    string str1 = string.Empty;
    // On the macOS player the existence check is on dir_base itself; elsewhere it is on
    // ./PROFILE1, so the folder set is created when that particular path is absent.
    if (Application.platform == RuntimePlatform.OSXPlayer)
    {
      // The Personal special folder becomes the base, with a "/Documents" segment replaced by an
      // application-support path; if the path has no such segment, Replace returns it unchanged.
      this.dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
      this.dir_base = this.dir_base.Replace("/Documents", "/Library/Application Support/BridgeProject");
      str1 = this.dir_base;
    }
    else
    {
      // Elsewhere all paths are relative to the process's current working directory.
      this.dir_base = ".";
      str1 = ".//PROFILE1";
    }
    if (!System.IO.Directory.Exists(str1))
    {
      // Directory.CreateDirectory does not fail on a folder that already exists, so when only some
      // of these folders are missing the rest are left as they are and the missing ones are added.
      System.IO.Directory.CreateDirectory(this.dir_base);
      string str2 = this.dir_base + "//PROFILE1";
      System.IO.Directory.CreateDirectory(str2);
      string str3 = this.dir_base + "//PROFILE2";
      System.IO.Directory.CreateDirectory(str3);
      string str4 = this.dir_base + "//PROFILE3";
      System.IO.Directory.CreateDirectory(str4);
      string str5 = this.dir_base + "//PROFILE4";
      System.IO.Directory.CreateDirectory(str5);
      string str6 = this.dir_base + "//PROFILE5";
      System.IO.Directory.CreateDirectory(str6);
      string str7 = this.dir_base + "//PROFILE6";
      System.IO.Directory.CreateDirectory(str7);
      string str8 = this.dir_base + "//PROFILE7";
      System.IO.Directory.CreateDirectory(str8);
      string str9 = this.dir_base + "//PROFILE8";
      System.IO.Directory.CreateDirectory(str9);
      string str10 = this.dir_base + "//RECORDS";
      System.IO.Directory.CreateDirectory(str10);
      string str11 = this.dir_base + "//SCREENSHOTS";
      System.IO.Directory.CreateDirectory(str11);
      string str12 = this.dir_base + "//CUSTOM";
      System.IO.Directory.CreateDirectory(str12);
      string str13 = this.dir_base + "/PROFILE1";
      System.IO.Directory.CreateDirectory(str13);
      Debug.Log("***  CRIEI DIR dir Teste PC/MAC folder: " + str13);
    }
    // Set before any load; Load_perfil then replaces it from profile index 7 whenever a profile
    // file exists.
    this.modo_velocidade = 5;
    // GameObject.Find only sees active objects, and the "1_Dados" name is what lets a copy from a
    // reloaded scene see the surviving instance; a copy that finds it destroys its whole
    // GameObject, including any other components on it.
    if (GameObject.Find("1_Dados") == null)
    {
      this.gameObject.name = "1_Dados";
      // DontDestroyOnLoad keeps this object, its fields and the coroutines it starts alive through
      // Application.LoadLevel calls such as the one in Load_perfil.
      UnityEngine.Object.DontDestroyOnLoad(this.gameObject);
      // The call comes after the rename and DontDestroyOnLoad because it ends by starting
      // Load_perfil, which may load a new scene, and the coroutine must run on the surviving
      // object to finish.
      Load_estado();
    }
    else
      UnityEngine.Object.Destroy(this.gameObject);
  }

  /// <summary>
  /// Advances the play clock by real frame time: Time.deltaTime collects in total_milesimos, and
  /// each time it reaches 1 it drops to 0 and a second is added, rolling 60 seconds into a minute
  /// and 60 minutes into an hour. The part above 1 is dropped, so with 0.4 s frames the values run
  /// 0.4, 0.8, 1.2, then reset, counting one second after 1.2 s of real time.
  /// </summary>
  public virtual void Update()
  {
    this.total_milesimos += 1f * Time.deltaTime;
    if ((double) this.total_milesimos < 1.0)
      return;
    this.total_milesimos = 0.0f;
    ++this.total_segundos;
    // The checks are "less than 60", so a value loaded above 59, such as 75 seconds, rolls over on
    // its next tick to 0 with one minute added; hours have no upper limit.
    if ((double) this.total_segundos < 60.0)
      return;
    this.total_segundos = 0.0f;
    ++this.total_minutos;
    if ((double) this.total_minutos < 60.0)
      return;
    this.total_minutos = 0.0f;
    ++this.total_horas;
  }

  /// <summary>
  /// Coroutine that reads the current slot's profile into the fields, may open the saved scene,
  /// waits for any scene load to finish and then starts Seta_options. The slot comes from
  /// perfil_numero, not from the argument.
  /// </summary>
  public virtual IEnumerator Load_perfil(object numero)
  {
    BDados bdados = this;
    // Slot to folder: 1 and anything below share PROFILE1, 2 to 8 get their own folder, and a
    // value above 8 matches nothing, so diretorio keeps whatever it held before.
    if (bdados.perfil_numero <= 1)
      bdados.diretorio = bdados.dir_base + "//PROFILE1//";
    if (bdados.perfil_numero == 2)
      bdados.diretorio = bdados.dir_base + "//PROFILE2//";
    if (bdados.perfil_numero == 3)
      bdados.diretorio = bdados.dir_base + "//PROFILE3//";
    if (bdados.perfil_numero == 4)
      bdados.diretorio = bdados.dir_base + "//PROFILE4//";
    if (bdados.perfil_numero == 5)
      bdados.diretorio = bdados.dir_base + "//PROFILE5//";
    if (bdados.perfil_numero == 6)
      bdados.diretorio = bdados.dir_base + "//PROFILE6//";
    if (bdados.perfil_numero == 7)
      bdados.diretorio = bdados.dir_base + "//PROFILE7//";
    if (bdados.perfil_numero == 8)
      bdados.diretorio = bdados.dir_base + "//PROFILE8//";
    // Path example: with dir_base "." and slot 2 this gives ".//PROFILE2//PROFILE.txt" with the
    // default base name.
    string str2 = bdados.diretorio + bdados.nome_arquivo_perfil;
    string str3 = str2 + ".txt";
    Debug.Log("Loading PERFIL...  " + str3);
    if (System.IO.File.Exists(str3))
    {
      StreamReader streamReader = new StreamReader(str3);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      // Splitting on '\n' alone leaves a '\r' from Windows line ends on each field; float.Parse
      // accepts trailing white space, the text at indices 0 and 25 is taken as read, and index 30
      // is trimmed below.
      string[] strArray = input.Split("\n"[0]);
      // Fields come by fixed position in the order Save_perfil writes them, and index 79 is the
      // last read, so a file with fewer than 80 lines throws IndexOutOfRangeException, ending the
      // coroutine before the scene change and Seta_options.
      bdados.nome_jogador = strArray[0];
      // Integers are parsed through float, so "3" and "3.0" both give 3 and 2.7 truncates to 2;
      // checked makes a value outside int range throw OverflowException instead of wrapping, and
      // non-numeric text throws FormatException.
      bdados.mapa_liberado1 = checked((int) float.Parse(strArray[1]));
      bdados.mapa_liberado2 = checked((int) float.Parse(strArray[2]));
      bdados.mapa_liberado3 = checked((int) float.Parse(strArray[3]));
      bdados.mapa_liberado4 = checked((int) float.Parse(strArray[4]));
      bdados.mapa_atual = checked((int) float.Parse(strArray[5]));
      bdados.modo_expert = checked((int) float.Parse(strArray[6]));
      bdados.modo_velocidade = checked((int) float.Parse(strArray[7]));
      bdados.auto_car_camera = checked((int) float.Parse(strArray[8]));
      bdados.som_ligado = checked((int) float.Parse(strArray[9]));
      bdados.mirror = checked((int) float.Parse(strArray[10]));
      float num2 = float.Parse(strArray[11]);
      // Only an exact 1 gives true; "0", "2" or "0.5" all give false, which matches the "1" or "0"
      // that Save_perfil writes.
      bdados.cria_x = ((double) num2 != 1.0 ? 0 : 1) != 0;
      bdados.auto_deck = (double) float.Parse(strArray[12]) == 1.0;
      bdados.mostra_stress = (double) float.Parse(strArray[13]) == 1.0;
      bdados.modo_jogo = checked((int) float.Parse(strArray[14]));
      bdados.time_atual = float.Parse(strArray[15]);
      bdados.stress_modo = checked((int) float.Parse(strArray[16]));
      bdados.modo_grafico = checked((int) float.Parse(strArray[17]));
      bdados.modo_vegetacao = checked((int) float.Parse(strArray[18]));
      bdados.volume_musica = float.Parse(strArray[19]);
      bdados.volume_geral = float.Parse(strArray[20]);
      bdados.grid_alpha = float.Parse(strArray[21]);
      bdados.tremer_camera = checked((int) float.Parse(strArray[22]));
      bdados.auto_camera_on = checked((int) float.Parse(strArray[23]));
      bdados.mostrar_quebras = checked((int) float.Parse(strArray[24]));
      bdados.id = strArray[25];
      bdados.pontos_total = float.Parse(strArray[26]);
      bdados.finalizou = checked((int) float.Parse(strArray[27]));
      bdados.usar_efeitos = checked((int) float.Parse(strArray[28]));
      bdados.usar_sombra = checked((int) float.Parse(strArray[29]));
      bdados.ultimo_custom = strArray[30];
      // TrimEnd with an empty array removes trailing white space, including a '\r' left by the
      // split, so load_custom_name gets the bare name.
      bdados.ultimo_custom = bdados.ultimo_custom.TrimEnd(new char[0]);
      bdados.load_custom_name = bdados.ultimo_custom;
      bdados.mapa_antes_editor = checked((int) float.Parse(strArray[31]));
      // Sound off mutes the listener and zeroes volume_geral, so Save_perfil then stores 0; with
      // sound on a stored 0 is raised to 1. Example: som_ligado 1 with volume 0 gives
      // AudioListener.volume 1, and som_ligado 1 with 0.6 gives 0.6.
      if (bdados.som_ligado == 0)
      {
        AudioListener.volume = 0.0f;
        bdados.volume_geral = 0.0f;
      }
      else
      {
        if ((double) bdados.volume_geral == 0.0)
        {
          bdados.volume_geral = 1f;
          Debug.Log("SOM LIGADO - Volume geral ZERADO - SET 1: " + bdados.volume_geral);
        }
        AudioListener.volume = bdados.volume_geral;
      }
      // Indices 32 to 79 follow the pontos_map field order, twelve per block, and must stay
      // aligned with the block written by Save_perfil.
      bdados.pontos_map1 = float.Parse(strArray[32]);
      bdados.pontos_map2 = float.Parse(strArray[33]);
      bdados.pontos_map3 = float.Parse(strArray[34]);
      bdados.pontos_map4 = float.Parse(strArray[35]);
      bdados.pontos_map5 = float.Parse(strArray[36]);
      bdados.pontos_map6 = float.Parse(strArray[37]);
      bdados.pontos_map7 = float.Parse(strArray[38]);
      bdados.pontos_map8 = float.Parse(strArray[39]);
      bdados.pontos_map9 = float.Parse(strArray[40]);
      bdados.pontos_map10 = float.Parse(strArray[41]);
      bdados.pontos_map11 = float.Parse(strArray[42]);
      bdados.pontos_map12 = float.Parse(strArray[43]);
      bdados.pontos_map21 = float.Parse(strArray[44]);
      bdados.pontos_map22 = float.Parse(strArray[45]);
      bdados.pontos_map23 = float.Parse(strArray[46]);
      bdados.pontos_map24 = float.Parse(strArray[47]);
      bdados.pontos_map25 = float.Parse(strArray[48]);
      bdados.pontos_map26 = float.Parse(strArray[49]);
      bdados.pontos_map27 = float.Parse(strArray[50]);
      bdados.pontos_map28 = float.Parse(strArray[51]);
      bdados.pontos_map29 = float.Parse(strArray[52]);
      bdados.pontos_map30 = float.Parse(strArray[53]);
      bdados.pontos_map31 = float.Parse(strArray[54]);
      bdados.pontos_map32 = float.Parse(strArray[55]);
      bdados.pontos_map41 = float.Parse(strArray[56]);
      bdados.pontos_map42 = float.Parse(strArray[57]);
      bdados.pontos_map43 = float.Parse(strArray[58]);
      bdados.pontos_map44 = float.Parse(strArray[59]);
      bdados.pontos_map45 = float.Parse(strArray[60]);
      bdados.pontos_map46 = float.Parse(strArray[61]);
      bdados.pontos_map47 = float.Parse(strArray[62]);
      bdados.pontos_map48 = float.Parse(strArray[63]);
      bdados.pontos_map49 = float.Parse(strArray[64]);
      bdados.pontos_map50 = float.Parse(strArray[65]);
      bdados.pontos_map51 = float.Parse(strArray[66]);
      bdados.pontos_map52 = float.Parse(strArray[67]);
      bdados.pontos_map61 = float.Parse(strArray[68]);
      bdados.pontos_map62 = float.Parse(strArray[69]);
      bdados.pontos_map63 = float.Parse(strArray[70]);
      bdados.pontos_map64 = float.Parse(strArray[71]);
      bdados.pontos_map65 = float.Parse(strArray[72]);
      bdados.pontos_map66 = float.Parse(strArray[73]);
      bdados.pontos_map67 = float.Parse(strArray[74]);
      bdados.pontos_map68 = float.Parse(strArray[75]);
      bdados.pontos_map69 = float.Parse(strArray[76]);
      bdados.pontos_map70 = float.Parse(strArray[77]);
      bdados.pontos_map71 = float.Parse(strArray[78]);
      bdados.pontos_map72 = float.Parse(strArray[79]);
    }
    else
    {
      // No profile for the slot: sem_perfil is set here and on the menu's BStart when a Menu
      // object exists, and the coroutine ends without changing scene or running Seta_options, so
      // the fields keep their current values.
      Debug.LogError("ERRO Loading PERFIL...  " + str3 + " SETA MENU - SEM PERFIL");
      GameObject gameObject = GameObject.Find("Menu");
      if (gameObject != null)
        Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "sem_perfil", 1);
      bdados.sem_perfil = 1;
      yield break;
    }
    // In scene 0 the profile is only read; in any other scene the saved scene is opened.
    // mapa_atual 99 or 49 opens scene 49 with load_custom 1 and load_custom_name taken from
    // ultimo_custom, and any other value goes to LoadLevel unchanged, so 7 opens scene 7.
    if (Application.loadedLevel != 0)
    {
      if (bdados.mapa_atual == 99 || bdados.mapa_atual == 49)
      {
        bdados.load_custom_name = bdados.ultimo_custom.TrimEnd(new char[0]);
        bdados.load_custom = 1;
        Application.LoadLevel(49);
      }
      else
        Application.LoadLevel(bdados.mapa_atual);
    }
    // Polls every 0.1 s while Unity reports a level load in progress; when no load was requested
    // the loop ends at once and Seta_options starts right away, so it works on whichever scene is
    // active when the polling stops.
    while (Application.isLoadingLevel)
    {
      Debug.Log((object) "WAITING LOAD...");
      yield return new WaitForSeconds(0.1f);
    }
    bdados.StartCoroutine_Auto(bdados.Seta_options());
  }

  /// <summary>
  /// Writes the fields back to the current slot's profile file as 80 lines in the order Load_perfil
  /// reads them, creating the file or replacing its content. It writes nothing while sem_perfil is
  /// 1; the slot comes from perfil_numero.
  /// </summary>
  public virtual void Save_perfil(object numero)
  {
    if (this.sem_perfil == 1)
    {
      Debug.Log((object) "NAO SAVE PERFIL - SEM PERFIL = 1");
    }
    else
    {
      // The stored scene is taken from the scene open now, replacing the value Load_perfil read.
      this.mapa_atual = Application.loadedLevel;
      // When all four unlock values are 1 and the open scene is not 1, 13, 25, 37 or 49, scene 1
      // is stored instead. Example: unlocks 1,1,1,1 in scene 5 save 1; the same unlocks in scene
      // 13 save 13; unlocks 1,2,1,1 in scene 5 save 5.
      if (this.mapa_atual != 49 && this.mapa_liberado1 == 1 && (this.mapa_liberado2 == 1 && this.mapa_liberado3 == 1) && (this.mapa_liberado4 == 1 && this.mapa_atual != 1 && (this.mapa_atual != 13 && this.mapa_atual != 25) && this.mapa_atual != 37))
      {
        Debug.Log((object) "ANTI BUG NOVO PERFIL - mapa setado atual = 1");
        this.mapa_atual = 1;
      }
      // This slot-to-folder mapping must match Load_perfil's exactly, or saving and loading would
      // use different folders for the same perfil_numero.
      if (this.perfil_numero <= 1)
        this.diretorio = this.dir_base + "//PROFILE1//";
      if (this.perfil_numero == 2)
        this.diretorio = this.dir_base + "//PROFILE2//";
      if (this.perfil_numero == 3)
        this.diretorio = this.dir_base + "//PROFILE3//";
      if (this.perfil_numero == 4)
        this.diretorio = this.dir_base + "//PROFILE4//";
      if (this.perfil_numero == 5)
        this.diretorio = this.dir_base + "//PROFILE5//";
      if (this.perfil_numero == 6)
        this.diretorio = this.dir_base + "//PROFILE6//";
      if (this.perfil_numero == 7)
        this.diretorio = this.dir_base + "//PROFILE7//";
      if (this.perfil_numero == 8)
        this.diretorio = this.dir_base + "//PROFILE8//";
      string str3 = this.diretorio + this.nome_arquivo_perfil;
      string str4 = str3 + ".txt";
      // StreamWriter replaces any existing content; if the slot folder does not exist the
      // constructor throws DirectoryNotFoundException and nothing is written.
      StreamWriter streamWriter = new StreamWriter(str4);
      streamWriter.WriteLine(this.nome_jogador);
      // string.Empty + value formats with the current culture, and float.Parse in Load_perfil
      // reads with the current culture too, so the two agree while the culture stays the same.
      string str5 = string.Empty + this.mapa_liberado1;
      streamWriter.WriteLine(str5);
      string str6 = string.Empty + this.mapa_liberado2;
      streamWriter.WriteLine(str6);
      string str7 = string.Empty + this.mapa_liberado3;
      streamWriter.WriteLine(str7);
      string str8 = string.Empty + this.mapa_liberado4;
      streamWriter.WriteLine(str8);
      string str9 = string.Empty + this.mapa_atual;
      streamWriter.WriteLine(str9);
      string str10 = string.Empty + this.modo_expert;
      streamWriter.WriteLine(str10);
      string str11 = string.Empty + this.modo_velocidade;
      streamWriter.WriteLine(str11);
      string str12 = string.Empty + this.auto_car_camera;
      streamWriter.WriteLine(str12);
      string str13 = string.Empty + this.som_ligado;
      streamWriter.WriteLine(str13);
      string str14 = string.Empty + this.mirror;
      streamWriter.WriteLine(str14);
      // Bools are written as "1" or "0", the only forms Load_perfil turns back into true and false
      // as intended.
      if (this.cria_x)
        streamWriter.WriteLine("1");
      else
        streamWriter.WriteLine("0");
      if (this.auto_deck)
        streamWriter.WriteLine("1");
      else
        streamWriter.WriteLine("0");
      if (this.mostra_stress)
        streamWriter.WriteLine("1");
      else
        streamWriter.WriteLine("0");
      string str15 = string.Empty + this.modo_jogo;
      streamWriter.WriteLine(str15);
      string str16 = string.Empty + this.time_atual;
      streamWriter.WriteLine(str16);
      string str17 = string.Empty + this.stress_modo;
      streamWriter.WriteLine(str17);
      string str18 = string.Empty + this.modo_grafico;
      streamWriter.WriteLine(str18);
      string str19 = string.Empty + this.modo_vegetacao;
      streamWriter.WriteLine(str19);
      string str20 = string.Empty + this.volume_musica;
      streamWriter.WriteLine(str20);
      string str21 = string.Empty + this.volume_geral;
      streamWriter.WriteLine(str21);
      string str22 = string.Empty + this.grid_alpha;
      streamWriter.WriteLine(str22);
      string str23 = string.Empty + this.tremer_camera;
      streamWriter.WriteLine(str23);
      string str24 = string.Empty + this.auto_camera_on;
      streamWriter.WriteLine(str24);
      string str25 = string.Empty + this.mostrar_quebras;
      streamWriter.WriteLine(str25);
      // id and, below, ultimo_custom are written as raw text, with no number formatting.
      string str26 = this.id;
      streamWriter.WriteLine(str26);
      string str27 = string.Empty + this.pontos_total;
      streamWriter.WriteLine(str27);
      string str28 = string.Empty + this.finalizou;
      streamWriter.WriteLine(str28);
      string str29 = string.Empty + this.usar_efeitos;
      streamWriter.WriteLine(str29);
      string str30 = string.Empty + this.usar_sombra;
      streamWriter.WriteLine(str30);
      string str31 = this.ultimo_custom;
      streamWriter.WriteLine(str31);
      string str32 = string.Empty + this.mapa_antes_editor;
      streamWriter.WriteLine(str32);
      // The 48 scores follow in field order, blocks 1-12, 21-32, 41-52, 61-72, ending the file at
      // index 79.
      string str33 = string.Empty + this.pontos_map1;
      streamWriter.WriteLine(str33);
      string str34 = string.Empty + this.pontos_map2;
      streamWriter.WriteLine(str34);
      string str35 = string.Empty + this.pontos_map3;
      streamWriter.WriteLine(str35);
      string str36 = string.Empty + this.pontos_map4;
      streamWriter.WriteLine(str36);
      string str37 = string.Empty + this.pontos_map5;
      streamWriter.WriteLine(str37);
      string str38 = string.Empty + this.pontos_map6;
      streamWriter.WriteLine(str38);
      string str39 = string.Empty + this.pontos_map7;
      streamWriter.WriteLine(str39);
      string str40 = string.Empty + this.pontos_map8;
      streamWriter.WriteLine(str40);
      string str41 = string.Empty + this.pontos_map9;
      streamWriter.WriteLine(str41);
      string str42 = string.Empty + this.pontos_map10;
      streamWriter.WriteLine(str42);
      string str43 = string.Empty + this.pontos_map11;
      streamWriter.WriteLine(str43);
      string str44 = string.Empty + this.pontos_map12;
      streamWriter.WriteLine(str44);
      string str45 = string.Empty + this.pontos_map21;
      streamWriter.WriteLine(str45);
      string str46 = string.Empty + this.pontos_map22;
      streamWriter.WriteLine(str46);
      string str47 = string.Empty + this.pontos_map23;
      streamWriter.WriteLine(str47);
      string str48 = string.Empty + this.pontos_map24;
      streamWriter.WriteLine(str48);
      string str49 = string.Empty + this.pontos_map25;
      streamWriter.WriteLine(str49);
      string str50 = string.Empty + this.pontos_map26;
      streamWriter.WriteLine(str50);
      string str51 = string.Empty + this.pontos_map27;
      streamWriter.WriteLine(str51);
      string str52 = string.Empty + this.pontos_map28;
      streamWriter.WriteLine(str52);
      string str53 = string.Empty + this.pontos_map29;
      streamWriter.WriteLine(str53);
      string str54 = string.Empty + this.pontos_map30;
      streamWriter.WriteLine(str54);
      string str55 = string.Empty + this.pontos_map31;
      streamWriter.WriteLine(str55);
      string str56 = string.Empty + this.pontos_map32;
      streamWriter.WriteLine(str56);
      string str57 = string.Empty + this.pontos_map41;
      streamWriter.WriteLine(str57);
      string str58 = string.Empty + this.pontos_map42;
      streamWriter.WriteLine(str58);
      string str59 = string.Empty + this.pontos_map43;
      streamWriter.WriteLine(str59);
      string str60 = string.Empty + this.pontos_map44;
      streamWriter.WriteLine(str60);
      string str61 = string.Empty + this.pontos_map45;
      streamWriter.WriteLine(str61);
      string str62 = string.Empty + this.pontos_map46;
      streamWriter.WriteLine(str62);
      string str63 = string.Empty + this.pontos_map47;
      streamWriter.WriteLine(str63);
      string str64 = string.Empty + this.pontos_map48;
      streamWriter.WriteLine(str64);
      string str65 = string.Empty + this.pontos_map49;
      streamWriter.WriteLine(str65);
      string str66 = string.Empty + this.pontos_map50;
      streamWriter.WriteLine(str66);
      string str67 = string.Empty + this.pontos_map51;
      streamWriter.WriteLine(str67);
      string str68 = string.Empty + this.pontos_map52;
      streamWriter.WriteLine(str68);
      string str69 = string.Empty + this.pontos_map61;
      streamWriter.WriteLine(str69);
      string str70 = string.Empty + this.pontos_map62;
      streamWriter.WriteLine(str70);
      string str71 = string.Empty + this.pontos_map63;
      streamWriter.WriteLine(str71);
      string str72 = string.Empty + this.pontos_map64;
      streamWriter.WriteLine(str72);
      string str73 = string.Empty + this.pontos_map65;
      streamWriter.WriteLine(str73);
      string str74 = string.Empty + this.pontos_map66;
      streamWriter.WriteLine(str74);
      string str75 = string.Empty + this.pontos_map67;
      streamWriter.WriteLine(str75);
      string str76 = string.Empty + this.pontos_map68;
      streamWriter.WriteLine(str76);
      string str77 = string.Empty + this.pontos_map69;
      streamWriter.WriteLine(str77);
      string str78 = string.Empty + this.pontos_map70;
      streamWriter.WriteLine(str78);
      string str79 = string.Empty + this.pontos_map71;
      streamWriter.WriteLine(str79);
      string str80 = string.Empty + this.pontos_map72;
      streamWriter.WriteLine(str80);
      // Close flushes the buffered lines to disk and releases the file; without it the file could
      // stay empty or partial and locked.
      streamWriter.Close();
      Debug.Log("SAVE PROFILE... FIM : " + str4);
    }
  }

  /// <summary>
  /// Coroutine that waits 0.1 s, then calls Load_map with 1 on the BFile component of the active
  /// "1_Salvador" object; without that object it only logs an error.
  /// </summary>
  public virtual IEnumerator Load_auto_save()
  {
    yield return new WaitForSeconds(0.1f);
    GameObject salvador = GameObject.Find("1_Salvador");
    if (salvador != null)
    {
      Debug.Log((object) "LOADING Auto save / DADOS");
      salvador.GetComponent<BFile>().Load_map(1);
    }
    else
      Debug.LogError((object) "SALVADOR NAO ENCONTRADO - LOAD auto save / DADOS");
  }

  /// <summary>
  /// Writes the global state, slot number, open scene, play clock, shot_num, language, resolution
  /// and quality, as 10 lines in the order Load_estado reads them.
  /// </summary>
  public virtual void Save_estado()
  {
    this.mapa_desligou = Application.loadedLevel;
    Debug.Log("Testa diretorio: " + this.dir_base);
    // Only a missing dir_base leads to creating it and its PROFILE1 folder; when dir_base exists,
    // PROFILE1 is not checked, and the writer below throws DirectoryNotFoundException if it is
    // absent.
    if (!System.IO.Directory.Exists(this.dir_base))
    {
      Debug.Log("NAO EXISTE = CRIA DIR : " + this.dir_base);
      System.IO.Directory.CreateDirectory(this.dir_base);
      string str2 = this.dir_base + "/PROFILE1";
      System.IO.Directory.CreateDirectory(str2);
      Debug.Log("NAO EXISTE = CRIA DIR 2 : " + str2);
    }
    else
      Debug.Log("DIR EXISTE : " + this.dir_base);
    // The state file sits at a fixed place under PROFILE1 whatever perfil_numero holds, because
    // Load_estado reads the slot number from it before any slot is known.
    this.arquivo_estado = this.dir_base + "//PROFILE1//ESTADO.BRI";
    Debug.Log("** SAVE ESTADO - SAIDA DO JOGO ... " + this.arquivo_estado);
    StreamWriter streamWriter = new StreamWriter(this.arquivo_estado);
    string str3 = string.Empty + this.perfil_numero;
    streamWriter.WriteLine(str3);
    string str4 = string.Empty + this.mapa_desligou;
    streamWriter.WriteLine(str4);
    // The clock is saved as hours, minutes and seconds only; total_milesimos is not written, so up
    // to one second of progress is dropped on each save and load.
    string str5 = string.Empty + this.total_horas;
    streamWriter.WriteLine(str5);
    string str6 = string.Empty + this.total_minutos;
    streamWriter.WriteLine(str6);
    string str7 = string.Empty + this.total_segundos;
    streamWriter.WriteLine(str7);
    string str8 = string.Empty + this.shot_num;
    streamWriter.WriteLine(str8);
    string str9 = string.Empty + this.idioma;
    streamWriter.WriteLine(str9);
    string str10 = string.Empty + this.resolucao_x;
    streamWriter.WriteLine(str10);
    string str11 = string.Empty + this.resolucao_y;
    streamWriter.WriteLine(str11);
    string str12 = string.Empty + this.modo_qualidade;
    streamWriter.WriteLine(str12);
    streamWriter.Close();
    Debug.Log("<FIM> SAVE ESTADO : " + this.arquivo_estado);
  }

  /// <summary>
  /// Start calls this on the surviving instance. It reads the 10-line state file when present and
  /// hands language, resolution and related values to the start menu; either way it ends by
  /// starting Load_perfil, so without a state file perfil_numero stays 0 and PROFILE1 is loaded.
  /// </summary>
  public virtual void Load_estado()
  {
    this.arquivo_estado = this.dir_base + "//PROFILE1//ESTADO.BRI";
    if (System.IO.File.Exists(this.arquivo_estado))
    {
      StreamReader streamReader = new StreamReader(this.arquivo_estado);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      // Same float-then-int parsing as Load_perfil; a missing or non-numeric line throws here, and
      // the Load_perfil call at the end of the method is then never reached.
      this.perfil_numero = checked((int) float.Parse(strArray[0]));
      this.mapa_desligou = checked((int) float.Parse(strArray[1]));
      this.total_horas = float.Parse(strArray[2]);
      this.total_minutos = float.Parse(strArray[3]);
      this.total_segundos = float.Parse(strArray[4]);
      this.shot_num = checked((int) float.Parse(strArray[5]));
      this.idioma = checked((int) float.Parse(strArray[6]));
      this.resolucao_x = checked((int) float.Parse(strArray[7]));
      this.resolucao_y = checked((int) float.Parse(strArray[8]));
      this.modo_qualidade = checked((int) float.Parse(strArray[9]));
      // This runs before Load_perfil reads the profile, so the volume_musica it passes is whatever
      // the field holds now, such as its initial 0.3 on a first start.
      this.Passa_menu_start();
      Debug.Log("** CARREGOU ESTADO -- PERFIL ATUAL: " + this.perfil_numero);
    }
    else
      Debug.Log("** SEM ARQUIVO - Loading ESTADO: " + this.arquivo_estado);
    // Started as a coroutine so Load_perfil can wait through a scene load and then call
    // Seta_options.
    this.StartCoroutine_Auto(this.Load_perfil(0));
  }

  /// <summary>
  /// Scans the eight slot folders for a profile file and records, for each one found, that it
  /// exists, its first line as the name and its index-4 line as a number, then copies all 24 values
  /// onto the Menu object's BStart. All tem_proN flags are set to 0 before the scan.
  /// </summary>
  public virtual void Lista_perfis()
  {
    this.tem_pro1 = 0;
    this.tem_pro2 = 0;
    this.tem_pro3 = 0;
    this.tem_pro4 = 0;
    this.tem_pro5 = 0;
    this.tem_pro6 = 0;
    this.tem_pro7 = 0;
    this.tem_pro8 = 0;
    if (Application.platform == RuntimePlatform.OSXPlayer)
      this.diretorio = Application.dataPath + "//PROFILE1//";
    else
      this.diretorio = ".//PROFILE1//";
    this.diretorio = this.dir_base + "//PROFILE1//";
    string str2 = this.diretorio + this.nome_arquivo_perfil;
    string str3 = str2 + ".txt";
    if (System.IO.File.Exists(str3))
    {
      StreamReader streamReader = new StreamReader(str3);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      this.tem_pro1 = 1;
      this.pro1_nome = strArray[0];
      // Index 4 is the line Load_perfil stores in mapa_liberado4; it is parsed through float and
      // truncated to int, and a file shorter than five lines throws here and stops the scan.
      this.pro1_mapa = checked((int) float.Parse(strArray[4]));
    }
    if (Application.platform == RuntimePlatform.OSXPlayer)
      this.diretorio = Application.dataPath + "//PROFILE2//";
    else
      this.diretorio = ".//PROFILE2//";
    this.diretorio = this.dir_base + "//PROFILE2//";
    string str4 = this.diretorio + this.nome_arquivo_perfil;
    string str5 = str4 + ".txt";
    if (System.IO.File.Exists(str5))
    {
      StreamReader streamReader = new StreamReader(str5);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      this.tem_pro2 = 1;
      this.pro2_nome = strArray[0];
      this.pro2_mapa = checked((int) float.Parse(strArray[4]));
    }
    if (Application.platform == RuntimePlatform.OSXPlayer)
      this.diretorio = Application.dataPath + "//PROFILE3//";
    else
      this.diretorio = ".//PROFILE3//";
    this.diretorio = this.dir_base + "//PROFILE3//";
    string str6 = this.diretorio + this.nome_arquivo_perfil;
    string str7 = str6 + ".txt";
    if (System.IO.File.Exists(str7))
    {
      StreamReader streamReader = new StreamReader(str7);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      this.tem_pro3 = 1;
      this.pro3_nome = strArray[0];
      this.pro3_mapa = checked((int) float.Parse(strArray[4]));
    }
    if (Application.platform == RuntimePlatform.OSXPlayer)
      this.diretorio = Application.dataPath + "//PROFILE4//";
    else
      this.diretorio = ".//PROFILE4//";
    this.diretorio = this.dir_base + "//PROFILE4//";
    string str8 = this.diretorio + this.nome_arquivo_perfil;
    string str9 = str8 + ".txt";
    if (System.IO.File.Exists(str9))
    {
      StreamReader streamReader = new StreamReader(str9);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      this.tem_pro4 = 1;
      this.pro4_nome = strArray[0];
      this.pro4_mapa = checked((int) float.Parse(strArray[4]));
    }
    this.diretorio = this.dir_base + "//PROFILE5//";
    string str10 = this.diretorio + this.nome_arquivo_perfil;
    string str11 = str10 + ".txt";
    if (System.IO.File.Exists(str11))
    {
      StreamReader streamReader = new StreamReader(str11);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      this.tem_pro5 = 1;
      this.pro5_nome = strArray[0];
      this.pro5_mapa = checked((int) float.Parse(strArray[4]));
    }
    this.diretorio = this.dir_base + "//PROFILE6//";
    string str12 = this.diretorio + this.nome_arquivo_perfil;
    string str13 = str12 + ".txt";
    if (System.IO.File.Exists(str13))
    {
      StreamReader streamReader = new StreamReader(str13);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      this.tem_pro6 = 1;
      this.pro6_nome = strArray[0];
      this.pro6_mapa = checked((int) float.Parse(strArray[4]));
    }
    this.diretorio = this.dir_base + "//PROFILE7//";
    string str14 = this.diretorio + this.nome_arquivo_perfil;
    string str15 = str14 + ".txt";
    if (System.IO.File.Exists(str15))
    {
      StreamReader streamReader = new StreamReader(str15);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      this.tem_pro7 = 1;
      this.pro7_nome = strArray[0];
      this.pro7_mapa = checked((int) float.Parse(strArray[4]));
    }
    this.diretorio = this.dir_base + "//PROFILE8//";
    string str16 = this.diretorio + this.nome_arquivo_perfil;
    string str17 = str16 + ".txt";
    if (System.IO.File.Exists(str17))
    {
      StreamReader streamReader = new StreamReader(str17);
      string input = streamReader.ReadToEnd();
      streamReader.Close();
      string[] strArray = input.Split("\n"[0]);
      this.tem_pro8 = 1;
      this.pro8_nome = strArray[0];
      this.pro8_mapa = checked((int) float.Parse(strArray[4]));
    }
    // The values go to BStart by member name; without a Menu object they stay only on this
    // component.
    GameObject gameObject = GameObject.Find("Menu");
    if (gameObject != null)
    {
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "tem_pro1", this.tem_pro1);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "tem_pro2", this.tem_pro2);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "tem_pro3", this.tem_pro3);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "tem_pro4", this.tem_pro4);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "tem_pro5", this.tem_pro5);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "tem_pro6", this.tem_pro6);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "tem_pro7", this.tem_pro7);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "tem_pro8", this.tem_pro8);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro1_nome", this.pro1_nome);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro2_nome", this.pro2_nome);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro3_nome", this.pro3_nome);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro4_nome", this.pro4_nome);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro5_nome", this.pro5_nome);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro6_nome", this.pro6_nome);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro7_nome", this.pro7_nome);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro8_nome", this.pro8_nome);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro1_mapa", this.pro1_mapa);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro2_mapa", this.pro2_mapa);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro3_mapa", this.pro3_mapa);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro4_mapa", this.pro4_mapa);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro5_mapa", this.pro5_mapa);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro6_mapa", this.pro6_mapa);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro7_mapa", this.pro7_mapa);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BStart"), "pro8_mapa", this.pro8_mapa);
    }
  }

  /// <summary>
  /// Coroutine that waits 0.1 s, then pushes the current options into Unity's quality level, the
  /// active terrain, the audio listener and the objects named Menu (BStart), BGlobais, Grid and
  /// Camera (BCamera). Each of these is checked for null, so any that the scene lacks is skipped.
  /// </summary>
  public virtual IEnumerator Seta_options()
  {
    BDados bdados = this;
    yield return new WaitForSeconds(0.1f);
    GameObject globais = GameObject.Find("BGlobais");
    GameObject menu = GameObject.Find("Menu");
    // 1, 2 and 3 choose Fastest, Good and Fantastic; any other value leaves the current quality
    // level as it is.
    if (bdados.modo_grafico == 1)
      QualitySettings.currentLevel = QualityLevel.Fastest;
    if (bdados.modo_grafico == 2)
      QualitySettings.currentLevel = QualityLevel.Good;
    if (bdados.modo_grafico == 3)
      QualitySettings.currentLevel = QualityLevel.Fantastic;
    if (menu != null)
      Runtime.RuntimeServices.SetProperty(menu.GetComponent("BStart"), "modo_grafico", bdados.modo_grafico);
    if (Terrain.activeTerrain != null)
    {
      // Vegetation levels set detail and tree distances: 1 gives 0 and 0, 2 gives 100 and 1000, 3
      // gives 300 and 3000; other values leave the terrain unchanged.
      if (bdados.modo_vegetacao == 1)
      {
        Terrain.activeTerrain.detailObjectDistance = 0.0f;
        Terrain.activeTerrain.treeDistance = 0.0f;
      }
      if (bdados.modo_vegetacao == 2)
      {
        Terrain.activeTerrain.detailObjectDistance = 100f;
        Terrain.activeTerrain.treeDistance = 1000f;
      }
      if (bdados.modo_vegetacao == 3)
      {
        Terrain.activeTerrain.detailObjectDistance = 300f;
        Terrain.activeTerrain.treeDistance = 3000f;
      }
    }
    if (bdados.modo_vegetacao == 1 && menu != null)
    {
      // This call and those for effects and shadows below use the same null check on menu as
      // elsewhere. A scene without "Menu" skips them.
      menu.GetComponent<BStart>().Desliga_arvores();
    }
    if (menu != null)
      Runtime.RuntimeServices.SetProperty(menu.GetComponent("BStart"), "modo_vegetacao", bdados.modo_vegetacao);
    if (globais != null)
      Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "volume_musica", bdados.volume_musica);
    if (menu != null)
      Runtime.RuntimeServices.SetProperty(menu.GetComponent("BStart"), "volume_musica", bdados.volume_musica);
    // The listener volume is set again from volume_geral, after Load_perfil set it, so any change
    // made in between is replaced by the field value.
    AudioListener.volume = bdados.volume_geral;
    GameObject grid_obj = GameObject.Find("Grid");
    if (grid_obj != null)
    {
      // Color is a struct, so the alpha is changed on a copy and the whole color assigned back;
      // reading renderer.material gives this renderer its own material instance, so other objects
      // that shared the material keep their alpha.
      Color grid_color = grid_obj.renderer.material.color;
      grid_color.a = bdados.grid_alpha;
      grid_obj.renderer.material.color = grid_color;
    }
    if (menu != null)
      Runtime.RuntimeServices.SetProperty(menu.GetComponent("BStart"), "grid_alpha", bdados.grid_alpha);
    GameObject cam = GameObject.Find("Camera");
    if (cam != null)
    {
      Runtime.RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "tremer_camera", bdados.tremer_camera);
      Runtime.RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "auto_camera_on", bdados.auto_camera_on);
    }
    if (menu != null)
    {
      Runtime.RuntimeServices.SetProperty(menu.GetComponent("BStart"), "tremer_camera", bdados.tremer_camera);
      Runtime.RuntimeServices.SetProperty(menu.GetComponent("BStart"), "auto_camera_on", bdados.auto_camera_on);
      Runtime.RuntimeServices.SetProperty(menu.GetComponent("BStart"), "mostrar_quebras", bdados.mostrar_quebras);
    }
    if (globais != null)
    {
      Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "auto_camera_on", bdados.auto_camera_on);
      Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mostrar_quebras", bdados.mostrar_quebras);
    }
    // Only the value 0 acts here: effects and shadows are switched off through BStart, and a value
    // of 1 leaves them as the scene has them.
    if (bdados.usar_efeitos == 0 && menu != null)
      menu.GetComponent<BStart>().Desliga_efeitos_camera();
    if (bdados.usar_sombra == 0 && menu != null)
      menu.GetComponent<BStart>().Desliga_sombra();
  }

  /// <summary>
  /// Removes a slot's profile file and its Solve-, Auto- and Bridge- files for the 48 map numbers,
  /// then rescans the slots so the menu shows the change. numero 1 to 8 picks the folder; any other
  /// value leaves diretorio at whatever it last held, such as PROFILE8 right after Lista_perfis,
  /// and the deletions happen there.
  /// </summary>
  public virtual void Delete_profile(int numero)
  {
    string path = string.Empty;
    if (numero == 1)
      this.diretorio = this.dir_base + "//PROFILE1//";
    if (numero == 2)
      this.diretorio = this.dir_base + "//PROFILE2//";
    if (numero == 3)
      this.diretorio = this.dir_base + "//PROFILE3//";
    if (numero == 4)
      this.diretorio = this.dir_base + "//PROFILE4//";
    if (numero == 5)
      this.diretorio = this.dir_base + "//PROFILE5//";
    if (numero == 6)
      this.diretorio = this.dir_base + "//PROFILE6//";
    if (numero == 7)
      this.diretorio = this.dir_base + "//PROFILE7//";
    if (numero == 8)
      this.diretorio = this.dir_base + "//PROFILE8//";
    path = this.diretorio + "PROFILE.txt";
    // File.Delete does not throw for a file that is not there, so a slot with only some map files
    // is cleared without error; a missing slot folder makes it throw DirectoryNotFoundException
    // and stops the remaining deletions.
    System.IO.File.Delete(path);
    Debug.Log("CHAMAR DEL : " + path);
    // Map numbers follow the same four blocks as the pontos_map fields, and the list is repeated
    // for each of the three file prefixes.
    path = this.diretorio + "Solve-map1.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map2.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map3.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map4.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map5.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map6.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map7.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map8.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map9.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map10.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map11.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map12.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map21.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map22.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map23.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map24.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map25.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map26.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map27.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map28.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map29.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map30.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map31.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map32.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map41.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map42.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map43.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map44.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map45.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map46.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map47.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map48.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map49.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map50.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map51.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map52.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map61.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map62.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map63.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map64.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map65.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map66.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map67.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map68.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map69.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map70.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map71.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Solve-map72.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map1.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map2.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map3.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map4.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map5.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map6.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map7.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map8.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map9.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map10.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map11.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map12.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map21.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map22.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map23.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map24.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map25.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map26.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map27.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map28.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map29.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map30.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map31.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map32.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map41.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map42.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map43.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map44.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map45.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map46.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map47.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map48.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map49.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map50.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map51.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map52.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map61.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map62.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map63.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map64.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map65.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map66.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map67.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map68.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map69.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map70.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map71.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Auto-map72.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map1.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map2.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map3.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map4.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map5.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map6.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map7.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map8.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map9.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map10.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map11.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map12.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map21.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map22.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map23.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map24.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map25.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map26.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map27.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map28.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map29.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map30.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map31.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map32.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map41.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map42.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map43.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map44.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map45.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map46.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map47.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map48.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map49.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map50.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map51.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map52.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map61.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map62.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map63.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map64.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map65.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map66.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map67.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map68.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map69.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map70.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map71.txt";
    System.IO.File.Delete(path);
    path = this.diretorio + "Bridge-map72.txt";
    System.IO.File.Delete(path);
    // The rescan updates tem_proN and the menu after the deletion, and leaves diretorio pointing
    // at PROFILE8.
    this.Lista_perfis();
  }

  /// <summary>
  /// Copies language, resolution, quality, last scene and music volume onto the BSet of the
  /// "Menu-start" object by member name, with modo_qualidade going into BSet's modo_grafico, then
  /// starts BSet's Define_textos with the language.
  /// </summary>
  public virtual void Passa_menu_start()
  {
    GameObject gameObject = GameObject.Find("Menu-start");
    if (gameObject != null)
    {
      Debug.Log((object) "MENU START ENCONTRADO  - passando opcoes");
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BSet"), "idioma", this.idioma);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BSet"), "video_x", this.resolucao_x);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BSet"), "video_y", this.resolucao_y);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BSet"), "modo_grafico", this.modo_qualidade);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BSet"), "mapa_desligou", this.mapa_desligou);
      Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BSet"), "volume_musica", this.volume_musica);
      // The coroutine is started on BSet itself, so it runs for as long as the Menu-start object
      // lives, not this object.
      gameObject.GetComponent<BSet>().StartCoroutine(gameObject.GetComponent<BSet>().Define_textos(this.idioma));
    }
    else
      Debug.LogError((object) "SEM MENU START - passando opts");
  }

  /// <summary>
  /// Returns 1 when the trimmed nome_teste equals the trimmed name of any of the eight slots and 0
  /// otherwise, also storing the result in nome_existe. It compares the proN_nome values as
  /// Lista_perfis last left them, without checking tem_proN. The test is exact and case-sensitive:
  /// "Player " against a stored "Player\r" matches, while "player" does not.
  /// </summary>
  public virtual int Testa_nome_perfil()
  {
    this.nome_existe = 0;
    // nome_teste is trimmed in place, so the caller sees the trimmed value after the call.
    this.nome_teste = this.nome_teste.TrimEnd(new char[0]);
    this.nome_teste2 = this.pro1_nome;
    this.nome_teste2 = this.nome_teste2.TrimEnd(new char[0]);
    Debug.Log("TESTA 1 nome " + this.nome_teste2 + " : " + this.nome_teste2.Length + " x " + this.nome_teste + " : " + this.nome_teste.Length);
    // A match does not stop the checks; every later slot is still compared and logged, and the
    // result stays 1.
    if (this.nome_teste2 == this.nome_teste)
      this.nome_existe = 1;
    this.nome_teste2 = this.pro2_nome;
    this.nome_teste2 = this.nome_teste2.TrimEnd(new char[0]);
    Debug.Log("TESTA 2 nome " + this.nome_teste2 + " : " + this.nome_teste2.Length + " x " + this.nome_teste + " : " + this.nome_teste.Length);
    if (this.nome_teste2 == this.nome_teste)
      this.nome_existe = 1;
    this.nome_teste2 = this.pro3_nome;
    this.nome_teste2 = this.nome_teste2.TrimEnd(new char[0]);
    Debug.Log("TESTA 3 nome " + this.nome_teste2 + " : " + this.nome_teste2.Length + " x " + this.nome_teste + " : " + this.nome_teste.Length);
    if (this.nome_teste2 == this.nome_teste)
      this.nome_existe = 1;
    this.nome_teste2 = this.pro4_nome;
    this.nome_teste2 = this.nome_teste2.TrimEnd(new char[0]);
    Debug.Log("TESTA 4 nome " + this.nome_teste2 + " : " + this.nome_teste2.Length + " x " + this.nome_teste + " : " + this.nome_teste.Length);
    if (this.nome_teste2 == this.nome_teste)
      this.nome_existe = 1;
    this.nome_teste2 = this.pro5_nome;
    this.nome_teste2 = this.nome_teste2.TrimEnd(new char[0]);
    Debug.Log("TESTA 5 nome " + this.nome_teste2 + " : " + this.nome_teste2.Length + " x " + this.nome_teste + " : " + this.nome_teste.Length);
    if (this.nome_teste2 == this.nome_teste)
      this.nome_existe = 1;
    this.nome_teste2 = this.pro6_nome;
    this.nome_teste2 = this.nome_teste2.TrimEnd(new char[0]);
    Debug.Log("TESTA 6 nome " + this.nome_teste2 + " : " + this.nome_teste2.Length + " x " + this.nome_teste + " : " + this.nome_teste.Length);
    if (this.nome_teste2 == this.nome_teste)
      this.nome_existe = 1;
    this.nome_teste2 = this.pro7_nome;
    this.nome_teste2 = this.nome_teste2.TrimEnd(new char[0]);
    Debug.Log("TESTA 7 nome " + this.nome_teste2 + " : " + this.nome_teste2.Length + " x " + this.nome_teste + " : " + this.nome_teste.Length);
    if (this.nome_teste2 == this.nome_teste)
      this.nome_existe = 1;
    this.nome_teste2 = this.pro8_nome;
    this.nome_teste2 = this.nome_teste2.TrimEnd(new char[0]);
    Debug.Log("TESTA 8 nome " + this.nome_teste2 + " : " + this.nome_teste2.Length + " x " + this.nome_teste + " : " + this.nome_teste.Length);
    if (this.nome_teste2 == this.nome_teste)
      this.nome_existe = 1;
    return this.nome_existe;
  }

  /// <summary>
  /// Recomputes pontos_total as the sum of the 48 per-map scores, replacing any value loaded from
  /// the profile, and copies it to BGlobais when that object exists. Example: pontos_map1 of 10,
  /// pontos_map21 of 5 and all others 0 give 15.
  /// </summary>
  public virtual void Calcula_pontos_total()
  {
    this.pontos_total = 0.0f;
    this.pontos_total = this.pontos_map1 + this.pontos_map2 + this.pontos_map3 + this.pontos_map4 + this.pontos_map5 + this.pontos_map6 + this.pontos_map7 + this.pontos_map8 + this.pontos_map9 + this.pontos_map10 + this.pontos_map11 + this.pontos_map12;
    this.pontos_total += this.pontos_map21 + this.pontos_map22 + this.pontos_map23 + this.pontos_map24 + this.pontos_map25 + this.pontos_map26 + this.pontos_map27 + this.pontos_map28 + this.pontos_map29 + this.pontos_map30 + this.pontos_map31 + this.pontos_map32;
    this.pontos_total += this.pontos_map41 + this.pontos_map42 + this.pontos_map43 + this.pontos_map44 + this.pontos_map45 + this.pontos_map46 + this.pontos_map47 + this.pontos_map48 + this.pontos_map49 + this.pontos_map50 + this.pontos_map51 + this.pontos_map52;
    this.pontos_total += this.pontos_map61 + this.pontos_map62 + this.pontos_map63 + this.pontos_map64 + this.pontos_map65 + this.pontos_map66 + this.pontos_map67 + this.pontos_map68 + this.pontos_map69 + this.pontos_map70 + this.pontos_map71 + this.pontos_map72;
    Debug.Log("DADOS :: Total Pontos calculado: " + this.pontos_total);
    GameObject gameObject = GameObject.Find("BGlobais");
    // Without a BGlobais object the sum stays only in this component.
    if (!(gameObject != null))
      return;
    Runtime.RuntimeServices.SetProperty(gameObject.GetComponent("BGlobais"), "pontos_total", this.pontos_total);
    Debug.Log((object) "DADOS == Atualizei pontos total globais");
  }
}
