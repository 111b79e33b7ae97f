/*
 * Fits a suspension segment between two joint objects and drives a spawned cable prefab as its
 * visual. Start records rest distances, pairs the segment with a mirror named like it plus "M",
 * spawns the cable from "BGlobais" and hides the segment's own renderer. For the primary,
 * FixedUpdate centres, aims and stretches the segment, and LateUpdate copies its x, y and rotation
 * onto the mirror; the mirror only moves its own visual. Atualiza_segmento refits the segment and
 * puts the bodies to sleep. Remove_fisica strips the hinges, the rigidbody and the visual.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BSegsus : MonoBehaviour
{
    /// <summary>
    /// Distances to the joints at Start; they stay 0 for a joint that is not assigned.
    /// </summary>
    public float dist1_inicial;
    public float dist2_inicial;
    public float dist1_atual;
    public float dist2_atual;
    public int mostra_stress = 1;
    public int suspension;
    public float dist_total;
    public int indice_segmento;
    /// <summary>
    /// 0 for the primary, which moves both itself and its mirror; any other value marks the mirror.
    /// </summary>
    public int sou_mirror;
    public GameObject entre_junta1;
    public GameObject entre_junta2;
    public GameObject meu_mirror;
    public GameObject cursor_obj;
    public float dist_atual;
    public GameObject visual;
    public Vector3 pos_final;
    public Vector3 aux_move;

    public virtual void Start()
    {
        if (entre_junta1)
        {
            dist1_inicial = Vector3.Distance(transform.position, entre_junta1.transform.position);
        }
        if (entre_junta2)
        {
            dist2_inicial = Vector3.Distance(transform.position, entre_junta2.transform.position);
        }
        // Holds null if no object named "Cursor" exists.
        cursor_obj = GameObject.Find("Cursor");
        if (sou_mirror == 0)
        {
            string mirrorName;
            GameObject mirrorObject;
            mirrorName = RuntimeServices.op_Addition(gameObject.name, "M");
            mirrorObject = GameObject.Find(mirrorName);
            if (mirrorObject)
            {
                meu_mirror = mirrorObject;
                // Both members of a pair end up referencing each other.
                RuntimeServices.SetProperty(mirrorObject.GetComponent("BSegsus"), "meu_mirror", gameObject);
            }
        }
        // Without a "BGlobais" object, visual keeps whatever was assigned in the inspector.
        GameObject globais = GameObject.Find("BGlobais");
        if (globais)
        {
            object caboPrefab = UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "cabo1");
            if (!(caboPrefab is UnityEngine.Object))
            {
                caboPrefab = RuntimeServices.Coerce(caboPrefab, typeof(UnityEngine.Object));
            }
            // The cable is spawned at this segment's position and rotation. Its x and y scale are
            // fixed at 4, and its z scale is driven later.
            object caboInstance = Instantiate((UnityEngine.Object)caboPrefab, transform.position, transform.rotation);
            if (!(caboInstance is GameObject))
            {
                caboInstance = RuntimeServices.Coerce(caboInstance, typeof(GameObject));
            }
            visual = (GameObject)caboInstance;
            int num = 4;
            Vector3 localScale = visual.transform.localScale;
            localScale.x = num;
            visual.transform.localScale = localScale;
            int num2 = 4;
            Vector3 vector3 = visual.transform.localScale;
            vector3.y = num2;
            visual.transform.localScale = vector3;
        }
        // Only the cable visual is drawn. A drag of 8 damps linear motion, while rotation gets no
        // damping.
        renderer.enabled = false;
        rigidbody.drag = 8f;
        rigidbody.angularDrag = 0f;
    }

    public virtual void FixedUpdate()
    {
        if (sou_mirror == 0)
        {
            if (entre_junta1 && entre_junta2)
            {
                // With joints at (0,0,0) and (10,0,0), the segment sits at (5,0,0), its z axis is
                // aimed at the first joint, and its z scale becomes 10 - 4 = 6.
                pos_final = (entre_junta1.transform.position + entre_junta2.transform.position) / 2f;
                transform.position = pos_final;
                transform.LookAt(entre_junta1.transform.position);
                dist_total = Vector3.Distance(entre_junta1.transform.position, entre_junta2.transform.position);
                float single = dist_total - 4f;
                Vector3 localScale = transform.localScale;
                localScale.z = single;
                transform.localScale = localScale;
                float num2 = dist_total - 4f;
                Vector3 vector4 = transform.localScale;
                vector4.z = num2;
                transform.localScale = vector4;
            }
            if (visual)
            {
                visual.transform.position = transform.position;
                visual.transform.rotation = transform.rotation;
                // The visual's z scale follows the segment's: a z of 6 gives 6/5 + 1 = 2.2.
                float single2 = (transform.localScale.z / 5f) + 1f;
                Vector3 vector7 = visual.transform.localScale;
                vector7.z = single2;
                visual.transform.localScale = vector7;
            }
        }
    }

    public virtual void LateUpdate()
    {
        // meu_mirror must be set for the primary by this point.
        if (sou_mirror == 0)
        {
            // The mirror takes the primary's x, y and rotation but keeps its own z.
            float x = transform.position.x;
            Vector3 position = meu_mirror.transform.position;
            position.x = x;
            meu_mirror.transform.position = position;
            float y = transform.position.y;
            Vector3 vector4 = meu_mirror.transform.position;
            vector4.y = y;
            meu_mirror.transform.position = vector4;
            meu_mirror.transform.rotation = transform.rotation;
        }
        else if (visual)
        {
            visual.transform.position = transform.position;
            visual.transform.rotation = transform.rotation;
            float single4 = (transform.localScale.z / 5f) + 1f;
            Vector3 vector7 = visual.transform.localScale;
            vector7.z = single4;
            visual.transform.localScale = vector7;
        }
    }

    public virtual void Atualiza_segmento()
    {
        // This refit runs only for suspension segments with both joints set; it repeats the
        // FixedUpdate placement.
        if (((suspension == 1) && entre_junta1) && entre_junta2)
        {
            dist_total = Vector3.Distance(entre_junta1.transform.position, entre_junta2.transform.position);
            float single = dist_total - 4f;
            Vector3 localScale = transform.localScale;
            localScale.z = single;
            transform.localScale = localScale;
            transform.position = (entre_junta1.transform.position + entre_junta2.transform.position) / 2f;
            transform.LookAt(entre_junta1.transform.position);
            // Both joints need a rigidbody. Kinematic bodies are skipped when zeroing velocity,
            // and only non-kinematic joint bodies are sent to sleep.
            if (!entre_junta1.rigidbody.isKinematic)
            {
                entre_junta1.rigidbody.velocity = new Vector3(0f, 0f, 0f);
                entre_junta1.rigidbody.angularVelocity = new Vector3(0f, 0f, 0f);
                entre_junta1.rigidbody.Sleep();
            }
            if (!entre_junta2.rigidbody.isKinematic)
            {
                entre_junta2.rigidbody.velocity = new Vector3(0f, 0f, 0f);
                entre_junta2.rigidbody.angularVelocity = new Vector3(0f, 0f, 0f);
                entre_junta2.rigidbody.Sleep();
            }
        }
        // This segment's own body always sleeps, but its velocities are zeroed only when it is not
        // kinematic.
        if (!rigidbody.isKinematic)
        {
            rigidbody.velocity = new Vector3(0f, 0f, 0f);
            rigidbody.angularVelocity = new Vector3(0f, 0f, 0f);
        }
        rigidbody.Sleep();
    }

    public virtual void Remove_fisica()
    {
        HingeJoint[] components = null;
        // Every hinge on the object is destroyed before the Rigidbody the joints depend on.
        components = gameObject.GetComponents<HingeJoint>();
        int index = 0;
        for (int count = components.Length; index < count; index = checked(index + 1))
        {
            Destroy(components[index]);
        }
        Destroy(gameObject.rigidbody);
        // visual must be non-null here, unlike in FixedUpdate and LateUpdate, which check it.
        Destroy(visual.gameObject);
    }

    public virtual void Main()
    {
    }
}
