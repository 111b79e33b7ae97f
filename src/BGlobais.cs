/*
 * Holds one Unity component's worth of shared game state and settings, and declares no methods. It
 * covers mode flags and counters, grid and camera values, per-material weights, prices and
 * lengths, wave, wind and earthquake timing, score and ranking values, and references to prefabs,
 * audio clips, textures, GUI skins and physics materials. Every value comes from one of three
 * places: a field initializer, the scene or prefab data Unity deserializes into the public fields,
 * or whatever writes to the instance at runtime.
 */
using UnityEngine;
using System;

[System.Serializable]
public partial class BGlobais : MonoBehaviour {
    
	/// <summary>
	/// Unity applies these initializers only when the component is first created or reset. After
	/// that, the value saved in the scene or prefab wins, so editing a default here does not change
	/// instances that already exist. Renaming a public field likewise drops its saved value.
	/// </summary>
	public string dir_base = "";
	
	/// <summary>
	/// Int fields with no initializer start at 0, the C# default. The Inspector can give them any
	/// other integer, since nothing here limits them to 0 or 1.
	/// </summary>
	public int modo_jogo;
	public int demo;
	public int modo_menu;
	public int ligado;
	public int liga_botao;
	public int pontos;
	public int menu_atual;
	public int area_menu;
	public int tipo_material = 1;
	public int sem_cursor;
	public int nao_pode;
	/// <summary>
	/// The defaults put the current level at 1, between the min of 0 and the max of 3. No code here
	/// clamps the level into that range, so anything that changes it must keep the bound itself.
	/// </summary>
	public int grid_nivel = 1;
	public int grid_nivel_max = 3;
	public int grid_nivel_min;
	/// <summary>
	/// With these defaults the large step is exactly three small steps: 48 = 3 × 16. If one is
	/// changed alone, that whole-number ratio is lost.
	/// </summary>
	public int grid_step = 48;
	public int grid_step_mini = 16;
    /// <summary>
    /// Has no initializer, so it starts at 0f, unlike its int neighbours which mostly have explicit
    /// defaults.
    /// </summary>
    public float grid_altura;
	/// <summary>
	/// These three defaults differ from each other: -312, -360 and -320. All are multiples of 8,
	/// and only -312 is not also a multiple of 40.
	/// </summary>
	public int grid_pos0 = -312;
	public int grid_pos1 = -360;
	public int grid_pos2 = -320;
	
	/// <summary>
	/// Nine fields numbered 2 through 10 with no 0 or 1. Each default is one of -360, -320 or -280,
	/// which are 40 apart. Being separate fields rather than an array, they cannot be looped over
	/// by index.
	/// </summary>
	public int grid_p2 = -320;
	public int grid_p3 = -280;
	public int grid_p4 = -360;
	public int grid_p5 = -320;
	public int grid_p6 = -280;
	public int grid_p7 = -320;
	public int grid_p8 = -280;
	public int grid_p9 = -320;
	public int grid_p10 = -280;
	
	public float grid_atual_z;
	public int mapa_editor;
	public int colocando_ancoras;
	
	public int mapa_atual;
	public int altura_deck = 32;
    public int usa_menu;
	public float altura_agua = 15.5f;
	
	public int pode_navio;
	
	public int ponte_aberta;
	public int mirror = 1;
    
    public bool cria_x = true;
    public int grid_p_max = 200;
    public bool auto_deck = true;
	
	/// <summary>
	/// All three floats start at 0f and are serialized, so a value saved in the scene is restored
	/// on load.
	/// </summary>
	public float safe_custo_ponte;
	public float safe_peso_total;
	public float safe_pecas_total;
	
	public bool mostra_stress;
	public int stress_modo = 1;
	public int mostrar_quebras = 1;
	
	public int mostra_materiais;
	
	public GameObject aux;
	/// <summary>
	/// A Vector3 field with no initializer starts as (0, 0, 0).
	/// </summary>
	public Vector3 grid;
	public GameObject camerax;
	public GameObject camerac;
	public GameObject camerav;
	
	/// <summary>
	/// Rect fields start with x, y, width and height all 0, so an unset Rect has zero area until
	/// the Inspector or runtime code fills it in.
	/// </summary>
	public Rect camera_rect;
	public Rect camerax_rect;
	public Rect camerac_rect;
	public Rect camerav_rect;
	public int view_ativa;
	
