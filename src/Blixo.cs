/*
 * Declares a Unity component that holds no data and runs no code.
 */
using System;
using UnityEngine;

[Serializable]
public class Blixo : MonoBehaviour {
	public Blixo()
	{
	}
}
