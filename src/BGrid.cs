/*
 * Stores the object's world position at Start in pos_inicial.
 */
using System;
using UnityEngine;

[Serializable]
public class BGrid : MonoBehaviour
{
    public Vector3 pos_inicial;

    public BGrid()
    {
    }

    public virtual void Start()
    {
        pos_inicial = transform.position;
    }

    public virtual void Main()
    {
    }
}
