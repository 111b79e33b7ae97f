/*
 * Acts as a loading screen: it stretches the GUI texture to cover the screen fully opaque, then
 * polls streamed level 13. Once that level can be loaded, it loads it a single time, and until
 * then it shows the download percentage at the bottom left.
 */
using System;
using UnityEngine;

[Serializable]
public class load : MonoBehaviour {
	public int pode_ler;
	public float carregando_quanto;
	public int carregando;

	public load()
	{
		carregando = 1;
	}

	public virtual void Start() {
		// The inset is offset by half the screen size in each direction so it spans the full
		// screen around the texture's anchor.
		guiTexture.pixelInset = new Rect((0 - Screen.width) / 2, (0 - Screen.height) / 2, Screen.width, Screen.height);
		var cor = guiTexture.color;
		cor.a = 1;
		guiTexture.color = cor;
	}

	public virtual void Update() {
		if (Application.CanStreamedLevelBeLoaded(13)){
			pode_ler = 1;
		} else {
			carregando_quanto = Application.GetStreamProgressForLevel(13);
			pode_ler = 0;
		}
		if (carregando == 1 && pode_ler == 1){
			// Clearing carregando first ensures LoadLevel is called only once.
			carregando = 0;
			Application.LoadLevel(13);
		}
	}

	public virtual void OnGUI() {
		float x = 0;
		float y = 0;
		x = 20;
		y = Screen.height - 30;
		if (carregando == 1){
			string aux;
			aux = "Por favor aguarde, carregando ";
			// The "0,0" format shows at least two digits with group separators and rounds, so 0.05
			// displays as 05 and 0.456 as 46.
			var texto = string.Format("{0:0,0}", (carregando_quanto * 100));
			aux += string.Empty + texto + "%";
			GUI.Label(new Rect(x, y, 400, 200), aux);
		}
	}
}
