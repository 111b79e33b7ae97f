/*
 * Draws the menu with Unity's immediate-mode GUI on every OnGUI call, showing one screen chosen by
 * modo_menu. A button only changes modo_menu or other fields, and the next call draws the new
 * screen. All texts come from the strings object by property name through Texto. Profile data and
 * options live on the BDados component of dados_obj, which is read, written and invoked by name
 * through late binding. Pergunta opens a modal question window that replaces every screen until it
 * is closed, and setting loading to 1 replaces everything with the loading image while a level
 * loads.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class BStart : MonoBehaviour
{
    /// <summary>
    /// Reads the property named nome from strings through late binding and coerces it to a string.
    /// Every label, button caption and hint in OnGUI goes through here.
    /// </summary>
    public virtual string Texto(string nome) { return (string) RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(strings, nome), typeof (string)); }

    /// <summary>
    /// Opens the question window on the next OnGUI call and clears any earlier answer. Only the yes
    /// button of questions 5 and 6 sets questao_resposta to 1.
    /// </summary>
    public virtual void Pergunta(int numero)
    {
        questao_num = numero;
        questao = 1;
        questao_resposta = 0;
    }

    /// <summary>
    /// One screen per modo_menu: 1 main menu, 2 profiles, 3 new profile, 4 help, 5 credits, 6 map
    /// intro, 7 groups and maps, 8 options, 9 custom maps. The question window (questao 1) replaces
    /// the screen; questao_num 3 to 8 are the menu's own: 3 no name, 4 slots full, 5 delete
    /// profile, 6 quit, 7 profile in use, 8 name taken.
    /// </summary>
    public virtual void OnGUI()
    {
        // Nothing is drawn until strings exists, while saindo is 1, or while modo_menu is 0, which
        // is the state used during play.
        if (!(bool) strings || saindo == 1 || modo_menu == 0) return;
        GUI.skin = Skin1;
        // Each place that starts a level load sets loading to 1 first, so this image covers the
        // screen until the level changes.
        if (loading == 1)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), img_load);
            return;
        }
        // All profile and option fields used below are read and written on this BDados component
        // by name.
        Component d = dados_obj.GetComponent("BDados");
        // This centres a 500 px column. For example, a Screen.width of 1280 gives a = 390.
        int a = checked(Screen.width / 2 - 250);
        int b = 20;
        int n;
        // The 400 by 300 window is centred. At 1280 by 720 this gives a = 440 and b = 210.
        if (questao == 1)
        {
            // The question sound plays once per question, because both close buttons reset
            // tocou_som_questao.
            if (tocou_som_questao == 0)
            {
                tocou_som_questao = 1;
                audio.clip = som_questao;
                audio.Play();
            }
            a = checked((Screen.width - 400) / 2);
            b = checked((Screen.height - 300) / 2);
            GUI.DrawTexture(new Rect(a, b, 400, 300), img_janela1);
            // questao_num indexes this array, so it must be between 3 and 8 for a message name to
            // be read.
            GUI.Label(new Rect(a + 20, b + 30, 360, 160), Texto(new string[]{"", "", "", "ProfileNamePrompt", "ProfileSlotsFullMessage", "DeleteProfileConfirm", "ExitGameConfirm", "ProfileInUseMessage", "DuplicateProfileNameMessage"}[questao_num]));
            // Only the delete and quit questions have a yes button. The others can only be closed
            // with cancel.
            if ((questao_num == 5 || questao_num == 6) && GUI.Button(new Rect(a + 240, b + 210, 60, 60), new GUIContent(img_sim, Texto("sim"))))
            {
                questao_resposta = 1;
                questao = 0;
                tocou_som_questao = 0;
                if (questao_num == 5) UnityRuntimeServices.Invoke(d, "Delete_profile", new object[]{perfil_sel}, typeof (MonoBehaviour));
                if (questao_num == 6) StartCoroutine_Auto(Sair_jogo_mesmo());
                // The selection is cleared after either yes, so the profile list starts with no
                // slot marked.
                perfil_sel = 0;
            }
            // Cancel leaves questao_resposta at the 0 that Pergunta set.
            if (GUI.Button(new Rect(a + 320, b + 210, 60, 60), new GUIContent(img_nao, Texto("cancel"))))
            {
                questao = 0;
                tocou_som_questao = 0;
            }
            // Returning here keeps the screen under the window from being drawn or clicked.
            return;
        }
        if (modo_menu == 1)
        {
            // Playing needs a profile: without one only the profile, map editor, options, help,
            // credits and exit entries are offered.
            if (sem_perfil == 0)
            {
                GUI.Label(new Rect(a, b, 400, 30), Texto("ProfilesTitle") + ": " + UnityRuntimeServices.GetProperty(d, "nome_jogador"));
                if (GUI.Button(new Rect(a, b + 40, 300, 45), new GUIContent(img_continue, Texto("ContinueLabel"))))
                {
                    desliga_path();
                    modo_menu = 0;
                    // Playing this map now: a restart of it comes straight back to play, as from the map choice.
                    RuntimeServices.SetProperty(d, "iniciar_jogo", 1);
                }
                if (GUI.Button(new Rect(a, b + 90, 300, 45), new GUIContent(img_unlock, Texto("unlocked")))) modo_menu = 7;
            }
            if (GUI.Button(new Rect(a, b + 140, 300, 45), new GUIContent(img_novo, Texto("NewGameLabel"))))
            {
                // Lista_perfis is run before the new profile and profile screens, so the tem_pro
                // and pro fields they read are current.
                UnityRuntimeServices.Invoke(d, "Lista_perfis", new object[]{}, typeof (MonoBehaviour));
                modo_menu = 3;
            }
            if (GUI.Button(new Rect(a, b + 190, 300, 45), new GUIContent(img_profile, Texto("ProfilesTitle"))))
            {
                UnityRuntimeServices.Invoke(d, "Lista_perfis", new object[]{}, typeof (MonoBehaviour));
                modo_menu = 2;
            }
            if (GUI.Button(new Rect(a, b + 240, 300, 45), new GUIContent(img_custom, Texto("PlayCustomMapsOption"))))
            {
                // The custom maps screen lists the first arquivos_total entries of arquivos.
                Lista_diretorio();
                modo_menu = 9;
            }
            if (GUI.Button(new Rect(a, b + 290, 300, 45), Texto("CreateMapsOption")))
            {
                // The editor opens its own custom maps window when load_custom is 0.
                if (Application.loadedLevel != 49) RuntimeServices.SetProperty(d, "mapa_antes_editor", Application.loadedLevel);
                RuntimeServices.SetProperty(d, "load_custom", 0);
                // loading is set before LoadLevel so the loading image shows right away.
                loading = 1;
                Application.LoadLevel("Terreno01");
            }
            if (GUI.Button(new Rect(a, b + 340, 300, 45), new GUIContent(img_options, Texto("options"))))
            {
                // Clearing voltar_jogo makes the options back button return to this menu instead
                // of to play.
                voltar_jogo = 0;
                modo_menu = 8;
            }
            if (GUI.Button(new Rect(a, b + 390, 300, 45), new GUIContent(img_help, Texto("help"))))
            {
                // help_page indexes the five help pages, so it must stay between 1 and 5.
                help_page = 1;
                modo_menu = 4;
            }
            if (GUI.Button(new Rect(a, b + 440, 300, 45), new GUIContent(logo, Texto("versao"))))
            {
                // Resetting the timer restarts the credits scroll from the bottom of the screen.
                creditos_tempo = 0;
                modo_menu = 5;
            }
            if (GUI.Button(new Rect(a, b + 490, 300, 45), new GUIContent(img_fechar, Texto("exit")))) Sair_jogo();
            return;
        }
        if (modo_menu == 2)
        {
            GUI.Label(new Rect(a, b, 400, 30), Texto("ProfilesTitle"));
            // There are eight slots, each drawn 35 px below the one before. Their fields (tem_pro,
            // pro_nome, pro_mapa) are read by name from this component.
            for (n = 1; n <= 8; n = checked(n + 1))
            {
                b = checked(b + 35);
                if (perfil_sel == n) GUI.DrawTexture(new Rect(a, b, 30, 30), img_selpro);
                // A slot counts as occupied only when tem_pro equals 1. Clicking its name selects
                // it.
                if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(this, "tem_pro" + n), 1))
                {
                    if (GUI.Button(new Rect(a + 40, b, 250, 30), (string) UnityRuntimeServices.GetProperty(this, "pro" + n + "_nome"))) perfil_sel = n;
                    GUI.Label(new Rect(a + 300, b, 200, 30), Texto("MapLabel") + UnityRuntimeServices.GetProperty(this, "pro" + n + "_mapa"));
                }
                else GUI.Label(new Rect(a + 40, b, 250, 30), vazio_str);
            }
            b = checked(b + 50);
            // Load and delete do nothing while no slot is selected (perfil_sel is 0).
            if (GUI.Button(new Rect(a, b, 60, 60), new GUIContent(img_profile2, Texto("hint_load"))) && perfil_sel != 0)
            {
                // Load_perfil runs on BDados, which survives the level load it starts.
                RuntimeServices.SetProperty(d, "perfil_numero", perfil_sel);
                RuntimeServices.SetProperty(d, "sem_perfil", 0);
                loading = 1;
                UnityRuntimeServices.Invoke(d, "Load_perfil", new object[]{0}, typeof (MonoBehaviour));
            }
            if (GUI.Button(new Rect(a + 80, b, 60, 60), new GUIContent(img_delete, Texto("del"))) && perfil_sel != 0)
            {
                // When a profile is loaded, deleting the selected slot is refused if it is
                // perfil_numero, or slot 1 when perfil_numero is 0 (through Max). Any other slot
                // gets the delete confirmation.
                if (sem_perfil == 0 && perfil_sel == Mathf.Max(perfil_numero, 1)) Pergunta(7);
                else Pergunta(5);
            }
            if (GUI.Button(new Rect(a + 160, b, 60, 60), new GUIContent(img_novo, Texto("NewGameLabel")))) modo_menu = 3;
            if (GUI.Button(new Rect(a + 240, b, 60, 60), new GUIContent(img_voltar, Texto("hint_back")))) modo_menu = 1;
            return;
        }
        if (modo_menu == 3)
        {
            GUI.Label(new Rect(a, b, 400, 30), Texto("NewGameTitle"));
            GUI.Label(new Rect(a, b + 40, 400, 30), Texto("EnterNameTitle"));
            nome_input = GUI.TextField(new Rect(a, b + 80, 300, 30), nome_input);
            if (GUI.Button(new Rect(a, b + 130, 60, 60), new GUIContent(img_criar, Texto("NewGameTitle"))))
            {
                // The first free slot takes the profile; Lista_perfis ran on the way in, so the
                // slots and the names Testa_nome_perfil compares are current.
                int livre = 0;
                // The loop counts down, so the last slot written is the lowest free one. If slots
                // 2 and 5 are free, livre ends as 2.
                for (n = 8; n >= 1; n = checked(n - 1))
                    if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(this, "tem_pro" + n), 0)) livre = n;
                // nome_teste is set before the checks because Testa_nome_perfil compares it with
                // the listed names.
                RuntimeServices.SetProperty(d, "nome_teste", nome_input);
                // The checks run in this order: an empty name gives question 3, no free slot gives
                // 4, and a taken name gives 8.
                if (nome_input == string.Empty) Pergunta(3);
                else if (livre == 0) Pergunta(4);
                else if (RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(d, "Testa_nome_perfil", new object[]{}, typeof (MonoBehaviour))) == 1) Pergunta(8);
                else
                {
                    // A new profile keeps the options in BDados but starts as Save_perfil knows a
                    // fresh profile: the first map of each group open, no score and no online id.
                    RuntimeServices.SetProperty(d, "perfil_numero", livre);
                    RuntimeServices.SetProperty(d, "nome_jogador", nome_input);
                    RuntimeServices.SetProperty(d, "sem_perfil", 0);
                    RuntimeServices.SetProperty(d, "id", "0");
                    RuntimeServices.SetProperty(d, "pontos_total", 0);
                    RuntimeServices.SetProperty(d, "finalizou", 0);
                    for (n = 1; n <= 4; n = checked(n + 1)) RuntimeServices.SetProperty(d, "mapa_liberado" + n, 1);
                    // Only n with n % 20 between 1 and 12 are reset: 1–12, 21–32, 41–52 and 61–72.
                    // These are the twelve score slots of each group at 20*(grupo-1)+n, the
                    // indices that the map screen reads.
                    for (n = 1; n <= 72; n = checked(n + 1))
                        if (n % 20 >= 1 && n % 20 <= 12) RuntimeServices.SetProperty(d, "pontos_map" + n, 0);
                    UnityRuntimeServices.Invoke(d, "Save_perfil", new object[]{0}, typeof (MonoBehaviour));
                    // The profiles are listed again after saving, so the profile screen shows the
                    // new slot as taken.
                    UnityRuntimeServices.Invoke(d, "Lista_perfis", new object[]{}, typeof (MonoBehaviour));
                    Atualiza_liberados();
                    // The map in play takes the new name, as a loaded profile's map reads it in its Start.
                    GameObject globais = GameObject.Find("BGlobais");
                    if ((bool) globais) RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "nome_jogador", nome_input);
                    // The local copies are updated as well, so the main menu offers the play
                    // entries without a reload.
                    perfil_numero = livre;
                    sem_perfil = 0;
                    nome_input = string.Empty;
                    modo_menu = 2;
                }
            }
            if (GUI.Button(new Rect(a + 80, b + 130, 60, 60), new GUIContent(img_voltar, Texto("hint_back")))) modo_menu = 1;
            return;
        }
        if (modo_menu == 4)
        {
            // Five names per page: title, then up to two pairs of columns (keys, actions).
            string[] ajuda = new string[]{"HelpWelcomeTitle", "WelcomeHelpText", "", "", "", "HelpControlsTitle", "HelpMouseControls", "HelpMouseControlsDetails", "", "", "HelpControlsIITitle", "HelpFunctionKeys", "KeyShortcutsActions", "HelpMaterialKeys", "HelpMaterialActions", "HelpControlsIIITitle", "HelpExpertKeys", "HelpExpertActions", "HelpExpertKeysExtra", "ViewKeysActions", "help_titulo_page5", "help_page5", "", "", ""};
            Texture2D[] paginas = new Texture2D[]{img_page1, img_page2, img_page3, img_page4, img_page5};
            // The background and text entries are picked by help_page, which must be between 1 and
            // 5.
            GUI.DrawTexture(new Rect(a, b, 500, 500), new Texture2D[]{img_help01, img_help02, img_help03, img_help04, img_help05}[checked(help_page - 1)]);
            // The page's title sits at index help_page*5-5, and its columns at the next four
            // indices. For example, page 3 uses index 10 for the title and 11–14 for the columns.
            GUI.Label(new Rect(a, b, 500, 30), Texto(ajuda[checked(help_page * 5 - 5)]));
            for (n = 1; n <= 4; n = checked(n + 1))
                if (ajuda[checked(help_page * 5 - 5 + n)] != string.Empty) GUI.Label(new Rect(a + 250 * ((n - 1) % 2), b + 40 + 220 * ((n - 1) / 2), 250, 220), Texto(ajuda[checked(help_page * 5 - 5 + n)]));
            for (n = 1; n <= 5; n = checked(n + 1))
                if (GUI.Button(new Rect(a + 60 * (n - 1), b + 500, 50, 50), new GUIContent(paginas[n - 1], Texto("hint_page" + n)))) help_page = n;
            if (GUI.Button(new Rect(a + 440, b + 500, 60, 60), new GUIContent(img_voltar, Texto("hint_back")))) modo_menu = 1;
            return;
        }
        if (modo_menu == 5)
        {
            // The credits scroll up from the bottom of the screen and start again once past the top.
            creditos_tempo = creditos_tempo + Time.deltaTime;
            // The text moves up 40 px per second. On a 720 px screen it drops below -1000 after
            // (720 + 1000) / 40 = 43 seconds, and then the loop restarts.
            creditos_pos = Screen.height - 40 * creditos_tempo;
            if (creditos_pos < -1000) creditos_tempo = 0;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fundo);
            Texture2D[] logos = new Texture2D[]{logo, logo_elvadex, logo_calnevio, logo_napalm, logo_caipirinha};
            for (n = 0; n < 5; n = checked(n + 1))
                GUI.DrawTexture(new Rect(a, creditos_pos + 200 * n, 256, 128), logos[n]);
            object creditos = UnityRuntimeServices.GetProperty(strings, "creditos_txt");
            // When strings has no creditos_txt, only the logos and version scroll.
            if (creditos != null) GUI.Label(new Rect(a + 280, creditos_pos, 400, 1000), (string) RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(creditos, "text"), typeof (string)));
            GUI.Label(new Rect(20, Screen.height - 30, 400, 30), Texto("versao"));
            if (GUI.Button(new Rect(Screen.width - 80, Screen.height - 80, 60, 60), new GUIContent(img_voltar, Texto("hint_back")))) modo_menu = 1;
            return;
        }
        if (modo_menu == 6)
        {
            // The intro lasts tempo_menu6 seconds (12 from Start or the editor's Joga_mapa), then
            // play begins.
            tempo_menu6 = tempo_menu6 - Time.deltaTime;
            // The continue button ends the intro by setting the timer to zero, which the check
            // below then handles.
            if (GUI.Button(new Rect(Screen.width - 80, Screen.height - 80, 60, 60), new GUIContent(img_continue, Texto("hint_continue")))) tempo_menu6 = 0;
            if (tempo_menu6 <= 0)
            {
                modo_menu = 0;
                desliga_path();
                return;
            }
            GUI.Label(new Rect(a, b, 400, 30), Texto("MapLabel") + mapa_atual);
            GUI.Label(new Rect(a, b + 40, 400, 60), texto_material);
            GUI.Label(new Rect(a, b + 100, 400, 30), texto_tamanho);
            GUI.Label(new Rect(a, b + 140, 400, 30), Texto("tests"));
            // Wave codes: tens give the kind (1 cars ... 7 earthquake), units the count or level.
            Texture2D[] testes = new Texture2D[]{img_car1, img_truck1, img_train1, img_ship1, img_tank1, img_vento1, img_quake1};
            for (n = 0; n < 10; n = checked(n + 1))
            {
                if (ondas[n] <= 0) continue;
                // ondas holds ten waves, and entries of 0 or below are skipped. For example, 23
                // picks testes[1], the truck image, with the label 3.
                GUI.DrawTexture(new Rect(a + 50 * n, b + 180, 45, 45), testes[ondas[n] / 10 - 1]);
                GUI.Label(new Rect(a + 50 * n, b + 230, 45, 30), "" + ondas[n] % 10);
            }
            return;
        }
        if (modo_menu == 7)
        {
            GUI.Label(new Rect(a, b, 400, 30), Texto("ChooseMapGroupTitle"));
            for (n = 1; n <= 4; n = checked(n + 1))
            {
                // Groups above grupo_liberado show a padlock and cannot be chosen.
                if (n > grupo_liberado) GUI.DrawTexture(new Rect(a + 125 * (n - 1), b + 35, 115, 60), img_cadeado);
                else if (GUI.Button(new Rect(a + 125 * (n - 1), b + 35, 115, 60), new GUIContent(new Texture2D[]{img_grupo1, img_grupo2, img_grupo3, img_grupo4}[n - 1], Texto("grupo" + n)))) grupo = n;
            }
            GUI.Label(new Rect(a, b + 110, 400, 30), Texto("ChooseLevelTitle") + ": " + Texto("grupo" + grupo));
            // mapa_liberado plus the group number, read from this component, gives how many levels
            // of the current group are open.
            int liberado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(this, "mapa_liberado" + grupo));
            // The demo holds levels 1-2, 3-4, 5 and 6 for the four groups (as in Start).
            if (demo == 1) liberado = Mathf.Min(liberado, new int[]{2, 2, 1, 1}[grupo - 1]);
            for (n = 1; n <= 12; n = checked(n + 1))
            {
                // The levels form a grid of four per row. Level 6 lands in column 1, row 1,
                // counting from 0.
                Rect r = new Rect(a + 125 * ((n - 1) % 4), b + 145 + 110 * ((n - 1) / 4), 115, 75);
                if (n > liberado)
                {
                    GUI.DrawTexture(r, img_cadeado);
                    continue;
                }
                // The image name is the group prefix plus a two-digit level number. Group 2, level
                // 7 gives img_city07.
                if (GUI.Button(r, new GUIContent((Texture2D) UnityRuntimeServices.GetProperty(this, new string[]{"img_map", "img_city", "img_canion", "img_gen"}[grupo - 1] + n.ToString("00")), Texto("MapLabel") + n)))
                {
                    // With iniciar_jogo set, Start on the new level runs the intro (modo_menu 6).
                    RuntimeServices.SetProperty(d, "iniciar_jogo", 1);
                    loading = 1;
                    // The scene index is the group's demo offset plus the level, so demo group 3,
                    // level 1 loads scene 5. The full game uses (grupo-1)*12+n, so group 3, level
                    // 1 loads scene 25.
                    if (demo == 1) Application.LoadLevel(new int[]{0, 2, 4, 5}[grupo - 1] + n);
                    else Application.LoadLevel(checked((grupo - 1) * 12 + n));
                }
                // Scores are read from BDados at 20*(grupo-1)+n. Group 2, level 3 shows
                // pontos_map23.
                GUI.Label(new Rect(r.x, r.y + 75, 115, 25), Texto("LevelScoreLabel") + " " + UnityRuntimeServices.GetProperty(d, "pontos_map" + checked(20 * (grupo - 1) + n)));
            }
            if (GUI.Button(new Rect(a + 440, b + 480, 60, 60), new GUIContent(img_voltar, Texto("hint_back")))) modo_menu = 1;
            return;
        }
        if (modo_menu == 8)
        {
            // Options are set on BDados, applied by Seta_options and saved in the profile on each
            // change. Seta_options only turns trees, camera effects and shadows off, so turning
            // them back on calls the Liga_ handlers here.
            string[] nomes = new string[]{"modo_grafico", "modo_vegetacao", "volume_musica", "volume_geral", "grid_alpha", "tremer_camera", "auto_camera_on", "mostrar_quebras", "usar_efeitos", "usar_sombra", "som_ligado"};
            string[] textos = new string[]{"GraphicsQualityLabel", "VegetationLabel", "MusicVolumeLabel", "MasterVolumeLabel", "GridTransparencyLabel", "CameraShakeLabel", "AutoCamerasLabel", "HighlightBrokenLabel", "efeitos", "sombra", "som"};
            // padrao holds the reset value of each option, in the same order as nomes and textos.
            float[] padrao = new float[]{3, 3, 0.3f, 1, 1, 1, 1, 1, 1, 1, 1};
            int reset = 0;
            int mudou = 0;
            GUI.Label(new Rect(a, b, 400, 30), Texto("OptionsTitle"));
            // Reset is checked before the loop so every option in this frame takes its default.
            if (GUI.Button(new Rect(a + 360, b + 500, 60, 60), new GUIContent(img_reset, Texto("hint_resetoptions")))) reset = 1;
            for (n = 0; n < 11; n = checked(n + 1))
            {
                // Every option is read as a float. Toggles treat 1 as on and anything else as off.
                float valor = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(d, nomes[n]));
                float novo = valor;
                b = checked(b + 40);
                if (n < 5)
                {
                    GUI.Label(new Rect(a, b, 250, 30), Texto(textos[n]));
                    // The first two options are quality levels from 1 to 3, rounded to whole
                    // steps. The other sliders run from 0 to 1.
                    novo = GUI.HorizontalSlider(new Rect(a + 250, b + 5, 220, 20), valor, n < 2 ? 1 : 0, n < 2 ? 3 : 1);
                    if (n < 2) novo = Mathf.Round(novo);
                    if (n < 2) GUI.Label(new Rect(a + 250, b + 20, 250, 20), Texto(n == 0 ? "GraphicsQualityLevels" : "VegetationRange"));
                }
                else if (GUI.Toggle(new Rect(a, b, 400, 30), valor == 1, Texto(textos[n])) != (valor == 1)) novo = 1 - valor;
                if (reset == 1) novo = padrao[n];
                // Unchanged options are skipped, so nothing is applied or saved in a frame without
                // a change.
                if (novo == valor) continue;
                RuntimeServices.SetProperty(d, nomes[n], novo);
                // Moving vegetation away from level 1 calls Liga_arvores.
                if (nomes[n] == "modo_vegetacao" && valor == 1) Liga_arvores();
                if (nomes[n] == "usar_efeitos" && novo == 1) Liga_efeitos_camera();
                if (nomes[n] == "usar_sombra" && novo == 1) Liga_sombra();
                // As in Load_perfil: sound off is a general volume of 0, sound on brings it back to 1.
                if (nomes[n] == "som_ligado") RuntimeServices.SetProperty(d, "volume_geral", novo);
                mudou = 1;
            }
            if (mudou == 1)
            {
                // Seta_options and Save_perfil run once per frame after all changes, not once per
                // option.
                UnityRuntimeServices.Invoke(d, "Seta_options", new object[]{}, typeof (MonoBehaviour));
                UnityRuntimeServices.Invoke(d, "Save_perfil", new object[]{0}, typeof (MonoBehaviour));
            }
            // Closing goes back to play when the options were opened there (F11), as Escape does.
            if (GUI.Button(new Rect(a + 440, b + 60, 60, 60), new GUIContent(img_voltar, Texto("hint_back"))))
            {
                modo_menu = voltar_jogo == 1 ? 0 : 1;
                voltar_jogo = 0;
            }
            return;
        }
        if (modo_menu == 9)
        {
            GUI.Label(new Rect(a, b, 400, 30), Texto("PlayCustomMapsOption"));
            // The content is 30 px per file. With 20 files it is 600 px tall, so the 400 px view
            // scrolls.
            scrollPosition = GUI.BeginScrollView(new Rect(a, b + 40, 400, 400), scrollPosition, new Rect(0, 0, 380, 30 * arquivos_total));
            for (n = 0; n < arquivos_total; n = checked(n + 1))
            {
                if (GUI.Button(new Rect(0, 30 * n, 380, 30), arquivos[n]))
                {
                    // file_sel is set before Load_custom, and loading shows the loading image
                    // while the map loads.
                    file_sel = arquivos[n];
                    loading = 1;
                    Load_custom();
                }
            }
            GUI.EndScrollView();
            if (GUI.Button(new Rect(a + 440, b + 480, 60, 60), new GUIContent(img_voltar, Texto("hint_back")))) modo_menu = 1;
        }
    }
}
