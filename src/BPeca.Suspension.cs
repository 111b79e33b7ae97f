/*
 * Builds and tears down a suspension for this piece, made of chained hinge segments.
 * Liga_suspension turns each entry of joints into a physics segment hinged at one end to the
 * previous spacer in entre_juntas (or conecta1) and at the other to its own spacer (or conecta2).
 * It then releases all bodies and sets muda_suspension here, on the cursor and on the globals
 * object. While that flag is 1, FixedUpdate watches input: a left click calls Finaliza_suspension,
 * and Escape, a right click or holding U calls Cancela_suspension, which destroys the spacers,
 * segments, their visuals and this object.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

public partial class BPeca : MonoBehaviour
{
	public virtual void Liga_suspension ()
	{
		// Hinge limits in degrees, 80 to each side; with bounce 1 a segment that reaches a limit
		// rebounds fully.
		int limite_max = 80;
		int limite_min = -80;
		// limitado gates every spring block below; tirante and amortecedor are the spring and
		// damper those blocks apply.
		int limitado = 0;
		int tirante = 0;
		float amortecedor = 0.1f;
		GameObject link = null;
		GameObject link_ant = null;
		GameObject entrej = null;
		GameObject entrej_ant = null;
		// Used as both break force and break torque on every hinge; Unity removes a joint once
		// either is exceeded.
		int break_force = 200;
		
		Debug.Log("SUSPENSION segmentos: " + segmentos + "Vetor Joints: " + joints.Length);
		
		// joints[i] is paired with entre_juntas[i], so entre_juntas must have at least as many
		// entries as joints.
		for(int i = 0; i < joints.Length; i += 1) {
			link = joints[i];
			entrej = entre_juntas[i];
			if(link) {
				link.AddComponent("BSegsus");
				((BSegsus) link.GetComponent("BSegsus")).suspension = 1;
				((BSegsus) link.GetComponent("BSegsus")).indice_segmento = i;
				if(this.gameObject.name == "SUS2")
					((BSegsus) link.GetComponent("BSegsus")).sou_mirror = 1;
				// Bodies stay kinematic while the joints are wired; the second loop releases them
				// all together once every connection exists.
				link.AddComponent("Rigidbody");
				link.rigidbody.isKinematic = true;
				link.rigidbody.mass = peso_material_segsus;
				link.renderer.material = mat_corda;
				link.rigidbody.angularDrag = 618;
				
				entrej.AddComponent("Rigidbody");
				entrej.rigidbody.isKinematic = true;
				entrej.rigidbody.mass = peso_material_segsus;
				
				// The first hinge turns about local X at local Z +0.5 and the second at -0.5, so
				// each segment pivots at both ends.
				HingeJoint hinge = (HingeJoint) link.AddComponent("HingeJoint");
				hinge.axis = new Vector3(1, 0, 0);
				hinge.anchor = new Vector3(0, 0, 0.5f);
				hinge.breakForce = break_force;
				hinge.breakTorque = break_force;
				
				JointLimits limites = hinge.limits;
				limites.min = limite_min;
				limites.max = limite_max;
				limites.minBounce = 1;
				limites.maxBounce = 1;
				hinge.limits = limites;
				hinge.useLimits = true;
				if(limitado == 1) {
					JointSpring mola = hinge.spring;
					mola.spring = tirante;
					mola.damper = amortecedor;
					hinge.spring = mola;
					hinge.useSpring = true;
				}
				// Trace with four segments: index 0 joins conecta1 to spacer 0, index 1 joins
				// spacers 0 and 1, and index 2 (Length-2) joins spacer 1 to conecta2. Index 3 only
				// gets its first hinge, which has no connected body, so Unity anchors it to world
				// space.
				if(i == 0 && i != joints.Length - 2) {
					hinge.connectedBody = conecta1.rigidbody;
					((BSegsus) link.GetComponent("BSegsus")).entre_junta1 = conecta1;
					
					HingeJoint hinge2 = (HingeJoint) link.AddComponent("HingeJoint");
					hinge2.axis = new Vector3(1, 0, 0);
					hinge2.anchor = new Vector3(0, 0, -0.5f);
					hinge2.connectedBody = entrej.rigidbody;
					((BSegsus) link.GetComponent("BSegsus")).entre_junta2 = entrej;
					hinge2.breakForce = break_force;
					hinge2.breakTorque = break_force;
					
					JointLimits limites2 = hinge2.limits;
					limites2.min = limite_min;
					limites2.max = limite_max;
					limites2.minBounce = 1;
					limites2.maxBounce = 1;
					hinge2.limits = limites2;
					hinge2.useLimits = true;
					if(limitado == 1) {
						JointSpring mola2 = hinge2.spring;
						mola2.spring = tirante;
						mola2.damper = amortecedor;
						hinge2.spring = mola2;
						hinge2.useSpring = true;
					}
					link.collider.isTrigger = true;
				} else if(i < joints.Length - 2) {
					// This branch only runs for i of 1 or more, because index 0 is handled above
					// unless there are exactly two segments.
					link_ant = joints[i - 1];
					entrej_ant = entre_juntas[i - 1];
					if(link_ant) {
						hinge.connectedBody = entrej_ant.rigidbody;
						((BSegsus) link.GetComponent("BSegsus")).entre_junta1 = entrej_ant;

						HingeJoint hinge2 = (HingeJoint) link.AddComponent("HingeJoint");
						hinge2.axis = new Vector3(1, 0, 0);
						hinge2.anchor = new Vector3(0, 0, -0.5f);
						hinge2.connectedBody = entrej.rigidbody;
						((BSegsus) link.GetComponent("BSegsus")).entre_junta2 = entrej;
						hinge2.breakForce = break_force;
						hinge2.breakTorque = break_force;
						
						JointLimits limites2 = hinge2.limits;
						limites2.min = limite_min;
						limites2.max = limite_max;
						limites2.minBounce = 1;
						limites2.maxBounce = 1;
						hinge2.limits = limites2;
						hinge2.useLimits = true;
						if(limitado == 1) {
							JointSpring mola2 = hinge2.spring;
							mola2.spring = tirante;
							mola2.damper = amortecedor;
							hinge2.spring = mola2;
							hinge2.useSpring = true;
						}
					}
				}
				// The second-to-last segment closes the chain: its first hinge goes to the
				// previous spacer, its second to conecta2. With a single segment the first hinge
				// goes to conecta1.
				if(i == joints.Length - 2) {
					entrej_ant = (i > 0) ? entre_juntas[i - 1] : conecta1;
					hinge.connectedBody = entrej_ant.rigidbody;
					((BSegsus) link.GetComponent("BSegsus")).entre_junta1 = entrej_ant;
					HingeJoint hinge2 = (HingeJoint) link.AddComponent("HingeJoint");
					hinge2.axis = new Vector3(1, 0, 0);
					hinge2.anchor = new Vector3(0, 0, -0.5f);
					hinge2.connectedBody = conecta2.rigidbody;
					((BSegsus) link.GetComponent("BSegsus")).entre_junta2 = conecta2;
					hinge2.breakForce = break_force;
					hinge2.breakTorque = break_force;
					
					JointLimits limites2 = hinge2.limits;
					limites2.min = limite_min;
					limites2.max = limite_max;
					limites2.minBounce = 1;
					limites2.maxBounce = 1;
					hinge2.limits = limites2;
					hinge2.useLimits = true;
					if(limitado == 1) {
						JointSpring mola2 = hinge2.spring;
						mola2.spring = tirante;
						mola2.damper = amortecedor;
						hinge2.spring = mola2;
						hinge2.useSpring = true;
					}
					link.collider.isTrigger = true;
				}
			}
		}
		// Every segment and spacer becomes dynamic and a trigger.
		for(int j = 0; j < joints.Length; j += 1) {
			link = joints[j];
			if(link) {
				link.rigidbody.isKinematic = false;
				link.collider.isTrigger = true;
			}
			entrej = entre_juntas[j];
			if(entrej) {
				entrej.rigidbody.isKinematic = false;
				entrej.collider.isTrigger = true;
				// Spacers get heavy drag, and the constraints below leave them free to move only
				// along Y.
				entrej.rigidbody.drag = 10;
				entrej.rigidbody.angularDrag = 10;
				entrej.AddComponent("BSegancora");
				entrej.rigidbody.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
				((BSegancora) entrej.GetComponent("BSegancora")).ponto1 = conecta1.transform.position;
				((BSegancora) entrej.GetComponent("BSegancora")).ponto2 = conecta2.transform.position;
				
				
				if(this.gameObject.name == "SUS2")
					((BSegancora) entrej.GetComponent("BSegancora")).sou_mirror = 1;
			}
		}

		// Setting this flag on this object starts the input handling in FixedUpdate.
		muda_suspension = 1;
		((BCursor) cursor_obj.GetComponent("BCursor")).muda_suspension = 1;
		((BGlobais) globais.GetComponent("BGlobais")).muda_suspension = 1;
	}

	public virtual void FixedUpdate ()
	{
		if(rigidbody)
			if(rigidbody.velocity.magnitude > 61.8f) {
				Debug.LogError("FIXED UPDATE EXPLODIU ?? " + this.gameObject.name + " VELO : " + rigidbody.velocity.magnitude);
				rigidbody.velocity = new Vector3(0, 0, 0);
				rigidbody.angularVelocity = new Vector3(0, 0, 0);
			}

		if(muda_suspension == 1) {
			// A left click and a cancel input can both occur in one frame; Finaliza_suspension
			// then runs first.
			if(Input.GetMouseButtonDown(0)) {
				Finaliza_suspension();
			}
			// GetKey checks that U is held, not just pressed, so any frame with U down cancels.
			if(Input.GetKeyDown(KeyCode.Escape) || Input.GetMouseButtonDown(1) || Input.GetKey("u")) {
				Cancela_suspension();
				((BCursor) cursor_obj.GetComponent("BCursor")).muda_suspension = 0;
				((BCursor) cursor_obj.GetComponent("BCursor")).sem_clic = 1;
				((BGlobais) globais.GetComponent("BGlobais")).muda_suspension = 0;
				muda_suspension = 0;
				// SendMessage calls Atualiza_estatisticas_delay on every component of the globals
				// GameObject that defines it.
				globais.GetComponent("BGlobais").SendMessage("Atualiza_estatisticas_delay");
			}
		}
	}
	
	public virtual void Cancela_suspension ()
	{
		for(int i = 0; i < joints.Length; i += 1) {
			GameObject entre_juntaz = entre_juntas[i];
			if(entre_juntaz)
				Destroy(entre_juntaz.gameObject);
		}
		for(int k = 0; k < joints.Length; k += 1) {
			GameObject linkz = joints[k];
			if(linkz) {
				// The visual is reached through the segment's BSegsus component, so it is looked
				// up before the segment is destroyed.
				var vis = ((BSegsus) linkz.GetComponent("BSegsus")).visual;
				if(vis)
					Destroy(vis.gameObject);
				Destroy(linkz.gameObject);
			}
		}
		// Unity's Destroy takes effect at the end of the frame, so the remaining code in this call
		// still sees the objects.
		Destroy(this.gameObject);
	}
}