	public int auto_camera_on = 1;
	
	public int linha = 10;
	public int coluna = 10;
	public Vector3 terra_size;
	/// <summary>
	/// No initializer here. In plain C# the array is null; any length it has comes from Unity's
	/// serialized data. Code indexing it must check its Length.
	/// </summary>
	public float[] nova_altura;
	
	public GameObject conector_dentro;
	public GameObject conector;
	public GameObject conector2;
	
	public GameObject salvador;
	public GameObject cam;
	public GameObject grid_obj;
	public GameObject menu_obj;
	public GameObject fade1_obj;
	public GameObject cursor_obj;
	public GameObject info_obj;
	public GameObject dados_obj;
	public GameObject carro_criado;
	
	public GameObject pedra1;
	public GameObject pedra2;
	public GameObject quebra1;
	public GameObject efeito_agua;
	public GameObject efeito_explode;
	public GameObject efeito_onda;	
	public GameObject efeito_quebra;
	public GameObject efeito_cacos01;
	public GameObject efeito_cacos02;
	
	public Material mat_madeira;
	public Material mat_ferro;
	public Material mat_corda;
    public Material mat_rua;
    public Material mat_pistao1;
	public Material mat_pistao2;
	
	/// <summary>
	/// These three counts start at 0 and are independent of the clip fields below. Nothing here
	/// ties a count to how many clips are assigned.
	/// </summary>
	public int som_range_total;
	public int som_quebra_total;
	public int som_bate_total;
	
	public AudioClip som_sirene;
	public AudioClip som_finaliza;
	
	public AudioClip som_final;
	public AudioClip som_liga;
	public AudioClip som_desliga;
	public AudioClip som_aplauso01;
	public AudioClip som_falhou01;
	public AudioClip som_falhou02;
	public AudioClip som_autocamera;
	public AudioClip som_oficial;
    public AudioClip som_questao;
	public AudioClip som_janela;
    public AudioClip som_janela2;
    public AudioClip som_home;
    public AudioClip som_shot;
    public AudioClip som_clic2;
    public AudioClip som_clic3;
    public AudioClip som_rx;
		
	public AudioClip som_grid;
	public AudioClip som_grid2;
	
	public AudioClip som_junta_abre;
	public AudioClip som_junta_fecha;
	
	public AudioClip som_junta1;
	public AudioClip som_junta2;
	public AudioClip som_junta3;
	public AudioClip som_junta4;
	
	public AudioClip som_quebra1;
	public AudioClip som_quebra2;
	public AudioClip som_quebra3;
	public AudioClip som_quebra4;
	
	public AudioClip som_bate1;
	public AudioClip som_bate2;
	public AudioClip som_bate3;
	public AudioClip som_bate4;
	
	public AudioClip som_car_bate1;
	public AudioClip som_car_bate2;
	public AudioClip som_car_bate3;
	public AudioClip som_car_bate4;
	public AudioClip som_car_bate5;
	
	public AudioClip som_pistao1;
	public AudioClip som_delete;
	public AudioClip som_undo;
	
	public AudioClip som_cabo_rompe01;
	public AudioClip som_unifica_ancora;
	public AudioClip som_sel_madeira;
	public AudioClip som_sel_aco;
    public AudioClip som_sel_cabo;
    public AudioClip som_sel_deck;
    public AudioClip som_sel_pistao;
    public AudioClip som_sel_ferro;
    public AudioClip som_sel_concreto;
    public AudioClip som_sel_suspension;
    public AudioClip som_aco_cria1;
	public AudioClip som_aco_cria2;
	public AudioClip som_selecionar;
	public AudioClip som_selecionado;
	public AudioClip som_unselect;
	public AudioClip som_apaga;
	public AudioClip som_move;
	public AudioClip som_duplica;
	
	/// <summary>
	/// Private with no SerializeField, so Unity neither saves nor shows them. They are 0 on every
	/// new instance, whatever the scene holds.
	/// </summary>
	private int tocou_som_questao;
	private int tocou_som_falhou;
	
	public int menu_deck;
	
	public int modo_velocidade = 1;
	
