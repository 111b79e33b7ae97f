/*
 * Draws the in-game panel on each GUI pass and turns its buttons into the same field changes the
 * keys make, so the rest of BGlobais acts on them later. A fixed chain of checks picks one window:
 * the question, the record name, menus 3, 4 and 5, then the level-completed box. When none of
 * those is open, it draws the building panel while ligado is 0 and the testing panel otherwise.
 * Requests collected while drawing are acted on only after every branch has drawn: liga starts or
 * stops a test, and busca fetches a ranking page. Then the message line is drawn and the mouse
 * check runs.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class BGlobais : MonoBehaviour
{
	/// <summary>
	/// Reads a text of the language table by its field name; a name the table lacks reads as "".
	/// </summary>
	public virtual string Texto(string nome)
	{
		// The strings table is read by property name at run time, so keys built from numbers, such
		// as "mensagem" + 84, need no switch.
		return string.Empty + UnityRuntimeServices.GetProperty(strings, nome);
	}

	/// <summary>
	/// In-game panel: one window (question, record name, bridge information, world records,
	/// ranking, level completed) or the building / testing panel, then the message line. Buttons set the
	/// fields the keys in Update set, or call the existing handlers. area_menu, and sem_cursor that stops
	/// BCursor, are 1 while the mouse is over the panel (left column, top row) or a window is open.
	/// </summary>
	public virtual void OnGUI()
	{
		// area_menu is reset on every pass, so it is 1 only if a window or the mouse position sets
		// it again in this same pass.
		area_menu = 0;
		// This return comes before the sem_cursor assignment at the end, so on these passes
		// sem_cursor keeps whatever value it had last.
		if (!strings || modo_menu != 0 || mapa_editor == 1)
		{
			return;
		}
		GUI.skin = Skin1;
		// a and b centre a 400 x 300 window; on a 1024 x 768 screen, a = 312 and b = 234.
		int a = (Screen.width - 400) / 2;
		int b = (Screen.height - 300) / 2;
		int i = 0;
		int liga = 0;
		int busca = 0;
		float y = 0f;
		// Wave icons in the order of wave kinds 1 to 7; a wave code's tens digit picks one, so
		// code 23 gives index 1, the truck.
		Texture2D[] img_ondas = new Texture2D[] { img_car01, img_truck01, img_trem01, img_navio01, img_tank01, img_vento, img_terremoto };
		if (questao == 1)
		{
			area_menu = 1;
			GUI.DrawTexture(new Rect(a, b, 400f, 300f), img_janela1);
			GUI.Label(new Rect(a + 140, b + 1, 260f, 40f), Texto("ConfirmButton"));
			GUI.Label(new Rect(a + 20, b + 50, 320f, 140f), Texto(questao_num == 1 ? "RestartConfirmMessage" : "LoadConfirmMessage"));
			// Cancel only records answer 1 and closes the window.
			if (GUI.Button(new Rect(a + 280, b + 200, 48f, 48f), new GUIContent(img_nao, Texto("cancel"))))
			{
				questao_resposta = 1;
				questao = 0;
			}
			if (GUI.Button(new Rect(a + 330, b + 200, 48f, 48f), new GUIContent(img_sim, Texto("sim"))))
			{
				questao_resposta = 2;
				questao = 0;
				// 1 restarts the map: no saved bridge is loaded on the reload (BStart.Start).
				if (questao_num == 1)
				{
					Apaga_pecas();
					RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "restart", 1);
					Application.LoadLevel(Application.loadedLevel);
				}
				// 2 loads the bridge saved with F9.
				if (questao_num == 2)
				{
					// Load_map is called by name, with argument 0.
					UnityRuntimeServices.Invoke(salvador.GetComponent("BFile"), "Load_map", new object[] { 0 }, typeof(MonoBehaviour));
				}
			}
		}
		else if (entra_nome == 1)
		{
			area_menu = 1;
			GUI.DrawTexture(new Rect(a, b, 400f, 300f), img_janela1);
			GUI.Label(new Rect(a + 20, b + 10, 360f, 30f), Texto("NewRecordTitle"));
			GUI.Label(new Rect(a + 20, b + 50, 360f, 30f), Texto("OldRecordLabel") + ": " + recorde_nome_antigo + "  " + Texto("moeda") + " " + Formata_numero(recorde_antigo));
			GUI.Label(new Rect(a + 20, b + 80, 360f, 30f), Texto("YourBridgeCostLabel") + ": " + Texto("moeda") + " " + Formata_numero(custo_ponte));
			GUI.Label(new Rect(a + 20, b + 120, 360f, 30f), Texto("TypeYourNameLabel"));
			// The typed name is cut at 18 characters.
			nome_jogador = GUI.TextField(new Rect(a + 20, b + 150, 250f, 30f), nome_jogador, 18);
			if (GUI.Button(new Rect(a + 330, b + 200, 48f, 48f), new GUIContent(img_sim, Texto("sim"))))
			{
				// This button is the only way out of this window.
				Grava_recorde();
				entra_nome = 0;
			}
		}
		else if (menu_atual == 3)
		{
			area_menu = 1;
			GUI.Box(new Rect(a, b, 400f, 300f), Texto("BridgeInfoTitle"));
			GUI.Label(new Rect(a + 20, b + 40, 360f, 25f), pecas_total + Texto("pecas"));
			// Weight and metres are scaled by their conversion factors and rounded for display.
			GUI.Label(new Rect(a + 20, b + 65, 360f, 25f), Texto("TotalWeightLabel") + Mathf.RoundToInt(peso_total * conversao_peso) + Texto("KgUnit"));
			// The sum covers all eight materials' metres.
			GUI.Label(new Rect(a + 20, b + 90, 360f, 25f), Mathf.RoundToInt((metros_madeira + metros_aco + metros_cabo + metros_deck + metros_pistao + metros_ferro + metros_concreto + metros_suspension) * conversao_metro) + Texto("metros"));
			GUI.Label(new Rect(a + 20, b + 115, 360f, 25f), Texto("JointsUsedLabel") + ": " + juntas_total + ", " + juntas_fixas_total + Texto("FixedLabel"));
			GUI.Label(new Rect(a + 20, b + 140, 360f, 25f), Texto("TotalCostLabel") + " " + Texto("moeda") + " " + Formata_numero(custo_ponte));
			GUI.Label(new Rect(a + 20, b + 165, 360f, 25f), Texto("RecordLabel") + ": " + recorde_nome + "  " + Texto("moeda") + " " + Formata_numero(recorde_atual));
			if (GUI.Button(new Rect(a + 280, b + 220, 48f, 48f), new GUIContent(img_mundo, Texto("WorldRecordsOption"))))
			{
				Busca_records_mapa();
				menu_atual = 4;
			}
			if (GUI.Button(new Rect(a + 330, b + 220, 48f, 48f), new GUIContent(img_fechar01, Texto("close"))))
			{
				menu_atual = 1;
			}
		}
		else if (menu_atual == 4)
		{
			area_menu = 1;
			string[] rec_tipos = new string[] { "CheapestBridgesOption", "FewestPartsLabel", "LightestBridgesOption" };
			// Nine names and values, three per record type: in the loop, i / 3 picks the type and
			// i % 3 the place.
			string[] rec_nomes = new string[] { rec_valor1_nome, rec_valor2_nome, rec_valor3_nome, rec_pecas1_nome, rec_pecas2_nome, rec_pecas3_nome, rec_peso1_nome, rec_peso2_nome, rec_peso3_nome };
			int[] rec_valores = new int[] { rec_valor1, rec_valor2, rec_valor3, rec_pecas1, rec_pecas2, rec_pecas3, rec_peso1, rec_peso2, rec_peso3 };
			int[] ranks = new int[] { rank_valor, rank_pecas, rank_peso };
			GUI.Box(new Rect(a, b, 400f, 300f), Texto("WorldRecordsOption"));
			for (i = 0; i < 9; i++)
			{
				// For example, i = 4 gives y = b + 30 + 80 + 20 = b + 130. Each group's heading
				// sits on its first row, and its entries sit 20 below.
				y = b + 30 + i / 3 * 80 + i % 3 * 20;
				if (i % 3 == 0)
				{
					GUI.Label(new Rect(a + 20, y, 360f, 20f), Texto(rec_tipos[i / 3]) + "  #" + ranks[i / 3]);
				}
				GUI.Label(new Rect(a + 30, y + 20f, 350f, 20f), (i % 3 + 1) + ". " + rec_nomes[i] + "  " + rec_valores[i]);
			}
			if (GUI.Button(new Rect(a + 280, b + 250, 48f, 48f), new GUIContent(img_rank, Texto("lista_rank1"))))
			{
				// Opens list 1 at page 1; busca makes the page fetch happen at the end of this
				// pass.
				tipo_record = 1;
				pagina = 1;
				busca = 1;
				menu_atual = 5;
			}
			if (GUI.Button(new Rect(a + 330, b + 250, 48f, 48f), new GUIContent(img_fechar01, Texto("close"))))
			{
				menu_atual = 1;
			}
		}
		else if (menu_atual == 5)
		{
			area_menu = 1;
			GUI.Box(new Rect(a, b - 100, 400f, 500f), Texto("lista_rank" + tipo_record));
			for (i = 1; i <= 3; i++)
			{
				// Each of the three list buttons switches the type, goes back to page 1 and
				// fetches again.
				if (GUI.Button(new Rect(a + 20 + (i - 1) * 52, b - 70, 48f, 48f), new GUIContent(img_rank, Texto("lista_rank" + i))))
				{
					tipo_record = i;
					pagina = 1;
					busca = 1;
				}
			}
			// Busca_lista fills one page of 15 names and values.
			for (i = 0; i < 15; i++)
			{
				// Numbering runs on across pages: row 0 of page 3 shows 31.
				GUI.Label(new Rect(a + 20, b - 15 + i * 20, 360f, 20f), ((pagina - 1) * 15 + i + 1) + ". " + lista_nomes[i] + "  " + lista_valores[i]);
			}
			GUI.Label(new Rect(a + 20, b + 300, 150f, 25f), Texto("pagina") + pagina + "/" + pagina_max);
			// The page test comes after GUI.Button, so the button is still drawn at the first or
			// last page; a click there does nothing.
			if (GUI.Button(new Rect(a + 180, b + 340, 48f, 48f), new GUIContent(img_pagemenos, Texto("ante_page"))) && pagina > 1)
			{
				pagina = checked(pagina - 1);
				busca = 1;
			}
			if (GUI.Button(new Rect(a + 230, b + 340, 48f, 48f), new GUIContent(img_pagemais, Texto("prox_page"))) && pagina < pagina_max)
			{
				pagina = checked(pagina + 1);
				busca = 1;
			}
			if (GUI.Button(new Rect(a + 330, b + 340, 48f, 48f), new GUIContent(img_fechar01, Texto("close"))))
			{
				// Closing the list returns to the world records (menu 4), not to the game.
				menu_atual = 4;
			}
		}
		else if (final_mapa == 1 && ligado == 0 && menu_atual != 0)
		{
			// Level completed, once Salva_solucao has stopped the test (its Save_map then sets menu_atual 1).
			area_menu = 1;
			GUI.Box(new Rect(a, b, 400f, 300f), Texto("mensagem03"));
			GUI.Label(new Rect(a + 20, b + 40, 360f, 25f), Texto("TotalCostLabel") + " " + Texto("moeda") + " " + Formata_numero(custo_ponte));
			GUI.Label(new Rect(a + 20, b + 65, 360f, 25f), Texto("RecordLabel") + ": " + recorde_nome + "  " + Texto("moeda") + " " + Formata_numero(recorde_atual));
			GUI.Label(new Rect(a + 20, b + 90, 360f, 25f), Texto("WorldRankingPositionLabel") + " " + rank_atual);
			// The game is finished once the twelve maps of all four groups are passed.
			mapa_liberado1 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado1"));
			mapa_liberado2 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado2"));
			mapa_liberado3 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado3"));
			mapa_liberado4 = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "mapa_liberado4"));
			// Because finalizou is tested first, Add_record_final runs once; the flag is also
			// stored in BDados.
			if (finalizou == 0 && mapa_liberado1 > 12 && mapa_liberado2 > 12 && mapa_liberado3 > 12 && mapa_liberado4 > 12)
			{
				finalizou = 1;
				RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "finalizou", 1);
				Add_record_final();
			}
			if (finalizou == 1)
			{
				GUI.Label(new Rect(a + 20, b + 125, 360f, 25f), Texto("GameCompletedMessage"));
				GUI.Label(new Rect(a + 20, b + 150, 360f, 25f), Texto("FinalScoreLabel") + pontos_total);
				GUI.Label(new Rect(a + 20, b + 175, 360f, 25f), Texto("WorldRankingPositionLabel") + " " + rank_geral);
			}
			if (GUI.Button(new Rect(a + 230, b + 220, 48f, 48f), new GUIContent(img_mundo, Texto("WorldRecordsOption"))))
			{
				Busca_records_mapa();
				menu_atual = 4;
			}
			if (GUI.Button(new Rect(a + 280, b + 220, 48f, 48f), new GUIContent(img_build01, Texto("ContinueLevelOption"))))
			{
				// menu_atual 0 fails this branch's condition, so the window hides while final_mapa
				// stays 1.
				menu_atual = 0;
			}
			if (GUI.Button(new Rect(a + 330, b + 220, 48f, 48f), new GUIContent(img_home01, Texto("MapMenuOption"))))
			{
				menu_atual = 1;
				StartCoroutine_Auto(Sair_editor());
			}
		}
		else if (ligado == 0)
		{
			// The top row has 48-pixel buttons at 52-pixel steps from x = 10.
			if (GUI.Button(new Rect(10f, 10f, 48f, 48f), new GUIContent(img_oficial, Texto("RunOfficialTestsOption"))))
			{
				// Both test buttons only choose auto_test and set liga; the start happens in the
				// block after all branches.
				auto_test = 0;
				som = 25;
				liga = 1;
			}
			if (GUI.Button(new Rect(62f, 10f, 48f, 48f), new GUIContent(img_autotest, Texto("ManualTestsOption"))))
			{
				auto_test = 1;
				liga = 1;
			}
			// As Insert / Y.
			if (GUI.Button(new Rect(114f, 10f, 48f, 48f), new GUIContent(img_info01, Texto("InfoButton"))))
			{
				menu_atual = 3;
				Busca_recordes();
				Atualiza_estatisticas();
			}
			// As F9, F10 and Return.
			if (GUI.Button(new Rect(166f, 10f, 48f, 48f), new GUIContent(img_save01, Texto("SaveMapOption"))) && salvador)
			{
				mensagem = 4;
				// mensagem 4 is set before the save is invoked by name.
				UnityRuntimeServices.Invoke(salvador.GetComponent("BFile"), "Save_map", new object[] { 0 }, typeof(MonoBehaviour));
			}
			if (GUI.Button(new Rect(218f, 10f, 48f, 48f), new GUIContent(img_load01, Texto("LoadMapOption"))))
			{
				// Load and restart both open the question window, with questao_num choosing which,
				// and the reply reset to 0 until answered.
				questao = 1;
				questao_num = 2;
				questao_resposta = 0;
			}
			if (GUI.Button(new Rect(270f, 10f, 48f, 48f), new GUIContent(img_restart01, Texto("RestartMapOption"))))
			{
				questao = 1;
				questao_num = 1;
				questao_resposta = 0;
			}
			// As U and O.
			if (GUI.Button(new Rect(322f, 10f, 48f, 48f), new GUIContent(img_undo01, Texto("PanelUndo"))))
			{
				cursor_obj.GetComponent<BCursor>().Faz_undo();
			}
			if (GUI.Button(new Rect(374f, 10f, 48f, 48f), new GUIContent(img_undo02, Texto("mensagem68"))))
			{
				cursor_obj.GetComponent<BCursor>().Faz_redo();
			}
			// As Esc from menu 1.
			if (GUI.Button(new Rect(426f, 10f, 48f, 48f), new GUIContent(img_home01, Texto("MapMenuOption"))))
			{
				menu_atual = 1;
				RuntimeServices.SetProperty(menu_obj.GetComponent("BStart"), "segura_esc", 1);
				StartCoroutine_Auto(Sair_editor());
			}
			// Materials the map allows, in the order of the keys 1 to 8, with the metres left.
			int[] tipos = new int[] { 1, 6, 2, 3, 5, 8, 7, 4 };
			float[] tem = new float[] { tem_metros_madeira, tem_metros_ferro, tem_metros_aco, tem_metros_cabo, tem_metros_pistao, tem_metros_suspension, tem_metros_concreto, tem_metros_deck };
			float[] livres = new float[] { metros_madeira_livre, metros_ferro_livre, metros_aco_livre, metros_cabo_livre, metros_pistao_livre, metros_suspension_livre, metros_concreto_livre, metros_deck_livre };
			Texture2D[] img_mats = new Texture2D[] { img_mat1, img_mat2, img_mat3, img_mat4, img_mat5, img_mat6, img_mat7, img_mat8 };
			y = 66f;
			for (i = 0; i < 8; i++)
			{
				// A material the map does not allow gets no row, and the rows after it move up 42.
				if (tem[i] > 0)
				{
					if (tipos[i] == tipo_material)
					{
						GUI.DrawTexture(new Rect(8f, y - 2f, 44f, 44f), img_caixa);
					}
					if (GUI.Button(new Rect(10f, y, 40f, 40f), new GUIContent(img_mats[tipos[i] - 1], Texto("hint_mat" + tipos[i]))))
					{
						tipo_material = tipos[i];
						// The message is 80 plus the code: code 6 gives message 86.
						mensagem = 80 + tipos[i];
						som = 2;
					}
					GUI.Label(new Rect(56f, y + 10f, 140f, 25f), livres[i] + Texto("metros"));
					y += 42f;
				}
			}
			// Under the roadway, its three kinds, whose frame is wood, steel or iron (codes 41, 42, 43).
			if (tem_metros_deck > 0)
			{
				// The deck buttons are one row of three at 44-pixel steps; each one shows message
				// 84.
				string[] nomes_deck = new string[] { "WoodDeckLabel", "SteelDeckLabel", "IronDeckLabel" };
				Texture2D[] img_decks = new Texture2D[] { img_deck1, img_deck2, img_deck3 };
				for (i = 0; i < 3; i++)
				{
					if (tipo_material == 41 + i)
					{
						GUI.DrawTexture(new Rect(8f + i * 44f, y - 2f, 44f, 44f), img_caixa);
					}
					if (GUI.Button(new Rect(10f + i * 44f, y, 40f, 40f), new GUIContent(img_decks[i], Texto(nomes_deck[i]))))
					{
						tipo_material = 41 + i;
						mensagem = 84;
						som = 2;
					}
				}
				y += 42f;
			}
			if (modo_jogo == 2)
			{
				GUI.Label(new Rect(10f, y, 190f, 25f), Texto("moeda") + " " + Formata_numero(grana_disponivel));
			}
			// The rows below follow the materials.
			y = Mathf.Max(y, 410f);
			// Aids, as M, B, N and X.
			if (GUI.Button(new Rect(10f, y, 40f, 40f), new GUIContent(mirror == 1 ? img_automirror : img_automirror_off, Texto("MirrorBuildOption"))))
			{
				// Each aid toggles, sets its on/off message pair and sets menu_atual 1.
				mirror = mirror == 0 ? 1 : 0;
				mensagem = mirror == 1 ? 16 : 17;
				menu_atual = 1;
				if (dados_obj)
				{
					RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mirror", mirror);
				}
			}
			if (GUI.Button(new Rect(54f, y, 40f, 40f), new GUIContent(cria_x ? img_autox : img_autox_off, Texto("CrossbarsOption"))))
			{
				cria_x = !cria_x;
				mensagem = cria_x ? 14 : 15;
				menu_atual = 1;
				RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "cria_x", cria_x);
			}
			if (GUI.Button(new Rect(98f, y, 40f, 40f), new GUIContent(auto_deck ? img_autodeck : img_autodeck_off, Texto("DeckOption"))))
			{
				auto_deck = !auto_deck;
				mensagem = auto_deck ? 12 : 13;
				menu_atual = 1;
				RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "auto_deck", auto_deck);
			}
			if (GUI.Button(new Rect(142f, y, 40f, 40f), new GUIContent(modo_expert == 1 ? img_expert : img_simples, Texto("ExpertModeOption"))))
			{
				// Leaving expert mode turns all three aids on and sets grid level 1, but only
				// modo_expert is written to BDados here.
				modo_expert = modo_expert == 0 ? 1 : 0;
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
			// Grid level, as R and F.
			if (GUI.Button(new Rect(10f, y + 44f, 40f, 40f), new GUIContent(img_grid_up, Texto("GridForwardOption"))))
			{
				som = 15;
				// The grid level steps by 1, then is clamped to grid_nivel_max, or to
				// grid_nivel_min below.
				grid_nivel = checked(grid_nivel + 1);
				if (grid_nivel > grid_nivel_max)
				{
					grid_nivel = grid_nivel_max;
				}
			}
			if (GUI.Button(new Rect(54f, y + 44f, 40f, 40f), new GUIContent(img_grid_down, Texto("GridBackwardOption"))))
			{
				som = 15;
				grid_nivel = checked(grid_nivel - 1);
				if (grid_nivel < grid_nivel_min)
				{
					grid_nivel = grid_nivel_min;
				}
			}
			GUI.Label(new Rect(98f, y + 54f, 100f, 25f), Texto("grid1") + grid_nivel);
			// Selection (Space and drag): none 1, delete 2, duplicate 3, move 4, end of move 5.
			if (objetos_selecionados > 0)
			{
				GUI.Label(new Rect(10f, y + 88f, 190f, 20f), Texto("SelectionPrefix") + objetos_selecionados + ")");
				// While a move runs (signal 4), only the end-of-move button is offered.
				if (selecao_sinal == 4)
				{
					if (GUI.Button(new Rect(10f, y + 110f, 40f, 40f), new GUIContent(img_sel_mov, Texto("MoveSelectionHint"))))
					{
						selecao_sinal = 5;
						StartCoroutine_Auto(Zera_selecao_sinal());
					}
				}
				else
				{
					if (GUI.Button(new Rect(10f, y + 110f, 40f, 40f), new GUIContent(img_sel_off, Texto("SelectNothingOption"))))
					{
						selecao_sinal = 1;
						objetos_selecionados = 0;
						som = 7;
						StartCoroutine_Auto(Zera_selecao_sinal());
					}
					if (GUI.Button(new Rect(54f, y + 110f, 40f, 40f), new GUIContent(img_sel_del, Texto("DeleteSelectedOption"))))
					{
						// BCursor gets Undo_next and action 2 before the delete signal is raised.
						cursor_obj.GetComponent<BCursor>().Undo_next();
						cursor_obj.GetComponent<BCursor>().acao_atual = 2;
						selecao_sinal = 2;
						objetos_selecionados = 0;
						som = 16;
						StartCoroutine_Auto(Zera_selecao_sinal());
					}
					if (GUI.Button(new Rect(98f, y + 110f, 40f, 40f), new GUIContent(img_sel_dup, Texto("DuplicateSelectedOption"))))
					{
						som = 18;
						Tenta_duplicar();
					}
					if (GUI.Button(new Rect(142f, y + 110f, 40f, 40f), new GUIContent(img_sel_mov, Texto("MoveSelectedOption"))))
					{
						selecao_sinal = 4;
						som = 17;
					}
				}
			}
			else if (selecionado)
			{
				// One piece or anchor selected (right click): delete it, or its suspension group.
				BPeca peca_sel = selecionado.GetComponent<BPeca>();
				if (GUI.Button(new Rect(10f, y + 110f, 40f, 40f), new GUIContent(img_delete01, Texto("del"))))
				{
					som = 16;
					// A selection without a BPeca is handled as an anchor.
					if (peca_sel)
					{
						peca_sel.Remove_peca();
						peca_sel.Unselect();
					}
					else
					{
						selecionado.GetComponent<BAncora>().Remove_ancora();
						selecionado.GetComponent<BAncora>().Unselect();
					}
				}
				else if (peca_sel && peca_sel.susp_grupo != 0 && GUI.Button(new Rect(54f, y + 110f, 40f, 40f), new GUIContent(img_delete02, Texto("del_susp"))))
				{
					susp_grupo_sel = peca_sel.susp_grupo;
					Remove_suspension_grupo();
				}
			}
		}
		else
		{
			// As T (stop) and P.
			if (GUI.Button(new Rect(10f, 10f, 48f, 48f), new GUIContent(img_edit, Texto("edit"))))
			{
				liga = 1;
			}
			if (GUI.Button(new Rect(62f, 10f, 48f, 48f), pausa == 0 ? new GUIContent(img_pause01, Texto("pausa")) : new GUIContent(img_pause02, Texto("pausa2"))))
			{
				// timeScale and AudioListener.pause are always switched together with pausa.
				if (pausa == 1)
				{
					Time.timeScale = 1f;
					AudioListener.pause = false;
					pausa = 0;
				}
				else
				{
					Time.timeScale = 0f;
					AudioListener.pause = true;
					pausa = 1;
				}
				som = 12;
			}
			// The speed stays between 1 and 5 and is stored in BDados on each change.
			if (GUI.Button(new Rect(114f, 10f, 48f, 48f), new GUIContent(img_menos, Texto("slower"))) && modo_velocidade > 1)
			{
				modo_velocidade = checked(modo_velocidade - 1);
				RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "modo_velocidade", modo_velocidade);
			}
			if (GUI.Button(new Rect(166f, 10f, 48f, 48f), new GUIContent(img_mais, Texto("faster"))) && modo_velocidade < 5)
			{
				modo_velocidade = checked(modo_velocidade + 1);
				RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "modo_velocidade", modo_velocidade);
			}
			GUI.Label(new Rect(218f, 20f, 250f, 25f), Texto("SimulationSpeedOption") + ": " + modo_velocidade);
			// Stress view: modes 1 to 4, or off.
			Texture2D[] img_stress = new Texture2D[] { img_stress_m1, img_stress_m2, img_stress_m3, img_stress_m4, img_stress_m5 };
			string[] stress_textos = new string[] { "MovementStressOption", "StressJointsOption", "AngularStressOption", "TotalStressOption", "NoStressOption" };
			for (i = 0; i < 5; i++)
			{
				if (GUI.Button(new Rect(10f + i * 44f, 66f, 40f, 40f), new GUIContent(img_stress[i], Texto(stress_textos[i]))))
				{
					// Buttons 0 to 3 show stress modes 1 to 4; button 4 hides the view but leaves
					// stress_modo as it was.
					mostra_stress = i < 4;
					if (i < 4)
					{
						stress_modo = i + 1;
					}
					RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "mostra_stress", mostra_stress);
					RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "stress_modo", stress_modo);
				}
			}
			// Vehicle cameras, as F5 to F7, the other vehicle and the automatic camera.
			Texture2D[] img_cams = new Texture2D[] { img_camcar1, img_camcar2, img_camcar3 };
			for (i = 0; i < 3; i++)
			{
				if (GUI.Button(new Rect(10f + i * 44f, 114f, 40f, 40f), new GUIContent(img_cams[i], Texto("VehicleCamera" + (i + 1) + "Option"))))
				{
					cam.GetComponent<BCamera>().auto_car_camera = 0;
					// Camera button i sets camera mode i + 2 and turns the automatic camera off.
					cam.GetComponent<BCamera>().modo_camera = i + 2;
				}
			}
			if (GUI.Button(new Rect(142f, 114f, 40f, 40f), new GUIContent(img_mudacar, Texto("ChangeCarOption"))))
			{
				cam.GetComponent<BCamera>().Muda_carro();
			}
			if (GUI.Button(new Rect(186f, 114f, 40f, 40f), new GUIContent(auto_car_camera == 1 ? img_autocam : img_autocam2, Texto("AutoActionCameraOption"))))
			{
				// The camera's flag is set from this object's auto_car_camera, flipped.
				cam.GetComponent<BCamera>().auto_car_camera = auto_car_camera == 1 ? 0 : 1;
				som = 24;
			}
			if (auto_test == 0)
			{
				// Official tests: the next wave of BInfo.ondas comes down to y_liga while no wave
				// runs (Update moves onda_y), then starts.
				GUI.Label(new Rect(10f, 166f, 190f, 25f), Texto("tests") + ": " + ondas_ok + "/" + ondas_total);
				if (onda_atual < ondas_total)
				{
					GUI.Label(new Rect(10f, onda_y, 48f, 48f), new GUIContent(img_ondas[ondas[onda_atual] / 10 - 1], Texto("vindo")));
					// A wave starts only with no failure, no wave under test and the icon down at
					// y_liga; the icon then goes back to 128 above y_liga to come down for the
					// next wave.
					if (falhou == 0 && onda_testando <= 0 && !(onda_y < y_liga))
					{
						ativar_onda = ondas[onda_atual];
						onda_atual = checked(onda_atual + 1);
						onda_y = y_liga - 128f;
					}
				}
			}
			else
			{
				// Manual tests: one button per wave kind, with its count.
				string[] testes = new string[] { "CarsTestDescription", "BusesTestDescription", "TrainTestDescription", "ShipTestDescription", "TanksTestDescription", "WindTestDescription", "EarthquakeTestDescription" };
				int[] quantos = new int[] { m_carros, m_caminhoes, m_trens, m_navios, m_tanks, vento_nivel, terremoto_nivel };
				y = 166f;
				for (i = 0; i < 7; i++)
				{
					// The train button is skipped without trilho1 and the ship without pode_navio,
					// and later buttons move up 44.
					if ((i == 2 && !trilho1) || (i == 3 && pode_navio == 0))
					{
						continue;
					}
					if (GUI.Button(new Rect(10f, y, 40f, 40f), new GUIContent(img_ondas[i], Texto(testes[i]) + quantos[i] + ")")))
					{
						// The wave code is kind times 10 plus count: trucks (i = 1) with 3 give
						// 23.
						ativar_onda = checked((i + 1) * 10 + quantos[i]);
					}
					y += 44f;
				}
			}
			if (falhou == 1)
			{
				GUI.Box(new Rect(a, 110f, 400f, 40f), Texto("falhou"));
			}
		}
		// As T: start or stop the test run.
		if (liga == 1 && pausa == 0 && menu_atual <= 1 && final_mapa == 0)
		{
			// With every official test passed, the button only logs this warning and liga_botao
			// stays unset.
			if (ondas_ok >= ondas_total)
			{
				Debug.LogWarning("CHEAT BLOCKER - dont edit after tests ended !!!!");
			}
			else
			{
				liga_botao = 1;
			}
		}
		// Ranking page: BWeb reads its own tipo_record and indice_lista (first entry of the page).
		if (busca == 1 && web)
		{
			RuntimeServices.SetProperty(web, "tipo_record", tipo_record);
			// indice_lista is the first entry of the page: page 3 gives 30.
			RuntimeServices.SetProperty(web, "indice_lista", checked((pagina - 1) * 15));
			UnityRuntimeServices.Invoke(web, "Busca_lista", new object[0], typeof(MonoBehaviour));
		}
		// The message text is kept in mensagem_texto, whose length Update uses for the display time
		// (drawn last, so a message a button set this frame is filled before the next Update).
		if (mensagem != 0)
		{
			// Codes under 10 get a leading zero: 4 reads key "mensagem04", 84 reads "mensagem84".
			mensagem_texto = Texto("mensagem" + (mensagem < 10 ? "0" : string.Empty) + mensagem);
			if (mensagem == 2)
			{
				// Message 2 is completed with the tests passed and the total.
				mensagem_texto = mensagem_texto + ondas_ok + Texto("mensagem02b") + ondas_total + Texto("mensagem02c");
			}
			GUI.Label(new Rect(a, 70f, 400f, 30f), mensagem_texto);
		}
		// Mouse y counts from the bottom, so y > height − 60 is the top row; x < 200 is the left
		// column.
		if (Input.mousePosition.x < 200f || Input.mousePosition.y > Screen.height - 60)
		{
			area_menu = 1;
		}
		sem_cursor = area_menu;
		// OnGUI comes after BCursor.Update, so the step the cursor took in the frame the mouse came onto
		// the panel is dropped too: it would move a selection being moved.
		if (sem_cursor == 1 && cursor_obj)
		{
			cursor_obj.GetComponent<BCursor>().selecao_move = Vector3.zero;
		}
	}
}
