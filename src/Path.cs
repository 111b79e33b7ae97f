/*
 * Drives this object along a chain of waypoints, the children of "Path" named by the current
 * index, turning its pitch and yaw smoothly toward each one and moving forward at a fixed speed.
 * While active, each frame it places the camera at this object's position and gives it cam_path's
 * rotation. That rotation follows the walker's heading (foco 1), a target object (foco 2) or a
 * fixed point (foco 3). The active flag is mirrored into the camera's BCamera component, and when
 * its modo_rx is 1, camerabw_obj gets the same pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Path : MonoBehaviour {
	public GameObject cam;
	public int ativar;
	public float velo_anda;
	public float velo_rotacao;
	public int ponto_atual;
	public int foco;
	public GameObject foco_obj;
	public Vector3 foco_pos;
	private float rota_aux_x;
	private float rota_aux_y;
	/// <summary>
	/// Radius in world units (2 by default) within which the current waypoint counts as reached.
	/// </summary>
	private float distancia_aceita;
	private int ativo;
	private int ponto_setado;
	private Vector3 destino;
	public GameObject cam_path;

	public Path()
	{
		velo_anda = 3;
		velo_rotacao = 1;
		ponto_atual = 1;
		foco = 1;
		distancia_aceita = 2;
	}

	public virtual void Start() {
		if (cam == null){
			cam = GameObject.Find("Camera");
		}
		if (cam == null){
			Debug.Log("** VOCE PRECISA SETAR A CAMERA PARA O PATH /WALKER");
		}
		if ((foco == 2) && foco_obj == null){
			Debug.Log("** PRECISA SETAR FOCO OBJETO  PARA O PATH /WALKER");
		}
	}

	public virtual void Update() {
		// Comparing against ativo makes the BCamera toggle run once per change rather than every
		// frame; turning off also restores the camera's initial rotation.
		if (ativar != ativo){
			if (ativar == 1){
				cam.GetComponent<BCamera>().em_path = 1;
			}
			if (ativar == 0){
				cam.GetComponent<BCamera>().em_path = 0;
				cam.transform.rotation = cam.GetComponent<BCamera>().ang_inicial;
			}
			ativo = ativar;
		}
		if (ativar == 0){
			return;
		}
		// A missing waypoint resets the index to 0, so the next frame searches for Path/0; destino
		// keeps its previous value in the meantime.
		if (ponto_atual != ponto_setado){
			string walkerpath_aux = ("Path/" + ponto_atual);
			var walkerpath_obj = GameObject.Find(walkerpath_aux);
			if (walkerpath_obj != null){
				destino = walkerpath_obj.transform.position;
				ponto_setado = ponto_atual;
			} else {
				Debug.Log("NAO ACHOU " + walkerpath_aux);
				ponto_atual = 0;
			}
		}
		var holder_aux = (destino - transform.position);
		var player_alvo_rota = Quaternion.LookRotation(holder_aux);
		// rota_aux_x and rota_aux_y carry SmoothDampAngle's velocity between frames, and
		// velo_rotacao is the smoothing time; roll is always forced to zero.
		float x_dir = Mathf.SmoothDampAngle(transform.eulerAngles.x, player_alvo_rota.eulerAngles.x, ref rota_aux_x, velo_rotacao);
		float y_dir = Mathf.SmoothDampAngle(transform.eulerAngles.y, player_alvo_rota.eulerAngles.y, ref rota_aux_y, velo_rotacao);
		transform.rotation = Quaternion.Euler(x_dir, y_dir, 0);
		// Translate works in local space, so the object moves along its newly turned forward axis
		// at velo_anda units per second.
		transform.Translate((new Vector3(0,0,velo_anda) * Time.deltaTime));
		if (Vector3.Distance(transform.position, destino) < distancia_aceita){
			// The next frame finds the following waypoint because ponto_atual no longer matches
			// ponto_setado.
			ponto_atual += 1;
		}
		if (foco == 1){
			cam_path.transform.rotation = transform.rotation;
		}
		if ((foco == 2) && foco_obj != null){
			cam_path.transform.LookAt(foco_obj.transform.position);
		}
		if (foco == 3){
			cam_path.transform.LookAt(foco_pos);
		}
		cam.transform.position = transform.position;
		cam.transform.rotation = cam_path.transform.rotation;
		if ((cam.GetComponent<BCamera>().modo_rx == 1)){
			var cambw_aux = cam.GetComponent<BCamera>().camerabw_obj;
			if (cambw_aux != null){
				var posicaopath_aux = transform.position;
				cambw_aux.transform.position = posicaopath_aux;
				var rotacaopath_aux = cam_path.transform.rotation;
				cambw_aux.transform.rotation = rotacaopath_aux;
			}
		}
	}
}
