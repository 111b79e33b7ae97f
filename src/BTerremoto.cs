/*
 * Mirrors the earthquake flags held on the BGlobais object each frame through late-bound property
 * reads, plays a second sound once per request, fades this object's audio in state 3, and destroys
 * itself when switched off.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class BTerremoto : MonoBehaviour
{
	public GameObject globais;

	public int ligado;

	public int terremoto;

	public int terremoto_som;

	public int terremoto_estado;

	public GameObject som2_obj;


	public void Start()
	{
		globais = GameObject.Find("BGlobais");
	}

	public void Update()
	{
		if (globais)
		{
			ligado = (int) UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "ligado");
			terremoto = (int) UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "terremoto");
			terremoto_estado = (int) UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "terremoto_estado");
			terremoto_som = (int) UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "terremoto_som");
			if (terremoto_som == 1)
			{
				// Clearing the shared flag first makes each request trigger at most one playback.
				Boo.Lang.Runtime.RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "terremoto_som", 0);
				if (!som2_obj.audio.isPlaying)
				{
					som2_obj.audio.Play();
				}
			}
		}
		if (terremoto_estado == 3)
		{
			// Drops volume by one unit per second, about 0.017 per frame at 60 fps.
			audio.volume = audio.volume - 1 * Time.deltaTime;
		}
		if (ligado == 0 || terremoto == 0)
		{
			Object.Destroy(gameObject);
		}
	}
}