	public int modo_expert;
	public int tem_undo;
	public int tem_redo;
	
	public int auto_test;
	public int shot_num;
    public int super_shot_num;
    public int entra_nome;
	
	// MUSICAS
	
	public float volume_musica = 0.3f;
	/// <summary>
	/// These are plain floats with no range attribute, so the Inspector accepts values outside 0 to
	/// 1.
	/// </summary>
	public float volume_geral = 1;
	
	public int opcao_grafico;
	public int modo_vegetacao;
	public int modo_grafico;
	public int modo_agua;
	public int modo_musica = 1;
	
    
    ////// MATERIAS
	
	public int materiais;
	/// <summary>
	/// Starts at 0. The tem_ switches below all start at 1, so eight switches are on by default
	/// while this count stays 0 until something sets it.
	/// </summary>
	public int quantos_materiais;
	public int tem_madeira = 1;
	public int tem_ferro = 1;
	public int tem_aco = 1;
	public int tem_cabos = 1;
	public int tem_deck = 1;
	public int tem_pistao = 1;
    public int tem_concreto = 1;
    public int tem_suspension = 1;	
	
	/// <summary>
	/// These build totals have no initializers and start at 0f, so a total read before anything
	/// accumulates into it reads as zero.
	/// </summary>
	public float tamanho_constroi;
	public float peso_constroi;
	public float peso_constroi_total;
	public float peso_constroi_deck;
	public float tamanho_constroi_total;
	
	public float tamanho_deck;
	
	public float conversao_peso = 2000f;
	public float conversao_metro = 0.156f;
	
	
	public string nome_jogador = "";
	public int juntas_total;
	public int juntas_fixas_total;
	public float juntas;
	public float quebras;
	public float peso_total;
	public float pecas_total;
	public float peso_wood;
	public float peso_steel;
	public float peso_iron;
	public float peso_cables;
	public float peso_deck;
    public float peso_concreto;
    public float peso_pistoes;
    public float peso_suspension;

    public float metros_madeira;
    public float metros_aco;
    public float metros_cabo;
    public float metros_deck;
    public float metros_pistao;
    public float metros_ferro;
    public float metros_concreto;
    public float metros_suspension;
    public float preco_constroi;
    public float preco_calc;

    /// <summary>
    /// Per-material defaults range from 0.005 for madeira up to 0.06, shared by aco and concreto.
    /// That is a twelvefold spread between the lightest and heaviest.
    /// </summary>
    public float peso_material_madeira = 0.005f;
    public float peso_material_aco = 0.06f;
    public float peso_material_ferro = 0.015f;
    public float peso_material_deck = 0.03f;
    public float peso_material_corda = 0.01f;
    public float peso_material_concreto = 0.06f;
    public float peso_material_pistao = 0.016f;
    public float peso_material_suspension = 0.016f;
	
	/// <summary>
	/// Prices are ints while the weights above are floats, so a price times a float weight or
	/// length yields a float. Defaults run from 800 for corda to 20000 for concreto.
	/// </summary>
	public int preco_madeira = 1500;
	public int preco_ferro= 3000;
	public int preco_aco = 5500;
	public int preco_deck = 4000;
	public int preco_corda = 800;
	public int preco_pistao = 9800;
    public int preco_concreto = 20000;
    public int preco_suspension = 3000;
	
	/// <summary>
	/// Both bounds start at (0, 0, 0). Until they are set, any range between them is empty.
	/// </summary>
	public Vector3 carros_min;
	public Vector3 carros_max;
	
	public float preco_material;
	public float preco_material_base;
	public float peso_material;
	
	public Vector3 pos_abre_menu;
	public Vector3 pos_caixa;
	public Vector3 pos_expert;
    ////// MATERIAS - FIM
	
	public int teste;
	public GameObject camerabw_obj;
	public GameObject camerabw;
	
	/// <summary>
	/// Both are relative paths, so the file system resolves them against the process's current
	/// working directory, not against dir_base. Each has doubled slashes as written.
	/// </summary>
	public string diretorio_screenshots = "..//SCREENSHOTS//";
	public string diretorio_records = ".//RECORDS//";

