/*
 * Runs the per-frame game loop for one scene controller. Outside the map editor, it reads keys for
 * material choice, build options, pause, saving and screenshots, and plays one queued sound per
 * frame. It also drives the earthquake and wind force envelopes, and decides test success, failure
 * and the end-of-map unlock. Then it recomputes the remaining meters of each material, starts the
 * spawner or hazard for a queued wave code, and moves the grid object in depth. Much of the state
 * works as a request-and-consume flag (som, ativar_onda, liga_botao, mensagem) that is set in one
 * place and acted on and cleared in a later block. Values are also copied both ways through the
 * BStart, BDados, BCamera and BCursor components, which are read and written by member name at run
 * time.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class BGlobais : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Unity calls this once per frame. The map-editor branch only places the grid. The other
    /// branch runs input, sound, hazards, test outcome, final unlock, cursor copy and grid depth in
    /// that fixed order. Because of that order, a request set late in one frame (for example a
    /// sound code) is handled early in the next frame.
    /// </summary>
    public virtual void Update()
    {
        // Play time is counted in whole seconds. The accumulator is reset to 0 rather than reduced
        // by 1, so the part past one second is dropped: 0.98 + 0.05 = 1.03 resets to 0 and adds
        // one second. The checked increment throws OverflowException instead of wrapping.
        segundos_aux += 1 * UnityEngine.Time.deltaTime;
        if (!(segundos_aux < 1))
        {
            segundos_aux = 0;
            segundos_jogando = checked(segundos_jogando + 1);
        }
        // All locals are declared up front with default values. Most of them hold a temporary copy
        // of the grid position: Transform.position returns a Vector3 by value, so one axis is
        // changed on the copy and the copy is assigned back.
        var soundRoll = 0f;
        var previousTimeScale = 0f;
        var screenWidth = 0f;
        var unlockNext = 0;
        var foundMaterial = 0;
        var editorHiddenY = 0;
        var editorHiddenPos = default(UnityEngine.Vector3);
        var editorGridY = 0f;
        var editorGridPos = default(UnityEngine.Vector3);
        var menuHiddenY = 0;
        var menuHiddenPos = default(UnityEngine.Vector3);
        var menuGridY = 0f;
        var menuGridPos = default(UnityEngine.Vector3);
        var restoreGridY = 0f;
        var restoreGridPos = default(UnityEngine.Vector3);
        var simHiddenY = 0;
        var simHiddenPos = default(UnityEngine.Vector3);
        var simGridY = 0f;
        var simGridPos = default(UnityEngine.Vector3);
        var levelZ0 = 0;
        var levelPos0 = default(UnityEngine.Vector3);
        var levelZ1 = 0;
        var levelPos1 = default(UnityEngine.Vector3);
        var levelZ2 = 0;
        var levelPos2 = default(UnityEngine.Vector3);
        var levelZ3 = 0;
        var levelPos3 = default(UnityEngine.Vector3);
        var levelZ4 = 0;
        var levelPos4 = default(UnityEngine.Vector3);
        var levelZ5 = 0;
        var levelPos5 = default(UnityEngine.Vector3);
        var levelZ6 = 0;
        var levelPos6 = default(UnityEngine.Vector3);
        var levelZ7 = 0;
        var levelPos7 = default(UnityEngine.Vector3);
        var levelZ8 = 0;
        var levelPos8 = default(UnityEngine.Vector3);
        var levelZ9 = 0;
        var levelPos9 = default(UnityEngine.Vector3);
        var levelZ10 = 0;
        var levelPos10 = default(UnityEngine.Vector3);
        var levelZMax = 0;
        var levelPosMax = default(UnityEngine.Vector3);
        // In the editor the grid is shown at grid_altura only while colocando_ancoras is nonzero.
        // Otherwise it is parked far below the scene.
        if (mapa_editor == 1)
        {
	        if (colocando_ancoras == 0)
	        {
		        // -1000 is the parking height for a hidden grid. The build-mode check further down
		        // treats any y below -500 as hidden and puts the grid back at grid_altura.
		        editorHiddenY = -1000;
		        editorHiddenPos = grid_obj.transform.position;
		        editorHiddenPos.y = (float)(editorHiddenY);
		        grid_obj.transform.position = editorHiddenPos;
	        }
	        else 
	        {
		        editorGridY = grid_altura;
		        editorGridPos = grid_obj.transform.position;
		        editorGridPos.y = (float)(editorGridY);
		        grid_obj.transform.position = editorGridPos;
	        }
        }
        else
        {
			//###################################
			// CAPTURA TECLAS
			//###################################
	        if (sem_barra == 0)
	        {
		        // segura_esc is a hold-off timer in seconds. Escape is ignored until it has
		        // counted down to zero or below.
		        if (segura_esc > 0)
		        {
			        segura_esc -= 1 * UnityEngine.Time.deltaTime;
		        }
		        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape) && !(segura_esc > 0))
		        {
			        // While the simulation runs, a first Escape returns menu_atual to 1 and a
			        // second Escape (already at 1) sets ligado to 0. When stopped, with menu 1
			        // showing and no overlay menu, Escape leaves the editor.
			        if (ligado == 1)
			        {
				        if (menu_atual != 1)
				        {
					        menu_atual = 1;
				        }
				        else 
				        {
					        ligado = 0;
				        }
			        }
			        else if (menu_atual == 1 && modo_menu == 0)
			        {
				        // BStart's own segura_esc is set to 1 before the Sair_editor coroutine
				        // starts. The write goes by member name, so a renamed member on BStart
				        // only fails when this line runs.
				        RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "segura_esc", 1);
				        StartCoroutine_Auto(Sair_editor());
			        }
			        else 
			        {
				        menu_atual = 1;
			        }
		        }
	        }
	        else if (menu_atual != 1 && UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
	        {
		        menu_atual = 1;
	        }
	        // som is a one-shot sound request. This block maps the code to a clip, clears som and
	        // plays the clip, so each request sounds once. A code with no branch here (for example
	        // 4) leaves the previous clip in place and plays it again.
	        if (som != 0)
	        {
		        // soundRoll is only used by code 3. It is reset so that other codes never read a
		        // stale roll.
		        soundRoll = 0;
		        if (som == 1)
		        {
                    audio.clip = som_unifica_ancora;
			        mensagem = 92;
		        }
		        if (som == 2)
		        {
			        // For code 2 the clip follows the current material. Codes 4 and 41 to 43 share
			        // one clip. Any other material value keeps whatever clip was loaded before.
			        if (tipo_material == 1)
			        {
				        audio.clip = som_sel_madeira;
			        }
			        if (tipo_material == 2)
			        {
				        audio.clip = som_sel_aco;
			        }
			        if (tipo_material == 3)
			        {
				        audio.clip = som_sel_cabo;
			        }
		            if (tipo_material == 4 || tipo_material == 41 || tipo_material == 42 || tipo_material == 43)
			        {
				        audio.clip = som_sel_deck;
			        }
			        if (tipo_material == 5)
			        {
				        audio.clip = som_sel_pistao;
			        }
			        if (tipo_material == 6)
			        {
				        audio.clip = som_sel_ferro;
			        }
			        if (tipo_material == 7)
			        {
				        audio.clip = som_sel_concreto;
			        }
			        if (tipo_material == 8)
			        {
				        audio.clip = som_sel_suspension;
			        }
		        }
		        if (som == 3)
		        {
			        // Both arguments are ints, so the int overload returns 0 to 1999 (upper bound
			        // excluded). Rolls 0 to 1000 pick the first clip and 1001 to 1999 pick the
			        // second, a near-even split. Materials other than 2 keep the previous clip.
			        soundRoll = UnityEngine.Random.Range(0, 2000);
			        if (tipo_material == 2)
			        {
				        if (!(soundRoll > 1000))
				        {
					        audio.clip = som_aco_cria1;
				        }
				        if (soundRoll > 1000)
				        {
					        audio.clip = som_aco_cria2;
				        }
			        }
		        }
		        if (som == 5)
		        {
			        audio.clip = som_selecionar;
		        }
		        if (som == 6)
		        {
			        audio.clip = som_selecionado;
		        }
		        if (som == 7)
		        {
			        audio.clip = som_unselect;
		        }
		        if (som == 8)
		        {
			        audio.clip = som_janela;
		        }
		        if (som == 9)
		        {
			        audio.clip = som_janela2;
		        }
		        if (som == 10)
		        {
			        audio.clip = som_home;
		        }
		        if (som == 11)
		        {
			        audio.clip = som_shot;
		        }
		        if (som == 12)
		        {
			        audio.clip = som_clic2;
		        }
		        if (som == 13)
		        {
			        audio.clip = som_clic3;
		        }
		        if (som == 14)
		        {
			        audio.clip = som_rx;
		        }
		        if (som == 15)
		        {
			        // Grid level 1 has its own step sound; every other level shares the second
			        // one.
			        if (grid_nivel == 1)
			        {
				        audio.clip = som_grid2;
			        }
			        else 
			        {
				        audio.clip = som_grid;
			        }
		        }
		        if (som == 16)
		        {
			        audio.clip = som_apaga;
		        }
		        if (som == 17)
		        {
			        audio.clip = som_move;
		        }
		        if (som == 18)
		        {
			        audio.clip = som_duplica;
		        }
		        if (som == 19)
		        {
			        // Code 19 is queued when the simulation toggle fires. It is played in the
			        // following frame, so the clip follows ligado as it stands then.
			        if (ligado == 0)
			        {
				        audio.clip = som_desliga;
			        }
			        else 
			        {
				        audio.clip = som_liga;
			        }
		        }
		        if (som == 20)
		        {
			        audio.clip = som_final;
		        }
		        if (som == 21)
		        {
			        audio.clip = som_falhou02;
		        }
		        if (som == 22)
		        {
			        audio.clip = som_junta_abre;
		        }
		        if (som == 23)
		        {
			        audio.clip = som_junta_fecha;
		        }
		        if (som == 24)
		        {
			        audio.clip = som_autocamera;
		        }
		        if (som == 25)
		        {
			        audio.clip = som_oficial;
		        }
		        if (som == 66)
		        {
			        audio.clip = som_sirene;
		        }
		        // som is cleared before Play. Any request raised by the later blocks of this frame
		        // survives until the next frame's pass.
		        som = 0;
		        audio.Play();
	        }
	        // L switches three build options together. When all three are off they all turn on;
	        // any other mix, for example only mirror on, turns all three off.
	        if (ligado == 0)
	        {
		        if (UnityEngine.Input.GetKeyDown("l"))
		        {
			        if (!(auto_deck) && !(cria_x) && mirror == 0)
			        {
				        auto_deck = true;
				        cria_x = true;
				        mirror = 1;
			        }
			        else 
			        {
				        auto_deck = false;
				        cria_x = false;
				        mirror = 0;
			        }
			        // Each changed option is written into BDados, so that component holds the same
			        // values as this class.
			        if (dados_obj)
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mirror", mirror);
			        }
			        if (cria_x)
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "cria_x", true);
			        }
			        else 
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "cria_x", false);
			        }
			        if (auto_deck)
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "auto_deck", true);
			        }
			        else 
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "auto_deck", false);
			        }
		        }
		        // N toggles only auto_deck. It shows an on or off message and returns menu_atual
		        // to 1.
		        if (UnityEngine.Input.GetKeyDown("n"))
		        {
			        if (!(auto_deck))
			        {
				        auto_deck = true;
				        mensagem = 12;
			        }
			        else 
			        {
				        auto_deck = false;
				        mensagem = 13;
			        }
			        menu_atual = 1;
			        if (auto_deck)
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "auto_deck", true);
			        }
			        else 
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "auto_deck", false);
			        }
		        }
		        // B toggles only cria_x, with the same message and menu handling as N.
		        if (UnityEngine.Input.GetKeyDown("b"))
		        {
			        if (!(cria_x))
			        {
				        cria_x = true;
				        mensagem = 14;
			        }
			        else 
			        {
				        cria_x = false;
				        mensagem = 15;
			        }
			        menu_atual = 1;
			        if (cria_x)
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "cria_x", true);
			        }
			        else 
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "cria_x", false);
			        }
		        }
		        // M flips mirror between 0 and 1. The new value is written to BDados when that
		        // object exists.
		        if (UnityEngine.Input.GetKeyDown("m"))
		        {
			        if (mirror == 0)
			        {
				        mirror = 1;
				        mensagem = 16;
			        }
			        else 
			        {
				        mirror = 0;
				        mensagem = 17;
			        }
			        menu_atual = 1;
			        if (dados_obj)
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mirror", mirror);
			        }
		        }
	        }
	        if (ligado == 0)
	        {
		        // Number keys pick materials, but the key order differs from the material codes:
		        // key 2 selects code 6 and key 8 selects code 4. The message code is always 80
		        // plus the material code. The som value of 2 makes the selection clip play in the
		        // next frame.
		        if (UnityEngine.Input.GetKeyDown("1"))
		        {
			        tipo_material = 1;
			        mensagem = 81;
			        som = 2;
		        }
		        if (UnityEngine.Input.GetKeyDown("2"))
		        {
			        tipo_material = 6;
			        mensagem = 86;
			        som = 2;
		        }
		        if (UnityEngine.Input.GetKeyDown("3"))
		        {
			        tipo_material = 2;
			        mensagem = 82;
			        som = 2;
		        }
		        if (UnityEngine.Input.GetKeyDown("4"))
		        {
			        tipo_material = 3;
			        mensagem = 83;
			        som = 2;
		        }
		        if (UnityEngine.Input.GetKeyDown("5"))
		        {
			        tipo_material = 5;
			        mensagem = 85;
			        som = 2;
		        }
		        if (UnityEngine.Input.GetKeyDown("6"))
		        {
			        tipo_material = 8;
			        mensagem = 88;
			        som = 2;
		        }
		        if (UnityEngine.Input.GetKeyDown("7"))
		        {
			        tipo_material = 7;
			        mensagem = 87;
			        som = 2;
		        }
		        if (UnityEngine.Input.GetKeyDown("8"))
		        {
			        tipo_material = 4;
			        mensagem = 84;
			        som = 2;
		        }
		        // Insert or Y opens menu 3, clears sem_cursor, and refreshes the records and
		        // statistics before the menu is drawn.
		        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Insert) || UnityEngine.Input.GetKeyDown("y"))
		        {
			        sem_cursor = 0;
			        menu_atual = 3;
			        Busca_recordes();
			        Atualiza_estatisticas();
		        }
	        }
	        // Key 0 works in any state. It sets BCamera's seta_rx to 1 and queues sound 14.
	        if (UnityEngine.Input.GetKeyDown("0"))
	        {
		        RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "seta_rx", 1);
		        som = 14;
	        }
	        // P works only while the simulation runs. A timeScale of 0 makes deltaTime 0, which
	        // freezes every timer in this method, and AudioListener.pause halts audio. Resuming
	        // always sets timeScale back to 1.
	        if (UnityEngine.Input.GetKeyDown("p") && ligado == 1)
	        {
		        if (pausa == 1)
		        {
			        UnityEngine.Time.timeScale = 1;
			        UnityEngine.AudioListener.pause = false;
			        pausa = 0;
		        }
		        else 
		        {
			        previousTimeScale = UnityEngine.Time.timeScale;
			        UnityEngine.Time.timeScale = 0;
			        UnityEngine.AudioListener.pause = true;
			        pausa = 1;
		        }
		        som = 12;
	        }
	        // F9 saves the map through BFile.Save_map(0), but only when stopped, with no overlay
	        // menu, and with a salvador object set.
	        if (ligado == 0 && modo_menu == 0 && UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.F9) && salvador)
	        {
		        mensagem = 4;
		        UnityScript.Lang.UnityRuntimeServices.Invoke(salvador.GetComponent("BFile"), "Save_map", new object[] {
			0
		}, typeof(UnityEngine.MonoBehaviour));
	        }
	        // F10 raises question 2 and Return raises question 1. The answer field is cleared each
	        // time so that an earlier reply is not read as the answer to the new question.
	        if (ligado == 0 && modo_menu == 0 && UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.F10))
	        {
		        questao = 1;
		        questao_num = 2;
		        questao_resposta = 0;
	        }
	        // F11 asks BStart for menu mode 8. That value is read back a few steps later in this
	        // same frame, and mode 8 keeps the grid visible.
	        if (ligado == 0 && modo_menu == 0 && UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.F11) && menu_obj)
	        {
		        RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "voltar_jogo", 1);
		        RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "modo_menu", 8);
	        }
	        // F12 saves a screenshot through a coroutine, in any state.
	        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.F12))
	        {
		        StartCoroutine_Auto(Salva_screenshot());
	        }
			//###################################
			// RESOLUCAO DA TELA
	        screenWidth = 0;
	        // escala_inter is the screen width relative to 1024 pixels. screenWidth is a float, so
	        // a 1920-pixel screen gives 1.875, not 1.
	        screenWidth = UnityEngine.Screen.width;
	        escala_inter = (screenWidth / 1024);
			//###################################
			// CLEAR ALL
			// agora que o maior esta calculado, zeramos os maiores
	        stress_movimento_maior = 0;
	        stress_juntas_maior = 0;
	        stress_rig_maior = 0;
	        stress_total_maior = 0;

	        if (menu_obj)
	        {
		        // The menu mode is pulled from BStart every frame when menu_obj exists,
		        // overwriting the local copy.
		        modo_menu = RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(menu_obj.GetComponent("BStart"), "modo_menu"));
	        }
	        // The selection count is forced to zero while any menu is open or the simulation runs.
	        if (modo_menu != 0 || ligado == 1)
	        {
		        objetos_selecionados = 0;
	        }
	        // Message timer. It counts down, and when it reaches zero or below the message code is
	        // cleared.
	        if (mensagem_tempo > 0)
	        {
		        mensagem_tempo -= 1 * UnityEngine.Time.deltaTime;
		        if (!(mensagem_tempo > 0))
		        {
			        mensagem = 0;
		        }
	        }
	        // A new message gets a duration only when no timer is running; a message set
	        // mid-countdown shares the time that is left. The duration is the length of
	        // mensagem_texto in seconds, clamped to 3 to 7: 12 characters give 7 s and 2
	        // characters give 3 s. Code 50 is always 0.5 s.
	        if (mensagem != 0 && !(mensagem_tempo > 0))
	        {
		        mensagem_tempo = checked(UnityScript.Lang.Extensions.get_length(mensagem_texto) * 1.0f);
		        mensagem_tempo = UnityEngine.Mathf.Clamp(mensagem_tempo, 3, 7);
		        if (mensagem == 50)
		        {
			        mensagem_tempo = 0.5f;
		        }
	        }
	        // In game mode 2 the available money is recomputed every frame as the total minus the
	        // current cost. It can go negative, since nothing here clamps it.
	        if (modo_jogo == 2)
	        {
		        grana_disponivel = grana_total - custo_ponte;
	        }
			//###################################
			// TERREMOTO E VENTO
			// TERREMOTO
	        if (ligado == 1 && terremoto == 1)
	        {
		        if (terremoto_nivel == 1)
		        {
			        terremoto_forca_max = new UnityEngine.Vector3(4, 30, 50);
		        }
		        if (terremoto_nivel == 2)
		        {
			        terremoto_forca_max = new UnityEngine.Vector3(10, 40, 100);
		        }
		        if (terremoto_nivel == 3)
		        {
			        terremoto_forca_max = new UnityEngine.Vector3(20, 50, 400);
		        }
		        if (terremoto_nivel == 4)
		        {
			        terremoto_forca_max = new UnityEngine.Vector3(30, 60, 600);
		        }
		        if (terremoto_nivel == 5)
		        {
			        terremoto_forca_max = new UnityEngine.Vector3(50, 100, 850);
		        }
		        // The total-time check runs before the state checks. If the quake lasts too long
		        // it jumps to state 3 even while still ramping up.
		        terremoto_tempo_total += 1 * UnityEngine.Time.deltaTime;
		        if (terremoto_tempo_total >= terremoto_tempo_max)
		        {
			        terremoto_estado = 3;
		        }
		        if (terremoto_estado <= 1)
		        {
			        // SmoothDamp eases the force toward the peak over terremoto_tempo_sobe
			        // seconds. Once it is within 1 unit of the peak, the quake moves to the
			        // shaking state.
			        terremoto_forca_real = UnityEngine.Vector3.SmoothDamp(terremoto_forca_real, terremoto_forca_max, ref terremoto_forca_aux, terremoto_tempo_sobe);
			        if (UnityEngine.Vector3.Distance(terremoto_forca_real, terremoto_forca_max) <= 1)
			        {
				        terremoto_estado = 2;
				        UnityEngine.Debug.Log("TERREMTO - passa estado 2");
			        }
		        }
		        if (terremoto_estado == 2)
		        {
			        // Each frame, each axis is drawn at random between half and all of its peak.
			        // At level 3 the z axis lands between 200 and 400.
			        terremoto_forca_real.x = UnityEngine.Random.Range(terremoto_forca_max.x / 2, terremoto_forca_max.x);
			        terremoto_forca_real.y = UnityEngine.Random.Range(terremoto_forca_max.y / 2, terremoto_forca_max.y);
			        terremoto_forca_real.z = UnityEngine.Random.Range(terremoto_forca_max.z / 2, terremoto_forca_max.z);
		        }
		        if (terremoto_estado == 3)
		        {
			        // The decay uses a third of the rise time, so it settles about three times
			        // faster. The same velocity field is shared with the ramp, so any speed left
			        // from the ramp carries over.
			        terremoto_forca_real = UnityEngine.Vector3.SmoothDamp(terremoto_forca_real, new UnityEngine.Vector3(0, 0, 0), ref terremoto_forca_aux, (terremoto_tempo_sobe) / 3);
			        // The quake ends once the force magnitude drops to 10 or below, because
			        // SmoothDamp closes in gradually rather than snapping to zero.
			        if (!(terremoto_forca_real.magnitude > 10))
			        {
				        terremoto = 0;
				        UnityEngine.Debug.Log("FIM TERREMOTO");
				        onda_testando = 0;
				        // A pass is counted in ondas_ok (message 2) only in normal play without a
				        // failure. In auto-test a pass only shows message 67.
				        if (auto_test == 0 && falhou == 0)
				        {
					        ondas_ok = checked(ondas_ok + 1);
					        mensagem = 2;
				        }
				        if (auto_test == 1 && falhou == 0)
				        {
					        mensagem = 67;
				        }
			        }
		        }
		        // Pulse timer. Every terremoto_tempo_attack seconds (0.1 s after the first pulse)
		        // quake_forca takes the current force, and quake_forca is zero in the frames
		        // between pulses. terremoto_lado runs 1, 2→0, 1, 2→0, so the pulses alternate
		        // between positive and negative direction.
		        terremoto_tempo_atual += 1 * UnityEngine.Time.deltaTime;
		        if (terremoto_tempo_atual >= terremoto_tempo_attack)
		        {
			        terremoto_tempo_atual = 0;
			        terremoto_tempo_attack = 0.1f;
			        terremoto_lado = checked(terremoto_lado + 1);
			        if (terremoto_lado <= 1)
			        {
				        quake_forca = terremoto_forca_real;
			        }
			        else 
			        {
				        quake_forca = terremoto_forca_real;
				        quake_forca *= (-1);
				        terremoto_lado = 0;
			        }
			        terremoto_som = 1;
			        // Camera shake follows the size of each pulse, so it grows and shrinks with
			        // the envelope.
			        RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "shake", quake_forca.magnitude);
		        }
		        else 
		        {
			        quake_forca = new UnityEngine.Vector3(0, 0, 0);
		        }
	        }
	        // Wind envelope. Levels 1 to 5 set the peak force; state 1 or below ramps up, state 2
	        // holds the peak for vento_tempo_attack seconds, and state 3 dies down and ends the
	        // wave.
	        if (ligado == 1 && vento == 1)
	        {
		        vento_tempo_total += 1 * UnityEngine.Time.deltaTime;
		        if (vento_nivel == 1)
		        {
			        vento_max = new UnityEngine.Vector3(5, 2, 10);
		        }
		        if (vento_nivel == 2)
		        {
			        vento_max = new UnityEngine.Vector3(10, 3.5f, 17);
		        }
		        if (vento_nivel == 3)
		        {
			        vento_max = new UnityEngine.Vector3(15, 5.6f, 25);
		        }
		        if (vento_nivel == 4)
		        {
			        vento_max = new UnityEngine.Vector3(20, 8, 32);
		        }
		        if (vento_nivel == 5)
		        {
			        vento_max = new UnityEngine.Vector3(20, 31, 44);
		        }
		        if (vento_estado <= 1)
		        {
			        // The ramp uses SmoothDamp over vento_tempo_sobe. Within 1 unit of the peak
			        // the wind moves to the hold state, and the hold timer is reset so the full
			        // hold time applies.
			        vento_calc = UnityEngine.Vector3.SmoothDamp(vento_calc, vento_max, ref vento_sobe_aux, vento_tempo_sobe);
			        if (UnityEngine.Vector3.Distance(vento_calc, vento_max) <= 1)
			        {
				        vento_estado = 2;
				        vento_tempo_atual = 0;
				        UnityEngine.Debug.Log("Vento - passa estado 2");
			        }
		        }
		        if (vento_estado == 2)
		        {
			        vento_calc.x = vento_max.x;
			        vento_calc.y = vento_max.y;
			        vento_calc.z = vento_max.z;
			        vento_tempo_atual += 1 * UnityEngine.Time.deltaTime;
			        if (vento_tempo_atual >= vento_tempo_attack)
			        {
				        vento_estado = 3;
				        UnityEngine.Debug.Log("Vento - passa estado 3");
			        }
		        }
		        if (vento_estado == 3)
		        {
			        // The decay uses half the rise time. Once the wind is within 5 units of zero,
			        // all wind values are cleared and the pass is counted the same way as for the
			        // earthquake.
			        vento_calc = UnityEngine.Vector3.SmoothDamp(vento_calc, new UnityEngine.Vector3(0, 0, 0), ref vento_sobe_aux, (vento_tempo_sobe) / 2);
			        if (UnityEngine.Vector3.Distance(vento_calc, new UnityEngine.Vector3(0, 0, 0)) <= 5)
			        {
				        vento_estado = 0;
				        vento_tempo_atual = 0;
				        vento_forca = new UnityEngine.Vector3(0, 0, 0);
				        vento_calc = new UnityEngine.Vector3(0, 0, 0);
				        vento = 0;
				        UnityEngine.Debug.Log("Vento - final para");
				        onda_testando = 0;
				        if (auto_test == 0 && falhou == 0)
				        {
					        ondas_ok = checked(ondas_ok + 1);
					        mensagem = 2;
				        }
				        if (auto_test == 1 && falhou == 0)
				        {
					        mensagem = 67;
				        }
			        }
		        }
		        // Gusts. A positive vento_sopra is a calm spell with zero force. At zero or below,
		        // the envelope force is applied until the value falls to -0.1, and then a new 1.5
		        // to 2 s calm begins. Each gust therefore lasts about 0.1 s.
		        if (vento_sopra > 0)
		        {
			        vento_sopra -= 1 * UnityEngine.Time.deltaTime;
			        vento_forca = new UnityEngine.Vector3(0, 0, 0);
		        }
		        if (!(vento_sopra > 0))
		        {
			        vento_sopra -= 1 * UnityEngine.Time.deltaTime;
			        if (!(vento_sopra > (-0.1f)))
			        {
				        vento_sopra = UnityEngine.Random.Range(1.5f, 2);
			        }
			        vento_forca = vento_calc;
		        }
		        // vento_total reports the envelope strength even during calm spells, when no force
		        // is applied.
		        vento_total = vento_calc.magnitude;
	        }
			//###################################
			// TEST RESULT
	        if (falhou == 0)
	        {
		        if (ondas_ok != ondas_ok_atual)
		        {
			        audio.clip = som_aplauso01;
			        audio.Play();
			        ondas_ok_atual = ondas_ok;
		        }
	        }
	        else if (ondas_ok_atual != -1)
	        {
		        auto_car_camera = 0;
		        RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "auto_car_camera", 0);
		        audio.clip = som_falhou01;
		        audio.Play();
		        ondas_ok_atual = -1;
	        }
	        // A second failure sound (code 21) is queued once per run, guarded by
	        // tocou_som_falhou.
	        if (ligado == 1 && falhou == 1 && tocou_som_falhou == 0)
	        {
		        tocou_som_falhou = 1;
		        som = 21;
	        }
			//###################################
			// DESLIGA SE ESTOURA O NIVEL DE QUEBRAS
	        if (!(juntas <= 2) && !(quebras <= juntas * 0.3f) && falhou == 0)
	        {
		        falhou = 1;
		        if (cam)
		        {
			        RuntimeServices.SetProperty(cam.GetComponent("BCamera"), "auto_car_camera", 0);
		        }
	        }
			//###################################
			// TEST FINAL
	        if (falhou == 0 && ondas_ok >= ondas_total)
	        {
		        contagem_final += 1 * UnityEngine.Time.deltaTime;
		        if (final_mapa == 0 && contagem_final >= 5)
		        {
			        Atualiza_estatisticas();
			        final_mapa = 1;
			        tempo_final = 5;
			        mensagem = 3;
			        venceu = 1;
			        menu_atual = 0;
			        unlockNext = 0;
			        // Maps fall into four ranges (below 20, 21 to 39, 41 to 59, 61 to 89), each
			        // with its own unlock counter. The position inside a range is mapa_atual minus
			        // 0, 20, 40 or 60. If BDados's counter is at or below that position, both
			        // counters go up by one. For map 25 with mapa_liberado2 at 5: 5 ≤ 5, so it
			        // becomes 6. Replaying map 23 afterwards (6 ≤ 3 is false) changes nothing.
			        if (mapa_atual < 20)
			        {
				        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado1"), mapa_atual)))
				        {
					        unlockNext = 1;
				        }
				        if (unlockNext == 1)
				        {
					        if (menu_obj)
					        {
						        // BStart's counter is increased from its own value, not copied
						        // from BDados, so the two only match if they already matched.
						        RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "mapa_liberado1", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(menu_obj.GetComponent("BStart"), "mapa_liberado1"), 1));
					        }
					        if (dados_obj)
					        {
						        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado1", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado1"), 1));
					        }
					        StartCoroutine_Auto(Ganha_pontos());
				        }
			        }
			        if (mapa_atual > 20 && mapa_atual < 40)
			        {
				        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado2"), checked(mapa_atual - 20))))
				        {
					        unlockNext = 1;
				        }
				        if (unlockNext == 1)
				        {
					        if (menu_obj)
					        {
						        RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "mapa_liberado2", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(menu_obj.GetComponent("BStart"), "mapa_liberado2"), 1));
					        }
					        if (dados_obj)
					        {
						        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado2", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado2"), 1));
					        }
					        StartCoroutine_Auto(Ganha_pontos());
				        }
			        }
			        if (mapa_atual > 40 && mapa_atual < 60)
			        {
				        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado3"), checked(mapa_atual - 40))))
				        {
					        unlockNext = 1;
				        }
				        if (unlockNext == 1)
				        {
					        if (menu_obj)
					        {
						        RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "mapa_liberado3", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(menu_obj.GetComponent("BStart"), "mapa_liberado3"), 1));
					        }
					        if (dados_obj)
					        {
						        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado3", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado3"), 1));
					        }
					        StartCoroutine_Auto(Ganha_pontos());
				        }
			        }
			        if (mapa_atual > 60 && mapa_atual < 90)
			        {
				        if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado4"), checked(mapa_atual - 60))))
				        {
					        unlockNext = 1;
				        }
				        if (unlockNext == 1)
				        {
					        if (menu_obj)
					        {
						        RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "mapa_liberado4", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(menu_obj.GetComponent("BStart"), "mapa_liberado4"), 1));
					        }
					        if (dados_obj)
					        {
						        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado4", RuntimeServices.InvokeBinaryOperator("op_Addition", UnityScript.Lang.UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado4"), 1));
					        }
					        StartCoroutine_Auto(Ganha_pontos());
				        }
			        }
			        // The profile is saved after the counter increments, so the saved copy
			        // includes the new unlock. Then the record is added.
			        if (menu_obj)
			        {
				        UnityScript.Lang.UnityRuntimeServices.Invoke(menu_obj.GetComponent("BStart"), "ativa_path", new object[] {
				}, typeof(UnityEngine.MonoBehaviour));
			        }
			        if (dados_obj)
			        {
				        UnityScript.Lang.UnityRuntimeServices.Invoke(dados_obj.GetComponent("BDados"), "Save_perfil", new object[] {
					0
				}, typeof(UnityEngine.MonoBehaviour));
			        }
			        Add_record();
			        StartCoroutine_Auto(Ganha_pontos());
		        }
	        }
			//###################################
			// ANIMA E LIBERA FINAL
	        if (final_mapa == 1 && tempo_final > 0)
	        {
		        tempo_final -= 1 * UnityEngine.Time.deltaTime;
		        if (!(tempo_final > 0))
		        {
			        som = 20;
			        ligado = 0;
			        StartCoroutine_Auto(Salva_solucao());
			        mensagem_tempo = 0;
			        Busca_recordes();
		        }
	        }
			//###################################
			// copia  variaveis do cursor
	        if (cursor_obj)
	        {
		        nao_pode = RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "nao_pode"));
		        pontos = RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "pontos"));
		        selecao_move = (UnityEngine.Vector3)(UnityScript.Lang.UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "selecao_move"));
		        selecionando = RuntimeServices.UnboxInt32(UnityScript.Lang.UnityRuntimeServices.GetProperty(cursor_obj.GetComponent("BCursor"), "selecionando"));
	        }
			//###################################
			// grid pos
	        if (modo_menu != 0)
	        {
		        menuHiddenY = -1000;
		        menuHiddenPos = grid_obj.transform.position;
		        menuHiddenPos.y = (float)(menuHiddenY);
		        grid_obj.transform.position = menuHiddenPos;
		        if (modo_menu == 8)
		        {
			        menuGridY = grid_altura;
			        menuGridPos = grid_obj.transform.position;
			        menuGridPos.y = (float)(menuGridY);
			        grid_obj.transform.position = menuGridPos;
		        }
	        }
	        else
	        {
		        // In build mode with the simulation stopped, a grid found below -500 is brought
		        // back to grid_altura.
		        if (ligado == 0)
		        {
			        if (!(grid_obj.transform.position.y >= -500))
			        {
				        restoreGridY = grid_altura;
				        restoreGridPos = grid_obj.transform.position;
				        restoreGridPos.y = (float)(restoreGridY);
				        grid_obj.transform.position = restoreGridPos;
			        }
		        }
				//###################################
				// alternando os modos expert ligado desligado
		        if (UnityEngine.Input.GetKeyDown("x"))
		        {
			        modo_expert = checked(modo_expert + 1);
			        if (modo_expert > 1)
			        {
				        modo_expert = 0;
			        }
			        if (modo_expert == 1)
			        {
				        mensagem = 60;
			        }
			        else 
			        {
				        auto_deck = true;
				        cria_x = true;
				        mirror = 1;
				        mensagem = 61;
				        grid_nivel = 1;
			        }
			        if (dados_obj)
			        {
				        RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "modo_expert", modo_expert);
			        }
		        }
				//###################################
				// LIGA E DESLIGA A SIMULACAO
		        if (UnityEngine.Input.GetKeyDown("t") && pausa == 0 && modo_menu == 0 && menu_atual <= 1 && final_mapa == 0)
		        {
			        if (ondas_ok >= ondas_total)
			        {
				        UnityEngine.Debug.LogWarning("CHEAT BLOCKER - dont edit after tests ended !!!!");
			        }
			        else 
			        {
				        liga_botao = 1;
			        }
		        }
		        // The request is handled in this same frame. Starting runs Liga_simula and hides
		        // the grid. Stopping calls Desliga_trilhos, shows the grid and sets ligado to 0 at
		        // once. Sound 19 is queued in both cases.
		        if (liga_botao == 1 && pausa == 0)
		        {
			        liga_botao = 0;
			        if (ligado == 0)
			        {
				        StartCoroutine_Auto(Liga_simula());
				        simHiddenY = -1000;
				        simHiddenPos = grid_obj.transform.position;
				        simHiddenPos.y = (float)(simHiddenY);
				        grid_obj.transform.position = simHiddenPos;
			        }
			        else 
			        {
				        Desliga_trilhos();
				        simGridY = grid_altura;
				        simGridPos = grid_obj.transform.position;
				        simGridPos.y = (float)(simGridY);
				        grid_obj.transform.position = simGridPos;
				        ligado = 0;
			        }
			        som = 19;
		        }
		        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Return) && ligado == 0)
		        {
			        questao = 1;
			        questao_num = 1;
			        questao_resposta = 0;
		        }
		        // Free meters for each material are the budget minus the amount used times
		        // conversao_metro, floored. For example, 100 − 12.4 × 2 = 75.2 gives 75. A budget
		        // of zero or less marks the material as absent.
		        if (!(tem_metros_madeira > 0))
		        {
			        tem_madeira = 0;
			        tem_metros_madeira = 0;
			        metros_madeira_livre = 0;
		        }
		        else 
		        {
			        metros_madeira_livre = tem_metros_madeira - metros_madeira * conversao_metro;
			        metros_madeira_livre = UnityEngine.Mathf.FloorToInt(metros_madeira_livre);
		        }
		        if (!(tem_metros_aco > 0))
		        {
			        tem_aco = 0;
			        tem_metros_aco = 0;
			        metros_aco_livre = 0;
		        }
		        else 
		        {
			        metros_aco_livre = tem_metros_aco - metros_aco * conversao_metro;
			        metros_aco_livre = UnityEngine.Mathf.FloorToInt(metros_aco_livre);
		        }
		        if (!(tem_metros_cabo > 0))
		        {
			        tem_cabos = 0;
			        tem_metros_cabo = 0;
			        metros_cabo_livre = 0;
		        }
		        else 
		        {
			        metros_cabo_livre = tem_metros_cabo - metros_cabo * conversao_metro;
			        metros_cabo_livre = UnityEngine.Mathf.FloorToInt(metros_cabo_livre);
		        }
		        if (!(tem_metros_deck > 0))
		        {
			        tem_deck = 0;
			        tem_metros_deck = 0;
			        metros_deck_livre = 0;
		        }
		        else 
		        {
			        // Deck meters are rounded instead of floored, and anything under 1 becomes 0.
			        // So 75.6 gives 76 and 0.7 gives 0.
			        metros_deck_livre = tem_metros_deck - metros_deck * conversao_metro;
			        if (!(metros_deck_livre >= 1))
			        {
				        metros_deck_livre = 0;
			        }
			        else 
			        {
				        metros_deck_livre = UnityEngine.Mathf.RoundToInt(metros_deck_livre);
			        }
		        }
		        if (!(tem_metros_pistao > 0))
		        {
			        tem_pistao = 0;
			        tem_metros_pistao = 0;
			        metros_pistao_livre = 0;
		        }
		        else 
		        {
			        metros_pistao_livre = tem_metros_pistao - metros_pistao * conversao_metro;
			        metros_pistao_livre = UnityEngine.Mathf.FloorToInt(metros_pistao_livre);
		        }
		        if (!(tem_metros_ferro > 0))
		        {
			        tem_ferro = 0;
			        tem_metros_ferro = 0;
			        metros_ferro_livre = 0;
		        }
		        else 
		        {
			        metros_ferro_livre = tem_metros_ferro - metros_ferro * conversao_metro;
			        metros_ferro_livre = UnityEngine.Mathf.FloorToInt(metros_ferro_livre);
		        }
		        if (!(tem_metros_concreto > 0))
		        {
			        tem_concreto = 0;
			        tem_metros_concreto = 0;
			        metros_concreto_livre = 0;
		        }
		        else 
		        {
			        metros_concreto_livre = tem_metros_concreto - metros_concreto * conversao_metro;
			        metros_concreto_livre = UnityEngine.Mathf.FloorToInt(metros_concreto_livre);
		        }
		        if (!(tem_metros_suspension > 0))
		        {
			        tem_suspension = 0;
			        tem_metros_suspension = 0;
			        metros_suspension_livre = 0;
		        }
		        else 
		        {
			        metros_suspension_livre = tem_metros_suspension - metros_suspension * conversao_metro;
			        metros_suspension_livre = UnityEngine.Mathf.FloorToInt(metros_suspension_livre);
		        }
				//###################################
				// AJUSTA MAXIMO
		        if (!(metros_madeira_livre > 0))
		        {
			        metros_madeira_livre = 0;
		        }
		        if (!(metros_aco_livre > 0))
		        {
			        metros_aco_livre = 0;
		        }
		        if (!(metros_cabo_livre > 0))
		        {
			        metros_cabo_livre = 0;
		        }
		        if (!(metros_deck_livre > 0))
		        {
			        metros_deck_livre = 0;
		        }
		        if (!(metros_pistao_livre > 0))
		        {
			        metros_pistao_livre = 0;
		        }
		        if (!(metros_ferro_livre > 0))
		        {
			        metros_ferro_livre = 0;
		        }
		        if (!(metros_concreto_livre > 0))
		        {
			        metros_concreto_livre = 0;
		        }
		        if (!(metros_suspension_livre > 0))
		        {
			        metros_suspension_livre = 0;
		        }
		        // metros_disponiveis follows the current material. Deck covers code 4 and every
		        // code above 40.
		        if (tipo_material == 1)
		        {
			        metros_disponiveis = metros_madeira_livre;
		        }
		        if (tipo_material == 2)
		        {
			        metros_disponiveis = metros_aco_livre;
		        }
		        if (tipo_material == 3)
		        {
			        metros_disponiveis = metros_cabo_livre;
		        }
		        if (tipo_material == 4 || tipo_material > 40)
		        {
			        metros_disponiveis = metros_deck_livre;
		        }
		        if (tipo_material == 5)
		        {
			        metros_disponiveis = metros_pistao_livre;
		        }
		        if (tipo_material == 6)
		        {
			        metros_disponiveis = metros_ferro_livre;
		        }
		        if (tipo_material == 7)
		        {
			        metros_disponiveis = metros_concreto_livre;
		        }
		        if (tipo_material == 8)
		        {
			        metros_disponiveis = metros_suspension_livre;
		        }
		        // When the current material has nothing left, another one is chosen. The checks
		        // run in order, and each later hit overwrites the earlier one, so the preference
		        // is code 1, then 6, then 2, then 3. Codes 4, 5, 7 and 8 are never picked. A hit
		        // replaces the material message with 100. With no hit, the material stays as it
		        // was and metros_disponiveis is 0.
		        if (!(metros_disponiveis > 0))
		        {
			        foundMaterial = 0;
			        if (!(metros_cabo_livre <= 0))
			        {
				        tipo_material = 3;
				        mensagem = 83;
				        foundMaterial = 1;
			        }
			        if (!(metros_aco_livre <= 0))
			        {
				        tipo_material = 2;
				        mensagem = 82;
				        foundMaterial = 1;
			        }
			        if (!(metros_ferro_livre <= 0))
			        {
				        tipo_material = 6;
				        mensagem = 86;
				        foundMaterial = 1;
			        }
			        if (!(metros_madeira_livre <= 0))
			        {
				        tipo_material = 1;
				        mensagem = 81;
				        foundMaterial = 1;
			        }
			        if (foundMaterial == 1)
			        {
				        mensagem = 100;
			        }
			        if (foundMaterial == 0)
			        {
				        metros_disponiveis = 0;
			        }
		        }
				//###################################
				//ONDAS
				//ONDAS
		        if (ligado == 1 && falhou == 0 && auto_test == 0 && onda_testando <= 0 && ponte_aberta == 0)
		        {
			        onda_y += checked(10 * (1 + modo_velocidade / 5)) * UnityEngine.Time.deltaTime;
		        }
				//###################################
				//CONTROLE DE ONDAS
		        if (ligado == 1 && falhou == 0 && onda_testando > 0 && terremoto == 0 && vento == 0)
		        {
			        onda_tempo_teste += 1 * UnityEngine.Time.deltaTime;
			        if (onda_tempo_teste > onda_tempo_max)
			        {
				        UnityEngine.Debug.Log("FALHOU - ONDA DEMOROU MUITO.... onda_tempo_max");
				        falhou = 1;
			        }
		        }
				//###################################
				//ATIVA ONDAS
		        if (ativar_onda != 0)
		        {
			        onda_tempo_teste = 0;
			        //DESTRO CARS
			        if (ativar_onda == 11)
			        {
				        StartCoroutine_Auto(cria_carros(1));
			        }
			        if (ativar_onda == 12)
			        {
				        StartCoroutine_Auto(cria_carros(2));
			        }
			        if (ativar_onda == 13)
			        {
				        StartCoroutine_Auto(cria_carros(3));
			        }
			        if (ativar_onda == 14)
			        {
				        StartCoroutine_Auto(cria_carros(4));
			        }
			        if (ativar_onda == 15)
			        {
				        StartCoroutine_Auto(cria_carros(5));
			        }
			        if (ativar_onda == 16)
			        {
				        StartCoroutine_Auto(cria_carros(6));
			        }
			        if (ativar_onda == 17)
			        {
				        StartCoroutine_Auto(cria_carros(7));
			        }
			        if (ativar_onda == 18)
			        {
				        StartCoroutine_Auto(cria_carros(8));
			        }
			        if (ativar_onda == 19)
			        {
				        StartCoroutine_Auto(cria_carros(9));
			        }
			        //TRUCKS
			        if (ativar_onda == 21)
			        {
				        StartCoroutine_Auto(cria_trucks(1));
			        }
			        if (ativar_onda == 22)
			        {
				        StartCoroutine_Auto(cria_trucks(2));
			        }
			        if (ativar_onda == 23)
			        {
				        StartCoroutine_Auto(cria_trucks(3));
			        }
			        if (ativar_onda == 24)
			        {
				        StartCoroutine_Auto(cria_trucks(4));
			        }
			        if (ativar_onda == 25)
			        {
				        StartCoroutine_Auto(cria_trucks(5));
			        }
			        if (ativar_onda == 26)
			        {
				        StartCoroutine_Auto(cria_trucks(6));
			        }
			        if (ativar_onda == 27)
			        {
				        StartCoroutine_Auto(cria_trucks(7));
			        }
			        if (ativar_onda == 28)
			        {
				        StartCoroutine_Auto(cria_trucks(8));
			        }
			        if (ativar_onda == 29)
			        {
				        StartCoroutine_Auto(cria_trucks(9));
			        }
			        //TRENS
			        if (ativar_onda == 31)
			        {
				        StartCoroutine_Auto(cria_trem(1));
			        }
			        if (ativar_onda == 32)
			        {
				        StartCoroutine_Auto(cria_trem(2));
			        }
			        if (ativar_onda == 33)
			        {
				        StartCoroutine_Auto(cria_trem(3));
			        }
			        if (ativar_onda == 34)
			        {
				        StartCoroutine_Auto(cria_trem(4));
			        }
			        if (ativar_onda == 35)
			        {
				        StartCoroutine_Auto(cria_trem(5));
			        }
			        //BOATS
			        if (ativar_onda == 41)
			        {
				        StartCoroutine_Auto(cria_barco(1));
			        }
			        //TANKS
			        if (ativar_onda == 51)
			        {
				        StartCoroutine_Auto(cria_tanks(1));
			        }
			        if (ativar_onda == 52)
			        {
				        StartCoroutine_Auto(cria_tanks(2));
			        }
			        if (ativar_onda == 53)
			        {
				        StartCoroutine_Auto(cria_tanks(3));
			        }
			        if (ativar_onda == 54)
			        {
				        StartCoroutine_Auto(cria_tanks(4));
			        }
			        if (ativar_onda == 55)
			        {
				        StartCoroutine_Auto(cria_tanks(5));
			        }
			        if (ativar_onda == 56)
			        {
				        StartCoroutine_Auto(cria_tanks(6));
			        }
			        if (ativar_onda == 57)
			        {
				        StartCoroutine_Auto(cria_tanks(7));
			        }
			        if (ativar_onda == 58)
			        {
				        StartCoroutine_Auto(cria_tanks(8));
			        }
			        if (ativar_onda == 59)
			        {
				        StartCoroutine_Auto(cria_tanks(9));
			        }
			        //VENTO
			        if (ativar_onda == 61)
			        {
				        Liga_vento(1);
			        }
			        if (ativar_onda == 62)
			        {
				        Liga_vento(2);
			        }
			        if (ativar_onda == 63)
			        {
				        Liga_vento(3);
			        }
			        if (ativar_onda == 64)
			        {
				        Liga_vento(4);
			        }
			        if (ativar_onda == 65)
			        {
				        Liga_vento(5);
			        }
			        //TERREMOTO
			        if (ativar_onda == 71)
			        {
				        Liga_terremoto(1);
			        }
			        if (ativar_onda == 72)
			        {
				        Liga_terremoto(2);
			        }
			        if (ativar_onda == 73)
			        {
				        Liga_terremoto(3);
			        }
			        if (ativar_onda == 74)
			        {
				        Liga_terremoto(4);
			        }
			        if (ativar_onda == 75)
			        {
				        Liga_terremoto(5);
			        }
			        // The code is kept in onda_rodando and then cleared, so each request starts
			        // its spawner only once, even for codes with no branch.
			        onda_rodando = ativar_onda;
			        ativar_onda = 0;
		        }
				//###################################
				//CONTROLE CAMERA Z-GRID CONTROLE EIXO Z
				//##################################
		        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.PageUp) || UnityEngine.Input.GetKeyDown("r"))
		        {
			        som = 15;
			        grid_nivel = checked(grid_nivel + 1);
			        if (grid_nivel > grid_nivel_max)
			        {
				        grid_nivel = grid_nivel_max;
			        }
		        }
		        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.PageDown) || UnityEngine.Input.GetKeyDown("f"))
		        {
			        som = 15;
			        grid_nivel = checked(grid_nivel - 1);
			        if (grid_nivel < grid_nivel_min)
			        {
				        grid_nivel = grid_nivel_min;
			        }
		        }
		        // Each level from 0 to 10 sets the grid depth from its own field. The max-level
		        // check runs last, so if grid_nivel_max falls in 0 to 10, grid_p_max overrides
		        // that level's own field. A level outside 0 to 10 that is not the max leaves the
		        // depth unchanged.
		        if (grid_nivel == 0)
		        {
			        levelZ0 = grid_pos0;
			        levelPos0 = grid_obj.transform.position;
			        levelPos0.z = (float)(levelZ0);
			        grid_obj.transform.position = levelPos0;
		        }
		        if (grid_nivel == 1)
		        {
			        levelZ1 = grid_pos1;
			        levelPos1 = grid_obj.transform.position;
			        levelPos1.z = (float)(levelZ1);
			        grid_obj.transform.position = levelPos1;
		        }
		        if (grid_nivel == 2)
		        {
			        levelZ2 = grid_p2;
			        levelPos2 = grid_obj.transform.position;
			        levelPos2.z = (float)(levelZ2);
			        grid_obj.transform.position = levelPos2;
		        }
		        if (grid_nivel == 3)
		        {
			        levelZ3 = grid_p3;
			        levelPos3 = grid_obj.transform.position;
			        levelPos3.z = (float)(levelZ3);
			        grid_obj.transform.position = levelPos3;
		        }
		        if (grid_nivel == 4)
		        {
			        levelZ4 = grid_p4;
			        levelPos4 = grid_obj.transform.position;
			        levelPos4.z = (float)(levelZ4);
			        grid_obj.transform.position = levelPos4;
		        }
		        if (grid_nivel == 5)
		        {
			        levelZ5 = grid_p5;
			        levelPos5 = grid_obj.transform.position;
			        levelPos5.z = (float)(levelZ5);
			        grid_obj.transform.position = levelPos5;
		        }
		        if (grid_nivel == 6)
		        {
			        levelZ6 = grid_p6;
			        levelPos6 = grid_obj.transform.position;
			        levelPos6.z = (float)(levelZ6);
			        grid_obj.transform.position = levelPos6;
		        }
		        if (grid_nivel == 7)
		        {
			        levelZ7 = grid_p7;
			        levelPos7 = grid_obj.transform.position;
			        levelPos7.z = (float)(levelZ7);
			        grid_obj.transform.position = levelPos7;
		        }
		        if (grid_nivel == 8)
		        {
			        levelZ8 = grid_p8;
			        levelPos8 = grid_obj.transform.position;
			        levelPos8.z = (float)(levelZ8);
			        grid_obj.transform.position = levelPos8;
		        }
		        if (grid_nivel == 9)
		        {
			        levelZ9 = grid_p9;
			        levelPos9 = grid_obj.transform.position;
			        levelPos9.z = (float)(levelZ9);
			        grid_obj.transform.position = levelPos9;
		        }
		        if (grid_nivel == 10)
		        {
			        levelZ10 = grid_p10;
			        levelPos10 = grid_obj.transform.position;
			        levelPos10.z = (float)(levelZ10);
			        grid_obj.transform.position = levelPos10;
		        }
		        if (grid_nivel == grid_nivel_max)
		        {
			        levelZMax = grid_p_max;
			        levelPosMax = grid_obj.transform.position;
			        levelPosMax.z = (float)(levelZMax);
			        grid_obj.transform.position = levelPosMax;
		        }
		        // The resulting grid depth is stored every frame so that other code can read it
		        // without going through the grid object.
		        grid_atual_z = grid_obj.transform.position.z;
	        }
        }
    }
}
