/*
 * Shows and sizes preview copies of the bridge piece being placed, driven each frame by state read
 * from the BGlobais and BCursor components. Start parks the object far away, finds the helper
 * objects by name, copies prefab references from BGlobais and creates seven preview objects. Each
 * Update reads the mode, material and drag points, and swaps the preview prefabs only when the
 * length bucket (8, 16, 24 or 32) or the material changes; tamanho_usado records which bucket is
 * live. It then positions, rotates and scales the main, mirror, X, talo and deck previews and
 * writes the summed lengths back to both BGlobais and BCursor. Hidden previews are moved to large
 * negative coordinates rather than disabled, so they keep their components between frames.
 */
using System;


using UnityEngine;



[System.Serializable]

public class BFalso : MonoBehaviour

{

	/// <summary>
	/// Copied from BCursor each frame; when 1, the X, mirror and talo1 previews are destroyed once
	/// the main piece is laid out.
	/// </summary>
	public int sem_mirror;

	/// <summary>
	/// Material code from the previous active frame. A change sets tamanho_usado to 1, which
	/// matches no bucket, so the next drag rebuilds every preview.
	/// </summary>
	public int ultimo_material;

	/// <summary>
	/// Set to 1 when X pieces are wanted but both X previews are gone and ponto2 moved more than 1
	/// unit. The next frame with a long enough drag clears it and zeroes tamanho_usado, which
	/// forces a rebuild that recreates the X previews.
	/// </summary>
	public int apagou_x;

	/// <summary>
	/// Distance ponto2 moved since the previous laid-out frame. Only compared against 1 to decide
	/// whether to set apagou_x.
	/// </summary>
	public float moveu;

	public Vector3 ultimo_ponto2;

	public int selecionando;

	public int objetos_selecionados;

	/// <summary>
	/// 1 or 0 copy of the boolean selecionado in BGlobais, so it can sit in the integer test that
	/// guards the concreto8 idle preview.
	/// </summary>
	public int selecionado;

	/// <summary>
	/// Main preview. Destroyed and re-instantiated whenever the length bucket or material changes,
	/// so other code must not hold on to an old reference.
	/// </summary>
	public GameObject visual;

	/// <summary>
	/// Mirror preview, placed between m_ponto1_atual and m_ponto2_atual with the main piece's
	/// scale.
	/// </summary>
	public GameObject visual_mirror;

	/// <summary>
	/// The two X previews run crosswise between the main and mirror endpoints: x1 from ponto1 to
	/// ponto2b, x2 from ponto2 to ponto1b.
	/// </summary>
	public GameObject visual_x1;

	public GameObject visual_x2;

	/// <summary>
	/// talo1 joins ponto1 to its mirrored point and talo2 joins ponto2 to its mirrored point.
	/// </summary>
	public GameObject visual_talo1;

	public GameObject visual_talo2;

	/// <summary>
	/// Deck preview, built from the roads or roadw prefab of the current bucket and laid between
	/// the main and mirror lines.
	/// </summary>
	public GameObject visual_deck;

	/// <summary>
	/// Length deducted from the main, mirror, X and talo lengths. It is overwritten from BCursor on
	/// every active frame, so the 0.6 initializer only holds until the cursor is first read.
	/// </summary>
	public float tamanho_menos = 0.6f;

	/// <summary>
	/// Extra deduction applied only to the X previews' scale. It does not affect the X lengths that
	/// are recorded.
	/// </summary>
	public float tamanho_menos_x = 1.5f;

	/// <summary>
	/// Deck length (distance minus 0.6), or 0 when no deck is being built. It is pushed to BGlobais
	/// and BCursor.
	/// </summary>
	public float tamanho_deck;

	/// <summary>
	/// Main piece length after tamanho_menos. For tipo_material 7 it is replaced by tamanho_pilar.
	/// </summary>
	public float tamanho_constroi;

	public float peso_constroi;

	public float peso_constroi_total;

	/// <summary>
	/// Sum of the main, mirror, X and talo lengths for the current frame. It is pushed to BGlobais
	/// and BCursor.
	/// </summary>
	public float tamanho_constroi_total;

	public GameObject globais;

	public GameObject cursor;

	/// <summary>
	/// Its Euler x angle supplies the pitch of the main preview and the roll of the deck. With
	/// grid_mudou set, its whole rotation is copied instead.
	/// </summary>
	public GameObject angulador;

	/// <summary>
	/// Found lazily in Update. Used for the mirror's rotation only when grid_mudou is 1.
	/// </summary>
	public GameObject angulador2;

	/// <summary>
	/// Selects the prefab family: 1, 2, 3, 5, 6, 7 and 8 each have a branch. Codes from 41 to 49
	/// turn on deck mode, and 41, 42 and 43 are remapped to 1, 2 and 6 for that frame.
	/// </summary>
	public int tipo_material;

	/// <summary>
	/// When 1, every preview is parked out of sight and nothing else in Update runs.
	/// </summary>
	public int ligado;

	public int mirror;

	public int cria_x;

	public int cria_talo;

	public int auto_deck;

	public float altura_deck;

	public int nao_pode;

	/// <summary>
	/// The piece previews are laid out only when this BCursor value is 1. The concreto8 idle
	/// preview needs it to be 0.
	/// </summary>
	public int pontos;

	public Vector3 ponto1;

	/// <summary>
	/// Taken from BCursor.ponto2_atual, so it follows the live drag end rather than a fixed point.
	/// </summary>
	public Vector3 ponto2;

	/// <summary>
	/// Copies of the mirrored endpoints. They are refreshed only inside the X and talo blocks, and
	/// the deck layout also reads them.
	/// </summary>
	public Vector3 ponto1b;

	public Vector3 ponto2b;

	public Vector3 m_ponto2_atual;

	public Vector3 m_ponto1_atual;

	public Vector3 angulo_peca;

	public float angulo_real;

	/// <summary>
	/// Scratch length reused in turn for the main, X, talo and deck calculations. Its value after
	/// Update is whatever the last block that ran left in it.
	/// </summary>
	public float tamanho;

	/// <summary>
	/// Prefab bucket now instantiated (8, 16, 24 or 32), and the divisor for z scaling. The values
	/// 0 and 1 act as sentinels that match no bucket, which forces a rebuild on the next drag.
	/// </summary>
	public int tamanho_usado;

	public int criando_deck;

	/// <summary>
	/// Used as the z coordinate of the concreto8 mirror preview.
	/// </summary>
	public int grid_pos2;

