/*
 * Starts the bridge test, checks whether a selected group can be duplicated within the free
 * material, triggers wind and earthquake events, spawns trains, recalculates the budget and
 * removes suspension groups. Most methods only set shared fields on this object, such as mensagem
 * (a message code), ligado, onda_testando and the material meter counters. Other components read
 * and act on those fields. Liga_simula is the one strict sequence. It resets the run state, turns
 * colliders into triggers and moves the grid away, then zeroes gravity. It switches on Fixo
 * anchors, then Ancora anchors, then pieces, each a frame apart, and only then restores gravity.
 */
using UnityEngine;
using System.Collections;

public partial class BGlobais : MonoBehaviour {

	/// <summary>
	/// Sums tamanho_cria of the selected pieces for each material type 1 to 8 and scales each sum
	/// by conversao_metro. It allows the duplication only if no sum is above that material's free
	/// meters. For example, two selected wood pieces of sizes 2 and 3 with conversao_metro 1.5 give
	/// 7.5, which is refused when metros_madeira_livre is 7. An amount exactly equal to the free
	/// meters passes, because the test is strict.
	/// </summary>
	public void Tenta_duplicar()  {
		float ale_madeira= 0;
		float ale_aco= 0;
		float ale_cabo= 0;
		float ale_deck= 0;
		float ale_pistao= 0;
		float ale_ferro= 0;
		float ale_concreto= 0;
		float ale_suspension= 0;
		 
		// Every object tagged Peca is expected to carry a BPeca component, since GetComponent
		// would return null otherwise.
		GameObject[] pecas = GameObject.FindGameObjectsWithTag("Peca");
		
		foreach(GameObject peca_tmp in pecas) {
			// Pieces whose tipo_material is outside 1 to 8 add nothing to any sum.
			if (peca_tmp.GetComponent<BPeca>().em_selecao==1) { //selecionadas apenas
				if (peca_tmp.GetComponent<BPeca>().tipo_material==1) ale_madeira = (ale_madeira +peca_tmp.GetComponent<BPeca>().tamanho_cria);
				if (peca_tmp.GetComponent<BPeca>().tipo_material==2) ale_aco = (ale_aco +peca_tmp.GetComponent<BPeca>().tamanho_cria);
				if (peca_tmp.GetComponent<BPeca>().tipo_material==3) ale_cabo = (ale_cabo +peca_tmp.GetComponent<BPeca>().tamanho_cria);
				if (peca_tmp.GetComponent<BPeca>().tipo_material==4) ale_deck = (ale_deck +peca_tmp.GetComponent<BPeca>().tamanho_cria);
				if (peca_tmp.GetComponent<BPeca>().tipo_material==5) ale_pistao = (ale_pistao +peca_tmp.GetComponent<BPeca>().tamanho_cria);
				if (peca_tmp.GetComponent<BPeca>().tipo_material==6) ale_ferro = (ale_ferro +peca_tmp.GetComponent<BPeca>().tamanho_cria);
				if (peca_tmp.GetComponent<BPeca>().tipo_material==7) ale_concreto = (ale_concreto +peca_tmp.GetComponent<BPeca>().tamanho_cria);
				if (peca_tmp.GetComponent<BPeca>().tipo_material==8) ale_suspension = (ale_suspension +peca_tmp.GetComponent<BPeca>().tamanho_cria);
			}
			
		}
		// Stays 0 only while every material fits; any shortfall sets it to 1.
		int controla_duplica = 0;
		
		ale_madeira = (ale_madeira * conversao_metro);
		ale_aco = (ale_aco * conversao_metro);
		ale_cabo = (ale_cabo * conversao_metro);
		ale_deck = (ale_deck * conversao_metro);
		ale_pistao = (ale_pistao * conversao_metro);
		ale_ferro = (ale_ferro * conversao_metro);
		ale_concreto = (ale_concreto * conversao_metro);
		ale_suspension = (ale_suspension * conversao_metro);
		
		if (ale_madeira> metros_madeira_livre) {
			controla_duplica = 1;
			Debug.Log("NAO DUPLICA- madeira nao tem: " + ale_madeira + " / " + metros_madeira_livre);
		}
		if (ale_aco> metros_aco_livre) controla_duplica = 1;
		if (ale_cabo> metros_cabo_livre) controla_duplica = 1;
		if (ale_deck> metros_deck_livre) controla_duplica = 1;
		if (ale_pistao> metros_pistao_livre) controla_duplica = 1;
		if (ale_ferro> metros_ferro_livre) controla_duplica = 1;
		if (ale_concreto> (metros_concreto_livre)) controla_duplica = 1;
		if (ale_suspension> metros_suspension_livre) controla_duplica = 1;
		
		// This method makes no copy itself. It only sets cursor action 1, calls Undo_next, and
		// raises selection signal 3, which Zera_selecao_sinal later clears.
		if (controla_duplica==0) {
			
			cursor_obj.GetComponent<BCursor>().acao_atual = 1;
			cursor_obj.GetComponent<BCursor>().Undo_next();
			selecao_sinal = 3;
			StartCoroutine(Zera_selecao_sinal());
			
		} else {
			mensagem = 62; //no chega material pra duplica
		}
		
		
	}

