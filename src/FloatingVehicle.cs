/*
 * Drives one scene vehicle (car, boat, train or wagon) through a numeric state machine held in
 * ligado, advanced once per physics step in FixedUpdate. Trigger and collision callbacks only set
 * flags or states (agua, colide_barras, ligado 4 or 6), and FixedUpdate acts on them in its next
 * pass. Shared run state lives on the BGlobais object: its ligado switches the simulation on and
 * scales speed, and this class writes falhou, mensagem, sinal_sobe, onda_testando and ondas_ok.
 * Start must run before FixedUpdate, since it records the start pose every reset returns to.
 */
using UnityEngine;

[System.Serializable]
public class FloatingVehicle : MonoBehaviour
{
	public int barco;
	public int lado_anda;  // se o lado atual de andamento
	/// <summary>
	/// State code read by FixedUpdate: 0 parked off-scene, 1 reset and launch, 2 running, 3 sunk or
	/// crashed, 4 reached Area1, 5 driving off before removal, 6 boat damped after long bar
	/// contact.
	/// </summary>
	public int ligado;
	public int simula;
	public int agua;
	public int afundou;
	public int sem_chao;
	public float tempo_colide;	
	public float velo_anda;
	public int velo_max;
	public float velo_max_inicial;
	public int modo_velocidade;
	public Vector3 pos_inicial;
	public Quaternion rot_inicial;
	public Vector3 euler_inicial;
	public Vector3 velo_move;
	public Vector3 speed;
	public float altura_add;
	public GameObject rodas;
	public GameObject rodas2;
	public GameObject globais;
	public GameObject cam;
	public GameObject efeito_agua;
	public GameObject efeito_explode;
	public GameObject efeito_onda;
	public GameObject train;
	public GameObject vagao;
	public GameObject lado1;
	public HingeJoint junta1;

	public int forca_train;
	public int som_final;
	public float tempo_remove;
	public float altura_agua;
	public int colide_barras;
	public Vector3 pos_camera;
	public GameObject pos_camera_obj;

	public AudioClip som_liga;
	public AudioClip som_anda;
	public AudioClip som_buzina;
	public AudioClip som_desliga;
	public AudioClip som_mergulha;

