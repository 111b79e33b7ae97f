/*
 * Tracks whether this object is touching something, keeping the flag foi_colisao and the touching
 * object in quem_obj. Trigger and collision callbacks set the flag. Exits clear it only for the
 * object that set it, and Update clears it when that object has been destroyed. Each frame the
 * flag is written into the "falso_colide" property of the "BCursor" component on the object named
 * "Cursor", which Start looks up once. ponto1 and ponto2 are only read here.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ContactMonitor : MonoBehaviour
{
	public int foi_trigger;

	public int foi_col;

	public Vector3 ponto1;

	public Vector3 ponto2;

	public Vector3 sobre_ponto1;

	public Vector3 sobre_ponto2;

	public int foi_colisao;

	public string nome_colide;

	public int tipo_material;

	public GameObject cursor;

	public GameObject quem_obj;

	public ContactMonitor()
	{
		this.nome_colide = string.Empty;
	}

	public virtual void Start()
	{
		this.cursor = GameObject.Find("Cursor");
	}

	public virtual void Update()
	{
		// A destroyed object tests false in Unity, so a flag left set by an object destroyed
		// without an exit callback is cleared here.
		if (!this.quem_obj && this.foi_colisao == 1)
		{
			Debug.Log("LIBEREI COLISAO FALSO - sem obj");
			this.foi_colisao = 0;
		}
		if ((bool)this.cursor)
		{
			// The property is set by name at run time, and it is skipped while no "Cursor" object
			// was found.
			RuntimeServices.SetProperty(this.cursor.GetComponent("BCursor"), "falso_colide", this.foi_colisao);
		}
	}

	public virtual void OnTriggerEnter(Collider quem)
	{
		string text = quem.gameObject.name;
		// Any object on layer 1 counts as contact, whatever its tag or position.
		if (quem.gameObject.layer == 1)
		{
			Debug.Log(RuntimeServices.op_Addition("************ FALSO detectou OBJETO: ", quem.gameObject.name));
			this.quem_obj = quem.gameObject;
			this.foi_colisao = 1;
		}
		if (quem.gameObject.tag == "Peca")
		{
			Component component = quem.GetComponent("BPeca");
			int num = 0;
			if ((bool)component)
			{
				Vector3 position = (Vector3)((Component)RuntimeServices.GetProperty(RuntimeServices.GetProperty(component, "conecta1"), "transform")).transform.position;
				this.sobre_ponto1 = position;
				position = (Vector3)((Component)RuntimeServices.GetProperty(RuntimeServices.GetProperty(component, "conecta2"), "transform")).transform.position;
				this.sobre_ponto2 = position;
				// Pieces are tested only when ponto1 and ponto2 are more than 8 units apart.
				if (!(Vector3.Distance(this.ponto1, this.ponto2) <= 8))
				{
					// A piece matches when both its ends lie less than 4 units from this object's
					// ends, in either pairing. For example, conecta1 at 3 units from ponto1 and
					// conecta2 at 2 units from ponto2 match.
					if (!(Vector3.Distance(this.sobre_ponto1, this.ponto1) >= 4) && !(Vector3.Distance(this.sobre_ponto2, this.ponto2) >= 4))
					{
						num = 1;
					}
					if (!(Vector3.Distance(this.sobre_ponto2, this.ponto1) >= 4) && !(Vector3.Distance(this.sobre_ponto1, this.ponto2) >= 4))
					{
						num = 1;
					}
					if (num == 1)
					{
						this.quem_obj = quem.gameObject;
						this.foi_colisao = 1;
						return;
					}
					return;
				}
				return;
			}
			return;
		}
		return;
	}

	public virtual void OnTriggerExit(Collider quem)
	{
		string text = quem.gameObject.name;
		// Leaving a collider other than quem_obj keeps the flag set.
		if (this.quem_obj != quem.gameObject)
		{
			return;
		}
		this.quem_obj = null;
		this.foi_colisao = 0;
	}

	public virtual void OnTriggerStay(Collider quem)
	{
		string name = quem.gameObject.name;
		if (!quem.collider.isTrigger)
		{
			Debug.Log(RuntimeServices.op_Addition(" XXXX  Barra falso = COLLISION SOLIDO", quem.gameObject.name));
		}
		// Repeats the piece test on every overlapping frame, so a piece that is already
		// overlapping is still detected once its ends line up.
		if (quem.gameObject.tag == "Peca")
		{
			Component component = quem.GetComponent("BPeca");
			int num = 0;
			if ((bool)component)
			{
				Vector3 position = (Vector3)((Component)RuntimeServices.GetProperty(RuntimeServices.GetProperty(component, "conecta1"), "transform")).transform.position;
				this.sobre_ponto1 = position;
				position = (Vector3)((Component)RuntimeServices.GetProperty(RuntimeServices.GetProperty(component, "conecta2"), "transform")).transform.position;
				this.sobre_ponto2 = position;
				if (!(Vector3.Distance(this.ponto1, this.ponto2) <= 8))
				{
					if (!(Vector3.Distance(this.sobre_ponto1, this.ponto1) >= 4) && !(Vector3.Distance(this.sobre_ponto2, this.ponto2) >= 4))
					{
						num = 1;
					}
					if (!(Vector3.Distance(this.sobre_ponto2, this.ponto1) >= 4) && !(Vector3.Distance(this.sobre_ponto1, this.ponto2) >= 4))
					{
						num = 1;
					}
					if (num == 1)
					{
						this.quem_obj = quem.gameObject;
						this.foi_colisao = 1;
						return;
					}
					return;
				}
				return;
			}
			return;
		}
		return;
	}

	public virtual void OnCollisionEnter(Collision quem)
	{
		// Material types 3, 7 and 8 never register collisions.
		if (this.tipo_material == 3 || this.tipo_material == 7 || this.tipo_material == 8)
		{
			return;
		}
		string text = quem.gameObject.name;
		// Collisions count only when ponto1 and ponto2 differ in height.
		if (this.ponto1.y != this.ponto2.y)
		{
			this.nome_colide = text;
			// Substring needs a name of at least 3 characters and throws
			// ArgumentOutOfRangeException otherwise.
			text = text.Substring(0, 3);
			// Names starting "Est", "Gri" or "Fal" are ignored, though nome_colide still keeps the
			// full name.
			if (!(text == "Est") && !(text == "Gri") && !(text == "Fal"))
			{
				this.quem_obj = quem.gameObject;
				this.foi_colisao = 1;
				return;
			}
			return;
		}
		return;
	}

	public virtual void OnCollisionStay(Collision quem)
	{
		// Reapplies the OnCollisionEnter test on every contact frame, so the flag is set again if
		// another exit cleared it.
		if (this.tipo_material == 3 || this.tipo_material == 7 || this.tipo_material == 8)
		{
			return;
		}
		string text = quem.gameObject.name;
		if (this.ponto1.y != this.ponto2.y)
		{
			this.nome_colide = text;
			text = text.Substring(0, 3);
			if (!(text == "Est") && !(text == "Gri") && !(text == "Fal"))
			{
				this.quem_obj = quem.gameObject;
				this.foi_colisao = 1;
				return;
			}
			return;
		}
		return;
	}

	public virtual void OnCollisionExit(Collision quem)
	{
		string text = quem.gameObject.name;
		if (this.quem_obj != quem.gameObject)
		{
			return;
		}
		// Unlike OnTriggerExit, this clears the state only while the flag is set.
		if (this.foi_colisao == 1)
		{
			this.quem_obj = null;
			this.foi_colisao = 0;
			return;
		}
		return;
	}

	public virtual void Main()
	{
	}
}