	/// <summary>
	/// Copies the player name, the total points and RecordId into the BWeb component and runs its
	/// upload coroutine on this object. The cast to int drops any fraction of pontos_total.
	/// </summary>
	public void Add_record_final()  {
		if (web) {
			Debug.Log("INCLUIR RECORD FINAL - WEB");
			string novonome = string.Empty;
			novonome = nome_jogador;
			((BWeb)web).nome = novonome;
			
			((BWeb)web).pontos_total = (int)pontos_total;
			((BWeb)web).id = RecordId;
			
			// conecta ao webstorage / Incluir_recorde_final
			StartCoroutine(((BWeb)web).Incluir_recorde_final());
		}
		else Debug.LogError("COMPONENT WEB nao encontrado");
	}

	/// <summary>
	/// Any quanto of 1 or less gives level 1. Values 2 to 5 map to themselves, and a value above 5
	/// leaves vento_nivel at its previous level. The force vectors are zeroed before the wind
	/// starts, and the effect spawns at this object's position.
	/// </summary>
	public void Liga_vento(int quanto)  {
		mensagem = 601; //vento em acao!
		
		if (quanto<=1) vento_nivel = 1;
		if (quanto==2) vento_nivel = 2;
		if (quanto==3) vento_nivel = 3;
		if (quanto==4) vento_nivel = 4;
		if (quanto==5) vento_nivel = 5;
		vento_estado = 1;
		vento_forca = new Vector3(0, 0, 0);
		vento_calc = new Vector3(0, 0, 0);
		vento = 1;

		Instantiate(vento_fx, this.transform.position, Quaternion.identity);

		onda_testando = 1;
		
	}

	 
	/// <summary>
	/// Uses the same level mapping as Liga_vento. It also resets the quake timing so the force
	/// grows for 8 time units of a 12-unit event.
	/// </summary>
	public void Liga_terremoto(int quanto)  {
		mensagem = 701; //terreno em acao
		
		if (quanto<=1) terremoto_nivel = 1;
		if (quanto==2) terremoto_nivel = 2;
		if (quanto==3) terremoto_nivel = 3;
		if (quanto==4) terremoto_nivel = 4;
		if (quanto==5) terremoto_nivel = 5;
		
		terremoto = 1;
		terremoto_estado = 1;

		terremoto_tempo_total = 0; //zera o tempo de duracao original do evento
		terremoto_tempo_sobe = 8; //tempo de crescimento da forca
		terremoto_tempo_max = 12; //total de tempo do terremoto

		terremoto_forca_real = new Vector3(0, 0, 0); //real - aumenta progressivamente
		quake_forca = new Vector3(0, 0, 0); //calculada rnd dentro da funcao
		
		Instantiate(terremoto_fx, this.transform.position, Quaternion.identity);
		
		onda_testando = 1;
		
	}