    /// <summary>
    /// Prefab slots come in sizes 8, 16, 24 and 32 for several part families. Each is null until
    /// assigned in the Inspector, so instantiating an unassigned one throws.
    /// </summary>
    public GameObject pistao8;
	public GameObject pistao16;
	public GameObject pistao24;
	public GameObject pistao32;

    public GameObject arm8;
	public GameObject arm16;
	public GameObject arm24;
	public GameObject arm32;
	
	public GameObject piston8;
	public GameObject piston16;
	public GameObject piston24;
	public GameObject piston32;
	
	public GameObject cabo1;
	
	public GameObject concreto8;
	public GameObject road8;
	public GameObject road16;
	public GameObject road24;
	public GameObject road32;
	
	public GameObject roads8;
	public GameObject roads16;
	public GameObject roads24;
	public GameObject roads32;
	
	public GameObject roadw8;
	public GameObject roadw16;
	public GameObject roadw24;
	public GameObject roadw32;
	
	public GameObject trilho1;
	public GameObject trilho2;
	/// <summary>
	/// Named with 32 like the sized families, but the trilho group has only this one sized slot
	/// next to two numbered ones.
	/// </summary>
	public GameObject trilho32;
	
	public GameObject steel8;
	public GameObject steel16;
	public GameObject steel24;
	public GameObject steel32;
	public GameObject iron8;
	public GameObject iron16;
	public GameObject iron24;
	public GameObject iron32;
	public GameObject wood8;
	public GameObject wood16;
	public GameObject wood24;
	public GameObject wood32;
	
	public GameObject steel8x;
	public GameObject steel16x;
	public GameObject steel24x;
	public GameObject steel32x;


    public GameObject junta_steel1;
    public GameObject junta_dupla;

	public float onda_distancia = 10;
	/// <summary>
	/// The array has no initializer while the total defaults to 1. A loop bounded by the total
	/// rather than by the array's Length can index past an empty array.
	/// </summary>
	public int[] ondas;
    public int onda_atual;
	public int ondas_total = 1;
	public int ondas_ok;
	public int ondas_ok_atual;
	public int onda_testando;
    /// <summary>
    /// These two floats start at 0f, so the current and following heights are equal until one is
    /// written.
    /// </summary>
    public float onda_y; // altura da onda atual
    public float prox_onda_y; // altura depois da onda atiual
    public float onda_tempo_teste;
	public float onda_tempo_max = 30; // total de tempo para testar as ondas	
	public int onda_rodando;
	

	public int mensagem;
    public float mensagem_tempo;
	/// <summary>
	/// The default is a single space, not an empty string, so a Length check sees 1 even before any
	/// message is set.
	/// </summary>
	public string mensagem_texto = " ";

	public float y_liga;
	public float meu_y;	
	public int ativar_onda;
    public int indice_barras;
    public int indice_ancoras;

	
	public float tempo_final;
	public int auto_car_camera;
	

    public int lado_cria_carro;
	
    public int objetos_selecionados;
    public int selecao_sinal;
    public Vector3 selecao_move;
    public int sinal_geral;
	
    public int menu_info;
	
    /// <summary>
    /// Private and unserialized, so it starts as an empty string on every instance rather than
    /// null.
    /// </summary>
    private string aux_str = "";
	
	public float tem_metros_madeira;
	public float tem_metros_aco;
	public float tem_metros_ferro;
	public float tem_metros_deck;
	public float tem_metros_pistao;
	public float tem_metros_cabo;
    public float tem_metros_concreto;
    public float tem_metros_suspension;
	
	public float metros_madeira_livre;
	public float metros_aco_livre;
	public float metros_ferro_livre;
	public float metros_deck_livre;
	public float metros_cabo_livre;
	public float metros_pistao_livre;
    public float metros_concreto_livre;
    public float metros_suspension_livre;
	/// <summary>
	/// These free and available amounts all start at 0f alongside the tem_metros_ fields. They hold
	/// nothing until runtime values are written into them.
	/// </summary>
	public float metros_disponiveis;
	
	/// <summary>
	/// The three money values start at 0f; none is computed from budget or the prices within this
	/// class.
	/// </summary>
	public float grana_total;
	public float grana_disponivel;
	public float grana_sobra;
	
	public float susp_grupo_sel;
	public float susp_grupo;
	
