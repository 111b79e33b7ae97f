/*
 * Declares an empty component that adds no fields or behavior.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class BTerreno : MonoBehaviour
{
}
