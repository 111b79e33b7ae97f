/*
 * Drives one simulated vehicle (a car, a boat when barco is 1, or a locomotive that spawns wagons)
 * and reports outcomes to the BGlobais component on the "BGlobais" object. Start caches scene
 * objects and the starting pose, and leaves the body kinematic. FixedUpdate either steps the
 * vehicle kinematically along numbered waypoint objects (modo_path 1, set by Liga_path) or, once
 * no next waypoint exists, drives it with physics through the integer ligado: 1 sets up, 2 drives,
 * 3 brakes, 4 wraps up for one step, 5 counts down to 0, and 0 destroys. Trigger, collision and
 * click callbacks only set flags and states, which the next FixedUpdate reads.
 */
using UnityEngine;
using System;

[System.Serializable]
public class VehicleController : MonoBehaviour 
{
	// variáveis
	public float velo_angular;
	public float velo_total;
	public float velo_angular_x;
	public float velo_angular_y;
	public float velo_angular_z;
	
	public float velo_cima;
	
	/// <summary>
	/// Set to 1 to switch on the boat branches: bobbing, pillar triggers, bridge signals on
	/// BGlobais and a longer removal delay. Most car-only steps test barco == 0.
	/// </summary>
	public int barco = 0;
	public int lado_anda = 1;
	/// <summary>
	/// State code read by FixedUpdate and the callbacks: 0 destroys the object when the globals
	/// object was found, 1 runs one setup pass, 2 drives, 3 brakes, 4 runs one wrap-up pass, 5
	/// counts down tempo_remove, 6 bobs a boat in place, and 10 drives a vehicle that has wagons.
	/// Because the default is 1 and modo_path starts at 0, a vehicle never given Liga_path starts
	/// physics setup on its first step.
	/// </summary>
	public int ligado = 1;
	public int simula;
	public int agua = 0;
	/// <summary>
	/// Set to 1 by pillar triggers and by barrier-layer contacts. Once it is set, later pillar hits
	/// no longer reverse the velocity, and an Area1 exit sends a boat to state 6 instead of 4.
	/// </summary>
	public int afundou = 0; 
	public int sem_chao = 0;
	
	/// <summary>
	/// Set to 1 by the yaw and roll checks while driving. It blocks wheel torque, the wheel
	/// animation and the x and z angular clamps, and only the setup pass of state 1 clears it.
	/// </summary>
	public int capotei = 0;
	
	public int falhou;
		
	/// <summary>
	/// Average z of the first waypoint on each path, set in Start. A train (trem 1) keeps every
	/// destination and every below-zero repair at this z.
	/// </summary>
	public float meio_z;
	
	public int rpm_max = 100;
	public float rpm_acel = 3;
	public float rpm_freio = 1;
	public float rpm_atual;
	public float rpm_max_inicial;
	public float rpm_fake;
	/// <summary>
	/// Divisor that turns rpm into degrees per physics step for the fake wheels: rpm 120 with the
	/// default 12 turns each wheel 10 degrees per step.
	/// </summary>
	public float rpm_fator_gira = 12;

		// BARCO
	public int pistao_pronto = 0;
	public float metros_pistao;
	public float chao_distancia;
	public float path_altura_minima = 0.5f;
	public float altura_add = 8.0f;
	
	public Color Color1;
	public Color Color2;
	public Color Color3;
	public Color Color4;
	public Color Color5;
	public GameObject lataria_carro;
	
	public float auto_steer;
	public float meu_angulo;
		
	public int modo_velocidade;
	
	// posição inicial do carro
	public Vector3 pos_inicial;
	public Quaternion rot_inicial;
	public Vector3 euler_inicial;
	public float tempo_colide;
	
	// velocidade andar
	public float velo_anda = 1000;
	public int velo_max = 10;
	public float velo_max_inicial;
	public Vector3 velo_move;
	public float velocidade_atual;
	
	// movimento inicial
	public Vector3 speed = new Vector3(0, 0, 3);
	
	// objetos - referencias
	public GameObject globais;
	public GameObject Camera;
	public GameObject efeito_agua;
	public GameObject efeito_explode;
	public GameObject efeito_onda;
	public GameObject train;
	public GameObject vagao;
	public GameObject lado1;
	
	public int forca_train = 100;
	
	/// <summary>
	/// Nonzero requests a collision sound. OnCollisionEnter and the pillar triggers set it, and the
	/// driving branch of FixedUpdate consumes and clears it once som_timer has run out.
	/// </summary>
	public int SoundMode;
	public float som_timer;
	public GameObject som_aux_obj;
	
	/// <summary>
	/// Guards the one-time stop of the looping engine sound, so the water path and the wrap-up path
	/// replace the loop with som_desliga only once per setup.
	/// </summary>
	public int som_final;
	
	public float tempo_remove;
	
	public float altura_agua;
	public int colide_barras = 0;
	
	public Vector3 pos_camera;
	
	public GameObject pos_camera_obj;
	
	public AudioClip som_liga;
	public AudioClip som_anda;
	public AudioClip som_buzina;
	public AudioClip som_desliga;
	public AudioClip som_mergulha;
	public AudioClip som_car_bate1;
	public AudioClip som_car_bate2;
	public AudioClip som_car_bate3;
	public AudioClip som_car_bate4;
	public AudioClip som_car_bate5;
	
	public GameObject chao_atual;
	
	public GameObject roda1;
	public GameObject roda2;
	public GameObject roda3;
	public GameObject roda4;
	
	/// <summary>
	/// Picks the wheel animation axis in FixedUpdate: 1 and 2 spin about local x (2 also covers
	/// wheels six to nine), 3 spins about local y, and 4 spins about negative local z on the first
	/// two wheels.
	/// </summary>
	public int fake_modo = 1;
	public GameObject roda1_fake;
	public GameObject roda2_fake;
	public GameObject roda3_fake;
	public GameObject roda4_fake;
	public GameObject roda5_fake;
	public GameObject roda6_fake;
	public GameObject roda7_fake;
	public GameObject roda8_fake;
	public GameObject roda9_fake;
		
    // Variáveis Path
	public int modo_path = 0;
	public int ponto_atual = 1;
	public int velo_anda_path = 20;
	public float velo_rotacao = 0.5f;
	/// <summary>
	/// Arrival radius: once the vehicle is within 10 units of the current destination, ponto_atual
	/// moves on to the next waypoint.
	/// </summary>
	private float distancia_aceita = 10.0f;
	private int ativo;
	/// <summary>
	/// Index whose waypoint is currently loaded in destino. A mismatch with ponto_atual triggers
	/// one name lookup, so GameObject.Find runs only when the index changes.
	/// </summary>
	private int ponto_setado = 0;
	private Vector3 destino;
	private float rota_aux_x;
	private float rota_aux_y;
	public string path_nome1 = "";
	public string path_nome2 = "";
	public GameObject path1;
	public GameObject path2;
	public GameObject path_navio1;
	public float visao_distancia = 30.0f;
	public int visao_colide;
	
	public float visao_altura_add = 2.0f;
	public Vector3 pos_visao;
	
	public float pitch_aux;
	
	public float posicao_z;
	
	// barco 
	public float yVelocity = 0.0F;
	public float smoothTime = 0.3F;
	/// <summary>
	/// Bob cycle clock in seconds: from 0 to 2 the boat eases toward its start height, from 2 to 4
	/// toward one unit above it, and then the clock wraps to 0.
	/// </summary>
	public float balanca_tempo = 0;
	public float balanca_forca = 3000;
	public float eVelocity = 0.0F;
	
	// trem
	public GameObject junta_tras;
	
	public HingeJoint junta1;
	/// <summary>
	/// Number of wagons to spawn from vagao1_modelo. The spawn code handles at most six, and any
	/// nonzero count makes the exit area switch to state 10 instead of 4.
	/// </summary>
	public int vagoes;
	
	/// <summary>
	/// Compared against vagoes while driving; when it reaches that count, the vehicle moves to
	/// state 4.
	/// </summary>
	public int vagoes_passaram = 0;
	
