/*
 * Hides this object's renderer at start, if it has one.
 */
using System;
using UnityEngine;

[Serializable]
public class desaparece : MonoBehaviour {
	public desaparece()
	{
	}

	public virtual void Start() {
		if (renderer){
			renderer.enabled = false;
		}
	}
}
