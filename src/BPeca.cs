/*
 * Declares the state of one Unity component as fields: weights, break limits, joint and object
 * references, stress and sound values, and connection names. Each public field is serialized by
 * Unity and can be set in the Inspector; the unmarked private fields near the end are not
 * serialized. The class is partial, so other declarations of BPeca can add members that share
 * these fields.
 */
using UnityEngine;

[System.Serializable]
public partial class BPeca : MonoBehaviour {
public	int		nao_quebra_simples;

public float 	dist_juntas_inicial;
public float 	dist_juntas_atual;
public float 	dist_juntas_atual_last;

public	int		cabo_forca_quebra_simples;
public	int		cabo_forca_quebra;

/// <summary>
/// Its default of 0.012 is the same as peso_material_aco below, so it starts equal to the steel
/// weight unless the Inspector overrides it.
/// </summary>
public float 	peso_material_segsus 	= 0.012f;

public	int		mostra_segmentos;

public	PhysicMaterial 	mat_cabo_capsula;
public	PhysicMaterial 	mat_cabo_duro;

public	float	susp_grupo;

public	GameObject	pilar_ancora;

public	float	deck_quanto_abaixo;

public	int		final_mapa;

public	PhysicMaterial 	mat_barras;

public	int		frame_conta;

public	float	stress_acumula;
public	int		unificada;

public	GameObject uni_objeto;
							
public	GameObject visual_trilho;

public	int		onda_atual;



public	int		tipo_material;
public	int		especie;
public	int		sub_tipo_material;

public	float	tamanho;

/// <summary>
/// Starts at 1 rather than 0, so anything that multiplies or divides by it before it is
/// recalculated sees a neutral value.
/// </summary>
public	float		peso_calculado=1;

public	int		objetos_selecionados;

public 	int		criou_pistao;

public	Vector3	j1_pos;
public	float	j1_dist;

public	Vector3	j2_pos;
public	float	j2_dist;

public	int		mudando_suspension;

public	float	j3_dist;
public	float	j4_dist;

public	int		auto_delete;

// variaveis
public 	int  mostrar_quebras;

public 	int  corrigiu_pistao;
public	int	 sinal_sobe;

public 	int  pistao_modo;
public 	float pistao_inicial;
public	float pistao_atual;
public 	int  pistao_pronto;


/// <summary>
/// The @ prefix lets the C# keyword base be used as a field name; in the Inspector it appears as
/// base.
/// </summary>
public	GameObject	    	   @base;
public	GameObject    	   braco;

/// <summary>
/// Typed as the general Joint class, so a hinge, spring, fixed or configurable joint can be
/// assigned here.
/// </summary>
public	Joint  		base_motor;
public 	Vector3		base_pos;
public 	Vector3		braco_pos;
public 	Quaternion	base_rot;
public 	Quaternion	braco_rot;

public	float	   tamanho_pistao;

public	float	   move_motor;

public int ShowInfo = 0;
public GameObject aux_quem;

public	int	som_tocando;
public  int som_range_total;
public int som_quebra_total;
public int som_bate_total;

/// <summary>
/// A scalar at 0.8 by default, separate from cor_calculada, which holds the full Color value.
/// </summary>
public	float	cor_normal=0.8f;
public	float	cor_dest;
public	Color	cor_calculada;

public 	int		vento;
public 	Vector3 vento_forca;

public 	int		terremoto;
public 	Vector3 quake_forca;

public	int		em_fixo;
public	int		muda_suspension;

public		int		sou_maior_stress;
public		float  	stress_movimento;
public		float	stress_movimento_maior;
/// <summary>
/// Defaults to 0.5; with stress_modo starting at 1, these are the only stress fields with a
/// non-zero default.
/// </summary>
public  	float	stress_movimento_minimo=0.5f;
public		Vector3	posicao_anterior;
public		int		stress_modo=1;
public		float	stress_juntas;
public		float	stress_juntas_maior;
public		float	stress_rig_move;
public		float	stress_rig_maior;
public		float	stress_total;
public		float	stress_total_maior;
public		float	junta1_velo;
public		float	junta2_velo;
public		float	juntas_velo;


public int Sound;
public float tempo_som1;

/// <summary>
/// Null until assigned in the Inspector or set at run time, so any code indexing it needs the array
/// to be filled first.
/// </summary>
public Material[] materials;

// propriedades do objeto
public	GameObject 		globais;

public	GameObject    	   visual;
public	GameObject    	   visual_corda;
public	GameObject    	   visual_braco;
public	GameObject    	   areac_obj;
public	GameObject    	   cursor_obj;
public	string    	   	   nome_mirror = "";
public	GameObject         meu_mirror;
public	string    	   	   nome_conecta1="";
public	string    	   	   nome_conecta2="";
public	string    	   	   nome_conecta3="";
public	string    	   	   nome_conecta4="";
public	GameObject    	   conecta1;
public	GameObject    	   conecta2;
public	GameObject    	   conecta3;
public	GameObject    	   conecta4;
public	GameObject    	   conecta1_real;
public	GameObject    	   conecta2_real;
public	GameObject    	   conecta3_real;
public	GameObject    	   conecta4_real;

public	GameObject    	   Extra1;
public	GameObject    	   Extra2;
public	string    	   	   nome_x1="";
public	string    	   	   nome_x2="";

public	string		nome_save="";

public	int				ativa;
public	int				agua;
public	float			mini_timer;

public	int				pontos;

public	Vector3 		posicao_inicial;
public	Quaternion		rotacao_inicial;
public	Vector3 		ultima_posicao;
public	Vector3 		redo_posicao;

public	int		guardou_pos;

public	Camera	cam;

public	Vector3	grid;

public	Vector3	pos_efeito;

/// <summary>
/// Defaults to 48, a plain float the Inspector can override per piece.
/// </summary>
public float	largura_ponte=48;

public int   	mouse_sobre;
public int   	selecionado;
public int   	ligado;
public int   	invertida;
public int		em_selecao;
public int     	selecao_sinal;

public bool		mostra_stress = false;
public int		mostrando_stress;

public	Vector3	carros_min;
public	Vector3	carros_max;



public	float	peso_material = 1.5f;		// peso das partes
/// <summary>
/// The generic defaults here are far larger than the per-material values below, for example 30
/// against 4.9 for forca_quebra_aco, so a piece keeps these only until a material value is copied
/// in.
/// </summary>
public	float	forca_quebra = 30;			// forca maxima antes de quebrar o objeto
public	float	torque_quebra = 10;			// forca maxima antes de quebrar o objeto

// Tipos de metais
public	float	peso_material_madeira = 0.0036f;
/// <summary>
/// These defaults run from 0.0034 for peso_material_corda up to 0.5 for peso_material_suspension;
/// peso_material_concreto at 0.05 is the heaviest of the solid materials.
/// </summary>
public float	peso_material_aco	= 0.012f;
public float	peso_material_ferro = 0.0088f;
public float	peso_material_deck	= 0.014f;
public float 	peso_material_concreto	= 0.05f;
public float	peso_material_pistao = 0.015f;
public float	peso_material_corda = 0.0034f;
public float	peso_material_suspension = 0.5f;
public float	peso_material_corda_fake = 0.01f;
public float	peso_material_suspension_fake = 0.016f;
public float 	peso_pistao_usa = 0.5f;

public float	forca_quebra_madeira = 1.2f;
public float	torque_quebra_madeira = 2.4f;
public float	forca_quebra_ferro  = 3.8f;
public float	torque_quebra_ferro = 4f;
public float	forca_quebra_aco  = 4.9f;
public float	torque_quebra_aco = 5.1f;
public float	forca_quebra_deck  = 0.9f;
public float	torque_quebra_deck = 1.2f;
/// <summary>
/// Unlike the float limits above, the rope and suspension limits are ints, so they can only hold
/// whole numbers such as 2 and 3.
/// </summary>
public int		forca_quebra_corda = 2;
public int		torque_quebra_corda = 3;

public int		forca_quebra_suspension = 20;
public int		torque_quebra_suspension = 20;

/// <summary>
/// Four hinge references; junta1 and junta2 also have matching angle, speed and break fields
/// further down.
/// </summary>
public HingeJoint junta1;
public HingeJoint junta2;
public HingeJoint junta3;
public HingeJoint junta4;

public 	float	spring_fator = 100;		// forca
public 	float	spring_damper = 100;	// correção de movimento
public 	float	spring_target = 0;

public float	velo_angular; // velocidade angular de giro por junta em R.P.M.
public float	velo; // velocidade de giro motor em graus por frame entao um giro em 60 frames equivale a 6 graus por frame e 1RPM e uma unidade no motor.velocity
public float	velo_juntas; // a junta fica em uma posicao especifica e o motor da um impulso para frente, o motor_amortece segura isso

public 	int		usa_limites;
public 	int		usa_mola;

/// <summary>
/// Ints with a symmetric default range of -10 to 10, a span of 20.
/// </summary>
public int		limite_min = -10;
public int		limite_max = 10;

public	Material 	mat_madeira;
public	Material 	mat_ferro;
public	Material 	mat_corda;
public	Material 	mat_rua;
public	Material 	mat_pistao1;
public	Material 	mat_pistao2;

public	int		talo;

public	float	tamanho_cria;
public	Vector3	eixos_barra;
public	Vector3	eixos_talo;
public	Vector3	eixos_x;

public	GameObject	    quebra1;

/// <summary>
/// An int rather than a bool, so it can hold counts or states beyond 0 and 1.
/// </summary>
public	int quebrou=0;

// Auto foco
public float 	auto_foco_tempo;
/// <summary>
/// Defaults to 0.3, paired with auto_foco_tempo, which starts at 0.
/// </summary>
public float 	auto_foco_tempo_liga=0.3f;

// JUNTA 1
public	float	j1_angulo_inicial;
public	float	j1_angulo;
public	float	j1_velo;
public	int		j1_quebrou;
// JUNTA 2
public	float	j2_angulo_inicial;
public	float	j2_angulo;
public	float	j2_velo;
public	int		j2_quebrou;

// sons
public AudioClip som_junta1;
/// <summary>
/// Together with the other clips, each is null unless assigned in the Inspector.
/// </summary>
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
public AudioClip som_pistao1;
public AudioClip som_suspension;
public AudioClip som_cabo_rompe01;


// Variaveis internas
public	int			indice_barras;

public	int			clicou_peca;

public	Renderer	visual_renderer;

public	int delete_grupo;

/// <summary>
/// Explicitly starts at 0, which is also the default for an int field.
/// </summary>
public	int			duplicada = 0;

public	int			grid_mudou;

public int			sinal_geral;
public int			sinal_geral_aplica;

public	Vector3		susp_inicio;
public	Vector3		susp_fim;
public	Color		cor_original;

/// <summary>
/// These have no access modifier, so they are private, and Unity does not serialize them without
/// SerializeField.
/// </summary>
float c1_aux;
float c2_aux;
float c3_aux;

/// <summary>
/// Private and unserialized, so its value is not kept in the scene and starts at 0 on each load.
/// </summary>
private int modo_menu;

/// <summary>
/// Private arrays that stay null until code in the class creates them.
/// </summary>
private GameObject[] joints;

private GameObject[] entre_juntas;

/// <summary>
/// Declared as object, so any use needs a cast to a concrete type first.
/// </summary>
private object line;
/// <summary>
/// A float, while segmentos_total is an int, so converting between them needs an explicit cast or
/// rounding.
/// </summary>
public float segmentos;
public int mudou_suspension;



public int segmentos_total;
}
