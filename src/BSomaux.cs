/*
 * Waits out a short countdown, then destroys its GameObject once the attached AudioSource is no
 * longer playing.
 */
using UnityEngine;

using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class BSomaux : MonoBehaviour
{
public float mini_tempo;
public BSomaux()
{
mini_tempo = 0.2f;
}

public virtual void Update()
{
// The audio is not checked until the countdown reaches zero, so the object survives at least about
// 0.2 seconds.
if(!(mini_tempo <= 0))
mini_tempo -= 1 * Time.deltaTime;
else
if(!audio.isPlaying)
UnityEngine.Object.Destroy(gameObject);

}

public virtual void Main()
{
}
}
