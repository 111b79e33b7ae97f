/*
 * Each frame, reads "ligado" and "modo_menu" from the BGlobais component on the scene object
 * "BGlobais". It then switches this renderer's first material, and its second when dois_materiais
 * is 1, between the "Transparent/Diffuse" shader at alpha 0.6 and the shader captured in Start at
 * alpha 1. Start must run before Update so the original shaders are stored for restoring.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BApaga : MonoBehaviour
{
	public GameObject globais;

	public Material material1;

	public Material material2;

	public int ligado;

	public int modo_menu;

	public Shader shader_normal;

	public Shader shader_edit;

	public Shader shader_normal2;

	public int dois_materiais;

	public BApaga()
	{
	}

	public virtual void Start()
	{
		globais = GameObject.Find("BGlobais");
		// Renderer.material gives this renderer its own material instance, so the changes below
		// leave other objects sharing the asset untouched.
		material1 = ((Renderer)((Component)this).renderer).material;
		shader_normal = ((Renderer)((Component)this).renderer).material.shader;
		shader_edit = Shader.Find("Transparent/Diffuse");
		// When dois_materiais is 1, the renderer needs at least two materials.
		if ((dois_materiais == 1))
		{
			Material val = ((Renderer)((Component)this).renderer).materials[1];
			shader_normal2 = val.shader;
		}
	}

	public virtual void Update()
	{
		// Without BGlobais, ligado and modo_menu keep their last values.
		if ((bool)globais)
		{
			ligado = (int)RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "ligado"));
			modo_menu = (int)RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "modo_menu"));
		}

		if ((ligado == 0))
		{
			((Renderer)((Component)this).renderer).material.shader = shader_edit;
			float num = 0.6f;
			// Color is a struct, so it is copied, its alpha is changed, and it is assigned back.
			Color color = ((Renderer)((Component)this).renderer).material.color;
			float num2 = color.a = num;
			Color val = ((Renderer)((Component)this).renderer).material.color = color;
			if ((dois_materiais == 1))
			{
				Material val2 = ((Renderer)((Component)this).renderer).materials[1];
				val2.shader = shader_edit;
				float num3 = 0.6f;
				Color color2 = val2.color;
				float num4 = color2.a = num3;
				Color val3 = val2.color = color2;
			}
		}

		// Runs after the transparent branch, so when ligado is 0 but modo_menu is nonzero the
		// opaque settings win in the same frame.
		if (((ligado == 1) || (modo_menu != 0)))
		{
			((Renderer)((Component)this).renderer).material.shader = shader_normal;
			int num5 = 1;
			Color color3 = ((Renderer)((Component)this).renderer).material.color;
			float num6 = color3.a = num5;
			Color val4 = ((Renderer)((Component)this).renderer).material.color = color3;
			if ((dois_materiais == 1))
			{
				Material val5 = ((Renderer)((Component)this).renderer).materials[1];
				val5.shader = shader_normal2;
				int num7 = 1;
				Color color4 = val5.color;
				float num8 = color4.a = num7;
				Color val6 = val5.color = color4;
			}
		}
	}

	public virtual void Main()
	{
	}
}
