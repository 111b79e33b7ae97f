/*
 * Builds a physics rope from pre-placed segment objects and the objects between them, linking them
 * with limited, breakable hinge joints. It also drives a piston through the ConfigurableJoint held
 * in base_motor. Liga_corda keeps each body kinematic while joints are added, then in a second
 * pass releases the bodies and puts them to sleep. The piston methods set that joint's linear
 * limit, target position and target velocity: Ativa_pistao extends it by move_motor and
 * Baixa_pistao returns it to zero. Pistao_corrige pins it, and Destroy_pistao removes the joint
 * and then the arm and base.
 */
using UnityEngine;
using System.Collections;

public partial class BPeca : MonoBehaviour {

	public virtual void Liga_corda() {
		int angular_drag = 1;
		float drag = 0.1f;
		int angular_drag_entre = 99;
		float drag_entre = 0.9f;
		float m = 0.2f;
		float n = 0.2f;
		int min = -7;
		int max = 7;
		int resist_forca = 2;
		int resist_torque = 3;
		GameObject segmento = null;
		GameObject anterior = null;
		GameObject entre = null;
		GameObject entre_anterior = null;

		// joints and entre_juntas are read with the same index, so entre_juntas must be at least
		// as long as joints.
		for (int i = 0; i < joints.Length; i++) {
			segmento = joints[i];
			entre = entre_juntas[i];
			if (segmento) {
				segmento.AddComponent<BSegmento>();
				segmento.AddComponent<Rigidbody>();
				// Kinematic bodies ignore forces, so the chain stays put while its hinges are
				// attached; the second loop below releases them.
				segmento.rigidbody.isKinematic = true;
				segmento.rigidbody.mass = peso_material_corda;
				segmento.renderer.material = mat_corda;
				segmento.rigidbody.angularDrag = angular_drag;
				segmento.rigidbody.drag = drag;

				visual_corda = (GameObject)Instantiate(globais.GetComponent<BGlobais>().cabo1, segmento.transform.position, segmento.transform.rotation);

				Vector3 escala = visual_corda.transform.localScale;
				// The visual's z scale comes from the segment's z scale: 10 gives 1.9, 35 gives
				// 2.4 and 20 gives 3.6.
				if (segmento.transform.localScale.z <= 14) {
					escala.z = 1.9f;
				} else if (segmento.transform.localScale.z > 30) {
					escala.z = 2.4f;
				} else {
					escala.z = 3.6f;
				}
				visual_corda.transform.localScale = escala;

				visual_corda.transform.parent = segmento.transform;
				// Layer 10 is applied both to the visual root and to the object holding its first
				// renderer found with GetComponentInChildren.
				visual_corda.gameObject.layer = 10;
				Renderer render_corda = visual_corda.GetComponentInChildren<Renderer>();
				render_corda.gameObject.layer = 10;

				BSegmento script = segmento.GetComponent<BSegmento>();
				script.visual = visual_corda;
				script.master = this.gameObject;
				script.meu_indice = i;

				escala = visual_corda.transform.localScale;
				escala.x = 3;
				escala.y = 3;
				visual_corda.transform.localScale = escala;

				entre.AddComponent<Rigidbody>();
				entre.rigidbody.isKinematic = true;
				entre.rigidbody.mass = peso_material_corda;
				entre.rigidbody.angularDrag = angular_drag_entre;
				entre.rigidbody.drag = drag_entre;

				// The near hinge sits at local z +0.5, swings about the x axis within -7 to 7
				// degrees with bounce 0.2, and breaks above force 2 or torque 3.
				HingeJoint junta = Cria_junta(segmento, new Vector3(0f, 0f, 0.5f), resist_forca, resist_torque, min, max, m, n);

				// The first segment anchors to conecta1 with a full ±180 range. Its far hinge at z
				// -0.5 joins its own in-between object.
				if (i == 0) {
					junta.connectedBody = conecta1.rigidbody;
					JointLimits limites = junta.limits;
					limites.min = -180;
					limites.max = 180;
					junta.limits = limites;
					script.entre_junta1 = conecta1;

					HingeJoint junta2 = Cria_junta(segmento, new Vector3(0f, 0f, -0.5f), resist_forca, resist_torque, min, max, m, n);
					junta2.connectedBody = entre.rigidbody;
					script.entre_junta2 = entre;

					segmento.collider.isTrigger = true;
				} else if (i < joints.Length - 2) {
					anterior = joints[i - 1];
					entre_anterior = entre_juntas[i - 1];
					if (anterior) {
						junta.connectedBody = entre_anterior.rigidbody;
						script.entre_junta1 = entre_anterior;

						HingeJoint junta2 = Cria_junta(segmento, new Vector3(0f, 0f, -0.5f), resist_forca, resist_torque, min, max, m, n);
						junta2.connectedBody = entre.rigidbody;
						script.entre_junta2 = entre;
					}
				}

				// Segment Length-2 closes the chain. It hangs from the previous in-between object,
				// and its far hinge joins conecta2 with a ±180 range.
				if (i == joints.Length - 2) {
					entre_anterior = entre_juntas[i - 1];
					junta.connectedBody = entre_anterior.rigidbody;
					script.entre_junta1 = entre_anterior;

					HingeJoint junta2 = Cria_junta(segmento, new Vector3(0f, 0f, -0.5f), resist_forca, resist_torque, -180, 180, m, n);
					junta2.connectedBody = conecta2.rigidbody;
					script.entre_junta2 = conecta2;

					segmento.collider.isTrigger = true;
				}
			}
		}

		// Runs only after every hinge exists. Each body is made dynamic with zero linear and
		// angular velocity and sent to sleep, so the rope starts at rest.
		for (int i = 0; i < joints.Length; i++) {
			segmento = joints[i];
			if (segmento) {
				segmento.rigidbody.isKinematic = false;
				segmento.rigidbody.velocity = Vector3.zero;
				segmento.rigidbody.angularVelocity = Vector3.zero;
				segmento.rigidbody.Sleep();
				// Only the inner segments collide; the segments at the ends stay triggers.
				if (i > 0 && i < joints.Length - 2) {
					segmento.collider.isTrigger = false;
				} else {
					segmento.collider.isTrigger = true;
				}
			}
			entre = entre_juntas[i];
			if (entre) {
				entre.rigidbody.isKinematic = false;
				entre.rigidbody.velocity = Vector3.zero;
				entre.rigidbody.angularVelocity = Vector3.zero;
				entre.rigidbody.Sleep();
				entre.collider.isTrigger = false;
			}
		}
	}

