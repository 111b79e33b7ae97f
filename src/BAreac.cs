/*
 * Publishes this object's axis-aligned box to BGlobais as carros_min and carros_max, at Start and
 * again whenever Reset_pos is called. Each frame it reads grid_mudou from the BCursor component on
 * "Cursor". While that flag is 1 it parks the object at y = -2000; otherwise it returns the object
 * to its starting height. It also fades the material's alpha toward zero.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BAreac : MonoBehaviour
{
	public GameObject globais;

	public GameObject cursor_obj;

	public int ligado;

	public Vector3 carros_min;

	public Vector3 carros_max;

	public Vector3 pos_inicial;

	public int grid_mudou;

	public BAreac()
	{
	}

	public virtual void Start()
	{
		// Captured before anything moves the object; only its y is used later.
		pos_inicial = ((Component)this).transform.position;
		globais = GameObject.Find("BGlobais");
		if ((bool)globais)
		{
			// Each bound is position plus or minus half localScale per axis. For example, position
			// (10, 0, 4) and scale (2, 1, 6) give min (9, -0.5, 1) and max (11, 0.5, 7). Rotation
			// and parent scale are not included.
			carros_min.x = (((Component)this).transform.position.x - (((Component)this).transform.localScale.x / 2));
			carros_min.y = (((Component)this).transform.position.y - (((Component)this).transform.localScale.y / 2));
			carros_min.z = (((Component)this).transform.position.z - (((Component)this).transform.localScale.z / 2));
			carros_max.x = (((Component)this).transform.position.x + (((Component)this).transform.localScale.x / 2));
			carros_max.y = (((Component)this).transform.position.y + (((Component)this).transform.localScale.y / 2));
			carros_max.z = (((Component)this).transform.position.z + (((Component)this).transform.localScale.z / 2));
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "carros_min", carros_min);
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "carros_max", carros_max);
		}
		cursor_obj = GameObject.Find("Cursor");
	}

	public virtual void Update()
	{
		if ((bool)globais)
		{
			ligado = (int)RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "ligado"));
		}
		// Without a Cursor object, grid_mudou keeps its last value.
		if ((bool)cursor_obj)
		{
			grid_mudou = (int)RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "grid_mudou"));
		}
		if ((grid_mudou == 1))
		{
			int num = -2000;
			Vector3 position = ((Component)this).transform.position;
			float num2 = position.y = (float)num;
			Vector3 val = ((Component)this).transform.position = position;
		}
		else
		{
			// Only y is restored; x and z stay where they are.
			float num3 = pos_inicial.y;
			Vector3 position2 = ((Component)this).transform.position;
			float num4 = position2.y = num3;
			Vector3 val2 = ((Component)this).transform.position = position2;
		}
		// Alpha drops by 1 per second, so from 0.6 it reaches zero after 0.6 seconds. The last
		// step can go slightly negative, after which this check stops further changes.
		if (!(((Renderer)((Component)this).renderer).material.color.a <= (float)0))
		{
			float num5 = ((Renderer)((Component)this).renderer).material.color.a - (1 * Time.deltaTime);
			Color color = ((Renderer)((Component)this).renderer).material.color;
			float num6 = color.a = num5;
			Color val3 = ((Renderer)((Component)this).renderer).material.color = color;
		}
	}

	/// <summary>
	/// Repeats Start's bounds calculation from the current transform, so BGlobais only sees a new
	/// box after this is called.
	/// </summary>
	public virtual void Reset_pos()
	{
		if ((bool)globais)
		{
			carros_min.x = (((Component)this).transform.position.x - (((Component)this).transform.localScale.x / 2));
			carros_min.y = (((Component)this).transform.position.y - (((Component)this).transform.localScale.y / 2));
			carros_min.z = (((Component)this).transform.position.z - (((Component)this).transform.localScale.z / 2));
			carros_max.x = (((Component)this).transform.position.x + (((Component)this).transform.localScale.x / 2));
			carros_max.y = (((Component)this).transform.position.y + (((Component)this).transform.localScale.y / 2));
			carros_max.z = (((Component)this).transform.position.z + (((Component)this).transform.localScale.z / 2));
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "carros_min", carros_min);
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "carros_max", carros_max);
		}
	}

	public virtual void Main()
	{
	}
}
