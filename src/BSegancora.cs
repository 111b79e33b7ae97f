/*
 * Moves an anchor segment vertically toward the cursor's height within a band derived from two end
 * points. It weakens the upward pull as the segment gets farther from the midpoint between them.
 * The primary segment (sou_mirror 0) pairs with an object named after itself plus "M", and copies
 * its x, y and rotation to that mirror every frame. The mirror is kinematic.
 */
using System;
using UnityEngine;

[Serializable]
public class BSegancora : MonoBehaviour
{
	public Vector3 meio_pos;
	
	public float meio_tamanho;
	
	public float meio_dist;
	
	public float meio_fator;
	
	public int sou_mirror;
	
	public GameObject meu_mirror;
	
	public GameObject cursor_obj;
	
	public Vector3 ponto1;
	
	public Vector3 ponto2;
	
	public int grid_size = 8;
	
	public Vector3 pos_final;
	
	public int baixar;
	
	public Vector3 aux_move;
	
	public float altura_max;
	
	public float altura_min;
	
	public virtual void Start()
	{
		altura_max = ponto1.y;
		if ((ponto2.y > altura_max))
		{
			altura_max = ponto2.y;
		}
		// With equal end heights altura_min is not set here, so it keeps its existing value before
		// the 16 offset.
		if ((ponto1.y != ponto2.y))
		{
			altura_min = ponto1.y;
			if ((ponto2.y < altura_min))
			{
				altura_min = ponto2.y;
			}
		}
		meio_pos = (ponto1 + ponto2) / 2;
		meio_tamanho = Vector3.Distance(ponto1, ponto2) / 2;
		meio_dist = Vector3.Distance(transform.position, meio_pos);
		// One minus the squared ratio of distance from the midpoint to half the span. At the
		// midpoint this is 1. At a distance of half the span it is 0, and beyond that it goes
		// negative.
		meio_fator = 1 - ((meio_dist / meio_tamanho) * (meio_dist / meio_tamanho));
		altura_max -= 16;
		altura_min -= 16;
		cursor_obj = GameObject.Find("Cursor");
		// Pairing runs only from the primary, which also sets the mirror's back reference.
		if ((sou_mirror == 0))
		{
			var nome_meu = gameObject.name + "M";
			var mirror = GameObject.Find(nome_meu);
			if (((bool)mirror))
			{
				meu_mirror = mirror;
				((BSegancora)mirror.GetComponent("BSegancora")).meu_mirror = gameObject;
			}
		}
		if ((sou_mirror == 1))
		{
			rigidbody.isKinematic = true;
		}
		rigidbody.drag = 8;
		rigidbody.angularDrag = ((float)0.618f);
	}
	
	public virtual void LateUpdate()
	{
		if ((sou_mirror == 0))
		{
			// The mirror's z is kept; only x, y and rotation follow the primary.
			Vector3 posicao_mirror = meu_mirror.transform.position;
			posicao_mirror.x = transform.position.x;
			meu_mirror.transform.position = posicao_mirror;
			posicao_mirror = meu_mirror.transform.position;
			posicao_mirror.y = transform.position.y;
			meu_mirror.transform.position = posicao_mirror;
			meu_mirror.transform.rotation = transform.rotation;
		}
	}
	
	public virtual void FixedUpdate()
	{
		if ((sou_mirror == 0))
		{
			Vector3 alvo = default(Vector3);
			alvo.x = transform.position.x;
			if ((cursor_obj.transform.position.y >= altura_min))
			{
				alvo.y = cursor_obj.transform.position.y;
			}
			else
			{
				alvo.y = altura_min;
			}
			alvo.z = transform.position.z;
			Vector3 direcao = (alvo - transform.position);
			if ((transform.position.y > (altura_max - 16)))
			{
				direcao.y = Mathf.Clamp(direcao.y, ((float)-61), ((float)0));
			}
			else
			{
				direcao.y = Mathf.Clamp(direcao.y, ((float)-100), ((float)100));
			}
			// These assignments replace the clamped value whenever the target height differs,
			// giving a fixed push of 61.8 up or down.
			if ((alvo.y < transform.position.y))
			{
				direcao.y = ((float)-61.8f);
			}
			if ((alvo.y > transform.position.y))
			{
				direcao.y = ((float)61.8f);
			}
			float distancia = Vector3.Distance(transform.position, alvo);
			// Near the target the push shrinks linearly. Example: at distance 8 it is halved.
			if ((distancia < 16))
			{
				direcao.y *= (distancia / 16);
			}
			direcao.x = 0;
			direcao.z = 0;
			// Extra downward force grows as meio_fator falls. At meio_fator 0 it subtracts 10.
			direcao.y -= (10 * (1 - meio_fator));
			rigidbody.AddForce(direcao);
			// The height is floored to a whole unit, then clamped to the min/max band.
			int y_int = Mathf.FloorToInt(transform.position.y);
			Vector3 posicao = transform.position;
			posicao.y = y_int;
			transform.position = posicao;
			posicao = transform.position;
			posicao.y = Mathf.Clamp(transform.position.y, altura_min, altura_max);
			transform.position = posicao;
		}
	}
	
	public virtual void Main()
	{
	}
}
