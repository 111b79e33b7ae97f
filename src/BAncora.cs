/*
 * Drives a node that pieces tagged "Peca" link to, switching between an editing state and a
 * physics state by the ligado flag. Start names and tags it from a counter in the "BGlobais"
 * component, and gives it a kinematic trigger body, a world hinge when fixo is 1, and a visual
 * child. Update copies global state each frame, tints for hover, selection, grid row and stress,
 * runs group actions signalled by selecao_sinal, and swaps scale, collider size and kinematic
 * flags. Nodes merge when dropped close together and pair with a partner across largura_ponte, and
 * undo goes through the cursor's Undo_add.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BAncora : MonoBehaviour
{
	public float susp_grupo;

	/// <summary>
	/// Copied from the globals in Start. It limits the downward SphereCast in Procura_mirror to the
	/// layers it holds.
	/// </summary>
	public LayerMask mask_ancoras;

	/// <summary>
	/// The globals' grid_pos1, read once in Start. Both mirror searches treat a node within 1 unit
	/// of this z as being on the normal row.
	/// </summary>
	public float grid_pos_normal;

	/// <summary>
	/// Refreshed from the globals every frame, together with stress_modo. Stress tinting runs only
	/// in simulation with this true and stress_modo equal to 2.
	/// </summary>
	public bool mostra_stress;

	public int stress_modo;

	/// <summary>
	/// Last computed stress, clamped to 0..2 and added to a base red of 0.8.
	/// </summary>
	public float stress_ancora;

	/// <summary>
	/// When 1, the collider size is set to 1.5 on every simulated frame, and to 2 on the frame
	/// simulation starts.
	/// </summary>
	public int movel;

	public PhysicMaterial mat_barras;

	/// <summary>
	/// Set to 1 by Unifica_ancora and back to 0 by Desunifica_ancora.
	/// </summary>
	public int unificada;

	/// <summary>
	/// The node this one merged into. Checar_sobre_ancora sets it to the last close match it finds,
	/// and Desunifica_ancora reads it to undo the merge.
	/// </summary>
	public GameObject uni_ancora;

	/// <summary>
	/// 1 for a node with its own hinge to the world. Duplicates are forced to 0. Fixed nodes ignore
	/// group moves and group deletes, can't be selected by mouse, and are refused as mirrors.
	/// </summary>
	public int fixo;

	/// <summary>
	/// 1 makes Update split the node into the two hidden sub-cubes ancora1 and ancora2, which
	/// junta_tranca holds together.
	/// </summary>
	public int dupla;

	/// <summary>
	/// With criada 1 the node hands merging over to the node it lands on. A fixed node with criada
	/// 1 also keeps the "Ancora" tag and is counted in juntas_total.
	/// </summary>
	public int criada;

	public int editada;

	/// <summary>
	/// While this is not 0, a lock hinge that was broken is not rebuilt during simulation.
	/// </summary>
	public int ponte_aberta;

	/// <summary>
	/// 1 while the node is dimmed for being off the current grid row. OnMouseOver ignores the node
	/// then.
	/// </summary>
	public int apagada;

	/// <summary>
	/// A node is lit as part of the active row when its rounded z equals the rounded value of this
	/// field.
	/// </summary>
	public float grid_atual_z;

	public int terremoto;

	public Vector3 quake_forca;

	public Vector3 quake_max;

	/// <summary>
	/// Hidden sub-cubes that Update builds for a dupla node, each with a copy of junta_dupla. They
	/// become dynamic in simulation and are destroyed on every edit frame, and also by
	/// Remove_ancora and Junta_junta.
	/// </summary>
	public GameObject ancora1;

	public GameObject ancora2;

	/// <summary>
	/// Set to 1 once the switch into simulation has been applied, so that setup runs only on the
	/// first simulated frame. The first edit frame after that restores the saved pose and clears
	/// it.
	/// </summary>
	public int ativo;

	/// <summary>
	/// Copied from the globals each frame. Selecting the node by mouse requires it to be 0.
	/// </summary>
	public int pontos;

	/// <summary>
	/// 1 while this node is the single selection stored in the globals' selecionado. It is cleared
	/// on any frame in which the globals hold a different object.
	/// </summary>
	public int selecionado;

	/// <summary>
	/// 1 during simulation. Update only copies a 0 from the globals and never sets it to 1 itself.
	/// </summary>
	public int ligado;

	/// <summary>
	/// Neutral grey that every tint reset returns all three channels to.
	/// </summary>
	public float cor_normal = 0.8f;

	public GameObject globais;

	public GameObject conector;

	/// <summary>
	/// Pose restored when simulation ends. It is recorded in Start and replaced when a group move
	/// finishes.
	/// </summary>
	public Vector3 posicao_inicial;

	public Quaternion rotacao_inicial;

	/// <summary>
	/// Position saved on the first step of a group move, before any offset is applied.
	/// </summary>
	public Vector3 ultima_posicao;

	public Vector3 redo_posicao;

	/// <summary>
	/// Keeps a group move to one undo entry. It is set on the first frame of signal 4 and cleared
	/// by the finishing signal 5.
	/// </summary>
	public int guardou_pos;

	public GameObject cursor_obj;

	public GameObject conecta1;

	public GameObject conecta2;

	public GameObject conecta3;

	public GameObject conecta4;

	/// <summary>
	/// When not empty, Start uses this as the node's name in place of the counter name.
	/// </summary>
	public string nome_save = string.Empty;

	/// <summary>
	/// Names captured by Duplica_ancora just before cloning, as is nome_talo below. The clone keeps
	/// these copies, and its Recompoe_ancora appends "D" to find its own partners.
	/// </summary>
	public string nome_mirror = string.Empty;

	public string nome_talo = string.Empty;

	/// <summary>
	/// Deactivated together with this node in Remove_ancora. It is destroyed, and nome_talo
	/// cleared, when a dupla node builds its sub-cubes.
	/// </summary>
	public GameObject talo;

	/// <summary>
	/// Partner node across largura_ponte. Both searches link the pair in both directions.
	/// Remove_ancora deactivates the partner too, unless the partner is a fixed node with criada 0.
	/// </summary>
	public GameObject meu_mirror;

	/// <summary>
	/// Instance of the globals' junta_steel1, parented to this node. Update sets its local scale to
	/// 0.125 under editor scale 8 and to 2.4 under game scale 0.5, giving world sizes of 1 and 1.2.
	/// </summary>
	public GameObject visual;

	public Shader shader1;

	public Shader shader2;

	/// <summary>
	/// Uniform local scale used in simulation. escala_editor is overwritten with 8 in Start,
	/// whatever the inspector holds.
	/// </summary>
	public float escala_jogo = 0.5f;

	public float escala_editor = 5f;

	/// <summary>
	/// Mass for the node and its sub-cubes while editing. Entering simulation sets the node's own
	/// body to 0.5.
	/// </summary>
	public float peso_ancora = 0.1f;

	/// <summary>
	/// Pieces rewired by Unifica_ancora, one entry for each matching slot, so that
	/// Desunifica_ancora can hand them back. Start allocates 200 entries.
	/// </summary>
	public GameObject[] conectados;

	public int conectado_index;

	public int clicou_peca;

	/// <summary>
	/// 1 while the node is inside the "Selecao" trigger. Duplication, merging and unmerging also
	/// set it, which makes the node part of the group selection.
	/// </summary>
	public int em_selecao;

	/// <summary>
	/// Group action code copied from the globals. 1 clears the selection, 2 deletes, 3 duplicates,
	/// 4 applies a move step and 5 ends the move. It is acted on only while em_selecao is 1.
	/// </summary>
	public int selecao_sinal;

	public Vector3 selecao_move;

	/// <summary>
	/// First Renderer found under visual. It takes this node's colour every frame.
	/// </summary>
	public Renderer visual_renderer;

	/// <summary>
	/// Set just before a group delete so that Remove_ancora skips Undo_next and acao_atual.
	/// Remove_ancora clears it again.
	/// </summary>
	public int delete_grupo;

	/// <summary>
	/// Set on clones by Duplica_ancora. Start then destroys the copied visual and keeps the copied
	/// collider and body.
	/// </summary>
	public int duplicada;

	/// <summary>
	/// sinal_geral is copied from the globals, and sinal_geral_aplica remembers the last value
	/// seen. Atualiza_estatisticas runs once per change to 1: the sequence 0,1,1,0,1 runs it twice.
	/// </summary>
	public int sinal_geral;

	public int sinal_geral_aplica;

	/// <summary>
	/// Prefab from the globals, instantiated once under each sub-cube.
	/// </summary>
	public GameObject junta_dupla;

	/// <summary>
	/// World hinge of a fixed node, added in Start or Recria_fixa. Its bounce limits are set to 1
	/// when simulation starts.
	/// </summary>
	public HingeJoint junta;

	private int modo_menu;

	/// <summary>
	/// Velocities that Mathf.SmoothDamp keeps between frames, one per colour channel. The same
	/// three are used whichever target a fade is heading for.
	/// </summary>
	private float c1_aux;

	private float c2_aux;

	private float c3_aux;

	/// <summary>
	/// Hinge on ancora1 connected to ancora2's body. Tranca_quebra destroys it, and Update rebuilds
	/// it while simulating with ponte_aberta at 0.
	/// </summary>
	public HingeJoint junta_tranca;

	/// <summary>
	/// Runs once before the first frame. It numbers, names and tags the node, sets up collider,
	/// body and hinge, records the rest pose, builds the visual and makes a first search for a
	/// mirror.
	/// </summary>
	public virtual void Start()
	{
		terremoto = 0;
		escala_editor = 8;
		conectados = new GameObject[200];
		// A clone arrives with a copy of its source's visual child. That copy is dropped here
		// because a fresh visual is instantiated further down.
		if (duplicada == 1 && (bool)visual)
		{
			UnityEngine.Object.Destroy(visual);
		}
		gameObject.layer = 12;
		shader1 = Shader.Find("Diffuse");
		shader2 = Shader.Find("Transparent/Diffuse");
		posicao_inicial = transform.position;
		rotacao_inicial = transform.rotation;
		globais = GameObject.Find("BGlobais");
		cursor_obj = GameObject.Find("Cursor");
		// Stays null when no globals object exists, and the naming below then has no number to
		// use.
		object indice_ancoras = null;
		if (globais != null)
		{
			// The counter is read, the local keeps counter + 1, and counter + 1 is written back.
			// Each node therefore takes the next number, and the local equals the stored value: a
			// counter of 41 names this node 42 and leaves the counter at 42.
			indice_ancoras = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "indice_ancoras");
			indice_ancoras = RuntimeServices.InvokeBinaryOperator("op_Addition", indice_ancoras, 1);
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "indice_ancoras", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "indice_ancoras"), 1));
			junta_dupla = (GameObject)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "junta_dupla"), typeof(GameObject));
			mat_barras = (PhysicMaterial)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "mat_barras"), typeof(PhysicMaterial));
			base.collider.material = mat_barras;
			mask_ancoras = (LayerMask)UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "mask_ancoras");
		}
		// fixo 0 gives "A"+n tagged "Ancora". Fixed with criada 0 gives "AF"+n tagged "Fixo".
		// Fixed with criada 1 gives "AF"+n but tagged "Ancora".
		if (fixo == 0)
		{
			gameObject.tag = "Ancora";
			gameObject.name = RuntimeServices.op_Addition("A", indice_ancoras.ToString());
		}
		if (fixo == 1 && criada == 0)
		{
			gameObject.tag = "Fixo";
			gameObject.name = (string)RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", "AF", indice_ancoras), typeof(string));
		}
		if (fixo == 1 && criada == 1)
		{
			gameObject.tag = "Ancora";
			gameObject.name = (string)RuntimeServices.Coerce(RuntimeServices.InvokeBinaryOperator("op_Addition", "AF", indice_ancoras), typeof(string));
		}
		// Scale is set to escala_jogo (0.5) while the collider, body and hinge are set up. It is
		// raised to escala_editor only after the collider centre is reset.
		Vector3 escala = base.transform.localScale;
		escala.x = escala_jogo;
		base.transform.localScale = escala;
		escala = base.transform.localScale;
		escala.y = escala_jogo;
		base.transform.localScale = escala;
		escala = base.transform.localScale;
		escala.z = escala_jogo;
		base.transform.localScale = escala;
		// Only a fresh node swaps its collider for a BoxCollider, and it adds a kinematic trigger
		// body only if none exists. A clone keeps what was copied from its source.
		if (duplicada == 0)
		{
			UnityEngine.Object.Destroy(base.collider);
			gameObject.AddComponent("BoxCollider");
			if (!base.rigidbody)
			{
				gameObject.AddComponent(typeof(Rigidbody));
				base.rigidbody.isKinematic = true;
				base.rigidbody.mass = peso_ancora;
				base.collider.isTrigger = true;
			}
		}
		// A HingeJoint with no connectedBody ties the node to a fixed point in world space. The
		// high drag damps it, and rotation is left free only about z.
		if (fixo == 1)
		{
			base.rigidbody.mass = peso_ancora;
			junta = (HingeJoint)gameObject.AddComponent("HingeJoint");
			Vector3 eixo = junta.axis;
			eixo.x = 0f;
			junta.axis = eixo;
			eixo = junta.axis;
			eixo.y = 0f;
			junta.axis = eixo;
			eixo = junta.axis;
			eixo.z = 0f;
			junta.axis = eixo;
			Vector3 ponto = junta.anchor;
			ponto.x = 0f;
			junta.anchor = ponto;
			ponto = junta.anchor;
			ponto.y = 0f;
			junta.anchor = ponto;
			ponto = junta.anchor;
			ponto.z = 0f;
			junta.anchor = ponto;
			junta.useLimits = true;
			base.rigidbody.angularDrag = 10f;
			base.rigidbody.drag = 10f;
			base.rigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
			// Widens the BInfo margins. If this node lies left of margem_esquerda.x, its whole
			// position is copied there and the node is recorded as margem_esquerda_obj; the right
			// margin works the same way. Each axis goes through a boxed Vector3, so
			// PropagateValueTypeChanges writes the changed copy back.
			GameObject info = GameObject.Find("1_Info");
			if ((bool)info)
			{
				if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", base.transform.position.x, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info.GetComponent("BInfo"), "margem_esquerda"), "x"))))
				{
					Component info_comp = info.GetComponent("BInfo");
					object margem = UnityRuntimeServices.GetProperty(info_comp, "margem_esquerda");
					RuntimeServices.SetProperty(margem, "x", base.transform.position.x);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(info_comp, "margem_esquerda", margem) });
					info_comp = info.GetComponent("BInfo");
					margem = UnityRuntimeServices.GetProperty(info_comp, "margem_esquerda");
					RuntimeServices.SetProperty(margem, "y", base.transform.position.y);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(info_comp, "margem_esquerda", margem) });
					info_comp = info.GetComponent("BInfo");
					margem = UnityRuntimeServices.GetProperty(info_comp, "margem_esquerda");
					RuntimeServices.SetProperty(margem, "z", base.transform.position.z);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(info_comp, "margem_esquerda", margem) });
					RuntimeServices.SetProperty(info.GetComponent("BInfo"), "margem_esquerda_obj", gameObject);
				}
				if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", base.transform.position.x, UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(info.GetComponent("BInfo"), "margem_direita"), "x"))))
				{
					Component info_comp = info.GetComponent("BInfo");
					object margem = UnityRuntimeServices.GetProperty(info_comp, "margem_direita");
					RuntimeServices.SetProperty(margem, "x", base.transform.position.x);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(info_comp, "margem_direita", margem) });
					info_comp = info.GetComponent("BInfo");
					margem = UnityRuntimeServices.GetProperty(info_comp, "margem_direita");
					RuntimeServices.SetProperty(margem, "y", base.transform.position.y);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(info_comp, "margem_direita", margem) });
					info_comp = info.GetComponent("BInfo");
					margem = UnityRuntimeServices.GetProperty(info_comp, "margem_direita");
					RuntimeServices.SetProperty(margem, "z", base.transform.position.z);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(info_comp, "margem_direita", margem) });
					RuntimeServices.SetProperty(info.GetComponent("BInfo"), "margem_direita_obj", gameObject);
				}
			}
		}
		// Set through a dynamic call because Collider itself has no center member, while
		// BoxCollider does.
		RuntimeServices.SetProperty(base.collider, "center", new Vector3(0f, 0f, 0f));
		escala = base.transform.localScale;
		escala.x = escala_editor;
		base.transform.localScale = escala;
		escala = base.transform.localScale;
		escala.y = escala_editor;
		base.transform.localScale = escala;
		escala = base.transform.localScale;
		escala.z = escala_editor;
		base.transform.localScale = escala;
		// Builds the visual from the globals' junta_steel1 at this node's pose. The visual and its
		// first renderer go on layer 10.
		object modelo_junta = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "junta_steel1");
		visual = (GameObject)RuntimeServices.Coerce(UnityEngine.Object.Instantiate((UnityEngine.Object)RuntimeServices.Coerce(modelo_junta, typeof(UnityEngine.Object)), base.transform.position, base.transform.rotation), typeof(GameObject));
		visual.transform.parent = base.transform;
		visual.gameObject.layer = 10;
		Renderer renderer_visual = (Renderer)visual.GetComponentInChildren(typeof(Renderer));
		renderer_visual.gameObject.layer = 10;
		visual_renderer = renderer_visual;
		// A stored name replaces the counter name set above.
		if (nome_save.Length > 0)
		{
			gameObject.name = nome_save;
		}
		grid_pos_normal = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "grid_pos1"));
		// With no partner linked yet, the immediate position-based search runs instead of the
		// delayed raycast one.
		if (!meu_mirror)
		{
			Debug.Log((object)"**** ANCORA SEM MIRROR - auto procura.... ");
			Procura_mirror_detalhado();
		}
	}

	/// <summary>
	/// Runs every frame. It mirrors the global state, applies selection signals and tints, builds
	/// the sub-cubes for a dupla node, and handles the switch into simulation and the switch back
	/// to editing.
	/// </summary>
	public virtual void Update()
	{
		Color cor;
		Vector3 escala;
		object tamanho;
		// A fixed node with criada 1 is forced back onto the "Ancora" tag, even if its tag was
		// changed to "Fixo".
		if (gameObject.tag == "Fixo" && criada == 1)
		{
			gameObject.tag = "Ancora";
		}
		// Global state is pulled every frame. ligado is only cleared here, so it can become 1 only
		// through other code.
		if ((bool)globais)
		{
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "ligado"), 0))
			{
				ligado = 0;
			}
			pontos = (int)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "pontos"), typeof(int));
			selecao_sinal = (int)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "selecao_sinal"), typeof(int));
			selecao_move = (Vector3)UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "selecao_move");
			modo_menu = (int)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "modo_menu"), typeof(int));
			sinal_geral = (int)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "sinal_geral"), typeof(int));
			ponte_aberta = (int)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "ponte_aberta"), typeof(int));
			grid_atual_z = (float)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "grid_atual_z"), typeof(float));
			// Earthquake values are copied only for fixed nodes.
			if (fixo == 1)
			{
				terremoto = (int)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "terremoto"), typeof(int));
				quake_max = (Vector3)UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "quake_max");
				quake_forca = (Vector3)UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "quake_forca");
			}
			mostra_stress = (bool)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "mostra_stress"), typeof(bool));
			stress_modo = (int)RuntimeServices.Coerce(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "stress_modo"), typeof(int));
		}
		// Simulating or having a menu open drops both kinds of selection and hides the main
		// renderer.
		if (ligado == 1 || modo_menu != 0)
		{
			em_selecao = 0;
			selecionado = 0;
		}
		if (ligado == 1 || modo_menu != 0)
		{
			base.renderer.enabled = false;
		}
		else
		{
			base.renderer.enabled = true;
		}
		// In simulation a dupla node hides its main visual. The junta_dupla copies under its
		// sub-cubes keep their own renderers.
		if (dupla == 1)
		{
			if (ligado == 1)
			{
				visual_renderer.enabled = false;
			}
			else
			{
				visual_renderer.enabled = true;
			}
		}
		// Edge detection, so statistics are added once per rise to 1 and not on every frame.
		if (sinal_geral != sinal_geral_aplica)
		{
			sinal_geral_aplica = sinal_geral;
			if (sinal_geral == 1)
			{
				Atualiza_estatisticas();
			}
		}
		// While clicou_peca is set, the cursor is asked for icon 6 for 0.5 each frame. OnMouseExit
		// clears the flag.
		if (clicou_peca == 1 && (bool)cursor_obj)
		{
			RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "icone_mostra", 6);
			RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "icone_tempo", 0.5f);
		}
		// Inside the selection box the node is tinted blue, and then the current group signal is
		// acted on.
		if (em_selecao == 1)
		{
			cor = base.renderer.material.color;
			cor.r = 0.4f;
			base.renderer.material.color = cor;
			cor = base.renderer.material.color;
			cor.g = 0.4f;
			base.renderer.material.color = cor;
			cor = base.renderer.material.color;
			cor.b = 0.9f;
			base.renderer.material.color = cor;
			// Signal 1: leaves the selection and restores the neutral colour.
			if (selecao_sinal == 1)
			{
				em_selecao = 0;
				cor = base.renderer.material.color;
				cor.r = cor_normal;
				base.renderer.material.color = cor;
				cor = base.renderer.material.color;
				cor.g = cor_normal;
				base.renderer.material.color = cor;
				cor = base.renderer.material.color;
				cor.b = cor_normal;
				base.renderer.material.color = cor;
			}
			// Signal 2: group delete. Fixed nodes are exempt. delete_grupo makes Remove_ancora
			// skip Undo_next and acao_atual for this node.
			if (selecao_sinal == 2)
			{
				em_selecao = 0;
				if (fixo != 1)
				{
					cor = base.renderer.material.color;
					cor.r = cor_normal;
					base.renderer.material.color = cor;
					cor = base.renderer.material.color;
					cor.g = cor_normal;
					base.renderer.material.color = cor;
					cor = base.renderer.material.color;
					cor.b = cor_normal;
					base.renderer.material.color = cor;
					delete_grupo = 1;
					Remove_ancora();
				}
			}
			// Signal 3: the duplicate runs as a coroutine because it waits between steps.
			if (selecao_sinal == 3)
			{
				em_selecao = 0;
				cor = base.renderer.material.color;
				cor.r = cor_normal;
				base.renderer.material.color = cor;
				cor = base.renderer.material.color;
				cor.g = cor_normal;
				base.renderer.material.color = cor;
				cor = base.renderer.material.color;
				cor.b = cor_normal;
				base.renderer.material.color = cor;
				StartCoroutine_Auto(Duplica_ancora());
			}
			// Signal 4: the first move frame stores the position and adds one undo entry. Fixed
			// nodes don't move. Only x and y are offset, so z keeps the node on its row.
			if (selecao_sinal == 4)
			{
				if (guardou_pos == 0)
				{
					guardou_pos = 1;
					ultima_posicao = base.transform.position;
					UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[1] { gameObject }, typeof(MonoBehaviour));
				}
				if (fixo != 1)
				{
					Vector3 posicao = base.transform.position;
					posicao.x = base.transform.position.x + selecao_move.x;
					base.transform.position = posicao;
					posicao = base.transform.position;
					posicao.y = base.transform.position.y + selecao_move.y;
					base.transform.position = posicao;
				}
			}
			// Signal 5 after a move: the new spot becomes both the restore pose and the redo
			// position, and then the node checks whether it landed on another node.
			if (selecao_sinal == 5 && guardou_pos == 1)
			{
				guardou_pos = 0;
				posicao_inicial = base.transform.position;
				redo_posicao = base.transform.position;
				Checar_sobre_ancora();
			}
		}
		// Idle tinting fades each channel with SmoothDamp over about 0.3 s. With grid_atual_z 7.6
		// and a node at z 8.4, both round to 8, so the node is lit. A node at z 9.6 rounds to 10,
		// so it fades to 0.6 and is marked apagada.
		if (em_selecao == 0 && selecionado == 0)
		{
			if (ligado == 0)
			{
				if (Mathf.RoundToInt(grid_atual_z) == Mathf.RoundToInt(base.transform.position.z))
				{
					if (dupla == 0)
					{
						cor = base.renderer.material.color;
						cor.r = Mathf.SmoothDamp(base.renderer.material.color.r, 1.3f, ref c1_aux, 0.3f);
						base.renderer.material.color = cor;
						cor = base.renderer.material.color;
						cor.g = Mathf.SmoothDamp(base.renderer.material.color.g, 1.3f, ref c2_aux, 0.3f);
						base.renderer.material.color = cor;
						cor = base.renderer.material.color;
						cor.b = Mathf.SmoothDamp(base.renderer.material.color.b, 0.8f, ref c3_aux, 0.3f);
						base.renderer.material.color = cor;
					}
					else
					{
						cor = base.renderer.material.color;
						cor.r = Mathf.SmoothDamp(base.renderer.material.color.r, 1.6f, ref c1_aux, 0.3f);
						base.renderer.material.color = cor;
						cor = base.renderer.material.color;
						cor.g = Mathf.SmoothDamp(base.renderer.material.color.g, 0.8f, ref c2_aux, 0.3f);
						base.renderer.material.color = cor;
						cor = base.renderer.material.color;
						cor.b = Mathf.SmoothDamp(base.renderer.material.color.b, 0.8f, ref c3_aux, 0.3f);
						base.renderer.material.color = cor;
					}
					apagada = 0;
				}
				else
				{
					cor = base.renderer.material.color;
					cor.r = Mathf.SmoothDamp(base.renderer.material.color.r, 0.6f, ref c1_aux, 0.3f);
					base.renderer.material.color = cor;
					cor = base.renderer.material.color;
					cor.g = Mathf.SmoothDamp(base.renderer.material.color.g, 0.6f, ref c2_aux, 0.3f);
					base.renderer.material.color = cor;
					cor = base.renderer.material.color;
					cor.b = Mathf.SmoothDamp(base.renderer.material.color.b, 0.6f, ref c3_aux, 0.3f);
					base.renderer.material.color = cor;
					apagada = 1;
				}
			}
			else
			{
				cor = base.renderer.material.color;
				cor.r = Mathf.SmoothDamp(base.renderer.material.color.r, 0.8f, ref c1_aux, 0.3f);
				base.renderer.material.color = cor;
				cor = base.renderer.material.color;
				cor.g = Mathf.SmoothDamp(base.renderer.material.color.g, 0.8f, ref c2_aux, 0.3f);
				base.renderer.material.color = cor;
				cor = base.renderer.material.color;
				cor.b = Mathf.SmoothDamp(base.renderer.material.color.b, 0.8f, ref c3_aux, 0.3f);
				base.renderer.material.color = cor;
			}
		}
		// The selected tint still applies on the frame the flag is dropped because the globals
		// hold another object.
		if (selecionado == 1)
		{
			if (!RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "selecionado"), gameObject))
			{
				selecionado = 0;
			}
			cor = base.renderer.material.color;
			cor.r = 0.8f;
			base.renderer.material.color = cor;
			cor = base.renderer.material.color;
			cor.g = 0.8f;
			base.renderer.material.color = cor;
			cor = base.renderer.material.color;
			cor.b = 2.5f;
			base.renderer.material.color = cor;
		}
		// The visual copies the main material's colour every frame, so its tint follows the tint
		// chosen above.
		if ((bool)visual_renderer)
		{
			visual_renderer.material.color = base.renderer.material.color;
		}
		// A dupla node without sub-cubes builds them. The & operators evaluate both sides, and the
		// check repeats every frame until ancora1 exists.
		if ((dupla == 1) & !ancora1)
		{
			if ((bool)talo)
			{
				UnityEngine.Object.Destroy(talo);
				nome_talo = string.Empty;
				Debug.Log((object)"DUPLA - AUTO REMOVI TALO ... ");
			}
			// First sub-cube: layer 14, an invisible kinematic trigger at the node's position,
			// with its junta_dupla copy turned to +90 degrees about z.
			ancora1 = GameObject.CreatePrimitive(PrimitiveType.Cube);
			ancora1.gameObject.layer = 14;
			ancora1.transform.position = base.transform.position;
			ancora1.gameObject.name = RuntimeServices.op_Addition(gameObject.name, "-sub1");
			ancora1.AddComponent(typeof(Rigidbody));
			ancora1.rigidbody.isKinematic = true;
			ancora1.collider.isTrigger = true;
			ancora1.rigidbody.mass = peso_ancora;
			ancora1.renderer.enabled = false;
			GameObject junta_visual1 = (GameObject)UnityEngine.Object.Instantiate(junta_dupla, ancora1.transform.position, ancora1.transform.rotation);
			Vector3 angulos = junta_visual1.transform.eulerAngles;
			angulos.z = 90f;
			junta_visual1.transform.eulerAngles = angulos;
			junta_visual1.transform.parent = ancora1.transform;
			junta_visual1.layer = 10;
			// Second sub-cube, built the same way with its visual turned to -90 degrees.
			ancora2 = GameObject.CreatePrimitive(PrimitiveType.Cube);
			ancora2.gameObject.layer = 14;
			ancora2.transform.position = base.transform.position;
			ancora2.gameObject.name = RuntimeServices.op_Addition(gameObject.name, "-sub2");
			ancora2.AddComponent(typeof(Rigidbody));
			ancora2.rigidbody.isKinematic = true;
			ancora2.collider.isTrigger = true;
			ancora2.renderer.enabled = false;
			GameObject junta_visual2 = (GameObject)UnityEngine.Object.Instantiate(junta_dupla, ancora2.transform.position, ancora2.transform.rotation);
			angulos = junta_visual2.transform.eulerAngles;
			angulos.z = -90f;
			junta_visual2.transform.eulerAngles = angulos;
			junta_visual2.transform.parent = ancora2.transform;
			junta_visual2.layer = 10;
			ancora2.rigidbody.mass = peso_ancora;
			// Both centres are reset and rotation is frozen on x and y, so the pair can turn only
			// about z before the lock hinge joins them.
			RuntimeServices.SetProperty(ancora1.collider, "center", new Vector3(0f, 0f, 0f));
			RuntimeServices.SetProperty(ancora2.collider, "center", new Vector3(0f, 0f, 0f));
			ancora1.gameObject.layer = 14;
			ancora2.gameObject.layer = 14;
			ancora1.rigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
			ancora2.rigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
			Tranca_junta();
		}
		// Rebuilds a lock that was destroyed, but only while simulating a dupla node with
		// ponte_aberta at 0.
		if ((ligado == 1) & (dupla == 1) & !junta_tranca & (ponte_aberta == 0))
		{
			Tranca_junta();
		}
		// Simulation: shader2, plus the movel collider resize, applied on every simulated frame.
		if (ligado == 1)
		{
			base.renderer.material.shader = shader2;
			if (movel == 1)
			{
				tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
				RuntimeServices.SetProperty(tamanho, "x", 1.5f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
				tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
				RuntimeServices.SetProperty(tamanho, "y", 1.5f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
				tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
				RuntimeServices.SetProperty(tamanho, "z", 1.5f);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
			}
			// One-time switch into physics. ativo set at the end keeps this from repeating until
			// editing resets it.
			if (ativo == 0)
			{
				// The delayed raycast search runs here because the node is about to become
				// dynamic.
				if (!meu_mirror)
				{
					StartCoroutine_Auto(Procura_mirror());
				}
				escala = base.transform.localScale;
				escala.x = escala_jogo;
				base.transform.localScale = escala;
				escala = base.transform.localScale;
				escala.y = escala_jogo;
				base.transform.localScale = escala;
				escala = base.transform.localScale;
				escala.z = escala_jogo;
				base.transform.localScale = escala;
				if ((bool)visual)
				{
					escala = visual.transform.localScale;
					escala.x = 2.4f;
					visual.transform.localScale = escala;
					escala = visual.transform.localScale;
					escala.y = 2.4f;
					visual.transform.localScale = escala;
					escala = visual.transform.localScale;
					escala.z = 2.4f;
					visual.transform.localScale = escala;
				}
				// A plain free node gets a 3×3×5 local box, which is 1.5×1.5×2.5 world at scale
				// 0.5. A movel node gets 2×2×2 instead, which the 1.5 resize replaces from the
				// next frame on.
				if (fixo == 0 && dupla == 0)
				{
					tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
					RuntimeServices.SetProperty(tamanho, "x", 3);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
					tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
					RuntimeServices.SetProperty(tamanho, "y", 3);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
					tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
					RuntimeServices.SetProperty(tamanho, "z", 5);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
					if (movel == 1)
					{
						tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
						RuntimeServices.SetProperty(tamanho, "x", 2);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
						tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
						RuntimeServices.SetProperty(tamanho, "y", 2);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
						tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
						RuntimeServices.SetProperty(tamanho, "z", 2);
						UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
					}
				}
				// A fixed node gets a 3×2×6 box and a hinge limit bounce of 1.
				if (fixo == 1)
				{
					escala = base.transform.localScale;
					escala.x = escala_jogo;
					base.transform.localScale = escala;
					escala = base.transform.localScale;
					escala.y = escala_jogo;
					base.transform.localScale = escala;
					escala = base.transform.localScale;
					escala.z = escala_jogo;
					base.transform.localScale = escala;
					tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
					RuntimeServices.SetProperty(tamanho, "x", 3);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
					tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
					RuntimeServices.SetProperty(tamanho, "y", 2);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
					tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
					RuntimeServices.SetProperty(tamanho, "z", 6);
					UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
					RuntimeServices.SetProperty(base.collider, "center", new Vector3(0f, 0f, 0f));
					JointLimits limites = junta.limits;
					limites.minBounce = 1f;
					junta.limits = limites;
					limites = junta.limits;
					limites.maxBounce = 1f;
					junta.limits = limites;
				}
				// Sub-cubes become solid dynamic bodies. A dupla node's own body is not switched
				// here and stays kinematic.
				if ((bool)ancora1)
				{
					ancora1.rigidbody.isKinematic = false;
					ancora1.collider.isTrigger = false;
				}
				if ((bool)ancora2)
				{
					ancora2.rigidbody.isKinematic = false;
					ancora2.collider.isTrigger = false;
				}
				// A single node becomes a solid dynamic body that starts at rest.
				if (dupla == 0)
				{
					base.rigidbody.isKinematic = false;
					base.collider.isTrigger = false;
					base.rigidbody.velocity = new Vector3(0f, 0f, 0f);
					base.rigidbody.angularVelocity = new Vector3(0f, 0f, 0f);
				}
				// Simulation drag and mass apply to every node. Velocities are cleared only when
				// the body is dynamic.
				base.rigidbody.angularDrag = 100f;
				base.rigidbody.mass = 0.5f;
				if (!base.rigidbody.isKinematic)
				{
					base.rigidbody.velocity = new Vector3(0f, 0f, 0f);
					base.rigidbody.angularVelocity = new Vector3(0f, 0f, 0f);
				}
				ativo = 1;
			}
		}
		// Stress is the sum of the angular and linear speeds times 2.5, clamped to 2. Speeds of
		// 0.2 and 0.3 give 1.25, so red becomes 2.05 while green and blue stay at 0.8.
		if (ligado == 1 && mostra_stress && stress_modo == 2)
		{
			stress_ancora = base.rigidbody.angularVelocity.magnitude;
			stress_ancora += base.rigidbody.velocity.magnitude;
			stress_ancora *= 2.5f;
			stress_ancora = Mathf.Clamp(stress_ancora, 0f, 2f);
			cor = base.renderer.material.color;
			cor.r = 0.8f + stress_ancora;
			base.renderer.material.color = cor;
			cor = base.renderer.material.color;
			cor.g = 0.8f;
			base.renderer.material.color = cor;
			cor = base.renderer.material.color;
			cor.b = 0.8f;
			base.renderer.material.color = cor;
		}
		// Everything below runs only while editing.
		if (ligado != 0)
		{
			return;
		}
		// Editing keeps the node a kinematic trigger on every frame.
		base.renderer.material.shader = shader2;
		if ((bool)base.collider)
		{
			base.collider.isTrigger = true;
		}
		else
		{
			Debug.Log((object)"ERRO -ancora sem collider ?");
		}
		if ((bool)base.rigidbody)
		{
			base.rigidbody.isKinematic = true;
		}
		// First edit frame after simulation: collider back to 1, saved pose restored, editor scale
		// reapplied and the visual shrunk to 0.125.
		if (ativo == 1)
		{
			ativo = 0;
			tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
			RuntimeServices.SetProperty(tamanho, "x", 1);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
			tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
			RuntimeServices.SetProperty(tamanho, "y", 1);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
			tamanho = UnityRuntimeServices.GetProperty(base.collider, "size");
			RuntimeServices.SetProperty(tamanho, "z", 1);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[] { new UnityRuntimeServices.MemberValueTypeChange(base.collider, "size", tamanho) });
			base.transform.position = posicao_inicial;
			base.transform.rotation = rotacao_inicial;
			escala = base.transform.localScale;
			escala.x = escala_editor;
			base.transform.localScale = escala;
			escala = base.transform.localScale;
			escala.y = escala_editor;
			base.transform.localScale = escala;
			escala = base.transform.localScale;
			escala.z = escala_editor;
			base.transform.localScale = escala;
			if ((bool)visual)
			{
				escala = visual.transform.localScale;
				escala.x = 0.125f;
				visual.transform.localScale = escala;
				escala = visual.transform.localScale;
				escala.y = 0.125f;
				visual.transform.localScale = escala;
				escala = visual.transform.localScale;
				escala.z = 0.125f;
				visual.transform.localScale = escala;
			}
		}
		// Sub-cubes exist only for simulation, so they are destroyed on every edit frame.
		if ((bool)ancora1)
		{
			UnityEngine.Object.Destroy(ancora1.gameObject);
		}
		if ((bool)ancora2)
		{
			UnityEngine.Object.Destroy(ancora2.gameObject);
		}
	}

	/// <summary>
	/// Hover handling while editing: a green tint, a report to the cursor, and toggling of the
	/// single selection.
	/// </summary>
	public virtual void OnMouseOver()
	{
		// No hover reaction while simulating, with a menu open, or when the node is dimmed off the
		// active row.
		if (ligado == 1 || modo_menu != 0 || apagada == 1)
		{
			return;
		}
		Color cor = base.renderer.material.color;
		cor.r = 0.8f;
		base.renderer.material.color = cor;
		cor = base.renderer.material.color;
		cor.g = 2.5f;
		base.renderer.material.color = cor;
		cor = base.renderer.material.color;
		cor.b = 0.8f;
		base.renderer.material.color = cor;
		// Tells the cursor which node is under the mouse.
		if ((bool)cursor_obj)
		{
			RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "sobre_ancora", gameObject);
		}
		// A right click, or a left click with either Ctrl key, toggles selection. Both need pontos
		// 0 and a node that is not fixed.
		if (RuntimeServices.ToBool(UnityEngine.Input.GetMouseButtonDown(1)) && pontos == 0 && fixo == 0 || (RuntimeServices.ToBool(UnityEngine.Input.GetMouseButtonDown(0)) && (RuntimeServices.ToBool(UnityEngine.Input.GetKey(KeyCode.RightControl)) || RuntimeServices.ToBool(UnityEngine.Input.GetKey(KeyCode.LeftControl))) && pontos == 0 && fixo == 0))
		{
			if ((bool)cursor_obj)
			{
				RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "som", 4);
			}
			// Selecting stores this node in the globals. Any other selected node sees that on its
			// next Update and drops its flag.
			if (selecionado == 0)
			{
				selecionado = 1;
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "selecionado", gameObject);
			}
			else
			{
				selecionado = 0;
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "selecionado", null);
				cor = base.renderer.material.color;
				cor.r = cor_normal;
				base.renderer.material.color = cor;
				cor = base.renderer.material.color;
				cor.g = cor_normal;
				base.renderer.material.color = cor;
				cor = base.renderer.material.color;
				cor.b = cor_normal;
				base.renderer.material.color = cor;
			}
		}
	}

	/// <summary>
	/// Removes the node from the scene through the cursor's undo list. It requires the "Cursor"
	/// object to exist and does nothing without it.
	/// </summary>
	public virtual void Remove_ancora()
	{
		if ((bool)cursor_obj)
		{
			if ((bool)ancora1)
			{
				UnityEngine.Object.Destroy(ancora1.gameObject);
			}
			if ((bool)ancora2)
			{
				UnityEngine.Object.Destroy(ancora2.gameObject);
			}
			// A group delete leaves Undo_next and acao_atual alone. A single delete calls
			// Undo_next and sets acao_atual to 2 before adding entries.
			if (delete_grupo == 1)
			{
				delete_grupo = 0;
			}
			else
			{
				UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_next", new object[0], typeof(MonoBehaviour));
				RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "acao_atual", 2);
			}
			// The node is deactivated, not destroyed, so the object passed to Undo_add still
			// exists.
			UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[1] { gameObject }, typeof(MonoBehaviour));
			gameObject.SetActiveRecursively(false);
			// The mirror is removed with the node, unless the mirror is a fixed node with criada
			// 0, which is kept and only logged. Its sub-cubes are destroyed through dynamic
			// lookups.
			if ((bool)meu_mirror)
			{
				if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(meu_mirror.GetComponent("BAncora"), "fixo"), 1) && RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(meu_mirror.GetComponent("BAncora"), "criada"), 0))
				{
					Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM7 - bug nao apaga fixa engano -------------- ******* ---------------", gameObject.name), " .. "), meu_mirror.gameObject.name));
				}
				else
				{
					UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[1] { meu_mirror }, typeof(MonoBehaviour));
					meu_mirror.active = false;
					meu_mirror.SetActiveRecursively(false);
					object sub_ancora = UnityRuntimeServices.GetProperty(meu_mirror.GetComponent("BAncora"), "ancora1");
					if (RuntimeServices.ToBool(sub_ancora))
					{
						object sub_objeto = UnityRuntimeServices.GetProperty(sub_ancora, "gameObject");
						UnityEngine.Object.Destroy((UnityEngine.Object)RuntimeServices.Coerce(sub_objeto, typeof(UnityEngine.Object)));
					}
					sub_ancora = UnityRuntimeServices.GetProperty(meu_mirror.GetComponent("BAncora"), "ancora2");
					if (RuntimeServices.ToBool(sub_ancora))
					{
						object sub_objeto = UnityRuntimeServices.GetProperty(sub_ancora, "gameObject");
						UnityEngine.Object.Destroy((UnityEngine.Object)RuntimeServices.Coerce(sub_objeto, typeof(UnityEngine.Object)));
					}
				}
			}
			// The linked talo is added to undo and deactivated as well.
			if ((bool)talo)
			{
				UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[1] { talo }, typeof(MonoBehaviour));
				talo.active = false;
				talo.SetActiveRecursively(false);
			}
			// After removal the globals are asked to run Checar_juntas and Atualiza_estatisticas.
			UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Checar_juntas", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(globais.GetComponent("BGlobais"), "Atualiza_estatisticas", new object[0], typeof(MonoBehaviour));
		}
	}

	/// <summary>
	/// Leaving the node ends the click-icon signal and clears the globals' conector.
	/// </summary>
	public virtual void OnMouseExit()
	{
		clicou_peca = 0;
		RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "conector", null);
	}

	/// <summary>
	/// Each frame another collider overlaps this trigger, two checks run: the "Selecao" box marks
	/// the node as selected, and a fixed node with criada 1 registers itself on any touching object
	/// whose name starts with "PIL".
	/// </summary>
	public virtual void OnTriggerStay(Collider quem)
	{
		string name = quem.gameObject.name;
		string text = string.Empty;
		if (name == "Selecao" && em_selecao == 0)
		{
			em_selecao = 1;
		}
		if ((criada == 1) & (fixo == 1))
		{
			// Names shorter than 3 characters leave text empty, so they never match "PIL".
			if (name.Length >= 3)
			{
				text = name.Substring(0, 3);
			}
			if (text == "PIL")
			{
				GameObject pilar = quem.gameObject;
				RuntimeServices.SetProperty(pilar.GetComponent("BPeca"), "pilar_ancora", gameObject);
			}
		}
	}

	/// <summary>
	/// When the selection box leaves, the node restores its colour and lowers the cursor's
	/// objetos_selecionados by 1. This happens only if it was marked, so each node lowers the count
	/// once.
	/// </summary>
	public virtual void OnTriggerExit(Collider quem)
	{
		string name = quem.gameObject.name;
		if (name == "Selecao" && em_selecao == 1)
		{
			em_selecao = 0;
			Color cor = base.renderer.material.color;
			cor.r = cor_normal;
			base.renderer.material.color = cor;
			cor = base.renderer.material.color;
			cor.g = cor_normal;
			base.renderer.material.color = cor;
			cor = base.renderer.material.color;
			cor.b = cor_normal;
			base.renderer.material.color = cor;
			if ((bool)cursor_obj)
			{
				RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "objetos_selecionados", RuntimeServices.InvokeBinaryOperator("op_Subtraction", UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "objetos_selecionados"), 1));
			}
		}
	}

	/// <summary>
	/// Clears this node's mouse selection, restores the neutral colour and empties the globals'
	/// selecionado when the globals exist.
	/// </summary>
	public virtual void Unselect()
	{
		selecionado = 0;
		Color cor = base.renderer.material.color;
		cor.r = cor_normal;
		base.renderer.material.color = cor;
		cor = base.renderer.material.color;
		cor.g = cor_normal;
		base.renderer.material.color = cor;
		cor = base.renderer.material.color;
		cor.b = cor_normal;
		base.renderer.material.color = cor;
		if ((bool)globais)
		{
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "selecionado", null);
		}
	}

	/// <summary>
	/// Clones the node 16 units up and to the right, turns the clone into a free duplicate, and
	/// relinks it with duplicated partners.
	/// </summary>
	public virtual IEnumerator Duplica_ancora()
	{
		string nome_original = string.Empty;
		GameObject eu_mesmo = null;
		GameObject clone = null;
		Vector3 nova_posicao = default(Vector3);
		nome_original = gameObject.name;
		nova_posicao = base.transform.position;
		if ((bool)meu_mirror)
		{
			nome_mirror = meu_mirror.gameObject.name;
		}
		if ((bool)talo)
		{
			nome_talo = talo.gameObject.name;
		}
		// Example: a node at (10, 4, z) is cloned at (26, 20, z), on the same row.
		nova_posicao.x += 16f;
		nova_posicao.y += 16f;
		eu_mesmo = gameObject;
		clone = (GameObject)UnityEngine.Object.Instantiate(eu_mesmo, nova_posicao, base.transform.rotation);
		if ((bool)clone)
		{
			// The clone drops any copied world hinge and its drag, and it is marked free and
			// duplicated before its Start runs.
			HingeJoint junta_fixa = (HingeJoint)clone.GetComponent(typeof(HingeJoint));
			if ((bool)junta_fixa)
			{
				clone.rigidbody.drag = 0f;
				UnityEngine.Object.Destroy(junta_fixa);
			}
			RuntimeServices.SetProperty(clone.GetComponent("BAncora"), "fixo", 0);
			RuntimeServices.SetProperty(clone.GetComponent("BAncora"), "duplicada", 1);
			// The clone's Start gives it a counter name first. Renaming after the wait keeps Start
			// from overwriting the "D" name: "A12" becomes "A12D".
			yield return new WaitForSeconds(0.5f);
			clone.gameObject.name = RuntimeServices.op_Addition(nome_original, "D");
			// The second wait lets every clone started in the same group take its "D" name before
			// any clone looks its partners up by name.
			yield return new WaitForSeconds(0.5f);
			UnityRuntimeServices.Invoke(clone.GetComponent("BAncora"), "Recompoe_ancora", new object[0], typeof(MonoBehaviour));
			UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Undo_add", new object[1] { clone }, typeof(MonoBehaviour));
		}
	}

	/// <summary>
	/// Runs on a clone. It joins the current selection and relinks the mirror and talo to the
	/// duplicates of the source's partners.
	/// </summary>
	public virtual void Recompoe_ancora()
	{
		em_selecao = 1;
		if ((bool)cursor_obj)
		{
			RuntimeServices.SetProperty(cursor_obj.GetComponent("BCursor"), "objetos_selecionados", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "objetos_selecionados"), 1));
		}
		// The source's mirror "A13" becomes a lookup for "A13D". GameObject.Find returns null if
		// that partner was not duplicated too, which leaves the link empty.
		if (nome_mirror != string.Empty)
		{
			nome_mirror = RuntimeServices.op_Addition(nome_mirror, "D");
			meu_mirror = GameObject.Find(nome_mirror);
		}
		if (nome_talo != string.Empty)
		{
			nome_talo = RuntimeServices.op_Addition(nome_talo, "D");
			talo = GameObject.Find(nome_talo);
		}
	}

	/// <summary>
	/// Adds this node to the globals' counts. Fixed nodes with criada 0 go to juntas_fixas_total,
	/// and every other node goes to juntas_total.
	/// </summary>
	public virtual void Atualiza_estatisticas()
	{
		if (!globais)
		{
			return;
		}
		if (fixo == 1 && criada == 0)
		{
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "juntas_fixas_total", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "juntas_fixas_total"), 1));
		}
		else
		{
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "juntas_total", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "juntas_total"), 1));
		}
	}

	/// <summary>
	/// Turns a dupla node back into a single one: the main visual is shown again and both sub-cubes
	/// are destroyed.
	/// </summary>
	public virtual void Junta_junta()
	{
		dupla = 0;
		visual_renderer.enabled = true;
		if ((bool)ancora1)
		{
			UnityEngine.Object.Destroy(ancora1.gameObject);
		}
		if ((bool)ancora2)
		{
			UnityEngine.Object.Destroy(ancora2.gameObject);
		}
	}

	/// <summary>
	/// Joins ancora1 to ancora2 with a limited hinge at a zero anchor. It needs dupla set and both
	/// sub-cubes present.
	/// </summary>
	public virtual void Tranca_junta()
	{
		if (dupla != 1 || !ancora1 || !ancora2)
		{
			return;
		}
		// Only one lock per sub-cube pair is created. If ancora1 already has a hinge, this only
		// logs.
		if (!ancora1.hingeJoint)
		{
			junta_tranca = (HingeJoint)ancora1.AddComponent("HingeJoint");
			junta_tranca.connectedBody = ancora2.rigidbody;
			Vector3 eixo = junta_tranca.axis;
			eixo.x = 0f;
			junta_tranca.axis = eixo;
			eixo = junta_tranca.axis;
			eixo.y = 0f;
			junta_tranca.axis = eixo;
			eixo = junta_tranca.axis;
			eixo.z = 0f;
			junta_tranca.axis = eixo;
			Vector3 ponto = junta_tranca.anchor;
			ponto.x = 0f;
			junta_tranca.anchor = ponto;
			ponto = junta_tranca.anchor;
			ponto.y = 0f;
			junta_tranca.anchor = ponto;
			ponto = junta_tranca.anchor;
			ponto.z = 0f;
			junta_tranca.anchor = ponto;
			junta_tranca.useLimits = true;
		}
		else
		{
			Debug.Log((object)"******* NAO CRIOU SEGUNDA ANCORA / TRANCA");
		}
	}

	/// <summary>
	/// Breaks the lock of a dupla node. Update rebuilds it while simulating once ponte_aberta is 0.
	/// </summary>
	public virtual void Tranca_quebra()
	{
		if ((bool)junta_tranca && dupla == 1)
		{
			UnityEngine.Object.Destroy(junta_tranca);
		}
	}

	/// <summary>
	/// Rebuilds the world hinge and damping of a fixed node, with the same settings Start uses.
	/// </summary>
	public virtual void Recria_fixa()
	{
		if (fixo == 1)
		{
			base.rigidbody.mass = peso_ancora;
			junta = (HingeJoint)gameObject.AddComponent("HingeJoint");
			Vector3 eixo = junta.axis;
			eixo.x = 0f;
			junta.axis = eixo;
			eixo = junta.axis;
			eixo.y = 0f;
			junta.axis = eixo;
			eixo = junta.axis;
			eixo.z = 0f;
			junta.axis = eixo;
			Vector3 ponto = junta.anchor;
			ponto.x = 0f;
			junta.anchor = ponto;
			ponto = junta.anchor;
			ponto.y = 0f;
			junta.anchor = ponto;
			ponto = junta.anchor;
			ponto.z = 0f;
			junta.anchor = ponto;
			junta.useLimits = true;
			base.rigidbody.angularDrag = 10f;
			base.rigidbody.drag = 10f;
			base.rigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;
		}
	}

	/// <summary>
	/// Runs Checar_sobre_ancora after 0.1 s. Another node uses this to tell a criada node to merge
	/// into it.
	/// </summary>
	public virtual IEnumerator Checar_sobre_ancora_delay()
	{
		yield return new WaitForSeconds(0.1f);
		Checar_sobre_ancora();
	}

	/// <summary>
	/// Looks for other nodes near this one after a drop and merges into one closer than 4 units.
	/// </summary>
	public virtual void Checar_sobre_ancora()
	{
		// Candidates are colliders within 10 units whose object is tagged "Ancora" or "Fixo". Only
		// those under 4 units count: with matches at 3 and 6 units, only the one at 3 is taken.
		// When several are close, the last one found wins.
		Collider[] proximos = Physics.OverlapSphere(base.transform.position, 10f);
		Collider outro = null;
		int achou = 0;
		for (int i = 0; i < proximos.Length; i++)
		{
			outro = proximos[i];
			if (outro != base.collider && (outro.tag == "Ancora" || outro.tag == "Fixo"))
			{
				if (!(Vector3.Distance(outro.transform.position, base.transform.position) >= 4f))
				{
					Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("ANCORA ACHOU ", gameObject.name), " achou "), outro.gameObject.name), " *** UNIFICOU"));
					uni_ancora = outro.gameObject;
					achou = 1;
				}
				else
				{
					Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM2 - NAO UNIFICOU = LONGE ", gameObject.name), " achou "), outro.gameObject.name), " *** NAO UNIFICOU"));
				}
			}
		}
		// A criada node doesn't merge away itself. The other node checks again after a delay and
		// merges into this one. Any other node plays sound 1 and merges.
		if (achou == 1)
		{
			if (criada == 1)
			{
				UnityRuntimeServices.Invoke(uni_ancora.GetComponent("BAncora"), "Checar_sobre_ancora_delay", new object[0], typeof(MonoBehaviour));
				Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Fixa = mandou outra unificar: ", gameObject.name), " "), uni_ancora.gameObject.name));
			}
			else
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "som", 1);
				Unifica_ancora();
			}
		}
	}

	/// <summary>
	/// Redirects every piece slot that points here to uni_ancora, remembers those pieces, and then
	/// deactivates this node.
	/// </summary>
	public virtual void Unifica_ancora()
	{
		Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("UNIFICANDO: ", gameObject.name), " PARA: "), uni_ancora.gameObject.name));
		unificada = 1;
		// The index restarts at 0 on each call, so earlier entries are overwritten from the start.
		// A piece linked through two slots is stored twice.
		int indice = 0;
		RuntimeServices.SetProperty(uni_ancora.GetComponent("BAncora"), "em_selecao", 1);
		GameObject[] pecas = GameObject.FindGameObjectsWithTag("Peca");
		for (int i = 0; i < pecas.Length; i++)
		{
			GameObject peca = pecas[i];
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(peca.GetComponent("BPeca"), "conecta1"), gameObject))
			{
				conectados[indice] = peca;
				indice++;
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta1_real", uni_ancora);
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta1", uni_ancora);
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "nome_conecta1", uni_ancora.gameObject.name);
			}
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(peca.GetComponent("BPeca"), "conecta2"), gameObject))
			{
				conectados[indice] = peca;
				indice++;
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta2_real", uni_ancora);
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta2", uni_ancora);
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "nome_conecta2", uni_ancora.gameObject.name);
			}
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(peca.GetComponent("BPeca"), "conecta3"), gameObject))
			{
				conectados[indice] = peca;
				indice++;
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta3_real", uni_ancora);
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta3", uni_ancora);
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "nome_conecta3", uni_ancora.gameObject.name);
			}
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(peca.GetComponent("BPeca"), "conecta4"), gameObject))
			{
				conectados[indice] = peca;
				indice++;
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta4_real", uni_ancora);
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta4", uni_ancora);
				RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "nome_conecta4", uni_ancora.gameObject.name);
			}
		}
		// The node is deactivated, not destroyed, so Desunifica_ancora can bring it back.
		gameObject.SetActiveRecursively(false);
	}

	/// <summary>
	/// Reverses a merge. Remembered pieces whose slots still point at uni_ancora are pointed back
	/// here, and the node is reactivated and selected.
	/// </summary>
	public virtual void Desunifica_ancora()
	{
		Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("*** DESUNIFICANDO: ", gameObject.name), " PARA: "), uni_ancora.gameObject.name));
		unificada = 0;
		RuntimeServices.SetProperty(uni_ancora.GetComponent("BAncora"), "em_selecao", 0);
		em_selecao = 1;
		GameObject peca = null;
		// All 200 entries are scanned, and empty entries are skipped.
		for (int i = 0; i < 200; i++)
		{
			peca = conectados[i];
			if ((bool)peca)
			{
				if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(peca.GetComponent("BPeca"), "conecta1"), uni_ancora))
				{
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta1_real", gameObject);
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta1", gameObject);
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "nome_conecta1", gameObject.name);
				}
				if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(peca.GetComponent("BPeca"), "conecta2"), uni_ancora))
				{
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta2_real", gameObject);
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta2", gameObject);
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "nome_conecta2", gameObject.name);
				}
				if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(peca.GetComponent("BPeca"), "conecta3"), uni_ancora))
				{
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta3_real", gameObject);
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta3", gameObject);
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "nome_conecta3", gameObject.name);
				}
				if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(peca.GetComponent("BPeca"), "conecta4"), uni_ancora))
				{
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta4_real", gameObject);
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "conecta4", gameObject);
					RuntimeServices.SetProperty(peca.GetComponent("BPeca"), "nome_conecta4", gameObject.name);
				}
			}
		}
		gameObject.SetActiveRecursively(true);
	}

	/// <summary>
	/// Delayed partner search by raycast, used when simulation starts. Only nodes on the normal row
	/// search; the partner on the far row is linked by this node.
	/// </summary>
	public virtual IEnumerator Procura_mirror()
	{
		yield return new WaitForSeconds(0.1f);
		object largura_pista = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "largura_ponte");
		// With grid_pos1 at 0, a node at z 0.4 has a distance of 0.4 and searches. A node at z
		// equal to largura_ponte is off the row and stops.
		float dist_grid = Mathf.Abs(base.transform.position.z - grid_pos_normal);
		if (!(dist_grid <= 1f))
		{
			yield break;
		}
		Debug.Log((object)RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Procurando mirror: ", gameObject.name), "  (Pista"), largura_pista), ")"));
		Vector3 pos_teste = default(Vector3);
		pos_teste = base.transform.position;
		// The probe point moves across by largura_ponte and 1 up. A sphere of radius 1 is then
		// cast 8 units down, limited to mask_ancoras.
		pos_teste.z = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", pos_teste.z, largura_pista));
		pos_teste.y += 1f;
		RaycastHit hit = default(RaycastHit);
		bool tem_ancora = Physics.SphereCast(pos_teste, 1f, Vector3.down, out hit, 8f, mask_ancoras);
		if (tem_ancora)
		{
			Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("->MIRROR FOUND: ", gameObject.name), " ACHOU: "), hit.collider.gameObject.name));
			GameObject mirror_novo = hit.collider.gameObject;
			// Fixed nodes are refused as partners. An accepted hit is linked in both directions.
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(mirror_novo.GetComponent("BAncora"), "fixo"), 1))
			{
				Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM7------->MIRROR FOUND: PROIBIDO - FIXO ", gameObject.name), " ACHOU: "), hit.collider.name));
				yield break;
			}
			meu_mirror = mirror_novo;
			Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM7 >>>> aceitou ->MIRROR FOUND: ", gameObject.name), " ACHOU: "), hit.collider.gameObject.name));
			RuntimeServices.SetProperty(mirror_novo.GetComponent("BAncora"), "meu_mirror", gameObject);
		}
		else
		{
			Debug.Log((object)"SPHERE nao hit");
		}
	}

	/// <summary>
	/// Immediate partner search by position, used from Start. It probes forward from the normal row
	/// and backward from anywhere else, and links any node tagged "Ancora" within 1 unit of the
	/// probe.
	/// </summary>
	public virtual void Procura_mirror_detalhado()
	{
		Debug.Log((object)RuntimeServices.op_Addition("DETALHADO Procurando mirror: ", gameObject.name));
		object largura_pista = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "largura_ponte");
		float dist_grid = Mathf.Abs(base.transform.position.z - grid_pos_normal);
		Vector3 pos_teste = default(Vector3);
		pos_teste = base.transform.position;
		if (!(dist_grid <= 1f))
		{
			Debug.Log((object)RuntimeServices.op_Addition("PROCURA MIRROR - grid frente: ", gameObject.name));
			// Off the normal row the probe goes back by largura_ponte, the reverse of the branch
			// below.
			pos_teste.z = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", pos_teste.z, largura_pista));
		}
		else
		{
			Debug.Log((object)RuntimeServices.op_Addition("PROCURA MIRROR - grid frente: ", gameObject.name));
			pos_teste.z = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", pos_teste.z, largura_pista));
		}
		// Nodes tagged "Fixo" are never candidates. Fixed nodes with criada 1 carry "Ancora", so
		// the fixo check below is what excludes them. If several nodes match, the last one wins.
		GameObject[] ancoras = GameObject.FindGameObjectsWithTag("Ancora");
		GameObject candidata = null;
		for (int i = 0; i < ancoras.Length; i++)
		{
			if ((bool)ancoras[i] && !(Vector3.Distance(ancoras[i].transform.position, pos_teste) >= 1f))
			{
				Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("->MIRROR FOUND: ", gameObject.name), " ACHOU: "), ancoras[i].name));
				candidata = ancoras[i];
				if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(candidata.GetComponent("BAncora"), "fixo"), 1))
				{
					Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM7------->MIRROR FOUND: PROIBIDO - FIXO ", gameObject.name), " ACHOU: "), ancoras[i].name));
					continue;
				}
				Debug.Log((object)RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM7 aceitou -> MIRROR FOUND: ", gameObject.name), " ACHOU: "), ancoras[i].name));
				meu_mirror = candidata;
				RuntimeServices.SetProperty(candidata.GetComponent("BAncora"), "meu_mirror", gameObject);
			}
		}
	}
}
