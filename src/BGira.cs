/*
 * Spins an object about one axis each frame, speeding it up by wind values read from the global
 * "BGlobais" object. Start stores the inspector speed as the base, and Update rebuilds the speed
 * from it.
 */
using System;
using UnityEngine;

[Serializable]
public class BGira : MonoBehaviour {
	public float velocidade = 30f;
	public GameObject peca_girar;
	public int eixo_local = 1;
	public int modo_eixo = 0;
	public float velocidade_normal;
	public GameObject globais;
	public int vento;
	public float vento_total;
	public BGira() {
		velocidade = 30f;
		eixo_local = 1;
	}
	public virtual void Start() {
		globais = GameObject.Find("BGlobais");
		// A separate base lets Update overwrite velocidade every frame without compounding the
		// wind boost.
		velocidade_normal = velocidade;
	}
	public virtual void Update() {
		// If the global object is not found, vento stays at 0 and the base speed is used.
		if (globais) {
			vento = System.Convert.ToInt32((globais.GetComponent("BGlobais") as BGlobais).@vento);
			vento_total = System.Convert.ToSingle((globais.GetComponent("BGlobais") as BGlobais).@vento_total);
		}
		if (vento == 0) {
			velocidade = velocidade_normal;
		} else {
			// Example: base 30 and vento_total 2.5 give 30 + 30 * 1 = 60 degrees per second.
			velocidade = velocidade_normal + velocidade_normal * (vento_total / 2.5f);
			Debug.Log(((("VELO GIRA: " + velocidade) + " - normal: ") + velocidade_normal));
		}
		if (peca_girar) {
			// 1 rotates in local space and any other value in world space. modo_eixo 0, 1 or 2
			// picks X, Y or Z, and other values rotate nothing.
			if (eixo_local == 1) {
				if (modo_eixo == 0) {
					peca_girar.transform.Rotate(new Vector3(velocidade, 0, 0) * Time.deltaTime);
				}
				if (modo_eixo == 1) {
					peca_girar.transform.Rotate(new Vector3(0, velocidade, 0) * Time.deltaTime);
				}
				if (modo_eixo == 2) {
					peca_girar.transform.Rotate(new Vector3(0, 0, velocidade) * Time.deltaTime);
				}
			} else {
				if (modo_eixo == 0) {
					peca_girar.transform.Rotate(new Vector3(velocidade, 0, 0) * Time.deltaTime, Space.World);
				}
				if (modo_eixo == 1) {
					peca_girar.transform.Rotate(new Vector3(0, velocidade, 0) * Time.deltaTime, Space.World);
				}
				if (modo_eixo == 2) {
					peca_girar.transform.Rotate(new Vector3(0, 0, velocidade) * Time.deltaTime, Space.World);
				}
			}
		}
	}
	public virtual void Main() {
	}
}
