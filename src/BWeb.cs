/*
 * Sends a player's result for a map to a score server, fetches the top records and ranks for the
 * current map, fetches a paged name/value list, and submits a final points total, each as a Unity
 * coroutine built on WWW requests. Each request builds its query string by joining fixed fragments
 * held in string fields, waits for the reply, then splits the UTF-8 body on newlines and reads
 * values by fixed line position. Results are copied into the BGlobais component by member name
 * through the UnityScript runtime, so that component's members must keep these exact names. The
 * shared mostra_icone and icone_tempo fields carry request status from the coroutines to Update,
 * which counts the timer down, and to OnGUI, which draws the matching icon.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class BWeb : MonoBehaviour
{
	/// <summary>
	/// Last address built by Busca_mapa or Busca_lista; each call overwrites it.
	/// </summary>
	public string url;

	/// <summary>
	/// Name column filled by Busca_lista, which clears slots 0 to 49 before filling, so this array
	/// must hold at least 50 entries.
	/// </summary>
	public string[] lista_nomes;

	/// <summary>
	/// Value column paired index by index with lista_nomes; it has the same 50-entry minimum.
	/// </summary>
	public string[] lista_valores;

	/// <summary>
	/// Each base endpoint already ends with its first query key, so the first value is appended
	/// straight after it with no separator.
	/// </summary>
	public string url_add;

	public string url_map;

	public string url_lista;

	public string url_end;

	public Texture2D img_net1;

	public Texture2D img_net2;

	public Texture2D img_falha;

	public Texture2D img_falso;

	/// <summary>
	/// Icon state read by OnGUI: 0 draws nothing, 1 the blinking network icon, 3 img_falha, 4
	/// img_falso; Update resets it to 0 once icone_tempo runs out.
	/// </summary>
	public int mostra_icone;

	/// <summary>
	/// Seconds left before the current icon is hidden.
	/// </summary>
	public float icone_tempo;

	/// <summary>
	/// Blink phase in seconds; Update wraps it to 0 once it passes 1.
	/// </summary>
	public float icone_pisca;

	public int pontos_total;

	public int rank_geral;

	/// <summary>
	/// Set to 1 when the last request reported a WWW error, otherwise reset to 0 after each reply.
	/// </summary>
	public int erro_acesso;

	/// <summary>
	/// 0 while a request is pending, -1 after a network error, 1 after Incluir_recorde parses a
	/// reply.
	/// </summary>
	public int server_resposta;

	/// <summary>
	/// Record id as text; an empty value or one shorter than three characters is replaced by "0"
	/// before a submission.
	/// </summary>
	public string id;

	public float id_num;

	public string id_retorna;

	/// <summary>
	/// Check value appended to submissions; its formula differs between Incluir_recorde and
	/// Incluir_recorde_final.
	/// </summary>
	public float safecode;

	public string safe;

	/// <summary>
	/// Query fragments appended by Incluir_recorde in the order p1 to p6: mapa, valor, pecas, peso,
	/// tempo and id.
	/// </summary>
	public string p1;

	public string p2;

	public string p3;

	public string p4;

	public string p5;

	public string p6;

	/// <summary>
	/// Fragments for the list index and record type used only by Busca_lista.
	/// </summary>
	public string list_p1;

	public string list_p2;

	/// <summary>
	/// Fragments for points and id used only by Incluir_recorde_final.
	/// </summary>
	public string f1;

	public string f2;

	public string nome;

	public int mapa;

	public float valor;

	public float pecas;

	public float peso;

	public int tempo;

	public int registro;

	public float w_record;

	public string w_record_nome;

	public int rank_atual;

	public int rec_valor1;

	public int rec_valor2;

	public int rec_valor3;

	public string rec_valor1_nome;

	public string rec_valor2_nome;

	public string rec_valor3_nome;

	public int rec_pecas1;

	public int rec_pecas2;

	public int rec_pecas3;

	public string rec_pecas1_nome;

	public string rec_pecas2_nome;

	public string rec_pecas3_nome;

	public int rec_peso1;

	public int rec_peso2;

	public int rec_peso3;

	public string rec_peso1_nome;

	public string rec_peso2_nome;

	public string rec_peso3_nome;

	public int indice_lista;

	public int tipo_record;

	/// <summary>
	/// Starts at 1 and is not changed by any method in this class.
	/// </summary>
	public int pagina;

	public int numero_registros;

	/// <summary>
	/// Page count derived in Busca_lista from the record count at 15 records per page.
	/// </summary>
	public int pagina_max;

	public int rank_valor;

	public int rank_pecas;

	public int rank_peso;

	public int rank_valor_valor;

	public int rank_pecas_valor;

	public int rank_peso_valor;

	/// <summary>
	/// Unity applies serialized inspector values after the constructor runs, so a scene can
	/// override any of these defaults.
	/// </summary>
	public BWeb()
	{
		url = string.Empty;
		url_add = "http://www.scores.example/bridge_add.php?nome=";
		url_map = "http://www.scores.example/bridge_map.php?mapa=";
		url_lista = "http://www.scores.example/bridge_list.php?mapa=";
		url_end = "http://www.scores.example/bridge_end.php?nome=";
		id = string.Empty;
		id_retorna = string.Empty;
		safe = "&safe=";
		p1 = "&mapa=";
		p2 = "&valor=";
		p3 = "&pecas=";
		p4 = "&peso=";
		p5 = "&tempo=";
		p6 = "&id=";
		list_p1 = "&indice=";
		list_p2 = "&tipo=";
		f1 = "&pontos=";
		f2 = "&id=";
		nome = "Player";
		w_record_nome = string.Empty;
		rec_valor1_nome = string.Empty;
		rec_valor2_nome = string.Empty;
		rec_valor3_nome = string.Empty;
		rec_pecas1_nome = string.Empty;
		rec_pecas2_nome = string.Empty;
		rec_pecas3_nome = string.Empty;
		rec_peso1_nome = string.Empty;
		rec_peso2_nome = string.Empty;
		rec_peso3_nome = string.Empty;
		tipo_record = 1;
		pagina = 1;
		pagina_max = 1;
	}

	public virtual void Update()
	{
		// The timers only advance while an icon is shown.
		if (mostra_icone != 0)
		{
			// The state returns to 0 on the first frame after the timer reaches zero or below, not
			// on the frame that crosses it.
			if (!(icone_tempo <= 0f))
			{
				icone_tempo -= 1f * Time.deltaTime;
			}
			else
			{
				mostra_icone = 0;
			}
			icone_pisca += 1f * Time.deltaTime;
			// With a 1-second cycle and OnGUI's 0.5 threshold, the network icon alternates images
			// about every half second.
			if (!(icone_pisca <= 1f))
			{
				icone_pisca = 0f;
			}
		}
	}

	/// <summary>
	/// Submits the current run's map, valor, pecas, peso and tempo with the player id, after
	/// checking those values against copies kept on BGlobais; it returns without sending if any
	/// check fails.
	/// </summary>
	public virtual System.Collections.IEnumerator Incluir_recorde()
	{
		yield return new WaitForSeconds(0.2f);
		GameObject globais = GameObject.Find("BGlobais");
		// Trailing spaces are removed and written back to nome, so later submissions send the same
		// name.
		string nome_limpo = nome.TrimEnd();
		nome = nome_limpo;
		// The name is escaped as UTF-8 so that spaces and non-ASCII letters keep the query string
		// well formed.
		string url_monta = WWW.EscapeURL(nome_limpo, System.Text.Encoding.UTF8);
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(p1, mapa));
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(p2, Mathf.RoundToInt(valor)));
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(p3, pecas));
		// peso is scaled and rounded but remains a float when appended; for example 1.2345 becomes
		// 2469.
		float peso_fim = peso * 2000f;
		peso_fim = Mathf.RoundToInt(peso_fim);
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(p4, peso_fim));
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(p5, tempo));
		// For example, "12" is treated as a new player and becomes "0", while "12345" is parsed to
		// 12345.
		if (RuntimeServices.EqualityOperator(id, string.Empty) || id.Length < 3)
		{
			id = "0";
			id_num = 0f;
		}
		else
		{
			id_num = UnityBuiltins.parseInt(id);
		}
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(p6, id_num));
		// For example, pecas 10 with id 0 gives 676.
		safecode = pecas + 666f + id_num;
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(safe, safecode));
		string url_escaped = string.Empty;
		url_escaped = RuntimeServices.op_Addition(url_add, url_monta);
		Debug.Log(RuntimeServices.op_Addition("WWW - NET INCLUIR RECORD: ", url_escaped));
		server_resposta = 0;
		int fake_record = 0;
		float teste_valor = 0f;
		float safe_valor = 0f;
		// Each of valor, peso and pecas times a fixed factor must exactly equal the matching
		// BGlobais value; for example, valor 25 must match a safe_custo_ponte of 100. The
		// comparison is an exact float equality.
		safe_valor = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "safe_custo_ponte"));
		teste_valor = valor * 4f;
		if (teste_valor != safe_valor)
		{
			fake_record = 1;
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM4 == custo erro calculo safe safe: ", safe_valor), " !!= calc = "), teste_valor));
		}
		safe_valor = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "safe_peso_total"));
		teste_valor = peso * 44f;
		if (teste_valor != safe_valor)
		{
			fake_record = 1;
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM4 == PESO erro calculo safe safe: ", safe_valor), " !!= calc = "), teste_valor));
		}
		safe_valor = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "safe_pecas_total"));
		teste_valor = pecas * 74f;
		if (teste_valor != safe_valor)
		{
			fake_record = 1;
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("GM4 == PECAS erro calculo safe safe: ", safe_valor), " !!= calc = "), teste_valor));
		}
		// On any mismatch nothing is sent: BGlobais som is set to 66 and img_falso is shown for 10
		// seconds.
		if (fake_record == 1)
		{
			Debug.Log("GM4 == SAFE CODE = VALOR CHEAT NAO ENVIADO");
			RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "som", 66);
			mostra_icone = 4;
			icone_tempo = 10f;
			yield break;
		}
		WWW www = new WWW(url_escaped);
		yield return www;
		erro_acesso = 0;
		if (www.error != null)
		{
			Debug.Log(RuntimeServices.op_Addition("WWW - ERRO NET: ", www.error));
			erro_acesso = 1;
			server_resposta = -1;
			mostra_icone = 3;
			icone_tempo = 2f;
		}
		if (erro_acesso == 0)
		{
			string server_texto = new System.Text.UTF8Encoding().GetString(www.bytes);
			UnityScript.Lang.Array formText = new UnityScript.Lang.Array();
			string[] source = server_texto.Split("\n".ToCharArray());
			formText = (UnityScript.Lang.Array)(System.Array)source;
			server_resposta = 1;
			registro = server_resposta;
			w_record_nome = (string)RuntimeServices.Coerce(formText[1], typeof(string));
			w_record = RuntimeServices.UnboxSingle(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[2] }, typeof(MonoBehaviour)));
			rank_atual = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[3] }, typeof(MonoBehaviour)));
			id_retorna = (string)RuntimeServices.Coerce(formText[5], typeof(string));
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("WWW - SERVER cod: ", server_resposta), " Wrec : "), w_record), " Wrec_nome: "), w_record_nome), " ID : "), id_retorna), string.Empty), string.Empty));
			// A rank of 0 is not pushed, so BGlobais keeps its previous rank_atual.
			if (rank_atual != 0)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rank_atual", rank_atual);
			}
			// Only when the id sent was 0 is the server-assigned id stored, in BDados on 1_Dados
			// if that object exists and in BGlobais RecordId, so later submissions send it.
			if (!(id_num != 0f))
			{
				GameObject dados_obj = GameObject.Find("1_Dados");
				if (dados_obj)
				{
					RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "id", id_retorna);
				}
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "RecordId", id_retorna);
				Debug.Log(RuntimeServices.op_Addition("ID ATRIBUIDA PARA RECORDS : ", id_retorna));
			}
		}
		Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("WWW - SERVER REPOSTA: ", server_resposta), " ERRO : "), erro_acesso));
	}

	/// <summary>
	/// Loads the top-three records and the player's ranks for BGlobais mapa_atual and copies them
	/// into BGlobais.
	/// </summary>
	public virtual System.Collections.IEnumerator Busca_mapa()
	{
		GameObject globais = GameObject.Find("BGlobais");
		mapa = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "mapa_atual"));
		url = RuntimeServices.op_Addition(url_map, mapa);
		// The id is appended as stored, without the "0" normalisation the submission methods
		// apply.
		url = RuntimeServices.op_Addition(url, RuntimeServices.op_Addition("&id=", id));
		Debug.Log(RuntimeServices.op_Addition("WWW - BUSCSA RECORDs: ", url));
		server_resposta = 0;
		mostra_icone = 1;
		icone_tempo = 2f;
		WWW www = new WWW(url);
		yield return www;
		erro_acesso = 0;
		if (www.error != null)
		{
			Debug.Log(RuntimeServices.op_Addition("WWW - ERRO NET: ", www.error));
			erro_acesso = 1;
			server_resposta = -1;
			mostra_icone = 3;
			icone_tempo = 2f;
		}
		if (erro_acesso == 0)
		{
			string server_texto = new System.Text.UTF8Encoding().GetString(www.bytes);
			UnityScript.Lang.Array formText = new UnityScript.Lang.Array();
			string[] source = server_texto.Split("\n".ToCharArray());
			formText = (UnityScript.Lang.Array)(System.Array)source;
			// A reply with fewer than 25 lines counts as empty, shows the failure icon and leaves
			// the stored records unchanged.
			if (formText.length < 25)
			{
				Debug.Log("PACOTE VAZIO : BUSCA MAPA WEB : ");
				mostra_icone = 3;
				icone_tempo = 2f;
			}
			else
			{
				rec_valor1_nome = (string)RuntimeServices.Coerce(formText[0], typeof(string));
				rec_valor1 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[1] }, typeof(MonoBehaviour)));
				rec_valor2_nome = (string)RuntimeServices.Coerce(formText[2], typeof(string));
				rec_valor2 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[3] }, typeof(MonoBehaviour)));
				rec_valor3_nome = (string)RuntimeServices.Coerce(formText[4], typeof(string));
				rec_valor3 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[5] }, typeof(MonoBehaviour)));
				rec_pecas1_nome = (string)RuntimeServices.Coerce(formText[6], typeof(string));
				rec_pecas1 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[7] }, typeof(MonoBehaviour)));
				rec_pecas2_nome = (string)RuntimeServices.Coerce(formText[8], typeof(string));
				rec_pecas2 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[9] }, typeof(MonoBehaviour)));
				rec_pecas3_nome = (string)RuntimeServices.Coerce(formText[10], typeof(string));
				rec_pecas3 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[11] }, typeof(MonoBehaviour)));
				rec_peso1_nome = (string)RuntimeServices.Coerce(formText[12], typeof(string));
				rec_peso1 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[13] }, typeof(MonoBehaviour)));
				rec_peso2_nome = (string)RuntimeServices.Coerce(formText[14], typeof(string));
				rec_peso2 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[15] }, typeof(MonoBehaviour)));
				rec_peso3_nome = (string)RuntimeServices.Coerce(formText[16], typeof(string));
				rec_peso3 = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[17] }, typeof(MonoBehaviour)));
				rank_valor = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[19] }, typeof(MonoBehaviour)));
				rank_pecas = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[20] }, typeof(MonoBehaviour)));
				rank_peso = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[21] }, typeof(MonoBehaviour)));
				rank_valor_valor = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[22] }, typeof(MonoBehaviour)));
				rank_pecas_valor = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[23] }, typeof(MonoBehaviour)));
				rank_peso_valor = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[24] }, typeof(MonoBehaviour)));
				// The values are pushed by member name, so each BGlobais member named here must
				// exist with a compatible type.
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_valor1_nome", rec_valor1_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_valor2_nome", rec_valor2_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_valor3_nome", rec_valor3_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_valor1", rec_valor1);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_valor2", rec_valor2);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_valor3", rec_valor3);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_pecas1_nome", rec_pecas1_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_pecas2_nome", rec_pecas2_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_pecas3_nome", rec_pecas3_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_pecas1", rec_pecas1);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_pecas2", rec_pecas2);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_pecas3", rec_pecas3);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_peso1_nome", rec_peso1_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_peso2_nome", rec_peso2_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_peso3_nome", rec_peso3_nome);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_peso1", rec_peso1);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_peso2", rec_peso2);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rec_peso3", rec_peso3);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rank_valor", rank_valor);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rank_pecas", rank_pecas);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rank_peso", rank_peso);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rank_valor_valor", rank_valor_valor);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rank_pecas_valor", rank_pecas_valor);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rank_peso_valor", rank_peso_valor);
			}
		}
		Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("WWW - SERVER REPOSTA: ", server_resposta), " ERRO : "), erro_acesso));
	}

	/// <summary>
	/// Fetches one list of names and values for the current map, using indice_lista and
	/// tipo_record, and recomputes pagina_max.
	/// </summary>
	public virtual System.Collections.IEnumerator Busca_lista()
	{
		GameObject globais = GameObject.Find("BGlobais");
		mapa = RuntimeServices.UnboxInt32(UnityRuntimeServices.GetProperty(globais.GetComponent("BGlobais"), "mapa_atual"));
		url = RuntimeServices.op_Addition(url_lista, mapa);
		url = RuntimeServices.op_Addition(url, RuntimeServices.op_Addition(list_p1, indice_lista));
		url = RuntimeServices.op_Addition(url, RuntimeServices.op_Addition(list_p2, tipo_record));
		Debug.Log(RuntimeServices.op_Addition("WWW - BUSCSA LISTA RECORDS: ", url));
		server_resposta = 0;
		mostra_icone = 1;
		icone_tempo = 2f;
		WWW www = new WWW(url);
		yield return www;
		// Both arrays are cleared and pushed before the error check, so a failed request leaves
		// BGlobais with an empty list.
		for (int li = 0; li < 50; li = checked(li + 1))
		{
			lista_nomes[li] = string.Empty;
			lista_valores[li] = string.Empty;
		}
		RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "lista_nomes", lista_nomes);
		RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "lista_valores", lista_valores);
		erro_acesso = 0;
		if (www.error != null)
		{
			Debug.Log(RuntimeServices.op_Addition("WWW - ERRO NET: ", www.error));
			erro_acesso = 1;
			server_resposta = -1;
			mostra_icone = 3;
			icone_tempo = 2f;
		}
		if (erro_acesso == 0)
		{
			string server_texto = new System.Text.UTF8Encoding().GetString(www.bytes);
			UnityScript.Lang.Array formText = new UnityScript.Lang.Array();
			string[] source = server_texto.Split("\n".ToCharArray());
			formText = (UnityScript.Lang.Array)(System.Array)source;
			Debug.Log(RuntimeServices.op_Addition("formText size = ", formText.length));
			if (formText.length < 2)
			{
				Debug.Log("PACOTE VAZIO : BUSCA MAPA WEB : ");
				mostra_icone = 3;
				icone_tempo = 2f;
			}
			else
			{
				numero_registros = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[0] }, typeof(MonoBehaviour)));
				int pos_real = 0;
				int n = 1;
				int tem_texto = 1;
				while (tem_texto == 1)
				{
					if (formText.length > checked(n + 1) && pos_real < lista_nomes.Length && pos_real < lista_valores.Length)
					{
						// "FIM!" is tested only while a following line exists, so a "FIM!" on the
						// very last line ends the loop through the length test instead.
						if (RuntimeServices.EqualityOperator(formText[n], "FIM!"))
						{
							Debug.Log(RuntimeServices.op_Addition("Final texto web detectado indice:", n));
							tem_texto = 0;
							continue;
						}
						lista_nomes[pos_real] = (string)RuntimeServices.Coerce(formText[n], typeof(string));
						lista_valores[pos_real] = (string)RuntimeServices.Coerce(formText[checked(n + 1)], typeof(string));
						pos_real = checked(pos_real + 1);
						n = checked(n + 2);
						continue;
					}
					Debug.Log(RuntimeServices.op_Addition("Final texto web : indice:", n));
					tem_texto = 0;
				}
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "lista_nomes", lista_nomes);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "lista_valores", lista_valores);
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "numero_registros", numero_registros);
				if (numero_registros > 0)
				{
					// Integer division: 30 records give 3 pages, 29 give 2 and 14 give 1. A count
					// of 0 or less gives 1.
					pagina_max = checked(1 + numero_registros / 15);
					if (pagina_max < 1)
					{
						pagina_max = 1;
					}
				}
				else
				{
					pagina_max = 1;
				}
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "pagina_max", pagina_max);
			}
		}
		Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("WWW - SERVER REPOSTA: ", server_resposta), " ERRO : "), erro_acesso));
	}

	/// <summary>
	/// Sends the total points with the player id and stores the returned overall rank in BGlobais.
	/// </summary>
	public virtual System.Collections.IEnumerator Incluir_recorde_final()
	{
		yield return new WaitForSeconds(0.1f);
		string nome_limpo = nome.TrimEnd();
		nome = nome_limpo;
		string url_monta = WWW.EscapeURL(nome_limpo, System.Text.Encoding.UTF8);
		// pontos_total is already an int, so the rounding leaves it unchanged.
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(f1, Mathf.RoundToInt(pontos_total)));
		if (RuntimeServices.EqualityOperator(id, string.Empty) || id.Length < 3)
		{
			id = "0";
			id_num = 0f;
		}
		else
		{
			id_num = UnityBuiltins.parseInt(id);
		}
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(f2, id_num));
		// Unlike Incluir_recorde, pecas is not part of this value; id 0 gives 666.
		safecode = 666f + id_num;
		url_monta = RuntimeServices.op_Addition(url_monta, RuntimeServices.op_Addition(safe, safecode));
		string text = string.Empty;
		text = RuntimeServices.op_Addition(url_end, url_monta);
		Debug.Log(RuntimeServices.op_Addition("****** WWW - NET INCLUIR RECORD FINAL: ", text));
		server_resposta = 0;
		mostra_icone = 1;
		icone_tempo = 2f;
		WWW www = new WWW(text);
		yield return www;
		erro_acesso = 0;
		if (www.error != null)
		{
			Debug.Log(RuntimeServices.op_Addition("WWW - ERRO NET: ", www.error));
			erro_acesso = 1;
			server_resposta = -1;
			mostra_icone = 3;
			icone_tempo = 2f;
		}
		if (erro_acesso == 0)
		{
			string server_texto = new System.Text.UTF8Encoding().GetString(www.bytes);
			UnityScript.Lang.Array formText = new UnityScript.Lang.Array();
			string[] source = server_texto.Split("\n".ToCharArray());
			formText = (UnityScript.Lang.Array)(System.Array)source;
			Debug.Log(RuntimeServices.op_Addition("formText size = ", formText.length));
			Debug.Log(RuntimeServices.InvokeBinaryOperator("op_Addition", "0: ", formText[0]));
			Debug.Log(RuntimeServices.InvokeBinaryOperator("op_Addition", "1: ", formText[1]));
			Debug.Log(RuntimeServices.InvokeBinaryOperator("op_Addition", "2: ", formText[2]));
			Debug.Log(RuntimeServices.InvokeBinaryOperator("op_Addition", "3: ", formText[3]));
			rank_geral = RuntimeServices.UnboxInt32(UnityRuntimeServices.Invoke(typeof(UnityBuiltins), "parseFloat", new object[1] { formText[1] }, typeof(MonoBehaviour)));
			// w_record, w_record_nome and id_retorna still hold the values from the last
			// Incluir_recorde reply.
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("WWW - SERVER cod: ", server_resposta), " Wrec : "), w_record), " Wrec_nome: "), w_record_nome), " ID : "), id_retorna));
			GameObject globais = GameObject.Find("BGlobais");
			// A rank of 0 is not pushed, so BGlobais keeps its previous rank_geral.
			if (rank_geral != 0)
			{
				RuntimeServices.SetProperty(globais.GetComponent("BGlobais"), "rank_geral", rank_geral);
			}
		}
		Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("WWW - SERVER REPOSTA: ", server_resposta), " ERRO : "), erro_acesso));
	}

	/// <summary>
	/// Draws the icon that matches mostra_icone as a 64-pixel square in the top-left corner.
	/// </summary>
	public virtual void OnGUI()
	{
		if (mostra_icone == 1)
		{
			// The blink uses icone_pisca, which Update cycles from 0 to 1.
			if (!(icone_pisca >= 0.5f))
			{
				GUI.DrawTexture(new Rect(10f, 10f, 64f, 64f), img_net1);
			}
			else
			{
				GUI.DrawTexture(new Rect(10f, 10f, 64f, 64f), img_net2);
			}
		}
		if (mostra_icone == 3)
		{
			GUI.DrawTexture(new Rect(10f, 10f, 64f, 64f), img_falha);
		}
		if (mostra_icone == 4)
		{
			GUI.DrawTexture(new Rect(10f, 10f, 64f, 64f), img_falso);
		}
	}

	public virtual void Main()
	{
	}
}
