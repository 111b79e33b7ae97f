/*
 * Runs the per-frame behaviour of one building piece: it copies shared settings from the BGlobais
 * component on `globais`, then branches on `ligado`, `tipo_material` and `especie`. On the first
 * running frame with no Rigidbody it builds physics: it adds a Rigidbody, resizes the collider,
 * adds hinge joints to the connection anchors and adds its weight and length to the global totals.
 * Pistons and concrete leave Update early through their own branches. While running, it caps
 * runaway speeds, turns broken joints into effects and queued sounds through the `Sound` field,
 * and can tint the piece by an accumulated stress value. When `ligado` drops back to 0 it removes
 * the joints and Rigidbody and puts back the stored position, rotation and collider size, while
 * selection signals drive editing moves, duplication and removal.
 */
using UnityEngine;

public partial class BPeca : MonoBehaviour {

public virtual void Update (){
	// Local, not a field: it stays zero when `globais` is missing, so selection signal 4 then
	// moves nothing.
	Vector3 selecao_move = Vector3.zero;
	if(globais){
		// Every shared value below is read again each frame, so changes made on BGlobais take
		// effect on the next Update.
		grid = globais.GetComponent<BGlobais>().grid;
		
		// The global switch can only turn this piece off here; `ligado` is never set to 1 anywhere
		// in this method.
		if(globais.GetComponent<BGlobais>().ligado == 0){
		ligado = 0;
		}
		
	mostra_stress = globais.GetComponent<BGlobais>().mostra_stress;
	sinal_sobe = globais.GetComponent<BGlobais>().sinal_sobe;
	pontos = globais.GetComponent<BGlobais>().pontos;
	selecao_sinal = globais.GetComponent<BGlobais>().selecao_sinal;
	selecao_move = globais.GetComponent<BGlobais>().selecao_move;
	sinal_geral = globais.GetComponent<BGlobais>().sinal_geral;
	stress_modo = globais.GetComponent<BGlobais>().stress_modo;
	
	vento = globais.GetComponent<BGlobais>().vento;
	vento_forca = globais.GetComponent<BGlobais>().vento_forca;
	
	terremoto = globais.GetComponent<BGlobais>().terremoto;
	quake_forca = globais.GetComponent<BGlobais>().quake_forca;
	
	modo_menu = globais.GetComponent<BGlobais>().modo_menu;
	
	// These are local copies of the global sound counters, used further down to cap how many
	// sounds of each kind can start.
	som_range_total = globais.GetComponent<BGlobais>().som_range_total;
	som_quebra_total = globais.GetComponent<BGlobais>().som_quebra_total;
	som_bate_total = globais.GetComponent<BGlobais>().som_bate_total;
	
	mostrar_quebras = globais.GetComponent<BGlobais>().mostrar_quebras;
	
	onda_atual = globais.GetComponent<BGlobais>().onda_rodando;
	final_mapa = globais.GetComponent<BGlobais>().final_mapa; 

	}

//########
// COLOCA TRILHO 1x3 - MAXIMO 96 - Pista rolante
if(onda_atual > 30 && onda_atual < 40 && ligado == 1 && GetComponent<Rigidbody>()){
// Track visuals go only on deck-type materials, and only while the running wave number is between
// 31 and 39 and a Rigidbody exists. The `!visual_trilho` test makes sure it is created once.
if(tipo_material == 4 || tipo_material == 41 || tipo_material == 42 || tipo_material == 43){
	if(!visual_trilho){
	visual_trilho = (GameObject)Instantiate(globais.GetComponent<BGlobais>().trilho32, transform.position, transform.rotation);
	visual_trilho.transform.parent = gameObject.transform;	
	visual_trilho.transform.localPosition = new Vector3(-0.48f, -13.9f, 0);
	
	// The track's x scale is based on the piece length. For example, tamanho_cria 31 gives
	// (31+1)/32 = 1, and tamanho_cria 62 takes the second branch, giving (62+2)/32 = 2.
	float up_s = 0;
	if(tamanho_cria <= 32){
	up_s = ((tamanho_cria + 1) / 32);
	}else{
	up_s = ((tamanho_cria + 2) / 32);
	}
	Vector3 escala_trilho = visual_trilho.transform.localScale;
	escala_trilho.x *= up_s;
	visual_trilho.transform.localScale = escala_trilho;
	

	Debug.Log("CRIEI TRILHO :: " + gameObject.name);
	}
}
}
//########

	if(ligado == 0 && visual_trilho){
	Destroy(visual_trilho);
	}
	
	if(visual_trilho && onda_atual == 0){
	Destroy(visual_trilho);
	}

	// Wind is added as a force on every running frame, and only to pieces not attached to a fixed
	// anchor.
	if(ligado == 1 && vento == 1 && em_fixo == 0){
		if(GetComponent<Rigidbody>()){
		GetComponent<Rigidbody>().AddForce(vento_forca);
		}
	}

	// The quake force is the reverse case: only pieces hanging on a fixed anchor, and only while
	// at least one of their two joints still exists.
	if(ligado == 1 && terremoto == 1 && em_fixo == 1){
		if(GetComponent<Rigidbody>()){
		if(junta1 || junta2){
		GetComponent<Rigidbody>().AddForce(quake_forca);
		}
		}
	}

// TUTORIAL - virei peca com o mouse em cima para deletar, ai mostra uma ajuda
	if(clicou_peca == 1){
		// The icon time is written again every frame while `clicou_peca` is 1, so the hint stays
		// visible until the flag clears.
		if(cursor_obj){
		cursor_obj.GetComponent<BCursor>().icone_mostra = 6;
		cursor_obj.GetComponent<BCursor>().icone_tempo = 0.5f;
		}
	}

//  DECK - verifica se desceu mais de 10m, avisa q quebrou
	if(ligado == 1 && tipo_material == 4){
	// Deck sag is measured from the stored build position. For example, starting y 20 and current
	// y 9.5 gives 10.5, which passes the 10 limit.
	deck_quanto_abaixo = posicao_inicial.y - transform.position.y;
		if(deck_quanto_abaixo > 10){
		// The `falhou == 0` guard means only the first sagging deck sets the failure flag and
		// message.
		if(globais.GetComponent<BGlobais>().falhou == 0){
		Debug.Log("DECK - desceu 10 = falha");
		globais.GetComponent<BGlobais>().falhou = 1;
		globais.GetComponent<BGlobais>().mensagem = 1;
		}
		}
	}

//#########################################
// NOVAS FUNCOES DE EDICAO
// FUNCOES DA LOGIC - muda a cor, ao passar o mouse
	if(sinal_geral != sinal_geral_aplica){
	sinal_geral_aplica = sinal_geral;
	if(sinal_geral == 2){
	Checa_juntas();
	}
	}
	
	// Running or being in a menu clears selection, so the editing branch below cannot act during
	// simulation.
	if(ligado == 1 || modo_menu != 0){
	em_selecao = 0;
	selecionado = 0;
	}	

// volta a cor aos poucos para a original
	Color cor_suave = renderer.material.color;
	// SmoothDamp eases each channel back to `cor_original` over about 0.3 s. `c1_aux`..`c3_aux`
	// carry the damping velocity between frames, so they must stay fields. Later color writes in
	// this frame override the result.
	cor_suave.r = Mathf.SmoothDamp(cor_suave.r, cor_original.r, ref c1_aux, 0.3f);
	cor_suave.g = Mathf.SmoothDamp(cor_suave.g, cor_original.g, ref c2_aux, 0.3f);
	cor_suave.b = Mathf.SmoothDamp(cor_suave.b, cor_original.b, ref c3_aux, 0.3f);
	renderer.material.color = cor_suave;

// espera virar peca como SEGUNDA ETAPA do copia mais move
	if(em_selecao == 1){
		// The selection tint uses values above 1, which Unity keeps in the Color struct for a
		// brighter look.
		renderer.material.color = new Color(0.8f, 0.8f, 2.5f, renderer.material.color.a);
	// move a PECA com o mouse
		if(selecao_sinal == 1){
		em_selecao = 0;
		
		renderer.material.color = new Color(cor_normal, cor_normal, cor_normal, renderer.material.color.a);
		}
	// troca a PECA, duplica ou move, quando vira a peca
		if(selecao_sinal == 2){
		em_selecao = 0;
		
		renderer.material.color = new Color(cor_normal, cor_normal, cor_normal, renderer.material.color.a);
		
		// With `delete_grupo` set before `Remove_peca`, the removal of a piece being swapped uses
		// the group mode.
		delete_grupo = 1;
		Remove_peca();
		}
	// duplica a PECA, com o mouse
		if(selecao_sinal == 3){
		em_selecao = 0;
		
		renderer.material.color = new Color(cor_normal, cor_normal, cor_normal, renderer.material.color.a);
		
		StartCoroutine(Duplica_peca());
		}
	// move a PECA  SELECIONADA, com os botoes, pra cima pra baixo e direcoes
		if(selecao_sinal == 4 && tipo_material != 7){
		// On the first move frame only, the old position is kept and the piece is registered for
		// undo through the cursor, so `cursor_obj` must be set. Later frames just add the offset.
		if(guardou_pos == 0){
		guardou_pos = 1;
		ultima_posicao = transform.position;
		cursor_obj.GetComponent<BCursor>().Undo_add(gameObject);
		}
		Vector3 pos_move = transform.position;
		// Only x and y are shifted, and z is kept.
		pos_move.x += selecao_move.x;
		pos_move.y += selecao_move.y;
		transform.position = pos_move;
		}
	// sai do modo moving, volta a checar sobre as peças, calculo de deck a colar
		if(selecao_sinal == 5 && tipo_material != 7 && guardou_pos == 1){
		guardou_pos = 0;
		posicao_inicial = transform.position;
		redo_posicao = transform.position;
		StartCoroutine(Checar_sobre_peca());
		}
	}


//#########################################

	if(visual_renderer){
	// The separate visual mesh copies the final color of this frame, after the fade and the
	// selection tint.
	visual_renderer.material.color = renderer.material.color;
	}

	
	if(ligado == 1){
	// faz um clamping de velocidade e rotacao, pra nao explodir em rotacao rapida.
		if(GetComponent<Rigidbody>()){
			// `frame_conta` counts only the first five running frames and then stays at 5 until
			// the reset block sets it to 0. During those frames any speed above 5 is cut to a
			// tenth, so 8 becomes 0.8, and spin is stopped.
			if(frame_conta < 5 ){
			frame_conta++;
			if(GetComponent<Rigidbody>().velocity.magnitude > 5){
			Debug.Log("EXPLODIU ?? " + gameObject.name + " VELO : " + GetComponent<Rigidbody>().velocity.magnitude + " FRAME " + frame_conta);
			GetComponent<Rigidbody>().velocity *= 0.1f;
			GetComponent<Rigidbody>().angularVelocity = new Vector3(0,0,0);
			}
			}
		
		// After start-up the speed cap is looser: above 61.8 the body is stopped completely.
		if(GetComponent<Rigidbody>().velocity.magnitude > 61.8f){
		Debug.LogError(" EXPLODIU ?? " + gameObject.name + " VELO : " + GetComponent<Rigidbody>().velocity.magnitude);
			GetComponent<Rigidbody>().velocity = new Vector3(0,0,0);
			GetComponent<Rigidbody>().angularVelocity = new Vector3(0,0,0);
		}
		}
	

	//########################################
	// PISTAO - fase do friso
		if(tipo_material == 5){
			if(GetComponent<Rigidbody>()){
	
			if(sinal_sobe == 1){
				if(@base){
				// The extend sound plays while the piston is still longer than 80% of
				// `move_motor`, and only when the base's AudioSource is idle.
				if(pistao_atual > move_motor * 0.8f){
					if(pistao_modo == 1){
						if(!@base.GetComponent<AudioSource>().isPlaying){
						@base.GetComponent<AudioSource>().clip = som_pistao1;
						@base.GetComponent<AudioSource>().dopplerLevel = 0;
						@base.GetComponent<AudioSource>().Play();
						}
					}
				}
				}
				
					// `Ativa_pistao` is called only on the frame the mode changes to 1, not again
					// while the signal stays 1.
					if(pistao_modo != 1){
					pistao_modo = 1;
					Ativa_pistao();
					}
			}
	
			if(sinal_sobe == 2){
				// Retracting starts only from mode 1, so a retract signal on a piston that never
				// extended does nothing.
				if(pistao_modo == 1){
				pistao_modo = 2;
				Baixa_pistao();
				}
			}	
	
			// This uses last frame's `pistao_atual`, because the distance is measured again only
			// below. Growing more than 2 past the start length while extending calls
			// `Pistao_corrige`.
			if(pistao_atual > pistao_inicial + 2 && pistao_modo == 1 && corrigiu_pistao == 0){
			Pistao_corrige();
			Debug.Log("************* Pistao ERRO - ABRINDO ???? "+ gameObject.name +"  pistao_atual: " + pistao_atual + " inicial: " + pistao_inicial) ;
			}
	
			// The piston length is the distance between the arm and base objects, so both must
			// exist.
			pistao_atual = Vector3.Distance(braco.transform.position, @base.transform.position);
	
			// Example: with move_motor 10 the piston counts as ready once the length is 8 or less.
			// Only the local flag is cleared again. The global flag is only ever set to 1 here.
			if(pistao_atual <= move_motor * 0.8f){
			pistao_pronto = 1;
			globais.GetComponent<BGlobais>().pistao_pronto = 1;
			}else{ 
			pistao_pronto = 0;
			}
		
			// At exactly the start length this test wins first and sets mode 0, so the retract
			// sound below needs a length strictly shorter than the start.
			if(sinal_sobe == 2 && pistao_atual >= pistao_inicial && pistao_modo == 2){
			pistao_modo = 0;
			Desliga_pistao();
			}
	
			if(sinal_sobe == 2 && pistao_atual <= pistao_inicial && pistao_modo == 2){
				if(@base){
				if(!@base.GetComponent<AudioSource>().isPlaying){
				@base.GetComponent<AudioSource>().clip = som_pistao1;
				@base.GetComponent<AudioSource>().dopplerLevel = 0;
				@base.GetComponent<AudioSource>().Play();
				}
				}
			}
	
			return;
			}
		} // fecha ifpistao e ligado
	//########################################

	//########################################
	// CONCRETO
		if(tipo_material == 7){
			// Concrete adds to the totals once per run: `ativa` 10 marks it as counted until the
			// reset sets it back to 0. The return means concrete never reaches the Rigidbody setup
			// below.
			if(ativa != 10){
			globais.GetComponent<BGlobais>().pecas_total++;
			globais.GetComponent<BGlobais>().peso_material_concreto += peso_calculado;
			globais.GetComponent<BGlobais>().metros_concreto += tamanho_cria;
			ativa = 10;
			}
		return;
		}
	//########################################

		
	if(!GetComponent<Rigidbody>() ){	// ESTAGIO 1 - Ligou, cria fisica

		
		// Stage 1 runs only on the first running frame with no Rigidbody, because adding the
		// Rigidbody below stops it from running again.
		stress_acumula = 0;
		agua = 0;
		renderer.material.color = new Color(cor_normal, cor_normal, cor_normal, renderer.material.color.a);

		// Layer 11 is kept for decks, and every other piece goes on layer 9.
		gameObject.layer = 9; 
		if(tipo_material == 4){
		gameObject.layer = 11;  // DECK
		}
		
		if(globais){
		// Totals grow once per run per piece, since this block runs once per run.
		globais.GetComponent<BGlobais>().pecas_total++;
		globais.GetComponent<BGlobais>().peso_total += peso_calculado;

		if(tipo_material == 1){
		globais.GetComponent<BGlobais>().peso_wood += peso_calculado;
		globais.GetComponent<BGlobais>().metros_madeira += tamanho_cria;
		}
		
		if(tipo_material == 2){
		globais.GetComponent<BGlobais>().peso_steel += peso_calculado;
		globais.GetComponent<BGlobais>().metros_aco += tamanho_cria;
		}			
					
		if(tipo_material == 3){
		globais.GetComponent<BGlobais>().peso_cables += peso_calculado;
		globais.GetComponent<BGlobais>().metros_cabo += tamanho_cria;
		}
		
		if(tipo_material == 4){
		globais.GetComponent<BGlobais>().peso_deck += peso_calculado;
		globais.GetComponent<BGlobais>().metros_deck += tamanho_cria;
		}
		
		if(tipo_material == 5){
		globais.GetComponent<BGlobais>().peso_pistoes += peso_calculado;
		globais.GetComponent<BGlobais>().metros_pistao += tamanho_cria;
		}
		
		if(tipo_material == 6){
		globais.GetComponent<BGlobais>().peso_iron += peso_calculado;
		globais.GetComponent<BGlobais>().metros_ferro += tamanho_cria;
		}
		
		if(tipo_material == 7){
		globais.GetComponent<BGlobais>().peso_material_concreto += peso_calculado;
		globais.GetComponent<BGlobais>().metros_concreto += tamanho_cria;
		}
		
		if(tipo_material == 8 || tipo_material == 20){
		globais.GetComponent<BGlobais>().peso_suspension += peso_calculado;
		globais.GetComponent<BGlobais>().metros_suspension += tamanho_cria;
		}
		
		}
		
		// cor azul, indica erro de peso
		if(peso_calculado < 0){
		// A negative weight is shown in pure blue so the bad piece is easy to see.
		renderer.material.color = new Color(0, 0, 1, renderer.material.color.a);
			Debug.Log("BUG PESO - PECA : AZUL : " + peso_calculado + "  OBJ:" + gameObject.name);
		}
	
		// The collider is a trigger while joints are built. It becomes solid again at the end of
		// this block, except for pistons, which return before that.
		GetComponent<Collider>().isTrigger = true;
	
	
		//TAMANHO COLLIDER
		Vector3 tam_collider;
		// These casts need a BoxCollider. The sizes are put back to the values shown in the reset
		// block when the simulation stops.
		if(tipo_material != 3){
		((BoxCollider)collider).size = new Vector3(1, 1, 0.97f);
		}
		if(especie == 2){  // coluna espaco - mais baixas
		tam_collider = ((BoxCollider)collider).size;
		tam_collider.y = 0.7f;
		tam_collider.z = 0.96f;
		((BoxCollider)collider).size = tam_collider;
		}
		if(especie == 3){  // TREILICA espaco - mais baixas
		tam_collider = ((BoxCollider)collider).size;
		tam_collider.z = 0.95f;
		tam_collider.y = 0.7f;
		((BoxCollider)collider).size = tam_collider;
		}		
		if(tipo_material == 4){ // deck - mais baixo - coloca junta mais para tras
		tam_collider = ((BoxCollider)collider).size;
		tam_collider.z = 0.95f;
		tam_collider.y = 0.98f;
		((BoxCollider)collider).size = tam_collider;
		}
		
		// Mass is the computed weight, except that type 20 always gets mass 1 and cables are
		// capped at 0.6 (0.9 becomes 0.6).
		gameObject.AddComponent<Rigidbody>();
		if(tipo_material == 20){
	 	 // amortecedor de impacto
		GetComponent<Rigidbody>().mass = 1;
		}else{
		GetComponent<Rigidbody>().mass = peso_calculado;
		}
		

		// limitador ?
		if(tipo_material == 3 && peso_calculado > 0.6f){
			GetComponent<Rigidbody>().mass = 0.6f;
			Debug.Log("GM9 - limitei peso cabo : "  + gameObject.name);
		}
		
		
		GetComponent<Rigidbody>().velocity = new Vector3(0,0,0);
		GetComponent<Rigidbody>().angularVelocity = new Vector3(0,0,0);
		// The new body starts at rest and asleep, so it does not move before its joints exist.
		GetComponent<Rigidbody>().Sleep();
		
		if(especie == 8){
		GetComponent<Rigidbody>().angularDrag = 51;
		}
	
	
	// Cabos - aceita nova junta na posicao do deck, pra cruzar os cabos e fechar a ponta.
	// Cordinha para a construcao rapida de cabos sem deck
	if(especie == 5 ){
		// A rope (especie 5) swaps to a thin capsule along local z. Example: localScale.z 12 gives
		// height 10.
		if(!GetComponent<CapsuleCollider>()){
		Destroy(collider);
		CapsuleCollider cap = gameObject.AddComponent<CapsuleCollider>();
		cap.direction = 2;
		cap.radius = 0.003f;
		cap.height = transform.localScale.z - 2;
		cap.material = mat_cabo_capsula;
		}else{
		((CapsuleCollider)collider).radius = 0.003f;
		collider.material = mat_cabo_capsula;
		}
		
		// se tem removi a junta, pra nao quebrar, usa so simples
		if(conecta1 && conecta2){
		nao_quebra_simples = 0;
		if(conecta1.GetComponent<BAncora>().susp_grupo != 0){
		nao_quebra_simples = 1;
		}else if(conecta2.GetComponent<BAncora>().susp_grupo != 0){
		nao_quebra_simples = 1;
		}
		if(conecta1.GetComponent<BAncora>().fixo == 1){
		   if(conecta1.transform.position.y > transform.position.y){
		   nao_quebra_simples = 1;
		   }
		}
		if(conecta2.GetComponent<BAncora>().fixo == 1){
		   if(conecta2.transform.position.y > transform.position.y){
		   nao_quebra_simples = 1;
		   }
		}		
		dist_juntas_inicial = Vector3.Distance(conecta1.transform.position, conecta2.transform.position);
		}
	
		// If either anchor is missing, the baseline keeps whatever value `dist_juntas_inicial`
		// already had.
		dist_juntas_atual_last = dist_juntas_inicial;
		dist_juntas_atual = dist_juntas_inicial;
		cabo_forca_quebra = 0;
		cabo_forca_quebra_simples = 0;
		mostra_segmentos = 0;
	
	    Cria_corda_nova();
	}
	// FIM CABOS
	
	//############################
	// CRIA - PISTAO
		if(tipo_material == 5){
		// The piston body is made kinematic, moved 5000 units down and hidden. The visible piston
		// comes from `Cria_pistao`, and the return skips all joint creation.
		GetComponent<Rigidbody>().isKinematic = true;
		GetComponent<Rigidbody>().useGravity = false;

		float posy = transform.position.y - 5000;
		Vector3 pos_pistao = transform.position;
		pos_pistao.y = posy;
		transform.position = pos_pistao;
		GetComponent<Renderer>().enabled = false;
		
		collider.isTrigger = true;
		
		pistao_modo = 0;
		
		sinal_sobe = 0;
		
		// Starting the measured length at the initial length keeps the overshoot test from firing
		// before the first real measurement.
		pistao_atual = pistao_inicial;
		
		StartCoroutine(Cria_pistao());
		return;
		}
	//############################		

		// JUNTAS
		// limites da junta, pra nao pegar 360g, tem que definir certinho.
		// evita tb que os objetos passem uns dentro dos outtros, "zeram" colisao entre as pecas ligadas	
	
		// VERIFICA JUNTA 1
		int cone1 = 0;
		int cone2 = 0;
		int cone3 = 0;
		int cone4 = 0;
		
		int valida1 = 1;
		int valida2 = 1;

		if(tipo_material != 4 && conecta1 ){
		// The joint point is the piece's local -z end. If it is more than 3 units from the anchor
		// (for example 3.2), no joint is made on this side.
		j1_pos = transform.TransformPoint(new Vector3(0,0,-0.5f));
		j1_dist = Vector3.Distance(j1_pos, conecta1.transform.position);
			if(j1_dist > 3){
			Debug.Log("Junta1 DISTANTE > 3: " + gameObject.name);
			valida1 = 0;
			}
		}
	
		if(conecta1 && tipo_material != 4 && valida1 == 1){
		
		// `em_fixo` is read from the real anchor, before any double-anchor swap, and it changes
		// which pieces get wind or quake force.
		if(conecta1_real.GetComponent<BAncora>().fixo == 1){
		em_fixo = 1;
		}

		// PONTA DUPLA
		if(conecta1_real.GetComponent<BAncora>().dupla == 1){
		cone1 = 1;
			   if(transform.position.x <= conecta1.transform.position.x){
			   conecta1 = conecta1_real.GetComponent<BAncora>().ancora1;
			   }
			   if(transform.position.x > conecta1.transform.position.x){
			   conecta1 = conecta1_real.GetComponent<BAncora>().ancora2;
			   }
		conecta2_real.GetComponent<BAncora>().movel = 1;
		}
	
		junta1 = gameObject.AddComponent<HingeJoint>();
		// The anchor object needs its own Rigidbody, or the hinge is left connected to nothing.
		junta1.connectedBody = conecta1.GetComponent<Rigidbody>();
	
		//atualiza o contador joints (DEBUG E TESTES)
		globais.GetComponent<BGlobais>().juntas += 1;
	
		junta1.axis = new Vector3(0,0,0);
			if(cone1 == 0 && conecta1.GetComponent<BAncora>().fixo == 1){
			junta1.axis = new Vector3(0,0,0);
			junta1.useLimits = true;
			}
	
		// This anchor matches the -0.5 z end used in the distance check above.
		junta1.anchor = new Vector3(0, 0, -0.5f);

		junta1.breakForce = forca_quebra;
		junta1.breakTorque = torque_quebra;
	
	// SE ESPECIAL - limites da junta - aqui tenta deixar limites sempre por valor de dentro do programa
	// ou esta usando a forca quebra ???
	// quando tem limite comportamento do objeto fica diferente, uma parte um angulo menor que o outro
	
		usa_limites = 1;
		// Hinge limits of ±4 degrees with small bounce keep the piece nearly rigid. They are
		// stored in `limite_min`/`limite_max`, which the second joint reads later.
		limite_min = -4;
		limite_max = 4;
		junta1.useLimits = true;
		JointLimits limites1 = junta1.limits;
		limites1.min = limite_min;
		limites1.max = limite_max;
		limites1.minBounce = 0.1f;
		limites1.maxBounce = 0.1f;
		junta1.limits = limites1;

		if(tipo_material == 3){
		// Cables get a tilted axis and ±80 degrees, so they swing freely at their ends.
		junta1.axis = new Vector3(1, 1, 0);
		limites1 = junta1.limits;
		limites1.min = -80;
		limites1.max = 80;
		limites1.minBounce = 0.1f;
		limites1.maxBounce = 0.1f;
		junta1.limits = limites1;
		}
	
		// The spring uses the piece's own stiffness, damping and target angle, and it is set the
		// same way on both ends.
		if(usa_mola == 1){
		junta1.useSpring = true;
		JointSpring mola1 = junta1.spring;
		mola1.spring = spring_fator;
		mola1.damper = spring_damper;
		mola1.targetPosition = spring_target;
		junta1.spring = mola1;
		}
		}// fecha IF julnta1
		
	
	// VERIFICA JUNTA 2
		if(tipo_material != 4 && conecta2){
		// The same as joint 1, mirrored to the +0.5 z end.
		j2_pos = transform.TransformPoint(new Vector3(0,0,0.5f));
		j2_dist = Vector3.Distance(j2_pos, conecta2.transform.position);
			if(j2_dist > 3){
			Debug.Log("Junta2 DISTANTE > 3: " + gameObject.name);
			valida2 = 0;
			}
		}
	
		if(conecta2 && tipo_material != 4 && valida2 == 1){

		// PONTA DUPLA
		if(conecta2_real.GetComponent<BAncora>().dupla == 1){
		cone2 = 1;
			   if(transform.position.x <= conecta2.transform.position.x){
			   conecta2 = conecta2_real.GetComponent<BAncora>().ancora1;
			   }
			   if(transform.position.x > conecta2.transform.position.x){
			   conecta2 = conecta2_real.GetComponent<BAncora>().ancora2;
			   }
		conecta1_real.GetComponent<BAncora>().movel = 1;
		}
				
		// MODO JUNTA FIXA	
		if(conecta2_real.GetComponent<BAncora>().fixo == 1){
		em_fixo = 1;
		}
	
		junta2 = gameObject.AddComponent<HingeJoint>();
		junta2.connectedBody = conecta2.GetComponent<Rigidbody>();
	
		//atualiza o contador joints (DEBUG E TESTES)	
		globais.GetComponent<BGlobais>().juntas += 1;	
	
		junta2.anchor = new Vector3(0, 0, 0.5f);
		junta2.axis = new Vector3(0,0,0);
			if(cone2 == 0 && conecta2.GetComponent<BAncora>().fixo == 1){
			junta2.axis = new Vector3(0,0,0);
			junta2.useLimits = true;
			}
	
		junta2.breakForce = forca_quebra;
		junta2.breakTorque = torque_quebra;
	
		junta2.useLimits = true;
		JointLimits limites2 = junta2.limits;
		// `limite_min`/`limite_max` are assigned only inside the joint 1 branch, so here they hold
		// whatever that branch last stored.
		limites2.min = limite_min;
		limites2.max = limite_max;
		limites2.minBounce = 0.1f;
		limites2.maxBounce = 0.1f;
		junta2.limits = limites2;

		if(tipo_material == 3){
		junta2.axis = new Vector3(1, 1, 0);
		limites2 = junta2.limits;
		limites2.min = -80;
		limites2.max = 80;
		limites2.minBounce = 0.1f;
		limites2.maxBounce = 0.1f;
		junta2.limits = limites2;
		}	
	
		if(usa_mola == 1){
		junta2.useSpring = true;
		JointSpring mola2 = junta2.spring;
		mola2.spring = spring_fator;
		mola2.damper = spring_damper;
		mola2.targetPosition = spring_target;
		junta2.spring = mola2;
		}
		} // FECHA JUNTA 2
	
	////*************************
	// Agora juntas do deck
	// cada junta fica num lugar, faz checagem pra ver onde fica, se inverte e faz o que tem que fazer, sobe / abaixa
	// e ligar, desliga junta que nao pode, fica espimando, ate chegar no destino e duplar...
	
	if(tipo_material == 4){
	// A deck gets up to four hinges with no limits. It has no distance check before creation, only
	// the check after its anchors are placed below.
	Vector3 ancora_deck;
	if(conecta1){
	if(conecta1_real.GetComponent<BAncora>().dupla == 1){
	cone1 = 1;
	
	if(transform.position.x <= conecta1.transform.position.x){
	conecta1 = conecta1_real.GetComponent<BAncora>().ancora1;
	}
	if(transform.position.x > conecta1.transform.position.x){
	conecta1 = conecta1_real.GetComponent<BAncora>().ancora2;
	}
	}
		
		junta1 = gameObject.AddComponent<HingeJoint>();
		junta1.connectedBody = conecta1.GetComponent<Rigidbody>();
		
		//atualiza o contador joints (DEBUG E TESTES)
		globais.GetComponent<BGlobais>().juntas += 1;
		
		junta1.axis = new Vector3(0,0,0);
		// The anchor set here is placed again in the corner pass further down.
		ancora_deck = junta1.anchor;
		ancora_deck.x = 0;
		ancora_deck.z = -0.5f;
		
		ancora_deck.z = 0.5f;
		junta1.anchor = ancora_deck;
		junta1.breakForce = forca_quebra;
		junta1.breakTorque = torque_quebra;
	} // FECHA JUNTA 1
	
	if(conecta2){
	if(conecta2_real.GetComponent<BAncora>().dupla == 1){
	cone2 = 1;
	
	if(transform.position.x <= conecta2.transform.position.x){
	conecta2 = conecta2_real.GetComponent<BAncora>().ancora1;
	}
	if(transform.position.x > conecta2.transform.position.x){
	conecta2 = conecta2_real.GetComponent<BAncora>().ancora2;
	}
	}
		
		junta2 = gameObject.AddComponent<HingeJoint>();
		junta2.connectedBody = conecta2.GetComponent<Rigidbody>();
		
		//atualiza o contador joints (DEBUG E TESTES)
		globais.GetComponent<BGlobais>().juntas += 1;
		
		junta2.axis = new Vector3(0,0,0);
		junta2.anchor = new Vector3(0, -0.5f, 0.5f);
		junta2.breakForce = forca_quebra;
		junta2.breakTorque = torque_quebra;
	} // FECHA JUNTA 2
	
	if(conecta3){
	if(conecta3_real.GetComponent<BAncora>().dupla == 1){
	cone3 = 1;

	if(transform.position.x <= conecta3.transform.position.x){
	conecta3 = conecta3_real.GetComponent<BAncora>().ancora1;
	}
	if(transform.position.x > conecta3.transform.position.x){
	conecta3 = conecta3_real.GetComponent<BAncora>().ancora2;
	}
	}
		
		junta3 = gameObject.AddComponent<HingeJoint>();
		junta3.connectedBody = conecta3.GetComponent<Rigidbody>();
		
		//atualiza o contador joints (DEBUG E TESTES)
		globais.GetComponent<BGlobais>().juntas += 1;
		
		junta3.axis = new Vector3(0,0,0);
		junta3.anchor = new Vector3(0, -0.5f, 0.5f);
		junta3.breakForce = forca_quebra;
		junta3.breakTorque = torque_quebra;
	} // FECHA JUNTA 3
	
	if(conecta4){
	if(conecta4_real.GetComponent<BAncora>().dupla == 1){
	cone4 = 1;

	if(transform.position.x <= conecta4.transform.position.x){
	conecta4 = conecta4_real.GetComponent<BAncora>().ancora1;
	}
	if(transform.position.x > conecta4.transform.position.x){
	conecta4 = conecta4_real.GetComponent<BAncora>().ancora2;
	}
	}
		
		junta4 = gameObject.AddComponent<HingeJoint>();
		junta4.connectedBody = conecta4.GetComponent<Rigidbody>();
		
		//atualiza o contador joints (DEBUG E TESTES)
		globais.GetComponent<BGlobais>().juntas += 1;
		
		junta4.axis = new Vector3(0,0,0);
		junta4.anchor = new Vector3(0, -0.5f, 0.5f);
		junta4.breakForce = forca_quebra;
		junta4.breakTorque = torque_quebra;
	} // FECHA JUNTA4
	
	// antes de criar junta vai ver se ela existe e fica ok entre objetos e inverte
	// ajuste junta1 e 2
	if(conecta1){
		// Each deck anchor is moved to the corner facing its target in world x and z. For example,
		// a target at greater x and smaller z gives x 0.5, z -0.5. The joint is destroyed if that
		// corner is more than 3 units away.
		ancora_deck = junta1.anchor;
		if(conecta1.transform.position.x > transform.position.x){
		ancora_deck.x = 0.5f;
		}else{
		ancora_deck.x = -0.5f;
		}
		if(conecta1.transform.position.z > transform.position.z){
		ancora_deck.z = 0.5f;
		}else{
		ancora_deck.z = -0.5f;
		}	
		junta1.anchor = ancora_deck;
		
		// Checa se esta alinhada e disponivel para ligacao
		valida1 = 1;
		j1_pos = transform.TransformPoint(junta1.anchor);
		j1_dist = Vector3.Distance(j1_pos, conecta1.transform.position);
		if(j1_dist > 3){
		Debug.Log("DECK - REMOVE Junta1 DISTANTE > 3: " + gameObject.name);
		valida1 = 0;
		Destroy(junta1);
		}
	}else{
	Debug.Log("DECK - sem conecta1....");
	}
	
	if(conecta2){
		ancora_deck = junta2.anchor;
		if(conecta2.transform.position.x > transform.position.x){
		ancora_deck.x = 0.5f;
		}else{
		ancora_deck.x = -0.5f;
		}
		if(conecta2.transform.position.z > transform.position.z){
		ancora_deck.z = 0.5f;
		}else{
		ancora_deck.z = -0.5f;
		}
		junta2.anchor = ancora_deck;

		valida1 = 1;
		j1_pos = transform.TransformPoint(junta2.anchor);
		j1_dist = Vector3.Distance(j1_pos, conecta2.transform.position);
		if(j1_dist > 3){
		Debug.Log("DECK - REMOVE Junta2 DISTANTE > 3: " + gameObject.name);
		valida1 = 0;
		Destroy(junta2);
		}
	}else{
	Debug.Log("DECK - sem conecta2....");
	}
	
	// ajustes juntas 3 e 4	
	if(conecta3){
		ancora_deck = junta3.anchor;
		if(conecta3.transform.position.x > transform.position.x){
		ancora_deck.x = 0.5f;
		}else{
		ancora_deck.x = -0.5f;
		}
		if(conecta3.transform.position.z > transform.position.z){
		ancora_deck.z = 0.5f;
		}else{
		ancora_deck.z = -0.5f;
		}
		junta3.anchor = ancora_deck;
		
		valida1 = 1;
		j1_pos = transform.TransformPoint(junta3.anchor);
		j1_dist = Vector3.Distance(j1_pos, conecta3.transform.position);
		if(j1_dist > 3){
		Debug.Log("DECK - REMOVE Junta3 DISTANTE > 3: " + gameObject.name);
		valida1 = 0;
		Destroy(junta3);
		}
	}else{
	Debug.Log("DECK - sem conecta3....");
	}
	
	if(conecta4){
		ancora_deck = junta4.anchor;
		if(conecta4.transform.position.x > transform.position.x){
		ancora_deck.x = 0.5f;
		}else{
		ancora_deck.x = -0.5f;
		}
		if(conecta4.transform.position.z > transform.position.z){
		ancora_deck.z = 0.5f;
		}else{
		ancora_deck.z = -0.5f;
		}		
		junta4.anchor = ancora_deck;

		valida1 = 1;
		j1_pos = transform.TransformPoint(junta4.anchor);
		j1_dist = Vector3.Distance(j1_pos, conecta4.transform.position);
		if(j1_dist > 3){
		Debug.Log("DECK - REMOVE Junta4 DISTANTE > 3: " + gameObject.name);
		valida1 = 0;
		Destroy(junta4);
		}
	}else{
	Debug.Log("DECK - sem conecta4....");
	}
	} // FECHA JUNTAS DO DECK
	

	
		// The collider becomes solid only after all joints exist.
		GetComponent<Collider>().isTrigger = false;
	

	}// FECHA if leu tudo, cria fica
	
//###########################################
	// WARM UP DAS JUNTAS
	if(ativa == 1){
	// Traced per frame: `ativa` goes 0 to 1 on the first frame and 1 to 3 on the next. The `ativa
	// == 1` test further down is then already false.
	ativa = 3;
	}
	if(ativa == 1){
	ativa = 2;
	}
	if(ativa == 0){
	ativa = 1;
	}
	

// depois de DUAS checagens, deixa quebrar sozinho
if(frame_conta > 3){

	// #####################################
	// DESCOBRIR QUAL EXPLODE
	// cout de frames- apos ligar, quando entra, nao age, tem que dar mais frames para ajeitar
	
//CORDAS -MODO CUTUCADOR
	if(ligado == 1 && GetComponent<Rigidbody>() && tipo_material == 3){
	if(!junta1 || !junta2){		
	visual_renderer.GetComponent<Renderer>().enabled = false;
		if(mostra_segmentos == 0){
			if(!junta1){
			Debug.Log("GM9 - J1  quebrou: " + gameObject.name);
			}
			if(!junta2){
			Debug.Log("GM9 - J2  quebrou: " + gameObject.name);
			}
		pos_efeito = conecta1.transform.position;
		Instantiate(globais.GetComponent<BGlobais>().efeito_cacos02, pos_efeito, Quaternion.identity);
		
		cabo_forca_quebra = 1;
		Sound = 2;
		Destroy(junta1);
		Destroy(junta2);
		GetComponent<Collider>().isTrigger = true;
		
		Debug.Log("GM9 - J2  quebrou: virei trigger");
		}
	mostra_segmentos = 1;
	}
	
	if(conecta1 && conecta2 && junta1 && junta2 && cabo_forca_quebra_simples == 0){	
	dist_juntas_atual = Vector3.Distance(conecta1.transform.position, conecta2.transform.position);
	// Any shortening below the baseline breaks the rope unless it is excluded. For example, a
	// baseline of 10.00 and a current distance of 9.99 breaks it.
	if(dist_juntas_atual < dist_juntas_inicial && nao_quebra_simples == 0){
	Debug.LogWarning("**** GM 9 - dist ancoras menor ? " + gameObject.name);
		
	// quebrou?
	Instantiate(globais.GetComponent<BGlobais>().efeito_cacos02, transform.position, Quaternion.identity);
	Sound = 2;
	cabo_forca_quebra_simples = 1;
	mostra_segmentos = 1;
	Destroy(junta1);
	Destroy(junta2);
	
	GetComponent<Collider>().isTrigger = true;
	
	// The capsule added in setup is made a trigger too, so the broken rope passes through other
	// pieces.
	Collider cap1 = GetComponent<CapsuleCollider>();
		if(cap1){
		cap1.isTrigger =  true;
		Debug.LogWarning("**** GM 9 setei cab trigger");
		}	
	}
	}
	
	} // FECHA CABO
}
	//#######################################
	
	// BACKUP FORCA QUEBRA DAS JUNTAS - FORCA QUEBRA NAS JUNTAS NAO FUNCIONA BEM.
	// AS VEZES JUNTAS QUEBRA COM ESFORCO ZERO, BIZARRO  :[ 
	
	if(ligado == 1 && GetComponent<Rigidbody>()){

		// `j1_quebrou` is set back to -1 each frame only by the `especie == 1` block below, which
		// runs after this check. So the break effect fires once, on the first frame the joint is
		// missing.
		if(!junta1 && j1_quebrou == -1){
		j1_quebrou = 1;
		
		Sound = 2;
		
	// efeito de quebra
		if(conecta1){
		pos_efeito = conecta1.transform.position;	
		Instantiate(globais.GetComponent<BGlobais>().efeito_quebra, pos_efeito, Quaternion.identity);		
			
			if(tipo_material == 1){
			Instantiate(globais.GetComponent<BGlobais>().efeito_cacos01, pos_efeito, Quaternion.identity);
			}else{
			Instantiate(globais.GetComponent<BGlobais>().efeito_cacos02, pos_efeito, Quaternion.identity);
			}

		if(cam){
			// The camera takes a new break position only when its timer has run out, so close
			// breaks do not keep pulling it.
			if(cam.GetComponent<BCamera>().tempo_quebra <= 0){
			cam.GetComponent<BCamera>().tempo_quebra = 2;
			cam.GetComponent<BCamera>().quebra_pos = pos_efeito;
			}	
		}

		
		if(tipo_material == 3){
		Debug.Log("GM9 - J1 quebrou   - Cabo se desligou: " + gameObject.name);
		// For cables, this hides the visual and also needs `visual_renderer` to be set.
		visual_renderer.GetComponent<Renderer>().enabled = false;
		}
		}

		}//fim j1
		
		if(!junta2 && j2_quebrou == -1){
		j2_quebrou = 1;
		
		Sound = 2;
		if(conecta2){
		pos_efeito = conecta2.transform.position;		
		Instantiate(globais.GetComponent<BGlobais>().efeito_quebra, pos_efeito, Quaternion.identity);
			if(tipo_material == 1){
			Instantiate(globais.GetComponent<BGlobais>().efeito_cacos01, pos_efeito, Quaternion.identity);
			}else{
			Instantiate(globais.GetComponent<BGlobais>().efeito_cacos02, pos_efeito, Quaternion.identity);	
			}
			if(cam){
				if(cam.GetComponent<BCamera>().tempo_quebra <= 0){
				cam.GetComponent<BCamera>().tempo_quebra = 2;
				cam.GetComponent<BCamera>().quebra_pos = pos_efeito;
				}	
			}
		}
	
	
		if(tipo_material == 3){
		Debug.Log("GM9 - J2 quebrou   - Cabo se desligou: " + gameObject.name);
		visual_renderer.GetComponent<Renderer>().enabled = false;		
		}
		
		}	
	}	// fecha quebra original
	
	
	//******************************
	// Backup de QUEBRA DAS JUNTAS, para peças quebrarem de jeito mais bonito
	if(ligado == 1 && especie == 1){
	if(junta1){
	j1_quebrou = -1;
	j1_angulo = junta1.angle;
	j1_velo = junta1.velocity;
	// The creak is queued only when the joint angle is above 3 and its speed above 12, and only
	// when the piece's own AudioSource is idle.
	if(Mathf.Abs(j1_angulo) > 3){
	if(Mathf.Abs(j1_velo) > 12){
	if(GetComponent<AudioSource>()){			
			if(!GetComponent<AudioSource>().isPlaying){
			Sound = 1;
			}
	}
	}
	}
	}
	if(junta2){
	j2_quebrou = -1;
	j2_angulo = junta2.angle;
	j2_velo = junta2.velocity;
	if(Mathf.Abs(j2_angulo) > 3){
	if(Mathf.Abs(j2_velo) > 12){
	if(GetComponent<AudioSource>()){			
			if(!GetComponent<AudioSource>().isPlaying){
			Sound = 1;
			}
	}
	}
	}	
	}
	}

} // FECHA if GERAL MAGICO


// ###############################
	// SONS - Checa se tocou o som, e desconta um no total
		if(som_tocando != 0){
			// When a tracked clip ends, the matching global counter drops by one, so the counters
			// follow how many pieces are playing each kind.
			if(!GetComponent<AudioSource>().isPlaying){
			if(som_tocando == 1){
			globais.GetComponent<BGlobais>().som_range_total -=1;	
			}
			if(som_tocando == 2){
			globais.GetComponent<BGlobais>().som_quebra_total -=1;	
			}
			if(som_tocando == 3){
			globais.GetComponent<BGlobais>().som_bate_total -=1;	
			}				
			som_tocando = 0;
			}
		}
		
		if(tempo_som1 > 0){
		// `tempo_som1` is a cooldown in seconds. It blocks picking a new creak clip until it runs
		// out.
		tempo_som1 -= 1 * Time.deltaTime;
		}

// ###############################
	// TOCADOR DE SOM DAS PECAS

		if( Sound != 0 && GetComponent<AudioSource>()){
		float cont = 0;
		
			// A queued sound of a kind that is already playing on this piece is dropped, so the
			// clip does not restart.
			if(som_tocando == 1 && GetComponent<AudioSource>().isPlaying && Sound == 1){
			Sound = 0;
			}
			if(som_tocando == 2 && GetComponent<AudioSource>().isPlaying && Sound == 2){
			Sound = 0;
			}
			if(som_tocando == 3 && GetComponent<AudioSource>().isPlaying && Sound == 3){
			Sound = 0;
			}
		
	// MAX - 5, om a junta for quebrar
		if(Sound == 1 && som_range_total > 5){
		Sound = 0;
		}
	// MAX - 10, mais contidos os tremores das quebras, todos quebrando 10 na tela da pau
		if(Sound == 2 && som_quebra_total > 10){
		Sound = 0;
		}
	// MAX 10, os impactos com areas de res
		if(Sound == 3 && som_bate_total > 10){
		Sound = 0;
		}		
		
// som de junta, range longo
		if(Sound == 1 && especie == 1){
		GetComponent<AudioSource>().rolloffMode = AudioRolloffMode.Logarithmic;
		GetComponent<AudioSource>().minDistance = 50;
		GetComponent<AudioSource>().maxDistance = 650;			
		
		
			if(tempo_som1 <= 0){
			// With int bounds, Random.Range gives 0 to 3999. For example, 2500 falls in the third
			// band and picks `som_junta3`.
			cont = Random.Range(0,4000);
			if(cont <= 1000){
			GetComponent<AudioSource>().clip = som_junta1;
			}
			if(cont > 1000 && cont <= 2000){
			GetComponent<AudioSource>().clip = som_junta2;
			}
			if(cont > 2000 && cont <= 3000){
			GetComponent<AudioSource>().clip = som_junta3;
			}
			if(cont > 3000 && cont <= 4000){
			GetComponent<AudioSource>().clip = som_junta4;
			}
			// The next creak clip can be chosen after 7.14 to 10.14 s, since the int
			// Random.Range(1,5) adds 1 to 4.
			tempo_som1 = 6.14f + Random.Range(1,5);
			}
		// The creak counter goes up even when the cooldown kept the previous clip.
		globais.GetComponent<BGlobais>().som_range_total += 1;
		som_tocando = 1;
		}
// som de quebra, range longo
		if(Sound == 2){
		GetComponent<AudioSource>().rolloffMode = AudioRolloffMode.Logarithmic;
		// Breaks use the widest hearing range of these sounds, 300 to 4000.
		GetComponent<AudioSource>().minDistance = 300;
		GetComponent<AudioSource>().maxDistance = 4000;		
		cont = Random.Range(0,4000);
	
			if(cont <= 1000){
			GetComponent<AudioSource>().clip = som_quebra1;
			}
			if(cont > 1000 && cont <= 2000){
			GetComponent<AudioSource>().clip = som_quebra2;
			}
			if(cont > 2000 && cont <= 3000){
			GetComponent<AudioSource>().clip = som_quebra3;
			}
			if(cont > 3000 && cont <= 4000){
			GetComponent<AudioSource>().clip = som_quebra4;
			}
		globais.GetComponent<BGlobais>().som_quebra_total += 1;
		som_tocando = 2;
		}
// som de impacto, range baixo
		if(Sound == 3){
		GetComponent<AudioSource>().rolloffMode = AudioRolloffMode.Logarithmic;
		GetComponent<AudioSource>().minDistance = 50;
		GetComponent<AudioSource>().maxDistance = 2500;
		
		if(GetComponent<Rigidbody>()){
		// Impacts on a moving body (speed above 0.5) also add 0.1 to the camera shake.
		if(GetComponent<Rigidbody>().velocity.magnitude > 0.5f){
		if(cam){
		cam.GetComponent<BCamera>().shake += 0.1f;
		}
		}
		}
		
		cont = Random.Range(0,4000);
			if(cont <= 1000){
			GetComponent<AudioSource>().clip = som_bate1;
			}
			if(cont > 1000 && cont <= 2000){
			GetComponent<AudioSource>().clip = som_bate2;
			}
			if(cont > 2000 && cont <= 3000){
			GetComponent<AudioSource>().clip = som_bate3;
			}
			if(cont > 3000 && cont <= 4000){
			GetComponent<AudioSource>().clip = som_bate4;
			}
			
		// For impacts the local copy is read again from the global counter, and the global counter
		// is not raised.
		som_bate_total = globais.GetComponent<BGlobais>().som_bate_total;
		
		som_tocando = 3;
		}
		
		if(Sound == 5){
		GetComponent<AudioSource>().clip = som_pistao1;
		}
		
		// `Sound` is cleared before `Play`, so a queued request is used up in this frame whatever
		// clip ends up set.
		Sound = 0;
		GetComponent<AudioSource>().Play();
		} // FECHA SONS DAS PECAS





if(ligado == 0){
	// The reset branch runs every frame while the simulation is off. The part under the Rigidbody
	// test runs once, because it destroys the Rigidbody.
	frame_conta = 0;			
		
	pistao_modo = 0;
	sinal_sobe = 0;
	
	if(tipo_material == 7){
	ativa = 0;
	}

	if(tipo_material == 3){
	visual_renderer.GetComponent<Renderer>().enabled = true;
	}


	// This puts back the anchors that double-anchor swaps replaced, so the next run chooses sides
	// again.
	if(conecta1_real){
	conecta1 = conecta1_real;
	}
	if(conecta2_real){
	conecta2 = conecta2_real;
	}
	if(conecta3_real){
	conecta3 = conecta3_real;
	}
	if(conecta4_real){
	conecta4 = conecta4_real;
	}
	if(GetComponent<HingeJoint>()){
	Destroy(GetComponent<HingeJoint>());
	}

	// Pieces stay triggers while editing.
	GetComponent<Collider>().isTrigger = true;
	
	mini_timer = 0;
	if(GetComponent<Rigidbody>() ){

		if(junta1){
		Destroy(junta1);
		}
		
		if(junta2){
		Destroy(junta2);
		}		
		
		if(junta3){
		Destroy(junta3);
		}
			
		if(junta4){
		Destroy(junta4);
		}
		// After removing the joints and body, the piece returns to its stored home position and
		// rotation. For a moved piece, that home is the one set at the end of the move.
		Destroy(GetComponent<Rigidbody>() );
		
		if(especie == 5){
		Destroy_corda();
		if(line != null){
		Destroy((Object)line);
		}
		// The rope's z scale is put back to its build length after its segments are removed.
		transform.localScale = new Vector3(1, 1, tamanho_cria);
		}
				
		if(tipo_material == 5){
		pistao_modo = 0;
		sinal_sobe = 0;
		
		StartCoroutine(Destroy_pistao());
		}		
		
		renderer.material.color = new Color(cor_normal, cor_normal, cor_normal, renderer.material.color.a);
		
		transform.position = posicao_inicial;
		transform.rotation = rotacao_inicial;
		
		ativa = 0;
	
	// volta o collider ao tamanho original
		if(tipo_material != 3){
		((BoxCollider)collider).size = new Vector3(2, 2, 1);
		}
	
		if(tipo_material == 3){
		((CapsuleCollider)collider).radius = 0.04f;	
		}
		
		if(especie == 4 || especie > 40){
		((BoxCollider)collider).size = new Vector3(1, 1, 1.1f);
		}
		
	} // FECHA
} // fecha ligado



// Stress display starts after the fifth running frame, since `frame_conta` stops at 5.
if(mostra_stress && ligado == 1 && frame_conta > 4){
	sou_maior_stress = 0;
	mostrando_stress = 1;


/// calcula stress
	stress_movimento = Vector3.Distance(transform.position, posicao_anterior) * (1 / Time.timeScale);
	
	posicao_anterior = transform.position;
	
	// Pieces on a fixed anchor count double, both for movement and for joint stress below.
	if(em_fixo == 1 && especie == 1){
	stress_movimento *= 2;
	}
	
//##################################	
// REDO STRESS
if(stress_modo == 1 && ligado == 1 && GetComponent<Rigidbody>() && tipo_material < 40 && tipo_material != 4){	
	
	// Limite de stress para mostrar em VTEXTO o maior
		stress_movimento_maior = globais.GetComponent<BGlobais>().stress_movimento_maior;
		// Only a piece that still has both joints can take the global top-stress slot. Ties also
		// take it, because the test uses >=.
		if(stress_movimento >= stress_movimento_maior){	
			if(junta1 && junta2){
			globais.GetComponent<BGlobais>().stress_movimento_maior = stress_movimento;
			globais.GetComponent<BGlobais>().stress_movimento_objeto = gameObject;
			sou_maior_stress = 1;
			}
		}

	
		// Example: 0.02 × 618 × 0.016 s adds about 0.198 per frame.
		stress_acumula += stress_movimento * 618 * Time.deltaTime;
	}
// faz checagem de junta e velocidade delas
	if(junta1){
	// If a joint is gone, its last velocity stays in the field and keeps adding to `juntas_velo`.
	junta1_velo = junta1.velocity;
	}

	if(junta2){
	junta2_velo = junta2.velocity;
	}
	
	juntas_velo = Mathf.Abs(junta1_velo) + Mathf.Abs(junta2_velo);
	
	// STRESS JUNTAS
	stress_juntas = juntas_velo;
	
	if(em_fixo == 1){
	stress_juntas *= 2;
	}
	
	if(stress_modo == 2 && ligado == 1 && GetComponent<Rigidbody>() && junta1 && junta2 && tipo_material != 4 && tipo_material < 40){		
		
		// Limite de stress para mostrar em VTEXTO o maior
		stress_juntas_maior = globais.GetComponent<BGlobais>().stress_juntas_maior;
		if(stress_juntas >= stress_juntas_maior){	
			globais.GetComponent<BGlobais>().stress_juntas_maior = stress_juntas;
			globais.GetComponent<BGlobais>().stress_juntas_objeto = gameObject;
			sou_maior_stress = 1;
		}
		
		// Joint speeds are scaled down by 6.18. For example, 30 deg/s over a 0.016 s frame adds
		// about 0.078.
		stress_acumula += (stress_juntas / 6.18f) * Time.deltaTime;
	}
	// FIM STRESS JUNTAS
	
	// STRESS ROTACAO
	if(GetComponent<Rigidbody>()){
	stress_rig_move = GetComponent<Rigidbody>().angularVelocity.magnitude;
	}

	if(stress_modo == 3 && ligado == 1 && GetComponent<Rigidbody>() && junta1 && junta2 && tipo_material != 4 && tipo_material < 40){
		
		// Limite de stress para mostrar em VTEXTO o maior
		stress_rig_maior = globais.GetComponent<BGlobais>().stress_rig_maior;
		if(stress_rig_move >= stress_rig_maior){
			globais.GetComponent<BGlobais>().stress_rig_maior = stress_rig_move;
			globais.GetComponent<BGlobais>().stress_rig_objeto = gameObject;
			sou_maior_stress = 1;
		}
		
		stress_acumula += (stress_rig_move * 618 / 3)* Time.deltaTime;
	}	
	// FIM STRESS ROTACAO
	
	// STRESS TOTAL - SOMA TUDO
	if(stress_modo == 4 && ligado == 1 && GetComponent<Rigidbody>() && junta1 && junta2 && tipo_material != 4 && tipo_material < 40){
	
	// Mode 4 averages the scaled movement and joint terms. For example, 0.02 × 618 = 12.36 and 30
	// / 6.18 ≈ 4.85 give about 8.6.
	stress_total = ((stress_movimento * 618) + (stress_juntas/6.18f)) / 2;
	
		// Limite de stress para mostrar em VTEXTO o maior
		stress_total_maior = globais.GetComponent<BGlobais>().stress_total_maior;
		if(stress_total >= stress_total_maior){
			globais.GetComponent<BGlobais>().stress_total_maior = stress_total;
			globais.GetComponent<BGlobais>().stress_total_objeto = gameObject;
			sou_maior_stress = 1;
		}
	
		stress_acumula += stress_total * Time.deltaTime;
	
		// checagem do dist_juntas_atual - extra testando. fica dificil quebrar
		if(tipo_material == 3){ // cabo
			// For cables, any change in the anchor distance since the last frame is added to the
			// stress directly.
			if(dist_juntas_atual != dist_juntas_atual_last){
			float cor_r = Mathf.Abs(dist_juntas_atual - dist_juntas_atual_last);
			stress_acumula += cor_r;
			}
			dist_juntas_atual_last = dist_juntas_atual;
		}
		
	}		
	// FIM TOTAL

//#################################
//ajust amostra stress
// sobe ou abaixa a cor, desde a normal, pra cima ou pra baixo, mostra stress positivo ou negativo
// stress 0 - cor normal, cor sobe ou desce, testa limite para nao explodir a cor
	Color cor_stress = renderer.material.color;
	if(cor_stress.r < cor_dest){
	cor_stress.r += 0.95f * Time.deltaTime;
		if(cor_stress.r > cor_dest){
		cor_stress.r = cor_dest;
		}		
	}
	if(cor_stress.r > cor_dest){
	cor_stress.r -= 0.75f * Time.deltaTime;
		if(cor_stress.r < cor_dest){
		cor_stress.r = cor_dest;
		}		
	}			

//##################
// mostra stress desde el blanco / normal, vermelho rapido / roxo forte
	stress_acumula = Mathf.Clamp(stress_acumula, 0, 2);
	cor_stress.r = cor_normal + stress_acumula;
	
	cor_stress.g = (2 - cor_stress.r);
	cor_stress.b = cor_normal;
	
	if(stress_acumula == 2){
	cor_stress.r = cor_stress.r + (stress_acumula / 2);
	}
	

	// A piece missing a joint shows a fixed orange-red in place of its stress color.
	if(!junta1 || !junta2){
	cor_stress.r = 1.3f;
	cor_stress.g = 0.3f;
	cor_stress.b = 0.1f;
	}
	renderer.material.color = cor_stress;

	if(stress_acumula > 0){
	// The decay happens after the color is set, so the stress shown fades at 0.444 per second once
	// the load stops.
	stress_acumula -= 0.444f * Time.deltaTime;
	}
}else{
	// When the display turns off, the plain color is put back once, guarded by `mostrando_stress`.
	if(mostrando_stress == 1){
	mostrando_stress = 0;
		renderer.material.color = new Color(cor_normal, cor_normal, cor_normal, renderer.material.color.a);
	}
}
//#####################################

	if(selecionado == 1){
	// A piece stops counting as selected as soon as the global selection points to another object.
	// It still gets the tint on this last frame.
	if(globais.GetComponent<BGlobais>().selecionado != gameObject){
	selecionado = 0;
	}
		renderer.material.color = new Color(0.8f, 0.8f, 2.5f, renderer.material.color.a);
	}
	
} // FECHA UPDATE
}