	public GameObject vagao1;
	public GameObject vagao2;
	public GameObject vagao3;
	public GameObject vagao4;
	public GameObject vagao5;
	public GameObject vagao6;
	public GameObject vagao7;
	public GameObject vagao8;
	public GameObject vagao9;
	public GameObject vagao1_modelo;
	
	public int trem = 0;
	
	/// <summary>
	/// Countdown in seconds. While it is positive, FixedUpdate skips everything after the global
	/// checks, which holds the vehicle still for 1.5 s after its wagons spawn.
	/// </summary>
	public float trem_espera = 0;
	
	public GameObject pilar_real;
	public Transform pilar_pai_trans;
	public GameObject pilar_pai_obj;
	public GameObject p_ancora;
	
	/// <summary>
	/// Must run before FixedUpdate relies on globais, the path names and pos_inicial. Each object
	/// looked up by name stays unset if the scene lacks it.
	/// </summary>
	public void  Start () 
	{
		GameObject s = GameObject.Find("Som1");
		
		// 3D engine sound with logarithmic fall-off between 60 and 2800 units and no Doppler
		// shift, so pitch changes come only from the rpm value set in FixedUpdate.
		audio.rolloffMode = AudioRolloffMode.Logarithmic;
		audio.velocityUpdateMode = AudioVelocityUpdateMode.Dynamic;
		audio.dopplerLevel = 0;
		audio.minDistance = 60;
		audio.maxDistance = 2800;
		
		gameObject.layer = 10;
		gameObject.tag = "Carro";
	
		// sorteia cor da lataria
		if (lataria_carro)
		{
			lataria_carro.gameObject.layer = 10;
			// Range with ints excludes 6000. Draws from 0 to 1000 keep the material's current
			// color, and each further block of 1000 picks one of Color1 to Color5; for example, a
			// draw of 2500 selects Color2.
			int sorteio = UnityEngine.Random.Range(0, 6000); 
			Color cor = lataria_carro.renderer.material.color;
			
			if (sorteio > 1000 && sorteio <= 2000) cor = Color1;
			if (sorteio > 2000 && sorteio <= 3000) cor = Color2;
			if (sorteio > 3000 && sorteio <= 4000) cor = Color3;
			if (sorteio > 4000 && sorteio <= 5000) cor = Color4;
			if (sorteio > 5000 && sorteio <= 6000) cor = Color5;
			
			lataria_carro.renderer.material.color = cor;
			// When the body has several materials, the first two are recolored as well.
			if (lataria_carro.renderer.materials.Length > 1)
			{
				lataria_carro.renderer.materials[0].color = cor;
				lataria_carro.renderer.materials[1].color = cor;
			}
		}
		
		globais = GameObject.Find("BGlobais");
		Camera = GameObject.Find("Camera");
		lado1 = GameObject.Find("Lado1");
		
		// Effects, water height and crash clips are copied from BGlobais once. Without the globals
		// object they keep their inspector values.
		if (globais)
		{
			efeito_agua = globais.GetComponent<BGlobais>().efeito_agua;
			efeito_explode = globais.GetComponent<BGlobais>().efeito_explode;
			efeito_onda = globais.GetComponent<BGlobais>().efeito_onda;
			
			// som	
			altura_agua = globais.GetComponent<BGlobais>().altura_agua;
			som_car_bate1 = globais.GetComponent<BGlobais>().som_car_bate1;
			som_car_bate2 = globais.GetComponent<BGlobais>().som_car_bate2;
			som_car_bate3 = globais.GetComponent<BGlobais>().som_car_bate3;
			som_car_bate4 = globais.GetComponent<BGlobais>().som_car_bate4;
			som_car_bate5 = globais.GetComponent<BGlobais>().som_car_bate5;
			som_aux_obj = globais.GetComponent<BGlobais>().som_aux_obj;
		}
		
		// The starting limits are kept so FixedUpdate can rescale velo_max and rpm_max from them
		// every step without the scaling compounding.
		velo_max_inicial = velo_max;
		rpm_max_inicial = rpm_max;
		
		path1 = GameObject.Find("Path-lado1");
		path2 = GameObject.Find("Path-lado2");
		
		// When both path roots exist, their first waypoints "Path-lado11" and "Path-lado21" are
		// read too. First-waypoint z values of 10 and 30 give a meio_z of 20.
		if (path1 && path2)
		{
			GameObject g;
			float m;
			
			g = GameObject.Find("Path-lado11");
			m = g.transform.position.z;
			g = GameObject.Find("Path-lado21");
			m = m + g.transform.position.z;
			
			meio_z = m / 2;
		}
		
		path_navio1 = GameObject.Find("Path-navio1");
		// A boat starts at the ship path start and sounds the horn once on the shared "Som1" audio
		// source.
		if (barco == 1 && path_navio1)
		{
			transform.position = path_navio1.transform.position;
			
			s = GameObject.Find("Som1");
			if (s)
			{
				s.audio.clip = som_buzina;
				s.audio.loop = false;
				s.audio.Play();
			}
		}
		
		
		
		
		// Path root names become prefixes for waypoint lookup, so "Path-lado1" plus index 3 finds
		// "Path-lado13".
		if (path1) path_nome1 = path1.gameObject.name;
		if (path2) path_nome2 = path2.gameObject.name;
		
		// guarda posição inicial para ser usada
		// na remoção e sua volta
		pos_inicial = transform.position;
		// The start pose is restored when the vehicle falls below y 0, and its height and pitch
		// are the targets for the boat bobbing.
		rot_inicial = transform.rotation;
		euler_inicial = transform.eulerAngles;
		
		// toca o som do motor
		if (audio)
		{
			audio.clip = som_anda;
			audio.loop = true;
			audio.Play();
		}
		
		// faz tudo ficar imóvel inicialmente
		if (rigidbody) rigidbody.isKinematic = true;
		
		// configura total de ondas disponíveis
		if (globais) globais.GetComponent<BGlobais>().onda_testando += 1;
		
		
		// se tiver junta para os vagões
		if (junta_tras)
		{
			
			junta_tras.renderer.enabled = false;
			// When a rear coupling object is set, its renderer is hidden and a hinge ties this
			// body to it, swinging within -30 to 30 degrees around an anchor at local (0, -3,
			// -18). Each limit and anchor axis is written back separately because JointLimits and
			// Vector3 are structs, copied when read from the property.
			junta1 = this.gameObject.AddComponent<HingeJoint>();
			junta1.connectedBody = junta_tras.rigidbody;
			junta1.axis = new Vector3(1, 1, 0);
			junta1.useLimits = true;
			
			int min = -30;
			JointLimits lim = junta1.limits;
			lim.min = min;
			junta1.limits = lim;
			
			
			int max = 30;
			JointLimits lim2 = junta1.limits;
			lim2.max = max;
			junta1.limits = lim2;
			
			int horz = 0;
			Vector3 anc = junta1.anchor;
			anc.x = horz;
			junta1.anchor = anc;
			
			int vert = -3;
			Vector3 anc2 = junta1.anchor;
			anc2.y = vert;
			junta1.anchor = anc2;
			
			int prof = -18;
			Vector3 anc3 = junta1.anchor;
			anc3.z = prof;
			junta1.anchor = anc3;

		}
		
		// garante gravidade
		if (Physics.gravity.y >= 0)
		{
			// Zero or upward gravity is replaced with the standard downward -9.81, so that bodies
			// fall.
			Debug.Log("GM74 - DEBUG - percebeu sem gravidade : ARRUMA -9.81");
			Physics.gravity = new Vector3(0, -9.81F, 0);	
		}
		
		
	}