	public float tensao_maior;
    public int muda_suspension;
    /// <summary>
    /// Both timers default to 1 rather than 0, so they are equal at start. A difference between
    /// them is 0 and a ratio between them is 1.
    /// </summary>
    public float time_atual = 1;
	public float time_ultimo = 1;
	
	// Auto Deck, Auto X, Auto Mirror
	public Texture2D img_autodeck;
	public Texture2D img_autox;
	public Texture2D img_automirror;
	
	public Texture2D img_autodeck_off;
	public Texture2D img_autox_off;
	public Texture2D img_automirror_off;
	
	public Texture2D img_barra;
	public Texture2D img_caixa;
	public Texture2D img_janela1;
	public Texture2D img_sim;
	public Texture2D img_nao;
	
	public Texture2D img_mais;
	public Texture2D img_menos;
	public Texture2D img_mais2;
	public Texture2D img_menos2;
	public Texture2D img_vento;
	public Texture2D img_terremoto;
	public Texture2D img_rank;
	public Texture2D img_mundo;
	public Texture2D img_pagemais;
	public Texture2D img_pagemenos;
	
	public Texture2D img_cancel;
	public Texture2D img_play01;
	public Texture2D img_edit;
	public Texture2D img_oficial;
	public Texture2D img_oficial2;
	public Texture2D img_oficial3;
	public Texture2D img_oficial4;
	
	public Texture2D img_help;
	public Texture2D img_build01;
	public Texture2D img_home01;
	public Texture2D img_restart01;
	public Texture2D img_restart02;
	public Texture2D img_info01;
	public Texture2D img_options01;
	public Texture2D img_menus01;
	
	public Texture2D img_car01;
	public Texture2D img_truck01;
	public Texture2D img_trem01;
	public Texture2D img_navio01;
	public Texture2D img_tank01;
	public Texture2D img_voltar01;
	public Texture2D img_som01;
	public Texture2D img_som02;
	public Texture2D img_pause01;
	public Texture2D img_pause02;
	public Texture2D img_view01;
	public Texture2D img_fechar01;
	public Texture2D img_delete01;
	public Texture2D img_delete02;
	public Texture2D img_venceu01;
	public Texture2D img_baixo01;
	public Texture2D img_cima01;
	public Texture2D img_select01;
	public Texture2D img_maps01;
	
	public Texture2D img_save01;
	public Texture2D img_load01;
	
	public Texture2D img_camera01;
	public Texture2D img_camerarx;
	public Texture2D img_cameraauto;
	public Texture2D img_cameraauto2;
	public Texture2D img_camerapath;
	
	public Texture2D img_simples;
	public Texture2D img_expert;
	public Texture2D img_expert_base;
	public Texture2D img_autotest;
	public Texture2D img_autotest2;
	public Texture2D img_autotest3;
	public Texture2D img_autotest4;
	public Texture2D img_screenshot;
	public Texture2D img_undo01;
	public Texture2D img_undo02;
	public Texture2D img_stress01;
	public Texture2D img_stress02;
	public Texture2D img_carcamera;
	public Texture2D img_acel;
	public Texture2D img_freia;
	public Texture2D img_sobe;
	public Texture2D img_desce;
	public Texture2D img_junta;
	
	public Texture2D img_mat1;
    public Texture2D img_mat2;
    public Texture2D img_mat3;
    public Texture2D img_mat4;
    public Texture2D img_mat5;
    public Texture2D img_mat6;
    public Texture2D img_mat7;
    public Texture2D img_mat8;
    
    public Texture2D img_deck1;
    public Texture2D img_deck2;
    public Texture2D img_deck3;
    
    public Texture2D img_car1;
    public Texture2D img_truck1;
    public Texture2D img_train1;
    public Texture2D img_ship1;
    public Texture2D img_tank1;

    public Texture2D img_vento1;
    public Texture2D img_quake1;

    public Texture2D img_check00;
    public Texture2D img_check01;
    public Texture2D img_level;
    public Texture2D img_sel_off;
    public Texture2D img_sel_del;
    public Texture2D img_sel_dup;
    public Texture2D img_sel_mov;
    public Texture2D img_grid_up;
    public Texture2D img_grid_down;
    public Texture2D img_autocam;
    public Texture2D img_autocam2;