	public int grid_nivel = 1;

	/// <summary>
	/// When 1, rotations come from angulador and angulador2, the carros box and sweep checks are
	/// skipped, and the deck is hidden.
	/// </summary>
	public int grid_mudou;

	/// <summary>
	/// Prefab references copied from BGlobais in Start. The numeric suffix is the length bucket
	/// that Update picks from the drag distance.
	/// </summary>
	public GameObject steel8;

	public GameObject steel16;

	public GameObject steel24;

	public GameObject steel32;

	public GameObject wood8;

	public GameObject wood16;

	public GameObject wood24;

	public GameObject wood32;

	public GameObject roads8;

	public GameObject roads16;

	public GameObject roads24;

	public GameObject roads32;

	public GameObject roadw8;

	public GameObject roadw16;

	public GameObject roadw24;

	public GameObject roadw32;

	public GameObject iron8;

	public GameObject iron16;

	public GameObject iron24;

	public GameObject iron32;

	public GameObject cabo1;

	public GameObject pistao8;

	public GameObject pistao16;

	public GameObject pistao24;

	public GameObject pistao32;

	public GameObject concreto8;

	/// <summary>
	/// x and y scale of the main preview for materials that do not override it.
	/// </summary>
	public int escala_pecas = 2;

	public int escala_x = 1;

	/// <summary>
	/// x and y scale of the idle concreto8 preview.
	/// </summary>
	public int escala_concreto = 3;

	public float altura_chao;

	public GameObject debug3;

	/// <summary>
	/// Corners of an axis-aligned box. X or talo previews whose test midpoint falls inside it are
	/// suppressed, but only while grid_mudou is 0.
	/// </summary>
	public Vector3 carros_min;

	public Vector3 carros_max;

	/// <summary>
	/// 1 when the X pair is suppressed this frame, either by the carros box or by the x1 sweep hit.
	/// </summary>
	public int sem_x;

	public int sem_talo1;

	public int sem_talo2;

	public int faz_talo1;

	public int faz_talo2;

	/// <summary>
	/// Height used by the concreto8 previews: the idle preview hangs half of it below the cursor,
	/// and it replaces the built length for tipo_material 7.
	/// </summary>
	public float tamanho_pilar;

	/// <summary>
	/// Deck z scale is largura_ponte / 48, so the default of 48 leaves the prefab width unchanged.
	/// </summary>
	public float largura_ponte = 48f;

	/// <summary>
	/// Per-piece lengths. They are reset to 0 on each laid-out frame and filled only by the blocks
	/// that run.
	/// </summary>
	public float MainLength;

	public float MirrorLength;

	public float Talo1Length;

	public float Talo2Length;

	public float X1Length;

	public float X2Length;

	/// <summary>
	/// Parks the object, finds the helper objects by name and builds the first previews. The
	/// previews are created only if BGlobais is found; otherwise the visual fields stay empty.
	/// </summary>
	public virtual void Start()

	{

		// Every preview is instantiated at this spot, so a newly built preview stays far out of
		// view until Update moves it.
		this.transform.position = new Vector3(-1500, -1500, -1500);

		cursor = GameObject.Find("Cursor");

		globais = GameObject.Find("BGlobais");

		angulador = GameObject.Find("Angulador");

		debug3 = GameObject.Find("Debug3");

		if (globais) {

			steel8 = (GameObject) globais.GetComponent<BGlobais>().steel8;

			steel16 = (GameObject) globais.GetComponent<BGlobais>().steel16;

			steel24 = (GameObject) globais.GetComponent<BGlobais>().steel24;

			steel32 = (GameObject) globais.GetComponent<BGlobais>().steel32;

			wood8 = (GameObject) globais.GetComponent<BGlobais>().wood8;

			wood16 = (GameObject) globais.GetComponent<BGlobais>().wood16;

			wood24 = (GameObject) globais.GetComponent<BGlobais>().wood24;

			wood32 = (GameObject) globais.GetComponent<BGlobais>().wood32;

			iron8 = (GameObject) globais.GetComponent<BGlobais>().iron8;

			iron16 = (GameObject) globais.GetComponent<BGlobais>().iron16;

			iron24 = (GameObject) globais.GetComponent<BGlobais>().iron24;

			iron32 = (GameObject) globais.GetComponent<BGlobais>().iron32;

			cabo1 = (GameObject) globais.GetComponent<BGlobais>().cabo1;

			roads8 = (GameObject) globais.GetComponent<BGlobais>().roads8;

			roads16 = (GameObject) globais.GetComponent<BGlobais>().roads16;

			roads24 = (GameObject) globais.GetComponent<BGlobais>().roads24;

			roads32 = (GameObject) globais.GetComponent<BGlobais>().roads32;

			roadw8 = (GameObject) globais.GetComponent<BGlobais>().roadw8;

			roadw16 = (GameObject) globais.GetComponent<BGlobais>().roadw16;

			roadw24 = (GameObject) globais.GetComponent<BGlobais>().roadw24;

			roadw32 = (GameObject) globais.GetComponent<BGlobais>().roadw32;

			pistao8 = (GameObject) globais.GetComponent<BGlobais>().pistao8;

			pistao16 = (GameObject) globais.GetComponent<BGlobais>().pistao16;

			pistao24 = (GameObject) globais.GetComponent<BGlobais>().pistao24;

			pistao32 = (GameObject) globais.GetComponent<BGlobais>().pistao32;

			concreto8 = (GameObject) globais.GetComponent<BGlobais>().concreto8;

			// Also refreshed every frame in Update.
			grid_pos2 = (int) globais.GetComponent<BGlobais>().grid_pos2;

			// All six piece previews start from steel32 and the deck from roads32. Because
			// tamanho_usado starts at 0, the first drag of 8 or more always replaces them with the
			// right bucket and material.
			visual = (GameObject) UnityEngine.Object.Instantiate(globais.GetComponent<BGlobais>().steel32,this.transform.position,this.transform.rotation);

			visual.gameObject.name = "Falso_visual";

			visual_mirror = (GameObject) UnityEngine.Object.Instantiate(globais.GetComponent<BGlobais>().steel32,this.transform.position,this.transform.rotation);

			visual_mirror.gameObject.name = "Falso_mirror";

			visual_x1 = (GameObject) UnityEngine.Object.Instantiate(globais.GetComponent<BGlobais>().steel32,this.transform.position,this.transform.rotation);

			visual_x1.gameObject.name = "Falso_x1";

			visual_x2 = (GameObject) UnityEngine.Object.Instantiate(globais.GetComponent<BGlobais>().steel32,this.transform.position,this.transform.rotation);

			visual_x2.gameObject.name = "Falso_x2";

			visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(globais.GetComponent<BGlobais>().steel32,this.transform.position,this.transform.rotation);

			visual_talo1.gameObject.name = "Falso_talo";

			visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(globais.GetComponent<BGlobais>().steel32,this.transform.position,this.transform.rotation);

			visual_talo2.gameObject.name = "Falso_talo2";

			visual_deck = (GameObject) UnityEngine.Object.Instantiate(globais.GetComponent<BGlobais>().roads32,this.transform.position,this.transform.rotation);

			visual_deck.gameObject.name = "Falso_deck";

			// Box used later to suppress X and talo previews; it is copied once here.
			carros_min = (Vector3) globais.GetComponent<BGlobais>().carros_min;

			carros_max = (Vector3) globais.GetComponent<BGlobais>().carros_max;

		}

	}