	/// <summary>
	/// Runs once per physics step in three stages: sync with the globals; then, unless trem_espera
	/// is counting down, audio and wheel animation; then either the path stepper or the ligado
	/// state machine.
	/// </summary>
	public void FixedUpdate ()
	{
		// Mirrors BGlobais.auto_test. It only changes which message is posted when the last
		// vehicle wraps up.
		int teste = 0;
		
		// Gerais
		if (globais)
		{
			// A simula of 0 from the globals forces ligado to 0, so switching the simulation off
			// destroys this vehicle in the same step.
			simula = (int)globais.GetComponent<BGlobais>().ligado;
			modo_velocidade = (int)globais.GetComponent<BGlobais>().modo_velocidade;
			falhou = (int)globais.GetComponent<BGlobais>().falhou;
			
			velo_max = (int)(velo_max_inicial * modo_velocidade);
			// The division is between ints, so a modo_velocidade of 2 leaves rpm_max at its start
			// value while 5 doubles it. velo_max scales linearly: 10 times 3 gives 30.
			rpm_max = (int)(rpm_max_inicial * (1 + modo_velocidade / 5));
			
			if (simula == 0) ligado = 0;
			
			
			teste = globais.GetComponent<BGlobais>().auto_test;
			
			// Ponte
			if (barco == 1)
			{
				
				pistao_pronto = (int)globais.GetComponent<BGlobais>().pistao_pronto;
				
				// A bridge with zero piston travel counts as ready at once.
				if (globais.GetComponent<BGlobais>().metros_pistao == 0) pistao_pronto = 1;
			}
		
			// se desligar simulação ..
			if (ligado == 0)
			{
				
				// apaga vagões
				if (vagao1) Destroy(vagao1);
				// Wagon objects are destroyed before this vehicle, and a train also tells the
				// globals to switch its tracks off. Destroy takes effect at the end of the frame,
				// so the rest of this step still runs.
				if (vagao2) Destroy(vagao2);
				if (vagao3) Destroy(vagao3);
				if (vagao4) Destroy(vagao4);
				if (vagao5) Destroy(vagao5);
				
				if (trem == 1)
				{
					Debug.Log("TREM PASSOU - desliga trilhos");
					globais.GetComponent<BGlobais>().Desliga_trilhos();
					
				} 
				
				
				Destroy(this.gameObject);
			} 
		}	
		
		// Controla espera da saida do trem
		if (trem_espera > 0)
		{
			// While this counts down, audio, animation, path stepping and state handling are all
			// skipped.
			trem_espera -= 1 * Time.deltaTime;
		} else
		{
		
			// quando o vagão acaba de passar o trem, liga path do vagão
			if (this.gameObject.name == "Vagao" && train && train.GetComponent<FloatingVehicle>().ligado == 2 && ligado == 0) ligado = 1;
			

			// Som dirige
			if (audio && barco == 0)
			{
				if (rigidbody) velocidade_atual = rigidbody.velocity.magnitude;
	
				if (modo_path == 1) rpm_atual = rpm_max; // fake para usar toda a rpm
	
				// Pitch works out to rpm_atual / rpm_max, so 50 of 100 gives 0.5. Path mode pins
				// pitch to 1 by setting rpm_atual to rpm_max first.
				pitch_aux = 2 * (rpm_atual / (rpm_max * 2));
	
				audio.pitch = pitch_aux;
			}
			
	
			
			
			// Fake Animação Rodas
			if (rpm_atual > 0 && capotei == 0 && agua == 0)
			{
				
				if (modo_path == 1) rpm_atual = rpm_max; // fake para usar toda a rpm
				
				// Degrees turned per physics step, so spin speed tracks rpm: 100 rpm over 12 gives
				// about 8.3 degrees. Wheels stop spinning once the vehicle has capsized or touched
				// water.
				rpm_fake = rpm_atual / rpm_fator_gira;
				
				// Transform.Rotate defaults to local space, so modes 1 and 2 turn about the same
				// axis and differ only in how many wheels they cover.
				if (fake_modo == 1)
				{
					if (roda1_fake) roda1_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));	
					if (roda2_fake) roda2_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));	
					if (roda3_fake) roda3_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));	
					if (roda4_fake) roda4_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));	
					if (roda5_fake) roda5_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0));	
				}
				
				if (fake_modo == 3)
				{
					if (roda1_fake) roda1_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));	
					if (roda2_fake) roda2_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));	
					if (roda3_fake) roda3_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));	
					if (roda4_fake) roda4_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));	
					if (roda5_fake) roda5_fake.transform.Rotate(new Vector3(0, rpm_fake, 0));	
				}
				
				if (fake_modo == 4)
				{
					if (roda1_fake) roda1_fake.transform.Rotate(new Vector3(0, 0, -rpm_fake), Space.Self);	
					if (roda2_fake) roda2_fake.transform.Rotate(new Vector3(0, 0, -rpm_fake), Space.Self);	
					
				}
				
				if (fake_modo == 2)
				{
					if (roda1_fake) roda1_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);	
					if (roda2_fake) roda2_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);	
					if (roda3_fake) roda3_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);	
					if (roda4_fake) roda4_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);	
					if (roda5_fake) roda5_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);	
					if (roda6_fake) roda6_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
					if (roda7_fake) roda7_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
					if (roda8_fake) roda8_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);
					if (roda9_fake) roda9_fake.transform.Rotate(new Vector3(rpm_fake, 0, 0), Space.Self);	
				}
			}
			
			
			// Move Carros usando path
			if (modo_path == 1)
			{
				
				// GM74 - other way to set collider....
				collider.isTrigger = false;
				
				// seta novo ponto caso tenha mudado
				if (ponto_atual != ponto_setado)
				{
					// The waypoint name is the chosen side's path root name plus the index;
					// lado_anda picks which root name is used.
					string nome_path = "";
				
					if (lado_anda == 1) nome_path = path_nome1 + ponto_atual;
					
					if (lado_anda == 2) nome_path = path_nome2 + ponto_atual;
					
					// A missing waypoint marks the end of the path. The vehicle leaves path mode,
					// gets ligado 1 so the next step runs physics setup, and records its z as the
					// lane to hold while driving.
					GameObject objeto = GameObject.Find(nome_path);
				
					if (objeto != null )
					{
						destino = objeto.transform.position;
						if (trem == 1) destino.z = meio_z;
						ponto_setado = ponto_atual;
					} else // final do percurso, liga carro para dirigir sozinho
					{
						modo_path = 0;
						ligado = 1; // liga
						posicao_z = transform.position.z;
					}
					
				}
				
				
				// se estiver abaixo de 0 (bugou) corrige
				if (transform.position.y < 0)
				{
					// Falling below y 0 snaps the vehicle to its current destination, lifted by
					// path_altura_minima; a train is also put back onto meio_z.
					transform.position = destino;
					Vector3 pos_corrigida = transform.position;
					pos_corrigida.y = pos_corrigida.y + path_altura_minima;
					transform.position = pos_corrigida;
					
					if (trem == 1)
					{
						pos_corrigida = transform.position;
						pos_corrigida.z = meio_z;
						transform.position = pos_corrigida;
					}
				}
			
				
				
				// aperta para direção certa
				if (ponto_setado == 1)
				{
					// While heading for the first waypoint, the vehicle looks straight at the
					// second one so it starts aligned with the path.
					string nome_path = "";
				
					if (lado_anda == 1) nome_path = path_nome1 + (ponto_atual + 1);
					
					if (lado_anda == 2) nome_path = path_nome2 + (ponto_atual + 1);
					
					GameObject objeto = GameObject.Find(nome_path);
				
					if (objeto != null ) transform.LookAt(objeto.transform.position);
				}
				
				
				// rotaciona o objeto na direção correta
				Vector3 movimento = destino - transform.position;
				// Flattening y limits the turn to yaw. A zero offset is swapped for a small upward
				// vector because LookRotation cannot build a rotation from a zero vector.
				movimento.y = 0;
				
				if (movimento == new Vector3(0, 0, 0)) movimento = new Vector3(0, 0.1f, 0);
					 
				Quaternion Target = Quaternion.LookRotation(movimento);
			    // Yaw eases toward the target over about velo_rotacao seconds, with rota_aux_y
			    // carrying the smoothing velocity between steps. Pitch and roll are reset to 0.
			    float roty_aux = Mathf.SmoothDampAngle(transform.eulerAngles.y, Target.eulerAngles.y, ref rota_aux_y, velo_rotacao); 
				transform.rotation = (Quaternion.Euler(0, roty_aux, 0));
				
				
				// GM74 - ajusta posição vertical dos carrinhos
				RaycastHit hit = new RaycastHit();
				// Ground snapping only ever lowers the vehicle. A hit 2.5 units down with the
				// default 0.5 minimum drops it by 2.0; nothing raises it when it is closer than
				// the minimum.
				if (Physics.Raycast(transform.position, -Vector3.up, out hit))
				{
					float distance = hit.distance;
					if (distance > path_altura_minima)
					{
						Vector3 pos_chao = transform.position;
						pos_chao.y = pos_chao.y - (distance - path_altura_minima);
						transform.position = pos_chao;
					}
				}
				
				
				// GM74 - visão frente
				// GM83 - visão apenas para frente do carro, não cruza pelas laterais
				visao_colide = 0;
				// The look-ahead ray starts visao_altura_add above the pivot and reaches
				// visao_distancia forward. Any non-trigger collider in range halts movement for
				// this step.
				RaycastHit hit_visao = new RaycastHit();
				Vector3 posFrente = transform.TransformDirection(new Vector3(0, 0, 1));
				pos_visao = transform.position;
				pos_visao.y = pos_visao.y + visao_altura_add;
				if (Physics.Raycast(pos_visao, posFrente, out hit_visao, visao_distancia))
				{
					if (!hit_visao.collider.isTrigger)
					{
						visao_colide = 1;
						Debug.Log("CAR/PATH VISAO FRENTE: " + hit_visao.transform.gameObject.name); 
					}	
					
				}
				
				// anda para frente se não encontrar carro na frente 
				if (visao_colide == 0)
				{
					Vector3 novapos = new Vector3();
					Vector3 forca = new Vector3();
					// Speed is velo_anda_path units per second along the local forward axis, so 20
					// at a 0.02 s step moves 0.4 units. MovePosition drives the kinematic body set
					// by Liga_path.
					forca = new Vector3(0, 0, velo_anda_path); // adiciona a força
					// converte para ser relativo ao objeto
					forca = transform.TransformDirection(forca);
					forca *= Time.deltaTime;
			
					// seta a nova posição do carrinho
					novapos = transform.position;
					novapos += forca;
					
					// A locomotive that still has wagons to spawn does not move this step; the
					// spawn block below creates the wagons in the same step.
					if (vagoes > 0 && vagao1 == null) Debug.Log("Trem aguarda vagoes");
					else rigidbody.MovePosition(novapos);
					
				}
				
		
				// vai para o próximo ponto se chegar perto do destino
				if (Vector3.Distance(transform.position, destino) < distancia_aceita) ponto_atual += 1;
				
				
				// pega posição para usar na camera
				if (pos_camera_obj) pos_camera = pos_camera_obj.transform.position;
				
				
				// instancia vagões quando carrinho estiver andando (só uma vez caso exita)
				if (vagoes > 0 && vagao1 == null)
				{
					
					// car rotaciona corretamente
					if (lado_anda == 1) transform.rotation = Quaternion.Euler(0, 90, 0);
					else transform.rotation = Quaternion.Euler(0, 270, 0);
					
					// vagões posição baseado no master - carro que foi colidido trigger - 55 x de dif. cada vagão
					Vector3 posAux = new Vector3();
					// Wagon n sits 45 + 55*(n-1) units behind the locomotive along x, opposite the
					// travel direction, and one unit higher; for lado_anda 1 the third wagon goes
					// at x - 155. The locomotive is first snapped to yaw 90 or 270 so the wagons
					// line up.
					if (vagoes >= 1)
					{
						
						if (lado_anda == 1) posAux.x = transform.position.x - 45;
						else  posAux.x = transform.position.x + 45;
	
						posAux.y = transform.position.y + 1;
						posAux.z = transform.position.z;
				
						// Each wagon hooks its front joint to the rear joint of the body ahead
						// (the locomotive's junta_tras for the first wagon) and keeps this object
						// as master. Because of this order, each earlier wagon must exist before
						// the next one is wired.
						vagao1 = (GameObject)Instantiate(vagao1_modelo, posAux, transform.rotation);
	
						vagao1.GetComponent<BVagao>().junta_frente = junta_tras; 
						vagao1.GetComponent<BVagao>().master = this.gameObject;
						
						
					}
					
					if (vagoes >= 2)
					{
						if (lado_anda == 1) posAux.x = transform.position.x - 45 - 55;
						else  posAux.x = transform.position.x + 45 + 55;
	
						posAux.y = transform.position.y + 1;
						posAux.z = transform.position.z;
				
						vagao2 = (GameObject)Instantiate(vagao1_modelo, posAux, transform.rotation);
	
						vagao2.GetComponent<BVagao>().junta_frente = vagao1.GetComponent<BVagao>().junta_tras; 
						vagao2.GetComponent<BVagao>().master = this.gameObject;
					}
					
					if (vagoes >= 3)
					{
						if (lado_anda == 1) posAux.x = transform.position.x - 45 - 110;
						else  posAux.x = transform.position.x + 45 + 110;
	
						posAux.y = transform.position.y + 1;
						posAux.z = transform.position.z;
				
						vagao3 = (GameObject)Instantiate(vagao1_modelo, posAux, transform.rotation);
	
						vagao3.GetComponent<BVagao>().junta_frente = vagao2.GetComponent<BVagao>().junta_tras; 
						vagao3.GetComponent<BVagao>().master = this.gameObject;
					}
					
					if (vagoes >= 4)
					{
						if (lado_anda == 1) posAux.x = transform.position.x - 45 - 165;
						else  posAux.x = transform.position.x + 45 + 165;
	
						posAux.y = transform.position.y + 1;
						posAux.z = transform.position.z;
				
						vagao4 = (GameObject)Instantiate(vagao1_modelo, posAux, transform.rotation);
	
						vagao4.GetComponent<BVagao>().junta_frente = vagao3.GetComponent<BVagao>().junta_tras; 
						vagao4.GetComponent<BVagao>().master = this.gameObject;
					}
					
					if (vagoes >= 5)
					{
						if (lado_anda == 1) posAux.x = transform.position.x - 45 - 220;
						else  posAux.x = transform.position.x + 45 + 220;
	
						posAux.y = transform.position.y + 1;
						posAux.z = transform.position.z;
				
						vagao5 = (GameObject)Instantiate(vagao1_modelo, posAux, transform.rotation);
	
						vagao5.GetComponent<BVagao>().junta_frente = vagao4.GetComponent<BVagao>().junta_tras; 
						vagao5.GetComponent<BVagao>().master = this.gameObject;
					}
					
					if (vagoes >= 6)
					{
						if (lado_anda == 1) posAux.x = transform.position.x - 45 - 275;
						else  posAux.x = transform.position.x + 45 + 275;
	
						posAux.y = transform.position.y + 1;
						posAux.z = transform.position.z;
				
						vagao6 = (GameObject)Instantiate(vagao1_modelo, posAux, transform.rotation);
	
						vagao6.GetComponent<BVagao>().junta_frente = vagao5.GetComponent<BVagao>().junta_tras; 
						vagao6.GetComponent<BVagao>().master = this.gameObject;
					}
					
					trem_espera = 1.5f; // espera para saida trem apos vagoes criados (visual)
				}
				

				// Path mode keeps rpm_atual at its maximum, so engine pitch and wheel animation
				// run at full speed.
				rpm_atual = rpm_max;
			} else // Modo dirige
			{
				
				// Inicializa Carro
				if (ligado == 1)
				{
					
					// se for ponte , baixa as pistas
					if (barco == 1 && globais) 
					{
						// Setup for a bridge boat sets sinal_sobe and ponte_aberta to 1 and clears
						// pistao_pronto on the globals. FixedUpdate reads pistao_pronto back every
						// step.
						globais.GetComponent<BGlobais>().sinal_sobe = 1;
						globais.GetComponent<BGlobais>().pistao_pronto = 0;
						globais.GetComponent<BGlobais>().ponte_aberta = 1;
					}
					
					// liga o vagão
					if (vagao)
					{
						// A linked vagao is switched to setup too and moved back to its own stored
						// start pose.
						vagao.GetComponent<FloatingVehicle>().ligado = 1;
	
						// carro volta para posição inicial (apenas vagão)
						vagao.transform.position = (Vector3)vagao.GetComponent<FloatingVehicle>().pos_inicial;
						vagao.transform.rotation = (Quaternion)vagao.GetComponent<FloatingVehicle>().rot_inicial;
					}
					
					// guarada altura agua (qualquer modificação que aconteça no controller principal)
					if (globais) altura_agua = globais.GetComponent<BGlobais>().altura_agua;
					
					// mostra o carro
					if (renderer) renderer.enabled = true;
					
					// se está com a posição abaixo de 0, bugou mapeamento caminho
					if (transform.position.y < 0)
					{
						// A position below y 0 is reset to the start pose before physics is
						// enabled.
						transform.position = pos_inicial;
						transform.rotation = rot_inicial;
					}
					
					// ativa física
					rigidbody.isKinematic = false;
					// Physics takes over from here. som_timer at 1 holds back collision sounds for
					// the first second, so the initial contacts make no sound.
					collider.isTrigger = false;
							
					// tempo de espera do som
					som_timer = 1;
	
					som_final = 0;
					
					// Moving to 2 in the same pass makes setup run only once. Flags from a
					// previous run are cleared so old water, flip or collision state does not
					// carry over.
					ligado = 2;
					agua = 0;
					tempo_colide = 0;
					afundou = 0;
					capotei = 0; 
				}
	
				
				// guarda variáveis minhas
				if (ligado == 2 || ligado == 4 || ligado == 5)
				{
					
					// guarda angulo atual do carro
					meu_angulo = transform.rotation.eulerAngles.y;
					
					
					// sistema tenta corrigir carro para ficar na rego reto, usado quando estiver andando
					if (lado_anda == 1)
					{
						auto_steer = 0;
						// Steering turns yaw back toward 90 for side 1: a yaw of 80 gives +10, a
						// yaw of 120 gives -30 clamped to -20, and 88 to 92 counts as straight.
						if (meu_angulo >= 88 && meu_angulo <= 92) auto_steer = 0; // reto 
						else auto_steer = 90 - meu_angulo;
						
						auto_steer = Mathf.Clamp(auto_steer, -20, 20);
					}
					
					if (lado_anda == 2)
					{
						// Side 2 aims at 270 with the same dead band and the same plus or minus 20
						// clamp.
						auto_steer = 0;
						if (meu_angulo >= 268 && meu_angulo <=272) auto_steer = 0; // reto
						else auto_steer = 270 - meu_angulo;
						
						auto_steer = Mathf.Clamp(auto_steer, -20, 20);
					}
					
					
				}
				
				
				// corrige a posição z do carro
				if ((ligado == 2) && barco == 0)
				{
					
					// Drift in z is pulled back toward posicao_z at 1 unit per second by direct
					// position edits. Only cars in state 2 get this correction.
					if( transform.position.z > posicao_z)
					{
						Vector3 pos_z = transform.position;
						pos_z.z = pos_z.z - (1 * Time.deltaTime);
						transform.position = pos_z;
					}
					
					if( transform.position.z < posicao_z)
					{
						Vector3 pos_z = transform.position;
						pos_z.z = pos_z.z + (1 * Time.deltaTime);
						transform.position = pos_z;
					}
					
				}
				
				
				if ((ligado == 2 || ligado == 5))
				{
					if (barco == 1)
					{
						
							
						// Until the bridge reports ready, a boat pushes with a fixed 100;
						// afterwards the push scales with modo_velocidade.
						if (pistao_pronto == 0) velo_move = new Vector3(0, 0, 100);
						else velo_move = new Vector3(0, 0, velo_anda * modo_velocidade);
					
						balanca_tempo += 1 * Time.deltaTime;
		
						// Bob cycle: height and pitch ease toward the start values for 2 s, then
						// toward one unit or degree above them for 2 s, giving a 4 s rock. Pitch
						// easing is capped at 2 degrees per second.
						if (balanca_tempo <= 2 ) // desce
						{
							Vector3 pos_balanca = transform.position;
							pos_balanca.y = Mathf.SmoothDamp(transform.position.y, pos_inicial.y, ref yVelocity, smoothTime);
							transform.position = pos_balanca;
							Vector3 ang_balanca = transform.eulerAngles;
							ang_balanca.x = Mathf.SmoothDamp(transform.eulerAngles.x, euler_inicial.x, ref eVelocity, smoothTime, 2);
							transform.eulerAngles = ang_balanca;
						} else
						{
							Vector3 pos_balanca = transform.position;
							pos_balanca.y = Mathf.SmoothDamp(transform.position.y, pos_inicial.y + 1, ref yVelocity, smoothTime);
							transform.position = pos_balanca;
							Vector3 ang_balanca = transform.eulerAngles;
							ang_balanca.x = Mathf.SmoothDamp(transform.eulerAngles.x, euler_inicial.x + 1, ref eVelocity, smoothTime, 2);
							transform.eulerAngles = ang_balanca;
						
							if (balanca_tempo >= 4 ) balanca_tempo = 0;
						}
						
						velo_move *= Time.deltaTime;
						
						// Force is applied only while speed is below velo_max, so speed levels off
						// around that value.
						if (rigidbody.velocity.magnitude < velo_max) rigidbody.AddRelativeForce(velo_move);	
					} 
				}
				
				// GM74 - ajuste fisica para evitar q carro exploda
				if (barco == 0 && rigidbody)
				{
					// Car stabiliser: upward speed over 8 is cut to 0, and x or z spin over 1
					// rad/s is zeroed unless the car has capsized. Total spin over 8 stops all
					// rotation, and speed over 80 stops the body.
					velo_total = rigidbody.velocity.magnitude;
					velo_angular = rigidbody.angularVelocity.magnitude;
					velo_angular_x = Mathf.Abs(rigidbody.angularVelocity.x);
					velo_angular_y = Mathf.Abs(rigidbody.angularVelocity.y);
					velo_angular_z = Mathf.Abs(rigidbody.angularVelocity.z);
					
					velo_cima = rigidbody.velocity.y;
					if (velo_cima > 8)
					{
						Debug.Log("**** VELO CIMA : " + velo_cima);
						Vector3 velo_aux = rigidbody.velocity;
						velo_aux.y = 0;
						rigidbody.velocity = velo_aux;
					}
					
					if (velo_angular_x > 1 && capotei == 0)
					{
						Debug.Log("**** VELO ANG X > 1 ++ PREVINE EXPLO CAR : " + gameObject.name + "  Vel Angular x: " + velo_angular_x);	
						Vector3 ang_aux = rigidbody.angularVelocity;
						ang_aux.x = 0;
						rigidbody.angularVelocity = ang_aux;
					}

					if (velo_angular_z > 1 && capotei == 0)
					{
						Debug.Log("**** VELO ANG Z > 1 ++ PREVINE EXPLO CAR : " + gameObject.name + "  Vel Angular x: " + velo_angular_z);	
						Vector3 ang_aux = rigidbody.angularVelocity;
						ang_aux.z = 0;
						rigidbody.angularVelocity = ang_aux;
					}
					
					if (velo_angular > 8)
					{
						Debug.Log("**** VELO ANG > 8 ++ PREVINE EXPLO CAR : " + gameObject.name + "  Vel Angular: " + velo_angular);	
						rigidbody.angularVelocity = new Vector3(0,0,0);
					}
					
					if (velo_total > 80)
					{
						Debug.Log("**** VELO TOTAL > 80 ++ PREVINE EXPLO CAR : " + gameObject.name + "  Vel total: " + velo_total);
						rigidbody.velocity = new Vector3(0,0,0);
						
					}	
				}
				
				
				
				
				// dirige durante a simulação	
				if ((ligado == 2 && barco == 0) || ligado == 10)
				{

					// se bateu trava andar
					if (vagoes > 0 && vagoes_passaram >= vagoes) ligado = 4;
				
					if (rigidbody) velocidade_atual = rigidbody.velocity.magnitude;
					
					// detecta se não existe chão, desliga patrola
					if (barco == 0)
					{
					
						// detecta se não existe chão
						sem_chao = 0;
						RaycastHit hit_chao = new RaycastHit();
						// The downward ray stores the ground distance and the object hit.
						if (Physics.Raycast(transform.position, -Vector3.up, out hit_chao))
						{
							chao_distancia = hit_chao.distance;	
							chao_atual = hit_chao.transform.gameObject;
							if (chao_distancia < 10) sem_chao = 0;
						}
					}
					
					// se o carro capotar, trava ele
					if (lado_anda == 1)
					{
						// Flip checks: on side 1, a yaw outside 50 to 130 counts as capsized. On
						// any side, a roll strictly between 40 and 330 degrees, apart from exactly
						// 300, counts too.
						if (transform.eulerAngles.y < 50 || transform.eulerAngles.y > 130)
						{
							if (capotei != 1) Debug.Log("CARRO - CAPOTEI  Y: " + transform.eulerAngles.z + " obj: " + this.gameObject.name);
							capotei = 1;
						}
					} 

					if ((transform.eulerAngles.z > 300 && transform.eulerAngles.z < 330) || (transform.eulerAngles.z < 300 && transform.eulerAngles.z > 40))
					{
						if (capotei != 1) Debug.Log("CARRO - CAPOTEI  Z: " + transform.eulerAngles.z);
						capotei = 1;
					}		
					
					// A capsize ends driving: state 3 brakes the wheels, and the globals are told
					// the run failed with message 1.
					if (capotei == 1)
					{
						ligado = 3;
						if (globais) 
						{
							globais.GetComponent<BGlobais>().falhou = 1;
							globais.GetComponent<BGlobais>().mensagem = 1;
						}
					}
						
					
					// se o carro for barco, 100% bateu, desliga patrola
					if (barco == 1) sem_chao = 0;
									
					
					
					// Controla Movimento Carros dirigindo (ignora o trem pq depois seta trem para andar )
					if (this.gameObject.name != "Vagao" && (sem_chao == 0))
					{
						// GM83 - visão apenas para frente do carro, não cruza pelas laterais
						visao_colide = 0;
						// Same look-ahead as in path mode, except that hits on objects tagged
						// "Peca" are ignored.
						RaycastHit hit_visao = new RaycastHit();
						Vector3 posFrente = transform.TransformDirection(new Vector3(0, 0, 1));
						pos_visao = transform.position;
						pos_visao.y = pos_visao.y + visao_altura_add;
						
						if (Physics.Raycast(pos_visao, posFrente, out hit_visao, visao_distancia))
						{
							if (!hit_visao.collider.isTrigger) visao_colide = 1;
							if(hit_visao.transform.gameObject.tag == "Peca") visao_colide = 0;
						}
						
						
						// Carro
						if (roda1 && roda2 && capotei == 0)
						{
							// roda1 and roda2 hold rpm near rpm_max: below it they get rpm_acel
							// torque, above it rpm_freio braking, and at exactly rpm_max the
							// previous torques stay. An obstacle ahead brakes regardless and skips
							// the steering update.
							rpm_atual = roda1.GetComponent<WheelCollider>().rpm;
							
							if (visao_colide == 1)
							{
								
								roda1.GetComponent<WheelCollider>().brakeTorque = rpm_freio;
								roda2.GetComponent<WheelCollider>().brakeTorque = rpm_freio;
								roda1.GetComponent<WheelCollider>().motorTorque = 0;
								roda2.GetComponent<WheelCollider>().motorTorque = 0;
							} else
							{
								if (rpm_atual < rpm_max)
								{
									roda1.GetComponent<WheelCollider>().motorTorque = rpm_acel;
									roda2.GetComponent<WheelCollider>().motorTorque = rpm_acel;
									roda1.GetComponent<WheelCollider>().brakeTorque = 0;
									roda2.GetComponent<WheelCollider>().brakeTorque = 0;
								}
								
								if (rpm_atual > rpm_max)
								{
									roda1.GetComponent<WheelCollider>().brakeTorque = rpm_freio;
									roda2.GetComponent<WheelCollider>().brakeTorque = rpm_freio;
									roda1.GetComponent<WheelCollider>().motorTorque = 0;
									roda2.GetComponent<WheelCollider>().motorTorque = 0;
								}
								
								roda1.GetComponent<WheelCollider>().steerAngle = auto_steer;
								roda2.GetComponent<WheelCollider>().steerAngle = auto_steer;
							} 
						}
						
						// Barco
						if (barco == 1)
						{
							
							velo_move = new Vector3(0, 0, velo_anda);
							
							// Boats reach this block only in state 10. A vertical force of mass
							// times 1500 per second pushes the boat toward its start height, and
							// its pitch creeps back to the start at 5 degrees per second.
							if (transform.position.y > pos_inicial.y) rigidbody.AddForce(new Vector3(0, -rigidbody.mass * 1500, 0) * Time.deltaTime);
							if (transform.position.y < pos_inicial.y) rigidbody.AddForce(new Vector3(0, rigidbody.mass * 1500, 0) * Time.deltaTime);
							
							velo_move *= Time.deltaTime;
	
							// faz balançar no eixo x
							if (transform.eulerAngles.x > euler_inicial.x) 
							{
								Vector3 ang_x = transform.eulerAngles;
								ang_x.x = ang_x.x - (5 * Time.deltaTime);
								transform.eulerAngles = ang_x;
							}
							
							if (transform.eulerAngles.x < euler_inicial.x)
							{
								Vector3 ang_x = transform.eulerAngles;
								ang_x.x = ang_x.x + (5 * Time.deltaTime);
								transform.eulerAngles = ang_x;
							}	
							
							
							// GM74 - CORRIGE FISICA
							if (transform.eulerAngles.x > 10 && transform.eulerAngles.x < 180)
							{
								// Pitch is then clamped to within 10 degrees either side of level.
								// The 180 split tells nose-down from nose-up in 0 to 360 angles.
								Vector3 ang_x = transform.eulerAngles;
								ang_x.x = 10;
								transform.eulerAngles = ang_x;
							}
							if (transform.eulerAngles.x < 350 && transform.eulerAngles.x > 180)
							{
								Vector3 ang_x = transform.eulerAngles;
								ang_x.x = 350;
								transform.eulerAngles = ang_x;
							}
						}
					}	
							
				}	
				
				
				
				
				
				// freia quando o carro bater 
				if ((ligado == 3) && roda1 && roda2 )
				{	
					// State 3 keeps braking roda1 and roda2 every step with motor torque off.
					roda1.GetComponent<WheelCollider>().brakeTorque = rpm_freio;
					roda2.GetComponent<WheelCollider>().brakeTorque = rpm_freio;
					roda1.GetComponent<WheelCollider>().motorTorque = 0;
					roda2.GetComponent<WheelCollider>().motorTorque = 0;
				}
				
				
				
				// Gera fumaça água para o carrinho ao bater na água
				if (agua == 1)
				{
					// Water contact during normal driving reports a failure; the state then
					// becomes 3 so the car brakes.
					if (ligado == 2 && globais)
					{
						globais.GetComponent<BGlobais>().falhou = 1;
						globais.GetComponent<BGlobais>().mensagem = 1;
					}
					
					// Som Mergulha - the splash starts once, on the frame the car reaches the water.
					GameObject m = ligado != 3 ? GameObject.Find("Som1") : null;
					// Setting 3 after the lookup makes the splash play only on the first step in
					// water. Setting it earlier would skip the sound entirely.
					ligado = 3;
					
					if (m)
					{
						m.audio.clip = som_mergulha;
						m.audio.loop = false;
						m.audio.Play();	
					}
					
					// Som Liga - some que não para de tocar não sei pq
					if (som_final == 0 && audio)
					{
						// The looping engine clip is stopped and replaced by a single som_desliga
						// play; som_final keeps this from repeating each step.
						som_final = 1;
						audio.loop = false;
						audio.Stop();
						
						audio.loop = false;
						audio.clip = som_desliga;
						audio.Play();	
					}
				}
				
				
				
				// Path Trem OK
				if (ligado == 4)
				{
					// desativa colisão, volta ao normal quando for da patrola 
					collider.isTrigger = true;		
					
					// coloca o trem no meio dos trilhos
					if (barco == 0)
					{
						// The collider becomes a trigger so the finished vehicle passes through
						// others. The block ends by switching to 5, so everything here, including
						// this 4 units-per-second nudge toward posicao_z, runs for a single step.
						if( transform.position.z > posicao_z)
						{
							Vector3 pos_z = transform.position;
							pos_z.z = pos_z.z - (4 * Time.deltaTime);
							transform.position = pos_z;
						}
			
						if( transform.position.z < posicao_z)
						{
							Vector3 pos_z = transform.position;
							pos_z.z = pos_z.z + (4 * Time.deltaTime);
							transform.position = pos_z;
						}
					}
			
					
					// GM74 - Ponte pistas
					if (barco == 1 && globais.GetComponent<BGlobais>().metros_pistao == 0)
					{
						// A bridge boat with zero piston travel marks the bridge ready and clears
						// ponte_aberta when it wraps up.
						Debug.Log("AVISEI GLOBAIS PONTE OK");
						globais.GetComponent<BGlobais>().pistao_pronto = 1;
						globais.GetComponent<BGlobais>().ponte_aberta = 0; // novo sistema de dois sinais respectivamente
					}
					
					
					if (roda1 && roda2)
					{
						roda1.GetComponent<WheelCollider>().steerAngle = auto_steer;
						roda2.GetComponent<WheelCollider>().steerAngle = auto_steer;	
					}
					
					// Som Buzina (só 1 vez)
					if (som_final == 0)
					{
						
						
						
						// The horn on the shared "Som1" source and the engine shutdown happen once
						// per run. som_final is set only when this object has its own audio
						// source.
						GameObject s = GameObject.Find("Som1");
						
						if (s)
						{
							s.audio.clip = som_buzina;
							s.audio.loop = false;
							s.audio.Play();
						}
						
						// Som Desliga
						if (audio)
						{
							som_final = 1;
							audio.loop = false;
							audio.Stop();
							audio.loop = false;
							audio.clip = som_desliga;
							audio.Play();
						}
			
					}
					
					
					// remove referencia da camera
					if (Camera && Camera.GetComponent<BCamera>().carro_atual == this.gameObject) Camera.GetComponent<BCamera>().carro_atual = null;
					
					// controla tempo de ondas disponiveis, gasta uma a cada carro que passar
					if (globais) 
					{
						// Each finished vehicle takes one from the onda_testando count that Start
						// added. Reaching 0 posts message 2 and counts a completed wave, or posts
						// message 67 when auto_test is on.
						globais.GetComponent<BGlobais>().onda_testando -= 1;
						if (teste == 0)
						{
							if (globais.GetComponent<BGlobais>().onda_testando <= 0)
							{
								globais.GetComponent<BGlobais>().mensagem = 2;
								globais.GetComponent<BGlobais>().ondas_ok += 1;
							}	
						} else // em teste ?
						{
							if (globais.GetComponent<BGlobais>().onda_testando <= 0) globais.GetComponent<BGlobais>().mensagem = 67;	
						}
						
					}
					
					
					ligado = 5;
					tempo_remove = 5;
					// Grace period in seconds before state 0 destroys the vehicle: 5 for cars, 20
					// for boats.
					if (barco == 1) tempo_remove = 20; // barco demora mais para ser removido
				}
				
				// remove o objeto 
				if (ligado == 5)
				{
					if (roda1 && roda2)
					{
						
						// During the countdown, the wheels keep the same rpm-holding drive as in
						// state 2, but without the obstacle check, so the vehicle keeps rolling.
						rpm_atual = roda1.GetComponent<WheelCollider>().rpm;
						
						//Carro - Dirige
						roda1.GetComponent<WheelCollider>().steerAngle = auto_steer;
						roda2.GetComponent<WheelCollider>().steerAngle = auto_steer;
						
						if (rpm_atual < rpm_max)
						{
							roda1.GetComponent<WheelCollider>().motorTorque = rpm_acel;
							roda2.GetComponent<WheelCollider>().motorTorque = rpm_acel;
							roda1.GetComponent<WheelCollider>().brakeTorque = 0;
							roda2.GetComponent<WheelCollider>().brakeTorque = 0;
						}
						
						if (rpm_atual > rpm_max)
						{
							roda1.GetComponent<WheelCollider>().brakeTorque = rpm_freio;
							roda2.GetComponent<WheelCollider>().brakeTorque = rpm_freio;
							roda1.GetComponent<WheelCollider>().motorTorque = 0;
							roda2.GetComponent<WheelCollider>().motorTorque = 0;
						}
						
					}
					
					// Controla tempo
					tempo_remove -= 1 * Time.deltaTime;
					
					// Reaching 0 hands the object to the destroy branch at the top of the next
					// step.
					if (tempo_remove <= 0) ligado = 0;
				}
				
				// barco em movimento constante
				if (barco == 1 && ligado == 6)
				{
					// State 6 keeps a boat bobbing on the same 4 s height cycle as in driving,
					// with no pitch change or thrust.
					balanca_tempo += 1 * Time.deltaTime;
	
					if (balanca_tempo <= 2 ) // desce
					{
						Vector3 pos_balanca = transform.position;
						pos_balanca.y = Mathf.SmoothDamp(transform.position.y, pos_inicial.y, ref yVelocity, smoothTime);
						transform.position = pos_balanca;
					} else
					{
						Vector3 pos_balanca = transform.position;
						pos_balanca.y = Mathf.SmoothDamp(transform.position.y, pos_inicial.y + 1, ref yVelocity, smoothTime);
						transform.position = pos_balanca;
						
						if (balanca_tempo >= 4 ) balanca_tempo = 0;
					}
				}
				
				
				// pega posição para usar na camera
				if (pos_camera_obj) pos_camera = pos_camera_obj.transform.position;
				
				// Som tempo
				if (som_timer > 0) som_timer -= 1 * Time.deltaTime;
	
				// Detecta som, toca e desliga
				if (SoundMode != 0 && som_timer <= 0)
				{
					// cria objeto com as configurações de som
					if (SoundMode == 1)
					{
						
						// A hit sound spawns its own object from som_aux_obj at this position and
						// gets one of five clips drawn at random. som_timer at 1 then spaces hit
						// sounds at least a second apart.
						GameObject gSom = (GameObject)Instantiate(som_aux_obj, transform.position, Quaternion.identity);
			
						// sorteia som bate
						int sorteio = UnityEngine.Random.Range(0, 5000); 
						if (sorteio > 0 && sorteio <= 1000) gSom.audio.clip = som_car_bate1;
						if (sorteio > 1000 && sorteio <= 2000) gSom.audio.clip = som_car_bate2;
						if (sorteio > 2000 && sorteio <= 3000) gSom.audio.clip = som_car_bate3;
						if (sorteio > 3000 && sorteio <= 4000) gSom.audio.clip = som_car_bate4;
						if (sorteio > 4000 && sorteio <= 5000) gSom.audio.clip = som_car_bate5;
						
						som_timer = 1;
					}
					
					// The request is cleared even when SoundMode holds a value other than 1.
					SoundMode = 0;
				}
				
				
			}
			
		} // fim controle remove
	}	
	
	
	// Controla colisao na trigger
	public void  OnTriggerStay ( Collider quem  )
	{
		// Repeats the boat-pillar response on every step the boat stays inside a trigger whose
		// name starts with "PIL" or "Pil". The velocity flip happens only while afundou is still
		// 0.
		string pnome = quem.gameObject.name;
		
		if (barco == 1)
		{
			string paux = "";
			paux = pnome.Substring(0, 3);
			if (paux == "PIL" || paux == "Pil")
			{
				if (afundou == 0)
				{
					Vector3 velo_aux = rigidbody.velocity;
					// The z velocity is reversed and cut by 10 percent, so 10 becomes -9.
					velo_aux.z = velo_aux.z * -0.9f;
					rigidbody.velocity = velo_aux;
				}
				afundou = 1;
				ligado = 6;
				SoundMode = 1;
				
				
				if (globais && globais.GetComponent<BGlobais>().falhou == 0) 
				{
					globais.GetComponent<BGlobais>().falhou = 1;
				}
			}
				
					
		}
	}
	
	
	// Controla colisao na trigger
	public void  OnTriggerEnter ( Collider quem  )
	{
		// Entry handling is keyed on the other object's name: water and cannon hits mark agua,
		// pillar hits knock the boat back, and the exit area for this side ends the drive.
		String pnome = quem.gameObject.name;

		// controla fumacinha
		if (pnome == "Agua" && barco == 0)
		{
			// Splash and wave effects appear only on the first water contact, at the car's x and z
			// but at the stored water height altura_agua.
			if (agua == 0)
			{
				// posição igual do carro porem com a altura da água
				Vector3 pos_fumaca = transform.position;
				pos_fumaca.y = altura_agua;
				
				// gera os dois efeitos para aparecer no objeto
				Instantiate(efeito_agua, pos_fumaca, Quaternion.identity);
				Instantiate(efeito_onda, pos_fumaca, Quaternion.identity);
				
			}
			
			agua = 1;
		}
		
		
		// efeito explosão para testar canhões 
		if (pnome == "Canion" && barco == 0)
		{
			// A "Canion" hit explodes once and also sets agua, so FixedUpdate handles it the same
			// way as falling into water.
			if (agua == 0) Instantiate(efeito_explode, transform.position, Quaternion.identity);	
			agua = 1;
		}
		
		// navio X pilar
		if (barco == 1)
		{
			
			string paux = "";
			paux = pnome.Substring(0, 3);
			if (paux == "PIL" || paux == "Pil")
			{
				Debug.Log("BARCO - Bati trigger  PILAR");
				
				if (afundou == 0)
				{
					Vector3 velo_aux = rigidbody.velocity;
					velo_aux.z = velo_aux.z * -0.9f;
					rigidbody.velocity = velo_aux;
					
					// Modelos com Scripts C#
					if (paux == "PIL") 
					{
						GameObject trigger_fim = quem.gameObject;
						// For names starting with "PIL", the trigger object's BPeca supplies
						// pilar_ancora, which gets pushed. For names starting with "Pil", the
						// anchor comes from the BPilar on the trigger's root object and gets a
						// larger push.
						GameObject pilar_x_ancora = trigger_fim.GetComponent<BPeca>().pilar_ancora;
						
						if (pilar_x_ancora && pilar_x_ancora.rigidbody)
						{
							pilar_x_ancora.rigidbody.AddForce(new Vector3(500, 50, 4500));
							Debug.Log("Passei forca para ancora pilar: " + pilar_x_ancora.name);
						}
			
						
					}
					
					// Modelos com Scripts Boo
					if (paux == "Pil")
					{
						pilar_real = quem.gameObject;
						
						pilar_pai_trans = pilar_real.transform.root; // parent
						pilar_pai_obj = pilar_pai_trans.gameObject;
						Debug.Log("nome pilar parent : " + pilar_pai_obj.name);
						
						p_ancora = pilar_pai_obj.GetComponent<BPilar>().anc1;
						
						if (p_ancora && p_ancora.rigidbody) 
						{
							p_ancora.rigidbody.AddForce(new Vector3(500, 200, 5500));
							Debug.Log("Pil x navio :: Passei forca para ancora pilar: " + p_ancora.name);
						}
					} 
				}
				
				// Any pillar hit also leaves the boat in state 6 with a hit sound request, and
				// reports a failure to the globals once.
				afundou = 1;
				ligado = 6;
				SoundMode = 1;
				
				if (globais && globais.GetComponent<BGlobais>().falhou == 0) 
				{
					globais.GetComponent<BGlobais>().falhou = 1;
				}
			}
			
					
		}
		
		
		
		
		// GM74 - desaparece nas bordas e reaparece
		
		
		if (lado_anda == 1 && pnome == "Area1")
		{
			// On reaching its side's exit area, a vehicle with wagons goes to 10. Others go to 4
			// only from states below 4, so a vehicle already wrapping up or being removed is not
			// reset, and a sunk boat goes to 6 instead.
			if (vagoes > 0) ligado = 10;
			else if (ligado < 4) 
			{
				ligado = 4;
				if (barco == 1 && afundou == 1) ligado = 6; // se é barco e afundou anda para trás até remover
			}
			
			// On exit, boats also set sinal_sobe to 2 on the globals.
			if (barco == 1) globais.GetComponent<BGlobais>().sinal_sobe = 2;
			

		}
		
		// Side 2 mirrors side 1, without the sunk-boat case.
		if (lado_anda == 2 && pnome == "Area2")
		{
			if (vagoes > 0) ligado = 10;
			else if (ligado < 4) ligado = 4;
			if (barco == 1) globais.GetComponent<BGlobais>().sinal_sobe = 2;
			
		}
		
		
	}
	
	// Som de bater na madeira
	public void  OnCollisionEnter ( Collision quem  )
	{
		// Collision handling for sounds and barrier contacts; it only sets flags and leaves the
		// reaction to FixedUpdate.
		string nome =  quem.gameObject.name;
		
		// Removido do carro para funcionar com o Trem
		if (rigidbody)
		{
			string aux =" ";
			aux = nome.Substring(0, 2);
			
			// A hit sound is requested only above 5 units per second, and only when the other
			// object's name does not start with "D-" or "Es".
			if (rigidbody.velocity.magnitude > 5) // velociade precisa ser maior para som tocar
			{
				if (aux != "D-" && aux != "Es") SoundMode = 1;	
			}
		}
		
		
		// Bateu na colisão que prende os barcos
		if (quem.gameObject.layer == 9 || quem.gameObject.layer == 11) colide_barras = 1;
		
		
		
		
		// Contact with layers 9 and 11 sets colide_barras. A boat touching them counts as sunk,
		// reports failure once, and goes to state 6 after about 20 s of accumulated contact time.
		if (barco == 1)
		{	
			// técnica de nao afundar em objetos erroneamente
			if (quem.gameObject.layer == 9 || quem.gameObject.layer == 11 )
			{
				afundou = 1;
				
				if (globais && globais.GetComponent<BGlobais>().falhou == 0) 
				{
					globais.GetComponent<BGlobais>().falhou = 1;
				}
				
				// tempo_colide adds Time.deltaTime on each call here and in OnCollisionStay; only
				// the setup pass resets it.
				tempo_colide += 1 * Time.deltaTime;
				
				if (tempo_colide >= 20) 
				{
					ligado = 6;
				}
			}
					
		}	
		
		
	}
	
	
	/// <summary>
	/// Repeats the barrier-layer tracking from OnCollisionEnter on every step of contact, without
	/// the sound request or the failure report.
	/// </summary>
	public void  OnCollisionStay ( Collision quem  )
	{
		
		string nome =  quem.gameObject.name;	
		if (quem.gameObject.layer == 9 || quem.gameObject.layer == 11) colide_barras = 1;
		
		if (barco == 1)
		{	
			// técnica de nao afundar em objetos erroneamente
			if (quem.gameObject.layer == 9 || quem.gameObject.layer == 11 )
			{
				afundou = 1;
				
				tempo_colide += 1 * Time.deltaTime;
				
				if (tempo_colide >= 20) 
				{
					ligado = 6;
				}
			}
					
		}	
	}
	
	
	// Camera segue o carro clicado
	public void  OnMouseDown ()
	{
		// Clicking the vehicle makes the camera's BCamera follow it with modo_camera 2. State 4
		// clears carro_atual again when this vehicle wraps up.
		if (Camera) 
		{
			Camera.GetComponent<BCamera>().carro_atual = this.gameObject;
			Camera.GetComponent<BCamera>().modo_camera = 2;
		}
		
	}
	
	// Liga controle path do script 
	public void  Liga_path () 
	{
		
		// Liga modo controle pelo path
		modo_path = 1;

		// reseta variáveis
		ponto_atual = 1;
		
		// faz tudo ficar imóvel inicialmente
		if (rigidbody) rigidbody.isKinematic = true;
		
	}
	
	// Required by UnityScript converted scripts
	public void Main() {}
	
}
