/*
 * Drives a Unity scene's startup and shared menu state. Start resolves the save folder, copies
 * settings and progress from the 1_Dados object's BDados component, and derives the map group from
 * the loaded level. It also builds the map info text from BInfo and spawns the sun and skydome
 * objects in a disabled state. Most access to other objects goes through UnityScript runtime
 * helpers that get or set properties and invoke methods by name, so a renamed member on BDados,
 * BInfo, BGlobais, Path or skydomeScript2 fails only at run time. Paired methods switch the
 * skydome, trees and camera effects off and on, one side saving the state the other restores, and
 * a quit coroutine saves, shows an end screen and exits.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public partial class BStart : MonoBehaviour
{
    /// <summary>
    /// Per-user data folder chosen in Start. On macOS it is the Documents path with "/Documents"
    /// replaced by a Library/Application Support folder; elsewhere it is the local application data
    /// folder plus \BridgeProject.
    /// </summary>
    public string dir_base = string.Empty;
    public int mac_test;
    /// <summary>
    /// 1 selects the shorter level-to-group table in Start, and the demo end screen with its slower
    /// timer when quitting. 0 selects the full versions.
    /// </summary>
    public int demo;
    public GameObject tela_fim_demo;
    public Texture2D img_mais2;
    public Texture2D img_menos2;
    public int sem_perfil;
    /// <summary>
    /// Scene lightmaps captured at the top of Start, before Zera_lightmap can replace them.
    /// Volta_lightmap puts them back.
    /// </summary>
    public LightmapData[] lightmap_original;
    public LightmapData[] lightmap_vazio;
    /// <summary>
    /// Single texture that Zera_lightmap installs as both the near and the far lightmap while the
    /// skydome is on.
    /// </summary>
    public Texture2D fake_lightmap;
    public float creditos_tempo;
    public float creditos_pos;
    public int idioma = 1;
    public int mostrar_quebras = 1;
    /// <summary>
    /// Fog end distance and mode saved by Liga_skydome just before it forces linear fog, and
    /// restored by Desliga_skydome.
    /// </summary>
    public float fog_normal_end;
    public FogMode fog_normal_mode;
    public int arvores_ligadas = 1;
    /// <summary>
    /// Tree-tagged objects recorded by Desliga_arvores, so Liga_arvores can reach them again after
    /// they are inactive.
    /// </summary>
    public GameObject[] arvores_cena;
    /// <summary>
    /// Becomes 1 the first time plus or minus is held, which turns the skydome on. Nothing in this
    /// class sets it back to 0.
    /// </summary>
    public int usa_hora;
    /// <summary>
    /// Sky clock in hours. It is read from skydomeScript2.TIME in Start and kept equal to
    /// hora_atual while the time keys move it. Liga_skydome writes it back to the sky.
    /// </summary>
    public float hora;
    private float hora_atual;
    public GameObject sun_prefab;
    public GameObject sky_prefab;
    public GameObject sky_obj;
    public GameObject sun_obj;
    public GameObject sol_obj;
    public Vector3 sol_pos;
    public Quaternion sol_rot;
    public Color sol_cor;
    public float sol_intensity;
    public int perfil_numero;
    public int modo_jogo = 1;
    /// <summary>
    /// Question state that Sair_jogo sets to questao 1, questao_num 6 and questao_resposta 0.
    /// </summary>
    public int questao;
    public int questao_num;
    public int questao_resposta;
    private int tocou_som_questao;
    public int perfil_sel;
    public GameObject textos;
    /// <summary>
    /// Localization component chosen by Define_textos. It stays null until that coroutine has
    /// waited 0.1 s, so code running in the same frame as Start sees null.
    /// </summary>
    public Component strings;
    public string aux_hint = string.Empty;
    public string versao = "Bridge Project @ BETA 1 v5.2 - 28/12/2011 � Torsalin Entertainment";
    public string nome_jogador = "Player";
    public string vazio_str = "empty";
    private string nome_input = string.Empty;
    public string texto_material = string.Empty;
    public string texto_tamanho = string.Empty;
    public string texto_budget = string.Empty;
    private int help_page = 1;
    public int grupo_liberado = 4;
    /// <summary>
    /// Map group 1 to 4, derived in Start from the loaded level index.
    /// </summary>
    public int grupo = 1;
    public int mapa_sel;
    public int mapa_liberado = 3;
    public int som_ligado = 1;
    public int voltar_jogo;
    /// <summary>
    /// Per-group unlock counters, loaded from BDados in Start and again by Atualiza_liberados.
    /// </summary>
    public int mapa_liberado1 = 12;
    public int mapa_liberado2 = 12;
    public int mapa_liberado3 = 12;
    public int mapa_liberado4 = 12;
    /// <summary>
    /// This scene's map number, taken from BInfo. Start compares it with mapa_estava, the map
    /// BDados held before Start overwrote it, to decide whether to show the intro menu.
    /// </summary>
    public int mapa_atual;
    public int mapa_estava;
    public int mapa_editor;
    /// <summary>
    /// Vegetation level 1 to 3, set by Busca_config from the terrain's detail distance.
    /// </summary>
    public int modo_vegetacao = 3;
    private int modo_vegetacao_atual = 3;
    /// <summary>
    /// Graphics level 1 to 3, set by Busca_config from the current quality level.
    /// </summary>
    public int modo_grafico;
    private int modo_grafico_atual;
    public int modo_agua;
    public float volume_musica = 0.3f;
    public float volume_musica_atual = 0.3f;
    public int tremer_camera = 1;
    public int auto_camera_on;
    public float volume_geral;
    public Texture2D logo;
    public Texture2D fundo;
    public Texture2D logo_calnevio;
    public Texture2D logo_napalm;
    public Texture2D logo_elvadex;
    public Texture2D logo_caipirinha;
    public Texture2D img_copy;
    public Texture2D img_reset;
    public Texture2D img_delete;
    public Texture2D img_selpro;
    public Texture2D img_continue;
    public Texture2D img_novo;
    public Texture2D img_help;
    public Texture2D img_help2;
    public Texture2D img_fechar;
    public Texture2D img_sim;
    public Texture2D img_nao;
    public Texture2D img_page1;
    public Texture2D img_page2;
    public Texture2D img_page3;
    public Texture2D img_page4;
    public Texture2D img_page5;
    public Texture2D img_help01;
    public Texture2D img_help02;
    public Texture2D img_help03;
    public Texture2D img_help04;
    public Texture2D img_help05;
    public Texture2D img_load;
    public Texture2D img_options;
    public Texture2D img_options2;
    public Texture2D img_unlock;
    public Texture2D img_mais;
    public Texture2D img_menos;
    public Texture2D img_criar;
    public Texture2D img_profile;
    public Texture2D img_profile2;
    public Texture2D img_profile3;
    public Texture2D img_load01;
    public Texture2D img_load02;
    public Texture2D img_load03;
    public Texture2D img_load04;
    public Texture2D img_load05;
    public Texture2D img_load06;
    public Texture2D img_load07;
    public Texture2D img_load08;
    public Texture2D img_load09;
    public Texture2D img_load10;
    public Texture2D img_modo1;
    public Texture2D img_modo2;
    public Texture2D img_modo3;
    public Texture2D img_custom;
    public Texture2D img_janela1;
    public float grid_alpha;
    private float grid_alpha_atual;
    public int loading;
    /// <summary>
    /// Ten wave values copied from BInfo.ondas. The array needs at least ten slots.
    /// </summary>
    public int[] ondas;
    public GUISkin Skin1;
    public GUISkin Skin2;
    public GUISkin Skin2b;
    public GUISkin Skin3;
    public GUISkin Skin4;
    public GUISkin Skin4b;
    public GUISkin Skin4c;
    public GUISkin Skin5;
    public GUISkin Skin10;
    public GUISkin Skin11;
    public GUISkin skin24_bra_cen;
    public GUISkin skin24_pre_cen;
    public Material mat_fonte1;
    public Font fonte1;
    public Texture2D img_voltar;
    public Texture2D img_cadeado;
    public Texture2D img_grupo1;
    public Texture2D img_grupo2;
    public Texture2D img_grupo3;
    public Texture2D img_grupo4;
    public Texture2D img_map01;
    public Texture2D img_map02;
    public Texture2D img_map03;
    public Texture2D img_map04;
    public Texture2D img_map05;
    public Texture2D img_map06;
    public Texture2D img_map07;
    public Texture2D img_map08;
    public Texture2D img_map09;
    public Texture2D img_map10;
    public Texture2D img_map11;
    public Texture2D img_map12;
    public Texture2D img_map13;
    public Texture2D img_city01;
    public Texture2D img_city02;
    public Texture2D img_city03;
    public Texture2D img_city04;
    public Texture2D img_city05;
    public Texture2D img_city06;
    public Texture2D img_city07;
    public Texture2D img_city08;
    public Texture2D img_city09;
    public Texture2D img_city10;
    public Texture2D img_city11;
    public Texture2D img_city12;
    public Texture2D img_city13;
    public Texture2D img_canion01;
    public Texture2D img_canion02;
    public Texture2D img_canion03;
    public Texture2D img_canion04;
    public Texture2D img_canion05;
    public Texture2D img_canion06;
    public Texture2D img_canion07;
    public Texture2D img_canion08;
    public Texture2D img_canion09;
    public Texture2D img_canion10;
    public Texture2D img_canion11;
    public Texture2D img_canion12;
    public Texture2D img_canion13;
    public Texture2D img_gen01;
    public Texture2D img_gen02;
    public Texture2D img_gen03;
    public Texture2D img_gen04;
    public Texture2D img_gen05;
    public Texture2D img_gen06;
    public Texture2D img_gen07;
    public Texture2D img_gen08;
    public Texture2D img_gen09;
    public Texture2D img_gen10;
    public Texture2D img_gen11;
    public Texture2D img_gen12;
    public Texture2D img_gen13;
    public Texture2D img_mat1;
    public Texture2D img_mat2;
    public Texture2D img_mat3;
    public Texture2D img_mat4;
    public Texture2D img_mat5;
    public Texture2D img_mat6;
    public Texture2D img_mat7;
    public Texture2D img_mat8;
    public Texture2D estrelas0;
    public Texture2D estrelas1;
    public Texture2D estrelas2;
    public Texture2D estrelas3;
    public Texture2D estrelas4;
    public Texture2D estrelas5;
    public Texture2D img_car1;
    public Texture2D img_truck1;
    public Texture2D img_train1;
    public Texture2D img_ship1;
    public Texture2D img_tank1;
    public Texture2D img_vento1;
    public Texture2D img_quake1;
    public Texture2D img_som01;
    public Texture2D img_som02;
    public Texture2D img_check00;
    public Texture2D img_check01;
    public GameObject dados;
    public GameObject cam;
    public GameObject musica_obj;
    /// <summary>
    /// Menu state. Start sets 6 for a newly entered map and 0 otherwise; Escape in Update switches
    /// between 1 and 0.
    /// </summary>
    public int modo_menu = 1;
    public Vector3 start_pos;
    public int iniciar_jogo;
    /// <summary>
    /// Sound request read once per Update. 1 plays som_botao, 2 plays som_volta, and any other
    /// nonzero value replays the current clip; it is then reset to 0.
    /// </summary>
    public int som;
    public AudioClip som_botao;
    public AudioClip som_nao;
    public AudioClip som_clic;
    public AudioClip som_volta;
    public AudioClip som_questao;
    public AudioClip som_sair;
    public float velo_camera = 10f;
    public GameObject fade1_obj;
    public GameObject path_obj;
    public GameObject grid_obj;
    public GameObject dados_obj;
    public GameObject info_obj;
    public GameObject globais;
    /// <summary>
    /// Set to 12 when Start opens menu 6. Nothing in this class counts it down.
    /// </summary>
    public float tempo_menu6;
    public int mais_opcoes;
    public int opcao_grafico;
    /// <summary>
    /// 1 when BDados marks this load as a restart. Start then skips Load_solucao and, outside map
    /// 99, clears the flag both here and in BDados.
    /// </summary>
    public int restart;
    public int tem_pro1;
    public string pro1_nome = string.Empty;
    public int pro1_mapa;
    public int tem_pro2;
    public string pro2_nome = string.Empty;
    public int pro2_mapa;
    public int tem_pro3;
    public string pro3_nome = string.Empty;
    public int pro3_mapa;
    public int tem_pro4;
    public string pro4_nome = string.Empty;
    public int pro4_mapa;
    public int tem_pro5;
    public string pro5_nome = string.Empty;
    public int pro5_mapa;
    public int tem_pro6;
    public string pro6_nome = string.Empty;
    public int pro6_mapa;
    public int tem_pro7;
    public string pro7_nome = string.Empty;
    public int pro7_mapa;
    public int tem_pro8;
    public string pro8_nome = string.Empty;
    public int pro8_mapa;
    /// <summary>
    /// File names of .BLD files found by Lista_diretorio. arquivos_total counts them and is also
    /// the index of the next free slot.
    /// </summary>
    public string[] arquivos;
    public int arquivos_total;
    public Vector2 scrollPosition = Vector2.zero;
    public string file_sel = string.Empty;
    public string path_list = string.Empty;
    public string path_completo = string.Empty;
    public string nome_arquivo = "newmap1";
    public string extensao = ".BLD";
    public string diretorio = ".//CUSTOM//";
    public GameObject tela_fim_prefab;
    public int saindo;
    public int usar_efeitos = 1;
    public int usar_sombra = 1;
    /// <summary>
    /// Seconds left before Escape is read again. Update lowers it by one per second.
    /// </summary>
    public float segura_esc;
    public Texture2D img_foto;
    public TextAsset imageTextAsset;
    public string url = " file://foto01.jpg";
    /// <summary>
    /// Every file path from each Lista_diretorio call is pushed here. Nothing in this class clears
    /// it.
    /// </summary>
    public UnityScript.Lang.Array filesList = new UnityScript.Lang.Array();
    /// <summary>
    /// 1-based positions of the camera's MonoBehaviours that Desliga_efeitos_camera disabled.
    /// efeitos_total counts them, and desligou_efeitos is 1 while they are off.
    /// </summary>
    public float[] efeitos_usados;
    public int efeitos_total;
    public int desligou_efeitos;

    public virtual void Start()
    {
        // macOS keeps the data under Library/Application Support next to Documents. Other
        // platforms use the local application data folder.
        if (Application.platform == RuntimePlatform.OSXPlayer)
        {
            dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            dir_base = dir_base.Replace("/Documents", "/Library/Application Support/BridgeProject");
        }
        else
        {
            dir_base = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            dir_base = RuntimeServices.op_Addition(dir_base, "\\BridgeProject");
        }
        // diretorio is replaced here, so its field default is seen only before Start runs.
        diretorio = RuntimeServices.op_Addition(dir_base, "//CUSTOM//");
        // Captured before anything can call Zera_lightmap, so the real scene lightmaps are what
        // Volta_lightmap restores.
        lightmap_original = LightmapSettings.lightmaps;
        // These two calls run even in level 0. Level 0 returns on the next line, before any scene
        // object is looked up.
        Escolhe_tela_load();
        Busca_config();
        if (Application.loadedLevel == 0) return;
        // Levels up to 12 give group 1, 13 to 24 give 2, 25 to 36 give 3, and higher levels give
        // 4. For example, level 25 gives group 3.
        if (demo == 0)
        {
            if (Application.loadedLevel <= 12) grupo = 1;
            if (Application.loadedLevel > 12 && Application.loadedLevel <= 24) grupo = 2;
            if (Application.loadedLevel > 24 && Application.loadedLevel <= 36) grupo = 3;
            if (Application.loadedLevel > 36) grupo = 4;
        }
        // Demo builds use two levels per group: 1 and 2 give group 1, 3 and 4 give 2, 5 gives 3
        // and 6 gives 4. Any other level keeps the current grupo.
        if (demo == 1)
        {
            if (Application.loadedLevel <= 2) grupo = 1;
            if (Application.loadedLevel > 2 && Application.loadedLevel <= 4) grupo = 2;
            if (Application.loadedLevel == 5) grupo = 3;
            if (Application.loadedLevel == 6) grupo = 4;
        }
        globais = GameObject.Find("BGlobais");
        // Each material icon is read by name from BGlobais and coerced to Texture2D when the
        // stored value has another type.
        if ((bool) globais)
        {
            object img_mat1 = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat1");
            if (!(img_mat1 is Texture2D)) img_mat1 = RuntimeServices.Coerce(img_mat1, typeof (Texture2D));
            this.img_mat1 = (Texture2D) img_mat1;
            object img_mat2 = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat2");
            if (!(img_mat2 is Texture2D)) img_mat2 = RuntimeServices.Coerce(img_mat2, typeof (Texture2D));
            this.img_mat2 = (Texture2D) img_mat2;
            object img_mat3 = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat3");
            if (!(img_mat3 is Texture2D)) img_mat3 = RuntimeServices.Coerce(img_mat3, typeof (Texture2D));
            this.img_mat3 = (Texture2D) img_mat3;
            object img_mat4 = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat4");
            if (!(img_mat4 is Texture2D)) img_mat4 = RuntimeServices.Coerce(img_mat4, typeof (Texture2D));
            this.img_mat4 = (Texture2D) img_mat4;
            object img_mat5 = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat5");
            if (!(img_mat5 is Texture2D)) img_mat5 = RuntimeServices.Coerce(img_mat5, typeof (Texture2D));
            this.img_mat5 = (Texture2D) img_mat5;
            object img_mat6 = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat6");
            if (!(img_mat6 is Texture2D)) img_mat6 = RuntimeServices.Coerce(img_mat6, typeof (Texture2D));
            this.img_mat6 = (Texture2D) img_mat6;
            object img_mat7 = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat7");
            if (!(img_mat7 is Texture2D)) img_mat7 = RuntimeServices.Coerce(img_mat7, typeof (Texture2D));
            this.img_mat7 = (Texture2D) img_mat7;
            object img_mat8 = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat8");
            if (!(img_mat8 is Texture2D)) img_mat8 = RuntimeServices.Coerce(img_mat8, typeof (Texture2D));
            this.img_mat8 = (Texture2D) img_mat8;
        }
        fade1_obj = GameObject.Find("Fade1");
        // Starts the scene fully covered: the fade texture is stretched over the whole screen at
        // alpha 1, and Fade1 lowers the alpha later.
        if ((bool) fade1_obj)
        {
            fade1_obj.transform.position = new Vector3(0, 0, 0);
            fade1_obj.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            int n = 1;
            Color r = fade1_obj.guiTexture.color;
            float x;
            r.a = x = n;
            Color y;
            fade1_obj.guiTexture.color = y = r;
        }
        path_obj = GameObject.Find("Path_walker");
        cam = GameObject.Find("Camera");
        if ((bool) cam) start_pos = cam.transform.position;
        grid_obj = GameObject.Find("Grid");
        // grid_alpha keeps the grid material's starting alpha.
        if ((bool) grid_obj) grid_alpha = grid_obj.renderer.material.color.a;
        info_obj = GameObject.Find("1_Info");
        if ((bool) info_obj) mapa_atual = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "mapa_numero"));
        dados_obj = GameObject.Find("1_Dados");
        // The old mapa_estava is read before the current map number is written back. BDados then
        // holds this map, while the local field keeps the previous one for the comparison further
        // down.
        if ((bool) dados_obj)
        {
            restart = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "restart"));
            iniciar_jogo = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "iniciar_jogo"));
            mapa_estava = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_estava"));
            RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mapa_estava", mapa_atual);
            som_ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "som_ligado"));
            perfil_numero = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "perfil_numero"));
            modo_jogo = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "modo_jogo"));
            mapa_liberado1 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado1"));
            mapa_liberado2 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado2"));
            mapa_liberado3 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado3"));
            mapa_liberado4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado4"));
            idioma = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "idioma"));
            mostrar_quebras = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mostrar_quebras"));
            volume_musica = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "volume_musica"));
            volume_musica_atual = volume_musica;
            usar_efeitos = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "usar_efeitos"));
            usar_sombra = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "usar_sombra"));
            // Seta_options runs only after the settings above were copied. sem_perfil is the one
            // value read after it runs.
            UnityRuntimeServices.Invoke(dados_obj.GetComponent("BDados"), "Seta_options", new object[]{}, typeof (MonoBehaviour));
            sem_perfil = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "sem_perfil"));
        }
        // Runs as a coroutine, so strings is still null for the rest of Start. The null checks on
        // strings below depend on this.
        StartCoroutine_Auto(Define_textos(idioma));
        // With a game started, entering a map other than the last one opens menu 6 for 12 s,
        // activates the path and builds the map info. Returning to the same map goes straight to
        // play with the path off.
        if (iniciar_jogo == 1)
        {
            path_obj = GameObject.Find("Path_walker");
            if (mapa_estava != mapa_atual)
            {
                mapa_estava = mapa_atual;
                modo_menu = 6;
                tempo_menu6 = 12f;
                if ((bool) path_obj)
                {
                    RuntimeServices.SetProperty(path_obj.GetComponent("Path"), "ativar", 1);
                    RuntimeServices.SetProperty(path_obj.GetComponent("Path"), "ativo", -1);
                }
                if ((bool) info_obj)
                {
                    // Each material flag equal to 1 appends its name and a comma, so the text
                    // keeps a trailing ", " after the last material.
                    texto_material = "Materials: \n       ";
                    if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_madeira"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "wood, ");
                    if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_ferro"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "iron, ");
                    if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_aco"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "steel, ");
                    if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_cabos"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "cables, ");
                    if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_pistao"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "piston, ");
                    // The span text is a space plus BInfo.vao_ponte converted to string. The unit
                    // word is added only when strings already exists.
                    object tamanho = RuntimeServices.InvokeBinaryOperator("op_Addition", " ", UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "vao_ponte"));
                    if (!(tamanho is string)) tamanho = RuntimeServices.Coerce(tamanho, typeof (string));
                    this.texto_tamanho = (string) tamanho;
                    if ((bool) strings)
                    {
                        object texto_tamanho2 = RuntimeServices.InvokeBinaryOperator("op_Addition", this.texto_tamanho, UnityRuntimeServices.GetProperty(strings, "metros"));
                        if (!(texto_tamanho2 is string)) texto_tamanho2 = RuntimeServices.Coerce(texto_tamanho2, typeof (string));
                        this.texto_tamanho = (string) texto_tamanho2;
                    }
                    object budget = UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "budget");
                    // The custom format groups thousands and pads to at least two digits. A budget
                    // of 25000 gives "25,000" with the current culture's separator, and 5 gives
                    // "05".
                    string num = string.Format("{0:0,0}", budget);
                    // Only game mode 2 shows the budget. It is appended to the span text after ",
                    // " as the currency text followed by the number.
                    if (modo_jogo == 2)
                    {
                        // As with the span text above, the localized currency word is added only
                        // once strings exists.
                        object texto_budget = RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", " ", (bool) strings ? UnityRuntimeServices.GetProperty(strings, "moeda") : string.Empty), " "), num);
                        if (!(texto_budget is string)) texto_budget = RuntimeServices.Coerce(texto_budget, typeof (string));
                        this.texto_budget = (string) texto_budget;
                        texto_tamanho = RuntimeServices.op_Addition(texto_tamanho, RuntimeServices.op_Addition(", ", this.texto_budget));
                    }
                    // BInfo.ondas is read through the runtime indexer one element at a time, for
                    // indices 0 to 9.
                    for (int n = 0; n < 10; n = checked(n + 1))
                        ondas[n] = RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(info_obj.GetComponent("BInfo"), "ondas", new object[]{n}));
                }
            }
            else
            {
                if ((bool) path_obj)
                {
                    RuntimeServices.SetProperty(path_obj.GetComponent("Path"), "ativar", 0);
                    RuntimeServices.SetProperty(path_obj.GetComponent("Path"), "ativo", -1);
                }
                modo_menu = 0;
            }
        }
        // Asks for the next music track only on a fresh load, not a restart, that came from an
        // earlier map. mapa_estava 0 means no earlier map.
        if (restart == 0 && mapa_estava != 0) StartCoroutine_Auto(Mudar_musica());
        // Map 99 only reloads the saved solution. Other maps also clear the restart flag and save
        // the profile.
        if (mapa_atual == 99)
        {
            modo_menu = 0;
            if (restart == 0)
            {
                GameObject salvador = GameObject.Find("1_Salvador");
                if ((bool) salvador) UnityRuntimeServices.Invoke(salvador.GetComponent("BFile"), "Load_solucao", new object[]{}, typeof (MonoBehaviour));
            }
        }
        else
        {
            if (restart == 0)
            {
                GameObject salvador = GameObject.Find("1_Salvador");
                if ((bool) salvador) UnityRuntimeServices.Invoke(salvador.GetComponent("BFile"), "Load_solucao", new object[]{}, typeof (MonoBehaviour));
            }
            if (restart == 1)
            {
                // Clearing the flag here and in BDados makes the following load count as a fresh
                // one again.
                restart = 0;
                RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "restart", 0);
            }
            // The profile is saved, with argument 0, only when a profile exists (sem_perfil 0).
            if (sem_perfil == 0) UnityRuntimeServices.Invoke(dados_obj.GetComponent("BDados"), "Save_perfil", new object[]{0}, typeof (MonoBehaviour));
        }
        // The scene light is looked up under two names. Liga_skydome and Desliga_skydome switch it
        // opposite to the sun.
        sol_obj = GameObject.Find("Directional light");
        if (!(bool) sol_obj)
        {
            sol_obj = GameObject.Find("Sol");
            if (!(bool) sol_obj) Debug.LogError("********** NAO Achou sol obj .... nenum obj nome Directional light");
        }
        // The sun and skydome are created fresh on every start and linked both ways. Sun gets the
        // skydome, the skydome gets the sun's light and the scene camera, and hora starts from the
        // skydome's TIME.
        sun_obj = (GameObject) UnityEngine.Object.Instantiate(sun_prefab, new Vector3(0, 0, 0), Quaternion.identity);
        sun_obj.gameObject.name = "Sun";
        sky_obj = (GameObject) UnityEngine.Object.Instantiate(sky_prefab, new Vector3(0, 0, 0), Quaternion.identity);
        sky_obj.gameObject.name = "1_Skydome";
        if ((bool) sun_obj) RuntimeServices.SetProperty(sun_obj.GetComponent("Sun"), "skydome", sky_obj);
        if ((bool) sky_obj)
        {
            RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "sunLight", sun_obj.light);
            RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "cam", cam.camera);
            this.hora = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(sky_obj.GetComponent("skydomeScript2"), "TIME"));
            hora_atual = hora;
        }
        // Both stay inactive until Liga_skydome runs, either from the time keys or from
        // Liga_sky_vento.
        sky_obj.SetActiveRecursively(false);
        sun_obj.SetActiveRecursively(false);
        // Map 99 and level 49 refresh the waves through a coroutine that waits 0.1 s before
        // reading BInfo.
        if (mapa_atual == 99 || Application.loadedLevel == 49) StartCoroutine_Auto(Atualiza_ondas_mapa());
    }

    public virtual void Update()
    {
        // Placed before the level-0 return, so menu sounds also play in level 0.
        if (som != 0)
        {
            if (som == 1) audio.clip = som_botao;
            if (som == 2) audio.clip = som_volta;
            audio.Play();
            som = 0;
        }
        if (Application.loadedLevel == 0) return;
        // Escape is ignored while segura_esc is positive. After a press it is set to 1, so one
        // second passes before the next press counts.
        if (!(segura_esc <= 0))
        {
            segura_esc = segura_esc - 1*Time.deltaTime;
        }
        else
        {
            if (modo_menu != 0)
            {
                // From menu 1, Escape asks to quit. From any other menu it returns to play when
                // voltar_jogo is 1, and otherwise to menu 1.
                if (modo_menu == 1)
                {
                    if (Input.GetKeyDown(KeyCode.Escape)) Sair_jogo();
                }
                else if (Input.GetKeyDown(KeyCode.Escape))
                {
                    // BGlobais gets its own one-second Escape lock as well.
                    RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "segura_esc", 1);
                    if (voltar_jogo == 1)
                    {
                        modo_menu = 0;
                        voltar_jogo = 0;
                        Debug.Log("VOLTAR GAME - ESC - PASSA AQUI");
                    } 
                    else
                    {
                        modo_menu = 1;
                    }
                    segura_esc = 1;
                }
            }
        }
        // Holding plus or minus moves the clock two hours per real second, clamped to 0 to 23. For
        // example, holding plus for 1.5 s from 10 gives 13. The first press switches the skydome
        // on, and holding both keys cancels out.
        if (Input.GetKey(KeyCode.Plus) || Input.GetKey(KeyCode.KeypadPlus))
        {
            if (usa_hora == 0)
            {
                usa_hora = 1;
                Liga_skydome();
            }
            hora_atual += 2*Time.deltaTime;
            hora_atual = Mathf.Clamp(hora_atual, 0, 23);
            RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "TIME", hora_atual);
            hora = hora_atual;
        }
        if (Input.GetKey(KeyCode.Minus) || Input.GetKey(KeyCode.KeypadMinus))
        {
            if (usa_hora == 0)
            {
                usa_hora = 1;
                Liga_skydome();
            }
            hora_atual -= 2*Time.deltaTime;
            hora_atual = Mathf.Clamp(hora_atual, 0, 23);
            RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "TIME", hora_atual);
            hora = hora_atual;
        }
    }

    /// <summary>
    /// Resets the cover to alpha 1, then lowers it by velo times the frame's deltaTime per step,
    /// with a 0.1 s wait between steps, until alpha reaches 0. Because each step uses deltaTime
    /// rather than the wait, at 50 frames per second and velo 1 each step removes 0.02, so the fade
    /// takes about five seconds. Does nothing without a Fade1 object.
    /// </summary>
    public virtual System.Collections.IEnumerator Fade1(float velo)
    {
        if ((bool) fade1_obj)
        {
            fade1_obj.transform.position = new Vector3(0, 0, 0);
            fade1_obj.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            int a = 1;
            Color m = fade1_obj.guiTexture.color;
            float n;
            m.a = n = a;
            Color r;
            fade1_obj.guiTexture.color = r = m;
            while (true)
            {
                float x;
                float g = x = fade1_obj.guiTexture.color.a - velo*Time.deltaTime;
                Color y;
                Color c = y = fade1_obj.guiTexture.color;
                float z;
                c.a = z = g;
                Color @as;
                fade1_obj.guiTexture.color = @as = c;
                if ((fade1_obj.guiTexture.color.a > 0))
                {
                    yield return new WaitForSeconds(0.1f);
                }
                else
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Repeats the changed-map branch of Start for use after startup. It activates the path and
    /// rebuilds the material, span and budget texts and the wave copy from BInfo.
    /// </summary>
    public virtual void ativa_path()
    {
        if ((bool) path_obj)
        {
            RuntimeServices.SetProperty(path_obj.GetComponent("Path"), "ativar", 1);
            RuntimeServices.SetProperty(path_obj.GetComponent("Path"), "ativo", -1);
        }
        if ((bool) info_obj)
        {
            // Rebuilt from scratch on each call, so repeated calls do not stack material names.
            texto_material = "Materials: \n       ";
            if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_madeira"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "wood, ");
            if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_ferro"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "iron, ");
            if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_aco"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "steel, ");
            if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_cabos"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "cables, ");
            if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_pistao"), 1)) texto_material = RuntimeServices.op_Addition(texto_material, "piston, ");
            object tamanho = RuntimeServices.InvokeBinaryOperator("op_Addition", " ", UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "vao_ponte"));
            if (!(tamanho is string)) tamanho = RuntimeServices.Coerce(tamanho, typeof (string));
            texto_tamanho = (string) tamanho;
            if ((bool) strings)
            {
                object texto_tamanho2 = RuntimeServices.InvokeBinaryOperator("op_Addition", texto_tamanho, UnityRuntimeServices.GetProperty(strings, "metros"));
                if (!(texto_tamanho2 is string)) texto_tamanho2 = RuntimeServices.Coerce(texto_tamanho2, typeof (string));
                this.texto_tamanho = (string) texto_tamanho2;
            }
            object budget = UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "budget");
            string num = string.Format("{0:0,0}", budget);
            if (modo_jogo == 2)
            {
                object texto_budget = RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", " ", UnityRuntimeServices.GetProperty(strings, "moeda")), " "), num);
                if (!(texto_budget is string)) texto_budget = RuntimeServices.Coerce(texto_budget, typeof (string));
                this.texto_budget = (string) texto_budget;
                texto_tamanho = RuntimeServices.op_Addition(texto_tamanho, RuntimeServices.op_Addition(", ", this.texto_budget));
            }
            for (int n = 0; n < 10; n = checked(n + 1))
                ondas[n] = RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(info_obj.GetComponent("BInfo"), "ondas", new object[]{n}));
        }
    }

    /// <summary>
    /// Stops the path and moves the grid back to the position stored in BGrid.pos_inicial.
    /// </summary>
    public virtual void desliga_path()
    {
        if ((bool) path_obj)
        {
            RuntimeServices.SetProperty(path_obj.GetComponent("Path"), "ativar", 0);
            RuntimeServices.SetProperty(path_obj.GetComponent("Path"), "ativo", -1);
        }
        if ((bool) grid_obj) grid_obj.transform.position = (Vector3) UnityRuntimeServices.GetProperty(grid_obj.GetComponent("BGrid"), "pos_inicial");
    }

    /// <summary>
    /// Integer Random.Range excludes the upper bound, so n runs from 0 to 9999. Each band of 1000
    /// picks one of ten images; for example, 4321 gives img_load05. An n of 0 matches no band and
    /// keeps the current img_load.
    /// </summary>
    public virtual void Escolhe_tela_load()
    {
        int n = UnityEngine.Random.Range(0, 10000);
        if (n > 0 && n <= 1000) img_load = img_load01;
        if (n > 1000 && n <= 2000) img_load = img_load02;
        if (n > 2000 && n <= 3000) img_load = img_load03;
        if (n > 3000 && n <= 4000) img_load = img_load04;
        if (n > 4000 && n <= 5000) img_load = img_load05;
        if (n > 5000 && n <= 6000) img_load = img_load06;
        if (n > 6000 && n <= 7000) img_load = img_load07;
        if (n > 7000 && n <= 8000) img_load = img_load08;
        if (n > 8000 && n <= 9000) img_load = img_load09;
        if (n > 9000 && n <= 10000) img_load = img_load10;
    }

    /// <summary>
    /// Refreshes only the four unlock counters from BDados, and does nothing when no 1_Dados object
    /// exists.
    /// </summary>
    public virtual void Atualiza_liberados()
    {
        dados_obj = GameObject.Find("1_Dados");
        if ((bool) dados_obj)
        {
            mapa_liberado1 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado1"));
            mapa_liberado2 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado2"));
            mapa_liberado3 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado3"));
            mapa_liberado4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado4"));
        }
    }

    /// <summary>
    /// Changes no scene, audio or save state. It only sets the three question fields.
    /// </summary>
    public virtual void Sair_jogo()
    {
        questao_num = 6;
        questao = 1;
        questao_resposta = 0;
    }

    /// <summary>
    /// Flags BGlobais as quitting, stops the music, plays the exit sound, saves profile and state,
    /// fades in the end screen and quits the application.
    /// </summary>
    public virtual System.Collections.IEnumerator Sair_jogo_mesmo()
    {
        if ((bool) globais) RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "saindo", 1);
        musica_obj = GameObject.Find("0_Musica");
        if ((bool) musica_obj) RuntimeServices.SetProperty(musica_obj.GetComponent("BMusica"), "para_musica", 1);
        else Debug.Log("NAO ACHOU musica_obj");
        audio.Stop();
        audio.clip = som_sair;
        audio.Play();
        saindo = 1;
        // The profile and state are saved before the end screen appears.
        if ((bool) dados_obj)
        {
            UnityRuntimeServices.Invoke(dados_obj.GetComponent("BDados"), "Save_perfil", new object[]{0}, typeof (MonoBehaviour));
            UnityRuntimeServices.Invoke(dados_obj.GetComponent("BDados"), "Save_estado", new object[]{}, typeof (MonoBehaviour));
        }
        GameObject tela_fim = null;
        // Demo builds use a separate end-screen prefab.
        if (demo == 0) tela_fim = (GameObject) UnityEngine.Object.Instantiate(tela_fim_prefab, new Vector3(0, 0, 0), Quaternion.identity);
        if (demo == 1) tela_fim = (GameObject) UnityEngine.Object.Instantiate(tela_fim_demo, new Vector3(0, 0, 0), Quaternion.identity);
        float conta_tempo = 0;
        int fade_velo = 1;
        tela_fim.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
        int n = 0;
        Color r = tela_fim.guiTexture.color;
        float x;
        r.a = x = n;
        Color y;
        tela_fim.guiTexture.color = y = r;
        // The screen fades in at one alpha unit per second. conta_tempo grows by 1 per second
        // normally and 0.2 in demo, so the screen stays 4 or 20 s. Once past 1 (1 s, or 5 s in
        // demo), any key jumps it to 10 and ends the loop.
        while (conta_tempo < 4)
        {
            // Resized every frame so it keeps covering the window.
            tela_fim.guiTexture.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
            if (!(tela_fim.guiTexture.color.a >= 1))
            {
                float c = x = tela_fim.guiTexture.color.a + fade_velo*Time.deltaTime;
                Color z;
                Color g = z = tela_fim.guiTexture.color;
                float @as;
                g.a = @as = c;
                Color by;
                tela_fim.guiTexture.color = by = g;
            }
            if (demo == 0)
            {
                conta_tempo = conta_tempo + 1*Time.deltaTime;
                if (!(conta_tempo <= 1) && Input.anyKey) conta_tempo = 10;
            }
            if (demo == 1)
            {
                conta_tempo = conta_tempo + 0.2f*Time.deltaTime;
                if (!(conta_tempo <= 1) && Input.anyKey) conta_tempo = 10;
            }
            yield return typeof (WaitForEndOfFrame);
        }
        Application.Quit();
    }

    /// <summary>
    /// Quality levels Fastest, Good and Fantastic map to 1, 2 and 3; any other level leaves
    /// modo_grafico unchanged. A terrain detail distance of 0 gives vegetation 1, up to 100 gives 2
    /// and above 100 gives 3; for example, 80 gives 2.
    /// </summary>
    public virtual void Busca_config()
    {
        if (QualitySettings.currentLevel == QualityLevel.Fastest) modo_grafico = 1;
        if (QualitySettings.currentLevel == QualityLevel.Good) modo_grafico = 2;
        if (QualitySettings.currentLevel == QualityLevel.Fantastic) modo_grafico = 3;
        if ((bool) Terrain.activeTerrain)
        {
            if (Terrain.activeTerrain.detailObjectDistance == 0) modo_vegetacao = 1;
            if (!(Terrain.activeTerrain.detailObjectDistance > 100) && Terrain.activeTerrain.detailObjectDistance != 0) modo_vegetacao = 2;
            if (!(Terrain.activeTerrain.detailObjectDistance <= 100)) modo_vegetacao = 3;
        }
        else Debug.LogWarning("Sem TERRENO - opcoes de vegetacao?");
    }

    /// <summary>
    /// Waits 0.1 s, then looks up 1_Textos and picks one component by language number. Values of 1
    /// or less share the first component, 2 to 8 each have their own, and values above 8 leave
    /// strings unchanged.
    /// </summary>
    public virtual System.Collections.IEnumerator Define_textos(int idioma)
    {
        yield return new WaitForSeconds(0.1f);
        textos = GameObject.Find("1_Textos");
        if ((bool) textos)
        {
            if (idioma <= 1) strings = textos.GetComponent("LocalizedStrings");
            if (idioma == 2) strings = textos.GetComponent("LocalizationStrings");
            if (idioma == 3) strings = textos.GetComponent("GameTexts");
            if (idioma == 4) strings = textos.GetComponent("GameStrings");
            if (idioma == 5) strings = textos.GetComponent("LocalizedStrings3");
            if (idioma == 6) strings = textos.GetComponent("LocalizedStrings2");
            if (idioma == 7) strings = textos.GetComponent("GameTexts2");
            if (idioma == 8) strings = textos.GetComponent("BridgeTextStrings");
        }
        else Debug.Log("IDIOMA -- NAO *** TEXTOS / MENU = nao encontrou");
    }

    /// <summary>
    /// Shows the sky and sun at the current hora, turns off the scene light and installs the fake
    /// lightmap. It saves the current fog before forcing linear fog to 12000, so it must be called
    /// only while the skydome is off, or the forced values would become the saved ones.
    /// </summary>
    public virtual void Liga_skydome()
    {
        sky_obj.SetActiveRecursively(true);
        RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "TIME", hora);
        sun_obj.SetActiveRecursively(true);
        if ((bool) sol_obj) sol_obj.light.enabled = false;
        fog_normal_end = RenderSettings.fogEndDistance;
        fog_normal_mode = RenderSettings.fogMode;
        RenderSettings.fogMode = FogMode.Linear;
        RenderSettings.fogEndDistance = 12000;
        Zera_lightmap();
    }

    /// <summary>
    /// Reverses Liga_skydome, using the fog values it saved and the lightmaps captured in Start.
    /// </summary>
    public virtual void Desliga_skydome()
    {
        sky_obj.SetActiveRecursively(false);
        sun_obj.SetActiveRecursively(false);
        if ((bool) sol_obj) sol_obj.light.enabled = true;
        RenderSettings.fogEndDistance = fog_normal_end;
        RenderSettings.fogMode = fog_normal_mode;
        Volta_lightmap();
    }

    public virtual void Liga_sky_vento()
    {
        // The scene light being enabled is used as the test for the skydome being off, since
        // Liga_skydome disables it. This keeps the saved fog from being overwritten.
        if (sol_obj.light.enabled) Liga_skydome();
        // Sets the sky to 14:00 and the cloud speeds to -10 and -15.
        RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "TIME", 14);
        RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "cloudSpeed1", -10);
        RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "cloudSpeed2", -15);
    }

    public virtual void Desliga_sky_vento()
    {
        // Sets the cloud speeds to -1 and -1.5, then turns the skydome off even if the time keys
        // had turned it on.
        RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "cloudSpeed1", -1);
        RuntimeServices.SetProperty(sky_obj.GetComponent("skydomeScript2"), "cloudSpeed2", -1.5f);
        Desliga_skydome();
    }

    /// <summary>
    /// BDados.nao_mudar works as a one-shot skip. When it is 1 it is cleared and no track change is
    /// requested. Otherwise, after 0.1 s, BMusica.proxima_musica is set to 1.
    /// </summary>
    public virtual System.Collections.IEnumerator Mudar_musica()
    {
        if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "nao_mudar"), 1))
        {
            RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "nao_mudar", 0);
            Debug.Log(" NAO Mudar musica mapa inicial *******************");
            yield break;
        }
        yield return new WaitForSeconds(0.1f);
        musica_obj = GameObject.Find("0_Musica");
        if ((bool) musica_obj) RuntimeServices.SetProperty(musica_obj.GetComponent("BMusica"), "proxima_musica", 1);
        else Debug.Log("NAO ACHOU musica_obj");
    }

    /// <summary>
    /// Lists the CUSTOM folder under BDados' dir_base, not this class's diretorio, and GetFiles
    /// throws if that folder is missing. arquivos_total restarts at 0 on each call, while filesList
    /// keeps growing.
    /// </summary>
    public virtual void Lista_diretorio()
    {
        arquivos_total = 0;
        string atual = Application.dataPath;
        // The listing reads the CUSTOM folder under BDados' dir_base, where the map editor saves.
        atual = RuntimeServices.op_Addition((string) UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "dir_base"), "//CUSTOM//");
        path_list = atual;
        System.IO.DirectoryInfo oi = new System.IO.DirectoryInfo(atual);
        System.IO.FileInfo[] olle = oi.GetFiles();
        string aaa = string.Empty;
        int ccc = 0;
        int rrr = 0;
        string n = string.Empty;
        string aux = string.Empty;
        string tudo;
        int tam, parte, letra;
        int num1 = 0;
        System.IO.FileInfo[] repetidor = olle;
        for (int normal = ((System.Array) repetidor).Length; num1 < normal; num1 = checked(num1 + 1))
        {
            tudo = repetidor[num1].ToString();
            tam = tudo.Length;
            if (tam > 4)
            {
                // The test is case-sensitive, so "a.bld" is skipped. "x.BLD" (five characters)
                // passes, while a name of four characters or fewer is never checked.
                aux = tudo.Substring(checked(tam - 3), 3);
                if (aux == "BLD")
                {
                    aaa = string.Empty;
                    ccc = 0;
                    rrr = 0;
                    n = string.Empty;
                    // Scans backwards to the last backslash or slash so only the file name is
                    // stored, e.g. "C:\\x\\Custom\\a.BLD" gives "a.BLD". With neither the full
                    // string is used.
                    for (parte = 1; parte < tam; parte = checked(parte + 1))
                    {
                        letra = checked(tam - parte);
                        aaa = tudo.Substring(letra, 1);
                        if (aaa == "\\" || aaa == "/")
                        {
                            ccc = checked(letra + 1);
                            n = tudo.Substring(ccc, checked(tam - ccc));
                            break;
                        }
                    }
                    if (n == string.Empty) n = tudo;
                    arquivos[arquivos_total] = n;
                    arquivos_total = checked(arquivos_total + 1);
                }
            }
            // Every file, .BLD or not, goes into filesList, and path_completo ends as the last
            // file listed.
            path_completo = tudo;
            filesList.Push(tudo);
        }
        MonoBehaviour.print(filesList);
    }

    /// <summary>
    /// Records the level to return to (except when already in level 49) and the chosen file in
    /// BDados, then loads Terreno01. The scene change comes last.
    /// </summary>
    public virtual void Load_custom()
    {
        if (Application.loadedLevel != 49) RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mapa_antes_editor", Application.loadedLevel);
        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "ultimo_custom", file_sel);
        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "load_custom", 1);
        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "load_custom_name", file_sel);
        Application.LoadLevel("Terreno01");
    }

    /// <summary>
    /// FindGameObjectsWithTag returns only active objects, so after this call the trees can be
    /// reached only through arvores_cena. Each tree is stored at the index where it was found, and
    /// the array must be at least as long as the tag count.
    /// </summary>
    public virtual void Desliga_arvores()
    {
        Debug.Log("Desligando ARVORES CENA ");
        GameObject[] ilhas = null;
        ilhas = GameObject.FindGameObjectsWithTag("Tree");
        int n = 0;
        int num1 = 0;
        GameObject[] repetidor = ilhas;
        for (int normal = ((System.Array) repetidor).Length; num1 < normal; num1 = checked(num1 + 1))
        {
            arvores_cena[n] = repetidor[num1].gameObject;
            repetidor[num1].SetActiveRecursively(false);
            n = checked(n + 1);
        }
        Debug.Log(RuntimeServices.op_Addition("Desligando ARVORES CENA : ", n));
    }

    /// <summary>
    /// Reactivates each stored tree that still exists. n counts every slot, including empty ones,
    /// so the logged number is the array length.
    /// </summary>
    public virtual void Liga_arvores()
    {
        Debug.Log("LIGANDO - ARVORES CENA ");
        int n = 0;
        int num1 = 0;
        GameObject[] repetidor = arvores_cena;
        for (int normal = ((System.Array) repetidor).Length; num1 < normal; num1 = checked(num1 + 1))
        {
            if ((bool) repetidor[num1]) repetidor[num1].SetActiveRecursively(true);
            n = checked(n + 1);
        }
        Debug.Log(RuntimeServices.op_Addition("LIGANDO - ARVORES CENA ", n));
    }

    public virtual void Volta_lightmap()
    {
        // Restores the array captured in Start. If none was captured, the lightmaps are left as
        // they are.
        if (lightmap_original != null) LightmapSettings.lightmaps = lightmap_original;
        else Debug.Log("NAO VOLTOU LIGHTMAPS");
    }

    /// <summary>
    /// Replaces all scene lightmaps with a single entry that uses fake_lightmap for both near and
    /// far.
    /// </summary>
    public virtual void Zera_lightmap()
    {
        LightmapData lightmap_normal = new LightmapData();
        lightmap_normal.lightmapFar = fake_lightmap;
        lightmap_normal.lightmapNear = fake_lightmap;
        LightmapData[] lightmap_normal2 = new LightmapData[1];
        lightmap_normal2[0] = lightmap_normal;
        LightmapSettings.lightmaps = lightmap_normal2;
    }

    public virtual void Desliga_efeitos_camera()
    {
        // The guard keeps a second call from recording an empty list, which would happen because
        // every effect is already off and would lose the saved set.
        if (desligou_efeitos == 1)
        {
            Debug.Log(RuntimeServices.op_Addition("NAO DESLIGA 2x - EFEITOS CAMERA:  ", efeitos_total));
        }
        else
        {
            MonoBehaviour[] efeitos = null;
            int numerador = 0;
            efeitos = cam.GetComponents<MonoBehaviour>();
            efeitos_total = 0;
            Component nome;
            int num1 = 0;
            MonoBehaviour[] repetidor = efeitos;
            // Records the 1-based position of each enabled MonoBehaviour and disables it. For
            // example, with components A on, B off and C on, efeitos_usados becomes 1 and 3, and
            // efeitos_total becomes 2.
            for (int normal = ((System.Array) repetidor).Length; num1 < normal; num1 = checked(num1 + 1))
            {
                numerador = checked(numerador + 1);
                if (repetidor[num1].enabled)
                {
                    efeitos_usados[efeitos_total] = numerador;
                    efeitos_total = checked(efeitos_total + 1);
                    repetidor[num1].enabled = false;
                }
            }
            Debug.Log(RuntimeServices.op_Addition("DESLIGOU EFEITOS CAMERA:  ", efeitos_total));
            // BCamera is switched back on after the sweep, so it stays enabled even though it may
            // also be in the list.
            nome = cam.GetComponent("BCamera");
            RuntimeServices.SetProperty(nome, "enabled", true);
            desligou_efeitos = 1;
        }
    }

    /// <summary>
    /// Matches components by position, so the camera's components must keep their order between the
    /// off and on calls. Only the first 20 entries are checked, and 0 never matches because
    /// positions start at 1.
    /// </summary>
    public virtual void Liga_efeitos_camera()
    {
        MonoBehaviour[] efeitos = null;
        int numerador = 0;
        efeitos = cam.GetComponents<MonoBehaviour>();
        int n;
        int num1 = 0;
        MonoBehaviour[] repetidor = efeitos;
        for (int normal = ((System.Array) repetidor).Length; num1 < normal; num1 = checked(num1 + 1))
        {
            numerador = checked(numerador + 1);
            for (n = 0; n < 20; n = checked(n + 1))
                if (efeitos_usados[n] == numerador) repetidor[num1].enabled = true;
        }
        Debug.Log(RuntimeServices.op_Addition("LIGOU EFEITOS CAMERA:  ", efeitos_total));
        desligou_efeitos = 0;
    }

    /// <summary>
    /// Records shadows as off and sets the shadow distance to 0.
    /// </summary>
    public virtual void Desliga_sombra()
    {
        usar_sombra = 0;
        QualitySettings.shadowDistance = 0;
    }

    /// <summary>
    /// Records shadows as on and sets a fixed shadow distance of 6000. The previous distance is not
    /// saved.
    /// </summary>
    public virtual void Liga_sombra()
    {
        usar_sombra = 1;
        QualitySettings.shadowDistance = 6000;
    }

    /// <summary>
    /// Waits 0.1 s, then copies the ten wave values from BInfo.ondas into ondas.
    /// </summary>
    public virtual System.Collections.IEnumerator Atualiza_ondas_mapa()
    {
        Debug.Log("CUSTOM MAP = atualiza ondas");
        yield return new WaitForSeconds(0.1f);
        for (int num1 = 0; num1 < 10; num1 = checked(num1+1))
            ondas[num1] = RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(info_obj.GetComponent("BInfo"), "ondas", new object[]{num1}));
    }
}
