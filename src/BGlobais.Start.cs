/*
 * Sets up this controller's shared state once, when Unity calls Start, in a fixed order. It
 * chooses the save folders, hides the system cursor, spawns the text prefab and a disabled second
 * camera, and caches scene objects that it finds by name. It then copies player settings from the
 * BDados component on "1_Dados" and level data from the BInfo component on "1_Info" through
 * late-bound property reads. From the level data it rebuilds the budget from per-material lengths
 * and writes it back to BInfo. Last, it derives grid positions from the Grid transform and starts
 * the text and fade coroutines; the grid maths needs grid_step, which is read from BInfo earlier
 * in the method.
 */
using System;
using System.IO;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class BGlobais : MonoBehaviour
{
	public virtual void Start()
	{
		// On the macOS player the folder is built from the user's Personal folder, for example
		// "/Users/name/Documents" becomes "/Users/name/Library/Application Support/BridgeProject";
		// every other platform uses the working directory.
		if (Application.platform == RuntimePlatform.OSXPlayer)
		{
			dir_base = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			dir_base = dir_base.Replace("/Documents", "/Library/Application Support/BridgeProject");
		}
		else
		{
			dir_base = ".";
		}
		// Both folders are derived from dir_base, so they must be built after it is chosen.
		diretorio_screenshots = RuntimeServices.op_Addition(dir_base, "//SCREENSHOTS//");
		diretorio_records = RuntimeServices.op_Addition(dir_base, "//RECORDS//");
		modo_velocidade = 5;
		Screen.showCursor = false;
		// The text prefab is cloned from textos_ingles and renamed so other code can find it as
		// "1_Textos".
		textos = (GameObject)UnityEngine.Object.Instantiate(textos_ingles, new Vector3(0f, 0f, 0f), Quaternion.identity);
		textos.gameObject.name = "1_Textos";
		// A string lookup returns null when no BWeb component is on this GameObject.
		web = gameObject.GetComponent("BWeb");
		camerabw_obj = (GameObject)UnityEngine.Object.Instantiate(camerabw, new Vector3(0f, 0f, 0f), Quaternion.identity);
		camerabw_obj.camera.enabled = false;
		Camera main = Camera.main;
		// Raising the main camera's depth by one and giving the disabled copy the old depth keeps
		// the copy drawing beneath the main view when it is enabled.
		main.depth += 1f;
		camerabw_obj.camera.depth = Camera.main.depth - 1f;
		grid_obj = GameObject.Find("Grid");
		// A Unity object's bool conversion is false for null or destroyed objects, so a scene
		// without "Grid" skips the layer change.
		if ((bool)grid_obj)
		{
			grid_obj.layer = 20;
		}
		menu_obj = GameObject.Find("Menu");
		fade1_obj = GameObject.Find("Fade1");
		cursor_obj = GameObject.Find("Cursor");
		salvador = GameObject.Find("1_Salvador");
		trilho1 = GameObject.Find("Trilhos1");
		trilho2 = GameObject.Find("Trilhos2");
		cam = GameObject.Find("Camera");
		if ((bool)cam)
		{
			camera_rect = cam.camera.pixelRect;
			// grid_pos1 is only recomputed from the grid further down, so BCamera receives the
			// value grid_pos1 held before Start.
			RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "grid_z", grid_pos1);
			RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "camerabw_obj", camerabw_obj);
			camerabw_obj.camera.farClipPlane = Camera.main.farClipPlane;
			camerabw_obj.camera.fieldOfView = Camera.main.fieldOfView;
		}
		camerav = GameObject.Find("CameraV");
		if ((bool)camerav)
		{
			camerav.camera.enabled = false;
			camerav_rect = camerav.camera.pixelRect;
		}
		dados_obj = GameObject.Find("1_Dados");
		if ((bool)dados_obj)
		{
			object property = UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "iniciar_jogo");
			time_atual = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "time_atual"));
			time_ultimo = time_atual;
			modo_jogo = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "modo_jogo"));
			modo_velocidade = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "modo_velocidade"));
			modo_expert = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "modo_expert"));
			auto_car_camera = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "auto_car_camera"));
			mirror = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mirror"));
			som_ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "som_ligado"));
			stress_modo = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "stress_modo"));
			object obj = UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "nome_jogador");
			// A value that is not already a string is coerced through the Boo runtime before the
			// cast.
			if (!(obj is string))
			{
				obj = RuntimeServices.Coerce(obj, typeof(string));
			}
			nome_jogador = (string)obj;
			pontos_total = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "pontos_total"));
			if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "cria_x")))
			{
				cria_x = true;
			}
			else
			{
				cria_x = false;
			}
			if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "auto_deck")))
			{
				auto_deck = true;
			}
			else
			{
				auto_deck = false;
			}
			if (RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mostra_stress")))
			{
				mostra_stress = true;
			}
			else
			{
				mostra_stress = false;
			}
			volume_musica = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "volume_musica"));
			volume_geral = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "volume_geral"));
			// Sound off silences everything through the global listener volume; nothing in this
			// method restores the volume when sound is on.
			if (som_ligado == 0)
			{
				AudioListener.volume = 0f;
			}
			idioma = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "idioma"));
			object obj2 = UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "id");
			if (!(obj2 is string))
			{
				obj2 = RuntimeServices.Coerce(obj2, typeof(string));
			}
			RecordId = (string)obj2;
			finalizou = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "finalizou"));
		}
		// When "1_Dados" is absent, idioma keeps its earlier value and the texts load in that
		// language.
		StartCoroutine_Auto(Define_textos(idioma));
		// This overwrites the mode just read from BDados, so Start always leaves modo_jogo at 1.
		modo_jogo = 1;
		info_obj = GameObject.Find("1_Info");
		if ((bool)info_obj)
		{
			// Bridge width sets both the grid step and largura_ponte; without "1_Info" both keep
			// their earlier values.
			grid_step = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "largura_ponte"));
			largura_ponte = grid_step;
			mapa_atual = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "mapa_numero"));
			vao_ponte = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "vao_ponte"));
			grana_total = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "budget"));
			altura_deck = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "altura_pista"));
			altura_agua = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "altura_agua"));
			budget = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "budget"));
			tem_madeira = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_madeira"));
			tem_ferro = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_ferro"));
			tem_aco = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_aco"));
			tem_cabos = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_cabos"));
			tem_deck = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_deck"));
			tem_pistao = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_pistao"));
			tem_concreto = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_concreto"));
			tem_suspension = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "tem_suspension"));
			tem_metros_madeira = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_madeira"));
			tem_metros_aco = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_aco"));
			tem_metros_ferro = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_ferro"));
			tem_metros_deck = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_deck"));
			tem_metros_cabo = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_cabo"));
			tem_metros_pistao = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_pistao"));
			tem_metros_concreto = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_concreto"));
			tem_metros_suspension = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_suspension"));
			// Budget is the sum of metres times unit price for each material; for example 10 m of
			// wood at price 3 plus 5 m of steel at price 8 gives 30 + 40 = 70. The result replaces
			// the budget stored in BInfo, although grana_total and budget above were read before
			// the write.
			preco_calc = 0f;
			preco_calc += tem_metros_madeira * (float)preco_madeira;
			preco_calc += tem_metros_aco * (float)preco_aco;
			preco_calc += tem_metros_ferro * (float)preco_ferro;
			preco_calc += tem_metros_deck * (float)preco_deck;
			preco_calc += tem_metros_cabo * (float)preco_corda;
			preco_calc += tem_metros_pistao * (float)preco_pistao;
			preco_calc += tem_metros_concreto * (float)preco_concreto;
			preco_calc += tem_metros_suspension * (float)preco_suspension;
			Debug.Log(RuntimeServices.op_Addition("PRECO - BUDGET - CALCULADO AUTO: ", preco_calc));
			RuntimeServices.SetProperty(info_obj.GetComponent("BInfo"), "budget", preco_calc);
			// Maps 49 and 99 also start Recalc_budget as a coroutine.
			if (mapa_atual == 49 || mapa_atual == 99)
			{
				StartCoroutine_Auto(Recalc_budget());
			}
			// Only strictly positive lengths are counted; zero and negative lengths are skipped.
			// For example wood 10, steel 0 and cable 4 give 2.
			quantos_materiais = 0;
			if (!(tem_metros_madeira <= 0f))
			{
				quantos_materiais = checked(quantos_materiais + 1);
			}
			if (!(tem_metros_aco <= 0f))
			{
				quantos_materiais = checked(quantos_materiais + 1);
			}
			if (!(tem_metros_ferro <= 0f))
			{
				quantos_materiais = checked(quantos_materiais + 1);
			}
			if (!(tem_metros_deck <= 0f))
			{
				quantos_materiais = checked(quantos_materiais + 1);
			}
			if (!(tem_metros_cabo <= 0f))
			{
				quantos_materiais = checked(quantos_materiais + 1);
			}
			if (!(tem_metros_pistao <= 0f))
			{
				quantos_materiais = checked(quantos_materiais + 1);
			}
			if (!(tem_metros_concreto <= 0f))
			{
				quantos_materiais = checked(quantos_materiais + 1);
			}
			if (!(tem_metros_suspension <= 0f))
			{
				quantos_materiais = checked(quantos_materiais + 1);
			}
			// These checks run in sequence and the last match wins, so wood (1) beats iron (6),
			// which beats steel (2). Any nonzero length, including a negative one, counts here.
			// When all three are zero, tipo_material keeps its earlier value.
			if (tem_metros_aco != 0f)
			{
				tipo_material = 2;
			}
			if (tem_metros_ferro != 0f)
			{
				tipo_material = 6;
			}
			if (tem_metros_madeira != 0f)
			{
				tipo_material = 1;
			}
			// BInfo's ondas must have at least ten entries, because each index from 0 to 9 is read
			// by slice.
			for (int i = 0; i < 10; i = checked(i + 1))
			{
				ondas[i] = RuntimeServices.UnboxInt32(RuntimeServices.GetSlice(info_obj.GetComponent("BInfo"), "ondas", new object[] { i }));
			}
			ondas_total = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "ondas_total"));
		}
		if ((bool)grid_obj)
		{
			grid_altura = grid_obj.transform.position.y;
			// grid_pos0 is computed from grid_pos1 before grid_pos1 is reloaded from the Grid
			// transform on the next line.
			grid_pos0 = checked(grid_pos1 - grid_step_mini);
			// The Grid's z position is truncated toward zero, so 12.7 gives 12.
			grid_pos1 = checked((int)grid_obj.transform.position.z);
			grid_pos2 = checked(grid_pos1 + grid_step);
			// Intermediate points sit one grid_step_mini apart, so grid_p10 ends up at grid_pos1
			// plus 9 times grid_step_mini.
			grid_p2 = checked(grid_pos1 + grid_step_mini);
			grid_p3 = checked(grid_p2 + grid_step_mini);
			grid_p4 = checked(grid_p3 + grid_step_mini);
			grid_p5 = checked(grid_p4 + grid_step_mini);
			grid_p6 = checked(grid_p5 + grid_step_mini);
			grid_p7 = checked(grid_p6 + grid_step_mini);
			grid_p8 = checked(grid_p7 + grid_step_mini);
			grid_p9 = checked(grid_p8 + grid_step_mini);
			grid_p10 = checked(grid_p9 + grid_step_mini);
			// largura_ponte is converted to float before the sum, and the total is truncated back
			// to int.
			grid_p_max = checked((int)((float)(grid_pos1) + largura_ponte));
			// Integer division gives the level count; for example a step of 20 with a mini step of
			// 5 gives 20 / 5 + 1 = 5. A grid_step_mini of zero throws DivideByZeroException, and
			// the checked blocks throw OverflowException instead of wrapping.
			grid_nivel_max = checked(grid_step / grid_step_mini + 1);
			grid_nivel_min = 1;
		}
		StartCoroutine_Auto(Fade1(10f));
		GameObject navioPath = GameObject.Find("Path-navio1");
		// Ship movement is allowed only when the scene contains an object named "Path-navio1".
		if ((bool)navioPath)
		{
			pode_navio = 1;
		}
		else
		{
			pode_navio = 0;
		}
		// This runs after trilho1 and trilho2 have been looked up above.
		Desliga_trilhos();
		if ((bool)Terrain.activeTerrain)
		{
			// The tree billboard distance is set only when the scene has an active terrain.
			Terrain.activeTerrain.treeBillboardDistance = 300f;
		}
	}
}
