/*
 * Handles a building piece's trigger and collision reactions, its selection state, copying it, and
 * building a suspension cable. Selection is counted in BCursor.objetos_selecionados: it goes up in
 * OnTriggerStay and Recompoe_duplicada and down in OnTriggerExit, and the em_selecao flag keeps
 * each piece counted at most once. Duplica_peca stores the names of linked objects, clones the
 * piece, and later calls the clone's Recompoe_duplicada, which relinks by looking up those names
 * with "D" appended. Cria_suspension builds a chain of cubes and spheres between conecta1 and
 * conecta2, then calls Liga_suspension.
 */
using System;
using System.Collections;
using UnityEngine;

public partial class BPeca : MonoBehaviour
{
	public virtual void Desliga_pistao()
	{
		Debug.Log("****** PISTAO - Desliga: " + gameObject.name);
		// The cast throws if base_motor is not a ConfigurableJoint.
		var motor = (ConfigurableJoint)base_motor;
		var limite_zero = 0;
		// linearLimit is a struct, so it is copied, changed and assigned back; changing the copy
		// alone would not affect the joint.
		var limite = motor.linearLimit;
		limite.limit = limite_zero;
		motor.linearLimit = limite;
		// Zero target position and velocity leave the drive nothing to push toward.
		motor.targetPosition = new Vector3(0, 0, 0);
		motor.targetVelocity = new Vector3(0, 0, 0);
		globais.GetComponent<BGlobais>().ponte_aberta = 0;
		// Both end anchors are locked again once the piston is off.
		if (conecta1_real)
			conecta1_real.GetComponent<BAncora>().
				Tranca_junta();
		if (conecta2_real)
			conecta2_real.GetComponent<BAncora>().
				Tranca_junta();
	}

	public virtual void OnTriggerEnter(Collider quem)
	{
		var nome = quem.gameObject.name;
		// A piece that is not yet switched on (ligado 0) and touches "AreaC" is removed, and the
		// area is faded to alpha 0.7.
		if (ligado == 0 && nome == "AreaC")
		{
			if (areac_obj)
			{
				var alfa = 0.7f;
				var cor = areac_obj.renderer.material.color;
				cor.a = alfa;
				areac_obj.renderer.material.color = cor;
			}

			Destroy(gameObject);
			if (visual)
				Destroy(visual);
		}

		// The agua flag limits the splash and wave effects to the first water contact. They spawn
		// at the piece's x and z but at the global water height.
		if (ligado == 1 && nome == "Agua" && agua == 0)
		{
			agua = 1;
			var posicao = transform.position;
			posicao.y = globais.GetComponent<BGlobais
				>().altura_agua;
			var efeito_agua = globais.GetComponent<BGlobais
				>().efeito_agua;
			Instantiate(efeito_agua, posicao, Quaternion.identity);
			var efeito_onda = globais.GetComponent<BGlobais
				>().efeito_onda;
			Instantiate(efeito_onda, posicao, Quaternion.identity);
		}
	}

	public virtual void OnTriggerStay(Collider quem)
	{
		var nome = quem.gameObject.name;
		// OnTriggerStay fires every physics step, so the flag stops the counter rising more than
		// once while the piece stays inside the selection volume.
		if (nome == "Selecao" && em_selecao == 0)
		{
			em_selecao = 1;
			if (cursor_obj)
				cursor_obj.GetComponent<BCursor>().
					objetos_selecionados = cursor_obj.GetComponent<BCursor>().objetos_selecionados + 1;
		}
	}

	public virtual void OnTriggerExit(Collider quem)
	{
		var nome = quem.gameObject.name;
		if (nome == "Selecao" && em_selecao == 1)
		{
			em_selecao = 0;
			// material.color returns a copy, so each channel is read, set to cor_normal and
			// written back. Alpha keeps its current value.
			var vermelho = cor_normal;
			var cor_r = renderer.material.color;
			cor_r.r = vermelho;
			renderer.material.color = cor_r;
			var verde = cor_normal;
			var cor_g = renderer.material.color;
			cor_g.g = verde;
			renderer.material.color = cor_g;
			var azul = cor_normal;
			var cor_b = renderer.material.color;
			cor_b.b = azul;
			renderer.material.color = cor_b;
			if (cursor_obj)
				cursor_obj.GetComponent<BCursor>().
					objetos_selecionados = cursor_obj.GetComponent<BCursor>().objetos_selecionados - 1;
		}
	}

	public virtual void OnCollisionEnter(Collision quem)
	{
		// Sound 3 is requested only when no clip is already playing.
		if (audio && ligado == 1 && !audio.isPlaying)
			Sound = 3;
	}

	public virtual void Unselect()
	{
		selecionado = 0;
		em_selecao = 0;
		var vermelho = cor_normal;
		var cor_r = renderer.material.color;
		cor_r.r = vermelho;
		renderer.material.color = cor_r;
		var verde = cor_normal;
		var cor_g = renderer.material.color;
		cor_g.g = verde;
		renderer.material.color = cor_g;
		var azul = cor_normal;
		var cor_b = renderer.material.color;
		cor_b.b = azul;
		renderer.material.color = cor_b;
		if (globais)
			globais.GetComponent<BGlobais>().selecionado = null;
	}