	/// <summary>
	/// Runs every frame. It syncs shared state, then either hides everything, shows the concreto8
	/// idle preview, or lays out the drag previews from ponto1 and ponto2.
	/// </summary>
	public virtual void Update()

	{

		// Looked up each frame until found, so an Angulador2 created after Start is still picked
		// up.
		if (!angulador2) angulador2 = GameObject.Find("Angulador2");

		if (globais) {

			ligado = (int) globais.GetComponent<BGlobais>().ligado;

			tipo_material = (int) globais.GetComponent<BGlobais>().tipo_material;

			mirror = (int) globais.GetComponent<BGlobais>().mirror;

			grid_pos2 = (int) globais.GetComponent<BGlobais>().grid_pos2;

			largura_ponte = (float) globais.GetComponent<BGlobais>().largura_ponte;

			// Writes back the previous frame's lengths before this frame recomputes them, so
			// BGlobais always holds a value one step behind until the publish at the end.
			globais.GetComponent<BGlobais>().tamanho_constroi = tamanho_constroi;

			globais.GetComponent<BGlobais>().tamanho_constroi_total = tamanho_constroi_total;

			globais.GetComponent<BGlobais>().tamanho_deck = tamanho_deck;

			objetos_selecionados = (int) globais.GetComponent<BGlobais>().objetos_selecionados;

			if ((bool) globais.GetComponent<BGlobais>().selecionado) selecionado = 1; else selecionado = 0;

		}

		// Each preview goes to its own distant y so they do not overlap. The main preview's
		// rigidbody is made kinematic while everything is switched off.
		if (ligado == 1) {

			if (visual) visual.transform.position = new Vector3(0,-1000,-1000);

			if (visual_mirror) visual_mirror.transform.position = new Vector3(0,-1100,-1000);

			if (visual_x1) visual_x1.transform.position = new Vector3(0,-1200,-1000);

			if (visual_x2) visual_x2.transform.position = new Vector3(0,-1300,-1000);

			if (visual_talo1) visual_talo1.transform.position = new Vector3(0,-1400,-1000);

			if (visual_talo2) visual_talo2.transform.position = new Vector3(0,-1500,-1000);

			if (visual_deck) visual_deck.transform.position = new Vector3(0,-1600,-1000);

			if (visual && visual.rigidbody) visual.rigidbody.isKinematic = true;

		} else {

			// Compares the raw code before the 41 to 43 remap further down, so switching between
			// deck codes also forces a rebuild.
			if (tipo_material != ultimo_material) tamanho_usado = 1;

			ultimo_material = tipo_material;

			if (cursor) {

				// Every drag-related value comes from BCursor. When the cursor is missing, the
				// values from the previous frame are reused.
				pontos = (int) cursor.GetComponent<BCursor>().pontos;

				ponto1 = (Vector3) cursor.GetComponent<BCursor>().ponto1;

				ponto2 = (Vector3) cursor.GetComponent<BCursor>().ponto2_atual;

				m_ponto2_atual = (Vector3) cursor.GetComponent<BCursor>().m_ponto2_atual;

				m_ponto1_atual = (Vector3) cursor.GetComponent<BCursor>().m_ponto1_atual;

				angulo_peca = (Vector3) cursor.GetComponent<BCursor>().angulo_peca;

				angulo_real = (float) cursor.GetComponent<BCursor>().angulo_real;

				mirror = (int) cursor.GetComponent<BCursor>().mirror;

				cria_x = (int) cursor.GetComponent<BCursor>().cria_x;

				cria_talo = (int) cursor.GetComponent<BCursor>().cria_talo;

				auto_deck = (int) cursor.GetComponent<BCursor>().auto_deck;

				altura_deck = (float) cursor.GetComponent<BCursor>().altura_deck;

				nao_pode = (int) cursor.GetComponent<BCursor>().nao_pode;

				altura_chao = (float) cursor.GetComponent<BCursor>().altura_chao;

				tamanho_pilar = (float) cursor.GetComponent<BCursor>().tamanho_pilar;

				grid_nivel = (int) cursor.GetComponent<BCursor>().grid_nivel;

				grid_mudou = (int) cursor.GetComponent<BCursor>().grid_mudou;

				faz_talo1 = (int) cursor.GetComponent<BCursor>().faz_talo1;

				faz_talo2 = (int) cursor.GetComponent<BCursor>().faz_talo2;

				// The totals pushed here are also from the previous frame; the current ones are
				// pushed at the end of Update.
				cursor.GetComponent<BCursor>().tamanho_constroi_total = tamanho_constroi_total;

				cursor.GetComponent<BCursor>().tamanho_deck = tamanho_deck;

				selecionando = (int) cursor.GetComponent<BCursor>().selecionando;

				tamanho_menos = (float) cursor.GetComponent<BCursor>().tamanho_menos;

				sem_mirror = (int) cursor.GetComponent<BCursor>().sem_mirror;

			}

			// Idle preview for tipo_material 7 when nothing is being placed or selected. On every
			// such frame both previews are destroyed and re-created from concreto8.
			if (tipo_material == 7 && ligado == 0 && pontos == 0 && nao_pode == 0 && selecionando == 0 && objetos_selecionados == 0 && selecionado == 0) {

				Destroy(visual.gameObject);

				Destroy(visual_mirror.gameObject);

				visual = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

				visual_mirror = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

				visual.gameObject.name = "Falso_visual";

				visual_mirror.gameObject.name = "Falso_mirror";

				tamanho_usado = 8;

				visual.transform.position = cursor.transform.position;

				// Drops the preview by half of tamanho_pilar so its top sits at the cursor. With
				// tamanho_pilar 24, the centre sits 12 units below the cursor.
				visual.transform.position = new Vector3(visual.transform.position.x, visual.transform.position.y - tamanho_pilar / 2, visual.transform.position.z);

				// The pitch of 90 turns the prefab's z axis vertical, so the z scale below sets
				// the height.
				visual.transform.eulerAngles = new Vector3(90, visual.transform.eulerAngles.y, visual.transform.eulerAngles.z);

				if (debug3) debug3.guiText.text = "Angulador Euler x : " + angulador.transform.eulerAngles.x;

				// tamanho_usado is 8 here, so a tamanho_pilar of 24 gives a z scale of 3,
				// stretching the 8-length prefab to 24.
				visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, tamanho_pilar / tamanho_usado);

				visual.transform.localScale = new Vector3(escala_concreto, visual.transform.localScale.y, visual.transform.localScale.z);

				visual.transform.localScale = new Vector3(visual.transform.localScale.x, escala_concreto, visual.transform.localScale.z);

				tamanho_constroi_total = tamanho_pilar;

				// The mirror copy takes the main preview's transform but uses grid_pos2 as its z,
				// and it adds a second tamanho_pilar to the total.
				if (mirror == 1 && visual_mirror && grid_mudou == 0) {

					visual_mirror.transform.rotation = visual.transform.rotation;

					visual_mirror.transform.position = visual.transform.position;

					visual_mirror.transform.localScale = visual.transform.localScale;

					visual_mirror.transform.position = new Vector3(visual_mirror.transform.position.x, visual_mirror.transform.position.y, grid_pos2);

					tamanho_constroi_total += tamanho_pilar;

				}

			} else {

				// Nonzero means deck mode. The remap changes tipo_material only for this frame,
				// because it is re-read from BGlobais at the start of the next one. Codes 44 to 49
				// keep their own value.
				int material_deck = 0;

				if (tipo_material > 40 && tipo_material < 50) {

					material_deck = tipo_material;

					if (tipo_material == 41) tipo_material = 1;

					if (tipo_material == 42) tipo_material = 2;

					if (tipo_material == 43) tipo_material = 6;

				}

				// Nothing is laid out until the endpoints are at least 8 apart; shorter drags park
				// every preview.
				if (Vector3.Distance(ponto1,ponto2) >= 8) {

					// Runs after X previews were lost. Zeroing tamanho_usado makes the bucket test
					// below rebuild every preview, including the X pair.
					if (apagou_x == 1) {

						apagou_x = 0;

						tamanho_usado = 0;

					}

					if (ligado == 0 && pontos == 1 && nao_pode == 0) {

						tamanho = Vector3.Distance(ponto1,ponto2);

						// With the 8-or-more distance check above, this bucket is taken only when
						// tamanho is exactly 8. Buckets run 8, then above 8 up to 16, then above
						// 16 up to 24, then anything above 24. A drag of 20 uses the 24 prefabs.
						if (!(tamanho > 8) && tamanho_usado != 8) {

							// All seven previews are destroyed before re-creating. Materials 3, 5,
							// 7 and 8 re-create only visual and visual_mirror, so their X, talo
							// and deck fields stay empty and the later blocks skip them through
							// Unity's null checks.
							if (visual) Destroy(visual.gameObject);

							if (visual_mirror) Destroy(visual_mirror.gameObject);

							if (visual_x1) Destroy(visual_x1.gameObject);

							if (visual_x2) Destroy(visual_x2.gameObject);

							if (visual_talo1) Destroy(visual_talo1.gameObject);

							if (visual_talo2) Destroy(visual_talo2.gameObject);

							if (visual_deck) Destroy(visual_deck.gameObject);

							// Wood prefabs pair with the roadw deck, while steel and iron pair
							// with roads.
							if (tipo_material == 1) {

								visual = (GameObject) UnityEngine.Object.Instantiate(wood8,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(wood8,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(wood8,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(wood8,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(wood8,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(wood8,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roadw8,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 2) {

								visual = (GameObject) UnityEngine.Object.Instantiate(steel8,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(steel8,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(steel8,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(steel8,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(steel8,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(steel8,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roads8,this.transform.position,this.transform.rotation);

							}

							// cabo1 has no size variants; its length comes from the tamanho / 5
							// scale further down.
							if (tipo_material == 3) {

								visual = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 5) {

								visual = (GameObject) UnityEngine.Object.Instantiate(pistao8,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(pistao8,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 6) {

								visual = (GameObject) UnityEngine.Object.Instantiate(iron8,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(iron8,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(iron8,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(iron8,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(iron8,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(iron8,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roads8,this.transform.position,this.transform.rotation);

							}

							// concreto8 is used in every bucket; its z scale is tamanho / 8 below.
							if (tipo_material == 7) {

								visual = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 8) {

								visual = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

							}

							visual.gameObject.name = "Falso_visual";

							visual_mirror.gameObject.name = "Falso_mirror";

							// Recording the bucket stops this block from rebuilding again on later
							// frames in the same range.
							tamanho_usado = 8;

						}

						// Bucket for lengths above 8 up to 16, such as 12.5.
						if (tamanho > 8 && tamanho <= 16 && tamanho_usado != 16) {

							if (visual) Destroy(visual.gameObject);

							if (visual_mirror) Destroy(visual_mirror.gameObject);

							if (visual_x1) Destroy(visual_x1.gameObject);

							if (visual_x2) Destroy(visual_x2.gameObject);

							if (visual_talo1) Destroy(visual_talo1.gameObject);

							if (visual_talo2) Destroy(visual_talo2.gameObject);

							if (visual_deck) Destroy(visual_deck.gameObject);

							if (tipo_material == 1) {

								visual = (GameObject) UnityEngine.Object.Instantiate(wood16,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(wood16,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(wood16,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(wood16,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(wood16,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(wood16,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roadw16,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 2) {

								visual = (GameObject) UnityEngine.Object.Instantiate(steel16,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(steel16,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(steel16,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(steel16,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(steel16,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(steel16,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roads16,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 3) {

								visual = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 5) {

								visual = (GameObject) UnityEngine.Object.Instantiate(pistao16,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(pistao16,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 6) {

								visual = (GameObject) UnityEngine.Object.Instantiate(iron16,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(iron16,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(iron16,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(iron16,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(iron16,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(iron16,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roads16,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 7) {

								visual = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 8) {

								visual = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

							}

							visual.gameObject.name = "Falso_visual";

							visual_mirror.gameObject.name = "Falso_mirror";

							tamanho_usado = 16;

						}

						// Bucket for lengths above 16 up to 24.
						if (tamanho > 16 && tamanho <= 24 && tamanho_usado != 24) {

							if (visual) Destroy(visual.gameObject);

							if (visual_mirror) Destroy(visual_mirror.gameObject);

							if (visual_x1) Destroy(visual_x1.gameObject);

							if (visual_x2) Destroy(visual_x2.gameObject);

							if (visual_talo1) Destroy(visual_talo1.gameObject);

							if (visual_talo2) Destroy(visual_talo2.gameObject);

							if (visual_deck) Destroy(visual_deck.gameObject);

							if (tipo_material == 1) {

								visual = (GameObject) UnityEngine.Object.Instantiate(wood24,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(wood24,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(wood24,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(wood24,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(wood24,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(wood24,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roadw24,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 2) {

								visual = (GameObject) UnityEngine.Object.Instantiate(steel24,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(steel24,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(steel24,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(steel24,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(steel24,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(steel24,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roads24,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 3) {

								visual = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 5) {

								visual = (GameObject) UnityEngine.Object.Instantiate(pistao24,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(pistao24,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 6) {

								visual = (GameObject) UnityEngine.Object.Instantiate(iron24,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(iron24,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(iron24,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(iron24,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(iron24,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(iron24,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roads24,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 7) {

								visual = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 8) {

								visual = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

							}

							visual.gameObject.name = "Falso_visual";

							visual_mirror.gameObject.name = "Falso_mirror";

							tamanho_usado = 24;

						}

						// Open-ended bucket: any drag above 24 uses the 32 prefabs and is
						// stretched by the scale.
						if (tamanho > 24 && tamanho_usado != 32) {

							if (visual) Destroy(visual.gameObject);

							if (visual_x1) Destroy(visual_x1.gameObject);

							if (visual_x2) Destroy(visual_x2.gameObject);

							if (visual_mirror) Destroy(visual_mirror.gameObject);

							if (visual_talo1) Destroy(visual_talo1.gameObject);

							if (visual_talo2) Destroy(visual_talo2.gameObject);

							if (visual_deck) Destroy(visual_deck.gameObject);

							if (tipo_material == 1) {

								visual = (GameObject) UnityEngine.Object.Instantiate(wood32,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(wood32,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(wood32,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(wood32,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(wood32,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(wood32,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roadw32,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 2) {

								visual = (GameObject) UnityEngine.Object.Instantiate(steel32,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(steel32,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(steel32,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(steel32,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(steel32,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(steel32,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roads32,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 3) {

								visual = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 5) {

								visual = (GameObject) UnityEngine.Object.Instantiate(pistao32,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(pistao32,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 6) {

								visual = (GameObject) UnityEngine.Object.Instantiate(iron32,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(iron32,this.transform.position,this.transform.rotation);

								visual_x1 = (GameObject) UnityEngine.Object.Instantiate(iron32,this.transform.position,this.transform.rotation);

								visual_x2 = (GameObject) UnityEngine.Object.Instantiate(iron32,this.transform.position,this.transform.rotation);

								visual_talo1 = (GameObject) UnityEngine.Object.Instantiate(iron32,this.transform.position,this.transform.rotation);

								visual_talo2 = (GameObject) UnityEngine.Object.Instantiate(iron32,this.transform.position,this.transform.rotation);

								visual_deck = (GameObject) UnityEngine.Object.Instantiate(roads32,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 7) {

								visual = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(concreto8,this.transform.position,this.transform.rotation);

							}

							if (tipo_material == 8) {

								visual = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

								visual_mirror = (GameObject) UnityEngine.Object.Instantiate(cabo1,this.transform.position,this.transform.rotation);

							}

							// This block does not rename the new previews; the renaming just below
							// covers it.
							tamanho_usado = 32;

						}

						// Names are set on every laid-out frame, so rebuilt previews from any
						// bucket get them.
						if (visual) visual.gameObject.name = "Falso_visual";

						if (visual_mirror) visual_mirror.gameObject.name = "Falso_mirror";

						if (visual_x1) visual_x1.gameObject.name = "Falso X1";

						if (visual_x2) visual_x2.gameObject.name = "Falso X2";

						// The main preview is centred between the endpoints, with a fixed yaw of
						// 90 and its pitch taken from angulador.
						visual.transform.position = (ponto1 + ponto2) / 2;

						visual.transform.eulerAngles = new Vector3(visual.transform.eulerAngles.x, 90, visual.transform.eulerAngles.z);

						visual.transform.eulerAngles = new Vector3(angulador.transform.eulerAngles.x, visual.transform.eulerAngles.y, visual.transform.eulerAngles.z);

						if (debug3) debug3.guiText.text = "Angulador Euler x : " + angulador.transform.eulerAngles.x;

						// eulerAngles.x reads back in the range 0 to 360, so 360 - x mirrors the
						// tilt. Both tests can fire in the same frame: a pitch of 300 with ponto2
						// left of and below ponto1 becomes 60, then 300 again.
						if (visual.transform.eulerAngles.x >= 270 && ponto2.x < ponto1.x) {

							visual.transform.eulerAngles = new Vector3(360 - visual.transform.eulerAngles.x, visual.transform.eulerAngles.y, visual.transform.eulerAngles.z);

						}

						if (ponto2.x < ponto1.x && ponto2.y < ponto1.y) {

							visual.transform.eulerAngles = new Vector3(360 - visual.transform.eulerAngles.x, visual.transform.eulerAngles.y, visual.transform.eulerAngles.z);

						}

						// On a changed grid the angulador rotation replaces all of the angle work
						// above.
						if (grid_mudou == 1) visual.transform.rotation = angulador.transform.rotation;

						// Stretches the bucket prefab to the real length: a drag of 20 on the 24
						// prefab gives a z scale of about 0.833.
						float escala = tamanho / tamanho_usado;

						visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, escala);

						visual.transform.localScale = new Vector3(escala_pecas, visual.transform.localScale.y, visual.transform.localScale.z);

						visual.transform.localScale = new Vector3(visual.transform.localScale.x, escala_pecas, visual.transform.localScale.z);

						// The main preview uses layer 17 and the mirror layer 10.
						visual.layer = 17;

						// cabo1 ignores the bucket: a length of 20 gives a z scale of 4, with a
						// fixed x and y of 1.6.
						if (tipo_material == 3) {

							visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, tamanho / 5);

							visual.transform.localScale = new Vector3(1.6f, visual.transform.localScale.y, visual.transform.localScale.z);

							visual.transform.localScale = new Vector3(visual.transform.localScale.x, 1.6f, visual.transform.localScale.z);

						}

						// Same prefab as material 3, but divided by 4.5, so a length of 20 gives
						// about 4.44.
						if (tipo_material == 8) {

							visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, tamanho / 4.5f);

							visual.transform.localScale = new Vector3(1.6f, visual.transform.localScale.y, visual.transform.localScale.z);

							visual.transform.localScale = new Vector3(visual.transform.localScale.x, 1.6f, visual.transform.localScale.z);

						}

						if (tipo_material == 5) {

							visual.transform.localScale = new Vector3(3, visual.transform.localScale.y, visual.transform.localScale.z);

							visual.transform.localScale = new Vector3(visual.transform.localScale.x, 3, visual.transform.localScale.z);

						}

						// concreto8 is an 8-length prefab in every bucket, so dividing by 8
						// matches its size; a length of 20 gives 2.5.
						if (tipo_material == 7) {

							visual.transform.localScale = new Vector3(visual.transform.localScale.x, visual.transform.localScale.y, tamanho / 8);

							visual.transform.localScale = new Vector3(1, visual.transform.localScale.y, visual.transform.localScale.z);

							visual.transform.localScale = new Vector3(visual.transform.localScale.x, 1, visual.transform.localScale.z);

						}

						// The collider and ContactMonitor are added together the first time only,
						// so the collider's presence marks the setup as done. The base box is 2 by
						// 2 by 1.
						if (!visual.collider) {

							visual.AddComponent("ContactMonitor");

							visual.AddComponent(typeof(BoxCollider));

							BoxCollider caixa = (BoxCollider) visual.collider;

							caixa.size = new Vector3(caixa.size.x, caixa.size.y, 1);

							caixa.size = new Vector3(2, caixa.size.y, caixa.size.z);

							caixa.size = new Vector3(caixa.size.x, 2, caixa.size.z);

						}

						// The size is in local units, so the transform's z scale stretches it.
						// With a bucket of 32 and tamanho_menos 0.6 it is 30.8 before scaling.
						if (visual.collider) {

							BoxCollider caixa_atual = (BoxCollider) visual.collider;

							caixa_atual.size = new Vector3(caixa_atual.size.x, caixa_atual.size.y, tamanho_usado - tamanho_menos * 2);

						}

						// Added once, with the X and Y rotations frozen.
						if (!visual.rigidbody) {

							visual.AddComponent(typeof(Rigidbody));

							visual.rigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY;

						}

						// Boo.Lang.Runtime.RuntimeServices.SetProperty sets the named members
						// dynamically, so this script does not need ContactMonitor's type at
						// compile time. The endpoints and material are refreshed every frame.
						Component teste = visual.GetComponent("ContactMonitor");

						if (teste) {

							Boo.Lang.Runtime.RuntimeServices.SetProperty(teste, "ponto1", ponto1);

							Boo.Lang.Runtime.RuntimeServices.SetProperty(teste, "ponto2", ponto2);

							Boo.Lang.Runtime.RuntimeServices.SetProperty(teste, "tipo_material", tipo_material);

						}

						// Gravity stays off so the preview hangs where it is placed.
						visual.rigidbody.useGravity = false;

						RaycastHit contato;

						RaycastHit[] contatos = null;

						// Sweeps 0.1 forward along the piece. Solid hits are only logged and do
						// not change any state here.
						contatos = visual.rigidbody.SweepTestAll(visual.transform.forward,0.1f);

						for (int indice = 0;indice < contatos.Length; indice++)

						{

							contato = contatos[indice];

							if (!contato.collider.isTrigger) UnityEngine.Debug.Log("SWEEP SOLIDO -- invalido" + contato.collider.gameObject.name);

						}

						MirrorLength = 0;

						Talo1Length = 0;

						Talo2Length = 0;

						X1Length = 0;

						X2Length = 0;

						// MainLength keeps the raw distance, while the built length subtracts
						// tamanho_menos: 20 becomes 19.4.
						MainLength = tamanho;

						tamanho -= tamanho_menos;

						tamanho_constroi = tamanho;

						tamanho_constroi_total = tamanho;

						tamanho_deck = 0;

						// Destroying these GameObjects leaves the fields empty until the next
						// bucket rebuild, so the mirror, X and talo1 blocks below are skipped.
						if (sem_mirror == 1) {

							if (visual_x1) UnityEngine.Object.Destroy(visual_x1);

							if (visual_x2) UnityEngine.Object.Destroy(visual_x2);

							if (visual_mirror) UnityEngine.Object.Destroy(visual_mirror);

							if (visual_talo1) UnityEngine.Object.Destroy(visual_talo1);

						}

						// The mirror uses the mirrored endpoints for position but the main
						// preview's scale. It adds the same reduced length again, so a drag of 20
						// gives a total of 38.8.
						if (mirror == 1 && visual_mirror && sem_mirror == 0) {

							if (grid_mudou == 1) visual_mirror.transform.rotation = angulador2.transform.rotation; else visual_mirror.transform.rotation = visual.transform.rotation;

							visual_mirror.transform.position = (m_ponto1_atual + m_ponto2_atual) / 2;

							visual_mirror.transform.localScale = visual.transform.localScale;

							visual_mirror.layer = 10;

							tamanho_constroi_total += tamanho;

							MirrorLength = tamanho;

						}

						// Must be measured before ultimo_ponto2 is overwritten for the next frame.
						moveu = Vector3.Distance(ponto2,ultimo_ponto2);

						ultimo_ponto2 = ponto2;

						// Both X previews being gone after movement schedules the rebuild handled
						// at the top of the length check.
						if (mirror == 1 && cria_x == 1 && !visual_x1 && !visual_x2 && moveu > 1) {

							apagou_x = 1;

						}

						if (mirror == 1 && cria_x == 1 && visual_x1 && visual_x2 && sem_mirror == 0) {

							ponto1b = m_ponto1_atual;

							ponto2b = m_ponto2_atual;

							// Only the midpoint of the ponto2 to ponto1b diagonal is tested
							// against the carros box.
							Vector3 centro = (ponto2 + ponto1b) / 2;

							sem_x = 0;

							if (grid_mudou == 0 && centro.x >= carros_min.x && centro.x <= carros_max.x && centro.y >= carros_min.y && centro.y <= carros_max.y && centro.z >= carros_min.z && centro.z <= carros_max.z) sem_x = 1;

							// This first placement of x1 exists only so the sweep below tests the
							// diagonal from ponto1 to ponto2b.
							tamanho = Vector3.Distance(ponto1,ponto2b);

							visual_x1.transform.position = (ponto1 + ponto2b) / 2;

							visual_x1.transform.LookAt(ponto2b);

							escala = tamanho / tamanho_usado;

							visual_x1.transform.localScale = new Vector3(visual_x1.transform.localScale.x, visual_x1.transform.localScale.y, escala);

							if (!visual_x1.collider) {

								visual_x1.AddComponent("ContactMonitor");

								visual_x1.AddComponent(typeof(BoxCollider));

								BoxCollider caixa_x = (BoxCollider) visual_x1.collider;

								// checked makes the int subtraction throw on overflow. With bucket
								// 32 the box is 29 long, and it is set only when the collider is
								// first added.
								caixa_x.size = new Vector3(caixa_x.size.x, caixa_x.size.y, checked(tamanho_usado - 3));

							}

							if (!visual_x1.rigidbody) visual_x1.AddComponent(typeof(Rigidbody));

							// Any hit within 10 units along x1 suppresses the X pair, but only
							// while grid_mudou is 0.
							if (grid_mudou == 0) {

								visual_x1.rigidbody.useGravity = false;

								RaycastHit obstaculo;

								if (visual_x1.rigidbody.SweepTest(visual_x1.transform.forward, out obstaculo, 10f)) sem_x = 1;

							}

							// Destroying both previews here leads, once the end point moves more
							// than 1 unit, to apagou_x and then a full rebuild.
							if (sem_x == 1) {

								UnityEngine.Object.Destroy(visual_x1.gameObject);

								UnityEngine.Object.Destroy(visual_x2.gameObject);

							}

							// x1 is aimed along the diagonal and then re-centred. Its scale uses
							// both deductions: a diagonal of 30 is scaled as 30 - 0.6 - 1.5 =
							// 27.9.
							if (sem_x == 0) {

								tamanho = Vector3.Distance(ponto1,ponto2b);

								tamanho -= tamanho_menos;

								tamanho -= tamanho_menos_x;

								visual_x1.transform.position = ponto1;

								visual_x1.transform.LookAt(ponto2b);

								visual_x1.transform.position = (ponto1 + ponto2b) / 2;

								escala = tamanho / tamanho_usado;

								visual_x1.transform.localScale = new Vector3(visual_x1.transform.localScale.x, visual_x1.transform.localScale.y, escala);

								// The recorded length uses a fixed 1.5 deduction instead: a
								// diagonal of 30 gives an X1Length of 28.5.
								tamanho = Vector3.Distance(ponto1,ponto2b);

								tamanho -= 1.5f;

								tamanho_constroi_total += tamanho;

								X1Length = tamanho;

								tamanho = Vector3.Distance(ponto2,ponto1b);

								tamanho -= tamanho_menos;

								tamanho -= tamanho_menos_x;

								visual_x2.transform.position = ponto2;

								visual_x2.transform.LookAt(ponto1b);

								visual_x2.transform.position = (ponto2 + ponto1b) / 2;

								escala = tamanho / tamanho_usado;

								visual_x2.transform.localScale = new Vector3(visual_x2.transform.localScale.x, visual_x2.transform.localScale.y, escala);

								// x2 deducts 1.5 and 1.2, so a diagonal of 30 records 27.3.
								tamanho = Vector3.Distance(ponto2,ponto1b);

								tamanho -= 1.5f;

								tamanho -= 1.2f;

								tamanho_constroi_total += tamanho;

								X2Length = tamanho;

							}

						}

						// talo1 runs from ponto1 to its mirrored point. It needs the mirror,
						// cria_talo and faz_talo1 flags and a midpoint outside the carros box.
						if (mirror == 1 && cria_talo == 1 && visual_talo1 && faz_talo1 == 1) {

							ponto1b = m_ponto1_atual;

							ponto2b = m_ponto2_atual;

							Vector3 centro = (ponto1 + ponto1b) / 2;

							sem_talo1 = 0;

							if (grid_mudou == 0 && centro.x >= carros_min.x && centro.x <= carros_max.x && centro.y >= carros_min.y && centro.y <= carros_max.y && centro.z >= carros_min.z && centro.z <= carros_max.z) sem_talo1 = 1;

							if (sem_talo1 == 0) {

								tamanho = Vector3.Distance(ponto1,ponto1b);

								tamanho -= tamanho_menos;

								visual_talo1.transform.position = ponto1;

								visual_talo1.transform.LookAt(ponto1b);

								visual_talo1.transform.position = (ponto1 + ponto1b) / 2;

								escala = tamanho / tamanho_usado;

								visual_talo1.transform.localScale = new Vector3(visual_talo1.transform.localScale.x, visual_talo1.transform.localScale.y, escala);

								// The recorded length deducts a fixed 1, while the scale above
								// deducts tamanho_menos.
								tamanho = Vector3.Distance(ponto1,ponto1b);

								tamanho -= 1;

								tamanho_constroi_total += tamanho;

								Talo1Length = tamanho;

							}

						}

						// Same as talo1, for ponto2 and its mirrored point.
						if (mirror == 1 && cria_talo == 1 && visual_talo2 && faz_talo2 == 1) {

							ponto1b = m_ponto1_atual;

							ponto2b = m_ponto2_atual;

							Vector3 centro = (ponto2 + ponto2b) / 2;

							sem_talo2 = 0;

							if (grid_mudou == 0 && centro.x >= carros_min.x && centro.x <= carros_max.x && centro.y >= carros_min.y && centro.y <= carros_max.y && centro.z >= carros_min.z && centro.z <= carros_max.z) sem_talo2 = 1;

							if (sem_talo2 == 0) {

								tamanho = Vector3.Distance(ponto2,ponto2b);

								tamanho -= tamanho_menos;

								visual_talo2.transform.position = ponto2;

								visual_talo2.transform.LookAt(ponto2b);

								visual_talo2.transform.position = (ponto2 + ponto2b) / 2;

								escala = tamanho / tamanho_usado;

								visual_talo2.transform.localScale = new Vector3(visual_talo2.transform.localScale.x, visual_talo2.transform.localScale.y, escala);

								tamanho = Vector3.Distance(ponto2,ponto2b);

								tamanho -= 1;

								tamanho_constroi_total += tamanho;

								Talo2Length = tamanho;

							}

						}

						criando_deck = 0;

						// && binds tighter than ||, so any nonzero deck code enables the deck on
						// its own. Otherwise it needs the mirror, auto_deck, both endpoints at
						// altura_deck and a deck preview.
						if (material_deck != 0 || mirror == 1 && auto_deck == 1 && ponto1.y == altura_deck && ponto2.y == altura_deck && visual_deck) {

							criando_deck = 1;

							tamanho = Vector3.Distance(ponto1,ponto2);

							// The deck is aimed from ponto1 toward ponto1b, then centred between
							// ponto1 and ponto2b and raised by 1.
							visual_deck.transform.position = ponto1;

							visual_deck.transform.LookAt(ponto1b);

							visual_deck.transform.position = (ponto1 + ponto2b) / 2;

							visual_deck.transform.position = new Vector3(visual_deck.transform.position.x, visual_deck.transform.position.y + 1, visual_deck.transform.position.z);

							// The deck deducts a fixed 0.6 rather than tamanho_menos.
							tamanho_deck = tamanho - 0.6f;

							// The roll follows angulador's pitch, with its sign set by whether the
							// drag goes toward +x. The two lines after it then zero the yaw and
							// the pitch.
							if (ponto2.x > ponto1.x) {

								visual_deck.transform.eulerAngles = new Vector3(visual_deck.transform.eulerAngles.x, visual_deck.transform.eulerAngles.y, -angulador.transform.eulerAngles.x);

							} else {

								visual_deck.transform.eulerAngles = new Vector3(visual_deck.transform.eulerAngles.x, visual_deck.transform.eulerAngles.y, angulador.transform.eulerAngles.x);

							}

							visual_deck.transform.eulerAngles = new Vector3(visual_deck.transform.eulerAngles.x, 0, visual_deck.transform.eulerAngles.z);

							visual_deck.transform.eulerAngles = new Vector3(0, visual_deck.transform.eulerAngles.y, visual_deck.transform.eulerAngles.z);

							// The deck's x scale is stretched only past 32, for example 40 / 32 =
							// 1.25; shorter decks keep the prefab's x scale.
							escala = tamanho / tamanho_usado;

							if (tamanho > 32) {

								visual_deck.transform.localScale = new Vector3(escala, visual_deck.transform.localScale.y, visual_deck.transform.localScale.z);

							}

							visual_deck.transform.localScale = new Vector3(visual_deck.transform.localScale.x, visual_deck.transform.localScale.y, largura_ponte / 48);

							if (tamanho < 8) {

								visual_deck.transform.position = new Vector3(0,-1000,0);

								criando_deck = 0;

							}

						}

						// Outside deck mode, the deck is hidden as soon as either endpoint leaves
						// altura_deck.
						if (material_deck == 0 && (ponto1.y != altura_deck || ponto2.y != altura_deck) && visual_deck) visual_deck.transform.position = new Vector3(0,-1000,0);

					} else {

						// While not placing, each preview gets its own distant y so they stay
						// apart.
						if (visual) visual.transform.position = new Vector3(0,-1000,0);

						if (visual_mirror) visual_mirror.transform.position = new Vector3(0,-1100,0);

						if (visual_x1) visual_x1.transform.position = new Vector3(0,-1200,0);

						if (visual_x2) visual_x2.transform.position = new Vector3(0,-1300,0);

						if (visual_talo1) visual_talo1.transform.position = new Vector3(0,-1400,0);

						if (visual_talo2) visual_talo2.transform.position = new Vector3(0,-1500,0);

						if (visual_deck) visual_deck.transform.position = new Vector3(0,-1600,0);

					}

					// Keeps the X previews paired: x2 is destroyed whenever x1 is gone.
					if (!visual_x1 && visual_x2) UnityEngine.Object.Destroy(visual_x2.gameObject);

					if (visual_talo2 && (sem_talo2 == 1 || faz_talo2 == 0)) visual_talo2.transform.position = new Vector3(0,-1000,0);

					if (grid_mudou == 1 && visual_deck) visual_deck.transform.position = new Vector3(0,-1000,0);

					// With mirror off, only the main preview stays in view. The deck stays too
					// when tipo_material is 4.
					if (mirror == 0) {

						if (visual_mirror) visual_mirror.transform.position = new Vector3(0,-1000,0);

						if (visual_x1) visual_x1.transform.position = new Vector3(0,-1000,0);

						if (visual_x2) visual_x2.transform.position = new Vector3(0,-1000,0);

						if (visual_talo1) visual_talo1.transform.position = new Vector3(0,-1000,0);

						if (visual_talo2) visual_talo2.transform.position = new Vector3(0,-1000,0);

						if (tipo_material != 4 && visual_deck) visual_deck.transform.position = new Vector3(0,-1000,0);

					}

					if (globais) {

						// For material 7 the built lengths become tamanho_pilar and twice it, so
						// 24 gives 24 and 48, whatever was summed above.
						if (tipo_material == 7) {

							tamanho_constroi = tamanho_pilar;

							tamanho_constroi_total = tamanho_pilar * 2;

						}

						// Publishes the current frame's lengths to both shared components. This
						// needs cursor to be set as well as globais.
						globais.GetComponent<BGlobais>().tamanho_constroi = tamanho_constroi;

						globais.GetComponent<BGlobais>().tamanho_constroi_total = tamanho_constroi_total;

						globais.GetComponent<BGlobais>().tamanho_deck = tamanho_deck;

						cursor.GetComponent<BCursor>().tamanho_deck = tamanho_deck;

						cursor.GetComponent<BCursor>().tamanho_constroi_total = tamanho_constroi_total;

					}

				} else {

					// A drag shorter than 8 hides every preview at the same spot.
					if (visual) visual.transform.position = new Vector3(0,-1000,0);

					if (visual_mirror) visual_mirror.transform.position = new Vector3(0,-1000,0);

					if (visual_x1) visual_x1.transform.position = new Vector3(0,-1000,0);

					if (visual_x2) visual_x2.transform.position = new Vector3(0,-1000,0);

					if (visual_talo1) visual_talo1.transform.position = new Vector3(0,-1000,0);

					if (visual_talo2) visual_talo2.transform.position = new Vector3(0,-1000,0);

					if (visual_deck) visual_deck.transform.position = new Vector3(0,-1000,0);

				}

			}

		}

	}

}
