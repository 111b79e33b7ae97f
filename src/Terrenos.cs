/*
 * Keeps the state of an in-game terrain editor: heightmap and splat-map buffers, five numbered
 * undo slots, tree placement counters, GUI textures, prefabs that can be placed, and level
 * settings. Start sets the save directory for the platform and caches the terrain's sizes. It
 * reads settings from the BDados component on "1_Dados" by property name, copies material icons
 * from BGlobais, and starts the Define_textos coroutine. It then either starts Load_terreno to
 * auto-load a custom map or opens menu 7. Last, it snapshots the current alphamaps and heights.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public partial class Terrenos : MonoBehaviour
{
    /// <summary>
    /// Root folder for custom maps, set in Start: the current directory on most platforms, or a
    /// path under the user's Library folder in the macOS player.
    /// </summary>
    public string dir_base = string.Empty;

    /// <summary>
    /// Tree counters; each undo slot has its own matching counter (u1_arvores_colocadas and the
    /// rest) beside its 200-entry TreeInstance buffer.
    /// </summary>
    public int arvores_indice;
    public int arvores_colocadas;
    public Vector3 del_click1;

    public Vector3 del_click2;

    public int grupo_objetos = 1;

    public Texture2D img_mais;

    public Texture2D img_menos;

    public string nome_arquivo_corrigido = string.Empty;

    public string nome_salvou = string.Empty;

    public GameObject obj_click;

    public LayerMask mask_cursor;

    public int fake_colide;

    public int nao_obj;

    public Texture2D img_home;

    public Texture2D img_top;

    public float rio_inicio;

    public float rio_fim;

    public int custom_entra_menu;

    public int mapa_antes_editor;

    public int area_estrada;

    public GameObject area_estrada_obj;

    public int ativei_arvores_editor;

    public GameObject obj_area1;

    public GameObject obj_area1b;

    public GameObject obj_area2;

    public float obj_area1_y;

    public float obj_area1b_y;

    public float obj_area2_y;

    public float obj_areac_y;

    public int escolheu_arquivo;

    public int questao;

    public int questao_num;

    public int questao_resposta;

    public int load_custom;

    public string load_custom_name = string.Empty;

    public int jogando_custom;

    public int modo_menu;

    public string aux_str = string.Empty;

    public AudioClip som_clic;

    public AudioClip som_voltar;

    public int som;

    public string[] arquivos;

    public int arquivos_total;

    public Vector2 scrollPosition = Vector2.zero;

    public string file_sel = string.Empty;

    public string path_list = string.Empty;

    public string path_completo = string.Empty;

    public int iniciar = 1;

    public int mapa_editor = 1;

    public int iniciou_mapa;

    public int colocando_ancoras;

    public float valor_alpha_add;

    public float valor_alpha_final;

    public float quantas_arvores = 1f;

    public float max_random;

    public float arvore_random = 0.25f;

    public int arvore_tipo = 1;

    public float altura_fixa = 0.3f;

    public int grid_size = 8;

    public float tamanho_ponte;

    public int salvando;

    public int lendo;

    public int madeira_dar = 200;

    public int aco_dar;

    public int cabos_dar = 200;

    public int deck_dar = 55;

    public int pistao_dar;

    public int ferro_dar;

    public int concreto_dar;

    public int suspensao_dar;

    public int sobre_menu;

    public string nome_hit = string.Empty;

    public string tag_hit = string.Empty;

    public GameObject obj_sobre;

    public int girando_obj;

    public int idioma = 1;

    public GameObject textos;

    public Component strings;

    public string aux_hint = string.Empty;

    public float altura_pista = 128f;

    public float altura_agua;

    public string altura_pista_str = string.Empty;

    public string altura_agua_str = string.Empty;

    public float tamanho_rio;

    public string tamanho_rio_str = string.Empty;

    public float textura_sizex;

    public float textura_sizey;

    public int escolhe_material;

    public int mat_num = 1;

    public GameObject agua_obj;

    public GameObject agua_trigger;

    public Component agua_script;

    public Shader agua_shader_normal;

    public Shader agua_shader_editor;

    public Material agua_mat_normal;

    public Material agua_mat_editor;

    public GameObject grupo_esq;

    public GameObject grupo_dir;

    public GameObject areac;

    public GameObject foco1;

    public GameObject globais;

    public GameObject cursor_real;

    public GameObject camera_real;

    public GameObject info_obj;

    public GameObject dados_obj;

    public GameObject menu_obj;

    public GameObject camera_editor;

    public int inicializa = 1;

    public int inicializa_passo = 1;

    public GameObject terreno_obj;

    public int brush_modo = 1;

    public string x_str = string.Empty;

    public string y_str = string.Empty;

    public string altura_str = string.Empty;

    public float basex;

    public float basey;

    public float altura;

    /// <summary>
    /// Fixed 512 by 512 height buffer that Start does not resize, while aux_alturas takes the size
    /// of the real heightmap. A 513-sample heightmap would not fit here.
    /// </summary>
    public float[,] alturas = new float[512, 512];

    /// <summary>
    /// Preallocated 128 by 128 by 128 floats: 2,097,152 values, about 8 MB. Seven fields in this
    /// class start with a buffer this size, and Start replaces aux and u1 to u5 with arrays sized
    /// to the terrain.
    /// </summary>
    public float[,,] alpha_maps = new float[128, 128, 128];

    public GameObject cursor_obj;

    public int terreno_x;

    public int terreno_y;

    public Vector3 terreno_tamanho;

    public Vector3 terreno_pos;

    public Terrain terreno_main;

    /// <summary>
    /// Width of one heightmap sample in world units, set in Start as terrain width divided by
    /// heightmap width.
    /// </summary>
    public float modulo;

    public Vector3 pos_calculada;

    public float arv_x;

    public float arv_y;

    public TerrainData data;

    public int brush = 5;

    public int brush_calc_x = 5;

    public int brush_calc_y = 5;

    /// <summary>
    /// Text form of the brush size. The defaults agree: brush 5, calc sizes 5, text "05".
    /// </summary>
    public string brush_str = "05";

    public float step = 0.1f;

    public int ultimo_brush;

    public float brush_forca = 1f;

    public int textura;

    public int setar_terreno_altura;

    public float altura_setar = 0.3f;

    public int menu_atual;

    public string nome_arquivo = "newmap1";

    public string extensao = ".BLD";

    /// <summary>
    /// Default only; Start rebuilds this from dir_base, so the value set in the inspector is
    /// replaced.
    /// </summary>
    public string diretorio = ".//CUSTOM//";

    public Texture2D img_sim;

    public Texture2D img_nao;

    public Texture2D img_nao_pode;

    public Texture2D seta_mouse;

    public Texture2D img_selecao;

    public Texture2D img_reset;

    public Texture2D img_janela1;

    public Texture2D img_play01;

    public Texture2D img_fechar;

    public Texture2D img_materiais;

    public Texture2D img_testes;

    public Texture2D img_sky;

    public Texture2D img_ancora;

    public Texture2D img_save;

    public Texture2D img_load;

    public Texture2D img_undo;

    public Texture2D img_delete;

    public Texture2D img_sobe;

    public Texture2D img_fixa;

    public Texture2D img_pinta;

    public Texture2D img_arvore;

    public Texture2D img_objetos;

    public Texture2D img_objetos2;

    public Texture2D img_objetos3;

    public Texture2D img_check;

    public Texture2D img_check2;

    public Texture2D img_mat1;

    public Texture2D img_mat2;

    public Texture2D img_mat3;

    public Texture2D img_mat4;

    public Texture2D img_mat5;

    public Texture2D img_mat6;

    public Texture2D img_mat7;

    public Texture2D img_mat8;

    public Texture2D img_sel1;

    public Texture2D img_sel2;

    public Texture2D img_arv1;

    public Texture2D img_arv2;

    public Texture2D img_arv3;

    public Texture2D img_arv4;

    public Texture2D img_arv5;

    public Texture2D img_arv6;

    public Texture2D img_arv7;

    public Texture2D img_arv8;

    public Texture2D img_arv9;

    public Texture2D img_arv10;

    public Texture2D img_arv11;

    public Texture2D img_arv12;

    public Texture2D img_obj01;

    public Texture2D img_obj02;

    public Texture2D img_obj03;

    public Texture2D img_obj04;

    public Texture2D img_obj05;

    public Texture2D img_obj06;

    public Texture2D img_obj07;

    public Texture2D img_obj08;

    public Texture2D img_obj09;

    public Texture2D img_obj10;

    public Texture2D img_obj11;

    public Texture2D img_obj12;

    public Texture2D img_obj13;

    public Texture2D img_obj14;

    public Texture2D img_obj15;

    public Texture2D img_obj16;

    public Texture2D img_obj201;

    public Texture2D img_obj202;

    public Texture2D img_obj203;

    public Texture2D img_obj204;

    public Texture2D img_obj205;

    public Texture2D img_obj206;

    public Texture2D img_obj207;

    public Texture2D img_obj208;

    public Texture2D img_obj209;

    public Texture2D img_obj210;

    public Texture2D img_obj211;

    public Texture2D img_obj212;

    public Texture2D img_obj213;

    public Texture2D img_obj214;

    public Texture2D img_obj215;

    public Texture2D img_obj216;

    public Texture2D img_obj301;

    public Texture2D img_obj302;

    public Texture2D img_obj303;

    public Texture2D img_obj304;

    public Texture2D img_obj305;

    public Texture2D img_obj306;

    public Texture2D img_obj307;

    public Texture2D img_obj308;

    public Texture2D img_obj309;

    public Texture2D img_obj310;

    public Texture2D img_obj311;

    public Texture2D img_obj312;

    public Texture2D img_obj313;

    public Texture2D img_obj314;

    public Texture2D img_obj315;

    public Texture2D img_obj316;

    public Texture2D img_obj401;

    public Texture2D img_obj402;

    public Texture2D img_obj403;

    public Texture2D img_obj404;

    public Texture2D img_obj405;

    public Texture2D img_obj406;

    public Texture2D img_obj407;

    public Texture2D img_obj408;

    public Texture2D img_obj409;

    public Texture2D img_obj410;

    public Texture2D img_obj411;

    public Texture2D img_obj412;

    public Texture2D img_obj413;

    public Texture2D img_obj414;

    public Texture2D img_obj415;

    public Texture2D img_obj416;

    public Texture2D img_mate1;

    public Texture2D img_mate2;

    public Texture2D img_mate3;

    public Texture2D img_mate4;

    public Texture2D img_mate5;

    public Texture2D img_mate6;

    public Texture2D img_mate7;

    public Texture2D img_mate8;

    public Texture2D img_sky01;

    public Texture2D img_sky02;

    public Texture2D img_sky03;

    public Texture2D img_sky04;

    public Texture2D img_sky05;

    public Texture2D img_sky06;

    public Texture2D img_sky07;

    public Texture2D img_carro;

    public Texture2D img_caminhao;

    public Texture2D img_trem;

    public Texture2D img_navio;

    public Texture2D img_tanque;

    public Texture2D img_vento;

    public Texture2D img_terremoto;

    public Texture2D img_cor1;

    public Texture2D img_cor2;

    public GUISkin skin1;

    public GUISkin skin1b;

    public GUISkin skin2;

    public GUISkin skin2b;

    public GUISkin skin3;

    public GUISkin skin4;

    public GUISkin skin4b;

    public GameObject anc1;

    public GameObject anc2;

    public GameObject anc3;

    public GameObject anc4;

    public GameObject terreno;

    public GameObject obj01;

    public GameObject obj02;

    public GameObject obj03;

    public GameObject obj04;

    public GameObject obj05;

    public GameObject obj06;

    public GameObject obj07;

    public GameObject obj08;

    public GameObject obj09;

    public GameObject obj10;

    public GameObject obj11;

    public GameObject obj12;

    public GameObject obj13;

    public GameObject obj14;

    public GameObject obj15;

    public GameObject obj16;

    public GameObject obj201;

    public GameObject obj202;

    public GameObject obj203;

    public GameObject obj204;

    public GameObject obj205;

    public GameObject obj206;

    public GameObject obj207;

    public GameObject obj208;

    public GameObject obj209;

    public GameObject obj210;

    public GameObject obj211;

    public GameObject obj212;

    public GameObject obj213;

    public GameObject obj214;

    public GameObject obj215;

    public GameObject obj216;

    public GameObject obj301;

    public GameObject obj302;

    public GameObject obj303;

    public GameObject obj304;

    public GameObject obj305;

    public GameObject obj306;

    public GameObject obj307;

    public GameObject obj308;

    public GameObject obj309;

    public GameObject obj310;

    public GameObject obj311;

    public GameObject obj312;

    public GameObject obj313;

    public GameObject obj314;

    public GameObject obj315;

    public GameObject obj316;

    public GameObject obj401;

    public GameObject obj402;

    public GameObject obj403;

    public GameObject obj404;

    public GameObject obj405;

    public GameObject obj406;

    public GameObject obj407;

    public GameObject obj408;

    public GameObject obj409;

    public GameObject obj410;

    public GameObject obj411;

    public GameObject obj412;

    public GameObject obj413;

    public GameObject obj414;

    public GameObject obj415;

    public GameObject obj416;

    public Vector3 obj_pos;

    public float obj_altura;

    public int obj_num = 1;

    public int obj_num_atual;

    public int sobre_terreno;

    public int sobre_objeto;

    public int quantos_carros = 3;

    public int quantos_caminhoes;

    public int quantos_trens;

    public int quantos_navios;

    public int quantos_tanques;

    public int quanto_vento;

    public int quanto_terremoto;

    public int sky_num = 1;

    public Material sky01;

    public Material sky02;

    public Material sky03;

    public Material sky04;

    public Material sky05;

    public Material sky06;

    public Material sky07;

    public GameObject sol;

    public GameObject fake;

    public GameObject fake2;

    public GameObject fake_ancora;

    public GameObject fake_obj;

    public GameObject cor_sample1;

    public GameObject cor_sample2;

    public GameObject observer;

    public string marcador1_str = "********************* MARK ";

    /// <summary>
    /// UnityScript dynamic array, not a typed list, so its items come back as object and must be
    /// cast by the caller.
    /// </summary>
    public global::UnityScript.Lang.Array filesList = new global::UnityScript.Lang.Array();

    public int t_acao_atual;

    public int t_indice_undo;

    /// <summary>
    /// Not allocated here, so it stays null until some other code assigns it.
    /// </summary>
    public int[] t_undo_acoes;

    public GameObject t_undo1_obj;

    public GameObject t_undo2_obj;

    public GameObject t_undo3_obj;

    public GameObject t_undo4_obj;

    public GameObject t_undo5_obj;

    /// <summary>
    /// Five undo slots for splat maps, with one extra aux buffer. Start sets aux and u1 from
    /// separate GetAlphamaps calls, so those two are distinct arrays.
    /// </summary>
    public float[,,] u1_alpha_maps = new float[128, 128, 128];

    public float[,,] u2_alpha_maps = new float[128, 128, 128];

    public float[,,] u3_alpha_maps = new float[128, 128, 128];

    public float[,,] u4_alpha_maps = new float[128, 128, 128];

    public float[,,] u5_alpha_maps = new float[128, 128, 128];

    public float[,,] aux_alpha_maps = new float[128, 128, 128];

    /// <summary>
    /// Height undo slots, 512 by 512 each. Start refills only aux_alturas from the terrain.
    /// </summary>
    public float[,] u1_alturas = new float[512, 512];

    public float[,] u2_alturas = new float[512, 512];

    public float[,] u3_alturas = new float[512, 512];

    public float[,] u4_alturas = new float[512, 512];

    public float[,] u5_alturas = new float[512, 512];

    public float[,] aux_alturas = new float[512, 512];

    /// <summary>
    /// Tree undo buffers hold at most 200 instances each, the same size as re_indices below.
    /// </summary>
    public TreeInstance[] u1_arvores = new TreeInstance[200];

    public TreeInstance[] u2_arvores = new TreeInstance[200];

    public TreeInstance[] u3_arvores = new TreeInstance[200];

    public TreeInstance[] u4_arvores = new TreeInstance[200];

    public TreeInstance[] u5_arvores = new TreeInstance[200];

    public TreeInstance[] aux_arvores = new TreeInstance[200];

    public int u1_arvores_colocadas;

    public int u2_arvores_colocadas;

    public int u3_arvores_colocadas;

    public int u4_arvores_colocadas;

    public int u5_arvores_colocadas;

    public int pegou_alphas;

    public int pegou_alturas;

    public int[] re_indices = new int[200];

    public int r_i;

    public int usando;

    /// <summary>
    /// Runs once before the first frame. Later steps depend on earlier ones: dados_obj must be read
    /// before idioma goes to Define_textos, and data must be cached before the snapshots at the
    /// end.
    /// </summary>
    public virtual void Start()
    {
        // Only the macOS standalone player gets a per-user folder; every other platform, including
        // the editor, uses ".".
        if (Application.platform == RuntimePlatform.OSXPlayer)
        {
            String documentos = "/Documents";
            dir_base = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Swaps the "/Documents" part of the personal folder path for the support path. For
            // "/Users/name/Documents" the result is "/Users/name/Library/Application
            // Support/BridgeProject". If the path has no "/Documents", Replace returns it
            // unchanged.
            dir_base = dir_base.Replace(documentos, "/Library/Application Support/BridgeProject");
        }
        else
            dir_base = ".";

        // Plain string concatenation, so on non-macOS players the result is ".//CUSTOM//", with
        // doubled separators.
        diretorio = Boo.Lang.Runtime.RuntimeServices.op_Addition(dir_base, "//CUSTOM//");

        // Sizes below come from the active terrain's data, while terreno_main is whichever Terrain
        // FindObjectOfType returns first.
        data = Terrain.activeTerrain.terrainData;
        terreno_main = ((Terrain) UnityEngine.Object.FindObjectOfType(typeof(Terrain)));
        // Heightmap sample counts. These bound the GetHeights call at the end of Start and divide
        // the width in modulo.
        terreno_x = data.heightmapWidth;
        terreno_y = data.heightmapHeight;
        terreno_tamanho = data.size;
        textura_sizex = data.alphamapWidth;
        textura_sizey = data.alphamapHeight;
        // terreno_obj must be assigned in the inspector; Start reads its position without a null
        // check.
        terreno_pos = terreno_obj.transform.position;
        // Example: a terrain 1000 units wide with a 513-sample heightmap gives 1000 / 513, about
        // 1.95 units per sample.
        modulo = terreno_tamanho.x / terreno_x;
        menu_obj = GameObject.Find("Menu");
        dados_obj = GameObject.Find("1_Dados");
        // Unity's object-to-bool conversion is false when Find returned null, so in that case all
        // BDados reads are skipped and load_custom, idioma and the rest keep their serialized
        // values.
        if (dados_obj)
        {
            // Properties are looked up by name at run time on the component named "BDados"; ints
            // come back boxed and are unboxed here.
            load_custom = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "load_custom"));
            this.load_custom_name = (string)global::UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "load_custom_name");
            this.idioma = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "idioma"));

            // Clears the shared flag after the local copy was taken at 882, so the request to
            // auto-load is used once. Swapping these two steps would always read 0.
            Boo.Lang.Runtime.RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "load_custom", 0);
            // Stores the name as the last custom map only when it is non-empty, so an empty
            // request keeps the earlier name, which the fallback at 923 then uses.
            if (!string.IsNullOrEmpty(this.load_custom_name))
                Boo.Lang.Runtime.RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "ultimo_custom", this.load_custom_name);
            mapa_antes_editor = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_antes_editor"));
            custom_entra_menu = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(global::UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "custom_entra_menu"));
        }

        globais = GameObject.Find("BGlobais");
        observer = GameObject.Find("Observer");
        if (globais)
        {
            // Copies eight material icons from BGlobais, img_mat1 to img_mat8, into img_mate1 to
            // img_mate8. These are separate from this class's own img_mat1 to img_mat8 fields,
            // which are not touched here.
            this.img_mate1 = (Texture2D) global::UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat1");
            this.img_mate2 = (Texture2D) global::UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat2");
            this.img_mate3 = (Texture2D) global::UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat3");
            this.img_mate4 = (Texture2D) global::UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat4");
            this.img_mate5 = (Texture2D) global::UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat5");
            this.img_mate6 = (Texture2D) global::UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat6");
            this.img_mate7 = (Texture2D) global::UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat7");
            this.img_mate8 = (Texture2D) global::UnityScript.Lang.UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_mat8");
        }

        sol = GameObject.Find("Sol");
        if (sol)
        {
            // Tints the light on "Sol" with the scene's ambient light colour, via the legacy light
            // shortcut property.
            sol.light.color = RenderSettings.ambientLight;
        }

        cursor_real = GameObject.Find("Cursor");
        camera_real = GameObject.Find("Camera");
        info_obj = GameObject.Find("1_Info");
        camera_editor = GameObject.Find("TCamera");
        // Gets the language value read from BDados, or the serialized default of 1 when there is
        // no "1_Dados" object.
        StartCoroutine_Auto(Define_textos(idioma));
        // There are three outcomes: auto-load a custom map, open menu 7 when no map has been
        // started, or leave menu_atual unchanged.
        if ((load_custom == 1))
        {
            file_sel = load_custom_name;
            // An empty requested name falls back to the last custom name saved in BDados.
            if (file_sel == string.Empty)
            {
                file_sel = (string)global::UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "ultimo_custom");
            }

            Debug.Log("LOAD CUSTOM - AUTO: " + file_sel);
            // Sets menu 0, marks play on a custom map, and clears the local load flag before the
            // loader starts, so nothing below sees a request still pending.
            menu_atual = (int)(0);
            jogando_custom = (int)(1);
            load_custom = (int)(0);
            // StartCoroutine runs the coroutine at once up to its first yield. Whatever
            // Load_terreno does before that yield happens before the snapshots below are taken.
            StartCoroutine_Auto(Load_terreno());
        }
        else if ((iniciou_mapa == 0))
        {
            // Only reached when no auto-load was asked for. If iniciou_mapa is already nonzero,
            // menu_atual keeps its value.
            menu_atual = (int)(7);
        }

        // GetAlphamaps returns a new array indexed [y, x, layer], sized alphamap height by width
        // by the number of splat layers. This replaces the 128-cubed buffer allocated by the
        // initializer.
        aux_alpha_maps = checked((float[,,]) data.GetAlphamaps((int)(0), (int)(0), (int)(textura_sizex), (int)(textura_sizey)));
        // A second call, so u1 gets its own array with the same contents as aux.
        u1_alpha_maps = checked((float[,,]) data.GetAlphamaps((int)(0), (int)(0), (int)(textura_sizex), (int)(textura_sizey)));
        // These are reference assignments: after them u1 to u5 all name one array, so a write
        // through any of them shows through all five.
        u2_alpha_maps = this.u1_alpha_maps;
        u3_alpha_maps = this.u2_alpha_maps;
        u4_alpha_maps = this.u3_alpha_maps;
        u5_alpha_maps = this.u4_alpha_maps;
        // Heights come back as normalized 0 to 1 values indexed [y, x], sized terreno_y by
        // terreno_x, replacing the 512 by 512 initial buffer.
        aux_alturas = data.GetHeights((int)(0), (int)(0), (int)(terreno_x), (int)(terreno_y));
        // Water setup runs only when agua_obj was assigned in the inspector.
        if (agua_obj)
        {
            agua_script = agua_obj.GetComponent("Water");
            // Reading renderer.material gives this renderer its own material instance; its shader
            // and that instance are kept as the normal pair, alongside the editor shader and
            // material fields.
            agua_shader_normal = agua_obj.renderer.material.shader;
            agua_mat_normal = agua_obj.renderer.material;
        }
    }
}
