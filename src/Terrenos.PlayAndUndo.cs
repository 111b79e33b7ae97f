/*
 * Handles listing saved maps, switching a custom map from editing into play, and a five-level undo
 * history for terrain and object edits. Lista_diretorio fills arquivos with the names of files
 * ending in "BLD" found in diretorio, and Apaga_custom deletes the selected file and then lists
 * the folder again. Joga_mapa frees the four anchors from their joints, copies the editor's
 * material amounts and hazard counts into BInfo, BGlobais and BStart, places the paths and camera,
 * and restores the area objects' heights. Undo_add pushes snapshots into the parallel u1 to u5
 * slots and t_undo_acoes, and Faz_undo applies the newest entry by its action code and then shifts
 * every slot up one level.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public partial class Terrenos : MonoBehaviour {

/// <summary>
/// Rebuilds arquivos starting from index 0, counting BLD files in arquivos_total, so arquivos needs
/// one slot for each such file. Every file, BLD or not, is pushed onto filesList, and the last file
/// read ends up in path_completo.
/// </summary>
public virtual void Lista_diretorio()
{
	arquivos_total = 0 ;
	
	string dir = Application.dataPath;
	
	dir = diretorio ;
	// List all files in the folder
	path_list = dir ;
	
	System.IO.DirectoryInfo info = new System.IO.DirectoryInfo(dir);
	System.IO.FileInfo[] dropFolder = info.GetFiles();
	
	string sname = "" ;
	int ini = 0 ;
	int j = 0 ;
	string sfinal = "" ;
	string sresto = "" ;
	
	foreach (System.IO.FileInfo f in dropFolder) 
	{
		string svai = f.ToString() ;
		int tam = svai.Length ;
		// Only names longer than four characters are checked. The last three characters are
		// compared case-sensitively, so "a.BLD" matches and "a.bld" does not.
		if ( tam > 4 )
		{
			sresto = svai.Substring(tam-3, 3) ;	
			Debug.Log("Substring test = " + sresto) ;
			if ( sresto == "BLD" ) // pega so arquivo BLD
			{
				sname = "" ;
				ini = 0 ;
				j = 0 ;
				sfinal = "" ;
				
				// Scans backwards for the last backslash or slash to keep just the file name. With
				// neither the full string is kept.
				for ( int k = 1 ; k < tam ; k++ ) // pega nome do arquivo sem path
				{
					// j runs from tam-1 down to 1, so the last separator wins. For "maps/a.BLD"
					// (tam 10) the slash is at 4, ini is 5 and sfinal is "a.BLD". Index 0 is never
					// examined.
					j = tam - k ;
					sname = svai.Substring( j, 1 ) ;
					if ( sname == "\\" || sname == "/" ) 
					{
						ini = j+1 ;
						sfinal = svai.Substring(ini, tam-ini) ;
						Debug.Log("Nome final simples: " + sfinal) ;
						break ;
					}
				}
				if ( sfinal == "" ) sfinal = svai ;
				arquivos[arquivos_total] = sfinal ;
				arquivos_total ++ ;
			}
		}
		
		path_completo = svai ;
		filesList.Push(svai);
		
	}
	print(filesList) ;
	
}


/// <summary>
/// Leaves editor mode and prepares the map for play. Each anchor is unparented and loses its hinge
/// joint before its current position is stored as posicao_inicial and Recria_fixa runs. anc1 to
/// anc4 are used directly here, so all four must exist.
/// </summary>
public virtual void Joga_mapa()
{
	int i;
	
	int b1 ;
	
	int ondas_index ;

	Seta_info_geral() ;
	
	Debug.Log("JOGA MAPA - LIGA CUSTOM MAP") ;
	
	anc1.transform.parent = null ;
	anc2.transform.parent = null ;
	anc3.transform.parent = null ;
	anc4.transform.parent = null ;
	
	Destroy(anc1.hingeJoint) ;
	Destroy(anc2.hingeJoint) ;
	Destroy(anc3.hingeJoint) ;
	Destroy(anc4.hingeJoint) ;
	
	if ( anc1 ) anc1.GetComponent<BAncora>().posicao_inicial = anc1.transform.position ;
	if ( anc2 ) anc2.GetComponent<BAncora>().posicao_inicial = anc2.transform.position ;
	if ( anc3 ) anc3.GetComponent<BAncora>().posicao_inicial = anc3.transform.position ;
	if ( anc4 ) anc4.GetComponent<BAncora>().posicao_inicial = anc4.transform.position ;
	
	anc1.GetComponent<BAncora>().Recria_fixa() ;
	anc2.GetComponent<BAncora>().Recria_fixa() ;
	anc3.GetComponent<BAncora>().Recria_fixa() ;
	anc4.GetComponent<BAncora>().Recria_fixa() ;
	
	mapa_editor = 0 ;
	camera_editor.camera.enabled = false ; 
	
	
	if ( info_obj )
	{
		info_obj.GetComponent<BInfo>().modo1_metros_madeira = madeira_dar ;
		info_obj.GetComponent<BInfo>().modo1_metros_ferro = ferro_dar ;
		info_obj.GetComponent<BInfo>().modo1_metros_aco = aco_dar ;
		info_obj.GetComponent<BInfo>().modo1_metros_cabo = cabos_dar ;
		info_obj.GetComponent<BInfo>().modo1_metros_deck = deck_dar ;
		info_obj.GetComponent<BInfo>().modo1_metros_pistao = pistao_dar;
		info_obj.GetComponent<BInfo>().modo1_metros_concreto = concreto_dar;
		info_obj.GetComponent<BInfo>().modo1_metros_suspension = suspensao_dar;
 	}
 	
 	Vector3 pos ;
 	GameObject path1 ;
 	// Path/1 is placed 128 units back on z and 20 up from anc1, for example anc1 at (0,10,50)
 	// gives (0,30,-78). Path/2 uses anc3 with 200 back and 80 up.
 	path1 = GameObject.Find("Path/1") ;
 	if ( path1 )
 	{
 		Debug.Log("SETANDO PATH/1") ;
 		path1.transform.position = anc1.transform.position ;
 		pos = path1.transform.position ;
 		pos.z -= 128 ;
		pos.y += 20 ;
		path1.transform.position = pos ;
 	}
  	path1 = GameObject.Find("Path/2") ;
 	if ( path1 )
 	{
 		Debug.Log("SETANDO PATH/1") ;
 		path1.transform.position = anc3.transform.position ;
 		pos = path1.transform.position ;
 		pos.z -= 200 ;
		pos.y += 80 ;
		path1.transform.position = pos ;
 	}
 	
	// FAZ O WALKER ANDAR ATE ANCORA
	GameObject geral_walker ;
	// The walker gets the same offset from anc1 as Path/1, so both start at the same point.
	geral_walker = GameObject.Find("Path_walker") ;
	if ( geral_walker )
	{
 		geral_walker.transform.position = anc1.transform.position ;
 		pos = geral_walker.transform.position ;
 		pos.z -= 128 ;
		pos.y += 20 ;
		geral_walker.transform.position = pos ;
	}
 	
	
	if ( globais )
	{
		globais.GetComponent<BGlobais>().mapa_editor = 0 ;
		globais.GetComponent<BGlobais>().ligado = 0 ;
		
		globais.GetComponent<BGlobais>().tem_metros_madeira = madeira_dar ;
		globais.GetComponent<BGlobais>().tem_metros_ferro = ferro_dar ;
		globais.GetComponent<BGlobais>().tem_metros_aco = aco_dar ;
		globais.GetComponent<BGlobais>().tem_metros_cabo = cabos_dar ;
		globais.GetComponent<BGlobais>().tem_metros_deck = deck_dar ;
		globais.GetComponent<BGlobais>().tem_metros_pistao = pistao_dar;
		globais.GetComponent<BGlobais>().tem_metros_concreto = concreto_dar;
		globais.GetComponent<BGlobais>().tem_metros_suspension = suspensao_dar;
		
		
		// The count starts at 1 and gains one for each of seven materials with a positive amount.
		// deck_dar is copied above but is not counted, so giving only wood and steel ends at 3.
		globais.GetComponent<BGlobais>().quantos_materiais = 1 ;
		if ( madeira_dar > 0 )
		{
			globais.GetComponent<BGlobais>().tem_madeira = 1 ;
			globais.GetComponent<BGlobais>().quantos_materiais ++ ;
		}
		if ( aco_dar > 0 )
		{
			globais.GetComponent<BGlobais>().tem_aco = 1 ;
			globais.GetComponent<BGlobais>().quantos_materiais ++ ;
		}
		if ( cabos_dar > 0 )
		{
			globais.GetComponent<BGlobais>().tem_cabos = 1 ;
			globais.GetComponent<BGlobais>().quantos_materiais ++ ;
		}
		if ( pistao_dar > 0 )
		{
			globais.GetComponent<BGlobais>().tem_pistao = 1 ;
			globais.GetComponent<BGlobais>().quantos_materiais ++ ;
		}
		if ( ferro_dar > 0 )
		{
			globais.GetComponent<BGlobais>().tem_ferro = 1 ;
			globais.GetComponent<BGlobais>().quantos_materiais ++ ;
		}
		if ( concreto_dar > 0 )
		{
			globais.GetComponent<BGlobais>().tem_concreto = 1 ;
			globais.GetComponent<BGlobais>().quantos_materiais ++ ;
		}
		if ( suspensao_dar > 0 )
		{
			globais.GetComponent<BGlobais>().tem_suspension = 1 ;
			globais.GetComponent<BGlobais>().quantos_materiais ++ ;
		}

		i = 0 ;
		b1 = 0 ;
		// Slots 0 to 5 are zeroed before the packing below, so no leftover from an earlier play
		// remains in them.
		globais.GetComponent<BGlobais>().ondas[0] = 0 ;
		globais.GetComponent<BGlobais>().ondas[1] = 0 ;
		globais.GetComponent<BGlobais>().ondas[2] = 0 ;
		globais.GetComponent<BGlobais>().ondas[3] = 0 ;
		globais.GetComponent<BGlobais>().ondas[4] = 0 ;
		globais.GetComponent<BGlobais>().ondas[5] = 0 ;
		
		// Each wave packs the kind in the tens digit, from 10 for quantos_carros to 70 for
		// quanto_terremoto, plus the count in the units digit. Waves are filled in this fixed
		// order with no gaps. For example, 3 cars and 2 ships give ondas {13, 42, 0, ...} and
		// ondas_total 2.
		ondas_index= 0 ;	
		if ( quantos_carros > 0 )
		{
			b1 ++ ;
			globais.GetComponent<BGlobais>().ondas[ondas_index] = 10+quantos_carros ;
			ondas_index ++ ;
		}
		if ( quantos_caminhoes > 0 )
		{
			b1 ++ ;
			globais.GetComponent<BGlobais>().ondas[ondas_index] = 20+quantos_caminhoes ;
			ondas_index ++ ;
		}
		if ( quantos_trens > 0 )
		{
			b1 ++ ;
			globais.GetComponent<BGlobais>().ondas[ondas_index] = 30+quantos_trens ;
			ondas_index ++ ;
		}
		if ( quantos_navios > 0 )
		{
			b1 ++ ;
			globais.GetComponent<BGlobais>().ondas[ondas_index] = 40+quantos_navios ;
			ondas_index ++ ;
		}
		if ( quantos_tanques > 0 )
		{
			b1 ++ ;
			globais.GetComponent<BGlobais>().ondas[ondas_index] = 50+quantos_tanques ;
			ondas_index ++ ;
		}
		if ( quanto_vento > 0 )
		{
			b1 ++ ;
			globais.GetComponent<BGlobais>().ondas[ondas_index] = 60+quanto_vento ;
			ondas_index ++ ;
		}
		if ( quanto_terremoto > 0 )
		{
			b1 ++ ;
			globais.GetComponent<BGlobais>().ondas[ondas_index] = 70+quanto_terremoto ;
			ondas_index ++ ;
		}
		globais.GetComponent<BGlobais>().ondas_total = b1 ;
		
		// Mirrors the first ten wave slots to BInfo when it exists and to BStart.
		for ( i = 0 ; i < 10 ; i++ )
		{
			if ( info_obj ) info_obj.GetComponent<BInfo>().ondas[i] = globais.GetComponent<BGlobais>().ondas[i] ;
			menu_obj.GetComponent<BStart>().ondas[i] = globais.GetComponent<BGlobais>().ondas[i] ;
		}
		// Both coroutines run on the BGlobais object, after all the material and wave values above
		// are set.
		globais.GetComponent<BGlobais>().StartCoroutine(globais.GetComponent<BGlobais>().Recalc_budget()) ;

		globais.GetComponent<BGlobais>().StartCoroutine(globais.GetComponent<BGlobais>().Atualiza_estatisticas_delay()) ;
	}
	
	if ( cursor_real ) cursor_real.GetComponent<BCursor>().mapa_editor = 0 ;
	if ( menu_obj ) menu_obj.GetComponent<BStart>().mapa_editor = 0 ;
	
	if ( camera_real ) 
	{
		camera_real.GetComponent<BCamera>().mapa_editor = 0 ;
		pos = camera_real.transform.position ;
		// The camera moves to x 1000 and to 32 above anc1, keeping its z. That position becomes
		// pos_inicial, and seta_camera is raised.
		pos.x = 1000 ;
		camera_real.transform.position = pos ;
		pos = camera_real.transform.position ;
		pos.y = anc1.transform.position.y+32 ;
		camera_real.transform.position = pos ;
		camera_real.GetComponent<BCamera>().pos_inicial = camera_real.transform.position ;
		camera_real.GetComponent<BCamera>().seta_camera = 1 ;
	}
	
	Debug.Log("SUBINDO OBJETOS - PLAY ") ;
	
	// Each area object gets its stored height back, with x and z unchanged.
	pos = obj_area1.transform.position ;
	pos.y = obj_area1_y ;
	obj_area1.transform.position = pos ;
	pos = obj_area1b.transform.position ;
	pos.y = obj_area1b_y ;
	obj_area1b.transform.position = pos ;
	pos = obj_area2.transform.position ;
	pos.y = obj_area2_y ;
	obj_area2.transform.position = pos ;
	pos = areac.transform.position ;
	pos.y = obj_areac_y ;
	areac.transform.position = pos ;
	
}


/// <summary>
/// Pushes one level onto the history. Every uN value moves to uN+1, the u5 contents are dropped,
/// and level 1 takes the aux_ snapshots, quem and t_acao_atual. The alpha map and height arrays
/// move by reference, so a level shares its array with aux_ until aux_ is given a new array.
/// t_undo_acoes keeps six codes, while the other histories keep five levels.
/// </summary>
public virtual void Undo_add(GameObject quem)
{
	Debug.Log("REGISTRA UNDO - acao : " + t_acao_atual) ;
	
	t_indice_undo = 0 ;
	
	// arvores
	u5_arvores_colocadas = u4_arvores_colocadas ;
	u4_arvores_colocadas = u3_arvores_colocadas ;
	u3_arvores_colocadas = u2_arvores_colocadas ;
	u2_arvores_colocadas = u1_arvores_colocadas ;
	u1_arvores_colocadas = arvores_colocadas ;
	
	
	int i ;
	i = 0 ;
	for ( i = 0 ; i < 200 ; i++ )
	{
		u5_arvores[i] = u4_arvores[i] ;
		u4_arvores[i] = u3_arvores[i] ;
		u3_arvores[i] = u2_arvores[i] ;
		u2_arvores[i] = u1_arvores[i] ;
		// TreeInstance is a struct, so each of the 200 entries is copied by value.
		u1_arvores[i] = aux_arvores[i] ;
	}
	
	
	
	// map
	u5_alpha_maps = u4_alpha_maps ;
	u4_alpha_maps = u3_alpha_maps ;
	u3_alpha_maps = u2_alpha_maps ;
	u2_alpha_maps = u1_alpha_maps ;
	u1_alpha_maps = aux_alpha_maps ;
	
	// alturas
	u5_alturas = u4_alturas ;
	u4_alturas = u3_alturas ;
	u3_alturas = u2_alturas ;
	u2_alturas = u1_alturas ;
	u1_alturas = aux_alturas ;
	
	t_undo5_obj = t_undo4_obj ;
	t_undo4_obj = t_undo3_obj ;
	t_undo3_obj = t_undo2_obj ;
	t_undo2_obj = t_undo1_obj ;
	t_undo1_obj = quem ;
	
	
	t_undo_acoes[5] = t_undo_acoes[4] ;
	t_undo_acoes[4] = t_undo_acoes[3] ;
	t_undo_acoes[3] = t_undo_acoes[2] ;
	t_undo_acoes[2] = t_undo_acoes[1] ;
	t_undo_acoes[1] = t_undo_acoes[0] ;
	t_undo_acoes[0] = t_acao_atual ;


}


/// <summary>
/// t_undo_acoes[0] picks the action: 1 destroys the placed object, 2 restores alphamaps, 3 restores
/// heights, 4 calls Apaga_fixa on the object's BPilar, and 5 removes the trees recorded in
/// u1_arvores. With code 0 nothing is restored and nothing shifts.
/// </summary>
public virtual void Faz_undo()
{
	int i ;
	
	Debug.Log("Faz UNDO") ;
	
	if ( t_undo_acoes[0] == 0 ) Debug.Log("SEM UNDO = sem undo 0") ;
	else
	{
	
		if ( t_undo_acoes[0] == 1 )
		{
			Destroy(t_undo1_obj) ;
			Debug.Log("undo = tirou obj colocado" );
		}
		
		Terrain terra ;
		
		if ( t_undo_acoes[0] == 2 )
		{
			data.SetAlphamaps(0, 0, u1_alpha_maps) ;
			terra = (Terrain)FindObjectOfType(typeof(Terrain)) ;  // ACHA PRIMEIRO TERRENO
			terra.Flush() ;
			Debug.Log("undo = voltou alphamaps" );
		}
		
		if ( t_undo_acoes[0] == 3 )
		{
			data.SetHeights(0, 0, u1_alturas) ;
			Debug.Log("3 undo = voltou alturas" );
		}
		
		
		if ( t_undo_acoes[0] == 4 )
		{
			t_undo1_obj.GetComponent<BPilar>().Apaga_fixa() ;
			Debug.Log("4 undo = tirou ANCORA colocada" );
		}
		
		
		if ( t_undo_acoes[0] == 5 )
		{
			Debug.Log("5 undo = tirando ARVORES colocadas" );
			
			List<TreeInstance> vetor ;
			vetor = new List<TreeInstance>(data.treeInstances); 
			float dif;
			int num ;
			int numOrig ;
			int j ;
			numOrig = data.treeInstances.Length;
			num = numOrig;
			TreeInstance arv1 ;
			TreeInstance arv2 ;
			Vector3 vetor1 ;
			Vector3 vetor2 ;
			int k ;
			k = 0 ;
			int i2 ;
			i2 = 0 ;
			
			// Loops up to arvores_colocadas, not u1_arvores_colocadas, and stops at the first
			// recorded tree whose x is 0. That entry serves as the end of the list.
			for (i = 0; i < arvores_colocadas; i++)
			{
				arv1 = u1_arvores[i] ;
				if ( arv1.position.x == 0 ) 
				{
					Debug.Log("Quebrei undo arvores ...... ") ;
					break ;
				}
				
				i2 = 0 ;
				// The scan of the live trees also stops at the first tree with x 0.
				for (j = 0; j < vetor.Count; j ++)
				{
					arv2 = vetor[j];
					if ( arv2.position.x == 0 )
					{
						break ;
					}
					vetor1 = arv1.position ;
					vetor2 = arv2.position ;
					// Matches ignore height because y is copied from arv1. The prototype must also
					// be the same. For example, (0.50,0.2,0.50) and (0.52,0.9,0.50) are 0.02
					// apart, so that tree is removed.
					vetor2.y = vetor1.y ;
					dif = Vector3.Distance(vetor2, vetor1) ;
					if ( (dif <= 0.03f) && (arv1.prototypeIndex == arv2.prototypeIndex) ) 
					{
						// vetor is scanned as it shrinks, so each tree is removed once and j steps
						// back to read the tree moved into the freed slot.
						i2 = j ;
						vetor.RemoveAt(i2) ;
						k ++ ;
						Debug.Log("UNDO == REMOVENDO i: " + j + " ind_final: " + i2 + " removidas: " + k) ;
						j -- ;
					}
				}
			}
			
			// The trimmed list replaces the terrain's trees, and the terrain is flushed so the
			// removal shows.
			data.treeInstances = vetor.ToArray();
			terra = (Terrain)FindObjectOfType(typeof(Terrain)) ;  // ACHA PRIMEIRO TERRENO
			terra.Flush() ;
			
		}

			
		// organiza os undos pra o futuro
		
			// arvore
			u1_arvores_colocadas = u2_arvores_colocadas ;
			u2_arvores_colocadas = u3_arvores_colocadas ;
			u3_arvores_colocadas = u4_arvores_colocadas ;
			u4_arvores_colocadas = u5_arvores_colocadas ;
			u5_arvores_colocadas = 0 ;
			
			
			for ( i = 0 ; i < 200 ; i++ )
			{
				u1_arvores[i] = u2_arvores[i] ;
				u2_arvores[i] = u3_arvores[i] ;
				u3_arvores[i] = u4_arvores[i] ;
				u4_arvores[i] = u5_arvores[i] ;
			}
			
			
			
			// alturas
			u1_alturas = u2_alturas ;
			u2_alturas = u3_alturas ;
			u3_alturas = u4_alturas ;
			u4_alturas = u5_alturas ;
			
			
			// map
			u1_alpha_maps = u2_alpha_maps ;
			u2_alpha_maps = u3_alpha_maps ;
			u3_alpha_maps = u4_alpha_maps ;
			u4_alpha_maps = u5_alpha_maps ;
			
		
	
	
		// LIMPA EXPURGO	
			
			t_undo_acoes[0] = t_undo_acoes[1] ;
			t_undo_acoes[1] = t_undo_acoes[2] ;
			t_undo_acoes[2] = t_undo_acoes[3] ;
			t_undo_acoes[3] = t_undo_acoes[4] ;
			t_undo_acoes[4] = t_undo_acoes[5] ;
			t_undo_acoes[5] = 0 ;
		
			t_undo1_obj = t_undo2_obj ;
			t_undo2_obj = t_undo3_obj ;
			t_undo3_obj = t_undo4_obj ;
			t_undo4_obj = t_undo5_obj ;
			t_undo5_obj = null ;
	}
}


/// <summary>
/// Writes alturas at (basex, basey), truncated to int, between two end-of-frame waits. While usando
/// is 1, a second start returns at once and writes nothing.
/// </summary>
public virtual IEnumerator aplica_alturas()
{
		if ( usando == 1 ) yield break ;
		
		usando = 1 ;
		
		// TEM UM RESIDUO VISUAL DE SMOOTH QUE PRECISA ESPERAR
		
		yield return new WaitForEndOfFrame() ;
		

		
		data.SetHeights((int)basex, (int)basey, alturas) ;
		
		yield return new WaitForEndOfFrame() ;
		
		usando = 0 ;
}


/// <summary>
/// The path is plain concatenation, so diretorio must end with a separator. The selection is
/// cleared before the short wait and the new listing.
/// </summary>
public virtual IEnumerator Apaga_custom()
{
	string arquivo_apaga ;
	
	arquivo_apaga = diretorio + file_sel ;
	
	Debug.Log("APAGANDO MAPA CUSTOM: " + arquivo_apaga) ;
	
	System.IO.File.Delete(arquivo_apaga) ;
	
	file_sel = "" ;
	escolheu_arquivo = 0 ;
	
	yield return new WaitForSeconds(0.1f);
    Lista_diretorio();
 

}


}
