/*
 * Sets this object's "balao_move" animation clip to run at one-tenth speed.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BAnima : MonoBehaviour
{
	public BAnima()
	{
	}

	public virtual void Start()
	{
		animation["balao_move"].speed = 0.1f;
	}

	public virtual void Main()
	{
	}
}
