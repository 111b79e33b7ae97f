/*
 * Switches global fog and the camera background to an underwater look while this object is inside
 * a trigger named Agua, then restores them on exit. Start places the object at the Camera and
 * records the scene's fog. Each trigger entry records the current fog state before any water fog
 * is applied, and exit restores that record. modo_rx is read every frame from the camera's BCamera
 * component. When it is nonzero, exit and stay set the camera's clear flags to Nothing, not to a
 * skybox or solid colour. Setting ativa_fog to 1 applies the water fog once.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BObserver : MonoBehaviour
{
	public Color fog_cor_inicial;

	public float fog_min_inicial;

	public float fog_max_inicial;

	public Color cor_agua;

	public int UsesFog;

	public int ativa_fog;

	public FogMode fog_tipo;

	public GameObject MainCamera;

	public int modo_rx;

	public BObserver()
	{
	}

	public virtual void Start()
	{
		MainCamera = GameObject.Find("Camera");
		if ((UnityEngine.Object)(object)MainCamera != (UnityEngine.Object)null)
		{
			((Component)(object)this).transform.position = MainCamera.transform.position;
			((Component)(object)this).transform.rotation = MainCamera.transform.rotation;
		}
		fog_cor_inicial = RenderSettings.fogColor;
		fog_min_inicial = RenderSettings.fogStartDistance;
		fog_max_inicial = RenderSettings.fogEndDistance;
	}

	public virtual void Update()
	{
		if ((UnityEngine.Object)(object)MainCamera != (UnityEngine.Object)null)
		{
			modo_rx = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(MainCamera.GetComponent("BCamera"), "modo_rx"));
		}
		// This is a one-shot request: the flag is reset at once, so the fog is applied on a single
		// frame.
		if (ativa_fog == 1)
		{
			ativa_fog = 0;
			RenderSettings.fogMode = FogMode.Linear;
			RenderSettings.fog = true;
			RenderSettings.fogColor = cor_agua;
			RenderSettings.fogStartDistance = (float)1;
			RenderSettings.fogEndDistance = (float)64;
		}
	}

	public virtual void OnTriggerEnter(Collider quem)
	{
		string name = ((Component)(object)quem).gameObject.name;
		// The fog state is recorded on every entry, before the Agua check, so OnTriggerExit always
		// has values to restore.
		fog_cor_inicial = RenderSettings.fogColor;
		fog_min_inicial = RenderSettings.fogStartDistance;
		fog_max_inicial = RenderSettings.fogEndDistance;
		if (RenderSettings.fog)
		{
			UsesFog = 1;
		}
		else
		{
			UsesFog = 0;
		}
		fog_tipo = RenderSettings.fogMode;
		if (name == "Agua")
		{
			RenderSettings.fogMode = FogMode.Linear;
			RenderSettings.fog = true;
			RenderSettings.fogColor = cor_agua;
			// Linear water fog runs from 1 to 64 units.
			RenderSettings.fogStartDistance = (float)1;
			RenderSettings.fogEndDistance = (float)64;
		}
	}

	public virtual void OnTriggerExit(Collider quem)
	{
		if (UsesFog == 1)
		{
			RenderSettings.fog = true;
		}
		else
		{
			RenderSettings.fog = false;
		}
		RenderSettings.fogMode = fog_tipo;
		RenderSettings.fogColor = fog_cor_inicial;
		RenderSettings.fogStartDistance = fog_min_inicial;
		RenderSettings.fogEndDistance = fog_max_inicial;
		if (modo_rx == 0)
		{
			if (MainCamera.camera.clearFlags != CameraClearFlags.Skybox)
			{
				MainCamera.camera.clearFlags = CameraClearFlags.Skybox;
			}
		}
		else
		{
			MainCamera.camera.clearFlags = CameraClearFlags.Nothing;
		}
	}

	public virtual void OnTriggerStay(Collider quem)
	{
		string name = ((Component)(object)quem).gameObject.name;
		if (!(name == "Agua"))
		{
			return;
		}
		// The solid water colour fills the background in place of the skybox, and exit puts the
		// skybox back when modo_rx is 0.
		if (modo_rx == 0)
		{
			MainCamera.camera.clearFlags = CameraClearFlags.SolidColor;
			MainCamera.camera.backgroundColor = cor_agua;
		}
		else
		{
			MainCamera.camera.clearFlags = CameraClearFlags.Nothing;
		}
	}

	public virtual void Main()
	{
	}
}
