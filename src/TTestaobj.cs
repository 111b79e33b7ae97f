/*
 * Destroys its own GameObject when a collider on an object named Area_estrada enters its trigger,
 * logging a message first. Its Update and Main do nothing.
 */
using System;
using System.Diagnostics;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

#pragma warning disable 109

[Serializable]
public class TTestaobj : UnityEngine.MonoBehaviour
{
    public TTestaobj()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnTriggerEnter(Collider quem)
    {
        string nome = quem.gameObject.name;
        // The name match is exact and case-sensitive. Destroy removes the object at the end of the
        // frame.
        if ((nome == "Area_estrada"))
        {
            UnityEngine.Debug.Log((object)"OBJETO AREA ESTRADA - REMOVIDO");
            UnityEngine.Object.Destroy((UnityEngine.Object)gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
