/*
 * Keeps a train wagon linked to its neighbours and tracks its fate. Start records the starting
 * pose, takes the water and explosion effect prefabs from the BGlobais object, and builds limited
 * hinge joints to the wagon behind and the wagon in front. It also reads the travel direction from
 * the master VehicleController. Each frame Update mirrors the global ligado flag and destroys the
 * wagon when that flag is 0. Trigger contacts spawn a one-time effect on water or canyon, and
 * count the wagon on the master once when it enters the area for its direction.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[System.Serializable]
public class BVagao : MonoBehaviour
{
    /// <summary>
    /// Pose captured in Start, before physics has moved the wagon.
    /// </summary>
    public Vector3 pos_inicial;

    public Quaternion rot_inicial;

    public GameObject master;

    /// <summary>
    /// Copied from BGlobais every frame. 0 destroys the wagon, and the wagon sets 10 after it is
    /// counted and 3 once it is in water.
    /// </summary>
    public int ligado;

    public int simula;

    public int agua;

    public GameObject globais;

    public GameObject efeito_agua;

    public GameObject efeito_explode;

    public GameObject junta_frente;

    public GameObject junta_tras;

    public HingeJoint junta1;

    public HingeJoint junta2;

    /// <summary>
    /// Defaults to 1 and is replaced in Start by the master's value. 1 counts at Area1 and 2 counts
    /// at Area2.
    /// </summary>
    public int lado_anda;

    private bool contado;

    public BVagao() //Line: 8
    {
        this.lado_anda = 1;
    }

    public virtual void Start() //Line: 12
    {
        this.pos_inicial = this.transform.position;
        this.rot_inicial = this.transform.rotation;
        this.globais = GameObject.Find("BGlobais");
        if (((bool) this.globais))
        {
            this.efeito_agua = ((GameObject) UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "efeito_agua"));
            this.efeito_explode = ((GameObject) UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "efeito_explode"));
        }
        // The rear coupling object only provides a rigidbody to connect to, so its renderer is
        // hidden.
        if (((bool) this.junta_tras))
        {
            this.junta_tras.renderer.enabled = false;
            this.junta1 = ((HingeJoint) this.gameObject.AddComponent("HingeJoint"));
            this.junta1.connectedBody = this.junta_tras.rigidbody;
            this.junta1.axis = new Vector3(1, 1, 0);
            // JointLimits is a struct, so each field change is made on a copy and written back.
            // Setting a field on the property directly would not reach the joint.
            JointLimits limites1 = this.junta1.limits;
            limites1.min = -20;
            this.junta1.limits = limites1;
            limites1 = this.junta1.limits;
            limites1.max = 20;
            this.junta1.limits = limites1;
            this.junta1.useLimits = true;
            // The anchor is in the wagon's local space: 4.6 units down and 27 units back for the
            // rear coupling, and 27 forward for the front one.
            Vector3 ancora1 = this.junta1.anchor;
            ancora1.x = 0;
            this.junta1.anchor = ancora1;
            ancora1 = this.junta1.anchor;
            ancora1.y = -4.6F;
            this.junta1.anchor = ancora1;
            ancora1 = this.junta1.anchor;
            ancora1.z = -27;
            this.junta1.anchor = ancora1;
        }
        if (((bool) this.junta_frente))
        {
            this.junta2 = ((HingeJoint) this.gameObject.AddComponent("HingeJoint"));
            this.junta2.connectedBody = this.junta_frente.rigidbody;
            this.junta2.axis = new Vector3(1, 1, 0);
            JointLimits limites2 = this.junta2.limits;
            limites2.min = -20;
            this.junta2.limits = limites2;
            limites2 = this.junta2.limits;
            limites2.max = 20;
            this.junta2.limits = limites2;
            this.junta2.useLimits = true;
            // Only the front joint gets a spring (30, damper 1) pulling it back to angle 0, and
            // only it later becomes breakable.
            this.junta2.useSpring = true;
            JointSpring mola = this.junta2.spring;
            mola.spring = 30;
            this.junta2.spring = mola;
            mola = this.junta2.spring;
            mola.damper = 1;
            this.junta2.spring = mola;
            mola = this.junta2.spring;
            mola.targetPosition = 0;
            this.junta2.spring = mola;
            Vector3 ancora2 = this.junta2.anchor;
            ancora2.x = 0;
            this.junta2.anchor = ancora2;
            ancora2 = this.junta2.anchor;
            ancora2.y = -4.6F;
            this.junta2.anchor = ancora2;
            ancora2 = this.junta2.anchor;
            ancora2.z = 27;
            this.junta2.anchor = ancora2;
            // The delay gives the joints time to settle before junta2 can break.
            this.StartCoroutine_Auto(this.Liga_juntas());
        }
        if (((bool) this.master))
        {
            // Assumes master carries a VehicleController, since the cast result is read without a
            // check.
            this.lado_anda = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((VehicleController) this.master.GetComponent("VehicleController")), "lado_anda"));
        }
    }

    public virtual void Update() //Line: 54
    {
        if (((bool) this.globais))
        {
            this.ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "ligado"));
        }
        // Runs before the water check, so a global 0 removes the wagon even when it is in water.
        if (this.ligado == 0)
        {
            UnityEngine.Object.Destroy(this.gameObject);
        }
        if (this.agua == 1)
        {
            // When BGlobais is found, the next Update replaces this with the global value again.
            this.ligado = 3;
        }
    }

    public virtual void OnTriggerEnter(Collider quem) //Line: 72
    {
        string nome = quem.gameObject.name;
        if (nome == "Agua")
        {
            // agua is shared by both cases, so whichever of Agua or Canion is hit first spawns its
            // effect. Later hits of either kind spawn nothing.
            if (this.agua == 0)
            {
                UnityEngine.Object.Instantiate(this.efeito_agua, this.transform.position, Quaternion.identity);
            }
            this.agua = 1;
        }
        if (nome == "Canion")
        {
            if (this.agua == 0)
            {
                UnityEngine.Object.Instantiate(this.efeito_explode, this.transform.position, Quaternion.identity);
            }
            this.agua = 1;
        }
        // contado keeps one entry from counting twice, and making the collider a trigger stops
        // it colliding physically afterwards. Direction 1 counts at Area1, direction 2 at Area2,
        // and master must be set.
        if (this.lado_anda == 1 && nome == "Area1" && !this.contado)
        {
            this.contado = true;
            RuntimeServices.SetProperty(this.master.GetComponent("VehicleController"), "vagoes_passaram", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(this.master.GetComponent("VehicleController"), "vagoes_passaram"), 1));
            this.ligado = 10;
            this.collider.isTrigger = true;
        }
        if (this.lado_anda == 2 && nome == "Area2" && !this.contado)
        {
            this.contado = true;
            RuntimeServices.SetProperty(this.master.GetComponent("VehicleController"), "vagoes_passaram", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityRuntimeServices.GetProperty(this.master.GetComponent("VehicleController"), "vagoes_passaram"), 1));
            this.ligado = 10;
            this.collider.isTrigger = true;
        }
    }

    public virtual IEnumerator Liga_juntas() //Line: 115
    {
        // Until this runs, junta2 keeps Unity's default infinite break force and torque. After it
        // runs, a force or torque over 60 breaks the front coupling.
        yield return new WaitForSeconds(5F);
        if (((bool) this.junta2))
        {
            this.junta2.breakForce = 60F;
            this.junta2.breakTorque = 60F;
        }
    }
}