	/// <summary>
	/// Coroutine that must run to its end. The saved gravity exists only inside it, so
	/// Physics.gravity is restored only after the final wait.
	/// </summary>
	public IEnumerator Liga_simula()  {
		// LIGA TUDO 
		
		mensagem = 51;
		 
		selecionado = null;
		
		contagem_final = 0;
		
		//reseta sons
		 
		som_range_total = 0;
		 
		som_quebra_total = 0;
		 
		som_bate_total = 0;
		
		//reseta stress
		stress_movimento_maior = 0;
		 
		stress_juntas_maior = 0;
		 
		stress_rig_maior = 0;
		 
		stress_total_maior = 0;

		
		//reseta eventos
		vento = 0;
		vento_estado = 0;
		vento_forca = new Vector3(0, 0, 0);
		
		tocou_som_falhou = 0;
		
		terremoto = 0;
		terremoto_estado = 0;
		terremoto_forca_real = new Vector3(0, 0, 0); //real - aumenta progressivamente
		
		//reseta
		juntas = 0;
		quebras = 0;
		pecas_total = 0;
		peso_total = 0;
		menu_material = 0;
		menu_atual = 0;
		onda_testando = 0;
		lado_cria_carro=0;
		
		sinal_sobe = 0;
		 
		ponte_aberta = 0;
		 
		pistao_pronto = 0;
		 
		peso_wood = 0;
		peso_steel = 0;
		 
		peso_iron = 0;
		 
		peso_cables = 0;
		 
		peso_deck = 0;
		 
		peso_concreto = 0;
		 
		peso_pistoes=0;
		 
		peso_suspension = 0;
		metros_madeira = 0;
		 
		metros_aco = 0;
		 
		metros_ferro = 0;
		 
		metros_cabo = 0;
		 
		metros_deck = 0;
		 
		metros_pistao = 0;
		 
		metros_concreto = 0;
		 
		metros_suspension = 0;
		onda_atual = 0;
		onda_y = 0;
		ondas_ok = 0;
		ondas_ok_atual = 0;
		
		menu_atual = 1; //cursor
		 
		falhou = 0;
		final_mapa = 0;
		
		// The camera follows cars automatically only when that option is on; the break-view timers
		// are reset in both cases.
		if (auto_camera_on == 1) {
			auto_car_camera = 1;
			cam.GetComponent<BCamera>().auto_car_camera = 1;
		}
		cam.GetComponent<BCamera>().tempo_quebra = 0;
		cam.GetComponent<BCamera>().espera_mostra_quebra = 3;
		
		// Screen height 600 gives y_liga 310 and onda_y 182. Height 900 gives 610, which is capped
		// to 400, so onda_y is 272.
		y_liga = (Screen.height - 290);
		if (y_liga > 400) y_liga = 400;
		onda_y = (y_liga - 128);
		
		time_atual = time_ultimo;



		GameObject[] ancs;
		
		// Objects without a collider are skipped.
		ancs = GameObject.FindGameObjectsWithTag("Fixo");
		
		foreach(GameObject anc_tmp in ancs) {
			if (anc_tmp.collider) anc_tmp.collider.isTrigger = true; //trigger cai direto no grid
		}
		
		ancs = GameObject.FindGameObjectsWithTag("Ancora");

		foreach(GameObject anc_tmp in ancs) {
			if (anc_tmp.collider) anc_tmp.collider.isTrigger = true; //trigger cai direto no grid
		}
		
		ancs = GameObject.FindGameObjectsWithTag("Peca");

		foreach(GameObject anc_tmp in ancs) {
			if (anc_tmp.collider) anc_tmp.collider.isTrigger = true; //trigger cai direto no grid
		}
		
		// The grid is moved to y = -1000 here and again after the first waits.
		int yp = -1000;
		Vector3 pos_novo = grid_obj.transform.position;
		pos_novo.y = yp;
		grid_obj.transform.position = pos_novo;
		
		Vector3 gravidade_normal;
		// Gravity is zeroed so that no body falls while the parts are switched on over several
		// frames.
		gravidade_normal = Physics.gravity;
		Physics.gravity = new Vector3(0,0,0);
		 
		yield return new WaitForEndOfFrame();
		yield return new WaitForFixedUpdate();
		
		
		yield return new WaitForEndOfFrame();
		
		yp = -1000;
		pos_novo = grid_obj.transform.position;
		pos_novo.y = yp;
		grid_obj.transform.position = pos_novo;
		ligado = 1;
		 
		GameObject[] ancoras;
		 
		// Each Fixo object is expected to have a BAncora component. Fixo anchors switch on first,
		// then Ancora anchors, then pieces, with a frame and a physics step between stages.
		ancoras = GameObject.FindGameObjectsWithTag("Fixo");
		
		foreach(GameObject anc_tmp in ancoras) {
			anc_tmp.GetComponent<BAncora>().ligado = 1;
		}
		
		 
		yield return new WaitForEndOfFrame();
		yield return new WaitForFixedUpdate();
		
		ancoras = GameObject.FindGameObjectsWithTag("Ancora");
		
		foreach(GameObject anc_tmp in ancoras) {
			anc_tmp.GetComponent<BAncora>().ligado = 1;
		}
		 
		yield return new WaitForEndOfFrame();
		yield return new WaitForFixedUpdate();
		 
		GameObject[] barras = null;
		barras = GameObject.FindGameObjectsWithTag("Peca");
		
		foreach(GameObject barra in barras) {
			
			barra.GetComponent<BPeca>().ligado = 1;
			
		}

		

		 
		yield return new WaitForEndOfFrame();
		yield return new WaitForFixedUpdate();
		
		// Gravity returns only after all pieces are on.
		Physics.gravity = gravidade_normal;
		
		
		
	}
	 
