/*
 * Drives the scene camera of a Unity MonoBehaviour, moving a separate "Observer" object and
 * copying its position to this transform. Start caches the starting pose and base speeds, finds
 * scene objects by name and builds x/y/z bounds from two marker objects. Each Update pulls flags
 * from the BGlobais, BDados and BCursor components through late-bound property reads, then runs,
 * in order, a timed view toward quebra_pos, the automatic view cycling, preset views chosen by
 * keys or seta_camera, and one camera mode from modo_camera. OnGUI adds scroll-wheel dolly through
 * the same CharacterController move and draws edge arrows and a cursor icon. camerabw_obj is
 * switched on by the seta_rx toggle and mirrors this transform while modo_rx is 1.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
/// <summary>
/// Nothing in this class sets seta_rx to 1, sets quebra_pos or em_path, or raises shake or
/// tempo_quebra above zero, so those values can only come from the inspector or from other code;
/// this class reads them and then resets or counts them down.
/// </summary>
[Serializable]
public class BCamera : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Read only in OnGUI: while saindo is 1 and this is 1, ico_seta2 is drawn at the mouse.
	/// </summary>
	public int demo;
	/// <summary>
	/// When 1, Update returns right after the seta_rx toggle and OnGUI draws nothing, so the camera
	/// is frozen.
	/// </summary>
	public int mapa_editor;
	/// <summary>
	/// Copied from BGlobais every frame while globais exists; when 1, OnGUI skips scrolling and the
	/// icons.
	/// </summary>
	public int saindo;
	/// <summary>
	/// Overwritten each frame from BDados when dados_obj exists; any value other than 1 zeroes
	/// shake in mode 1.
	/// </summary>
	public int tremer_camera = 1;
	public int auto_camera_on = 1;
	/// <summary>
	/// Seconds left of the view toward quebra_pos; it is held at 0 while espera_mostra_quebra
	/// counts down, so a request made during that wait is dropped.
	/// </summary>
	public float tempo_quebra;
	public Vector3 quebra_pos;
	public int mostra_quebra = 1;
	/// <summary>
	/// Observer position saved when a view toward quebra_pos begins; the return glide heads back to
	/// it.
	/// </summary>
	public Vector3 camera_estava;
	/// <summary>
	/// Guards camera_estava so it is saved only on the first frame of each view.
	/// </summary>
	public int mostrando_quebra;
	/// <summary>
	/// Set to 1 second when tempo_quebra runs out; while it is above 0, Update glides the observer
	/// back and returns early.
	/// </summary>
	public float tempo_quebra_volta;
	/// <summary>
	/// Delay, counted down only while ligado is 1, before views toward quebra_pos may start; ligado
	/// 0 zeroes it, so after that they start with no delay.
	/// </summary>
	public float espera_mostra_quebra = 4.4f;
	/// <summary>
	/// Secondary camera: enabled, and given this transform's position and rotation, while modo_rx
	/// is 1.
	/// </summary>
	public GameObject camerabw_obj;
	public int selecao_sinal;
	/// <summary>
	/// Recomputed each frame from the current vehicle's barco property; 1 makes modes 3 to 6 hand
	/// over to mode 2 on the next frame.
	/// </summary>
	public int barco;
	/// <summary>
	/// When 1, Update clamps the observer and this transform to the bounds and limits yaw, pitch
	/// and roll.
	/// </summary>
	public int limitada = 1;
	public int move_cantos_tela;
	/// <summary>
	/// When 1, Update skips all input and camera modes and only mirrors camerabw_obj.
	/// </summary>
	public int em_path;
	public int pausa;
	public float velo_anda = 3f;
	public float velo_aplica;
	public float velo_aplica_final;
	public float acel = 3f;
	/// <summary>
	/// Read from BGlobais grid_pos1 in Start; the z distance from it scales the mode-1 movement
	/// speeds.
	/// </summary>
	public float grid_z;
	public float distancia_grid;
	/// <summary>
	/// Movement request built in local axes (x right, y up, z forward); it is turned into world
	/// space by the observer's rotation before Move.
	/// </summary>
	public Vector3 forca;
	/// <summary>
	/// Base speeds; mode 1 multiplies the values saved in Start by a factor of 1 to 5 and writes
	/// the results back here each frame.
	/// </summary>
	public float forca_aplica = 10f;
	public float forca_aplica_mouse = 90f;
	public float forca_aplica_scroll = 30f;
	/// <summary>
	/// Copies of the three speeds taken in Start, so the per-frame scaling never compounds.
	/// </summary>
	private float forca_aplica_inicial;
	private float forca_aplica_mouse_inicial;
	private float forca_aplica_scroll_inicial;
	/// <summary>
	/// Rotation speeds in degrees per second, for arrow and Shift+WASD keys and for mouse Y and
	/// mouse X.
	/// </summary>
	public float forca_angulo_cima = 30f;
	public float forca_angulo_cima_mouse = 70f;
	public float forca_angulo_lado_mouse = 100f;
	public GameObject carro1;
	public GameObject globais;
	public GameObject dados_obj;
	/// <summary>
	/// Vehicle followed by modes 2 to 6 and by the automatic views; cleared when ligado is 0 and
	/// refilled from carro_outro when empty.
	/// </summary>
	public GameObject carro_atual;
	public GameObject carro_outro;
	public GameObject info_obj;
	public GameObject cursor_obj;
	/// <summary>
	/// Object actually moved, through its CharacterController when it has one; this transform
	/// copies its position after each move.
	/// </summary>
	public GameObject observer;
	public GameObject camerac;
	public GameObject camerax;
	public GameObject camerav;
	/// <summary>
	/// Read from the vehicle's VehicleController; 1 and 2 choose opposite sides for the mode 3 and
	/// mode 4 offsets, any other value keeps the previous distances.
	/// </summary>
	public int lado_anda;
	/// <summary>
	/// When 1, pushing the mouse within 10 pixels of a screen edge pans, and mouse rotate and pan
	/// are disabled.
	/// </summary>
	public int pontos;
	/// <summary>
	/// Current mode: 1 free movement, 2 mounted on the vehicle, 3 and 4 offset around it, 5 and 6
	/// fixed beside the track margins looking at it.
	/// </summary>
	public int modo_camera;
	/// <summary>
	/// One-shot request handled in Update and then reset to 0: 1 start pose, 2 CameraV view, 3 and
	/// 4 margin views, 21 to 24 offsets from the start pose.
	/// </summary>
	public int seta_camera;
	/// <summary>
	/// Copied from BGlobais; when no icon is active, nonzero draws ico_seta1 as the cursor instead
	/// of ico_seta2.
	/// </summary>
	public int area_menu;
	/// <summary>
	/// Edge arrow to draw in OnGUI (1 left, 2 right, 3 bottom, 4 top), set while edge panning.
	/// </summary>
	public int mostra_seta;
	/// <summary>
	/// Start pose of this transform, target of the F1, Home and H resets.
	/// </summary>
	public Vector3 pos_inicial;
	public Quaternion ang_inicial;
	public int usa_menu;
	public int ligado;
	/// <summary>
	/// Bounds used by the limitada clamps; Start overwrites any inspector values from the 1_Limite1
	/// and 1_Limite2 markers.
	/// </summary>
	public float x_min;
	public float x_max;
	public float y_min = 5f;
	public float y_max = 100f;
	public float z_min;
	public float z_max;
	/// <summary>
	/// When 1, a click reported by BCursor makes mode 1 glide the observer toward foco_pos.
	/// </summary>
	public int auto_foco;
	/// <summary>
	/// Alternates between 1 and 2 at each automatic switch; 1 picks from a wider set of views, 2
	/// from the start-pose offsets only.
	/// </summary>
	public int auto_cam_tipo;
	public GameObject foco;
	public Vector3 foco_pos;
	/// <summary>
	/// 1 while a focus glide is in progress; any manual pan, rotate or large scroll sets it back to
	/// 0.
	/// </summary>
	public int foco_clic;
	/// <summary>
	/// Radius in world units at which the focus glide counts as arrived and stops.
	/// </summary>
	public int foco_dist = 30;
	public GameObject foco_obj;
	public int sinal_sobre_menu;
	public int sinal_seleciona;
	public Vector3 camerac_pos_inicial;
	public Texture2D seta_esq;
	public Texture2D seta_dir;
	public Texture2D seta_cima;
	public Texture2D seta_baixo;
	/// <summary>
	/// Shake amplitude; it falls by 1 per second and is capped at shake_maximo, and shake_lado
	/// flips the shake direction every 0.2 seconds, tracked in shake_tempo.
	/// </summary>
	public float shake;
	public float shake_lado = 1f;
	public float shake_tempo = 1f;
	public float shake_maximo = 1f;
	public float rota_aux_x;
	public float rota_aux_y;
	public float velo_rotacao = 0.2f;
	/// <summary>
	/// Culling masks for modo_rx 0 (mask_tudo) and 1 (mask_x).
	/// </summary>
	public LayerMask mask_tudo;
	public LayerMask mask_x;
	/// <summary>
	/// Offset distances for modes 3 and 4, overwritten from lado_anda each frame those modes run.
	/// </summary>
	public float dist_frente = 1f;
	public float dist_cima = 1f;
	public float angulo_aux;
	public float angulo_y;
	public float angulo_x;
	/// <summary>
	/// Cursor icon index, reset at the top of each Update. OnGUI maps 1 cancel, 2 connect, 3 pan, 4
	/// rotate, 5 zoom, 6 delete, 7 broken, 8 sel and 9 movesel; 0 draws the default arrow.
	/// </summary>
	public int icone;
	public int icone_mostra;
	public float icone_tempo;
	public Texture2D ico_pan;
	public Texture2D ico_rotate;
	public Texture2D ico_conecta;
	public Texture2D ico_cancel;
	public Texture2D ico_zoom;
	public Texture2D ico_delete;
	public Texture2D ico_broken;
	public Texture2D ico_seta1;
	public Texture2D ico_seta2;
	public Texture2D ico_sel;
	public Texture2D ico_movesel;
	/// <summary>
	/// Setting seta_rx to 1 toggles modo_rx between 0 and 1 on the next Update.
	/// </summary>
	public int seta_rx;
	public int modo_rx;
	public int foi_foco;
	/// <summary>
	/// Automatic view cycling flag; it is read from BGlobais once in Start, then written back to it
	/// every frame, so changes made here reach it. Holding any of F1 to F8, or panning with the
	/// mouse while ligado is 1, sets it to 0.
	/// </summary>
	public int auto_car_camera;
	/// <summary>
	/// Seconds until the next automatic switch.
	/// </summary>
	public float auto_car_tempo;
	public int auto_car_ultima;
	/// <summary>
	/// Velocity state for the SmoothDamp calls; it has to persist between frames for the damping to
	/// work.
	/// </summary>
	private Vector3 aux_move;
	private Vector3 aux_move_foco;
	/// <summary>
	/// Copied from BGlobais; nonzero hides the cursor icon in OnGUI.
	/// </summary>
	private int modo_menu;
	/// <summary>
	/// Sets the same defaults as the field initializers; Unity replaces them with serialized
	/// inspector values after construction.
	/// </summary>
	public BCamera()
	{
		tremer_camera = 1;
		auto_camera_on = 1;
		mostra_quebra = 1;
		espera_mostra_quebra = 4.4f;
		limitada = 1;
		velo_anda = 3f;
		acel = 3f;
		forca_aplica = 10f;
		forca_aplica_mouse = 90f;
		forca_aplica_scroll = 30f;
		forca_angulo_cima = 30f;
		forca_angulo_cima_mouse = 70f;
		forca_angulo_lado_mouse = 100f;
		y_min = 5f;
		y_max = 100f;
		foco_dist = 30;
		shake_lado = 1f;
		shake_tempo = 1f;
		shake_maximo = 1f;
		velo_rotacao = 0.2f;
		dist_frente = 1f;
		dist_cima = 1f;
	}
	public virtual void Start()
	{
		// Base speeds are captured before the first Update, which overwrites these fields with
		// scaled values.
		forca_aplica_mouse_inicial = forca_aplica_mouse;
		forca_aplica_inicial = forca_aplica;
		forca_aplica_scroll_inicial = forca_aplica_scroll;
		pos_inicial = transform.position;
		ang_inicial = transform.rotation;
		// Objects are looked up by name; a missing one stays null, and most later uses check for
		// that first.
		globais = GameObject.Find("BGlobais");
		observer = GameObject.Find("Observer");
		info_obj = GameObject.Find("1_Info");
		cursor_obj = GameObject.Find("Cursor");
		camerac = GameObject.Find("CameraC");
		if ((bool)camerac)
		{
			camerac_pos_inicial = camerac.transform.position;
		}
		camerax = GameObject.Find("CameraX");
		camerav = GameObject.Find("CameraV");
		foco_obj = GameObject.Find("Foco1");
		if (!(bool)foco_obj)
		{
			UnityEngine.Debug.LogError((object)"CAM - nao achou Foco1");
		}
		dados_obj = GameObject.Find("1_Dados");
		if (!(bool)dados_obj)
		{
			UnityEngine.Debug.LogError((object)"DADOS - nao achou obj dados");
		}
		// The bounds are seeded so that the first marker found sets them. For example, markers at
		// x = -50 and x = 200 give x_min -50 and x_max 200. y_min stays 0 and y_max becomes the
		// higher marker y.
		x_min = 10000;
		x_max = -10000;
		y_min = 0;
		y_max = -10000;
		z_min = 1000;
		z_max = -10000;
		GameObject gameObject = GameObject.Find("1_Limite1");
		if ((bool)gameObject)
		{
			// The negated comparisons are plain min and max updates: take the marker's value when
			// it is smaller than the current minimum or larger than the current maximum.
			if (!(gameObject.transform.position.x >= x_min))
			{
				x_min = gameObject.transform.position.x;
			}
			if (!(gameObject.transform.position.x <= x_max))
			{
				x_max = gameObject.transform.position.x;
			}
			if (!(gameObject.transform.position.y <= y_max))
			{
				y_max = gameObject.transform.position.y;
			}
			if (!(gameObject.transform.position.z >= z_min))
			{
				z_min = gameObject.transform.position.z;
			}
			if (!(gameObject.transform.position.z <= z_max))
			{
				z_max = gameObject.transform.position.z;
			}
		}
		gameObject = GameObject.Find("1_Limite2");
		if ((bool)gameObject)
		{
			if (!(gameObject.transform.position.x >= x_min))
			{
				x_min = gameObject.transform.position.x;
			}
			if (!(gameObject.transform.position.x <= x_max))
			{
				x_max = gameObject.transform.position.x;
			}
			if (!(gameObject.transform.position.y <= y_max))
			{
				y_max = gameObject.transform.position.y;
			}
			if (!(gameObject.transform.position.z >= z_min))
			{
				z_min = gameObject.transform.position.z;
			}
			if (!(gameObject.transform.position.z <= z_max))
			{
				z_max = gameObject.transform.position.z;
			}
		}
		if ((bool)globais)
		{
			// From here on Update writes auto_car_camera back to BGlobais each frame, so the value
			// read here is only the starting one.
			auto_car_camera = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "auto_car_camera"));
			grid_z = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "grid_pos1"));
		}
	}
	public virtual void Update()
	{
		// Cast to int this gives a multiplier of 2 for keyboard movement and rotation while Ctrl
		// is held.
		float zoom_tempo = 2.5f;
		// modo_rx 1 limits this camera to mask_x, clears only depth instead of drawing the skybox,
		// and enables camerabw_obj; modo_rx 0 restores the full mask and skybox.
		if (seta_rx == 1)
		{
			seta_rx = 0;
			modo_rx++;
			if (modo_rx > 1)
			{
				modo_rx = 0;
			}
			if (modo_rx == 0)
			{
				transform.camera.cullingMask = (int)mask_tudo;
				transform.camera.clearFlags = CameraClearFlags.Skybox;
				camerabw_obj.camera.enabled = false;
			}
			if (modo_rx == 1)
			{
				transform.camera.cullingMask = (int)mask_x;
				transform.camera.clearFlags = CameraClearFlags.Depth;
				camerabw_obj.camera.enabled = true;
			}
		}
		// The seta_rx toggle above still works in editor mode; everything below does not run.
		if (mapa_editor == 1)
		{
			return;
		}
		if (!(bool)foco_obj)
		{
			foco_obj = GameObject.Find("Foco1");
		}
		// Cleared every frame so that only this frame's cursor icon or mouse action sets it.
		icone = 0;
		if ((bool)globais)
		{
			// Each value is fetched through GetComponent by name and a late-bound property read,
			// every frame.
			usa_menu = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "usa_menu"));
			ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "ligado"));
			pontos = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "pontos"));
			pausa = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "pausa"));
			area_menu = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "area_menu"));
			modo_menu = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "modo_menu"));
			selecao_sinal = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "selecao_sinal"));
			saindo = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "saindo"));
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "auto_car_camera", auto_car_camera);
			if (ligado == 0)
			{
				espera_mostra_quebra = 0;
				carro_atual = null;
				carro_outro = null;
			}
		}
		barco = 0;
		if ((bool)carro_atual && RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "barco"), 1))
		{
			barco = 1;
		}
		if ((bool)dados_obj)
		{
			tremer_camera = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "tremer_camera"));
		}
		if ((bool)cursor_obj)
		{
			// Consumes the click: foco_pos is copied, then BCursor's flag is reset to 0 so each
			// click starts only one glide.
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "foco_clic"), 1))
			{
				foco_pos = (Vector3)UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "foco_pos");
				foco_clic = 1;
				RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "foco_clic", 0);
			}
			sinal_seleciona = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "selecionando"));
			icone_mostra = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "icone_mostra"));
			if (icone_mostra != 0)
			{
				icone = icone_mostra;
			}
		}
		// With no current vehicle, carro_outro takes its place while ligado is 1.
		if (ligado == 1 && !(bool)carro_atual && (bool)carro_outro)
		{
			carro_atual = carro_outro;
		}
		// The order matters. First the wait counts down, then any return glide runs and returns,
		// then an active view toward quebra_pos runs and returns. For example, with tempo_quebra
		// at 3, the observer glides for 3 seconds toward quebra_pos moved 128 back on z and 32 up,
		// then tempo_quebra_volta of 1 gives 1 second of glide back to camera_estava.
		if (ligado == 1)
		{
			if (!(espera_mostra_quebra <= 0))
			{
				espera_mostra_quebra -= 1 * Time.deltaTime;
				tempo_quebra = 0;
			}
			else
			{
				// The return glide runs whatever auto_car_camera is, but a new view only starts
				// when it is 1.
				if (!(tempo_quebra_volta <= 0))
				{
					tempo_quebra_volta -= 1 * Time.deltaTime;
					observer.transform.position = Vector3.SmoothDamp(transform.position, camera_estava, ref aux_move, 0.4f);
					transform.LookAt(quebra_pos);
					if (modo_rx == 1 && (bool)camerabw_obj)
					{
						camerabw_obj.transform.position = transform.position;
						camerabw_obj.transform.rotation = transform.rotation;
					}
					return;
				}
				if (auto_car_camera == 1 && ligado == 1 && !(tempo_quebra <= 0))
				{
					if (mostrando_quebra == 0)
					{
						mostrando_quebra = 1;
						camera_estava = observer.transform.position;
					}
					tempo_quebra -= 1 * Time.deltaTime;
					if (!(tempo_quebra > 0))
					{
						tempo_quebra_volta = 1f;
						mostrando_quebra = 0;
					}
					Vector3 alvo = quebra_pos;
					alvo.z -= 128;
					alvo.y += 32;
					observer.transform.position = Vector3.SmoothDamp(transform.position, alvo, ref aux_move, 0.4f);
					transform.LookAt(quebra_pos);
					if (modo_rx == 1 && (bool)camerabw_obj)
					{
						camerabw_obj.transform.position = transform.position;
						camerabw_obj.transform.rotation = transform.rotation;
					}
					return;
				}
			}
		}
		int sorteio;
		// Each switch waits 3 or 4 seconds, since the integer Random.Range(1, 3) returns 1 or 2.
		if (auto_car_camera == 1 && ligado == 1 && (bool)carro_atual)
		{
			auto_car_tempo -= 1 * Time.deltaTime;
			if (!(auto_car_tempo > 0))
			{
				auto_car_tempo = checked(2 + UnityEngine.Random.Range(1, 3));
				auto_cam_tipo++;
				if (auto_cam_tipo > 2)
				{
					auto_cam_tipo = 1;
				}
				sorteio = UnityEngine.Random.Range(0, 9000);
				// Type 2 is forced when the vehicle is below y -500, has ligado 0 or at least 3 in
				// its VehicleController, or is in path mode.
				if ((bool)carro_atual)
				{
					if (!(carro_atual.transform.position.y >= -500))
					{
						auto_cam_tipo = 2;
					}
					if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "ligado"), 0))
					{
						auto_cam_tipo = 2;
					}
					if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "modo_path"), 1))
					{
						auto_cam_tipo = 2;
					}
					if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThanOrEqual", UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "ligado"), 3)))
					{
						auto_cam_tipo = 2;
					}
				}
				else
				{
					auto_cam_tipo = 2;
				}
				// sorteio runs from 0 to 8999 in bands of 1000. For example, 4500 falls in 4001 to
				// 5000 and gives modo_camera 5, and 7200 gives seta_camera 3. 0 matches no band
				// and leaves the view unchanged.
				if (auto_cam_tipo == 1)
				{
					if (sorteio > 0 && sorteio <= 1000)
					{
						seta_camera = 1;
					}
					if (sorteio > 1000 && sorteio <= 2000)
					{
						modo_camera = 2;
					}
					if (sorteio > 2000 && sorteio <= 3000)
					{
						modo_camera = 3;
					}
					if (sorteio > 3000 && sorteio <= 4000)
					{
						modo_camera = 4;
					}
					if (sorteio > 4000 && sorteio <= 5000)
					{
						modo_camera = 5;
					}
					if (sorteio > 5000 && sorteio <= 6000)
					{
						modo_camera = 6;
					}
					if (sorteio > 6000 && sorteio <= 7000)
					{
						seta_camera = 2;
					}
					if (sorteio > 7000 && sorteio <= 8000)
					{
						seta_camera = 3;
					}
					if (sorteio > 8000 && sorteio <= 9000)
					{
						seta_camera = 4;
					}
					if (!(carro_atual.transform.position.y >= -500))
					{
						auto_cam_tipo = 2;
					}
				}
				// Range(0, 5000) gives 0 to 4999: 1 to 1000 resets to the start pose, and each
				// later band of 1000 picks one of the offsets 21 to 24. 0 changes nothing.
				if (auto_cam_tipo == 2)
				{
					sorteio = UnityEngine.Random.Range(0, 5000);
					if (sorteio > 0 && sorteio <= 1000)
					{
						seta_camera = 1;
					}
					if (sorteio > 1000 && sorteio <= 2000)
					{
						seta_camera = 21;
					}
					if (sorteio > 2000 && sorteio <= 3000)
					{
						seta_camera = 22;
					}
					if (sorteio > 3000 && sorteio <= 4000)
					{
						seta_camera = 23;
					}
					if (sorteio > 4000 && sorteio <= 5000)
					{
						seta_camera = 24;
					}
				}
			}
		}
		if (em_path == 1)
		{
			if (modo_rx == 1 && (bool)camerabw_obj)
			{
				camerabw_obj.transform.position = transform.position;
				camerabw_obj.transform.rotation = transform.rotation;
			}
		}
		else
		{
			Vector3 posicao;
			Vector3 angulos;
			// GetKey is true while the key is held, so holding any function key stops automatic
			// cycling every frame.
			if (Input.GetKey(KeyCode.F1))
			{
				auto_car_camera = 0;
			}
			if (Input.GetKey(KeyCode.F2))
			{
				auto_car_camera = 0;
			}
			if (Input.GetKey(KeyCode.F3))
			{
				auto_car_camera = 0;
			}
			if (Input.GetKey(KeyCode.F4))
			{
				auto_car_camera = 0;
			}
			if (Input.GetKey(KeyCode.F5))
			{
				auto_car_camera = 0;
			}
			if (Input.GetKey(KeyCode.F6))
			{
				auto_car_camera = 0;
			}
			if (Input.GetKey(KeyCode.F7))
			{
				auto_car_camera = 0;
			}
			if (Input.GetKey(KeyCode.F8))
			{
				auto_car_camera = 0;
			}
			// F1 held, or request 1, puts both the observer and this transform back to the start
			// pose in mode 1.
			if (Input.GetKey(KeyCode.F1) || seta_camera == 1)
			{
				seta_camera = 0;
				modo_camera = 1;
				if ((bool)observer)
				{
					observer.transform.position = pos_inicial;
					observer.transform.rotation = ang_inicial;
				}
				transform.position = pos_inicial;
				transform.rotation = ang_inicial;
			}
			// Offsets are taken from the start pose. 23 and 24 use the integer Random.Range, whose
			// upper bound is exclusive, so x moves by 16 to 47 and y by 16 to 31. The camera then
			// looks at foco_obj, or takes the start rotation when foco_obj is missing.
			if (seta_camera >= 21)
			{
				modo_camera = 1;
				if ((bool)observer)
				{
					observer.transform.position = pos_inicial;
					if (seta_camera == 21)
					{
						posicao = observer.transform.position;
						posicao.x += 32;
						posicao.y -= 24;
						observer.transform.position = posicao;
					}
					if (seta_camera == 22)
					{
						posicao = observer.transform.position;
						posicao.x -= 32;
						posicao.y += 32;
						observer.transform.position = posicao;
					}
					if (seta_camera == 23)
					{
						posicao = observer.transform.position;
						posicao.x += UnityEngine.Random.Range(16, 48);
						posicao.y += UnityEngine.Random.Range(16, 32);
						observer.transform.position = posicao;
					}
					if (seta_camera == 24)
					{
						posicao = observer.transform.position;
						posicao.x -= UnityEngine.Random.Range(16, 48);
						posicao.y -= UnityEngine.Random.Range(16, 32);
						observer.transform.position = posicao;
					}
					transform.position = observer.transform.position;
				}
				if ((bool)foco_obj)
				{
					transform.LookAt(foco_obj.transform.position);
				}
				else
				{
					transform.rotation = ang_inicial;
				}
				seta_camera = 0;
			}
			if (Input.GetKey(KeyCode.F2) || seta_camera == 2)
			{
				seta_camera = 0;
				modo_camera = 1;
				if ((bool)observer && (bool)camerav)
				{
					observer.transform.position = camerav.transform.position;
					observer.transform.rotation = camerav.transform.rotation;
				}
				// With no CameraV in the scene, the overview is placed at the midpoint of the two
				// track margins, 128 back on z, raised by 128 plus the x difference of the margins
				// (right minus left).
				if (!(bool)camerav)
				{
					object margem_esquerda = UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda");
					object margem_direita = UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_direita");
					observer.transform.position = (Vector3)RuntimeServices.InvokeBinaryOperator("op_Division", RuntimeServices.InvokeBinaryOperator("op_Addition", margem_esquerda, margem_direita), 2);
					posicao = observer.transform.position;
					posicao.z -= 128;
					observer.transform.position = posicao;
					// For example, margins (0,0,0) and (100,0,0) give a midpoint of (50,0,0), then
					// z -128, and y = 0 + (100 - 0) + 128 = 228.
					object altura = RuntimeServices.InvokeBinaryOperator("op_Addition", observer.transform.position.y, RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(margem_direita, "x"), UnityRuntimeServices.GetProperty(margem_esquerda, "x")));
					posicao = observer.transform.position;
					posicao.y = RuntimeServices.UnboxSingle(altura);
					posicao.y += 128;
					observer.transform.position = posicao;
					observer.transform.LookAt(foco_obj.transform.position);
				}
				transform.position = observer.transform.position;
				transform.rotation = observer.transform.rotation;
			}
			// F3 and F4 keep only the x of the left or right margin; y comes from the start pose
			// and z is the start z plus 32, with the start rotation.
			if (Input.GetKey(KeyCode.F3) || seta_camera == 3)
			{
				seta_camera = 0;
				modo_camera = 1;
				if ((bool)observer && (bool)info_obj)
				{
					observer.transform.position = (Vector3)UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda");
					posicao = observer.transform.position;
					posicao.y = pos_inicial.y;
					posicao.z = pos_inicial.z + 32;
					observer.transform.position = posicao;
				}
				transform.position = observer.transform.position;
				transform.rotation = ang_inicial;
			}
			if (Input.GetKey(KeyCode.F4) || seta_camera == 4)
			{
				seta_camera = 0;
				modo_camera = 1;
				if ((bool)observer && (bool)info_obj)
				{
					observer.transform.position = (Vector3)UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_direita");
					posicao = observer.transform.position;
					posicao.y = pos_inicial.y;
					posicao.z = pos_inicial.z + 32;
					observer.transform.position = posicao;
				}
				transform.position = observer.transform.position;
				transform.rotation = ang_inicial;
			}
			// E resets rotation only; with Shift held it also puts this camera and the observer
			// back at the start position.
			if (Input.GetKeyDown("e"))
			{
				transform.camera.transform.rotation = ang_inicial;
				if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift))
				{
					transform.camera.transform.rotation = ang_inicial;
					transform.camera.transform.position = pos_inicial;
					observer.transform.position = pos_inicial;
				}
			}
			// These requests are handled on the next frame, because the seta_camera checks above
			// have already run this frame.
			if (Input.GetKeyDown(KeyCode.Home))
			{
				seta_camera = 1;
			}
			if (Input.GetKeyDown(KeyCode.H))
			{
				seta_camera = 1;
			}
			if (Input.GetKeyDown(KeyCode.End))
			{
				seta_camera = 2;
			}
			// Vehicle views from keys only while ligado is 1: F5 mode 2, F6 mode 3, F7 mode 4, F8
			// mode 6. Mode 5 is reached only through the automatic views.
			if (ligado == 1)
			{
				if (Input.GetKeyDown(KeyCode.F5))
				{
					modo_camera = 2;
				}
				if (Input.GetKeyDown(KeyCode.F6))
				{
					modo_camera = 3;
				}
				if (Input.GetKeyDown(KeyCode.F7))
				{
					modo_camera = 4;
				}
				if (Input.GetKeyDown(KeyCode.F8))
				{
					modo_camera = 6;
				}
			}
			// Vehicle modes without a vehicle, or while ligado is 0, request a reset to mode 1;
			// the reset happens on the next frame.
			if (modo_camera >= 2 && (ligado == 0 || carro_atual == null))
			{
				UnityEngine.Debug.Log((object)"Auto mudanca de camera 2.car = 1.editor");
				seta_camera = 1;
			}
			if (modo_camera == 2 && (bool)carro_atual)
			{
				// When the vehicle's pos_camera is not equal to 0 the camera sits there; otherwise
				// it sits at the vehicle's position raised by its altura_add plus 7.5. In both
				// cases it takes the vehicle's rotation.
				if (!RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "pos_camera"), 0))
				{
					transform.position = (Vector3)UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "pos_camera");
					transform.rotation = carro_atual.transform.rotation;
				}
				else
				{
					transform.position = carro_atual.transform.position;
					object altura_carro = RuntimeServices.InvokeBinaryOperator("op_Addition", transform.position.y, UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "altura_add"));
					posicao = transform.position;
					posicao.y = RuntimeServices.UnboxSingle(altura_carro);
					posicao.y += 7.5f;
					transform.position = posicao;
					transform.rotation = carro_atual.transform.rotation;
				}
				if (modo_rx == 1 && (bool)camerabw_obj)
				{
					camerabw_obj.transform.position = transform.position;
					camerabw_obj.transform.rotation = transform.rotation;
				}
				// The observer follows, so a later switch to mode 1 starts from this spot.
				observer.transform.position = transform.position;
			}
			else
			{
				// The camera sits on a circle around the vehicle at its yaw plus angulo_aux. For
				// example, yaw 0 with lado_anda 1 gives 45°, so x and z each grow by 64 × 0.707 ≈
				// 45.3 and y by 20 × 0.707 ≈ 14.1. A boat still uses this mode for the current
				// frame.
				if (modo_camera == 3)
				{
					if (barco == 1)
					{
						modo_camera = 2;
					}
					if ((bool)carro_atual)
					{
						lado_anda = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "lado_anda"));
						if (lado_anda == 1)
						{
							dist_frente = 64;
							dist_cima = 20;
							angulo_aux = 45;
						}
						if (lado_anda == 2)
						{
							dist_frente = 64;
							dist_cima = -20;
							angulo_aux = -45;
						}
						angulo_y = (carro_atual.transform.eulerAngles.y + angulo_aux) * ((float)Math.PI / 180f);
						angulo_x = (carro_atual.transform.eulerAngles.y + angulo_aux) * ((float)Math.PI / 180f);
						posicao = transform.position;
						posicao.x = carro_atual.transform.position.x + dist_frente * Mathf.Sin(angulo_y);
						posicao.y = carro_atual.transform.position.y + dist_cima * Mathf.Sin(angulo_x);
						posicao.z = carro_atual.transform.position.z + dist_frente * Mathf.Cos(angulo_y);
						transform.position = posicao;
						transform.LookAt(carro_atual.transform.position);
						if (modo_rx == 1 && (bool)camerabw_obj)
						{
							camerabw_obj.transform.position = transform.position;
							camerabw_obj.transform.rotation = transform.rotation;
						}
						observer.transform.position = transform.position;
						// Returning here skips the bounds clamps and the camerabw_obj copy at the
						// end.
						return;
					}
				}
				// Same circle as mode 3, but straight along the vehicle's yaw. For example, yaw 90
				// gives x + 50, z + about 0 and y + 10; with barco 1 on the vehicle the distances
				// triple to 150 and 30.
				if (modo_camera == 4)
				{
					if (barco == 1)
					{
						modo_camera = 2;
					}
					if ((bool)carro_atual)
					{
						lado_anda = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "lado_anda"));
						if (lado_anda == 1)
						{
							dist_frente = 50;
							dist_cima = 10;
							angulo_aux = 0;
						}
						if (lado_anda == 2)
						{
							dist_frente = 50;
							dist_cima = -10;
							angulo_aux = 0;
						}
						if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(carro_atual.GetComponent("VehicleController"), "barco"), 1))
						{
							dist_frente *= 3;
							dist_cima *= 3;
						}
						angulo_y = (carro_atual.transform.eulerAngles.y + angulo_aux) * ((float)Math.PI / 180f);
						angulo_x = (carro_atual.transform.eulerAngles.y + angulo_aux) * ((float)Math.PI / 180f);
						posicao = transform.position;
						posicao.x = carro_atual.transform.position.x + dist_frente * Mathf.Sin(angulo_y);
						posicao.y = carro_atual.transform.position.y + dist_cima * Mathf.Sin(angulo_x);
						posicao.z = carro_atual.transform.position.z + dist_frente * Mathf.Cos(angulo_y);
						transform.position = posicao;
						transform.LookAt(carro_atual.transform.position);
						if (modo_rx == 1 && (bool)camerabw_obj)
						{
							camerabw_obj.transform.position = transform.position;
							camerabw_obj.transform.rotation = transform.rotation;
						}
						observer.transform.position = transform.position;
						return;
					}
				}
				// Fixed spot at the left margin's x, the track height plus 32, and 51 below the
				// smaller of the two margin z values; only the look direction follows the vehicle.
				// Without info_obj the camera stays where it is. The observer is not moved in this
				// mode.
				if (modo_camera == 5)
				{
					if (barco == 1)
					{
						modo_camera = 2;
					}
					if ((bool)carro_atual)
					{
						if ((bool)info_obj)
						{
							posicao = transform.position;
							posicao.x = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda"), "x"));
							posicao.y = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "altura_pista"), 32));
							if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda"), "z"), UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_direita"), "z"))))
							{
								posicao.z = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda"), "z"), 51));
							}
							else
							{
								posicao.z = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_direita"), "z"), 51));
							}
							transform.position = posicao;
						}
						transform.LookAt(carro_atual.transform.position);
						if (modo_rx == 1 && (bool)camerabw_obj)
						{
							camerabw_obj.transform.position = transform.position;
							camerabw_obj.transform.rotation = transform.rotation;
						}
						return;
					}
				}
				// Like mode 5, but at the right margin's x, the track height plus 5, and 5 past
				// the smaller margin z.
				if (modo_camera == 6)
				{
					if (barco == 1)
					{
						modo_camera = 2;
					}
					if ((bool)carro_atual)
					{
						if ((bool)info_obj)
						{
							posicao = transform.position;
							posicao.x = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_direita"), "x"));
							posicao.y = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "altura_pista"), 5));
							if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda"), "z"), UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_direita"), "z"))))
							{
								posicao.z = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_esquerda"), "z"), 5));
							}
							else
							{
								posicao.z = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "margem_direita"), "z"), 5));
							}
							transform.position = posicao;
						}
						transform.LookAt(carro_atual.transform.position);
						if (modo_rx == 1 && (bool)camerabw_obj)
						{
							camerabw_obj.transform.position = transform.position;
							camerabw_obj.transform.rotation = transform.rotation;
						}
						return;
					}
				}
				if (modo_camera == 1)
				{
					// Speed scales with distance from grid_z. For example, 350 units away gives a
					// factor of 3.5, so a base forca_aplica of 10 becomes 35. Within 100 units the
					// factor is 1, and beyond 500 units it is 5.
					distancia_grid = Mathf.Abs(grid_z - transform.position.z);
					float fator = 0;
					fator = distancia_grid / 100;
					fator = Mathf.Clamp(fator, 1, 5);
					forca_aplica_mouse = forca_aplica_mouse_inicial * fator;
					forca_aplica = forca_aplica_inicial * fator;
					forca_aplica_scroll = forca_aplica_scroll_inicial * fator;
					forca.x = 0;
					forca.y = 0;
					forca.z = 0;
					mostra_seta = 0;
					// Borders are 10 pixels wide. In a corner both axes pan, and the later check
					// decides which arrow is shown.
					if (pontos == 1)
					{
						if (!(Input.mousePosition.x >= 10))
						{
							forca.x = -forca_aplica;
							mostra_seta = 1;
							foco_clic = 0;
						}
						if (!(Input.mousePosition.x <= checked(Screen.width - 10)))
						{
							forca.x = forca_aplica;
							mostra_seta = 2;
							foco_clic = 0;
						}
						if (!(Input.mousePosition.y >= 10))
						{
							forca.y = -forca_aplica;
							mostra_seta = 3;
							foco_clic = 0;
						}
						if (!(Input.mousePosition.y <= checked(Screen.height - 10)))
						{
							forca.y = forca_aplica;
							mostra_seta = 4;
							foco_clic = 0;
						}
					}
					// The target's z is replaced by the camera's, so the glide stays in the
					// current plane. It stops once the observer is closer than foco_dist. While
					// foco_clic is 1, the Move below is skipped.
					if (auto_foco == 1 && foco_clic == 1)
					{
						if (!(Vector3.Distance(observer.transform.position, foco_pos) >= (float)foco_dist))
						{
							foco_clic = 0;
							velo_aplica = 0;
							foi_foco = 0;
						}
						else
						{
							foco_pos.z = transform.position.z;
							observer.transform.position = Vector3.SmoothDamp(transform.position, foco_pos, ref aux_move_foco, 1.1f);
						}
					}
					int multiplicador = 1;
					float escala_tempo = Time.timeScale <= 0 ? 0f : 1 / Time.timeScale;
					if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
					{
						multiplicador = checked((int)zoom_tempo);
					}
					if (Input.GetKey(KeyCode.UpArrow))
					{
						angulos = transform.eulerAngles;
						// Dividing by timeScale keeps the camera speed in real time when the
						// simulation is slowed; with a timeScale of 0 the factor is 0, as the
						// movement below also checks it first.
						angulos.x -= forca_angulo_cima * (float)multiplicador * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
					}
					if (Input.GetKey(KeyCode.DownArrow))
					{
						angulos = transform.eulerAngles;
						angulos.x += forca_angulo_cima * (float)multiplicador * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
					}
					if (Input.GetKey(KeyCode.LeftArrow))
					{
						angulos = transform.eulerAngles;
						angulos.y -= forca_angulo_cima * (float)multiplicador * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
					}
					if (Input.GetKey(KeyCode.RightArrow))
					{
						angulos = transform.eulerAngles;
						angulos.y += forca_angulo_cima * (float)multiplicador * Time.deltaTime * escala_tempo;
						transform.eulerAngles = angulos;
					}
					// Mouse rotate (right button) and pan (middle button, or Ctrl with right
					// button) work only outside menus and with edge panning off. Rotating keeps
					// icon 6 if a cursor icon already set it.
					if (usa_menu == 0 && pontos == 0)
					{
						if (Input.GetMouseButton(1) && !Input.GetKey(KeyCode.LeftControl) && !Input.GetKey(KeyCode.RightControl))
						{
							angulos = transform.eulerAngles;
							angulos.x -= Input.GetAxis("Mouse Y") * forca_angulo_cima_mouse * Time.deltaTime * escala_tempo;
							transform.eulerAngles = angulos;
							angulos = transform.eulerAngles;
							angulos.y += Input.GetAxis("Mouse X") * forca_angulo_lado_mouse * Time.deltaTime * escala_tempo;
							transform.eulerAngles = angulos;
							foco_clic = 0;
							if (icone != 6)
							{
								icone = 4;
							}
						}
						if (Input.GetMouseButton(2) || (Input.GetMouseButton(1) && (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))))
						{
							forca.x = Input.GetAxis("Mouse X") * forca_aplica_mouse;
							forca.y = Input.GetAxis("Mouse Y") * forca_aplica_mouse;
							foco_clic = 0;
							icone = 3;
							if (ligado == 1)
							{
								auto_car_camera = 0;
							}
						}
					}
					// Shift turns W, A, S and D into rotation without the Ctrl multiplier. Without
					// Shift they pan and override any edge or mouse pan on the same axis.
					if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift))
					{
						if (Input.GetKey("w"))
						{
							angulos = transform.eulerAngles;
							angulos.x -= forca_angulo_cima * Time.deltaTime * escala_tempo;
							transform.eulerAngles = angulos;
						}
						if (Input.GetKey("s"))
						{
							angulos = transform.eulerAngles;
							angulos.x += forca_angulo_cima * Time.deltaTime * escala_tempo;
							transform.eulerAngles = angulos;
						}
						if (Input.GetKey("a"))
						{
							angulos = transform.eulerAngles;
							angulos.y -= forca_angulo_cima * Time.deltaTime * escala_tempo;
							transform.eulerAngles = angulos;
						}
						if (Input.GetKey("d"))
						{
							angulos = transform.eulerAngles;
							angulos.y += forca_angulo_cima * Time.deltaTime * escala_tempo;
							transform.eulerAngles = angulos;
						}
					}
					else
					{
						if (Input.GetKey("w"))
						{
							forca.y = forca_aplica * multiplicador;
						}
						if (Input.GetKey("s"))
						{
							forca.y = -forca_aplica * multiplicador;
						}
						if (Input.GetKey("a"))
						{
							forca.x = -forca_aplica * multiplicador;
						}
						if (Input.GetKey("d"))
						{
							forca.x = forca_aplica * multiplicador;
						}
					}
					// Q and Z move along the camera's local forward axis, forward and back.
					if (Input.GetKey("q"))
					{
						forca.z = forca_aplica * multiplicador;
					}
					if (Input.GetKey("z"))
					{
						forca.z = forca_aplica * checked(0 - multiplicador);
					}
					// The observer takes this camera's rotation so local forca maps to the
					// camera's axes. For example, forca_aplica 10 with deltaTime 0.02 and
					// timeScale 1 moves 0.2 units per frame. With timeScale 0 nothing moves, and
					// this camera then copies the observer's position.
					if ((bool)observer && foco_clic == 0)
					{
						observer.transform.rotation = transform.rotation;
						forca = observer.transform.TransformDirection(forca);
						if (!(Time.timeScale <= 0))
						{
							forca *= 1 / Time.timeScale;
							forca *= Time.deltaTime;
							UnityEngine.Component component = observer.GetComponent("CharacterController");
							if ((bool)component)
							{
								UnityRuntimeServices.Invoke(component, "Move", new object[1] { forca }, typeof(MonoBehaviour));
							}
							transform.position = observer.transform.position;
						}
					}
					// While shake is above 0 and pausa is 0, the camera is pushed by a random
					// amount between shake and twice shake on x and y and turned by a sixth of
					// that on yaw, in a direction that flips every 0.2 seconds. A shake of 1 lasts
					// about 1 second.
					if (tremer_camera == 1)
					{
						if (!(shake <= 0) && pausa == 0)
						{
							if (!(shake <= shake_maximo))
							{
								shake = shake_maximo;
							}
							if (shake_lado == 1)
							{
								posicao = transform.position;
								posicao.x += UnityEngine.Random.Range(shake, shake * 2);
								posicao.y += UnityEngine.Random.Range(shake, shake * 2);
								transform.position = posicao;
								angulos = transform.eulerAngles;
								angulos.y -= UnityEngine.Random.Range(shake, shake * 2) / 6;
								transform.eulerAngles = angulos;
								shake_tempo += 1 * Time.deltaTime;
								if (!(shake_tempo <= 0.2f))
								{
									shake_lado = 2;
									shake_tempo = 0;
								}
							}
							else
							{
								posicao = transform.position;
								posicao.x -= UnityEngine.Random.Range(shake, shake * 2);
								posicao.y -= UnityEngine.Random.Range(shake, shake * 2);
								transform.position = posicao;
								angulos = transform.eulerAngles;
								angulos.y += UnityEngine.Random.Range(shake, shake * 2) / 6;
								transform.eulerAngles = angulos;
								shake_tempo += 1 * Time.deltaTime;
								if (!(shake_tempo <= 0.2f))
								{
									shake_lado = 1;
									shake_tempo = 0;
								}
							}
							shake -= 1 * Time.deltaTime;
						}
					}
					else
					{
						shake = 0;
					}
					posicao = transform.position;
					posicao.y = Mathf.Clamp(posicao.y, y_min, y_max);
					transform.position = posicao;
					// Automatic cycling aims at foco_obj, or at the vehicle when type is 1 and the
					// vehicle is above y 0.
					if (auto_car_camera == 1 && ligado == 1)
					{
						transform.LookAt(foco_obj.transform.position);
						if ((bool)carro_atual && auto_cam_tipo == 1 && !(carro_atual.transform.position.y <= 0))
						{
							transform.LookAt(carro_atual.transform.position);
						}
					}
				}
				// Reached for mode 1, for mode 2 without a vehicle, and for modes 3 to 6 when they
				// did not return. Yaw is kept within 30° either side of 0: for example, 200
				// becomes 330 and 100 becomes 30. Pitch is kept between 330 and 70 unless
				// automatic cycling is active. Roll is always zeroed for this transform.
				if (limitada == 1)
				{
					posicao = observer.transform.position;
					posicao.x = Mathf.Clamp(posicao.x, x_min, x_max);
					posicao.y = Mathf.Clamp(posicao.y, y_min, y_max);
					posicao.z = Mathf.Clamp(posicao.z, z_min, z_max);
					observer.transform.position = posicao;
					if (!(observer.transform.eulerAngles.y <= 180) && !(observer.transform.eulerAngles.y >= 330))
					{
						angulos = observer.transform.eulerAngles;
						angulos.y = 330;
						observer.transform.eulerAngles = angulos;
					}
					if (!(observer.transform.eulerAngles.y >= 180) && !(observer.transform.eulerAngles.y <= 30))
					{
						angulos = observer.transform.eulerAngles;
						angulos.y = 30;
						observer.transform.eulerAngles = angulos;
					}
					if (!(auto_car_camera == 1 && ligado == 1))
					{
						if (!(observer.transform.eulerAngles.x <= 180) && !(observer.transform.eulerAngles.x >= 330))
						{
							angulos = observer.transform.eulerAngles;
							angulos.x = 330;
							observer.transform.eulerAngles = angulos;
						}
						if (!(observer.transform.eulerAngles.x >= 180) && !(observer.transform.eulerAngles.x <= 70))
						{
							angulos = observer.transform.eulerAngles;
							angulos.x = 70;
							observer.transform.eulerAngles = angulos;
						}
					}
					posicao = transform.position;
					posicao.x = Mathf.Clamp(posicao.x, x_min, x_max);
					posicao.y = Mathf.Clamp(posicao.y, y_min, y_max);
					posicao.z = Mathf.Clamp(posicao.z, z_min, z_max);
					transform.position = posicao;
					if (!(transform.eulerAngles.y <= 180) && !(transform.eulerAngles.y >= 330))
					{
						angulos = transform.eulerAngles;
						angulos.y = 330;
						transform.eulerAngles = angulos;
					}
					if (!(transform.eulerAngles.y >= 180) && !(transform.eulerAngles.y <= 30))
					{
						angulos = transform.eulerAngles;
						angulos.y = 30;
						transform.eulerAngles = angulos;
					}
					if (!(auto_car_camera == 1 && ligado == 1))
					{
						if (!(transform.eulerAngles.x <= 180) && !(transform.eulerAngles.x >= 330))
						{
							angulos = transform.eulerAngles;
							angulos.x = 330;
							transform.eulerAngles = angulos;
						}
						if (!(transform.eulerAngles.x >= 180) && !(transform.eulerAngles.x <= 70))
						{
							angulos = transform.eulerAngles;
							angulos.x = 70;
							transform.eulerAngles = angulos;
						}
					}
					angulos = transform.eulerAngles;
					angulos.z = 0;
					transform.eulerAngles = angulos;
				}
				// This copy runs for every mode that reaches the end of Update, including mode 2.
				if (modo_rx == 1)
				{
					camerabw_obj.transform.position = transform.position;
					camerabw_obj.transform.rotation = transform.rotation;
				}
			}
		}
	}
	/// <summary>
	/// OnGUI can run several times per frame, once per GUI event; each call moves the observer by
	/// the current forca.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.depth = 0;
		if (saindo == 1)
		{
			if (demo == 1)
			{
				int largura = 64;
				int height = 64;
				float x = Input.mousePosition.x;
				float y = Screen.height - Input.mousePosition.y;
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_seta2);
			}
			return;
		}
		if (mapa_editor == 1)
		{
			return;
		}
		// Only z is reset here; a ScrollWheel event sets it to delta.y times -forca_aplica_scroll.
		// For example, delta.y 3 with a scroll speed of 30 gives -90, backward along the camera's
		// forward axis. A delta above 5 also cancels the focus glide.
		forca.z = 0;
		Event current = Event.current;
		if (current.type == EventType.ScrollWheel)
		{
			forca.z = current.delta.y * (0f - forca_aplica_scroll);
			if (!(Mathf.Abs(current.delta.y) <= 5))
			{
				foco_clic = 0;
			}
			icone = 5;
		}
		if ((bool)observer)
		{
			forca = observer.transform.TransformDirection(forca);
			if (!(Time.timeScale <= 0))
			{
				forca *= 1 / Time.timeScale;
				forca *= Time.deltaTime;
				UnityEngine.Component component = observer.GetComponent("CharacterController");
				if ((bool)component)
				{
					UnityRuntimeServices.Invoke(component, "Move", new object[1] { forca }, typeof(MonoBehaviour));
				}
				transform.position = observer.transform.position;
			}
		}
		// GUI y counts from the top, so the mouse y is flipped with Screen.height. Arrows 3 and 4
		// sit at the bottom and top edges and both use seta_cima.
		if (mostra_seta == 1)
		{
			GUI.DrawTexture(new Rect(0f, checked((float)Screen.height - Input.mousePosition.y) - 32f, 32f, 64f), seta_esq);
		}
		if (mostra_seta == 2)
		{
			GUI.DrawTexture(new Rect(checked((float)Screen.width - 32), checked((float)Screen.height - Input.mousePosition.y) - 32f, 32f, 64f), seta_dir);
		}
		if (mostra_seta == 3)
		{
			GUI.DrawTexture(new Rect(Input.mousePosition.x - 32f, checked(Screen.height - 32), 64f, 32f), seta_cima);
		}
		if (mostra_seta == 4)
		{
			GUI.DrawTexture(new Rect(Input.mousePosition.x - 32f, 0f, 64f, 32f), seta_cima);
		}
		// Later checks win: an active menu clears the icon, then sinal_seleciona 1 gives 8 and
		// selecao_sinal 4 gives 9.
		if (modo_menu != 0)
		{
			icone = 0;
		}
		if (sinal_seleciona == 1)
		{
			icone = 8;
		}
		if (selecao_sinal == 4)
		{
			icone = 9;
		}
		// Icons are 64×64 with their top-left corner at the mouse. A value outside 1 to 9 draws
		// nothing.
		if (icone != 0)
		{
			int largura = 64;
			int height = 64;
			float x = Input.mousePosition.x;
			float y = Screen.height - Input.mousePosition.y;
			if (icone == 1)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_cancel);
			}
			if (icone == 2)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_conecta);
			}
			if (icone == 3)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_pan);
			}
			if (icone == 4)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_rotate);
			}
			if (icone == 5)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_zoom);
			}
			if (icone == 6)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_delete);
			}
			if (icone == 7)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_broken);
			}
			if (icone == 8)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_sel);
			}
			if (icone == 9)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_movesel);
			}
		}
		else
		{
			int largura = 64;
			int height = 64;
			float x = Input.mousePosition.x;
			float y = Screen.height - Input.mousePosition.y;
			if (area_menu != 0)
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_seta1);
			}
			else
			{
				GUI.DrawTexture(new Rect(x, y, largura, height), ico_seta2);
			}
		}
	}
	/// <summary>
	/// Picks the first object tagged "Carro", in the order the array returns, that is not the
	/// current vehicle and whose VehicleController ligado equals 2. If none matches, carro_atual is
	/// unchanged.
	/// </summary>
	public virtual void Muda_carro()
	{
		GameObject[] carros = null;
		carros = GameObject.FindGameObjectsWithTag("Carro");
		int indice = 0;
		int total = carros.Length;
		while (indice < total)
		{
			if (carros[indice] != carro_atual && RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(carros[indice].GetComponent("VehicleController"), "ligado"), 2))
			{
				carro_atual = carros[indice];
				break;
			}
			indice = checked(indice + 1);
		}
	}
	public virtual void Main()
	{
	}
}
