/*
 * Destroys its own game object when a collider on an object named "AreaC" enters its trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class AreaDestroyer : MonoBehaviour
{
	public AreaDestroyer()
	{
	}

	public virtual void OnTriggerEnter(Collider quem)
	{
		string text = quem.gameObject.name;
		if (text == "AreaC")
		{
			UnityEngine.Object.Destroy(this.gameObject);
			return;
		}
		return;
	}

	public virtual void Main()
	{
	}
}
