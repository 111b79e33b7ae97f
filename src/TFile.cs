/*
 * Empty component: its Update and Main do nothing, so attaching it adds no behaviour.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using UnityEngine;
using Boo.Lang;

#pragma warning disable 109

[Serializable]
public class TFile : UnityEngine.MonoBehaviour
{
    public TFile()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