    public Texture2D img_stress_m1;
    public Texture2D img_stress_m2; 
    public Texture2D img_stress_m3;
    public Texture2D img_stress_m4; 
    public Texture2D img_stress_m5;

    public Texture2D img_camcar1; 
    public Texture2D img_camcar2; 
    public Texture2D img_camcar3;

    public Texture2D img_mudacar; 

	
	/// <summary>
	/// GUISkin references are null until assigned. Unity's IMGUI uses whichever skin is active when
	/// GUI calls are made.
	/// </summary>
	public GUISkin Skin1;
	public GUISkin Skin2;
	public GUISkin Skin2b;
	public GUISkin Skin3;
	public GUISkin Skin4;
	public GUISkin Skin4b;
	public GUISkin Skin10;
	public GUISkin Skin11;
	
	public int menu_material;
	public int mostra_info;
	public int som_ligado = 1;
	public int som;
	public int sinal_sobe;
	public int barra_lado;
	public GameObject selecionado;
	
	public int sem_barra;
	public int selecionando;
	
    /// <summary>
    /// Wind defaults to level 1 with a blow value of 0.2f, and earthquake also defaults to level 1.
    /// </summary>
    public int vento_nivel = 1;
    public float vento_sopra = 0.2f;
    public Vector3 vento_ultimo;
    public Vector3 vento_calc;


    public int terremoto_nivel = 1;
    public int terremoto;
    public int terremoto_estado;
    public int terremoto_som;
    public Vector3 terremoto_forca;
    public Vector3 terremoto_forca_real;
    public Vector3 terremoto_forca_max;
    public float terremoto_tempo_total;
    public float terremoto_tempo_atual;
    /// <summary>
    /// Earthquake timing defaults rise in order: 0.5 for attack, 4 for sobe, 8 for max. Any value
    /// read against them moves through attack before sobe and sobe before max.
    /// </summary>
    public float terremoto_tempo_attack = 0.5f;
    public float terremoto_tempo_sobe = 4;
    public float terremoto_tempo_max = 8;
    /// <summary>
    /// Wind's attack and sobe defaults are 5 and 10, ten times the earthquake's 0.5 and twice its
    /// 4.
    /// </summary>
    public float vento_tempo_attack = 5;
    public float vento_tempo_sobe = 10;
    public int terremoto_lado;
    /// <summary>
    /// No access modifier makes this private in C#, so it is neither serialized nor shown in the
    /// Inspector.
    /// </summary>
    Vector3 terremoto_forca_aux;
    public Vector3 quake_max;
    public Vector3 quake_forca;
	
	public GameObject tela_load;

    /// QUAKE AND WIND

    
    public int vento;
    public float vento_total;
    public int vento_estado;
    public float vento_tempo_total;
    public float vento_tempo_atual;
    public Vector3 vento_forca;
    public Vector3 vento_max;

    public Vector3 vento_sobe_aux;
    public GameObject vento_fx;
    public GameObject terremoto_fx;
	
    /// QUAKE AND WIND - FIM
	
	public float stress_movimento_maior;
	/// <summary>
	/// Each maior float is paired with an objeto reference. Both start at 0f and null, so reading
	/// the object before any comparison stores one yields null.
	/// </summary>
	public GameObject	stress_movimento_objeto;
	public float	stress_juntas_maior;
	public GameObject	stress_juntas_objeto;
	public float	stress_rig_maior;
	public GameObject	stress_rig_objeto;
	public float	stress_total_maior;
	public GameObject	stress_total_objeto;
	
	public GameObject carro1;
	public GameObject carro2;
	public GameObject carro3;
	public GameObject carro4;
	public GameObject carro5;
	public GameObject carro6;
	public GameObject carro7;
	public GameObject carro8;
	public GameObject carro9;
	public GameObject carro10;
	public GameObject carro11;
	public GameObject carro12;
	public GameObject truck1;
	public GameObject truck2;
	public GameObject truck3;
	public GameObject bus1;
	public GameObject bus2;
	public GameObject tank1;
	public GameObject tank2;
	public GameObject train1;
    public GameObject ship1;
    
