/*
 * Piston marker behaviour with no logic; Main is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class BPistao : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
