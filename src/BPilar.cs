/*
 * Pillar behaviour. Start adds a trigger box 10 by 600 by 10, centred 300 below the object so it
 * extends downward, and caches the first child renderer. Apaga_fixa destroys the mirror, both
 * anchors and the pillar itself.
 */
using System;
using UnityEngine;

[Serializable]
public class BPilar : MonoBehaviour
{
	public GameObject meu_mirror;
	
	public GameObject anc1;
	
	public GameObject anc2;
	
	public Renderer rend;
	
	public virtual void Start()
	{
		gameObject.AddComponent(typeof(BoxCollider));
		collider.isTrigger = true;
		BoxCollider caixa = (BoxCollider)collider;
		Vector3 tamanho = caixa.size;
		tamanho.x = 10;
		tamanho.y = 600;
		tamanho.z = 10;
		caixa.size = tamanho;
		Vector3 centro = caixa.center;
		centro.y = -300;
		caixa.center = centro;
		rend = ((Renderer)gameObject.GetComponentInChildren(typeof(Renderer)));
	}
	
	public virtual void Apaga_fixa()
	{
		Destroy(meu_mirror);
		Destroy(anc1);
		Destroy(anc2);
		Destroy(gameObject);
	}
	
	public virtual void Main()
	{
	}
}
