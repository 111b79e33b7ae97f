/*
 * Drives the bridge-building session for this class: fading the screen in, spawning test vehicles,
 * tallying the built structure and its cost, keeping per-map records on disk, and leaving the
 * editor with auto-saves. Atualiza_estatisticas scans the tagged scene objects, fills the
 * per-material weight and length totals, and ends by calling Calc_preco_ponte, so custo_ponte
 * always reflects the latest scan. Busca_recordes compares that cost against the stored record,
 * and Grava_recorde writes it back in the same three-line format. The spawner coroutines share
 * lado_cria_carro, carro_criado and the camera's target slots, and each stops as soon as ligado
 * drops to 0, which Sair_editor and Salva_solucao do.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;
public partial class BGlobais : UnityEngine.MonoBehaviour
{
    	
	/// <summary>
	/// Snaps the fade overlay to full-screen and fully opaque, then lowers its alpha by velo times
	/// the last frame's delta every 0.05 s until alpha is no longer above zero. For example, velo 2
	/// with a 0.016 s frame gives 0.032 per step, so about 32 steps. Does nothing if fade1_obj is
	/// unset.
	/// </summary>
	public virtual IEnumerator Fade1( float velo ) {
		if(fade1_obj){
			fade1_obj.transform.position = new UnityEngine.Vector3(0,0,0);
			fade1_obj.guiTexture.pixelInset = new UnityEngine.Rect(0,0,UnityEngine.Screen.width,UnityEngine.Screen.height);
			UnityEngine.Color cor = fade1_obj.guiTexture.color;
			cor.a = 1;
			fade1_obj.guiTexture.color = cor;
			while(true){
				// The new alpha is computed from the current colour each pass, so any other change
				// to the overlay's alpha during the fade carries into the next step.
				float alfa = fade1_obj.guiTexture.color.a - velo * UnityEngine.Time.deltaTime;
				cor = fade1_obj.guiTexture.color;
				cor.a = alfa;
				fade1_obj.guiTexture.color = cor;
				if( ! ( fade1_obj.guiTexture.color.a > 0 ) ) {
					break;
				}
				yield return new UnityEngine.WaitForSeconds(0.05f);
			}
		}
	}
	
	/// <summary>
	/// Rebuilds custo_ponte from scratch as the sum, over each material with a positive length, of
	/// length times conversao_metro times that material's price. Example: 10 m of wood,
	/// conversao_metro 2 and preco_madeira 5 add 100. Lengths come from Atualiza_estatisticas, so
	/// call that first or call this only through it.
	/// </summary>
	public virtual void Calc_preco_ponte() {
		custo_ponte = 0;
		if( ! ( metros_madeira <= 0 ) ) custo_ponte += metros_madeira * conversao_metro * preco_madeira;
		if( ! ( metros_aco <= 0 ) ) custo_ponte += metros_aco * conversao_metro * preco_aco;
		if( ! ( metros_cabo <= 0 ) ) custo_ponte += metros_cabo * conversao_metro * preco_corda;
		if( ! ( metros_deck <= 0 ) ) custo_ponte += metros_deck * conversao_metro * preco_deck;
		if( ! ( metros_pistao <= 0 ) ) custo_ponte += metros_pistao * conversao_metro * preco_pistao;
		if( ! ( metros_ferro <= 0 ) ) custo_ponte += metros_ferro * conversao_metro * preco_ferro;
		if( ! ( metros_concreto <= 0 ) ) custo_ponte += metros_concreto * conversao_metro * preco_concreto;
		if( ! ( metros_suspension <= 0 ) ) custo_ponte += metros_suspension * conversao_metro * preco_suspension;
		// Rounds to a whole number, so record comparisons in Busca_recordes work on integer costs.
		custo_ponte = UnityEngine.Mathf.RoundToInt(custo_ponte);
		// safe_custo_ponte is always four times the rounded cost and is refreshed on every
		// recalculation.
		safe_custo_ponte = custo_ponte * 4;
	}
	
	public virtual void Tela_load() {
		// Places the loading screen at z = 1 and stretches its texture to the current screen size
		// in pixels.
		UnityEngine.GameObject tela = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(tela_load, new UnityEngine.Vector3(0,0,1), UnityEngine.Quaternion.identity);
		tela.guiTexture.pixelInset = new UnityEngine.Rect(0,0,UnityEngine.Screen.width,UnityEngine.Screen.height);
	}
	
	/// <summary>
	/// Shows a message chosen by count (101 for one or fewer, up to 109 for nine; above nine the
	/// message is left unchanged), then spawns one random car every 1.2 s until quantos cars exist
	/// or ligado becomes 0.
	/// </summary>
	public virtual IEnumerator cria_carros( int quantos ) {
		if( quantos <= 1 ) mensagem = 101;
		if( quantos == 2 ) mensagem = 102;
		if( quantos == 3 ) mensagem = 103;
		if( quantos == 4 ) mensagem = 104;
		if( quantos == 5 ) mensagem = 105;
		if( quantos == 6 ) mensagem = 106;
		if( quantos == 7 ) mensagem = 107;
		if( quantos == 8 ) mensagem = 108;
		if( quantos == 9 ) mensagem = 109;
		int i = 0;
		while( i < quantos ) {
			if( ligado == 0 ) {
				break;
			}
			// Picks a model index; each index maps to one car prefab in the branches below.
			int aux_carro = UnityEngine.Mathf.RoundToInt(UnityEngine.Random.Range(1,12));
			// Cars start far below the scene at y = -1000; their VehicleController receives
			// direction and path settings next.
			if( aux_carro == 1 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro1, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 2 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro2, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 3 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro3, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 4 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro4, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 5 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro5, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 6 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro6, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 7 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro7, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 8 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro8, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 9 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro9, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 10 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro10, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 11 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro11, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( aux_carro == 12 ) carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(carro12, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			// lado_cria_carro is shared by the car, truck, tank and train spawners, so consecutive
			// vehicles alternate lado_anda 1 and 2 even across different spawners.
			if( lado_cria_carro == 0 ) {
				RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 1);
				lado_cria_carro = checked(lado_cria_carro + 1);
			}
			else {
				RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 2);
				lado_cria_carro = 0;
			}
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "ligado", 1);
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "modo_path", 1);
			// The first vehicle fills the camera's empty carro_atual slot; every later one
			// overwrites carro_outro, so only the latest extra vehicle is kept there.
			if( ! RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(cam.GetComponent("BCamera"), "carro_atual")) ) {
				RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_atual", carro_criado);
			}
			else {
				RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_outro", carro_criado);
			}
			yield return new UnityEngine.WaitForSeconds(1.20f);
			i = checked(i + 1);
		}
	}
	
	/// <summary>
	/// Same flow as cria_carros with messages 201 to 209 and a 2 s gap. Range(0,3000) on integers
	/// yields 0 to 2999, so each of the three truck prefabs gets a one-in-three chance.
	/// </summary>
	public virtual IEnumerator cria_trucks( int quantos ) {
		if( quantos <= 1 ) mensagem = 201;
		if( quantos == 2 ) mensagem = 202;
		if( quantos == 3 ) mensagem = 203;
		if( quantos == 4 ) mensagem = 204;
		if( quantos == 5 ) mensagem = 205;
		if( quantos == 6 ) mensagem = 206;
		if( quantos == 7 ) mensagem = 207;
		if( quantos == 8 ) mensagem = 208;
		if( quantos == 9 ) mensagem = 209;
		int i = 0;
		while( i < quantos ) {
			// Ends the whole coroutine, not just the loop, once the session is switched off.
			if( ligado == 0 ) yield break;
			int escolhe = UnityEngine.Random.Range(0,3000);
			UnityEngine.GameObject qual_modelo = null;
			if( escolhe >= 0 && escolhe < 1000 ) qual_modelo = truck1;
			if( escolhe >= 1000 && escolhe < 2000 ) qual_modelo = truck2;
			if( escolhe >= 2000 && escolhe < 3000 ) qual_modelo = truck3;
			carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(qual_modelo, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( lado_cria_carro == 0 ) {
				RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 1);
				lado_cria_carro = checked(lado_cria_carro + 1);
			}
			else {
				RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 2);
				lado_cria_carro = 0;
			}
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "ligado", 1);
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "modo_path", 1);
			if( ! RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(cam.GetComponent("BCamera"), "carro_atual")) ) {
				RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_atual", carro_criado);
			}
			else {
				RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_outro", carro_criado);
			}
			yield return new UnityEngine.WaitForSeconds(2.00f);
			i = checked(i + 1);
		}
	}
	
	/// <summary>
	/// Same flow as cria_carros with messages 501 to 509 and 1.2 s spacing; 0 to 999 picks tank1
	/// and 1000 to 1999 picks tank2, an even split.
	/// </summary>
	public virtual IEnumerator cria_tanks( int quantos ) {
		if( quantos <= 1 ) mensagem = 501;
		if( quantos == 2 ) mensagem = 502;
		if( quantos == 3 ) mensagem = 503;
		if( quantos == 4 ) mensagem = 504;
		if( quantos == 5 ) mensagem = 505;
		if( quantos == 6 ) mensagem = 506;
		if( quantos == 7 ) mensagem = 507;
		if( quantos == 8 ) mensagem = 508;
		if( quantos == 9 ) mensagem = 509;
		int i = 0;
		while( i < quantos ) {
			if( ligado == 0 ) yield break;
			int escolhe = UnityEngine.Random.Range(0,2000);
			UnityEngine.GameObject qual_modelo = null;
			if( escolhe >= 0 && escolhe < 1000 ) qual_modelo = tank1;
			else qual_modelo = tank2;
			carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(qual_modelo, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			if( lado_cria_carro == 0 ) {
				RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 1);
				lado_cria_carro = checked(lado_cria_carro + 1);
			}
			else {
				RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 2);
				lado_cria_carro = 0;
			}
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "ligado", 1);
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "modo_path", 1);
			if( ! RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(cam.GetComponent("BCamera"), "carro_atual")) ) {
				RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_atual", carro_criado);
			}
			else {
				RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_outro", carro_criado);
			}
			yield return new UnityEngine.WaitForSeconds(1.20f);
			i = checked(i + 1);
		}
	}
	
	/// <summary>
	/// Waits 1.2 s and calls Liga_trilhos before anything else, then spawns a single train whose
	/// vagoes is set to quantos rather than spawning quantos vehicles. Messages run 301 to 305;
	/// counts above five leave the message unchanged.
	/// </summary>
	public virtual IEnumerator cria_trem( int quantos ) {
		yield return new UnityEngine.WaitForSeconds(1.20f);
		Liga_trilhos();
		if( quantos <= 1 ) mensagem = 301;
		if( quantos == 2 ) mensagem = 302;
		if( quantos == 3 ) mensagem = 303;
		if( quantos == 4 ) mensagem = 304;
		if( quantos == 5 ) mensagem = 305;
		// Checked only once, after the initial wait, so a stop during that wait still prevents the
		// train from appearing.
		if( ligado == 0 ) yield break;
		UnityEngine.GameObject qual_modelo = null;
		qual_modelo = train1;
		carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(qual_modelo, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
		if( lado_cria_carro == 0 ) {
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 1);
			lado_cria_carro = checked(lado_cria_carro + 1);
		}
		else {
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 2);
			lado_cria_carro = 0;
		}
		RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "ligado", 1);
		RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "modo_path", 1);
		RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "vagoes", quantos);
		if( ! RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(cam.GetComponent("BCamera"), "carro_atual")) ) {
			RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_atual", carro_criado);
		}
		else {
			RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_outro", carro_criado);
		}
		yield return new UnityEngine.WaitForSeconds(3f);
	}
	
	/// <summary>
	/// Spawns quantos copies of ship1 every 3 s with messages 401 to 405. Unlike the land spawners
	/// it always sets lado_anda to 1, leaves lado_cria_carro alone and does not set modo_path.
	/// </summary>
	public virtual IEnumerator cria_barco( int quantos ) {
		if( quantos <= 1 ) mensagem = 401;
		if( quantos == 2 ) mensagem = 402;
		if( quantos == 3 ) mensagem = 403;
		if( quantos == 4 ) mensagem = 404;
		if( quantos == 5 ) mensagem = 405;
		int i = 0;
		while( i < quantos ) {
			if( ligado == 0 ) yield break;
			UnityEngine.GameObject qual_modelo = null;
			qual_modelo = ship1;
			carro_criado = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(qual_modelo, new UnityEngine.Vector3(0,- 1000,0), UnityEngine.Quaternion.identity);
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "lado_anda", 1);
			RuntimeServices.SetProperty(carro_criado.GetComponent("VehicleController"), "ligado", 1);
			if( ! RuntimeServices.ToBool(UnityRuntimeServices.GetProperty(cam.GetComponent("BCamera"), "carro_atual")) ) {
				RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_atual", carro_criado);
			}
			else {
				RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "carro_outro", carro_criado);
			}
			yield return new UnityEngine.WaitForSeconds(3f);
			i = checked(i + 1);
		}
	}
	
	/// <summary>
	/// After a one-second delay, clears selecao_sinal and recounts the structure.
	/// </summary>
	public virtual IEnumerator Zera_selecao_sinal() {
		yield return new UnityEngine.WaitForSeconds(1f);
		selecao_sinal = 0;
		Atualiza_estatisticas();
	}
	
	/// <summary>
	/// Clears the selection flag on every piece, every anchor and every fixed point, then sets the
	/// selection count to zero; sets som to 7 first.
	/// </summary>
	public virtual void Zera_selecao() {
		som = 7;
		UnityEngine.GameObject[] todas_pecas = null;
		todas_pecas = UnityEngine.GameObject.FindGameObjectsWithTag("Peca");
		int i = 0;
		while( i < todas_pecas.Length ) {
			RuntimeServices.SetProperty(todas_pecas[i].GetComponent("BPeca"), "em_selecao", 0);
			i = checked(i + 1);
		}
		UnityEngine.GameObject[] todas_ancoras = null;
		todas_ancoras = UnityEngine.GameObject.FindGameObjectsWithTag("Ancora");
		int j = 0;
		while( j < todas_ancoras.Length ) {
			RuntimeServices.SetProperty(todas_ancoras[j].GetComponent("BAncora"), "em_selecao", 0);
			j = checked(j + 1);
		}
		// Objects tagged Fixo carry a BAncora component too, so they are cleared the same way as
		// anchors.
		todas_ancoras = UnityEngine.GameObject.FindGameObjectsWithTag("Fixo");
		int k = 0;
		while( k < todas_ancoras.Length ) {
			RuntimeServices.SetProperty(todas_ancoras[k].GetComponent("BAncora"), "em_selecao", 0);
			k = checked(k + 1);
		}
		objetos_selecionados = 0;
		UnityEngine.Debug.Log("GLOBAIS: ZERA SELECAO - passou barras e ancoras");
	}
	
	/// <summary>
	/// Loads the record for the active map from diretorio_records + "REC_MAP" + map number +
	/// ".txt"; for map 3 that is REC_MAP3.txt. Without info_obj the map number stays 0.
	/// </summary>
	public virtual void Busca_recordes() {
		int mapa_ativo = 0;
		string diretorio_dir = string.Empty;
		string extensao = ".txt";
		System.IO.StreamReader arquivo = null;
		if( info_obj ) mapa_ativo = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "mapa_numero"));
		diretorio_dir = diretorio_records + "REC_MAP" + mapa_ativo + extensao;
		UnityEngine.Debug.Log("BUSCA RECORDE : " + diretorio_dir);
		System.IO.FileInfo ff2 = new System.IO.FileInfo(diretorio_dir);
		if( !ff2.Exists ) {
			UnityEngine.Debug.Log("NAO EXISTE FIlE");
			arquivo = null;
		}
		else {
			UnityEngine.Debug.Log("FIlE EXIST");
			arquivo = ff2.OpenText();
		}
		// With no file, the record cost is set to 10000000 so any real bridge beats it, and the
		// name shown is the strings object's sem_recorde text.
		if( arquivo == null ) {
			tem_recorde = 0;
			recorde_atual = 10000000;
			object sem_recorde = UnityRuntimeServices.GetProperty(strings, "sem_recorde");
			if( !(sem_recorde is string) ) sem_recorde = RuntimeServices.Coerce(sem_recorde, typeof(string));
			recorde_nome = (string)sem_recorde;
		}
		else {
			tem_recorde = 1;
			string jtext = arquivo.ReadToEnd();
			arquivo.Close();
			string[] linhas = jtext.Split(new char[] {"\n"[0]});
			recorde_nome = linhas[0];
			recorde_pecas = UnityBuiltins.parseFloat(linhas[1]);
			recorde_atual = UnityBuiltins.parseFloat(linhas[2]);
		}
		// Only at the end of a map: map 99 never records; otherwise the cost must be at least 1
		// below the record. With a record of 500, a cost of 499 qualifies and 500 does not. A
		// qualifying run keeps the old record and sets entra_nome so a name can be entered.
		if( final_mapa == 1 ){
			entra_nome = 0;
			if( mapa_ativo == 99 ) UnityEngine.Debug.Log(" ------>> Custom sem recordes");
			else if( ! ( custo_ponte > recorde_atual - 1 ) ) {
				recorde_antigo = recorde_atual;
				recorde_nome_antigo = recorde_nome;
				entra_nome = 1;
				UnityEngine.Debug.Log("BUSCA RECORDE = FEZ RECORDE :: custo: " + custo_ponte + " :: old: " + recorde_atual);
			}
		}
	}
	
	/// <summary>
	/// Overwrites the active map's record file with the player name, pecas_total and custo_ponte,
	/// one per line, then mirrors the name and cost into the in-memory record. Run
	/// Atualiza_estatisticas first so the written totals are current.
	/// </summary>
	public virtual void Grava_recorde() {
		int mapa_ativo = 0;
		string diretorio_dir = string.Empty;
		string extensao = ".txt";
		string scores = string.Empty;
		if( info_obj ) mapa_ativo = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "mapa_numero"));
		diretorio_dir = diretorio_records + "REC_MAP" + mapa_ativo + extensao;
		System.IO.FileInfo ff2 = new System.IO.FileInfo(diretorio_dir);
		System.IO.StreamWriter arquivo = ff2.CreateText();
		if( arquivo != null ) {
			UnityEngine.Debug.Log("Recorde Salvando...");
			arquivo.WriteLine(nome_jogador);
			scores = string.Empty + pecas_total;
			arquivo.WriteLine(scores);
			scores = string.Empty + custo_ponte;
			arquivo.WriteLine(scores);
			arquivo.Close();
			UnityEngine.Debug.Log("Final SAVE **********************");
		}
		else UnityEngine.Debug.Log("ERRO SALVANDO Recorde");
		recorde_nome = nome_jogador;
		recorde_atual = custo_ponte;
	}
	
	/// <summary>
	/// Recounts after 0.2 s.
	/// </summary>
	public virtual IEnumerator Atualiza_estatisticas_delay() {
		yield return new UnityEngine.WaitForSeconds(0.20f);
		Atualiza_estatisticas();
	}
	
	/// <summary>
	/// Zeroes every counter, reads the allowed length for each material from BInfo, then rebuilds
	/// joint, piece, weight and length totals from the scene and finishes by recomputing the cost.
	/// info_obj must be set, since it is read here without a check.
	/// </summary>
	public virtual void Atualiza_estatisticas() {
		pecas_total = 0;
		peso_total = 0;
		juntas_total = 0;
		juntas_fixas_total = 0;
		peso_wood = 0;
		peso_steel = 0;
		peso_iron = 0;
		peso_cables = 0;
		peso_deck = 0;
		peso_concreto = 0;
		peso_pistoes = 0;
		peso_suspension = 0;
		metros_madeira = 0;
		metros_aco = 0;
		metros_cabo = 0;
		metros_deck = 0;
		metros_pistao = 0;
		metros_ferro = 0;
		metros_concreto = 0;
		metros_suspension = 0;
		tem_metros_madeira = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_madeira"));
		tem_metros_aco = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_aco"));
		tem_metros_ferro = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_ferro"));
		tem_metros_deck = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_deck"));
		tem_metros_cabo = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_cabo"));
		tem_metros_pistao = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_pistao"));
		tem_metros_concreto = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_concreto"));
		tem_metros_suspension = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(info_obj.GetComponent("BInfo"), "modo1_metros_suspension"));
		int jnt_ativ = 0;
		int jnt_fixa = 0;
		UnityEngine.GameObject[] todas_ancoras = null;
		todas_ancoras = UnityEngine.GameObject.FindGameObjectsWithTag("Ancora");
		int i = 0;
		while( i < todas_ancoras.Length ) {
			// An anchor counts as a fixed joint only when fixo is 1 and criada is 0; every other
			// anchor counts as a regular joint.
			jnt_ativ = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(todas_ancoras[i].GetComponent("BAncora"), "fixo"));
			jnt_fixa = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(todas_ancoras[i].GetComponent("BAncora"), "criada"));
			if( jnt_ativ == 1 && jnt_fixa == 0 ) juntas_fixas_total = checked(juntas_fixas_total + 1);
			else juntas_total = checked(juntas_total + 1);
			++i;
		}
		// Every Fixo-tagged object adds one fixed joint without reading any of its fields.
		todas_ancoras = UnityEngine.GameObject.FindGameObjectsWithTag("Fixo");
		int j = 0;
		while( j < todas_ancoras.Length ) {
			juntas_fixas_total = checked(juntas_fixas_total + 1);
			++j;
		}
		UnityEngine.GameObject[] todas_pecas = null;
		todas_pecas = UnityEngine.GameObject.FindGameObjectsWithTag("Peca");
		int tipo_mat = 0;
		float peso_peca = 0;
		float metros_peca = 0;
		int k = 0;
		// Every piece adds to pecas_total and peso_total; only the material codes below also feed
		// a per-material bucket, so a piece with another code appears in the totals alone.
		while( k < todas_pecas.Length ) {
			tipo_mat = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(todas_pecas[k].GetComponent("BPeca"), "tipo_material"));
			peso_peca = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(todas_pecas[k].GetComponent("BPeca"), "peso_calculado"));
			metros_peca = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(todas_pecas[k].GetComponent("BPeca"), "tamanho_cria"));
			pecas_total += 1;
			peso_total += peso_peca;
			if( tipo_mat == 1 ){
				peso_wood += peso_peca;
				metros_madeira += metros_peca;
			}
			if( tipo_mat == 2 ){
				peso_steel += peso_peca;
				metros_aco += metros_peca;
			}
			if( tipo_mat == 3 ){
				peso_cables += peso_peca;
				metros_cabo += metros_peca;
			}
			// Code 4 and any code above 40 are both treated as deck.
			if( tipo_mat == 4 || tipo_mat > 40 ){
				peso_deck += peso_peca;
				metros_deck += metros_peca;
			}
			if( tipo_mat == 5 ){
				peso_pistoes += peso_peca;
				metros_pistao += metros_peca;
			}
			if( tipo_mat == 6 ){
				peso_iron += peso_peca;
				metros_ferro += metros_peca;
			}
			if( tipo_mat == 7 ){
				peso_concreto += peso_peca;
				metros_concreto += metros_peca;
			}
			// Codes 8 and 20 both go to suspension.
			if( tipo_mat == 8 || tipo_mat == 20 ){
				peso_suspension += peso_peca;
				metros_suspension += metros_peca;
			}
			++k;
		}
		// The safe_ copies are the totals scaled by 44 and 74, refreshed on every recount.
		safe_peso_total = peso_total * 44;
		safe_pecas_total = pecas_total * 74;
		Calc_preco_ponte();
	}
	
	/// <summary>
	/// Two-step exit: if another menu is open, the first call only switches to menu 1 and returns.
	/// Once menu 1 is showing, it turns the session off, waits 0.2 s, auto-saves the map with mode
	/// 1, saves the profile and hands control back to the start menu.
	/// </summary>
	public virtual IEnumerator Sair_editor() {
		if( menu_atual != 1 ) {
			menu_atual = 1;
			yield break;
		}
		sem_cursor = 0;
		// Setting ligado to 0 also halts any vehicle spawner still running.
		ligado = 0;
		yield return new UnityEngine.WaitForSeconds(0.2f);
		if( salvador ) {
			UnityEngine.Debug.Log("Auto save");
			UnityRuntimeServices.Invoke(salvador.GetComponent("BFile"), "Save_map", new object[] {1}, typeof(UnityEngine.MonoBehaviour));
		}
		else UnityEngine.Debug.LogError("SALVADOR NAO ENCONTRADO - auto save / globais");
		if( dados_obj ) UnityRuntimeServices.Invoke(dados_obj.GetComponent("BDados"), "Save_perfil", new object[] {0}, typeof(UnityEngine.MonoBehaviour));
		RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "modo_menu", 1);
		UnityRuntimeServices.Invoke(menu_obj.GetComponent("BStart"), "ativa_path", new object[] {}, typeof(UnityEngine.MonoBehaviour));
	}
	
	/// <summary>
	/// Turns the session off, waits 0.5 s, then saves the map with mode 2; menu_atual becomes -1
	/// only when a saver object exists.
	/// </summary>
	public virtual IEnumerator Salva_solucao() {
		ligado = 0;
		yield return new UnityEngine.WaitForSeconds(0.5f);
		if( salvador ) {
			UnityRuntimeServices.Invoke(salvador.GetComponent("BFile"), "Save_map", new object[] {2}, typeof(UnityEngine.MonoBehaviour));
			menu_atual = -1;
			UnityEngine.Debug.Log("** Auto salva solucao ");
		}
	}
	
	/// <summary>
	/// Shows message 56 after 0.3 s.
	/// </summary>
	public virtual IEnumerator Mensagem_shot() {
		yield return new UnityEngine.WaitForSeconds(0.3f);
		mensagem = 56;
	}
	
	/// <summary>
	/// Plays sound 11, increments the shot counter held by BDados and uses the new value in the
	/// file name, such as Bridge-shot4.PNG for counter 4. Without dados_obj the local shot_num is
	/// used unchanged. Message 56 appears 0.3 s after the capture request.
	/// </summary>
	public virtual IEnumerator Salva_screenshot() {
		som = 11;
		string nome_shot = string.Empty;
		if( dados_obj ) {
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "shot_num", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "shot_num"), 1));
			shot_num = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "shot_num"));
		}
		nome_shot = diretorio_screenshots + "Bridge-shot" + shot_num + ".PNG";
		UnityEngine.Application.CaptureScreenshot(nome_shot);
		UnityEngine.Debug.Log("SCREEN SHOOT :: " + nome_shot);
		yield return new UnityEngine.WaitForSeconds(0.3f);
		mensagem = 56;
	}
}
