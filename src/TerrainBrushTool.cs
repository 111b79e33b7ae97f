/*
 * Provides an in-game terrain editor on the active terrain. Each frame the mouse is raycast onto
 * the scene, and a cursor is placed and scaled to the brush. Holding the left button then raises
 * or lowers heights, or paints splat weights, in a brush-sized square of heightmap samples. OnGUI
 * offers a form that sets one height sample, plus a bottom toolbar for brush size, mode, strength,
 * texture choice and a river button that flattens the terrain and carves a channel. Start must run
 * first, because data, terreno_x, terreno_y and modulo all come from the active terrain.
 */
using System;
using UnityEngine;

[Serializable]
public class TerrainBrushTool : MonoBehaviour {
	public GameObject terreno_obj;
	public GameObject agua_obj;
	public int brush_modo;
	public string x_str;
	public string y_str;
	public string altura_str;
	public float altura_pista;
	public float altura_agua;
	public string altura_pista_str;
	public string altura_agua_str;
	public float basex;
	public float basey;
	public float altura;
	public float[,] alturas;
	public float[,,] alpha_maps;
	public GameObject cursor_obj;
	public int terreno_x;
	public int terreno_y;
	public Vector3 terreno_tamanho;
	public Vector3 terreno_pos;
	public float modulo;
	public Vector3 pos_calculada;
	public TerrainData data;
	public int brush;
	public string brush_str;
	public float step;
	public int ultimo_brush;
	public float brush_forca;
	public int textura;
	public int setar_terreno_altura;
	public float altura_setar;

	public TerrainBrushTool()
	{
		brush_modo = 1;
		x_str = string.Empty;
		y_str = string.Empty;
		altura_str = string.Empty;
		altura_pista = 128;
		altura_pista_str = string.Empty;
		altura_agua_str = string.Empty;
		// Initial buffers only; both are replaced by arrays returned from GetHeights and
		// GetAlphamaps.
		alturas = System.Array.CreateInstance(typeof(float), new int[] {512, 512}) as float[,];
		alpha_maps = System.Array.CreateInstance(typeof(float), new int[] {128, 128, 128}) as float[,,];
		brush = 5;
		brush_str = "05";
		step = 0.1f;
		brush_forca = 1;
		altura_setar = 0.3f;
	}

	public virtual void Start() {
		data = Terrain.activeTerrain.terrainData;
		terreno_x = data.heightmapWidth;
		terreno_y = data.heightmapHeight;
		terreno_tamanho = data.size;
		terreno_pos = terreno_obj.transform.position;
		// World units per heightmap sample along x; for example, a 1000-unit terrain with 513
		// samples gives about 1.95.
		modulo = (terreno_tamanho.x / terreno_x);
	}

