/*
 * Sets colide to 1 while any trigger not named Terrain enters or stays inside it, and sets it to 0
 * on any exit.
 */
using System;
using UnityEngine;

[Serializable]
public class BObj : MonoBehaviour
{
	public int colide;

	public BObj()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider quem)
	{
		string name = ((Component)(object)quem).gameObject.name;
		if (name != "Terrain")
		{
			colide = 1;
		}
	}

	public virtual void OnTriggerStay(Collider quem)
	{
		string name = ((Component)(object)quem).gameObject.name;
		if (name != "Terrain")
		{
			colide = 1;
		}
	}

	public virtual void OnTriggerExit(Collider quem)
	{
		// An exit clears the flag even if other colliders are still inside. Their next
		// OnTriggerStay sets it again.
		colide = 0;
	}

	public virtual void Main()
	{
	}
}
