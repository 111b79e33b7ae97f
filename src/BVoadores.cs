/*
 * Flies an object along a chain of waypoints. The waypoints are children of path_obj, found by the
 * names "path/1", "path/2" and so on. When ponto_atual changes, Update looks up the next waypoint
 * and caches its position in destino. Each frame the object turns smoothly toward destino (pitch
 * and yaw only) and moves forward in local z. It advances the index when it comes within 2 units.
 * It can also drift with the global wind, spin a child part on one axis, and loop a sound from
 * Start.
 */
using System;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[System.Serializable]
public class BVoadores : MonoBehaviour
{
    public GameObject path_obj;

    private string path_nome;

    public float velo_anda;

    public float velo_rotacao;

    public int ponto_atual;

    private float rota_aux_x;

    private float rota_aux_y;

    private float distancia_aceita;

    private int ativo;

    private int ponto_setado;

    private Vector3 destino;

    public GameObject peca_girar;

    public float velo_gira;

    public int eixo_girar;

    public AudioClip som_loop;

    public int tocar_loop;

    public bool destruir_final;

    public GameObject globais;

    public int vento;

    public float vento_total;

    /// <summary>
    /// Starts at waypoint 1 while ponto_setado is 0, so the first Update performs a lookup.
    /// </summary>
    public BVoadores() //Line: 4
    {
        this.path_nome = string.Empty;
        this.velo_anda = 3F;
        this.velo_rotacao = 1F;
        this.ponto_atual = 1;
        this.distancia_aceita = 2F;
        this.velo_gira = 30F;
        this.eixo_girar = 1;
        this.tocar_loop = 1;
    }

    public virtual void Start() //Line: 27
    {
        this.globais = GameObject.Find("BGlobais");
        if (((bool) this.path_obj))
        {
            this.path_nome = this.path_obj.gameObject.name;
        }
        if (this.tocar_loop == 1 && ((bool) this.audio))
        {
            this.audio.clip = this.som_loop;
            this.audio.loop = true;
            this.audio.Play();
        }
    }

    public virtual void Update() //Line: 45
    {
        if (((bool) this.globais))
        {
            this.vento = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "vento"));
            this.vento_total = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "vento_total"));
        }
        if (this.vento == 1)
        {
            Vector3 position = this.transform.position;
            // Drift is added along world z. For example, a vento_total of 2 moves the object 2 × 4
            // = 8 units per second.
            position.z = this.transform.position.z + this.vento_total * 4 * Time.deltaTime;
            this.transform.position = position;
        }
        // ponto_setado remembers which index destino belongs to, so GameObject.Find runs only when
        // the index changes.
        if (this.ponto_atual != this.ponto_setado)
        {
            string dest_nome = this.path_nome + "/" + this.ponto_atual;
            GameObject teste = GameObject.Find(dest_nome);
            if (teste != null)
            {
                this.destino = teste.transform.position;
                this.ponto_setado = this.ponto_atual;
            }
            else
            {
                Debug.Log("NAO ACHOU " + dest_nome);
                // Resetting to 0 makes the next Update look for a child named "0". If it exists,
                // flight goes on from there; if not, the lookup and log repeat every frame unless
                // destruir_final removed the object.
                this.ponto_atual = 0;
                if (this.destruir_final)
                {
                    UnityEngine.Object.Destroy(this.gameObject);
                }
            }
        }
        if (((bool) this.peca_girar))
        {
            // eixo_girar 1, 2 and 3 spin about x, y and z at velo_gira degrees per second. Any
            // other value leaves the part still.
            if (this.eixo_girar == 1)
            {
                this.peca_girar.transform.Rotate(Time.deltaTime * new Vector3(this.velo_gira, 0, 0));
            }
            if (this.eixo_girar == 2)
            {
                this.peca_girar.transform.Rotate(Time.deltaTime * new Vector3(0, this.velo_gira, 0));
            }
            if (this.eixo_girar == 3)
            {
                this.peca_girar.transform.Rotate(Time.deltaTime * new Vector3(0, 0, this.velo_gira));
            }
        }
        Vector3 dest_calc = this.destino - this.transform.position;
        Quaternion dest_rotation = Quaternion.LookRotation(dest_calc);
        // velo_rotacao is the SmoothDampAngle smooth time, so larger values turn more slowly.
        // rota_aux_x and rota_aux_y carry the angular velocity between frames. Roll is forced to
        // 0.
        float rx = Mathf.SmoothDampAngle(this.transform.eulerAngles.x, dest_rotation.eulerAngles.x, ref this.rota_aux_x, this.velo_rotacao);
        float ry = Mathf.SmoothDampAngle(this.transform.eulerAngles.y, dest_rotation.eulerAngles.y, ref this.rota_aux_y, this.velo_rotacao);
        this.transform.rotation = Quaternion.Euler(rx, ry, 0);
        this.transform.Translate(Time.deltaTime * new Vector3(0, 0, this.velo_anda));
        // Because movement is always forward along the facing, the object reaches a point only
        // once it has turned toward it. The 2-unit tolerance keeps it from circling a point it
        // cannot hit exactly.
        if (Vector3.Distance(this.transform.position, this.destino) < this.distancia_aceita)
        {
            this.ponto_atual++;
        }
    }
}