	public virtual void Update() {
		int i = 0;
		int j = 0;
		int k = 0;
		if (brush != ultimo_brush){
			// Sizes the cursor to brush times modulo world units on x and z, so it covers as much
			// ground as the edited square.
			Vector3 escala_cursor = cursor_obj.transform.localScale;
			escala_cursor.x = brush * modulo;
			cursor_obj.transform.localScale = escala_cursor;
			escala_cursor = cursor_obj.transform.localScale;
			escala_cursor.z = brush * modulo;
			cursor_obj.transform.localScale = escala_cursor;
		}
		// Ignores the bottom 60 pixels, where the toolbar is drawn, so clicks on it don't edit the
		// terrain.
		if (Input.mousePosition.y < 60){
			return;
		}
		// One-shot flag: it sets every height except the last two rows and columns to
		// altura_setar, a normalized 0 to 1 value, then clears itself.
		if (setar_terreno_altura == 1){
			setar_terreno_altura = 0;
			alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
			for (i = 0; i < (terreno_x - 2); i++){
				for (j = 0; j < (terreno_y - 2); j++){
					alturas[i,j] = altura_setar;
				}
			}
			data.SetHeights(0, 0, alturas);
		}
		Vector3 mousePosition = Input.mousePosition;
		Ray ray = Camera.main.ScreenPointToRay(mousePosition);
		RaycastHit hit = default(RaycastHit);
		if (Physics.Raycast(ray, out hit, Mathf.Infinity)){
			cursor_obj.transform.position = hit.point;
			// Shifting by half the scale moves the cursor toward +x and +z, the direction in which
			// the brush square extends from basex and basey.
			Vector3 pos_cursor = cursor_obj.transform.position;
			pos_cursor.x = cursor_obj.transform.position.x + (cursor_obj.transform.localScale.x / 2);
			cursor_obj.transform.position = pos_cursor;
			pos_cursor = cursor_obj.transform.position;
			pos_cursor.z = cursor_obj.transform.position.z + (cursor_obj.transform.localScale.z / 2);
			cursor_obj.transform.position = pos_cursor;
			// Converts world to sample indices, with pos_calculada.y holding the z axis; for
			// example, a hit at x 100 on a terrain at 0 with modulo 2 gives index 50.
			pos_calculada.x = ((hit.point.x - terreno_pos.x) / modulo);
			pos_calculada.y = ((hit.point.z - terreno_pos.z) / modulo);
			basex = Mathf.RoundToInt(pos_calculada.x);
			basey = Mathf.RoundToInt(pos_calculada.y);
			// Texture painting takes precedence, then Space only logs the weights, then height
			// editing; each branch repeats every frame the input is held.
			if ((brush_modo == 2) && Input.GetMouseButton(0)){
				alpha_maps = data.GetAlphamaps((int)basex, (int)basey, brush, brush);
				for (k = 0; k < brush; k++){
					for (j = 0; j < brush; j++){
						// Writes one-hot weights over the first three splat layers, so the terrain
						// needs at least three; textura 0 writes the weights back unchanged.
						if (textura == 1){
							alpha_maps[k,j,0] = 1;
							alpha_maps[k,j,1] = 0;
							alpha_maps[k,j,2] = 0;
						}
						if (textura == 2){
							alpha_maps[k,j,0] = 0;
							alpha_maps[k,j,1] = 1;
							alpha_maps[k,j,2] = 0;
						}
						if (textura == 3){
							alpha_maps[k,j,0] = 0;
							alpha_maps[k,j,1] = 0;
							alpha_maps[k,j,2] = 1;
						}
					}
				}
				data.SetAlphamaps((int)basex, (int)basey, alpha_maps);
				Debug.Log((((("SETOU ALPHA MAPS: " + basex) + "   ") + basey) + " 1: ") + alpha_maps[0,0,0] + " 2: " + alpha_maps[1,1,1]);
			} else if (Input.GetKey(KeyCode.Space)){
				alpha_maps = data.GetAlphamaps((int)basex, (int)basey, brush, brush);
				Debug.Log(((((("ALPHA MAPS: " + basex) + "   ") + basey) + " 1: ") + alpha_maps[0,0,0] + " 2: " + alpha_maps[1,1,1]) + " 3: " + alpha_maps[2,2,2]);
			} else if ((brush_modo == 1) && Input.GetMouseButton(0)){
				// Clamping keeps the whole square inside the heightmap; with 513 samples and brush
				// 5, the base can be at most 508.
				basex = Mathf.Clamp(pos_calculada.x, 0, terreno_x - brush);
				basey = Mathf.Clamp(pos_calculada.y, 0, terreno_y - brush);
				Debug.Log(((("Aplicou: " + basex) + "   ") + basey) + " alt: " + altura);
				alturas = data.GetHeights((int)basex, (int)basey, brush, brush);
				int sinal = 0;
				// Shift lowers the square uniformly by step instead of raising it.
				if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift)){
					sinal = 1;
				}
				float forca_click = 0;
				float altura_holder = 0;
				// The strength slider runs from 1 to 10, so each frame adds 0.01 to 0.1 of
				// normalized height.
				step = (brush_forca / 100);
				// Integer division: brush 9 gives a centre of 4.
				altura_holder = brush / 2;
				// The loops stop at brush minus 2, so the last row and column of the square stay
				// unchanged.
				for (i = 0; i < (brush - 1); i++){
					for (j = 0; j < (brush - 1); j++){
						if (sinal == 0){
							// Above size 4, each axis forms a tent that rises from 0 at the edge
							// to step at the centre and falls again, and the sum is halved. For
							// brush 9 and step 0.05, i 2 gives 0.025 and j 4 gives 0.05, so the
							// sample rises by 0.0375. Smaller brushes rise uniformly.
							if (brush > 4){
								if (i < altura_holder){
									forca_click = (step * (i / altura_holder));
								}
								if (i == altura_holder){
									forca_click = step;
								}
								if (i > altura_holder){
									forca_click = (step * (1 - ((i - altura_holder) / altura_holder)));
								}
								if (j < altura_holder){
									forca_click += (step * (j / altura_holder));
								}
								if (j == altura_holder){
									forca_click += step;
								}
								if (j > altura_holder){
									forca_click += (step * (1 - ((j - altura_holder) / altura_holder)));
								}
								forca_click /= 2;
								alturas[i,j] = alturas[i,j] + forca_click;
							} else {
								alturas[i,j] = alturas[i,j] + step;
							}
						} else {
							alturas[i,j] = alturas[i,j] - step;
						}
					}
				}
				data.SetHeights((int)basex, (int)basey, alturas);
			}
		}
	}

	public virtual void OnGUI() {
		int x_pos = 0;
		int y_pos = 0;
		GUI.Label(new Rect((float)x_pos, (float)y_pos, 200, 30), "X, Y, Altura");
		y_pos += 30;
		x_str = GUI.TextField(new Rect((float)x_pos, (float)y_pos, 50, 30), x_str);
		y_str = GUI.TextField(new Rect((float)(x_pos + 50), (float)y_pos, 50, 30), y_str);
		altura_str = GUI.TextField(new Rect((float)(x_pos + 100), (float)y_pos, 50, 30), altura_str);
		y_pos += 30;
		// float.Parse throws on empty or non-numeric fields, which aborts this edit; the height
		// entered is normalized to 0 to 1 and set on a single sample.
		if (GUI.Button(new Rect((float)x_pos, (float)y_pos, 200, 30), "Aplicar")){
			basex = float.Parse(x_str);
			basey = float.Parse(y_str);
			altura = float.Parse(altura_str);
			Debug.Log((((("Aplicou: " + basex) + "   ") + basey) + " alt: ") + altura);
			alturas = data.GetHeights((int)basex, (int)basey, 1, 1);
			alturas[0,0] = altura;
			data.SetHeights((int)basex, (int)basey, alturas);
		}
		GUI.Box(new Rect((float)0, (float)(Screen.height - 80), (float)Screen.width, (float)Screen.height), string.Empty);
		x_pos = 10;
		y_pos = Screen.height - 70;
		x_pos += 10;
		GUI.Label(new Rect((float)x_pos, (float)y_pos, 200, 30), "Brush size: " + brush);
		y_pos += 20;
		// The slider limits brush to 2 to 200, and the cast truncates the fraction.
		brush = (int)GUI.HorizontalSlider(new Rect((float)x_pos, (float)y_pos, 100, 30), (float)brush, 2, 200);
		x_pos = 130;
		y_pos = Screen.height - 70;
		if (GUI.Button(new Rect((float)x_pos, (float)y_pos, 100, 30), "Height")){
			brush_modo = 1;
		}
		y_pos += 30;
		GUI.Label(new Rect((float)x_pos, (float)y_pos, 200, 30), "Strenght: " + brush_forca);
		y_pos += 20;
		brush_forca = GUI.HorizontalSlider(new Rect((float)x_pos, (float)y_pos, 100, 30), brush_forca, 1, 10);
		x_pos = 240;
		y_pos = Screen.height - 70;
		if (GUI.Button(new Rect((float)x_pos, (float)y_pos, 100, 30), "Texture")){
			brush_modo = 2;
		}
		y_pos += 32;
		if (GUI.Button(new Rect((float)x_pos, (float)y_pos, 30, 30), "1")){
			textura = 1;
		}
		if (GUI.Button(new Rect((float)(x_pos + 33), (float)y_pos, 30, 30), "2")){
			textura = 2;
		}
		if (GUI.Button(new Rect((float)(x_pos + 66), (float)y_pos, 30, 30), "3")){
			textura = 3;
		}
		x_pos += 110;
		y_pos = Screen.height - 70;
		if (GUI.Button(new Rect((float)x_pos, (float)y_pos, 100, 30), "Create River")){
			// Uses a river width of 64 world units; both text fields below start empty and must be
			// filled first, or the parse throws.
			Cria_rio(64);
		}
		y_pos += 35;
		altura_pista_str = GUI.TextField(new Rect((float)x_pos, (float)y_pos, 40, 20), altura_pista_str);
		altura_agua_str = GUI.TextField(new Rect((float)(x_pos + 50), (float)y_pos, 40, 20), altura_agua_str);
	}

	/// <summary>
	/// Returns the first hit, in array order, whose collider is not on this object;
	/// Physics.RaycastAll does not sort by distance. If every hit is on this object, the last one
	/// is returned, and with no hits a default hit is returned.
	/// </summary>
	public virtual RaycastHit GetRaycastHit(object ray) {
		RaycastHit hit = default(RaycastHit);
		RaycastHit[] hits = Physics.RaycastAll((Ray)ray);
		RaycastHit result = default(RaycastHit);
		if (hits.Length == 0){
			result = hit;
		} else {
			hit = default(RaycastHit);
			for (int i = 0; i < hits.Length; ++i) {
				hit = hits[i];
				if (hit.collider.gameObject != gameObject){
					break;
				}
			}
			result = hit;
		}
		return result;
	}

	public virtual void Cria_rio(float tamanho) {
		float centerx = 0;
		float start = 0;
		float end = 0;
		float ALTURA = 0;
		// The entered values are scaled by 6.4, and the track height is divided by the terrain's z
		// size to get a normalized height; for example, 10 becomes 64 and then 0.064 on a
		// 1000-unit terrain.
		altura_pista = float.Parse(altura_pista_str);
		altura_pista *= 6.4f;
		ALTURA = (float)(altura_pista / terreno_tamanho.z);
		altura_agua = float.Parse(altura_agua_str);
		altura_agua *= 6.4f;
		// The water level is set in world units, without normalizing.
		Vector3 agua_pos = agua_obj.transform.position;
		agua_pos.y = altura_agua;
		agua_obj.transform.position = agua_pos;
		alturas = data.GetHeights(0, 0, terreno_x, terreno_y);
		for (int i = 0; i < (terreno_x - 2); i++){
			for (int j = 0; j < (terreno_y - 2); j++){
				alturas[i,j] = ALTURA;
			}
		}
		// The channel is centred on the middle column and is tamanho divided by modulo samples
		// wide. With 513 samples and modulo 2, the centre is 256, giving a width of 32 and columns
		// 240 to 271 set to 0 in every row.
		centerx = (float)(terreno_x / 2);
		start = centerx - ((tamanho / modulo) / 2);
		end = start + (tamanho / modulo);
		for (int i = 0; i < (terreno_x - 2); i++){
			for (int j = (int)start; j < end; j++){
				alturas[i,j] = 0;
			}
		}
		data.SetHeights(0, 0, alturas);
	}
}
