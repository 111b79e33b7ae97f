/*
 * Builds a two-part physical piston between two anchor objects as a coroutine, then releases it to
 * physics one step later. The first MoveNext call resolves double anchors to a side-specific
 * sub-anchor. It then places a base cube and an arm cube a quarter and three quarters of the way
 * between the anchors. It hinges each cube to one anchor, links them with a sliding
 * ConfigurableJoint, and attaches scaled visual prefabs. It returns a 0.1 second wait; the next
 * call (state 2) makes both bodies non-kinematic. After that call, and on any later call, it
 * returns false.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class BPeca : MonoBehaviour
{
	internal sealed partial class CheckPieceGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class CheckPieceEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			public override bool MoveNext()
			{
				// State 1 means finished. State 2 is the resume after the wait. Any other state
				// runs the construction below.
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Both bodies stay kinematic during construction so the new joints do not move
					// them before the whole rig exists.
					Owner.braco.rigidbody.isKinematic = false;
					Owner.@base.rigidbody.isKinematic = false;
					YieldDefault(1);
					return false;
				}
				// Resets the owner's piston control flags before a new piston is built.
				Owner.corrigiu_pistao = 0;
				Owner.sinal_sobe = 0;
				Owner.pistao_modo = 0;
				DoubleAnchored = 0;
				Index = 0;
				// A BAncora whose dupla equals 1 has two sub-anchors. The piston attaches to
				// ancora1 when it lies at or left of the anchor's x position, otherwise to
				// ancora2.
				if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(Owner.conecta1_real.GetComponent("BAncora"), "dupla"), 1))
				{
					DoubleAnchored = 1;
					if (Owner.transform.position.x <= Owner.conecta1.transform.position.x)
					{
						Owner.conecta1 = ReadAnchor(Owner.conecta1_real, "ancora1");
					}
					// This compares against conecta1 as it stands after the branch above, which
					// may already have been replaced.
					if (Owner.transform.position.x > Owner.conecta1.transform.position.x)
					{
						Owner.conecta1 = ReadAnchor(Owner.conecta1_real, "ancora2");
					}
				}
				if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(Owner.conecta2_real.GetComponent("BAncora"), "dupla"), 1))
				{
					DoubleAnchored = 1;
					if (Owner.transform.position.x <= Owner.conecta2.transform.position.x)
					{
						Owner.conecta2 = ReadAnchor(Owner.conecta2_real, "ancora1");
					}
					if (Owner.transform.position.x > Owner.conecta2.transform.position.x)
					{
						Owner.conecta2 = ReadAnchor(Owner.conecta2_real, "ancora2");
					}
				}
				PositionA = Owner.conecta1.transform.position;
				EndPos = Owner.conecta2.transform.position;
				// Quarter step along the span. Example: A=(0,0,0) and End=(8,0,0) give C=(2,0,0),
				// so the base goes at x=2 and, with C*3+A, the arm at x=6.
				PositionC = (EndPos - PositionA) / 4;
				PistonPos = PositionC * 1 + PositionA;
				Owner.@base = GameObject.CreatePrimitive(PrimitiveType.Cube);
				Owner.@base.gameObject.name = "Pistao_1";
				Owner.@base.gameObject.layer = 9;
				Owner.@base.transform.position = PistonPos;
				// LookAt turns local z toward the far anchor, so the z scale of tamanho_pistao
				// stretches the cube along the piston axis.
				Owner.@base.transform.LookAt(Owner.conecta2.transform.position);
				BaseScale = Owner.@base.transform.localScale;
				BaseScale.x = 1;
				BaseScale.y = 1;
				BaseScale.z = Owner.tamanho_pistao;
				Owner.@base.transform.localScale = BaseScale;
				Owner.braco = GameObject.CreatePrimitive(PrimitiveType.Cube);
				Owner.braco.gameObject.name = "Pistao_2";
				Owner.braco.gameObject.layer = 9;
				PistonPos = PositionC * 3 + PositionA;
				Owner.braco.transform.position = PistonPos;
				Owner.braco.transform.LookAt(Owner.conecta2.transform.position);
				ArmScale = Owner.braco.transform.localScale;
				ArmScale.x = 0.5f;
				ArmScale.y = 0.5f;
				ArmScale.z = Owner.tamanho_pistao;
				Owner.braco.transform.localScale = ArmScale;
				Owner.@base.AddComponent("Rigidbody");
				Owner.@base.rigidbody.isKinematic = true;
				Owner.@base.rigidbody.mass = Owner.peso_pistao_usa;
				BaseHinge = Owner.@base.AddComponent("HingeJoint");
				HingeJoint baseJoint = (HingeJoint)BaseHinge;
				baseJoint.axis = new Vector3(1, 0, 0);
				// Local anchor at z -0.5 is the cube's near end face, so the hinge sits at the end
				// facing conecta1; the arm uses +0.5, its far end facing conecta2.
				baseJoint.anchor = new Vector3(0, 0, -0.5f);
				baseJoint.connectedBody = Owner.conecta1.rigidbody;
				Owner.braco.AddComponent("Rigidbody");
				Owner.braco.rigidbody.isKinematic = true;
				Owner.braco.rigidbody.mass = Owner.peso_pistao_usa;
				ArmHinge = Owner.braco.AddComponent("HingeJoint");
				HingeJoint armJoint = (HingeJoint)ArmHinge;
				armJoint.axis = new Vector3(1, 0, 0);
				armJoint.anchor = new Vector3(0, 0, 0.5f);
				armJoint.connectedBody = Owner.conecta2.rigidbody;
				// Only linear z motion is Limited; every other axis is Locked. With a zero linear
				// limit and zero targets, the arm is held in place relative to the base until the
				// drive or limit is changed elsewhere through base_motor.
				ComponentC = Owner.braco.AddComponent("ConfigurableJoint");
				Owner.base_motor = (Joint)ComponentC;
				ConfigurableJoint motor = (ConfigurableJoint)ComponentC;
				motor.axis = new Vector3(0, 0, 0);
				motor.xMotion = ConfigurableJointMotion.Locked;
				motor.yMotion = ConfigurableJointMotion.Locked;
				motor.zMotion = ConfigurableJointMotion.Limited;
				motor.angularXMotion = ConfigurableJointMotion.Locked;
				motor.angularYMotion = ConfigurableJointMotion.Locked;
				motor.angularZMotion = ConfigurableJointMotion.Locked;
				DriveA = default(JointDrive);
				DriveB = DriveA;
				DriveB.positionSpring = 90;
				DriveB.mode = JointDriveMode.Velocity;
				DriveB.maximumForce = float.PositiveInfinity;
				motor.zDrive = DriveB;
				SoftJointLimit limit = motor.linearLimit;
				limit.limit = 0;
				motor.linearLimit = limit;
				motor.targetPosition = new Vector3(0, 0, 0);
				motor.targetVelocity = new Vector3(0, 0, 0);
				motor.connectedBody = Owner.@base.rigidbody;
				// The cube materials are assigned, but both cube renderers are switched off
				// further down, once the visual prefabs are attached.
				Owner.@base.renderer.material = Owner.mat_pistao1;
				Owner.braco.renderer.material = Owner.mat_pistao2;
				Owner.@base.AddComponent("AudioSource");
				Owner.@base.audio.playOnAwake = false;
				Owner.@base.audio.rolloffMode = AudioRolloffMode.Linear;
				Owner.@base.audio.maxDistance = 400;
				LoopIndex = 0;
				// The size buckets choose a prefab pair by tamanho: up to 8, 9 to 16, 17 to 24,
				// above 24. LoopIndex records the bucket size for the scale below.
				if (Owner.tamanho <= 8)
				{
					Owner.visual = InstantiateFromGlobals("piston8", Owner.@base);
					Owner.visual_braco = InstantiateFromGlobals("arm8", Owner.braco);
					LoopIndex = 8;
				}
				if (Owner.tamanho > 8 && Owner.tamanho <= 16)
				{
					Owner.visual = InstantiateFromGlobals("piston16", Owner.@base);
					Owner.visual_braco = InstantiateFromGlobals("arm16", Owner.braco);
					LoopIndex = 16;
				}
				if (Owner.tamanho > 16 && Owner.tamanho <= 24)
				{
					Owner.visual = InstantiateFromGlobals("piston24", Owner.@base);
					Owner.visual_braco = InstantiateFromGlobals("arm24", Owner.braco);
					LoopIndex = 24;
				}
				if (Owner.tamanho > 24)
				{
					Owner.visual = InstantiateFromGlobals("piston32", Owner.@base);
					Owner.visual_braco = InstantiateFromGlobals("arm32", Owner.braco);
					LoopIndex = 32;
				}
				Owner.visual.transform.position = Owner.braco.transform.position;
				Owner.visual.transform.rotation = Owner.braco.transform.rotation;
				Owner.visual_braco.transform.position = Owner.@base.transform.position;
				Owner.visual_braco.transform.rotation = Owner.@base.transform.rotation;
				PositionK = Owner.visual.transform.localScale;
				PositionK.x = 3;
				PositionK.y = 3;
				Owner.visual.transform.localScale = PositionK;
				// Visual z scale is tamanho_pistao divided by half the bucket size, plus 0.1.
				// Example: tamanho_pistao 8 with LoopIndex 16 gives 8/8 = 1, then 1.1.
				Distance = Owner.tamanho_pistao / (LoopIndex / 2);
				Distance += 0.1f;
				PositionM = Owner.visual.transform.localScale;
				PositionM.z = Distance;
				Owner.visual.transform.localScale = PositionM;
				Owner.visual.transform.parent = Owner.braco.transform;
				Owner.visual.gameObject.layer = 10;
				Owner.@base.renderer.enabled = false;
				ArmVisualVec = Owner.visual_braco.transform.localScale;
				ArmVisualVec.x = 3;
				ArmVisualVec.y = 3;
				ArmVisualVec.z = Distance;
				Owner.visual_braco.transform.localScale = ArmVisualVec;
				// Every child transform of both visuals is moved to layer 10, matching their
				// roots.
				Transforms = Owner.visual.GetComponentsInChildren<Transform>();
				foreach (Transform child in Transforms)
				{
					child.gameObject.layer = 10;
				}
				Transforms = Owner.visual_braco.GetComponentsInChildren<Transform>();
				foreach (Transform child in Transforms)
				{
					child.gameObject.layer = 10;
				}
				Owner.visual_braco.transform.parent = Owner.@base.transform;
				Owner.visual_braco.gameObject.layer = 10;
				Owner.braco.renderer.enabled = false;
				// Records the starting base-to-arm distance and both poses while the rig is still
				// kinematic, as the reference state for later movement.
				Owner.pistao_inicial = Vector3.Distance(Owner.braco.transform.position, Owner.@base.transform.position);
				Owner.base_pos = Owner.@base.transform.position;
				Owner.base_rot = Owner.@base.transform.rotation;
				Owner.braco_pos = Owner.braco.transform.position;
				Owner.braco_rot = Owner.braco.transform.rotation;
				// Stores state 2 and hands Unity a 0.1 second wait, so the release above runs on
				// the next frame after the wait.
				return Yield(2, new WaitForSeconds(0.1f));
			}
			
			/// <summary>
			/// Reads the named sub-anchor field from the object's BAncora component through
			/// late-bound property access.
			/// </summary>
			private static GameObject ReadAnchor(GameObject realAnchor, string anchorName)
			{
				return CoerceTo<GameObject>(UnityRuntimeServices.GetProperty(realAnchor.GetComponent("BAncora"), anchorName));
			}
			
			/// <summary>
			/// Looks up a prefab by field name on the BGlobais component of globais. It clones the
			/// prefab at the given object's position and rotation.
			/// </summary>
			private GameObject InstantiateFromGlobals(string prefabName, GameObject place)
			{
				object prefab = UnityRuntimeServices.GetProperty(Owner.globais.GetComponent("BGlobais"), prefabName);
				object copy = UnityEngine.Object.Instantiate(CoerceTo<UnityEngine.Object>(prefab), place.transform.position, place.transform.rotation);
				return CoerceTo<GameObject>(copy);
			}
			
			/// <summary>
			/// Casts directly when the value already has type T. Otherwise it runs the Boo runtime
			/// coercion first.
			/// </summary>
			private static T CoerceTo<T>(object value) where T : class
			{
				if (!(value is T))
				{
					value = RuntimeServices.Coerce(value, typeof(T));
				}
				return (T)value;
			}
		}
	}
}