	/// <summary>
	/// Formats with group separators and then turns every comma into a period. For example, 1234567
	/// becomes "1,234,567" and then "1.234.567" under a culture that groups with commas. The "0,0"
	/// pattern rounds away fractions and pads small values, so 5 becomes "05".
	/// </summary>
	public string Formata_numero(float numero)  {
		string n = null;
		n = string.Format("{0:0,0}", numero);
		
		string n2 = string.Empty;
		string letra = string.Empty;
		int n_len = 0;
		int x = 0;
		n_len = n.Length;
		for (x=0; x<n_len; x++) {
			letra = (string.Empty + n[x]);
			if (letra == ",") {
				n2 = (n2 + ".");
			} else {
				n2 = (n2 + letra);
			}
			
		}
		n = n2;
		return n;
	}

	/// <summary>
	/// Track objects that are not assigned are skipped; onda_rodando is set to 31 while the tracks
	/// are shown.
	/// </summary>
	public void Liga_trilhos(){
		if (trilho1) trilho1.SetActiveRecursively(true);
		if (trilho2) trilho2.SetActiveRecursively(true);

		onda_rodando = 31;
	}

	public void Desliga_trilhos(){
		if (trilho1) trilho1.SetActiveRecursively(false);
		if (trilho2) trilho2.SetActiveRecursively(false);

		onda_rodando = 0;
	}

	/// <summary>
	/// Checks cable, steel, iron and wood in that order, and each later match overrides the earlier
	/// one. So wood wins whenever it fits, then iron, steel and cable. With 10 wood meters free, 20
	/// steel free and a need of 5, the result is wood (1). Whenever any material matched, the
	/// message ends as 100, replacing the per-material code.
	/// </summary>
	public void Muda_material_auto(float quanto_precisa)  {
		int mudou = 0;
		
		if (metros_cabo_livre > quanto_precisa) {
			tipo_material = 3;
			mensagem = 83;
			mudou = 1;
		}
		if (metros_aco_livre > quanto_precisa) {
			tipo_material = 2;
			mensagem = 82;
			mudou = 1;
		}
		if (metros_ferro_livre > quanto_precisa) {
			tipo_material = 6;
			mensagem = 86;
			mudou = 1;
		}
		if (metros_madeira_livre > quanto_precisa) {
			tipo_material = 1;
			mensagem = 81;
			mudou = 1;
		}
		
		if (mudou == 1) mensagem = 100;
		
		Debug.Log("Auto muda material = precisa : " + quanto_precisa);
	}

	/// <summary>
	/// Waits 1.2 seconds, shows the tracks and sets message 301 to 305 using the same mapping as
	/// the wind level. A car spawns only if the simulation is on (ligado is not 0).
	/// </summary>
	public IEnumerator Liga_cria_carro(int quantos)  {
		
		yield return new WaitForSeconds(1.20F); //espere, crie o carro 
		
		Liga_trilhos();
		
		//auto criacao de carros combio
		if (quantos<=1) mensagem = 301; //1 carro
		if (quantos==2) mensagem = 302; //2 carros
		if (quantos==3) mensagem = 303; //3 carros
		if (quantos==4) mensagem = 304; //4 carros
		if (quantos==5) mensagem = 305; //5 carros
		
		if (ligado!=0) {
			GameObject train;
			train = null;
			train = train1; //pegar o 1o carro train/train2
			
			// The car is always spawned from train1, below the scene at y = -1000.
			carro_criado = (GameObject)Instantiate(train, new Vector3(0,-1000,0), Quaternion.identity); //cria o carro na posicao inicial
			
			// lado_cria_carro toggles between 0 and 1, so successive cars alternate between side 1
			// and side 2.
			if (lado_cria_carro==0) {
				carro_criado.GetComponent<VehicleController>().lado_anda = 1;
				lado_cria_carro++;
			} else {
				carro_criado.GetComponent<VehicleController>().lado_anda = 2;
				lado_cria_carro = 0;
			}

			carro_criado.GetComponent<VehicleController>().ligado = 1; //liga os carros
			carro_criado.GetComponent<VehicleController>().modo_path = 1;
			
			// The wagon count takes quantos unclamped, even where the message was capped.
			carro_criado.GetComponent<VehicleController>().vagoes = quantos; //vagoes do trem
			
			// The first car becomes the camera's current car, and any later one goes into
			// carro_outro.
			if (!cam.GetComponent<BCamera>().carro_atual) cam.GetComponent<BCamera>().carro_atual = carro_criado;
			else cam.GetComponent<BCamera>().carro_outro = carro_criado;
			
			
			yield return new WaitForSeconds(3);
		}
		
		
		
	}
	
	 
	/// <summary>
	/// Delays the statistics refresh by 0.2 seconds.
	/// </summary>
	public IEnumerator Atualiza_estatisticas_espera()  {
		yield return new WaitForSeconds(0.20F);
		
		Atualiza_estatisticas();
		
	}