    /// <summary>
    /// Vehicle counts default to 3 for carros, caminhoes and onibus and 1 for tanks, trens and
    /// navios. Nothing here limits them to the number of vehicle prefab slots above.
    /// </summary>
    public int m_carros = 3;
    public int m_caminhoes = 3;
    public int m_onibus = 3;
    public int m_tanks = 1;
    public int m_trens = 1;
    public int m_navios = 1;





//  RECORDES       ///////       

    public float recorde_atual;
    public float recorde_pecas;
    public string recorde_nome = "";
    public int tem_recorde;
    
    public float recorde_antigo;
	public string recorde_nome_antigo = "";
	
    public int segundos_jogando;
    public float segundos_aux;
    
    public float segura_esc;
    
    /// <summary>
    /// Three ranked slots per category store int values beside string names. All values start at 0
    /// and all names start empty rather than null.
    /// </summary>
    public int rec_valor1;
    public int rec_valor2;
    public int rec_valor3;
    public string rec_valor1_nome = "";
    public string rec_valor2_nome = "";
    public string rec_valor3_nome = "";
    
    public int rec_pecas1;
    public int rec_pecas2;
    public int rec_pecas3;
    public string rec_pecas1_nome = "";
    public string rec_pecas2_nome = "";
    public string rec_pecas3_nome = "";
    
    public int rec_peso1;
    public int rec_peso2;
    public int rec_peso3;
    public string rec_peso1_nome = "";
    public string rec_peso2_nome = "";
    public string rec_peso3_nome = "";
    
    /// <summary>
    /// Two string arrays with no initializer. Nothing here keeps their lengths equal, so code
    /// reading them by the same index must check both Lengths.
    /// </summary>
    public string[] lista_nomes;
    public string[] lista_valores;

    public int tipo_record = 1;
	/// <summary>
	/// The page starts at 1 and the maximum at 2, so the default page is already within range.
	/// Neither field is clamped here.
	/// </summary>
	public int pagina = 1;
	public int pagina_max = 2;
	public int numero_registros;
	public int indice_rank;
	public int rank_valor;
	public int rank_pecas;
	public int rank_peso;
	public int rank_valor_valor;
	public int rank_pecas_valor;
	public int rank_peso_valor;
	public int rank_atual;
	public int rank_geral;
	
	/// <summary>
	/// Private by default and unserialized, like the mapa_liberado fields below.
	/// </summary>
	int num_a;
	
	
	public float escala_inter;
	
	public int pausa;
	public int venceu;
	public int falhou;
	public int finalizou;
	public int final_mapa;
	
	public int questao;
	public int questao_num;
	public int questao_resposta;
	public float pontos_fase;
	public float pontos_total;
	
	public GameObject textos_ingles;
	public GameObject textos;
	
	public GameObject som_aux_obj;
	
	public int idioma = 1;
	
	private float pisca_oficial;
	
	int mapa_liberado1;
	int mapa_liberado2;
	int mapa_liberado3;
	int mapa_liberado4;
	
	/// <summary>
	/// Starts as an empty string, so comparisons and concatenation on it do not meet null before it
	/// is assigned.
	/// </summary>
	public string RecordId = "";
	public int saindo;
	
	/// <summary>
	/// Typed as the base Component, so any component type can be dragged in. Calling type-specific
	/// members needs a cast or GetComponent on the right type.
	/// </summary>
	public Component web;
	public Component strings;
	
	/// <summary>
	/// A LayerMask is a 32-bit mask where bit n selects layer n. The default of 0 matches no layer
	/// until layers are ticked in the Inspector.
	/// </summary>
	public LayerMask mask_ancoras;
	
	public int index_old;
	
	public int pistao_pronto;
	
	public float contagem_final;
	
	public string aux_hint = "";
	
	public float aux_valor;
	
	public float budget;
	public float custo_ponte;
	/// <summary>
	/// The only bridge dimension with an initializer, 48f. budget, custo_ponte and vao_ponte all
	/// start at 0f.
	/// </summary>
	public float largura_ponte = 48f;
	public float vao_ponte;
	
	/// <summary>
	/// PhysicMaterial assets are shared objects. Changing a property on one at runtime affects
	/// every collider that references the same asset through sharedMaterial.
	/// </summary>
	public PhysicMaterial mat_cabo_capsula;
	public PhysicMaterial mat_cabo_duro;
	public PhysicMaterial mat_barras;
    
}
