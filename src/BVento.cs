/*
 * Drives a wind scene that follows the camera and ends itself. Start fades in through BGlobais,
 * turns on the sky wind through BStart and reads the skydome's TIME. Update keeps the object 8
 * units above and 8 behind the camera and copies the wind from BGlobais onto both particle
 * emitters. It also scales the wind sound with wind strength. When the wind or the global flag
 * goes to 0, it switches to bird sound once. After 3 seconds in that state it fades out, turns off
 * the sky wind and destroys itself.
 */
using System;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[System.Serializable]
public class BVento : MonoBehaviour
{
    public Color fog_cor_old;

    public float fog_dist_old;

    public float fog_start_old;

    public float end_dist;

    public Color ambient_old;

    public int escuro;

    public int ligado;

    public int passaros;

    public Color fog_cor_destino;

    public int fog_dist_destino;

    public Color ambient_destino;

    public Color FogColorBlend;

    public Color ambient_aux;

    public Vector3 c1_dest;

    public Vector3 Layer1Blend;

    public Vector3 c1_calc;

    public Vector3 c2_dest;

    public Vector3 Layer2Blend;

    public Vector3 c2_calc;

    public Light Sun;

    public float sol_brilho_old;

    public GameObject globais;

    public GameObject CameraObject;

    public Vector3 vento_forca;

    public Vector3 vento_max;

    public int vento;

    public GameObject AuxSound;

    public float vento_valor_max;

    public float vento_atual;

    public AudioClip som_passaros;

    public FogMode fogmode_old;

    public float tempo_atual;

    public float tempo_conta;

    public GameObject menu_obj;

    public GameObject sky_obj;

    public Component sky_script;

    public float hora_passa;

    public GameObject emiter2;

    public BVento() //Line: 16
    {
        this.fog_dist_destino = 800;
    }

    public virtual void Start() //Line: 22
    {
        // Start uses the results of these lookups without a null check, so BGlobais and Menu must
        // exist when it runs.
        this.globais = GameObject.Find("BGlobais");
        this.CameraObject = GameObject.Find("Camera");
        this.menu_obj = GameObject.Find("Menu");
        UnityRuntimeServices.Invoke(((BGlobais) this.globais.GetComponent("BGlobais")), "Fade1", new object[]{4}, typeof(MonoBehaviour));
        UnityRuntimeServices.Invoke(((BStart) this.menu_obj.GetComponent("BStart")), "Liga_sky_vento", new object[]{}, typeof(MonoBehaviour));
        this.sky_obj = GameObject.Find("1_Skydome");
        this.sky_script = this.sky_obj.GetComponent("skydomeScript2");
        this.hora_passa = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(this.sky_script, "TIME"));
    }

    public virtual void Update() //Line: 48
    {
        int encerra = 0;
        // The offset is applied after copying the camera position each frame, so it never builds
        // up.
        if (((bool) this.CameraObject))
        {
            this.transform.position = this.CameraObject.transform.position;
            Vector3 pos = this.transform.position;
            pos.y = this.transform.position.y + 8;
            this.transform.position = pos;
            pos = this.transform.position;
            pos.z = this.transform.position.z - 8;
            this.transform.position = pos;
        }
        if (((bool) this.globais))
        {
            this.vento = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "vento"));
            this.vento_forca = ((Vector3) UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "vento_calc"));
            this.vento_max = ((Vector3) UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "vento_max"));
            this.ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(((BGlobais) this.globais.GetComponent("BGlobais")), "ligado"));
            this.particleEmitter.worldVelocity = this.vento_forca;
            // The magnitudes of the maximum and current wind vectors drive the sound scaling
            // below.
            this.vento_valor_max = this.vento_max.magnitude;
            this.vento_atual = this.vento_forca.magnitude;
        }
        // The second emitter's forward speed grows with the wind. For example, a vento_atual of 5
        // gives 30 + 15 = 45.
        float v = 30 + (this.vento_atual * 3);
        Vector3 worldVelocity = this.emiter2.particleEmitter.worldVelocity;
        worldVelocity.z = v;
        this.emiter2.particleEmitter.worldVelocity = worldVelocity;
        if (((bool) this.AuxSound))
        {
            // Pitch is twice the share of maximum wind, clamped to 1..2, and volume is that share
            // clamped to 0.5..1. For example, current 3 and maximum 6 give pitch 1 and volume 0.5.
            // Full wind gives pitch 2 and volume 1.
            float ps = (2F * this.vento_atual) / this.vento_valor_max;
            ps = Mathf.Clamp(ps, 1F, 2F);
            float vol = (1F * this.vento_atual) / this.vento_valor_max;
            vol = Mathf.Clamp(vol, 0.5F, 1F);
            this.AuxSound.audio.pitch = ps;
            this.AuxSound.audio.volume = vol;
        }
        if (this.vento == 0 || this.ligado == 0)
        {
            encerra = 1;
            // passaros latches to 1, so the clip swap to birds happens only on the first ending
            // frame.
            if (this.passaros == 0)
            {
                this.passaros = 1;
                if (((bool) this.AuxSound))
                {
                    this.AuxSound.audio.Stop();
                }
                this.audio.Stop();
                this.audio.clip = this.som_passaros;
                this.audio.Play();
            }
        }
        if (encerra == 1)
        {
            // tempo_conta only grows on ending frames and is never reset, so ending frames add up
            // even if the wind briefly returns.
            this.tempo_conta += Time.deltaTime;
            if (this.tempo_conta >= 3)
            {
                UnityRuntimeServices.Invoke(((BGlobais) this.globais.GetComponent("BGlobais")), "Fade1", new object[]{3}, typeof(MonoBehaviour));
                if (((bool) this.menu_obj))
                {
                    UnityRuntimeServices.Invoke(((BStart) this.menu_obj.GetComponent("BStart")), "Desliga_sky_vento", new object[]{}, typeof(MonoBehaviour));
                }
                UnityEngine.Object.Destroy(this.gameObject);
            }
            // Destroy takes effect at the end of the frame, so emission is still switched off on
            // the last frame.
            this.particleEmitter.emit = false;
        }
    }
}