	/// <summary>
	/// After 0.618 seconds, sums the tem_metros meters times the price for all eight materials and
	/// writes the truncated total to BInfo.budget. Cable meters are priced with preco_corda.
	/// </summary>
	public IEnumerator Recalc_budget()  {
		yield return new WaitForSeconds(0.618F);
		
		preco_calc = 0;
		
		preco_calc += (tem_metros_madeira*preco_madeira);
		preco_calc += (tem_metros_aco*preco_aco);
		preco_calc += (tem_metros_ferro*preco_ferro);
		
		preco_calc += (tem_metros_deck*preco_deck);
		preco_calc += (tem_metros_cabo*preco_corda);
		
		preco_calc += (tem_metros_pistao*preco_pistao);
		preco_calc += (tem_metros_concreto*preco_concreto);
		
		preco_calc += (tem_metros_suspension*preco_suspension); //suspensao
		
		Debug.Log(" *** GM7 *** Custom recalc BUDGET - CALCULADO AUTO: " + preco_calc);
		
		info_obj.GetComponent<BInfo>().budget = (int)preco_calc;
	}



	 
	/// <summary>
	/// Calls Undo_next first, then sets action 2, which is the reverse of the order used in
	/// Tenta_duplicar.
	/// </summary>
	public void Remove_suspension_grupo()  {
		
		cursor_obj.GetComponent<BCursor>().Undo_next();
		cursor_obj.GetComponent<BCursor>().acao_atual = 2;
		
		GameObject[] pecas;
		
		pecas = GameObject.FindGameObjectsWithTag("Peca");
		
		foreach(GameObject p in pecas) {
			
			// Every piece loses its selection flag, whether or not it is in the group.
			p.GetComponent<BPeca>().em_selecao = 0;
			
			// Pieces in the selected suspension group are marked for group deletion and removed;
			// anchors in the same group are removed afterwards.
			if (p.GetComponent<BPeca>().susp_grupo == susp_grupo_sel) {
				p.GetComponent<BPeca>().delete_grupo = 1;
				p.GetComponent<BPeca>().Remove_peca();
				p.GetComponent<BPeca>().Unselect();
			}
		}

		GameObject[] ancs;
		
		ancs = GameObject.FindGameObjectsWithTag("Ancora");
		
		foreach(GameObject anc in ancs) {
			if (anc.GetComponent<BAncora>().susp_grupo == susp_grupo_sel) {
				anc.GetComponent<BAncora>().delete_grupo = 1;
				anc.GetComponent<BAncora>().Remove_ancora();
				anc.GetComponent<BAncora>().Unselect();
			}
		}
		
		
		
	}
	
	//teste - tirar print da cena (nao func no webplayer)
	public void Supershot() {
		// Renders the camera once into a 4096 by 2048 render texture and reads it back into a
		// texture. It then detaches and destroys the render texture and writes a PNG named with a
		// rising counter, using a relative path.
		int resWidth = 4096;
		int resHeight = 2048;
		super_shot_num ++;
		RenderTexture rt = new RenderTexture(resWidth, resHeight, 24);
		cam.camera.targetTexture = rt;
		Texture2D screenShot = new Texture2D(resWidth, resHeight, TextureFormat.RGB24, false);
		cam.camera.Render();
		RenderTexture.active = rt;
		screenShot.ReadPixels(new Rect(0, 0, resWidth, resHeight), 0, 0);
		cam.camera.targetTexture = null;
		RenderTexture.active = null;
		Destroy(rt);
		byte[] bytes = screenShot.EncodeToPNG();
		string filename = "Supershot" + super_shot_num + ".png";
		
		System.IO.File.WriteAllBytes(filename, bytes);
		Debug.Log(string.Format("Took screenshot to: {0}", filename));
	}
}
