/*
 * Turns mouse input into placed structure parts. Each frame, Update copies shared settings from
 * the BGlobais component (looked up by property name at runtime), snaps the cursor to the grid,
 * and recomputes whether placement is blocked. It then runs either a rectangle selection or a
 * click sequence tracked by pontos: 0 means no start point, and 1 means a start point is set and a
 * preview line follows the cursor. A valid second click builds anchors, a bar, mirrored copies,
 * stalks, cross pieces and decks, and the end anchor becomes the next start. Each created object
 * is recorded through Undo_add into a five-group history that Faz_undo and Faz_redo rotate.
 * Trigger callbacks set flags such as sobre_ancora, em_areax and em_pilar_fixo, which Update
 * reads, and OnGUI draws a warning icon at the mouse while mostra_nao_pode is 1.
 */
using System;
using System.Collections;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class BCursor : MonoBehaviour
{
	/// <summary>
	/// Set to 1 by OnTriggerStay on a collider named "AreaX" and cleared by OnTriggerExit for any
	/// collider; while it is 1, Update marks placement as blocked.
	/// </summary>
	public int em_areax;
	public Texture2D img_exclama;
	/// <summary>
	/// Anchor (tag "Fixo" or "Ancora") that the cursor trigger touches. Update snaps the cursor
	/// onto it while it is within 8 units and forgets it once it is farther away.
	/// </summary>
	public GameObject sobre_ancora;
	/// <summary>
	/// 1 only on frames where the cursor has snapped onto sobre_ancora; Update resets it to 0
	/// before each snap test.
	/// </summary>
	public int puxando_ancora;
	/// <summary>
	/// 1 when the anchor used as the start point has no meu_mirror partner on its BAncora
	/// component.
	/// </summary>
	public int sem_mirror;
	/// <summary>
	/// Layer mask for the screen ray that finds where the cursor sits.
	/// </summary>
	public LayerMask layer_cursor;
	/// <summary>
	/// Deck length allowance read from BGlobais each frame; deck checks compare tamanho_deck or
	/// tamanho, scaled by conversao_metro, against it.
	/// </summary>
	public float metros_deck_livre;
	/// <summary>
	/// Set while the cursor overlaps a collider named "Pilar" with no anchor icon showing;
	/// placement away from an anchor is then blocked.
	/// </summary>
	public int em_pilar_fixo;
	/// <summary>
	/// Depth used for mirrored anchors. It equals grid_mirror_z, lowered by grid_step_mini for each
	/// grid level above 1 when grid_mudou is set; e.g. 48 - (3 - 1) * 16 = 16.
	/// </summary>
	public float z_calculado;
	/// <summary>
	/// Depth step between grid levels used in z_calculado.
	/// </summary>
	public int grid_step_mini = 16;
	public int modo_teclado = 1;
	/// <summary>
	/// When 1, Update clears pontos and does nothing else, and OnGUI draws nothing.
	/// </summary>
	public int mapa_editor;
	/// <summary>
	/// Copied from BDados at start: 1 turns on the metre checks against metros_disponiveis, 2 the
	/// price check against grana_disponivel.
	/// </summary>
	public int modo_jogo;
	/// <summary>
	/// Span value from BGlobais, overridden by BInfo when present; at 30 or more it doubles the
	/// start-point distance limit (70 to 140) and the per-axis span limit (4 to 8 grid cells).
	/// </summary>
	public float vao_ponte;
	/// <summary>
	/// A cursor point that is not snapped to an anchor is blocked when it lies both left of and
	/// below this position.
	/// </summary>
	public Vector3 margem_esquerda;
	/// <summary>
	/// A cursor point is blocked when it lies right of this x and not above this y; when the cursor
	/// y exactly equals this y, both ends must lie within the x range between the two margins.
	/// </summary>
	public Vector3 margem_direita;
	public GameObject globais;
	public GameObject menu_obj;
	public Camera cam;
	public GameObject cam_obj;
	public GameObject grid;
	public GameObject conector;
	public GameObject m_conector;
	public GameObject conector1;
	public GameObject m_conector1;
	public GameObject conector2;
	public GameObject m_conector2;
	public GameObject m_ponto1_obj;
	/// <summary>
	/// Preview line endpoints are written through the LineRenderer instead; this field is refreshed
	/// from BGlobais each frame and then used as the anchor found under a click.
	/// </summary>
	public GameObject m_ponto2_obj;
	/// <summary>
	/// While nonzero and a start point exists, placement is blocked; it is cleared after each
	/// successful bar.
	/// </summary>
	public int falso_colide;
	public GameObject conector_dentro;
	public GameObject ponto1_obj;
	public GameObject criacao;
	public GameObject areac_obj;
	/// <summary>
	/// Position of the "AreaC" object captured once in Start.
	/// </summary>
	public Vector3 areac_pos;
	public GameObject cube_mirror;
	/// <summary>
	/// Scene object reused only as an aiming transform: placed at a start point and turned with
	/// LookAt so its rotation and x angle give bar orientation, deck tilt and the obstruction ray
	/// direction.
	/// </summary>
	public GameObject angulador;
	/// <summary>
	/// Hidden cube created in Start with its collider removed, used like angulador but for the
	/// mirrored points so aiming never renders or collides.
	/// </summary>
	public GameObject angulador2;
	public Vector3 posicao_bate;
	/// <summary>
	/// Last point hit by the cursor ray; kept when the ray misses, so the cursor stays where it
	/// was.
	/// </summary>
	public Vector3 hit_pos;
	/// <summary>
	/// hit_pos snapped to the grid and moved just in front of it; this becomes the cursor position.
	/// </summary>
	public Vector3 final_pos;
	public Vector3 ponto1;
	public Vector3 ponto2;
	public Vector3 ponto2_atual;
	public Vector3 m_ponto2_atual;
	public Vector3 m_ponto1_atual;
	/// <summary>
	/// 1 makes every new anchor and piece get a partner at the mirror depth, linked both ways
	/// through meu_mirror.
	/// </summary>
	public int mirror = 1;
	public int cria_talo = 1;
	public int cria_x = 1;
	/// <summary>
	/// Mirror depth read from BGlobais "grid_pos2" each frame.
	/// </summary>
	public float grid_mirror_z = 48f;
	/// <summary>
	/// Snap step: a hit at x 13 gives 13 / 8 = 1.625, which rounds to 2, so x = 16.
	/// </summary>
	public float grid_size = 8f;
	public int grid_nivel = 1;
	/// <summary>
	/// grid_nivel at the last accepted click; while a start point exists, a different current level
	/// sets grid_mudou.
	/// </summary>
	public int grid_ponto1 = 1;
	/// <summary>
	/// 1 when the build spans grid levels or the current level is not 1. It changes mirror depth
	/// and mirror rotation, and forbids decks and mirrored pillars.
	/// </summary>
	public int grid_mudou;
	public float novo_x;
	/// <summary>
	/// Sequence state: 0 = no start point, 1 = start point set. It is briefly 2 while a bar is
	/// being built, and it is pushed to BGlobais "pontos" each frame.
	/// </summary>
	public int pontos;
	/// <summary>
	/// Current span from the start point to the cursor. During a build it is reduced by
	/// tamanho_menos and becomes the bar length.
	/// </summary>
	public float tamanho;
	/// <summary>
	/// Shortened length for bars and cross pieces; e.g. a 32-unit span gives a 28-unit bar.
	/// </summary>
	public float tamanho_menos = 4f;
	/// <summary>
	/// Maximum length for rope and suspension pieces; set to 600 whenever those types are
	/// previewed.
	/// </summary>
	public float tamanho_max = 16f;
	public float tamanho_max_real = 16f;
	public float tamanho_max_diagonal = 23f;
	public int auto_deck;
	public float altura_deck;
	/// <summary>
	/// Icon code shown by other code. Update resets it to 0 when icone_tempo runs out;
	/// OnTriggerStay and the pillar check use 2 as the "over an anchor" marker.
	/// </summary>
	public int icone_mostra;
	/// <summary>
	/// Seconds left for icone_mostra, counted down by Time.deltaTime.
	/// </summary>
	public float icone_tempo;
	public int selecionado;
	public int area_menu;
	public int tipo_material;
	public float angulo;
	public Vector3 angulo_peca;
	/// <summary>
	/// Preview angle folded so angles of 270 or more count down from 360; a bar build forces the
	/// aiming y angle to 90 when this is exactly 90.
	/// </summary>
	public float angulo_real;
	public float preco_unidade = 10f;
	/// <summary>
	/// Written with the cursor position on frames where nao_pode is 1; in that case angulador is
	/// turned toward it.
	/// </summary>
	public Vector3 ultima_pos_valida;
	/// <summary>
	/// Per-click rejection flag. It is reset at the start of each click check and recomputed by the
	/// preview every frame, and the single-click type 7 build reads the preview value.
	/// </summary>
	public int nao_pode;
	/// <summary>
	/// Read from BGlobais; when 1 and the cursor is not on an anchor, Update ignores input.
	/// </summary>
	public int sem_cursor;
	/// <summary>
	/// A one-frame request to ignore input; Update clears it and starts the 0.5 s click delay.
	/// </summary>
	public int segura_clic;
	/// <summary>
	/// Copy of BStart modo_menu; nonzero suppresses input like sem_cursor.
	/// </summary>
	public int menus;
	/// <summary>
	/// Countdown in seconds during which clicks are ignored and pontos stays 0.
	/// </summary>
	public float sem_clic;
	public GameObject debug0;
	public GameObject debug1;
	public GameObject debug2;
	/// <summary>
	/// Compared with 512 to allow type 7 builds, and passed as tamanho_cria for pillars.
	/// </summary>
	public float altura_chao;
	/// <summary>
	/// Height of the cursor above the sampled terrain, used as the pillar length.
	/// </summary>
	public float tamanho_pilar;
	public float altura_terreno;
	public GameObject dados_obj;
	/// <summary>
	/// Half-second delay counted down after input suppression ends, so a click in the same moment
	/// is not taken as a build click.
	/// </summary>
	public float tempo_click;
	/// <summary>
	/// 1 when the current start anchor was created by this sequence rather than reused, so a cancel
	/// destroys it (and its mirror) instead of deleting an existing anchor.
	/// </summary>
	public int criou_ancora;
	public GameObject deck;
	public Material mat_madeira;
	public Material mat_ferro;
	public Material mat_corda;
	public float escala_ancora = 4f;
	public float escala_pecas = 2f;
	public float escala_x = 0.5f;
	public float escala_talo = 1.5f;
	public float escala_concreto = 3f;
	/// <summary>
	/// Shared result buffer for the OverlapSphere checks; each check overwrites it.
	/// </summary>
	public Collider[] hits;
	/// <summary>
	/// Set for one bar when auto_deck applies and both ends sit exactly at altura_deck; cleared
	/// once the deck is built or refused.
	/// </summary>
	public int cria_deck_auto;
	public float tamanho_constroi;
	public float peso_constroi;
	/// <summary>
	/// Point derived from the cursor: final_pos raised by 16, and while a start point exists also
	/// moved 128 toward negative z.
	/// </summary>
	public Vector3 foco_pos;
	public int foco_clic;
	public AudioClip som_madeira;
	public AudioClip som_aco;
	public AudioClip som_ferro;
	public AudioClip som_cabos;
	public AudioClip som_deck;
	public AudioClip som_pistao;
	public AudioClip som_concreto;
	public AudioClip som_suspension;
	public AudioClip som_cancel;
	public AudioClip som_apaga;
	public AudioClip som_muda;
	public AudioClip som_undo;
	public AudioClip som_select;
	/// <summary>
	/// Queued sound code played on the next Update and then reset: 1 erase, 2 change, 3 undo, 4
	/// select.
	/// </summary>
	public int som;
	/// <summary>
	/// Set after a bar is built so the next successful second click opens a new undo group first.
	/// </summary>
	public int ponto1_auto;
	/// <summary>
	/// Next free slot in undo1 for the current group; Undo_next resets it to 0.
	/// </summary>
	public int indice_undo;
	/// <summary>
	/// Action code for each undo group, index 0 being the newest. When undone, code 1 deactivates
	/// objects, 2 reactivates them and 3 restores saved positions, and 0 means empty. Undo_next
	/// writes index 5, so the array needs six entries.
	/// </summary>
	public int[] undo_acoes;
	/// <summary>
	/// Newest undo group; undo2 to undo5 hold older groups and are shifted by Undo_next, Faz_undo
	/// and Faz_redo over their first 300 slots.
	/// </summary>
	public GameObject[] undo1;
	public GameObject[] undo2;
	public GameObject[] undo3;
	public GameObject[] undo4;
	public GameObject[] undo5;
	/// <summary>
	/// Redo action codes, index 0 newest; Faz_undo pushes onto it and Faz_redo pops from it.
	/// </summary>
	public int[] redo_acoes;
	public GameObject[] redo1;
	public GameObject[] redo2;
	public GameObject[] redo3;
	public GameObject[] redo4;
	public GameObject[] redo5;
	/// <summary>
	/// Code written to undo_acoes[0] by each Undo_add; build paths set it to 1.
	/// </summary>
	public int acao_atual;
	public GameObject selecao_obj;
	/// <summary>
	/// Box shown during rectangle selection, instantiated from selecao_obj and destroyed when the
	/// selection ends or is aborted.
	/// </summary>
	public GameObject selecao;
	/// <summary>
	/// 1 while rectangle selection mode is active; the cursor then follows the hit point without
	/// grid snapping.
	/// </summary>
	public int selecionando;
	public Vector3 selecao_ponto1;
	public Vector3 selecao_ponto2;
	/// <summary>
	/// 1 after the first left press in selection mode has fixed the first corner.
	/// </summary>
	public int selecao_iniciou;
	/// <summary>
	/// Cursor movement since the last frame, clamped to -8..8 on x and y and zeroed on frames where
	/// input is suppressed.
	/// </summary>
	public Vector3 selecao_move;
	public Vector3 ultima_posicao;
	/// <summary>
	/// Read from BGlobais; while nonzero, a click cannot start or finish a build.
	/// </summary>
	public int selecao_sinal;
	/// <summary>
	/// Setting it to 1 starts selection mode like pressing Space; it is cleared only when selection
	/// mode actually starts.
	/// </summary>
	public int sinal_seleciona;
	public int objetos_selecionados;
	public int objetos_selecionados_globais;
	/// <summary>
	/// Start-point aiming tilt folded around 360: a value of 345 becomes 15. Decks are refused
	/// above 20.
	/// </summary>
	public float inclinacao;
	/// <summary>
	/// Recomputed from 0 every Update by the checks below; 1 blocks build clicks and makes OnGUI
	/// draw the warning icon.
	/// </summary>
	public int mostra_nao_pode;
	public Texture2D img_cancel;
	/// <summary>
	/// 1 when the start anchor has no stalk and is not fixo, or when there is no start anchor
	/// object.
	/// </summary>
	public int faz_talo1;
	public int faz_talo2;
	/// <summary>
	/// Weight conversion read from BGlobais at start.
	/// </summary>
	public float conversao_peso = 2000f;
	/// <summary>
	/// Converts build lengths to the metres compared with available stock; e.g. 100 * 0.156 = 15.6
	/// metres.
	/// </summary>
	public float conversao_metro = 0.156f;
	public float tamanho_deck;
	public float tamanho_constroi_total;
	public float metros_disponiveis;
	public float grana_disponivel;
	public float preco_constroi;
	/// <summary>
	/// Not read or written by this class's methods.
	/// </summary>
	public int indice_segmento;
	/// <summary>
	/// While 1, Update keeps pontos at 0 and skips all click handling.
	/// </summary>
	public int muda_suspension;
	private int modo_menu;
	/// <summary>
	/// Mask for the obstruction ray cast from the start point along angulador toward the cursor.
	/// </summary>
	public LayerMask RaycastMask;
	/// <summary>
	/// Read from BGlobais; 1 cancels any pending sequence, hides the cursor renderer and stops
	/// Update early.
	/// </summary>
	public int ligado;

	/// <summary>
	/// Caches scene objects found by name and copies the initial settings. The "Camera" object must
	/// exist, because its camera component is read without a null check.
	/// </summary>
	public virtual void Start()
	{
		globais = GameObject.Find("BGlobais");
		if (globais)
		{
			conversao_metro = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "conversao_metro"));
			conversao_peso = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "conversao_peso"));
			img_cancel = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "img_cancel") as Texture2D;
			vao_ponte = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "vao_ponte"));
		}
		GameObject info = GameObject.Find("1_Info");
		if (info)
		{
			// Runs after the BGlobais read, so a BInfo span value replaces the global one.
			vao_ponte = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info.GetComponent("BInfo"), "vao_ponte"));
		}
		grid = GameObject.Find("Grid");
		if (grid)
		{
			grid.layer = 20;
		}
		menu_obj = GameObject.Find("Menu");
		cam_obj = GameObject.Find("Camera");
		cam = cam_obj.camera;
		debug0 = GameObject.Find("Debug0");
		debug1 = GameObject.Find("Debug1");
		debug2 = GameObject.Find("Debug2");
		angulador = GameObject.Find("Angulador");
		// The cube's renderer is disabled and its collider destroyed, so angulador2 serves only as
		// an aiming transform.
		angulador2 = GameObject.CreatePrimitive(PrimitiveType.Cube);
		if (angulador2)
		{
			angulador2.gameObject.name = "Angulador2";
			angulador2.renderer.enabled = false;
			Destroy(angulador2.collider);
		}
		areac_obj = GameObject.Find("AreaC");
		if (areac_obj)
		{
			areac_pos = areac_obj.transform.position;
		}
		dados_obj = GameObject.Find("1_Dados");
		if (dados_obj)
		{
			// modo_jogo decides which resource check Update applies on clicks.
			modo_jogo = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "modo_jogo"));
		}
	}

	/// <summary>
	/// Runs the whole cursor interaction in one pass, with early returns at each stage. It syncs
	/// shared state, computes mostra_nao_pode, then snaps the cursor and handles anchor hover.
	/// After that it handles either selection mode or the build click sequence, and it ends by
	/// updating the preview line and the angulador aim that the next frame's checks use.
	/// </summary>
	public virtual void Update()
	{
		GameObject ponto2_obj = null;
		Vector3 ajuste;
		// The End key pauses the editor player.
		if (Input.GetKeyDown(KeyCode.End))
		{
			Debug.Break();
		}
		if (mapa_editor == 1)
		{
			pontos = 0;
			return;
		}
		if (menu_obj)
		{
			// menus and modo_menu both take BStart modo_menu; menus suppresses input later, while
			// modo_menu cancels the sequence and returns.
			menus = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(menu_obj.GetComponent("BStart"), "modo_menu"));
			modo_menu = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(menu_obj.GetComponent("BStart"), "modo_menu"));
		}
		if (globais)
		{
			// Shared settings are re-read every frame, so changes made through menus apply on the
			// next frame. pontos is published back in the same block.
			ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "ligado"));
			conector = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "conector") as GameObject;
			grid_mirror_z = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "grid_pos2"));
			sem_cursor = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "sem_cursor"));
			tipo_material = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "tipo_material"));
			area_menu = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "area_menu"));
			mirror = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "mirror"));
			selecao_sinal = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "selecao_sinal"));
			grid_nivel = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "grid_nivel"));
			metros_disponiveis = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "metros_disponiveis"));
			metros_deck_livre = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "metros_deck_livre"));
			grana_disponivel = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "grana_disponivel"));
			preco_constroi = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "preco_constroi"));
			tamanho_constroi_total = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "tamanho_constroi_total"));
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "pontos", pontos);
			// cria_x and auto_deck are stored as 0/1 from whatever truthy value BGlobais holds.
			if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "cria_x")))
			{
				cria_x = 1;
			}
			else
			{
				cria_x = 0;
			}
			if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "auto_deck")))
			{
				auto_deck = 1;
			}
			else
			{
				auto_deck = 0;
			}
			altura_deck = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "altura_deck"));
			objetos_selecionados_globais = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "objetos_selecionados"));
		}
		// A live selection box is removed as soon as the simulation runs or a menu opens.
		if (selecao && (ligado == 1 || modo_menu != 0))
		{
			Debug.Log("Destrui selecao - ligou game");
			Destroy(selecao);
		}
		// Cancels a pending sequence. Only a start anchor created by this sequence (criou_ancora)
		// is destroyed, and both line ends go to the origin to hide the preview. With ligado on
		// and no menu, the checks below still run before the return further down.
		if (modo_menu != 0 || ligado == 1)
		{
			if (pontos == 1 && criou_ancora == 1)
			{
				Destroy(ponto1_obj);
				Destroy(m_ponto1_obj);
				criou_ancora = 0;
			}
			pontos = 0;
			conector1 = null;
			GetComponent<LineRenderer>().SetPosition(0, new Vector3(0f, 0f, 0f));
			GetComponent<LineRenderer>().SetPosition(1, new Vector3(0f, 0f, 0f));
			renderer.enabled = false;
			if (modo_menu != 0)
			{
				return;
			}
		}
		// Each check below can only raise mostra_nao_pode to 1. sem_material marks a block caused
		// by missing material, which a click turns into a Muda_material_auto request.
		int sem_material = 0;
		mostra_nao_pode = 0;
		// In level 49, a 180 by 30 pixel strip at the top-right of the screen is blocked; mouse y
		// counts from the bottom, so Screen.height - 30 is the top edge.
		if (Application.loadedLevel == 49 && Input.mousePosition.x > checked(Screen.width - 180) && Input.mousePosition.y > checked(Screen.height - 30))
		{
			mostra_nao_pode = 1;
		}
		if (!(metros_disponiveis > 0f) && pontos == 1)
		{
			mostra_nao_pode = 1;
		}
		if (em_areax == 1)
		{
			mostra_nao_pode = 1;
		}
		// Deck types (4 and anything above 40) are checked against the deck allowance even before
		// a start point exists; other types are checked against the general stock only once pontos
		// is 1. Message 62 is raised on a left press.
		if (tipo_material == 4 || tipo_material > 40)
		{
			if (!(tamanho_deck * conversao_metro <= metros_deck_livre))
			{
				mostra_nao_pode = 1;
				Debug.Log("GM4 - nao tem material .... nao constroi");
				if (Input.GetMouseButtonDown(0))
				{
					RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 62);
				}
			}
		}
		else if (!(metros_disponiveis >= tamanho_constroi_total * conversao_metro) && pontos == 1)
		{
			mostra_nao_pode = 1;
			if (Input.GetMouseButtonDown(0))
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 62);
			}
		}
		// In modo_jogo 1, the same shortage also sets sem_material, so a click can trigger the
		// automatic material change.
		if (pontos == 1 && modo_jogo == 1)
		{
			if (tipo_material != 4 && tipo_material < 40)
			{
				if (!(tamanho_constroi_total * conversao_metro <= metros_disponiveis))
				{
					mostra_nao_pode = 1;
					sem_material = 1;
				}
			}
			else if (!(tamanho_deck * conversao_metro <= metros_disponiveis))
			{
				mostra_nao_pode = 1;
				sem_material = 1;
			}
		}
		// Type 7 builds on a single click, so its stock check does not wait for a start point.
		if (tipo_material == 7 && modo_jogo == 1 && !(tamanho_constroi_total * conversao_metro <= metros_disponiveis))
		{
			mostra_nao_pode = 1;
			sem_material = 1;
		}
		if (pontos == 1 && modo_jogo == 2 && !(preco_constroi <= grana_disponivel))
		{
			mostra_nao_pode = 1;
		}
		if (pontos == 1 && falso_colide != 0)
		{
			mostra_nao_pode = 1;
		}
		// Counts the icon timer down and clears the icon once it reaches zero or below.
		if (icone_tempo > 0f)
		{
			icone_tempo -= 1f * Time.deltaTime;
			if (!(icone_tempo > 0f))
			{
				icone_mostra = 0;
			}
		}
		if (ligado == 1)
		{
			renderer.enabled = false;
			return;
		}
		if (ligado == 0 && !renderer.enabled)
		{
			renderer.enabled = true;
		}
		if (ligado == 0)
		{
			if (Input.GetKeyDown("u"))
			{
				Faz_undo();
			}
			if (Input.GetKeyDown("o"))
			{
				Faz_redo();
			}
		}
		// Example fold: an angulador x angle of 330 gives 360 - 330 = 30 degrees of tilt.
		if (pontos == 1 && angulador)
		{
			inclinacao = angulador.transform.eulerAngles.x;
			if (inclinacao > 300)
			{
				inclinacao = 360 - inclinacao;
			}
		}
		if (som != 0)
		{
			if (som == 1)
			{
				audio.clip = som_apaga;
			}
			if (som == 2)
			{
				audio.clip = som_muda;
			}
			if (som == 3)
			{
				audio.clip = som_undo;
			}
			if (som == 4)
			{
				audio.clip = som_select;
			}
			audio.Play();
			som = 0;
		}
		// The start point is dropped when the cursor moves more than 70 units away (140 when
		// vao_ponte is 30 or more). Types 3 and 8 are exempt. The drop shows icon 7, plays the
		// cancel sound and destroys a start anchor created in this sequence.
		if (pontos == 1 && tipo_material != 3 && tipo_material != 8)
		{
			int distancia_max = 70;
			if (vao_ponte >= 30)
			{
				distancia_max = 140;
			}
			if (!(Vector3.Distance(transform.position, ponto1) <= distancia_max))
			{
				pontos = 0;
				icone_mostra = 7;
				icone_tempo = 0.5f;
				if (criou_ancora == 1)
				{
					Destroy(ponto1_obj);
					Destroy(m_ponto1_obj);
				}
				audio.clip = som_cancel;
				audio.Play();
			}
		}
		// Hovering or snapping to an anchor overrides sem_cursor, so anchors stay clickable.
		if (sem_cursor == 1 && (puxando_ancora == 1 || sobre_ancora))
		{
			sem_cursor = 0;
		}
		// Suppressed frames also arm tempo_click, so input resumes only after a further 0.5
		// seconds.
		if (sem_cursor == 1 || menus != 0 || segura_clic == 1)
		{
			tempo_click = 0.5f;
			segura_clic = 0;
			selecao_move = new Vector3(0f, 0f, 0f);
			return;
		}
		if (tempo_click > 0f)
		{
			tempo_click -= 1f * Time.deltaTime;
			selecao_move = new Vector3(0f, 0f, 0f);
			return;
		}
		Vector3 mousePosition = Input.mousePosition;
		Ray ray = Camera.main.ScreenPointToRay(mousePosition);
		RaycastHit hitInfo = default(RaycastHit);
		// On a miss, hit_pos keeps last frame's value.
		if (Physics.Raycast(ray, out hitInfo, float.PositiveInfinity, layer_cursor.value))
		{
			hit_pos = hitInfo.point;
		}
		final_pos = hit_pos;
		// Grid snap: a hit at (13, 27) with grid_size 8 becomes (16, 24), because 1.625 rounds to
		// 2 and 3.375 rounds to 3. z is set 0.1 in front of the grid in both modes, and selection
		// mode skips the x/y snapping.
		if (selecionando == 0)
		{
			novo_x = hit_pos.x / grid_size;
			final_pos.x = Mathf.Round(novo_x) * grid_size;
			float novo_y = hit_pos.y / grid_size;
			final_pos.y = Mathf.Round(novo_y) * grid_size;
			final_pos.z = grid.transform.position.z - 0.1f;
		}
		else
		{
			final_pos.z = grid.transform.position.z - 0.1f;
		}
		transform.position = final_pos;
		puxando_ancora = 0;
		// Snaps onto the hovered anchor while it is within 8 units. With a start point set, that
		// anchor also becomes the candidate end (ponto2_obj) used for the stalk flag below.
		if (sobre_ancora)
		{
			if (Vector3.Distance(sobre_ancora.transform.position, transform.position) < 8f)
			{
				final_pos = sobre_ancora.transform.position;
				transform.position = final_pos;
				puxando_ancora = 1;
				if (pontos == 1 && ponto1_obj)
				{
					m_ponto1_obj = UnityRuntimeServices.GetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror") as GameObject;
				}
				if (pontos == 1)
				{
					ponto2_obj = sobre_ancora;
				}
			}
			else
			{
				sobre_ancora = null;
			}
		}
		// Over a fixed pillar, only a position snapped onto an anchor is allowed.
		if (em_pilar_fixo == 1 && puxando_ancora == 0)
		{
			mostra_nao_pode = 1;
			Debug.Log("GM7 -- NAO pode fixo - sem ancora def XX");
		}
		// Margin tests for a free cursor point: left is blocked only when both x and y are below
		// margem_esquerda, and right when x exceeds margem_direita.x while y is not above
		// margem_direita.y.
		if (puxando_ancora == 0 && pontos == 1)
		{
			if (!(transform.position.x >= margem_esquerda.x) && !(transform.position.y >= margem_esquerda.y))
			{
				mostra_nao_pode = 1;
				Debug.Log("AQUI BLOCK CONSTRU 1 posx " + transform.position.x + " margem x: " + margem_esquerda.x);
				Debug.Log("AQUI BLOCK CONSTRU 1 posy " + transform.position.y + " margem y: " + margem_esquerda.y);
			}
			if (!(transform.position.x <= margem_direita.x) && !(transform.position.y > margem_direita.y))
			{
				mostra_nao_pode = 1;
				Debug.Log("AQUI BLOCK CONSTRU 2");
			}
		}
		if (pontos == 1)
		{
			tamanho = Vector3.Distance(ponto1, transform.position);
			// When the cursor y exactly equals margem_direita.y and the start is at or below it,
			// both ends must lie within [margem_esquerda.x, margem_direita.x].
			if (transform.position.y == margem_direita.y && ponto1.y <= margem_direita.y)
			{
				if (!(transform.position.x <= margem_direita.x) || !(ponto1.x <= margem_direita.x))
				{
					mostra_nao_pode = 1;
				}
				if (!(transform.position.x >= margem_esquerda.x) || !(ponto1.x >= margem_esquerda.x))
				{
					mostra_nao_pode = 1;
				}
			}
		}
		// Minimum lengths: type 3 needs at least 16 units and type 8 at least 64. A left press
		// while too short raises message 94.
		if (pontos == 1 && tipo_material == 3 && Vector3.Distance(ponto1, transform.position) < 16f)
		{
			mostra_nao_pode = 1;
			if (Input.GetMouseButtonDown(0))
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 94);
			}
		}
		if (pontos == 1 && tipo_material == 8 && Vector3.Distance(ponto1, transform.position) < 64f)
		{
			mostra_nao_pode = 1;
			if (Input.GetMouseButtonDown(0))
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 94);
			}
		}
		// The obstruction ray starts from angulador, which the end of the previous Update placed
		// at ponto1 and aimed at the cursor. Any non-trigger collider other than one named "Grid"
		// within tamanho blocks the build and raises message 95 on a click.
		if (pontos == 1 && tamanho > 0f)
		{
			RaycastHit hitInfo2 = default(RaycastHit);
			Vector3 direction = angulador.transform.TransformDirection(Vector3.forward);
			if (Physics.Raycast(angulador.transform.position, direction, out hitInfo2, tamanho, RaycastMask.value) && !hitInfo2.collider.isTrigger)
			{
				if (hitInfo2.collider.gameObject.name != "Grid")
				{
					mostra_nao_pode = 1;
					if (Input.GetMouseButtonDown(0))
					{
						RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 95);
					}
				}
			}
		}
		// The delta is clamped so a jump of the cursor moves a selection by at most 8 units per
		// axis per frame.
		selecao_move = transform.position - ultima_posicao;
		ultima_posicao = transform.position;
		selecao_move.x = Mathf.Clamp(selecao_move.x, -8f, 8f);
		selecao_move.y = Mathf.Clamp(selecao_move.y, -8f, 8f);
		// Both branches keep pontos at 0 and skip every click below.
		if (muda_suspension == 1)
		{
			pontos = 0;
		}
		else if (sem_clic > 0f)
		{
			sem_clic -= 1f * Time.deltaTime;
			pontos = 0;
		}
		else
		{
			// If nothing is selected, this enters selection mode and raises message 59; otherwise
			// it clears the current selection through Zera_selecao. The global selection is reset
			// and sound 5 queued in both cases.
			if (Input.GetKeyDown(KeyCode.Space) || sinal_seleciona == 1)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "selecionado", null);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "som", 5);
				if (objetos_selecionados == 0)
				{
					sinal_seleciona = 0;
					selecionando = 1;
					selecao_ponto1 = new Vector3(0f, 0f, 0f);
					selecao_iniciou = 0;
					objetos_selecionados = 0;
					RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 59);
					RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "objetos_selecionados", 0);
				}
				else
				{
					objetos_selecionados = 0;
					UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Zera_selecao", new object[0], typeof(MonoBehaviour));
				}
			}
			// A box left over from an earlier selection is removed whenever selection mode is off.
			if (selecao && selecionando == 0)
			{
				Debug.Log("REMOVI OBJ SELECAO --- nao selecionando");
				UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Zera_selecao", new object[0], typeof(MonoBehaviour));
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "objetos_selecionados", 0);
				objetos_selecionados = 0;
				Destroy(selecao);
			}
			// Selection mode: holding the right button aborts it and clears the selection, and the
			// selection icon is refreshed every frame.
			if (selecionando == 1)
			{
				if (Input.GetMouseButton(1))
				{
					selecionando = 0;
					if (selecao)
					{
						Destroy(selecao);
					}
					UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Zera_selecao", new object[0], typeof(MonoBehaviour));
					RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "objetos_selecionados", 0);
					objetos_selecionados = 0;
				}
				icone_mostra = 8;
				icone_tempo = 1f;
				// The first left press fixes one corner and spawns a fresh box named "Selecao".
				if (selecao_iniciou == 0 && Input.GetMouseButtonDown(0))
				{
					if (selecao)
					{
						Destroy(selecao);
					}
					selecao_ponto1 = transform.position;
					selecao_iniciou = 1;
					selecao = Instantiate(selecao_obj, transform.position, Quaternion.identity) as GameObject;
					selecao.gameObject.name = "Selecao";
				}
				if (selecao_iniciou == 1)
				{
					// The box spans the two corners with a fixed depth of 150, shifted 70 toward
					// positive z. For example, corners (0,0) and (32,16) give scale (32,16,150)
					// centred at (16,8).
					selecao_ponto2 = final_pos;
					if (selecao)
					{
						ajuste = selecao.transform.localScale;
						ajuste.x = Mathf.Abs(selecao_ponto2.x - selecao_ponto1.x);
						selecao.transform.localScale = ajuste;
						ajuste = selecao.transform.localScale;
						ajuste.y = Mathf.Abs(selecao_ponto2.y - selecao_ponto1.y);
						selecao.transform.localScale = ajuste;
						ajuste = selecao.transform.localScale;
						ajuste.z = 150f;
						selecao.transform.localScale = ajuste;
						selecao.transform.position = (selecao_ponto1 + selecao_ponto2) / 2f;
						ajuste = selecao.transform.position;
						ajuste.z = selecao.transform.position.z + 70f;
						selecao.transform.position = ajuste;
					}
					// Releasing the button ends selection mode, publishes objetos_selecionados,
					// queues sound 6 and removes the box.
					if (Input.GetMouseButtonUp(0))
					{
						selecao_ponto2 = transform.position;
						selecionando = 0;
						if (globais)
						{
							RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "objetos_selecionados", objetos_selecionados);
							RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "som", 6);
						}
						Destroy(selecao);
					}
				}
			}
			else
			{
				// Unless the cursor is on an anchor, a line from just in front of the cursor to
				// the camera must be clear. Any hit other than objects named Observer, AreaC,
				// Area1 or Area2 ends this frame's handling before any click is processed.
				if (puxando_ancora == 0)
				{
					Vector3 inicio_linha = transform.position;
					inicio_linha.z -= 3f;
					RaycastHit hitInfo3 = default(RaycastHit);
					if (Physics.Linecast(inicio_linha, cam_obj.transform.position, out hitInfo3) && hitInfo3.transform.gameObject.name != "Observer" && hitInfo3.transform.gameObject.name != "AreaC" && hitInfo3.transform.gameObject.name != "Area1" && hitInfo3.transform.gameObject.name != "Area2")
					{
						return;
					}
				}
				// A left press on the menu area cancels the start point and collapses the preview
				// line onto ponto1.
				if (Input.GetMouseButtonDown(0) && area_menu == 1)
				{
					pontos = 0;
					GetComponent<LineRenderer>().SetPosition(0, ponto1);
					GetComponent<LineRenderer>().SetPosition(1, ponto1);
				}
				// Pillar length is the cursor height above the terrain surface: a cursor at y 40
				// over terrain at 10 gives 30.
				if (Terrain.activeTerrain)
				{
					altura_terreno = Terrain.activeTerrain.SampleHeight(transform.position);
					altura_terreno += Terrain.activeTerrain.transform.position.y;
					tamanho_pilar = transform.position.y - altura_terreno;
				}
				if (grid_mudou != 0)
				{
					z_calculado = grid_mirror_z - checked((grid_nivel - 1) * grid_step_mini);
				}
				else
				{
					z_calculado = grid_mirror_z;
				}
				// Type 7 builds on one click: a start anchor (A1), its mirror at z_calculado, and
				// a pillar. Both anchors are flagged criada and fixo and asked to check for
				// anchors beneath them. Undo_next runs before the first Undo_add so the whole
				// group undoes together.
				if (tipo_material == 7 && Input.GetMouseButtonDown(0) && area_menu == 0 && nao_pode == 0 && mostra_nao_pode == 0)
				{
					ponto1 = transform.position;
					criou_ancora = 1;
					ponto1_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
					ponto1_obj.transform.position = ponto1;
					ponto1_obj.gameObject.name = "A1";
					ponto1_obj.AddComponent("BAncora");
					acao_atual = 1;
					Undo_next();
					Undo_add(ponto1_obj);
					ponto1_obj.transform.localScale = new Vector3(escala_ancora, escala_ancora, escala_ancora);
					conector1 = ponto1_obj;
					RuntimeServices.SetProperty(ponto1_obj.GetComponent("BAncora"), "criada", 1);
					if (mirror == 1)
					{
						m_ponto1_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
						m_ponto1_obj.transform.position = ponto1;
						ajuste = m_ponto1_obj.transform.position;
						ajuste.z = z_calculado;
						m_ponto1_obj.transform.position = ajuste;
						Undo_add(m_ponto1_obj);
						m_ponto1_obj.gameObject.name = "A1";
						m_ponto1_obj.AddComponent("BAncora");
						m_ponto1_obj.transform.localScale = new Vector3(escala_ancora, escala_ancora, escala_ancora);
						m_conector1 = m_ponto1_obj;
						RuntimeServices.SetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror", m_ponto1_obj);
						RuntimeServices.SetProperty(m_ponto1_obj.GetComponent("BAncora"), "meu_mirror", ponto1_obj);
						RuntimeServices.SetProperty(m_ponto1_obj.GetComponent("BAncora"), "criada", 1);
					}
					RuntimeServices.SetProperty(ponto1_obj.GetComponent("BAncora"), "fixo", 1);
					UnityRuntimeServices.Invoke(ponto1_obj.GetComponent("BAncora"), "Checar_sobre_ancora", new object[0], typeof(MonoBehaviour));
					if (m_ponto1_obj)
					{
						RuntimeServices.SetProperty(m_ponto1_obj.GetComponent("BAncora"), "fixo", 1);
						UnityRuntimeServices.Invoke(m_ponto1_obj.GetComponent("BAncora"), "Checar_sobre_ancora", new object[0], typeof(MonoBehaviour));
					}
					GameObject pilar = GameObject.CreatePrimitive(PrimitiveType.Cube);
					Undo_add(pilar);
					pilar.transform.position = ponto1;
					ajuste = pilar.transform.position;
					// The pillar is centred half its length below ponto1 and turned 90 degrees on
					// x, so its z scale runs vertically; e.g. ponto1.y 40 and length 30 give
					// centre 25, reaching down to 10.
					ajuste.y = pilar.transform.position.y - tamanho_pilar / 2f;
					pilar.transform.position = ajuste;
					ajuste = pilar.transform.eulerAngles;
					ajuste.x = 90f;
					pilar.transform.eulerAngles = ajuste;
					ajuste = pilar.transform.localScale;
					ajuste.z = tamanho_pilar;
					ajuste.x = escala_concreto;
					ajuste.y = escala_concreto;
					pilar.transform.localScale = ajuste;
					pilar.AddComponent("AudioSource");
					pilar.audio.rolloffMode = AudioRolloffMode.Logarithmic;
					pilar.audio.maxDistance = 1200f;
					pilar.AddComponent("BPeca");
					RuntimeServices.SetProperty(pilar.GetComponent("BPeca"), "conecta1", conector1);
					RuntimeServices.SetProperty(pilar.GetComponent("BPeca"), "tipo_material", tipo_material);
					RuntimeServices.SetProperty(pilar.GetComponent("BPeca"), "tamanho_cria", altura_chao);
					RuntimeServices.SetProperty(pilar.GetComponent("BPeca"), "especie", 1);
					RuntimeServices.SetProperty(pilar.GetComponent("BPeca"), "pilar_ancora", ponto1_obj);
					// The mirrored pillar is placed at grid_mirror_z only when the grid level has
					// not changed, and the two pillars are linked through meu_mirror.
					if (mirror == 1 && grid_mudou == 0)
					{
						GameObject pilar_mirror = GameObject.CreatePrimitive(PrimitiveType.Cube);
						pilar_mirror.transform.position = pilar.transform.position;
						ajuste = pilar_mirror.transform.position;
						ajuste.z = grid_mirror_z;
						pilar_mirror.transform.position = ajuste;
						pilar_mirror.transform.localScale = pilar.transform.localScale;
						pilar_mirror.transform.rotation = pilar.transform.rotation;
						Undo_add(pilar_mirror);
						pilar_mirror.AddComponent("BPeca");
						RuntimeServices.SetProperty(pilar_mirror.GetComponent("BPeca"), "conecta1", m_conector1);
						RuntimeServices.SetProperty(pilar_mirror.GetComponent("BPeca"), "tipo_material", tipo_material);
						RuntimeServices.SetProperty(pilar_mirror.GetComponent("BPeca"), "tamanho_cria", altura_chao);
						RuntimeServices.SetProperty(pilar_mirror.GetComponent("BPeca"), "especie", 1);
						RuntimeServices.SetProperty(pilar.GetComponent("BPeca"), "meu_mirror", pilar_mirror);
						RuntimeServices.SetProperty(pilar_mirror.GetComponent("BPeca"), "meu_mirror", pilar);
					}
					if (globais)
					{
						UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Atualiza_estatisticas_delay", new object[0], typeof(MonoBehaviour));
					}
					audio.clip = som_concreto;
					audio.Play();
				}
				else
				{
					// grid_mudou becomes 1 when the level differs from the one at the start click
					// or the level is not 1.
					if (pontos == 1)
					{
						if (grid_nivel != grid_ponto1)
						{
							grid_mudou = 1;
						}
						else
						{
							grid_mudou = 0;
						}
					}
					if (grid_nivel != 1)
					{
						grid_mudou = 1;
					}
					// Tracks the mirrored start and the cursor's mirrored position, and aims
					// angulador2 between them.
					if (pontos == 1)
					{
						ponto2_atual = transform.position;
						m_ponto2_atual = transform.position;
						m_ponto2_atual.z = z_calculado;
						if (m_ponto1_obj)
						{
							angulador2.transform.position = m_ponto1_obj.transform.position;
							m_ponto1_atual = m_ponto1_obj.transform.position;
						}
						angulador2.transform.LookAt(m_ponto2_atual);
					}
					// A click blocked for lack of material asks BGlobais to switch material
					// automatically, passing the metres needed.
					if (Input.GetMouseButtonDown(0) && mostra_nao_pode == 1 && sem_material == 1)
					{
						RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 62);
						float metros_necessarios = tamanho_constroi_total * conversao_metro;
						UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Muda_material_auto", new object[] { metros_necessarios }, typeof(MonoBehaviour));
					}
					// A blocked click on an anchor restarts the sequence from that anchor. For
					// deck types, or when auto_deck is on, it may first lay a deck from the
					// current conector1 to that anchor.
					if (Input.GetMouseButtonDown(0) && mostra_nao_pode == 1 && puxando_ancora == 1 && sobre_ancora && tipo_material != 7)
					{
						Debug.Log("NAO PODE - clic muda ponto1 = novo");
						if (tipo_material == 4 || tipo_material > 40 || auto_deck == 1)
						{
							// A deck needs mirror mode and grid level 1; failing either raises
							// message 97 or 98 and cancels.
							int faz_deck = 1;
							if (mirror == 0)
							{
								Debug.Log("CANCELA DECK 2 = mirror necessario");
								RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 97);
								nao_pode = 1;
								pontos = 0;
								faz_deck = 0;
							}
							if (grid_mudou == 1 || grid_nivel != 1)
							{
								Debug.Log("CANCELA DECK = precisa ser nivel 1");
								RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 98);
								nao_pode = 1;
								pontos = 0;
								faz_deck = 0;
							}
							// The deck is built only for a positive tamanho_deck that fits the
							// deck allowance after conversion; otherwise deck types raise message
							// 62.
							if (faz_deck == 1 && !(tamanho_deck <= 0f))
							{
								Debug.Log("DECK FAZ = (NAO PODE - clic muda ponto1)");
								if (!(tamanho_deck * conversao_metro > metros_deck_livre))
								{
									Undo_next();
									ponto1 = conector1.transform.position;
									ponto2 = sobre_ancora.transform.position;
									int material_original = 0;
									// Types 41, 42 and 43 are built as materials 1, 2 and 6 for
									// this piece, and tipo_material is reassigned from
									// material_original afterwards.
									if (tipo_material > 40 && tipo_material < 50)
									{
										material_original = tipo_material;
										if (tipo_material == 41)
										{
											tipo_material = 1;
										}
										if (tipo_material == 42)
										{
											tipo_material = 2;
										}
										if (tipo_material == 43)
										{
											tipo_material = 6;
										}
									}
									// Missing end connectors are recovered from the hovered anchor
									// and its meu_mirror; message 99 is raised if either cannot be
									// found.
									if (!m_conector2 || !conector2)
									{
										Debug.LogError("**** CRIA DECK - ERRO - SEM CONECTOR2 MIRROR DEFINIDO...");
										conector2 = sobre_ancora;
										if (conector2)
										{
											m_conector2 = UnityRuntimeServices.GetProperty(conector2.GetComponent("BAncora"), "meu_mirror") as GameObject;
											if (!m_conector2)
											{
												Debug.Log("CONECTOR2 - MIRROR - nao encontrado");
												RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 99);
											}
										}
										else
										{
											Debug.Log("CONECTOR2 - nao encontrado");
											RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 99);
										}
									}
									if (!m_conector1 || !conector1 || !m_conector2 || !conector2)
									{
										Debug.LogError("**** CRIA DECK - ERRO - SEM MIRROR DEFINIDO...");
										RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 99);
									}
									else
									{
										Debug.Log("CRIEI DECK AUTO  - AKI - NESTE PONTO tam deck: " + tamanho_deck + " deck livre: " + metros_deck_livre);
										// Deck geometry: centred between the two ends, at the mean
										// depth of conector1 and its mirror, and raised by 1. Its
										// depth spans grid to mirror grid, its length equals the
										// end-to-end distance and its thickness is 1.
										deck = GameObject.CreatePrimitive(PrimitiveType.Cube);
										Undo_add(deck);
										deck.transform.position = (ponto1 + ponto2) / 2f;
										ajuste = deck.transform.position;
										ajuste.z = (conector1.transform.position.z + m_conector1.transform.position.z) / 2f;
										deck.transform.position = ajuste;
										ajuste = deck.transform.position;
										ajuste.y = deck.transform.position.y + 1f;
										deck.transform.position = ajuste;
										ajuste = deck.transform.localScale;
										ajuste.z = grid_mirror_z - grid.transform.position.z;
										deck.transform.localScale = ajuste;
										ajuste = deck.transform.localScale;
										ajuste.x = Vector3.Distance(ponto1, ponto2);
										deck.transform.localScale = ajuste;
										ajuste = deck.transform.localScale;
										ajuste.y = 1f;
										deck.transform.localScale = ajuste;
										deck.name = "Deck";
										deck.AddComponent("BPeca");
										RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "conecta1", conector1);
										RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "conecta2", m_conector1);
										RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "conecta3", conector2);
										RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "conecta4", m_conector2);
										RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "tipo_material", 4);
										RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "sub_tipo_material", tipo_material);
										RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "especie", 4);
										// The deck is tilted about z by angulador's x angle, with
										// the sign chosen by the build direction so it follows the
										// slope.
										if (ponto2.x > ponto1.x)
										{
											ajuste = deck.transform.eulerAngles;
											ajuste.z = -angulador.transform.eulerAngles.x;
											deck.transform.eulerAngles = ajuste;
										}
										else
										{
											ajuste = deck.transform.eulerAngles;
											ajuste.z = angulador.transform.eulerAngles.x;
											deck.transform.eulerAngles = ajuste;
										}
										tipo_material = material_original;
										UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Atualiza_estatisticas_delay", new object[0], typeof(MonoBehaviour));
									}
								}
								else if (tipo_material == 4 || tipo_material > 40)
								{
									RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 62);
								}
							}
						}
						// The hovered anchor becomes the new start; because it already exists,
						// criou_ancora is 0 and a later cancel keeps it. Message 99 is raised if
						// it has no mirror.
						pontos = 1;
						criou_ancora = 0;
						conector = sobre_ancora;
						ponto1_obj = conector;
						conector1 = conector;
						if (mirror == 1)
						{
							m_ponto1_obj = UnityRuntimeServices.GetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror") as GameObject;
							m_conector1 = m_ponto1_obj;
						}
						ponto1 = ponto1_obj.transform.position;
						if (m_ponto1_obj)
						{
							m_ponto1_atual = m_ponto1_obj.transform.position;
						}
						else
						{
							RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 99);
							Debug.LogError("SEM MIRROR - ERRO");
						}
						som = 2;
					}
					// The main build click, accepted only outside the menu area, with no selection
					// signal and no block this frame.
					if (Input.GetMouseButtonDown(0) && area_menu == 0 && selecao_sinal == 0 && mostra_nao_pode == 0)
					{
						grid_ponto1 = grid_nivel;
						acao_atual = 1;
						RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "menu_atual", 0);
						if (objetos_selecionados > 0)
						{
							objetos_selecionados = 0;
							UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Zera_selecao", new object[0], typeof(MonoBehaviour));
						}
						// First click: chooses the material sound and sets ponto1. If conector is
						// empty, it looks for an anchor within 0.5 units.
						if (pontos == 0)
						{
							ponto2_obj = null;
							m_ponto2_obj = null;
							conector2 = null;
							m_conector2 = null;
							if (audio)
							{
								if (tipo_material == 1)
								{
									audio.clip = som_madeira;
								}
								if (tipo_material == 2)
								{
									audio.clip = som_aco;
								}
								if (tipo_material == 3)
								{
									audio.clip = som_cabos;
								}
								if (tipo_material == 4 || tipo_material == 41 || tipo_material == 42 || tipo_material == 43)
								{
									audio.clip = som_deck;
								}
								if (tipo_material == 5)
								{
									audio.clip = som_pistao;
								}
								if (tipo_material == 6)
								{
									audio.clip = som_ferro;
								}
								if (tipo_material == 7)
								{
									audio.clip = som_concreto;
								}
								if (tipo_material == 8)
								{
									audio.clip = som_suspension;
								}
								audio.Play();
							}
							ponto1 = transform.position;
							pontos = 1;
							foco_pos = final_pos;
							foco_pos.y = foco_pos.y + 16f;
							foco_clic = 1;
							nao_pode = 0;
							int encontrou_ancora = 0;
							if (!conector)
							{
								// Layer 9 hits block the start point, but an anchor anywhere in
								// the overlap clears the block, because finding one resets
								// nao_pode and stops the loop.
								hits = Physics.OverlapSphere(transform.position, 0.5f);
								for (int i = 0; i < hits.Length; i++)
								{
									if (hits[i].gameObject.tag == "Ancora" || hits[i].gameObject.tag == "Fixo")
									{
										conector = hits[i].gameObject;
										encontrou_ancora = 1;
										nao_pode = 0;
										Debug.Log("LIBERA - POS ANCORA (NAO PODE - POS BARRA) ");
										break;
									}
									if (hits[i].gameObject.layer == 9)
									{
										if (encontrou_ancora == 1)
										{
											Debug.Log("LIBERA - POS ANCORA (NAO PODE - POS BARRA) ");
										}
										else
										{
											nao_pode = 1;
											Debug.Log("NAO PODE - POS BARRA ");
										}
									}
								}
							}
							if (nao_pode == 1)
							{
								Debug.Log("Cancelado");
								pontos = 0;
							}
							else
							{
								// A new undo group is opened only when the current one already
								// holds objects.
								if (indice_undo > 0)
								{
									Undo_next();
								}
								// With no anchor under the click, a new anchor (and a mirror at
								// z_calculado, linked through meu_mirror) is created; otherwise
								// the existing anchor and its stored mirror are reused.
								if (!conector)
								{
									criou_ancora = 1;
									ponto1_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
									ponto1_obj.transform.position = ponto1;
									ponto1_obj.gameObject.name = "A1";
									ponto1_obj.AddComponent("BAncora");
									Undo_add(ponto1_obj);
									ponto1_obj.transform.localScale = new Vector3(escala_ancora, escala_ancora, escala_ancora);
									conector1 = ponto1_obj;
									if (mirror == 1)
									{
										m_ponto1_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
										m_ponto1_obj.transform.position = ponto1;
										ajuste = m_ponto1_obj.transform.position;
										ajuste.z = z_calculado;
										m_ponto1_obj.transform.position = ajuste;
										Undo_add(m_ponto1_obj);
										m_ponto1_obj.gameObject.name = "A1";
										m_ponto1_obj.AddComponent("BAncora");
										m_ponto1_obj.transform.localScale = new Vector3(escala_ancora, escala_ancora, escala_ancora);
										m_conector1 = m_ponto1_obj;
										RuntimeServices.SetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror", m_ponto1_obj);
										RuntimeServices.SetProperty(m_ponto1_obj.GetComponent("BAncora"), "meu_mirror", ponto1_obj);
									}
								}
								else
								{
									criou_ancora = 0;
									ponto1_obj = conector;
									conector1 = conector;
									if (mirror == 1)
									{
										m_ponto1_obj = UnityRuntimeServices.GetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror") as GameObject;
										m_conector1 = m_ponto1_obj;
									}
								}
								if (ponto1_obj)
								{
									object meu_mirror = UnityRuntimeServices.GetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror");
									if (!RuntimeServices.ToBool(meu_mirror))
									{
										sem_mirror = 1;
									}
									else
									{
										sem_mirror = 0;
									}
								}
							}
						}
						else
						{
							// Second click: for types other than 3, 7 and 8, each axis of the span
							// may be at most grid_size times limite_grade, e.g. 8 * 4 = 32 (64
							// when vao_ponte is 30 or more). The end must also be at least 4 units
							// from conector1.
							int limite_grade = 4;
							if (vao_ponte >= 30)
							{
								limite_grade = 8;
							}
							if (tipo_material != 3 && tipo_material != 7 && tipo_material != 8)
							{
								if (!(Mathf.Abs(transform.position.x - ponto1.x) <= grid_size * limite_grade))
								{
									Debug.Log("GM74 - debug peca grande = impede");
									nao_pode = 1;
								}
								if (!(Mathf.Abs(transform.position.y - ponto1.y) <= grid_size * limite_grade))
								{
									Debug.Log("GM74 - debug peca grande = impede");
									nao_pode = 1;
								}
							}
							if (mostra_nao_pode == 1)
							{
								nao_pode = 1;
								Debug.Log("MOSTRA NAO PODE = nao pode");
							}
							if (!(Vector3.Distance(transform.position, conector1.transform.position) >= 4f))
							{
								nao_pode = 1;
								Debug.Log("Click mesmo ponto - nao pode");
							}
							// The first second click after a chained bar opens a new undo group,
							// so each bar undoes separately.
							if (ponto1_auto == 1)
							{
								ponto1_auto = 0;
								if (indice_undo > 0)
								{
									Undo_next();
								}
							}
							// In modo_jogo 1, deck types must fit both the general stock and the
							// free metres of the deck's own material (41 wood, 42 steel, 43 iron
							// slots in BGlobais). Other types are checked against the general
							// stock only.
							if (modo_jogo == 1)
							{
								if (tipo_material == 4 || tipo_material > 40)
								{
									if (!(tamanho_deck * conversao_metro <= metros_disponiveis))
									{
										if (globais)
										{
											RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 62);
										}
										nao_pode = 1;
										Debug.Log("NAO TEM DECK MATERIAL metros disponiveis");
									}
									// For type 4, none of the three slots is read, so
									// metros_livres stays 0.
									float metros_livres = 0f;
									if (tipo_material == 41)
									{
										metros_livres = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "metros_madeira_livre"));
									}
									if (tipo_material == 42)
									{
										metros_livres = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "metros_aco_livre"));
									}
									if (tipo_material == 43)
									{
										metros_livres = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "metros_ferro_livre"));
									}
									if (!(tamanho_constroi_total * conversao_metro <= metros_livres))
									{
										if (globais)
										{
											RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 62);
										}
										nao_pode = 1;
										Debug.Log("NAO TEM MATERIAL metros disponiveis");
									}
								}
								else if (!(tamanho_constroi_total * conversao_metro <= metros_disponiveis))
								{
									if (globais)
									{
										RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 62);
									}
									nao_pode = 1;
									Debug.Log("NAO TEM MATERIAL metros disponiveis");
								}
							}
							// In modo_jogo 2, the price must not exceed the available money; a
							// refusal raises message 63.
							if (modo_jogo == 2 && !(preco_constroi <= grana_disponivel))
							{
								if (globais)
								{
									RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 63);
								}
								nao_pode = 1;
								Debug.Log("NAO TEM GRANA disponivel");
							}
							// A refused second click drops the start point. A start anchor created
							// in this sequence is destroyed, but its mirror is kept when the
							// mirror's BAncora fixo is 1.
							if (nao_pode == 1)
							{
								pontos = 0;
								conector1 = null;
								GetComponent<LineRenderer>().SetPosition(0, new Vector3(0f, 0f, 0f));
								GetComponent<LineRenderer>().SetPosition(1, new Vector3(0f, 0f, 0f));
								if (criou_ancora == 1)
								{
									Destroy(ponto1_obj);
									if (m_ponto1_obj)
									{
										if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(m_ponto1_obj.GetComponent("BAncora"), "fixo"), 1))
										{
											Debug.Log("GM7 ............... pegadinha do malandro");
										}
										else
										{
											Debug.Log("GM7 .destruiu mirror auto");
											Destroy(m_ponto1_obj);
										}
									}
								}
							}
							foco_pos = final_pos;
							foco_pos.y = foco_pos.y + 16f;
							foco_clic = 1;
							if (pontos == 1)
							{
								if (audio)
								{
									if (tipo_material == 1)
									{
										audio.clip = som_madeira;
									}
									if (tipo_material == 2)
									{
										audio.clip = som_aco;
									}
									if (tipo_material == 3)
									{
										audio.clip = som_cabos;
									}
									if (tipo_material == 4 || tipo_material == 41 || tipo_material == 42 || tipo_material == 43)
									{
										audio.clip = som_deck;
									}
									if (tipo_material == 5)
									{
										audio.clip = som_pistao;
									}
									if (tipo_material == 6)
									{
										audio.clip = som_ferro;
									}
									if (tipo_material == 7)
									{
										audio.clip = som_concreto;
									}
									if (tipo_material == 8)
									{
										audio.clip = som_suspension;
									}
									audio.Play();
								}
								// Deck types need mirror mode and grid level 1; a refusal here
								// cancels the sequence, removes a freshly created start anchor
								// pair and ends the frame.
								if (tipo_material == 4 || tipo_material > 40)
								{
									if (mirror == 0)
									{
										Debug.Log("CANCELA DECK = mirror necessario");
										RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 97);
										nao_pode = 1;
										pontos = 0;
										conector1 = null;
										GetComponent<LineRenderer>().SetPosition(0, new Vector3(0f, 0f, 0f));
										GetComponent<LineRenderer>().SetPosition(1, new Vector3(0f, 0f, 0f));
										if (criou_ancora == 1)
										{
											Destroy(ponto1_obj);
											Destroy(m_ponto1_obj);
										}
										return;
									}
									if (grid_mudou == 1 || grid_nivel != 1)
									{
										Debug.Log("CANCELA DECK = precisa ser nivel 1");
										RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 98);
										nao_pode = 1;
										pontos = 0;
										conector1 = null;
										GetComponent<LineRenderer>().SetPosition(0, new Vector3(0f, 0f, 0f));
										GetComponent<LineRenderer>().SetPosition(1, new Vector3(0f, 0f, 0f));
										if (criou_ancora == 1)
										{
											Destroy(ponto1_obj);
											Destroy(m_ponto1_obj);
										}
										return;
									}
								}
								// pontos is 2 only while this bar is built; e.g. a 32-unit span
								// gives tamanho 32 - 4 = 28.
								ponto2 = transform.position;
								pontos = 2;
								tamanho = Vector3.Distance(ponto1, ponto2);
								tamanho -= tamanho_menos;
								nao_pode = 0;
								int encontrou_ancora2 = 0;
								// The end point is searched with a smaller 0.3-unit radius, using
								// the same rule that an anchor clears a layer 9 block.
								if (!conector)
								{
									hits = Physics.OverlapSphere(transform.position, 0.3f);
									for (int i = 0; i < hits.Length; i++)
									{
										if (hits[i].gameObject.tag == "Ancora" || hits[i].gameObject.tag == "Fixo")
										{
											conector = hits[i].gameObject;
											encontrou_ancora2 = 1;
											nao_pode = 0;
											Debug.Log("P2 - LIBERA - POS ANCORA (NAO PODE - POS BARRA) ");
											break;
										}
										if (hits[i].gameObject.layer == 9)
										{
											if (encontrou_ancora2 == 1)
											{
												Debug.Log("P2 LIBERA - POS ANCORA (NAO PODE - POS BARRA) ");
											}
											else
											{
												nao_pode = 1;
												Debug.Log(" P2 = NAO PODE - POS BARRA " + hits[i].gameObject.name);
											}
										}
									}
								}
								// A blocked end point keeps the start point and waits for another
								// click.
								if (nao_pode == 1)
								{
									nao_pode = 0;
									pontos = 1;
								}
								else
								{
									// Creates the end anchor and its mirror, or reuses the
									// existing anchor and its stored mirror.
									if (!conector)
									{
										ponto2_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
										ponto2_obj.transform.position = ponto2;
										ponto2_obj.gameObject.name = "A1";
										ponto2_obj.AddComponent("BAncora");
										Undo_add(ponto2_obj);
										ponto2_obj.transform.localScale = new Vector3(escala_ancora, escala_ancora, escala_ancora);
										conector2 = ponto2_obj;
										if (mirror == 1)
										{
											m_ponto2_obj = GameObject.CreatePrimitive(PrimitiveType.Sphere);
											m_ponto2_obj.transform.position = ponto2;
											ajuste = m_ponto2_obj.transform.position;
											ajuste.z = z_calculado;
											m_ponto2_obj.transform.position = ajuste;
											Undo_add(m_ponto2_obj);
											m_ponto2_obj.gameObject.name = "A1";
											m_ponto2_obj.AddComponent("BAncora");
											m_ponto2_obj.transform.localScale = new Vector3(escala_ancora, escala_ancora, escala_ancora);
											m_conector2 = m_ponto2_obj;
											RuntimeServices.SetProperty(ponto2_obj.GetComponent("BAncora"), "meu_mirror", m_ponto2_obj);
											RuntimeServices.SetProperty(m_ponto2_obj.GetComponent("BAncora"), "meu_mirror", ponto2_obj);
										}
									}
									else
									{
										ponto2_obj = conector;
										conector2 = conector;
										if (mirror == 1)
										{
											m_conector2 = UnityRuntimeServices.GetProperty(ponto2_obj.GetComponent("BAncora"), "meu_mirror") as GameObject;
											m_ponto2_obj = UnityRuntimeServices.GetProperty(ponto2_obj.GetComponent("BAncora"), "meu_mirror") as GameObject;
										}
									}
									// Both mirror references are re-read from the anchors so the
									// mirrored build uses the stored partners.
									m_ponto1_obj = UnityRuntimeServices.GetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror") as GameObject;
									m_ponto2_obj = UnityRuntimeServices.GetProperty(ponto2_obj.GetComponent("BAncora"), "meu_mirror") as GameObject;
									// angulador is aimed from start to end; the bar copies this
									// rotation, so its z scale runs along the span.
									angulador.transform.position = conector1.transform.position;
									angulador.transform.LookAt(conector2.transform.position);
									nao_pode = 0;
									// A layer 9 piece at the midpoint that shares an endpoint and
									// is roughly parallel (y angles differ by under 10, or exactly
									// 90 or 180) refuses the bar. The sequence then continues from
									// the end point, so the click only moves the start.
									Vector3 point = (conector1.transform.position + conector2.transform.position) / 2f;
									hits = Physics.OverlapSphere(point, 0.5f);
									for (int i = 0; i < hits.Length; i++)
									{
										if (hits[i].gameObject.layer != 9)
										{
											continue;
										}
										Debug.Log("BARRA SOBRE BARRA");
										// The difference is taken between y Euler angles without
										// wrapping, so values such as 355 versus 5 give 350.
										float diferenca = hits[i].transform.eulerAngles.y - angulador.transform.eulerAngles.y;
										diferenca = Mathf.Abs(diferenca);
										if (diferenca < 10f || diferenca == 180f || diferenca == 90f)
										{
											if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(hits[i].gameObject.GetComponent("BPeca"), "conecta1"), conector1) || RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(hits[i].gameObject.GetComponent("BPeca"), "conecta1"), conector2) || RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(hits[i].gameObject.GetComponent("BPeca"), "conecta2"), conector1))
											{
												nao_pode = 1;
												Debug.Log("BARRA SOBRE BARRA :: NAO PODE : " + hits[i].gameObject.name + " :: " + diferenca);
												ponto1 = ponto2;
												ponto1_obj = ponto2_obj;
												conector1 = conector2;
												m_ponto1_obj = m_ponto2_obj;
												m_conector1 = m_conector2;
												pontos = 1;
												som = 2;
											}
										}
										else
										{
											Debug.Log("Libera BARRA SOBRE ALGO :: Ang: " + diferenca + " :: " + hits[i].gameObject.name);
										}
									}
									if (nao_pode == 0)
									{
										int material_original = 0;
										if (tipo_material > 40 && tipo_material < 50)
										{
											material_original = tipo_material;
											if (tipo_material == 41)
											{
												tipo_material = 1;
											}
											if (tipo_material == 42)
											{
												tipo_material = 2;
											}
											if (tipo_material == 43)
											{
												tipo_material = 6;
											}
										}
										// The bar is centred at the midpoint with length tamanho
										// along its forward axis; e.g. from (0,0) to (32,0) it is
										// centred at (16,0) with length 28.
										GameObject barra = GameObject.CreatePrimitive(PrimitiveType.Cube);
										Undo_add(barra);
										barra.transform.position = ponto1;
										ajuste = barra.transform.position;
										ajuste.x = barra.transform.position.x + (ponto2.x - ponto1.x) / 2f;
										barra.transform.position = ajuste;
										ajuste = barra.transform.position;
										ajuste.y = barra.transform.position.y + (ponto2.y - ponto1.y) / 2f;
										barra.transform.position = ajuste;
										ajuste = barra.transform.localScale;
										ajuste.x = escala_pecas;
										ajuste.y = escala_pecas;
										ajuste.z = tamanho;
										barra.transform.localScale = ajuste;
										barra.transform.position = ponto1;
										ajuste = barra.transform.position;
										ajuste.x = barra.transform.position.x + (ponto2.x - ponto1.x) / 2f;
										barra.transform.position = ajuste;
										ajuste = barra.transform.position;
										ajuste.y = barra.transform.position.y + (ponto2.y - ponto1.y) / 2f;
										barra.transform.position = ajuste;
										ajuste = barra.transform.position;
										ajuste.z = (ponto2.z + ponto1.z) / 2f;
										barra.transform.position = ajuste;
										// A preview angle of exactly 90 forces angulador's y angle
										// to 90 before the bar takes its rotation.
										if (angulo_real == 90f)
										{
											ajuste = angulador.transform.eulerAngles;
											ajuste.y = 90f;
											angulador.transform.eulerAngles = ajuste;
										}
										barra.transform.rotation = angulador.transform.rotation;
										barra.AddComponent("AudioSource");
										barra.audio.rolloffMode = AudioRolloffMode.Logarithmic;
										barra.audio.maxDistance = 1200f;
										barra.AddComponent("BPeca");
										RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "conecta1", conector1);
										RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "conecta2", conector2);
										RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "tipo_material", tipo_material);
										RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "tamanho_cria", tamanho);
										RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "especie", 1);
										if (mirror == 1)
										{
											// Mirror mode needs both mirror anchors; if one is
											// missing the barra already created is removed and
											// the build stops.
											if (m_ponto2_obj && m_ponto1_obj)
											{
												cube_mirror = GameObject.CreatePrimitive(PrimitiveType.Cube);
												cube_mirror.transform.position = barra.transform.position;
												ajuste = cube_mirror.transform.position;
												ajuste.z = (m_ponto2_obj.transform.position.z + m_ponto1_obj.transform.position.z) / 2f;
												cube_mirror.transform.position = ajuste;
												Undo_add(cube_mirror);
											}
											else
											{
												Debug.LogError("ancora SEM MIRROR .... barra erro");
												RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 99);
												Destroy(barra);
												pontos = 0;
												return;
											}
										}
										// Type 3 pieces are named "Corda" and take their length
										// and rope material.
										if (tipo_material == 3)
										{
											barra.gameObject.name = "Corda";
											RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "tamanho_cria", barra.transform.localScale.z);
											RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "mat_corda", mat_corda);
										}
										// The mirror bar gets the same size. It copies the bar's
										// rotation when the grid level is unchanged; otherwise it
										// is aimed with angulador2 between the two mirror anchors,
										// which may sit at a different depth.
										if (mirror == 1)
										{
											RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "meu_mirror", cube_mirror);
											ajuste = cube_mirror.transform.localScale;
											ajuste.x = escala_pecas;
											ajuste.y = escala_pecas;
											ajuste.z = tamanho;
											cube_mirror.transform.localScale = ajuste;
											if (grid_mudou == 0)
											{
												cube_mirror.transform.rotation = barra.transform.rotation;
											}
											else
											{
												angulador2.transform.position = m_ponto1_obj.transform.position;
												angulador2.transform.LookAt(m_ponto2_obj.transform.position);
												cube_mirror.transform.rotation = angulador2.transform.rotation;
											}
											cube_mirror.AddComponent("AudioSource");
											cube_mirror.audio.rolloffMode = AudioRolloffMode.Linear;
											cube_mirror.AddComponent("BPeca");
											RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "conecta1", m_conector1);
											RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "conecta2", m_conector2);
											RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "tipo_material", tipo_material);
											RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "meu_mirror", barra);
											RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "especie", 1);
											if (tipo_material == 3)
											{
												cube_mirror.gameObject.name = "Corda";
												RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "tamanho_cria", barra.transform.localScale.z);
												RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "mat_corda", mat_corda);
											}
											// Adds a stalk across the gap between an end anchor
											// and its mirror when that anchor has no stalk yet and
											// is not fixo. The stalk is stored on both anchors, so
											// later bars on the same anchors skip it.
											if (cria_talo == 1 && tipo_material != 8 && tipo_material != 3 && tipo_material != 5)
											{
												if (!RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(conector1.GetComponent("BAncora"), "talo")) && RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(conector1.GetComponent("BAncora"), "fixo"), 0))
												{
													GameObject talo = GameObject.CreatePrimitive(PrimitiveType.Cube);
													talo.transform.position = ponto1;
													Undo_add(talo);
													ajuste = talo.transform.position;
													ajuste.z = (ponto1_obj.transform.position.z + m_ponto1_obj.transform.position.z) / 2f;
													talo.transform.position = ajuste;
													ajuste = talo.transform.localScale;
													// Stalk length is the anchor-to-mirror distance less
													// 1; e.g. 48 - 1 = 47.
													ajuste.z = Vector3.Distance(ponto1_obj.transform.position, m_ponto1_obj.transform.position) - 1f;
													ajuste.x = escala_pecas;
													ajuste.y = escala_pecas;
													talo.transform.localScale = ajuste;
													talo.gameObject.name = "Talo";
													talo.AddComponent("AudioSource");
													talo.audio.rolloffMode = AudioRolloffMode.Linear;
													talo.AddComponent("BPeca");
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "conecta1", conector1);
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "conecta2", m_conector1);
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "tipo_material", tipo_material);
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "talo", 1);
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "especie", 2);
													if (tipo_material == 5)
													{
														RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "tipo_material", 3);
													}
													RuntimeServices.SetProperty(conector1.GetComponent("BAncora"), "talo", talo);
													RuntimeServices.SetProperty(m_conector1.GetComponent("BAncora"), "talo", talo);
												}
												if (!RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(conector2.GetComponent("BAncora"), "talo")) && RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(conector2.GetComponent("BAncora"), "fixo"), 0))
												{
													GameObject talo = GameObject.CreatePrimitive(PrimitiveType.Cube);
													talo.transform.position = ponto2;
													Undo_add(talo);
													ajuste = talo.transform.position;
													ajuste.z = (ponto2_obj.transform.position.z + m_ponto2_obj.transform.position.z) / 2f;
													talo.transform.position = ajuste;
													ajuste = talo.transform.localScale;
													ajuste.z = Vector3.Distance(ponto2_obj.transform.position, m_ponto2_obj.transform.position) - 1f;
													ajuste.x = escala_talo;
													ajuste.y = escala_talo;
													talo.transform.localScale = ajuste;
													talo.gameObject.name = "Talo";
													talo.AddComponent("AudioSource");
													talo.audio.rolloffMode = AudioRolloffMode.Linear;
													talo.AddComponent("BPeca");
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "conecta1", conector2);
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "conecta2", m_conector2);
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "tipo_material", tipo_material);
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "talo", 1);
													RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "especie", 2);
													if (tipo_material == 5)
													{
														RuntimeServices.SetProperty(talo.GetComponent("BPeca"), "tipo_material", 3);
													}
													RuntimeServices.SetProperty(conector2.GetComponent("BAncora"), "talo", talo);
													RuntimeServices.SetProperty(m_conector2.GetComponent("BAncora"), "talo", talo);
												}
											}
											// Cross pieces join each end to the opposite end's
											// mirror, forming an X between the bar and its mirror.
											// Each is stored as Extra1 or Extra2 on both bars.
											if (cria_x == 1 && tipo_material != 3 && tipo_material != 5 && tipo_material != 8)
											{
												if (conector1 && m_conector2)
												{
													GameObject peca_x = GameObject.CreatePrimitive(PrimitiveType.Cube);
													Undo_add(peca_x);
													// Length is the diagonal less tamanho_menos and a
													// further 1.5 in scale; e.g. 40 - 4 - 1.5 = 34.5.
													float tamanho_x = Vector3.Distance(conector1.transform.position, m_conector2.transform.position) - tamanho_menos;
													Vector3 meio_x = conector1.transform.position + m_conector2.transform.position;
													meio_x /= 2f;
													peca_x.transform.position = meio_x;
													ajuste = peca_x.transform.localScale;
													ajuste.x = escala_x;
													ajuste.y = escala_x;
													ajuste.z = tamanho_x - 1.5f;
													peca_x.transform.localScale = ajuste;
													peca_x.gameObject.name = "X";
													angulador.transform.position = conector1.transform.position;
													angulador.transform.LookAt(m_conector2.transform.position);
													peca_x.transform.rotation = angulador.transform.rotation;
													peca_x.AddComponent("BPeca");
													RuntimeServices.SetProperty(peca_x.GetComponent("BPeca"), "conecta1", conector1);
													RuntimeServices.SetProperty(peca_x.GetComponent("BPeca"), "conecta2", m_conector2);
													RuntimeServices.SetProperty(peca_x.GetComponent("BPeca"), "tipo_material", tipo_material);
													RuntimeServices.SetProperty(peca_x.GetComponent("BPeca"), "especie", 3);
													peca_x.AddComponent("AudioSource");
													peca_x.audio.rolloffMode = AudioRolloffMode.Linear;
													RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "Extra1", peca_x);
													RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "Extra1", peca_x);
												}
												if (conector2 && m_conector1)
												{
													GameObject peca_x = GameObject.CreatePrimitive(PrimitiveType.Cube);
													Undo_add(peca_x);
													float tamanho_x = Vector3.Distance(conector2.transform.position, m_conector1.transform.position) - tamanho_menos;
													Vector3 meio_x = conector2.transform.position + m_conector1.transform.position;
													meio_x /= 2f;
													peca_x.transform.position = meio_x;
													ajuste = peca_x.transform.localScale;
													ajuste.x = escala_x;
													ajuste.y = escala_x;
													ajuste.z = tamanho_x - 1.5f;
													peca_x.transform.localScale = ajuste;
													peca_x.gameObject.name = "X";
													angulador.transform.position = conector2.transform.position;
													angulador.transform.LookAt(m_conector1.transform.position);
													peca_x.transform.rotation = angulador.transform.rotation;
													peca_x.AddComponent("BPeca");
													RuntimeServices.SetProperty(peca_x.GetComponent("BPeca"), "conecta1", conector2);
													RuntimeServices.SetProperty(peca_x.GetComponent("BPeca"), "conecta2", m_conector1);
													RuntimeServices.SetProperty(peca_x.GetComponent("BPeca"), "tipo_material", tipo_material);
													RuntimeServices.SetProperty(peca_x.GetComponent("BPeca"), "especie", 3);
													RuntimeServices.SetProperty(barra.GetComponent("BPeca"), "Extra2", peca_x);
													RuntimeServices.SetProperty(cube_mirror.GetComponent("BPeca"), "Extra2", peca_x);
												}
											}
											// An automatic deck is requested only when both ends
											// sit exactly at altura_deck on an unchanged grid
											// level.
											if (auto_deck == 1 && tipo_material != 3 && tipo_material != 5 && tipo_material != 8 && grid_mudou == 0 && conector1.transform.position.y == altura_deck && conector2.transform.position.y == altura_deck)
											{
												cria_deck_auto = 1;
											}
											// A deck follows the bar for type 4, an automatic
											// request, or a 41–43 type, provided the bar length
											// converted to metres fits the deck allowance. Its
											// length is taken from the bar's z scale.
											if (tipo_material == 4 || cria_deck_auto == 1 || material_original != 0)
											{
												if (!(tamanho * conversao_metro > metros_deck_livre))
												{
													Debug.Log("CRIEI DECK AUTO  - AKI");
													cria_deck_auto = 0;
													deck = GameObject.CreatePrimitive(PrimitiveType.Cube);
													Undo_add(deck);
													deck.transform.position = (ponto1 + ponto2) / 2f;
													ajuste = deck.transform.position;
													ajuste.z = (conector1.transform.position.z + m_conector1.transform.position.z) / 2f;
													deck.transform.position = ajuste;
													ajuste = deck.transform.position;
													ajuste.y = deck.transform.position.y + 1f;
													deck.transform.position = ajuste;
													ajuste = deck.transform.localScale;
													ajuste.z = grid_mirror_z - grid.transform.position.z;
													deck.transform.localScale = ajuste;
													ajuste = deck.transform.localScale;
													ajuste.x = barra.transform.localScale.z;
													deck.transform.localScale = ajuste;
													ajuste = deck.transform.localScale;
													ajuste.y = 1f;
													deck.transform.localScale = ajuste;
													deck.name = "Deck";
													deck.AddComponent("BPeca");
													RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "conecta1", conector1);
													RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "conecta2", m_conector1);
													RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "conecta3", conector2);
													RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "conecta4", m_conector2);
													RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "tipo_material", 4);
													RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "sub_tipo_material", tipo_material);
													RuntimeServices.SetProperty(deck.GetComponent("BPeca"), "especie", 4);
													// Tilt sign follows the build direction, as in the
													// deck built from a blocked anchor click.
													if (ponto2.x > ponto1.x)
													{
														ajuste = deck.transform.eulerAngles;
														ajuste.z = -barra.transform.eulerAngles.x;
														deck.transform.eulerAngles = ajuste;
													}
													else
													{
														ajuste = deck.transform.eulerAngles;
														ajuste.z = barra.transform.eulerAngles.x;
														deck.transform.eulerAngles = ajuste;
													}
													tipo_material = material_original;
												}
												else
												{
													cria_deck_auto = 0;
												}
											}
										}
										if (globais)
										{
											UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Atualiza_estatisticas_delay", new object[0], typeof(MonoBehaviour));
										}
										// Chains the sequence: the end anchor becomes the next
										// start with criou_ancora 0, so a later cancel keeps it.
										ponto1_auto = 1;
										pontos = 1;
										criou_ancora = 0;
										ponto1_obj = conector2;
										conector1 = conector2;
										ponto1 = ponto1_obj.transform.position;
										falso_colide = 0;
										if (mirror == 1)
										{
											m_ponto1_obj = UnityRuntimeServices.GetProperty(ponto1_obj.GetComponent("BAncora"), "meu_mirror") as GameObject;
											m_conector1 = m_ponto1_obj;
										}
									}
								}
							}
						}
					}
					// Refreshes the stalk flags for the current start and the hovered end while
					// mirror mode is on.
					if (pontos == 1 && mirror == 1)
					{
						if (ponto1_obj)
						{
							object talo1 = UnityRuntimeServices.GetProperty(ponto1_obj.GetComponent("BAncora"), "talo");
							if (!RuntimeServices.ToBool(talo1) && RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(ponto1_obj.GetComponent("BAncora"), "fixo"), 0))
							{
								faz_talo1 = 1;
							}
							else
							{
								faz_talo1 = 0;
							}
						}
						else
						{
							faz_talo1 = 1;
						}
						if (ponto2_obj)
						{
							object talo2 = UnityRuntimeServices.GetProperty(ponto2_obj.GetComponent("BAncora"), "talo");
							if (!RuntimeServices.ToBool(talo2) && RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(ponto2_obj.GetComponent("BAncora"), "fixo"), 0))
							{
								faz_talo2 = 1;
							}
							else
							{
								faz_talo2 = 0;
							}
						}
						else
						{
							faz_talo2 = 1;
						}
					}
					// The right button, or a left click with either Control key, cancels the
					// sequence and removes a start anchor pair created in it.
					if (Input.GetMouseButton(1) || (Input.GetMouseButton(0) && (Input.GetKey(KeyCode.RightControl) || Input.GetKey(KeyCode.LeftControl))))
					{
						if (pontos == 1 && criou_ancora == 1)
						{
							Destroy(ponto1_obj);
							Destroy(m_ponto1_obj);
						}
						pontos = 0;
						conector1 = null;
						GetComponent<LineRenderer>().SetPosition(0, new Vector3(0f, 0f, 0f));
						GetComponent<LineRenderer>().SetPosition(1, new Vector3(0f, 0f, 0f));
					}
					// Type 7 is allowed only while altura_chao is 512 or less; the one-click build
					// above reads this on the next frame.
					if (tipo_material == 7)
					{
						if (!(altura_chao <= 512f))
						{
							nao_pode = 1;
						}
						else
						{
							nao_pode = 0;
						}
					}
					if (pontos == 0)
					{
						foco_pos = transform.position;
					}
					if (pontos == 1)
					{
						// With the mouse in the bottom 20 percent of the screen, the focus request
						// is turned off.
						if (Input.mousePosition.y <= Screen.height * 0.2f)
						{
							foco_clic = 0;
						}
						else
						{
							foco_pos = final_pos;
							foco_pos.y = foco_pos.y + 16f;
							foco_pos.z = foco_pos.z - 128f;
							foco_clic = 1;
						}
						// Re-aims angulador from ponto1 to the cursor. The obstruction ray and the
						// inclination check on the next frame use this aim.
						tamanho = Vector3.Distance(ponto1, transform.position);
						angulador.transform.position = ponto1;
						angulador.transform.LookAt(transform.position);
						angulo = angulador.transform.eulerAngles.x;
						angulo_peca = angulador.transform.eulerAngles;
						ponto2_atual = transform.position;
						// Folds the x angle: 315 gives 360 - 315 = 45, and angles below 270 are
						// kept.
						if (!(angulo >= 270f))
						{
							angulo_real = angulo;
						}
						else
						{
							angulo_real = 360 - angulo;
						}
						nao_pode = 0;
						// The preview applies the same per-axis span limit as the second click,
						// plus the 20-degree deck tilt limit.
						int limite_grade = 4;
						if (vao_ponte >= 30)
						{
							limite_grade = 8;
						}
						if (!(Mathf.Abs(transform.position.x - ponto1.x) <= grid_size * limite_grade))
						{
							nao_pode = 1;
						}
						if (!(Mathf.Abs(transform.position.y - ponto1.y) <= grid_size * limite_grade))
						{
							nao_pode = 1;
						}
						if (tipo_material == 4 || tipo_material > 40)
						{
							if (!(inclinacao <= 20f))
							{
								nao_pode = 1;
							}
						}
						// Rope and suspension ignore the span and tilt limits and are refused only
						// above 600 units.
						if (tipo_material == 3 || tipo_material == 8)
						{
							nao_pode = 0;
							tamanho_max = 600f;
							if (!(tamanho <= tamanho_max))
							{
								nao_pode = 1;
							}
						}
						if (nao_pode == 1)
						{
							ultima_pos_valida = transform.position;
						}
						if (debug1)
						{
							debug1.guiText.text = "Tamanho Atual: " + tamanho;
						}
						if (debug2)
						{
							debug2.guiText.text = "Angulo atual: " + angulo + " * Real: " + angulo_real;
						}
						// An allowed preview draws the line to the cursor; a refused one collapses
						// it onto ponto1.
						if (nao_pode == 0)
						{
							GetComponent<LineRenderer>().SetPosition(0, ponto1);
							GetComponent<LineRenderer>().SetPosition(1, transform.position);
						}
						else
						{
							GetComponent<LineRenderer>().SetPosition(0, ponto1);
							GetComponent<LineRenderer>().SetPosition(1, ponto1);
							angulador.transform.LookAt(ultima_pos_valida);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Records what the cursor trigger overlaps: anchors give the anchor icon and become
	/// sobre_ancora if none is held; the first anchor is kept until Update drops it for distance.
	/// </summary>
	public virtual void OnTriggerStay(Collider quem)
	{
		if (quem.gameObject.tag == "Fixo" || quem.gameObject.tag == "Ancora")
		{
			icone_mostra = 2;
			icone_tempo = 0.5f;
			if (sobre_ancora == null)
			{
				sobre_ancora = quem.gameObject;
			}
		}
		string nome = quem.gameObject.name;
		if (nome == "Pilar")
		{
			// A pillar blocks placement only while no anchor icon is active, so an anchor on a
			// pillar remains usable.
			if (icone_mostra != 2)
			{
				em_pilar_fixo = 1;
			}
		}
		else if (nome == "AreaX")
		{
			em_areax = 1;
		}
	}

	public virtual void OnTriggerExit(Collider quem)
	{
		// Any exit clears em_areax, not only leaving AreaX.
		em_areax = 0;
		if (quem.gameObject.tag == "Fixo" || quem.gameObject.tag == "Ancora")
		{
			icone_mostra = 0;
		}
		// Leaving while over a pillar clears the flags at once and again 0.5 seconds later through
		// Desliga_em_fixo.
		if (em_pilar_fixo == 1)
		{
			em_pilar_fixo = 0;
			mostra_nao_pode = 0;
			Debug.Log("*** CURSOR SAIU PILAR FIXO - CUSTOM");
			StartCoroutine_Auto(Desliga_em_fixo());
		}
	}

	/// <summary>
	/// Marks scroll-wheel use with icon 5 for 0.3 seconds and draws the warning icon at the mouse
	/// while mostra_nao_pode is set.
	/// </summary>
	public virtual void OnGUI()
	{
		Event current = Event.current;
		if (current.type == EventType.ScrollWheel && current.delta.y != 0f)
		{
			icone_mostra = 5;
			icone_tempo = 0.3f;
		}
		if (mapa_editor == 1)
		{
			return;
		}
		// The icon is hidden during selection, while objects are selected, over the menu area and
		// while the simulation runs.
		if (mostra_nao_pode == 1 && selecionando == 0 && objetos_selecionados_globais == 0 && area_menu == 0 && ligado == 0)
		{
			int largura = img_cancel.width;
			int altura = img_cancel.height;
			int pos_x = checked((int)Input.mousePosition.x);
			// GUI rows count from the top while mouse y counts from the bottom, so y is flipped;
			// the icon's top-left corner sits at the pointer.
			int pos_y = checked((int)(Screen.height - Input.mousePosition.y));
			if (puxando_ancora == 0)
			{
				// img_exclama replaces img_cancel when the cursor is snapped to an anchor.
				GUI.DrawTexture(new Rect(pos_x, pos_y, largura, altura), img_cancel);
			}
			else
			{
				GUI.DrawTexture(new Rect(pos_x, pos_y, largura, altura), img_exclama);
			}
		}
	}

	/// <summary>
	/// Appends an object to the newest undo group and tags the group with acao_atual. Callers open
	/// a group with Undo_next before adding.
	/// </summary>
	public virtual void Undo_add(GameObject quem)
	{
		if (globais)
		{
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "tem_undo", 1);
		}
		undo_acoes[0] = acao_atual;
		undo1[indice_undo] = quem;
		indice_undo = checked(indice_undo + 1);
		if (indice_undo > 300)
		{
			Debug.Log("UNDO - indice maior que 300");
		}
	}

	/// <summary>
	/// Opens a new empty undo group: each group moves one level older, the oldest (undo5) is
	/// overwritten, and the slot index returns to 0.
	/// </summary>
	public virtual void Undo_next()
	{
		if (globais)
		{
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "tem_undo", 1);
		}
		Debug.Log("Undo NEXT - mudou listas");
		for (int i = 0; i < 300; i++)
		{
			undo5[i] = undo4[i];
			undo4[i] = undo3[i];
			undo3[i] = undo2[i];
			undo2[i] = undo1[i];
			undo1[i] = null;
		}
		indice_undo = 0;
		// Action codes shift with their groups; index 5 keeps the code pushed past the fifth
		// group.
		undo_acoes[5] = undo_acoes[4];
		undo_acoes[4] = undo_acoes[3];
		undo_acoes[3] = undo_acoes[2];
		undo_acoes[2] = undo_acoes[1];
		undo_acoes[1] = undo_acoes[0];
	}

	/// <summary>
	/// Reverses the newest group according to its action code, then moves it onto the redo stack
	/// and shifts the older undo groups up. It also cancels any pending build sequence.
	/// </summary>
	public virtual void Faz_undo()
	{
		// An action code of 0 means there is nothing to undo; the undo flag in BGlobais is
		// cleared.
		if (undo_acoes[0] == 0)
		{
			if (globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "tem_undo", 0);
			}
			Debug.Log("UNDO - nao faz sem acao");
		}
		else
		{
			if (acao_atual != 3 && globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "objetos_selecionados", 0);
			}
			som = 3;
			pontos = 0;
			conector1 = null;
			GetComponent<LineRenderer>().SetPosition(0, new Vector3(0f, 0f, 0f));
			GetComponent<LineRenderer>().SetPosition(1, new Vector3(0f, 0f, 0f));
			if (globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 57);
			}
			GameObject gameObject = null;
			// Code 1: the group's objects are deactivated with their children rather than
			// destroyed, so redo can reactivate them.
			if (undo_acoes[0] == 1)
			{
				for (int i = 0; i < 300; i++)
				{
					gameObject = undo1[i];
					if (gameObject)
					{
						gameObject.SetActiveRecursively(false);
					}
				}
				Debug.Log("Undo FEITO - apagou objetos");
			}
			// Code 2: objects are reactivated and their selection flags cleared.
			if (undo_acoes[0] == 2)
			{
				for (int j = 0; j < 300; j++)
				{
					gameObject = undo1[j];
					if (gameObject)
					{
						gameObject.SetActiveRecursively(true);
						if (gameObject.tag == "Peca")
						{
							RuntimeServices.SetProperty(gameObject.GetComponent("BPeca"), "selecionado", 0);
							RuntimeServices.SetProperty(gameObject.GetComponent("BPeca"), "em_selecao", 0);
						}
						if (gameObject.tag == "Ancora")
						{
							RuntimeServices.SetProperty(gameObject.GetComponent("BAncora"), "selecionado", 0);
							RuntimeServices.SetProperty(gameObject.GetComponent("BAncora"), "em_selecao", 0);
						}
					}
				}
				Debug.Log("Undo FEITO - RELIGOU objetos");
			}
			// Code 3: anchors and pieces return to their saved ultima_posicao, which also becomes
			// posicao_inicial, and unified ones are split again.
			if (undo_acoes[0] == 3)
			{
				for (int k = 0; k < 300; k++)
				{
					gameObject = undo1[k];
					if (gameObject)
					{
						if (gameObject.tag == "Ancora")
						{
							gameObject.transform.position = (Vector3)UnityRuntimeServices.GetProperty(gameObject.GetComponent("BAncora"), "ultima_posicao");
							RuntimeServices.SetProperty(gameObject.GetComponent("BAncora"), "posicao_inicial", gameObject.transform.position);
							if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(gameObject.GetComponent("BAncora"), "unificada"), 1))
							{
								UnityRuntimeServices.Invoke(gameObject.GetComponent("BAncora"), "Desunifica_ancora", new object[0], typeof(MonoBehaviour));
							}
						}
						if (gameObject.tag == "Peca")
						{
							gameObject.transform.position = (Vector3)UnityRuntimeServices.GetProperty(gameObject.GetComponent("BPeca"), "ultima_posicao");
							RuntimeServices.SetProperty(gameObject.GetComponent("BPeca"), "posicao_inicial", gameObject.transform.position);
							if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(gameObject.GetComponent("BPeca"), "unificada"), 1))
							{
								UnityRuntimeServices.Invoke(gameObject.GetComponent("BPeca"), "Desunifica_peca", new object[0], typeof(MonoBehaviour));
							}
						}
					}
				}
				Debug.Log("Undo FEITO - DESFAZ MOVE");
			}
			UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Atualiza_estatisticas", new object[0], typeof(MonoBehaviour));
			// The redo groups shift one level older before the undone group becomes redo1.
			for (int l = 0; l < 300; l++)
			{
				redo5[l] = redo4[l];
				redo4[l] = redo3[l];
				redo3[l] = redo2[l];
				redo2[l] = redo1[l];
				redo1[l] = null;
			}
			redo_acoes[4] = redo_acoes[3];
			redo_acoes[3] = redo_acoes[2];
			redo_acoes[2] = redo_acoes[1];
			redo_acoes[1] = redo_acoes[0];
			redo_acoes[0] = undo_acoes[0];
			for (int m = 0; m < 300; m++)
			{
				redo1[m] = undo1[m];
			}
			// Older undo groups move up one level and the fifth is emptied.
			for (int n = 0; n < 300; n++)
			{
				undo1[n] = undo2[n];
				undo2[n] = undo3[n];
				undo3[n] = undo4[n];
				undo4[n] = undo5[n];
				undo5[n] = null;
			}
			undo_acoes[0] = undo_acoes[1];
			undo_acoes[1] = undo_acoes[2];
			undo_acoes[2] = undo_acoes[3];
			undo_acoes[3] = undo_acoes[4];
			undo_acoes[4] = 0;
			if (globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "tem_redo", 1);
			}
			// When no action code is left, the undo flag in BGlobais is cleared.
			if (undo_acoes[0] == 0 && globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "tem_undo", 0);
			}
		}
	}

	/// <summary>
	/// Re-applies the newest redo group as the inverse of Faz_undo, then pushes it back as the
	/// newest undo group and shifts the redo stack up.
	/// </summary>
	public virtual void Faz_redo()
	{
		if (redo_acoes[0] == 0)
		{
			if (globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "tem_redo", 0);
			}
			Debug.Log("REDO - nao faz sem acao");
		}
		else
		{
			if (globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "objetos_selecionados", 0);
			}
			som = 3;
			pontos = 0;
			conector1 = null;
			GetComponent<LineRenderer>().SetPosition(0, new Vector3(0f, 0f, 0f));
			GetComponent<LineRenderer>().SetPosition(1, new Vector3(0f, 0f, 0f));
			if (globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "mensagem", 68);
			}
			GameObject gameObject = null;
			// Inverse of undo: code 2 deactivates the objects again, code 1 reactivates them, and
			// code 3 moves objects to their redo_posicao and re-runs their overlap checks.
			if (redo_acoes[0] == 2)
			{
				for (int i = 0; i < 300; i++)
				{
					gameObject = redo1[i];
					if (gameObject)
					{
						gameObject.SetActiveRecursively(false);
					}
				}
				Debug.Log("REDO FEITO - apagou objetos (2)");
			}
			else if (redo_acoes[0] == 1)
			{
				for (int j = 0; j < 300; j++)
				{
					gameObject = redo1[j];
					if (gameObject)
					{
						gameObject.SetActiveRecursively(true);
						if (gameObject.tag == "Peca")
						{
							RuntimeServices.SetProperty(gameObject.GetComponent("BPeca"), "selecionado", 0);
							RuntimeServices.SetProperty(gameObject.GetComponent("BPeca"), "em_selecao", 0);
						}
						if (gameObject.tag == "Ancora")
						{
							RuntimeServices.SetProperty(gameObject.GetComponent("BAncora"), "selecionado", 0);
							RuntimeServices.SetProperty(gameObject.GetComponent("BAncora"), "em_selecao", 0);
						}
					}
				}
				Debug.Log("REDO FEITO - RELIGOU objetos (1)");
			}
			else if (redo_acoes[0] == 3)
			{
				for (int k = 0; k < 300; k++)
				{
					gameObject = redo1[k];
					if (gameObject)
					{
						if (gameObject.tag == "Ancora")
						{
							gameObject.transform.position = (Vector3)UnityRuntimeServices.GetProperty(gameObject.GetComponent("BAncora"), "redo_posicao");
							RuntimeServices.SetProperty(gameObject.GetComponent("BAncora"), "posicao_inicial", gameObject.transform.position);
							UnityRuntimeServices.Invoke(gameObject.GetComponent("BAncora"), "Checar_sobre_ancora", new object[0], typeof(MonoBehaviour));
						}
						if (gameObject.tag == "Peca")
						{
							gameObject.transform.position = (Vector3)UnityRuntimeServices.GetProperty(gameObject.GetComponent("BPeca"), "redo_posicao");
							RuntimeServices.SetProperty(gameObject.GetComponent("BPeca"), "posicao_inicial", gameObject.transform.position);
							UnityRuntimeServices.Invoke(gameObject.GetComponent("BPeca"), "Checar_sobre_peca", new object[0], typeof(MonoBehaviour));
						}
					}
				}
				Debug.Log("REDO FEITO - DESFAZ MOVE (3)");
			}
			UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Atualiza_estatisticas", new object[0], typeof(MonoBehaviour));
			Debug.Log("REDO - forca Undo NEXT - mudou listas");
			// Same shift as Undo_next, but the action code at index 0 is taken from the redo
			// group.
			int l = 0;
			for (; l < 300; l++)
			{
				undo5[l] = undo4[l];
				undo4[l] = undo3[l];
				undo3[l] = undo2[l];
				undo2[l] = undo1[l];
				undo1[l] = null;
			}
			undo_acoes[5] = undo_acoes[4];
			undo_acoes[4] = undo_acoes[3];
			undo_acoes[3] = undo_acoes[2];
			undo_acoes[2] = undo_acoes[1];
			undo_acoes[1] = undo_acoes[0];
			undo_acoes[0] = redo_acoes[0];
			Debug.Log("REDO - forca UNDO guarda lista REDO");
			for (l = 0; l < 300; l++)
			{
				undo1[l] = redo1[l];
			}
			if (globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "tem_undo", 1);
			}
			// Older redo groups move up one level and the fifth is emptied; the redo flag is
			// cleared when none remains.
			l = 0;
			while (l < 300)
			{
				redo1[l] = redo2[l];
				redo2[l] = redo3[l];
				redo3[l] = redo4[l];
				redo4[l] = redo5[l];
				redo5[l] = null;
				l++;
			}
			redo_acoes[0] = redo_acoes[1];
			redo_acoes[1] = redo_acoes[2];
			redo_acoes[2] = redo_acoes[3];
			redo_acoes[3] = redo_acoes[4];
			redo_acoes[4] = 0;
			if (redo_acoes[0] == 0 && globais)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "tem_redo", 0);
			}
		}
	}

	/// <summary>
	/// Clears the pillar flags half a second after the cursor leaves a trigger; Update recomputes
	/// mostra_nao_pode on its next frame regardless.
	/// </summary>
	public virtual IEnumerator Desliga_em_fixo()
	{
		yield return new WaitForSeconds(0.5f);
		em_pilar_fixo = 0;
		mostra_nao_pode = 0;
	}
}
