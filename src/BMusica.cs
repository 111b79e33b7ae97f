/*
 * Plays a looping playlist of up to seven clips on one AudioSource that survives scene loads, with
 * only one copy kept alive under the name 0_Musica. After a 0.3 s start delay, each frame reads an
 * on/off flag and a music volume from the BGlobais object. It then either fades out and switches
 * to a random different track when proxima_musica is 1, or advances to the next track when the
 * current one ends. It also fades to a pause while ligado is 1 and eases back to the option volume
 * when it returns to 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BMusica : MonoBehaviour
{
	public AudioClip musica1;

	public AudioClip musica2;

	public AudioClip musica3;

	public AudioClip musica4;

	public AudioClip musica5;

	public AudioClip musica6;

	public AudioClip musica7;

	public int musica_max;

	public int musica_atual;

	public int ultima_musica;

	public int para_musica;

	public GameObject globais;

	public int ligado;

	public float volume_musica;

	public float volume_musica_opcoes;

	public int proxima_musica;

	public float mini_timer;

	public BMusica()
	{
		musica_max = 8;
		volume_musica = 0.5f;
		volume_musica_opcoes = 0.5f;
		mini_timer = 0.3f;
	}

	public virtual void Start()
	{
		UnityEngine.Object.DontDestroyOnLoad(this.gameObject);
		// Integer Random.Range excludes its maximum, so with musica_max 8 this gives 1 to 7.
		musica_atual = Mathf.RoundToInt((float)UnityEngine.Random.Range(1, musica_max));
		globais = GameObject.Find("BGlobais");
		// A later copy that finds an existing 0_Musica destroys itself, so the first one keeps
		// playing across scenes.
		GameObject gameObject = GameObject.Find("0_Musica");
		if (gameObject != null)
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		this.gameObject.name = "0_Musica";
	}

	public virtual void Update()
	{
		if (mini_timer <= 0)
		{
			if (globais != null)
			{
				// Both values are read by property name from the BGlobais component each frame, so
				// that component must expose ligado and volume_musica.
				ligado = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "ligado"));
				volume_musica_opcoes = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "volume_musica"));
				if (volume_musica != volume_musica_opcoes)
				{
					volume_musica = volume_musica_opcoes;
					this.audio.volume = volume_musica;
				}
			}
			else
			{
				globais = GameObject.Find("BGlobais");
			}
			if (volume_musica != volume_musica_opcoes)
			{
				volume_musica = volume_musica_opcoes;
				this.audio.volume = volume_musica;
			}
			if (proxima_musica == 1)
			{
				if (!(this.audio.volume <= 0f))
				{
					// At 0.65 per second, a volume of 0.5 reaches zero in about 0.77 s before the
					// switch.
					this.audio.volume -= 0.65f * Time.deltaTime;
				}
				if (!(this.audio.volume > 0f))
				{
					this.audio.Stop();
					musica_atual = Mathf.RoundToInt((float)UnityEngine.Random.Range(1, musica_max));
					// Two random draws, then a step: if ultima_musica is 7 and both draws give 7,
					// the step gives 8, which wraps to 1, so the same track never repeats.
					if (musica_atual == ultima_musica)
					{
						musica_atual = Mathf.RoundToInt((float)UnityEngine.Random.Range(1, musica_max));
					}
					if (musica_atual == ultima_musica)
					{
						musica_atual++;
						if (musica_atual >= musica_max)
						{
							musica_atual = 1;
						}
					}
					if (musica_atual == 1)
					{
						this.audio.clip = musica1;
					}
					if (musica_atual == 2)
					{
						this.audio.clip = musica2;
					}
					if (musica_atual == 3)
					{
						this.audio.clip = musica3;
					}
					if (musica_atual == 4)
					{
						this.audio.clip = musica4;
					}
					if (musica_atual == 5)
					{
						this.audio.clip = musica5;
					}
					if (musica_atual == 6)
					{
						this.audio.clip = musica6;
					}
					// Indices from 7 up all map to musica7.
					if (musica_atual >= 7)
					{
						this.audio.clip = musica7;
					}
					ultima_musica = musica_atual;
					this.audio.volume = volume_musica_opcoes;
					proxima_musica = 0;
					this.audio.Play();
				}
			}
			else
			{
				// A track that ended on its own advances in order. This is skipped while
				// para_musica is 1, so a paused clip is not replaced.
				if (para_musica == 0 && !this.audio.isPlaying)
				{
					musica_atual++;
					if (musica_atual >= musica_max)
					{
						musica_atual = 1;
					}
					if (musica_atual == 1)
					{
						this.audio.clip = musica1;
					}
					if (musica_atual == 2)
					{
						this.audio.clip = musica2;
					}
					if (musica_atual == 3)
					{
						this.audio.clip = musica3;
					}
					if (musica_atual == 4)
					{
						this.audio.clip = musica4;
					}
					if (musica_atual == 5)
					{
						this.audio.clip = musica5;
					}
					if (musica_atual == 6)
					{
						this.audio.clip = musica6;
					}
					if (musica_atual >= 7)
					{
						this.audio.clip = musica7;
					}
					ultima_musica = musica_atual;
					this.audio.Play();
				}
				if (ligado == 1 && para_musica == 0)
				{
					para_musica = 1;
				}
				if (ligado == 0 && para_musica == 1)
				{
					para_musica = 0;
				}
				// At 0.1 per second, a volume of 0.5 fades to zero in 5 s, and the source is then
				// paused.
				if (para_musica == 1 && this.audio.isPlaying)
				{
					this.audio.volume -= 0.1f * Time.deltaTime;
					if (!(this.audio.volume > 0f))
					{
						this.audio.volume = 0f;
						this.audio.Pause();
					}
				}
				// When ligado returns to 0, the advance check above has already been skipped that
				// frame, so this block plays the paused clip and raises its volume by 0.1 per
				// second up to the target.
				if (para_musica == 0 && this.audio.volume != volume_musica)
				{
					if (!this.audio.isPlaying)
					{
						this.audio.Play();
					}
					if (this.audio.volume < volume_musica)
					{
						this.audio.volume += 0.1f * Time.deltaTime;
						if (this.audio.volume > volume_musica)
						{
							this.audio.volume = volume_musica;
						}
					}
					if (this.audio.volume > volume_musica)
					{
						this.audio.volume -= 0.1f * Time.deltaTime;
						if (this.audio.volume < volume_musica)
						{
							this.audio.volume = volume_musica;
						}
					}
				}
			}
		}
		else
		{
			// Nothing else runs until 0.3 s have passed, which gives BGlobais time to appear.
			mini_timer -= 1f * Time.deltaTime;
		}
	}

	public virtual void Main()
	{
	}
}