	public virtual IEnumerator Duplica_peca()
	{
		string nome_original = String.Empty;
		GameObject eu_mesmo = null;
		GameObject clone = null;
		Vector3 nova_posicao = new Vector3();
		nome_original = gameObject.name;
		nova_posicao = transform.position;
		if (meu_mirror)
			nome_mirror = meu_mirror.gameObject.name;
		if (Extra1)
			nome_x1 = Extra1.gameObject.name;
		if (Extra2)
			nome_x2 = Extra2.gameObject.name;
		if (conecta1)
			nome_conecta1 = conecta1.gameObject.name;
		if (conecta2)
			nome_conecta2 = conecta2.gameObject.name;
		if (conecta3)
			nome_conecta3 = conecta3.gameObject.name;
		if (conecta4)
			nome_conecta4 = conecta4.gameObject.name;
		// The clone is placed 16 units right and up, for example (10,0,0) becomes (26,16,0).
		nova_posicao.x = nova_posicao.x + 16;
		nova_posicao.y = nova_posicao.y + 16;
		eu_mesmo = gameObject;
		clone = (GameObject)Instantiate(eu_mesmo, nova_posicao,
			transform.rotation);
		if (clone)
		{
			// The clone is marked as a duplicate before the first wait.
			clone.GetComponent<BPeca>().duplicada = 1;
			// The clone is renamed after 0.5 s and relinked after another 0.5 s. The relinking
			// finds partners by their "D" names, so linked pieces must be renamed by their own
			// duplication before that second step.
			yield return new WaitForSeconds(0.5f);
			clone.gameObject.name = nome_original + "D";
			yield return new WaitForSeconds(0.5f);
			clone
				.
				GetComponent<BPeca>().
				Recompoe_duplicada();
			// The clone is registered in the cursor's undo history.
			cursor_obj
				.
				GetComponent<BCursor>().
				Undo_add(clone);
		}
	}

	public virtual void Recompoe_duplicada()
	{
		// A recomposed duplicate starts out selected and adds itself to the cursor's count.
		em_selecao = 1;
		if (cursor_obj)
			cursor_obj
				.
				GetComponent<BCursor>().
				objetos_selecionados = cursor_obj.GetComponent<BCursor>().objetos_selecionados + 1;
		// Each stored name that is not empty gets "D" and is looked up. GameObject.Find gives null
		// if no active object has that name.
		if (nome_mirror != string.Empty)
		{
			nome_mirror = nome_mirror + "D";
			meu_mirror = GameObject.Find(nome_mirror);
		}

		if (nome_x1 != string.Empty)
		{
			nome_x1 = nome_x1 + "D";
			Extra1 = GameObject.Find(nome_x1);
		}

		if (nome_x2 != string.Empty)
		{
			nome_x2 = nome_x2 + "D";
			Extra2 = GameObject.Find(nome_x2);
		}

		if (nome_conecta1 != string.Empty)
		{
			nome_conecta1 = nome_conecta1 + "D";
			conecta1 = GameObject.Find(nome_conecta1);
			// The _real link is pointed at the same duplicated anchor.
			conecta1_real = conecta1;
		}

		if (nome_conecta2 != string.Empty)
		{
			nome_conecta2 = nome_conecta2 + "D";
			conecta2 = GameObject.Find(nome_conecta2);
			conecta2_real = conecta2;
		}

		if (nome_conecta3 != string.Empty)
		{
			nome_conecta3 = nome_conecta3 + "D";
			conecta3 = GameObject.Find(nome_conecta3);
			conecta3_real = conecta3;
		}

		if (nome_conecta4 != string.Empty)
		{
			nome_conecta4 = nome_conecta4 + "D";
			conecta4 = GameObject.Find(nome_conecta4);
			conecta4_real = conecta4;
		}
	}