	/// <summary>
	/// The last two parameters become the limit bounces, and useLimits is switched on so min and
	/// max take effect.
	/// </summary>
	private HingeJoint Cria_junta(GameObject segmento, Vector3 ancora, float forca, float torque, float min, float max, float bounce_min, float bounce_max) {
		HingeJoint junta = segmento.AddComponent<HingeJoint>();
		junta.axis = Vector3.right;
		junta.anchor = ancora;
		junta.breakForce = forca;
		junta.breakTorque = torque;
		JointLimits limites = junta.limits;
		limites.min = min;
		limites.max = max;
		limites.minBounce = bounce_min;
		limites.maxBounce = bounce_max;
		junta.limits = limites;
		junta.useLimits = true;
		return junta;
	}

	/// <summary>
	/// Clears criou_pistao and destroys the motor joint. After a 0.1 second wait it destroys the
	/// arm and base objects, if they still exist.
	/// </summary>
	public virtual IEnumerator Destroy_pistao() {
		criou_pistao = 0;
		if (base_motor) {
			Destroy(base_motor);
		}
		yield return new WaitForSeconds(0.1f);
		if (braco) {
			Destroy(braco.gameObject);
		}
		if (@base) {
			Destroy(@base.gameObject);
		}
	}

	/// <summary>
	/// Sets corrigiu_pistao and gives the motor a linear limit of -3, with zero target position and
	/// velocity.
	/// </summary>
	public virtual void Pistao_corrige() {
		corrigiu_pistao = 1;
		ConfigurableJoint motor = base_motor as ConfigurableJoint;
		Debug.Log("****** CORRIGE PISTAO - para motor atual   " + this.gameObject.name);
		SoftJointLimit limite = motor.linearLimit;
		limite.limit = -3;
		motor.linearLimit = limite;
		motor.targetPosition = Vector3.zero;
		motor.targetVelocity = Vector3.zero;
	}

	/// <summary>
	/// Calls Tranca_quebra on both anchors and zeroes the motion of the base and arm. It then sets
	/// the motor's limit and target from move_motor; with move_motor 2 the limit is 2 and the
	/// target is (0,0,-2) at z velocity +1.
	/// </summary>
	public virtual void Ativa_pistao() {
		if (conecta1_real) {
			conecta1_real.GetComponent<BAncora>().Tranca_quebra();
		}
		if (conecta2_real) {
			conecta2_real.GetComponent<BAncora>().Tranca_quebra();
		}
		@base.rigidbody.velocity = Vector3.zero;
		@base.rigidbody.angularVelocity = Vector3.zero;
		braco.rigidbody.velocity = Vector3.zero;
		braco.rigidbody.angularVelocity = Vector3.zero;

		ConfigurableJoint motor = base_motor as ConfigurableJoint;
		SoftJointLimit limite = motor.linearLimit;
		limite.limit = move_motor;
		motor.linearLimit = limite;
		motor.targetPosition = new Vector3(0f, 0f, -move_motor);
		motor.targetVelocity = new Vector3(0f, 0f, 1f);
		Debug.Log("PISTAO - Subindo (" + this.gameObject.name + ")" + " move motor: " + move_motor);
	}

	/// <summary>
	/// Keeps the move_motor limit but targets zero with a z velocity of -1, reversing Ativa_pistao.
	/// </summary>
	public virtual void Baixa_pistao() {
		Debug.Log("PISTAO - Baixando: " + this.gameObject.name);
		ConfigurableJoint motor = base_motor as ConfigurableJoint;
		SoftJointLimit limite = motor.linearLimit;
		limite.limit = move_motor;
		motor.linearLimit = limite;
		motor.targetPosition = Vector3.zero;
		motor.targetVelocity = new Vector3(0f, 0f, -1f);
	}
}
