/*
 * Handles one building piece's pointer interaction, removal, debug labels, joint-break reactions
 * and rope construction, mostly by reading and writing members of the BCursor and BGlobais
 * components through dynamic property and method calls. While editing (ligado 0), hovering tints
 * the piece and a right click or Ctrl+left click toggles it as the global selection. Removal
 * records each affected object in the cursor's undo list before deactivating it. For rope pieces
 * (especie 5), Cria_corda_nova builds hidden cube segments and sphere links between two anchors,
 * and LateUpdate then draws the rope each frame through those segment positions.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

public partial class BPeca : MonoBehaviour
{
	public virtual  void OnMouseOver()
	{
		// Hover feedback and selection only apply while editing, outside the menu and before the
		// map has ended.
		if(ligado==1 || modo_menu!=0 || final_mapa==1)
			return;
		mouse_sobre = 1;
		if(ligado==0)
		{
			// Color is a value type, so each channel is changed on a copy and written back; the
			// hover tint is r 0.8, g 0.8, b 1.5.
			float cor1 = 0.8f;
			Color c1 = this.renderer.material.color;
			c1.r = cor1;
			this.renderer.material.color = c1;
			float cor2 = 0.8f;
			Color c2 = this.renderer.material.color;
			c2.g = cor2;
			this.renderer.material.color = c2;
			float cor3 = 1.5f;
			Color c3 = this.renderer.material.color;
			c3.b = cor3;
			this.renderer.material.color = c3;
		}
		// Selection toggles with a right click, or a left click with either Ctrl key held, and
		// only when pontos is 0.
		if((Input.GetMouseButtonDown(1) && pontos==0) || (Input.GetMouseButtonDown(0) && pontos==0 && (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))))
		{
			if(cursor_obj!=null){RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"),"som", 4);}
			if(selecionado==0)
			{
				selecionado = 1;
				// The global selection is set before Zera_selecao runs.
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "selecionado", this.gameObject);
				UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Zera_selecao", new object[]{}, typeof(MonoBehaviour));
			}
			else
			{
				selecionado = 0;
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "selecionado", null);
				// Deselecting resets all three channels to cor_normal, which drops the hover tint.
				float cr = cor_normal;
				Color c1 = this.renderer.material.color;
				c1.r = cr;
				this.renderer.material.color = c1;
				float cg = cor_normal;
				Color c2 = this.renderer.material.color;
				c2.g = cg;
				this.renderer.material.color = c2;
				float cb = cor_normal;
				Color c3 = this.renderer.material.color;
				c3.b = cb;
				this.renderer.material.color = c3;
			}
		}
	}

	public virtual  void Remove_peca()
	{
		if(cursor_obj!=null)
		{
			// Removals flagged as group or automatic clear their flags and skip Undo_next and the
			// acao_atual change.
			if(delete_grupo==1 || auto_delete==1)
			{
				auto_delete = 0;
				delete_grupo = 0;
			}
			else
			{
				UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_next", new object[]{}, typeof(MonoBehaviour));
				RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"),"acao_atual", 2);
			}
			// Every object is added to the cursor's undo list before it is deactivated, including
			// the mirror, extras and connectors.
			UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[]{this.gameObject}, typeof(MonoBehaviour));
			this.gameObject.SetActiveRecursively(false);
			if(meu_mirror!=null)
			{
				UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[]{meu_mirror}, typeof(MonoBehaviour));
				meu_mirror.active = false;
				meu_mirror.SetActiveRecursively(false);
			}
			if(Extra1!=null)
			{
				UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[]{Extra1}, typeof(MonoBehaviour));
				Extra1.SetActiveRecursively(false);
			}
			if(Extra2!=null)
			{
				UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[]{Extra2}, typeof(MonoBehaviour));
				Extra2.SetActiveRecursively(false);
			}
			// Pieces with material type 7 also take down their first connector and the mirror's
			// first connector.
			if(tipo_material==7)
			{
				if(conecta1!=null)
				{
					UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[]{conecta1}, typeof(MonoBehaviour));
					conecta1.SetActiveRecursively(false);
				}
				if(meu_mirror!=null)
				{
					GameObject conecta1_mirror = null;
					conecta1_mirror = (GameObject)UnityRuntimeServices.GetProperty(meu_mirror.GetComponent("BPeca"), "conecta1");
					if(conecta1_mirror!=null)
					{
						UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[]{conecta1_mirror}, typeof(MonoBehaviour));
						conecta1_mirror.SetActiveRecursively(false);
					}
				}
			}
			if(tipo_material==7)
			{
				UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Checar_juntas", new object[]{}, typeof(MonoBehaviour));
				Debug.Log("PILAR NAO REMOVE");
			}
			if(globais!=null)
				UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Atualiza_estatisticas", new object[]{}, typeof(MonoBehaviour));
		}
	}

	public virtual  void OnMouseExit()
	{
		// Clearing mouse_sobre here stops the OnGUI label from showing once the pointer leaves.
		clicou_peca = 0;
		auto_foco_tempo = 0;
		mouse_sobre = 0;
	}

	public virtual  void OnGUI()
	{
		if(ShowInfo==1)
		{
			int x = 0;
			int y = 0;
			String texto = String.Empty;
			x = (int)(Input.mousePosition.x + 20);
			// GUI coordinates start at the top left and mouse coordinates at the bottom left, so y
			// is flipped: on a 600-pixel-high screen with the mouse at y 100, the label's top is
			// at 600 - 100 - 60 = 440.
			y = (int)(Screen.height - Input.mousePosition.y - 60);
			// While running, the label adds speeds and any joint's velocity and angle; while
			// editing, it shows only type, size and weight.
			if(ligado==1 && mouse_sobre==1)
			{
				texto = "Tipo: " + tipo_material + " Tamanho: " + tamanho + " Peso: " + peso_calculado;
				texto += "\nVelo: " + velo + "Velo ang: " + velo_angular;
				if(junta1!=null)
					texto += "\nJ1 velo: " + junta1.velocity + "\nJ1 angulo: " + junta1.angle;
				if(junta2!=null)
					texto += "\nJ2 velo: " + junta2.velocity + "\nJ2 angulo: " + junta2.angle;
				GUI.Label(new Rect(x,y,300,120), texto);
			}
			if(ligado==0 && mouse_sobre==1)
			{
				texto = "Tipo: " + tipo_material + " Tamanho: " + tamanho + " Peso: " + peso_calculado;
				GUI.Label(new Rect(x,y,300,120), texto);
			}
		}
	}

	public virtual  void OnJointBreak(float breakForce)
	{
		// ligado is re-read from BGlobais so that only breaks during simulation are counted.
		ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"),"ligado"));
		if(ligado==1)
		{
			if(mostrar_quebras==1)
			{
				// If enabled, each break shifts the piece's color by +0.3 red and +0.1 green, so
				// repeated breaks keep adding.
				float new_r = this.renderer.material.color.r + 0.3f;
				Color orig_color = this.renderer.material.color;
				orig_color.r = new_r;
				this.renderer.material.color = orig_color;
				float new_g = this.renderer.material.color.g + 0.1f;
				Color orig_color_g = this.renderer.material.color;
				orig_color_g.g = new_g;
				this.renderer.material.color = orig_color_g;
			}
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "quebras", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"),"quebras"), 1));
			quebrou++;
			// The broken joint is found by which reference now compares null. junta1 is checked
			// first, so if both are null only the first connector gets the effect.
			if(junta1==null)
			{
				if(conecta1!=null)
				{
					Instantiate(quebra1, conecta1.transform.position, Quaternion.identity);
					Debug.Log("QUEBRA JUNTA 1: " + this.gameObject.name);
				}
				else
					Debug.Log("PECA SEM CONECTA1 ?");
			}
			else
			{
				if(junta2==null)
				{
					if(conecta2!=null)
					{
						Instantiate(quebra1, conecta2.transform.position, Quaternion.identity);
						Debug.Log("QUEBRA JUNTA 2: " + this.gameObject.name);
					}
					else
						Debug.Log("PECA SEM CONECTA2 ?");
				}
			}
		}
	}

	public virtual  void LateUpdate()
	{
		// Runs after Update so the line matches positions moved earlier in the frame; segmentos is
		// a float, so the loop runs while i1 is below it.
		if(especie==5 && RuntimeServices.ToBool(line))
		{
			for(int i1=0; i1<segmentos; i1++)
			{
				// The line's ends are pinned to the two anchors and the inner points follow the
				// segment cubes.
				if(i1==0)
					UnityRuntimeServices.Invoke(line, "SetPosition", new object[]{i1,conecta1.transform.position}, typeof(MonoBehaviour));
				else
				{
					if(i1==segmentos-1)
						UnityRuntimeServices.Invoke(line, "SetPosition", new object[]{i1,conecta2.transform.position}, typeof(MonoBehaviour));
					else
						UnityRuntimeServices.Invoke(line, "SetPosition", new object[]{i1,joints[i1].transform.position}, typeof(MonoBehaviour));
				}
			}
		}
	}

	public virtual  void Destroy_corda()
	{
		int i1 = 0;
		for(; i1 < UnityScript.Lang.Extensions.get_length(joints); i1++)
			Destroy(joints[i1]);
		i1 = 0;
		for(; i1 < UnityScript.Lang.Extensions.get_length(entre_juntas); i1++)
			Destroy(entre_juntas[i1]);
	}

	public virtual  void Desliga_corda()
	{
		int i1 = 0;
		for(; i1 < UnityScript.Lang.Extensions.get_length(joints); i1++)
			Destroy(joints[i1]);
		i1 = 0;
		for(; i1 < UnityScript.Lang.Extensions.get_length(entre_juntas); i1++)
			Destroy(entre_juntas[i1]);
	}

	public virtual  void Cria_corda_nova()
	{
		// For a double anchor, the piece picks ancora1 when its x is at or left of the current
		// connector, and ancora2 otherwise.
		if(RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(conecta1_real.GetComponent("BAncora"), "dupla"), 1))
		{
			if(this.transform.position.x<=conecta1.transform.position.x)
				this.conecta1 = (GameObject)UnityRuntimeServices.GetProperty(conecta1_real.GetComponent("BAncora"), "ancora1");
			if(this.transform.position.x>conecta1.transform.position.x)
				this.conecta1 = (GameObject)UnityRuntimeServices.GetProperty(conecta1_real.GetComponent("BAncora"), "ancora2");
		}
		if(RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(conecta2_real.GetComponent("BAncora"), "dupla"), 1))
		{
			if(this.transform.position.x<=conecta2.transform.position.x)
				this.conecta2 = (GameObject)UnityRuntimeServices.GetProperty(conecta2_real.GetComponent("BAncora"), "ancora1");
			if(this.transform.position.x>conecta2.transform.position.x)
				this.conecta2 = (GameObject)UnityRuntimeServices.GetProperty(conecta2_real.GetComponent("BAncora"), "ancora2");
		}
		GameObject New = null;
		Vector3 cabo1;
		Vector3 cabo2;
		GameObject New_join = null;
		GameObject joint1 = null;
		float dist = 0;
		float resto = 0;
		float comp = 0;
		int num_juntas = 8;
		cabo1 = conecta1.transform.position;
		cabo2 = conecta2.transform.position;
		dist = Vector3.Distance(cabo1, cabo2);
		// There is one rope joint per 3 units, truncated, with at least one. For a distance of 10
		// that gives 3 joints, segmentos = round(10/3) = 3 and resto = 10 - 3*3 = 1.
		num_juntas = Mathf.Max(1, (int)(dist/3));
		// segmentos*num_juntas approximates dist. For dist 20, num_juntas is 6 and segmentos is
		// round(3.33) = 3, giving three 6-long cubes and resto 2. resto can be negative: dist 11
		// gives 4 segments of 3 and resto -1.
		segmentos = Vector3.Distance(cabo1, cabo2)/num_juntas;
		comp = Vector3.Distance(cabo1, cabo2)/num_juntas;
		segmentos = Mathf.Max(1f, Mathf.Round(segmentos));
		resto = dist - segmentos*num_juntas;
		Vector3 posicao;
		// The length of passo is dist/comp = num_juntas, which matches each cube's z scale, so
		// consecutive cubes touch end to end.
		Vector3 passo = (cabo2 - cabo1)/comp;
		joints = new GameObject[(int)(segmentos+1)];
		entre_juntas = new GameObject[(int)(segmentos+1)];
		for(int i1=0; i1<segmentos; i1++)
		{
			// Cube i1 is centered at cabo1 plus (i1 + 0.5) steps; for dist 10, that puts centers
			// at 1.5, 4.5 and 7.5.
			posicao = passo*i1 + cabo1 + passo*0.5f;
			New = GameObject.CreatePrimitive(PrimitiveType.Cube);
			New.name = this.gameObject.name + "_S" + i1;
			New.gameObject.layer = 8;
			New.transform.position = posicao;
			if(i1==0)
				New.transform.LookAt(conecta1.transform.position);
			else
			{
				joint1 = joints[i1-1];
				if(joint1!=null)
					New.transform.LookAt(joint1.transform.position);
				// The first cube initially faces its anchor point; once the second exists, it
				// copies the second's rotation so both lie along the rope.
				if(i1==1)
					joint1.transform.rotation = New.transform.rotation;
			}
			Vector3 escala1 = New.transform.localScale;
			escala1.x = 1;
			New.transform.localScale = escala1;
			Vector3 escala2 = New.transform.localScale;
			escala2.y = 1;
			New.transform.localScale = escala2;
			Vector3 escala3 = New.transform.localScale;
			escala3.z = num_juntas;
			New.transform.localScale = escala3;
			New.collider.material = mat_cabo_duro;
			// Segments and links are invisible, since the rope is drawn by the line in LateUpdate.
			New.renderer.enabled = false;
			joints[i1] = New.gameObject;
			joint1 = New;
			New_join = GameObject.CreatePrimitive(PrimitiveType.Sphere);
			New_join.gameObject.layer = 8;
			New_join.name = this.gameObject.name + "_EJ" + i1;
			// Each sphere sits at the far end of its cube, where it meets the next one.
			New_join.transform.position = New.transform.position + passo*0.5f;
			New_join.transform.rotation = New.transform.rotation;
			RuntimeServices.SetProperty(New_join.collider, "radius", 0.25f);
			RuntimeServices.SetProperty(New_join.collider, "center", new Vector3(0, 0, 0));
			New_join.collider.material = mat_cabo_duro;
			New_join.renderer.enabled = false;
			entre_juntas[i1] = New_join;
		}
		// The last sphere has no following segment, so it is destroyed.
		Destroy(New_join.gameObject);
		Vector3 escala_final = New.transform.localScale;
		// The last cube absorbs resto in length and shifts by half of it along the rope. For dist
		// 11, it shrinks to 2 and moves back 0.5, so it spans 9 to 11.
		escala_final.z += resto;
		New.transform.localScale = escala_final;
		float metade_resto;
		metade_resto = resto/num_juntas;
		New.transform.position = New.transform.position + passo*metade_resto/2;
		Liga_corda();
	}
}