	public virtual void Cria_suspension()
	{
		if (visual)
			Destroy(visual);
		// A double anchor is only logged here; the cable is still built between conecta1 and
		// conecta2.
		if (conecta1_real.GetComponent<BAncora>().dupla == 1)
			Debug.Log("GM7 - susp percebeu dupla -  nao pega sub ancora aqui");
		if (conecta2_real.GetComponent<BAncora>().dupla == 1)
			Debug.Log("GM7 - susp percebeu dupla - e nao pega sub - neste ponto");
		GameObject obj_joint = null;
		Vector3 ponto_a = new Vector3();
		Vector3 ponto_b = new Vector3();
		GameObject joint_anterior = null;
		var distancia = 0.3f;
		float distancia_reta = 0;
		float sobra = 0;
		float distancia_real = 0;
		var tam_segmento = 32;
		ponto_a = conecta1.transform.position;
		ponto_b = conecta2.transform.position;
		// susp_inicio is the endpoint with the smaller x, and susp_fim the other one.
		if (!(ponto_a.x >= ponto_b.x))
		{
			susp_inicio = ponto_a;
			susp_fim = ponto_b;
		}
		else
		{
			susp_inicio = ponto_b;
			susp_fim = ponto_a;
		}

		distancia_reta = Vector3.Distance(ponto_a, ponto_b);
		// The segment count is the distance over 32, rounded and at least 1. For a distance of 100
		// that gives 3.125, rounded to 3, leaving sobra = 100 − 96 = 4.
		segmentos = Vector3.Distance(ponto_a, ponto_b) / tam_segmento;
		distancia_real = Vector3.Distance(ponto_a, ponto_b) / tam_segmento;
		segmentos = Mathf.Max(1f, Mathf.Round(segmentos));
		segmentos_total = (int)segmentos;
		sobra = distancia_reta - segmentos * tam_segmento;
		Debug.Log("SUSPENSION CABLE: " + gameObject.name + " tam. " +
		          distancia_reta + "  segmentos " +
		          segmentos + " (tam. seg " + segmentos * tam_segmento + ") sobra " + sobra);
		var posicao = new Vector3();
		// distancia_real is the unrounded count, so direcao always has length 32, one segment. For
		// the example it is (b − a) / 3.125.
		var direcao = (ponto_b - ponto_a) / distancia_real;
		// The arrays have one slot more than the number of segments.
		joints = new GameObject[(int)(segmentos + 1)];
		entre_juntas = new GameObject[(int)(segmentos + 1)];
		GameObject entre_joint = null;
		for (int i = 0; i < segmentos; i++)
		{
			// Segment centres fall at a + direcao·(i + 0.5), so 16, 48 and 80 units along for the
			// example.
			posicao = direcao * i + ponto_a + direcao * 0.5f;
			obj_joint = GameObject.CreatePrimitive(PrimitiveType.Cube);
			if (gameObject.name == "SUS1")
				obj_joint.gameObject.name = "Joint_" + i;
			if (gameObject.name == "SUS2")
				obj_joint.gameObject.name = "Joint_" + i + "M";
			obj_joint.gameObject.layer = 8;
			obj_joint.transform.position = posicao;
			// The first cube faces conecta1 and later cubes face the one before. At i == 1 the
			// first cube takes the second cube's rotation so the chain lines up.
			if (i == 0)
				obj_joint.transform.LookAt(conecta1.transform.position);
			else
			{
				joint_anterior = joints[i - 1];
				if (joint_anterior)
					obj_joint.transform.LookAt(joint_anterior.transform.position);
				if (i == 1)
					joint_anterior.transform.rotation = obj_joint.transform.rotation;
			}

			var largura = 0.8f;
			var escala_x = obj_joint.transform.localScale;
			escala_x.x = largura;
			obj_joint.transform.localScale = escala_x;
			var altura = 0.8f;
			var escala_y = obj_joint.transform.localScale;
			escala_y.y = altura;
			obj_joint.transform.localScale = escala_y;
			// Cubes are 31 long, one less than the spacing. Each sphere sits half a segment past
			// its cube's centre, at the segment's end.
			var comprimento = tam_segmento - 1;
			var escala_z = obj_joint.transform.localScale;
			escala_z.z = comprimento;
			obj_joint.transform.localScale = escala_z;
			joints[i] = obj_joint.gameObject;
			joint_anterior = obj_joint;
			entre_joint = GameObject.CreatePrimitive(PrimitiveType.Sphere);
			entre_joint.transform.localScale = new Vector3(2, 2, 2);
			entre_joint.transform.position = obj_joint.transform.position + direcao * 0.5f;
			entre_joint.transform.rotation = obj_joint.transform.rotation;
			entre_joint.gameObject.layer = 8;
			if (gameObject.name == "SUS1")
				entre_joint.gameObject.name = "Junta" + i;
			if (gameObject.name == "SUS2")
				entre_joint.gameObject.name = "Junta" + i + "M";
			entre_juntas[i] = entre_joint;
		}

		// The last sphere would sit at the cable's far end, so it is destroyed.
		Destroy(entre_joint.gameObject);
		// The last cube absorbs the remainder. In the example it grows from 31 to 35 and moves by
		// direcao·(4/32)/2, which is 2 units, to centre 82. It then spans 64.5 to 99.5.
		var comprimento_final = obj_joint.transform.localScale.z + sobra;
		var escala_final = obj_joint.transform.localScale;
		escala_final.z = comprimento_final;
		obj_joint.transform.localScale = escala_final;
		var desloca = sobra / tam_segmento;
		obj_joint.transform.position += direcao * desloca / 2;
		Liga_suspension();
		// Only the SUS1 cable records an undo step and sets the cursor's current action to 1.
		if (gameObject.name == "SUS1")
		{
			cursor_obj.GetComponent<BCursor>().Undo_next();
			cursor_obj.GetComponent<BCursor>().
				acao_atual = 1;
			Debug.Log("SUSP - registra undo");
		}
	}
}
