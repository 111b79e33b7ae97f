/*
 * Drives one cable segment. Start records the rest distances to two neighbouring joint objects,
 * pairs the segment with a counterpart named like it plus "M", and fixes the scale of its visual
 * object. Each Update copies settings from the master's "BPeca" component, applies wind, may
 * remove its own hinge, and tints the material by how far the joints have stretched. When Unity
 * reports a broken joint, a snapping sound and an effect, both taken from the master, are played
 * and spawned. The visual object must be set before Start, and master before a joint breaks.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BSegmento : MonoBehaviour
{
    /// <summary>
    /// Break settings copied from the master each frame; only cabo_forca_quebra is read here, and
    /// it is read only by the segment whose meu_indice is 0.
    /// </summary>
    public int cabo_forca_quebra_simples;
    /// <summary>
    /// Set to 1 once this segment has removed its own hinge, so the self-break happens at most
    /// once.
    /// </summary>
    public int ja_quebrei;
    public int meu_indice;
    public int cabo_forca_quebra;
    public int mostra_segmentos;
    /// <summary>
    /// Rest distances to the two joints, taken in Start; they stay 0 for a joint that is not
    /// assigned.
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
    /// 0 marks the primary of a pair, which searches for its mirror; a mirror does no search of its
    /// own.
    /// </summary>
    public int sou_mirror;
    public GameObject entre_junta1;
    public GameObject entre_junta2;
    public GameObject meu_mirror;
    public GameObject visual;
    public Renderer visual_rend;
    public GameObject master;
    public AudioClip som_cabo_rompe01;
    public GameObject quebra1;
    public int vento;
    public Vector3 vento_forca;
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
        if (sou_mirror == 0)
        {
            string mirrorName;
            GameObject mirrorObject;
            // A segment named "Seg3" looks for "Seg3M". When it is found, each of the two gets a
            // reference to the other.
            mirrorName = RuntimeServices.op_Addition(gameObject.name, "M");
            mirrorObject = GameObject.Find(mirrorName);
            if (mirrorObject)
            {
                meu_mirror = mirrorObject;
                RuntimeServices.SetProperty(mirrorObject.GetComponent("BSegmento"), "meu_mirror", gameObject);
            }
        }
        // Cached for Update, which toggles its visibility and copies the tint onto it.
        visual_rend = (Renderer)visual.GetComponentInChildren(typeof(Renderer));
        // The visual's scale is forced to (3, 3, 0.21), whatever scale the object started with.
        float single = 0.21f;
        Vector3 vector = visual.transform.localScale;
        vector.z = single;
        visual.transform.localScale = vector;
        int num = 3;
        Vector3 vector2 = visual.transform.localScale;
        vector2.x = num;
        visual.transform.localScale = vector2;
        int num2 = 3;
        Vector3 vector3 = visual.transform.localScale;
        vector3.y = num2;
        visual.transform.localScale = vector3;
    }

    public virtual void Update()
    {
        if (master)
        {
            // These values are read again every frame, so changes on the master reach every
            // segment straight away.
            mostra_stress = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(master.GetComponent("BPeca"), "mostra_stress"));
            vento = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(master.GetComponent("BPeca"), "vento"));
            vento_forca = (Vector3)UnityRuntimeServices.GetProperty(master.GetComponent("BPeca"), "vento_forca");
            // The wind is quartered, so a master force of (4,0,0) pushes this segment with
            // (1,0,0).
            vento_forca *= 0.25f;
            mostra_segmentos = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(master.GetComponent("BPeca"), "mostra_segmentos"));
            cabo_forca_quebra = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(master.GetComponent("BPeca"), "cabo_forca_quebra"));
            cabo_forca_quebra_simples = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(master.GetComponent("BPeca"), "cabo_forca_quebra_simples"));
        }
        if (mostra_segmentos == 1)
        {
            visual_rend.renderer.enabled = true;
        }
        else
        {
            visual_rend.renderer.enabled = false;
        }
        // Only the segment with index 0 breaks itself when the master sets cabo_forca_quebra to 1.
        // ja_quebrei is set only if a hinge was actually found.
        if (((meu_indice == 0) && (cabo_forca_quebra == 1)) && (ja_quebrei == 0))
        {
            Component component = GetComponent("HingeJoint");
            if (component)
            {
                // This destroys the hinge directly instead of letting it break under force.
                Destroy(component);
                Debug.Log(RuntimeServices.op_Addition("GM9 = auto quebra : ", gameObject.name));
                ja_quebrei = 1;
            }
        }
        if ((vento == 1) && rigidbody)
        {
            rigidbody.AddForce(vento_forca);
        }
        float single;
        if (mostra_stress == 1)
        {
            if (entre_junta1)
            {
                dist1_atual = Vector3.Distance(transform.position, entre_junta1.transform.position);
            }
            if (entre_junta2)
            {
                dist2_atual = Vector3.Distance(transform.position, entre_junta2.transform.position);
            }
            // Red starts at 0.8, and 10 times each joint's stretch is added to it. If the joints
            // stretch by 0.01 and 0.02, red becomes 0.8 + 0.1 + 0.2 = 1.1. Compression lowers red
            // below 0.8.
            single = 0.8f;
            Color color3 = renderer.material.color;
            color3.r = single;
            renderer.material.color = color3;
            float redStress1 = renderer.material.color.r + ((dist1_atual - dist1_inicial) * 10);
            Color color = renderer.material.color;
            color.r = redStress1;
            renderer.material.color = color;
            float redStress2 = renderer.material.color.r + ((dist2_atual - dist2_inicial) * 10);
            Color color2 = renderer.material.color;
            color2.r = redStress2;
            renderer.material.color = color2;
            single = 0.8f;
            Color color12 = renderer.material.color;
            color12.g = single;
            renderer.material.color = color12;
            single = 0.8f;
            Color color15 = renderer.material.color;
            color15.b = single;
            renderer.material.color = color15;
        }
        else
        {
            // With stress display off, the colour stays a neutral 0.8 grey.
            single = 0.8f;
            Color color18 = renderer.material.color;
            color18.r = single;
            renderer.material.color = color18;
            single = 0.8f;
            Color color21 = renderer.material.color;
            color21.g = single;
            renderer.material.color = color21;
            single = 0.8f;
            Color color24 = renderer.material.color;
            color24.b = single;
            renderer.material.color = color24;
        }
        // The visual always shows the colour worked out on this object's own material.
        visual_rend.material.color = renderer.material.color;
    }

    /// <summary>
    /// Unity calls this when a joint on this object breaks. The force value is not used.
    /// </summary>
    public virtual void OnJointBreak(float breakForce)
    {
        Som_quebra();
    }

    public virtual void Som_quebra()
    {
        // A new AudioSource is added on every break. Logarithmic rolloff with a minimum distance
        // of 100 keeps the snap audible from far away.
        gameObject.AddComponent("AudioSource");
        audio.rolloffMode = AudioRolloffMode.Logarithmic;
        audio.minDistance = 100f;
        audio.maxDistance = 10000f;
        // The clip and the effect prefab are fetched from the master at break time. Each is
        // coerced if the property returns another type.
        object clipValue = UnityRuntimeServices.GetProperty(master.GetComponent("BPeca"), "som_cabo_rompe01");
        if (!(clipValue is AudioClip))
        {
            clipValue = RuntimeServices.Coerce(clipValue, typeof(AudioClip));
        }
        som_cabo_rompe01 = (AudioClip)clipValue;
        audio.clip = som_cabo_rompe01;
        audio.Play();
        Debug.Log("Segmento corda : rompeu + som");
        object breakValue = UnityRuntimeServices.GetProperty(master.GetComponent("BPeca"), "quebra1");
        if (!(breakValue is GameObject))
        {
            breakValue = RuntimeServices.Coerce(breakValue, typeof(GameObject));
        }
        quebra1 = (GameObject)breakValue;
        // The effect appears at the segment's position with no rotation.
        Instantiate(quebra1, transform.position, Quaternion.identity);
    }

    public virtual void Main()
    {
    }
}
