/*
 * Each frame, reads "vento" from the BGlobais component and hides the visual object's renderer
 * while vento is 1, showing it again otherwise.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BBalao : MonoBehaviour
{
	public GameObject globais;

	public int vento;

	public float altura_normal;

	public GameObject visual;

	public BBalao()
	{
	}

	public virtual void Start()
	{
		globais = GameObject.Find("BGlobais");
	}

	public virtual void Update()
	{
		if ((bool)globais)
		{
			// Without BGlobais, vento keeps its last value.
			vento = (int)RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "vento"));
		}
		if ((vento == 1))
		{
			((Renderer)visual.renderer).enabled = false;
		}
		else if (!((Renderer)visual.renderer).enabled)
		{
			((Renderer)visual.renderer).enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