	public FloatingVehicle ()
	{
		lado_anda = 1;
		velo_anda = 1000;
		velo_max = 10;
		speed = new Vector3 (0, 0, 3);
		altura_add = 8;
		forca_train = 100;
	}
	// Use this for initialization
	public virtual void Start ()
    {
		pos_inicial=transform.position;
		rot_inicial=transform.rotation;
		euler_inicial=transform.eulerAngles;
		globais=GameObject.Find("BGlobais");
		cam=GameObject.Find("Camera");
		lado1=GameObject.Find("Lado1");
		if(globais)
		{
			efeito_agua=(GameObject)globais.GetComponent<BGlobais>().efeito_agua;
			efeito_explode=(GameObject)globais.GetComponent<BGlobais>().efeito_explode;
			efeito_onda=(GameObject)globais.GetComponent<BGlobais>().efeito_onda;
			altura_agua=globais.GetComponent<BGlobais>().altura_agua;
		}
		// Keeps the unscaled limit so that the per-step rescaling in FixedUpdate does not compound
		// on itself.
		velo_max_inicial=velo_max;
	}
	public virtual void FixedUpdate ()
    {				   
		if(globais) 
		{
			simula=globais.GetComponent<BGlobais>().ligado;
			modo_velocidade=globais.GetComponent<BGlobais>().ligado;
			// The limit is the start value times the global ligado value, e.g. 10 * 2 = 20; a
			// value of 0 gives a limit of 0.
			velo_max=(int)(velo_max_inicial*modo_velocidade);
		}
		if(simula==0) ligado=0;
		// A wagon parked in state 0 is relaunched as soon as its train reaches state 2.
		if(gameObject.name=="Vagao" && train && train.GetComponent<FloatingVehicle>().ligado==2 && ligado==0) ligado=1;
		if(ligado==0)
		{			
			// Parking destroys the wagon hinge, moves the body far off-scene and makes it a
			// kinematic trigger so it no longer collides.
			if(junta1) Destroy(junta1);
			if(renderer) renderer.enabled=false;
			collider.isTrigger=true;
			rigidbody.isKinematic=true;			
			transform.position=new Vector3(-1000,-1000,-1000);
			transform.rotation=rot_inicial;
			agua=0;
		}		
		if(ligado==1)
		{
			// Counts this vehicle as running; state 4 decrements the same counter when it arrives.
			if(globais) globais.GetComponent<BGlobais>().onda_testando+=1;
			if(barco==1 && globais) globais.GetComponent<BGlobais>().sinal_sobe=1;
			if(vagao)
			{
				vagao.GetComponent<FloatingVehicle>().ligado=1;
				vagao.transform.position=vagao.GetComponent<FloatingVehicle>().pos_inicial;
				vagao.transform.rotation=vagao.GetComponent<FloatingVehicle>().rot_inicial;
			}
			GameObject som=GameObject.Find("Som1");
			if(som)
			{
				som.audio.clip=som_liga;
				som.audio.loop=false;
				som.audio.Play();				
			}
			if(globais) altura_agua=globais.GetComponent<BGlobais>().altura_agua;
			if(audio)
			{
				audio.clip=som_anda;
				audio.loop=true;	
				audio.Play();					
			}
			if(renderer) renderer.enabled=true;
			transform.position=pos_inicial;
			transform.rotation=rot_inicial;
			rigidbody.isKinematic=false;
			collider.isTrigger=false;
			rigidbody.velocity=new Vector3(0,0,0);
			rigidbody.angularVelocity=new Vector3(0,0,0);
			som_final=0;
			// Moving straight to 2 means this launch block runs only once per reset.
			ligado=2;
			agua=0;
			tempo_colide=0;
			afundou=0;
		}		
		if(ligado==2)
		{
			RaycastHit hit;
			if(barco==0)
			{
				sem_chao=0;
				hit = new RaycastHit();
				// A 4-unit downward ray finds ground; on a miss right after a bar contact the flag
				// is cleared and driving continues for that step, otherwise sem_chao stops
				// propulsion.
				if (Physics.Raycast (transform.position, -Vector3.up, out hit, 4)) 
				{
					sem_chao=0;

				}
				else if(colide_barras==1) colide_barras=0;
				else sem_chao=1;
			}
			if(barco==1) sem_chao=0;
			if(gameObject.name!="Vagao" && sem_chao==0)
			{							
				if(rodas)
				{
					// Wheel spin grows with velo_anda: at 1000 and a 0.02 s step the wheels turn
					// 200 degrees per step.
					float x=rodas.transform.localEulerAngles.x + 10*velo_anda * Time.deltaTime;
					Vector3 vel =rodas.transform.localEulerAngles;
					vel.x=x;
					rodas.transform.localEulerAngles=vel;
				}
				if(rodas2)
				{
					float x=rodas2.transform.localEulerAngles.x + 10*velo_anda * Time.deltaTime;
					Vector3 vel =rodas2.transform.localEulerAngles;
					vel.x=x;
					rodas2.transform.localEulerAngles=vel;
				}
				if (barco==0)
				{
					// Default push is (0, 10, 1000) per second; past one unit on either side of
					// the start z, a sideways x of plus or minus velo_anda is set, and inside that
					// band x stays 0.
					velo_move = new Vector3 (0,10,velo_anda);					
					if(transform.position.z<=pos_inicial.z+1) {}
					else velo_move.x=velo_anda;
					if(transform.position.z>=pos_inicial.z-1) {}
					else velo_move.x=-velo_anda;
					velo_move *= Time.deltaTime;
				}
				if (barco==1)
				{						
					velo_move = new Vector3 (0,0,velo_anda);
					// The boat is pushed toward its start height with 1500 times its mass, scaled
					// by the step time, from above or below.
					if(transform.position.y<=pos_inicial.y) {}
					else rigidbody.AddForce(new Vector3 (0,-rigidbody.mass*1500,0) * Time.deltaTime);
					if(transform.position.y>=pos_inicial.y) {}
					else rigidbody.AddForce(new Vector3 (0,rigidbody.mass*1500,0) * Time.deltaTime);
					velo_move *= Time.deltaTime;
					

					// Pitch is nudged 5 degrees per second toward the start pitch, comparing raw 0
					// to 360 euler values.
					if(transform.eulerAngles.x<=euler_inicial.x) {}
				   	else 
					{
						float x=transform.eulerAngles.x - 5*Time.deltaTime;
						Vector3 alvo=transform.eulerAngles;
						alvo.x=x;
						transform.eulerAngles=alvo;
					}				   
					if(transform.eulerAngles.x>=euler_inicial.x) {}
				   	else 
					{
						float x=transform.eulerAngles.x + 5*Time.deltaTime;
						Vector3 alvo=transform.eulerAngles;
						alvo.x=x;
						transform.eulerAngles=alvo;
					}	
					// Pitch between 10 and 180 snaps to 10 and between 180 and 350 snaps to 350,
					// which holds the boat within about 10 degrees of level.
					if(transform.eulerAngles.x<=10) {} else if(transform.eulerAngles.x>=180) {}
					else
					{
						float x=10;
						Vector3 alvo=transform.eulerAngles;
						alvo.x=x;
						transform.eulerAngles=alvo;
					}
					if(transform.eulerAngles.x>=350) {} else if(transform.eulerAngles.x<=180) {}
					else
					{
						float x=350;
						Vector3 alvo=transform.eulerAngles;
						alvo.x=x;
						transform.eulerAngles=alvo;
					}					
				}
				// Propulsion is only added while speed is below velo_max; the train also gets a
				// constant forward push of forca_train.
				if(rigidbody.velocity.magnitude<velo_max) rigidbody.AddRelativeForce (velo_move);
				if(gameObject.name=="Train") rigidbody.AddRelativeForce (0,0,forca_train);
			}
			if(gameObject.name=="Vagao" && !junta1)
			{				
				// The wagon builds its hinge to the train body on first running step, anchored 9
				// units forward and 0.2 down.
				junta1=(HingeJoint)gameObject.AddComponent("HingeJoint");
				junta1.connectedBody = train.rigidbody;
				Vector3 ancora=junta1.anchor;
				ancora.x=0;
				ancora.y=-0.2f;
				ancora.z=9;
				junta1.anchor=ancora;
				junta1.axis= new Vector3(1,1,1);
			}
		}
		if(agua==1)
		{			
			if(ligado==2 && globais) 
			{
				globais.GetComponent<BGlobais>().falhou=1;
				globais.GetComponent<BGlobais>().mensagem=1;
			}
			// Som1 is looked up only on the first pass, so the sinking sound plays once; later
			// passes stay in state 3.
			GameObject som=ligado!=3 ? GameObject.Find("Som1") : null;
			ligado=3;
			if(som)
			{
				som.audio.clip=som_mergulha;
				som.audio.loop=false;
				som.audio.Play();				
			}
			// som_final makes the engine-off sound play once per launch.
			if(som_final==0 && audio)
			{
				som_final=1;
				audio.loop=false;
				audio.Stop();	
				audio.loop=false;			
				audio.clip=som_desliga;
				audio.Play();					
			}
		}
		if(ligado==4)
		{
			if(som_final==0)
			{
				GameObject som=GameObject.Find("Som1");
				if(som)
				{
					som.audio.clip=som_buzina;
					som.audio.loop=false;
					som.audio.Play();				
				}
				if(audio)
				{
					som_final=1;
					audio.loop=false;
					audio.Stop();	
					audio.loop=false;			
					audio.clip=som_desliga;
					audio.Play();					
				}
			}
			if(globais) 
			{
				globais.GetComponent<BGlobais>().onda_testando-=1;
				// When the counter reaches 0 no vehicle is still running, so success is reported
				// and ondas_ok increases.
				if(globais.GetComponent<BGlobais>().onda_testando<=0) 
				{
					globais.GetComponent<BGlobais>().mensagem=2;
					globais.GetComponent<BGlobais>().ondas_ok+=1;
				}
			}
			ligado=5;
			// State 5 then moves the body by speed each step for 5 seconds, 15 units with the
			// default (0, 0, 3), before parking it.
			tempo_remove=5;
		}
		if(ligado==5)
		{
			rigidbody.MovePosition(rigidbody.position + speed * Time.deltaTime);
			tempo_remove-=1*Time.deltaTime;
			if(tempo_remove<=0) ligado=0;
		}
		if(barco!=0 && ligado==6)
		{
			// Each step keeps 98% of velocity, so after 50 steps about 36% remains.
			velo_move=rigidbody.velocity*0.98f;
			rigidbody.velocity=velo_move;
			if(transform.position.y>=pos_inicial.y) {}
			else rigidbody.AddForce(new Vector3 (0,rigidbody.mass*1500,0) * Time.deltaTime);
			if(transform.position.y<=pos_inicial.y) {}
			else rigidbody.AddForce(new Vector3 (0,-rigidbody.mass*1500,0) * Time.deltaTime);
		}
		if(pos_camera_obj) pos_camera=pos_camera_obj.transform.position;
	}
	public virtual void OnTriggerEnter(Collider quem)
	{
		string nome;
		nome=quem.gameObject.name;
		if(nome=="Agua" && barco==0)
		{
			if(agua==0)
			{
				Vector3 pos=transform.position;
				pos.y=altura_agua;
				Instantiate(efeito_agua,pos,Quaternion.identity);
				Instantiate(efeito_onda,pos,Quaternion.identity);
			}
			agua=1;
		}
		if(nome=="Canion" && barco==0)
		{
			if(agua==0) Instantiate(efeito_explode,transform.position,Quaternion.identity);
			agua=1;
		}
		if(lado_anda==1 && nome=="Area1")
		{
			// Any state below 4 becomes 4; states 5 and 6 are left as they are.
			if(ligado<4) ligado=4;
			if(barco==1) globais.GetComponent<BGlobais>().sinal_sobe=2;
		}
	}
	public virtual void OnCollisionEnter(Collision quem)
	{
		// Contact with layers 9 or 11 lets the ground check survive one missed ray.
		if(quem.gameObject.layer==9||quem.gameObject.layer==11) colide_barras=1;
		if(barco==1) if(quem.gameObject.layer==9||quem.gameObject.layer==11)
		{
			afundou=1;
			if(globais) globais.GetComponent<BGlobais>().falhou=1;
			// Contact time accumulates per callback; 20 seconds of it switches a boat to state 6.
			tempo_colide+=1*Time.deltaTime;
			if(tempo_colide>=20) ligado=6;
		}

	}
	public virtual void OnCollisionStay(Collision quem)
	{
		if(quem.gameObject.layer==9||quem.gameObject.layer==11) colide_barras=1;
		if(barco==1) if(quem.gameObject.layer==9||quem.gameObject.layer==11)
		{
			afundou=1;
			tempo_colide+=1*Time.deltaTime;
			if(tempo_colide>=20) ligado=6;
		}
	}
	public virtual void OnMouseDown ()
    {		
		if(cam)
        {
			// Clicking the vehicle makes the camera follow it in camera mode 2.
			cam.GetComponent<BCamera>().carro_atual=this.gameObject;
			cam.GetComponent<BCamera>().modo_camera=2;
		}
	}
}
