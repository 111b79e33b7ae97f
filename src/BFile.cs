/*
 * Saves the player's bridge build to a text file with one value per line, and rebuilds the build
 * from that file. Save_map writes the objects tagged "Ancora", then the objects tagged "Peca", and
 * stores links to other objects by their names. Load_map destroys those tagged objects, recreates
 * them as primitives from the file and keeps the link names as strings. It then starts
 * Reconecta_pecas, which turns the names back into references with GameObject.Find once all
 * objects exist. Load_solucao chooses which saved file Load_map reads. The coroutines share the
 * path fields, rebuild them on each call from profile number, map number and file kind, and reach
 * other components only through string-named components and properties.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class BFile : MonoBehaviour
{
	/// <summary>
	/// Root under which the profile folders sit. Start sets it to "." or, on the macOS player, to a
	/// folder under Library/Application Support built from the personal folder path.
	/// </summary>
	public string dir_base = string.Empty;
	/// <summary>
	/// Name read from Terrenos.load_custom_name for map 99. When it is non-empty it replaces both
	/// the kind-based base name and the map number in the file path.
	/// </summary>
	public string nome_custom = string.Empty;
	/// <summary>
	/// Profile slot read once from BDados in Start. Values 2 to 8 select PROFILE2 to PROFILE8, and
	/// any value of 1 or below selects PROFILE1.
	/// </summary>
	public int perfil_numero;
	/// <summary>
	/// Profile folder. For example, dir_base "." with profile 3 gives ".//PROFILE3//".
	/// </summary>
	public string diretorio = string.Empty;
	public TextAsset path_txt;
	/// <summary>
	/// Writer that exists only from its creation to its Close call inside Save_map.
	/// </summary>
	public StreamWriter file1;
	/// <summary>
	/// Scratch string that holds each value just before it is written as one line.
	/// </summary>
	public string aux_var = string.Empty;
	/// <summary>
	/// Full path of the last file saved or looked for. Each coroutine rebuilds it before use.
	/// </summary>
	public string arquivo_mapa = "Save01.txt";
	/// <summary>
	/// Base name currently in use. The kind argument sets it from nome_normal, nome_auto or
	/// nome_solucao (tipo 0, 1 or 2), or nome_custom sets it for a custom map 99.
	/// </summary>
	public string arquivo_nome = "Bridge-map";
	public string arquivo_ext = ".txt";
	public string nome_normal = "Bridge-map";
	public string nome_auto = "Auto-map";
	public string nome_solucao = "Solve-map";
	public byte[] data;
	/// <summary>
	/// Line that separates anchor records from piece records. Load_map recognizes it only by its
	/// length: any line longer than 10 characters in the anchor section is taken as the separator.
	/// </summary>
	public string marcador_parte = "- - - - - - - - -";
	/// <summary>
	/// Found by name in Start. Save_map reads BGlobais before any null test, so a BGlobais object
	/// must be in the scene when saving.
	/// </summary>
	public GameObject globais;
	public GameObject info_obj;
	public GameObject dados_obj;

	/// <summary>
	/// Resolves the folders and scene objects the coroutines read, so it must run before any of
	/// them. On the macOS player, "/Documents" in the personal folder path is replaced so that
	/// saves go under Library/Application Support. On other platforms the profile folders live
	/// under the working directory.
	/// </summary>
	public virtual void  Start ()
	{
		if (Application.platform == RuntimePlatform.OSXPlayer) {
			dir_base = System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal);
			dir_base = dir_base.Replace ("/Documents", "/Library/Application Support/BridgeProject");
		} else
			dir_base = ".";
		// GameObject.Find returns null when no active object has the name, which is why later code
		// tests these fields before use.
		globais = GameObject.Find ("BGlobais");
		info_obj = GameObject.Find ("1_Info");
		dados_obj = GameObject.Find ("1_Dados");
		// Without 1_Dados, perfil_numero stays 0, which the path code treats as profile 1.
		if (dados_obj)
			perfil_numero = RuntimeServices.UnboxInt32 (UnityRuntimeServices.GetProperty (dados_obj.GetComponent ("BDados"), "perfil_numero"));
	}

	/// <summary>
	/// Nothing runs per frame. All work is in the coroutines below, which do nothing unless run
	/// with StartCoroutine.
	/// </summary>
	public virtual void  Update ()
	{
	}

	/// <summary>
	/// Writes the current build to the file for kind tipo (0 normal, 1 auto, 2 solution) in the
	/// profile folder. It stops without writing in three cases: map 99 with no TCodigo object, map
	/// 99 with an empty custom name, or a scene with no "Peca" object. The file holds 10-line
	/// anchor records, the separator, then 18-line piece records. Load_map reads this layout purely
	/// by position, so any change to a write order here must be matched there.
	/// </summary>
	public virtual IEnumerator  Save_map (object tipo)
	{
		if (RuntimeServices.EqualityOperator (UnityRuntimeServices.GetProperty (globais.GetComponent ("BGlobais"), "ligado"), 1)) {
			Debug.Log ("------------------------- >>>> SAVE - SIMULA LIGADO ***** - DEBUG");
			RuntimeServices.SetProperty (globais.GetComponent ("BGlobais"), "ligado", 0);
			yield return new WaitForSeconds (0.3f);
		}
		int total_barras = 0;
		int total_ancoras = 0;
		GameObject aux_obj = null;
		// Any tipo other than 0, 1 or 2 keeps the arquivo_nome left by the previous call.
		if (RuntimeServices.EqualityOperator (tipo, 0))
			arquivo_nome = nome_normal;
		if (RuntimeServices.EqualityOperator (tipo, 1))
			arquivo_nome = nome_auto;
		if (RuntimeServices.EqualityOperator (tipo, 2))
			arquivo_nome = nome_solucao;

		// Without 1_Info the map number stays 0, so the file name ends in 0.
		int numero_mapa = 0;
		if (info_obj)
			numero_mapa = RuntimeServices.UnboxInt32 (UnityRuntimeServices.GetProperty (info_obj.GetComponent ("BInfo"), "mapa_numero"));
		Debug.Log (RuntimeServices.op_Addition ("SAVING - Map numero: ", numero_mapa));
		// Map 99 saves under the Terrenos custom name instead of a numbered name, so all three
		// kinds write to the same file there.
		if (numero_mapa == 99) {
			GameObject t_cod = GameObject.Find ("TCodigo");
			if (t_cod) {
				object coisa = UnityRuntimeServices.GetProperty (t_cod.GetComponent ("Terrenos"), "load_custom_name");
				if (!(coisa is string))
					coisa = RuntimeServices.Coerce (coisa, typeof(string));
				nome_custom = (string)coisa;
				if (nome_custom != string.Empty) {
					arquivo_nome = nome_custom;
					Debug.Log (RuntimeServices.op_Addition ("SALVANDO - CUSTOM NOME :", nome_custom));
				} else {
					Debug.Log ("NAO SALVA - CUSTOM SEM NOME ");
					yield break;
				}
			} else {
				Debug.Log ("NAO SALVA - Sem OBJETO COD - TERRENOS");
				yield break;
			}
		}
		if (perfil_numero <= 1)
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE1//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 2))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE2//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 3))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE3//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 4))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE4//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 5))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE5//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 6))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE6//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 7))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE7//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 8))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE8//");
		// Example: dir_base ".", profile 2, tipo 1 and map 7 give ".//PROFILE2//Auto-map7.txt".
		// Map 99 with custom name "Ponte" gives ".//PROFILE2//Ponte.txt".
		if (numero_mapa == 99)
			arquivo_mapa = RuntimeServices.op_Addition (RuntimeServices.op_Addition (diretorio, arquivo_nome), arquivo_ext);
		else
			arquivo_mapa = RuntimeServices.op_Addition (RuntimeServices.op_Addition (RuntimeServices.op_Addition (diretorio, arquivo_nome), numero_mapa), arquivo_ext);
		// This test comes before the writer is created, so an empty build leaves any earlier file
		// untouched and only sets message 65 on BGlobais.
		GameObject teste_obj = GameObject.FindGameObjectWithTag ("Peca");
		if (!teste_obj) {
			RuntimeServices.SetProperty (globais.GetComponent ("BGlobais"), "mensagem", 65);
			Debug.Log ("MAPA VAZIO ?");
			yield break;
		}
        
        
        
        
        
        
		// A StreamWriter opened on a path creates or overwrites the file. The profile folder must
		// already exist, since nothing here creates it.
		file1 = new StreamWriter (arquivo_mapa);
		// Lines end in CRLF on every platform, as Load_map and Reconecta_pecas expect.
		file1.NewLine = "\r\n";
		// Anchor record, 10 lines: name; position x, y, z; mirror name; talo name; then fixo,
		// dupla, criada and susp_grupo as text. A missing mirror or talo is written as "none".
		GameObject[] ancoras = null;
		ancoras = GameObject.FindGameObjectsWithTag ("Ancora");
		int index = 0;
		GameObject[] arrancoras = ancoras;
		int index_final = arrancoras.Length;
		while (index < index_final) {
			// An anchor name longer than 9 characters would be read back as the separator, because
			// Load_map counts the trailing '\r' too and treats any line over 10 characters as the
			// marker.
			aux_var = arrancoras [index].gameObject.name;
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrancoras [index].transform.position.x);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrancoras [index].transform.position.y);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrancoras [index].transform.position.z);
			file1.WriteLine (aux_var);
			object coisa = UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "meu_mirror");
			if (!(coisa is GameObject))
				coisa = RuntimeServices.Coerce (coisa, typeof(GameObject));
			aux_obj = (GameObject)coisa;
			// Unity's bool test on a GameObject is false both for null and for destroyed objects,
			// so both cases write "none".
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			object coisa2 = UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "talo");
			if (!(coisa2 is GameObject))
				coisa2 = RuntimeServices.Coerce (coisa2, typeof(GameObject));
			aux_obj = (GameObject)coisa2;
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			// These four values become text by being added to an empty string. Load_map parses
			// them back with parseFloat.
			object coisa3 = RuntimeServices.InvokeBinaryOperator ("op_Addition", string.Empty, UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "fixo"));
			if (!(coisa3 is string))
				coisa3 = RuntimeServices.Coerce (coisa3, typeof(string));
			aux_var = (string)coisa3;
			file1.WriteLine (aux_var);
			object coisa4 = RuntimeServices.InvokeBinaryOperator ("op_Addition", string.Empty, UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "dupla"));
			if (!(coisa4 is string))
				coisa4 = RuntimeServices.Coerce (coisa4, typeof(string));
			aux_var = (string)coisa4;
			file1.WriteLine (aux_var);
			object coisa5 = RuntimeServices.InvokeBinaryOperator ("op_Addition", string.Empty, UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "criada"));
			if (!(coisa5 is string))
				coisa5 = RuntimeServices.Coerce (coisa5, typeof(string));
			aux_var = (string)coisa5;
			file1.WriteLine (aux_var);
			object coisa6 = RuntimeServices.InvokeBinaryOperator ("op_Addition", string.Empty, UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "susp_grupo"));
			if (!(coisa6 is string))
				coisa6 = RuntimeServices.Coerce (coisa6, typeof(string));
			aux_var = (string)coisa6;
			file1.WriteLine (aux_var);
			// The counters only feed the log line after the file is closed.
			total_ancoras = checked(total_ancoras + 1);
			++index;
		}
		aux_var = marcador_parte;
		file1.WriteLine (aux_var);
		GameObject[] objs = null;
		// Piece record, 18 lines: name; position x, y, z; Euler angles x, y, z; local scale x, y,
		// z; names of mirror, conecta1 to conecta4, Extra1 and Extra2 ("none" when absent); then
		// susp_grupo.
		objs = GameObject.FindGameObjectsWithTag ("Peca");
		int index2 = 0;
		GameObject[] arrobjs = objs;
		int index_final2 = arrobjs.Length;
		while (index2 < index_final2) {
			aux_var = arrobjs [index2].gameObject.name;
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.position.x);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.position.y);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.position.z);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.eulerAngles.x);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.eulerAngles.y);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.eulerAngles.z);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.localScale.x);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.localScale.y);
			file1.WriteLine (aux_var);
			aux_var = RuntimeServices.op_Addition (string.Empty, arrobjs [index2].transform.localScale.z);
			file1.WriteLine (aux_var);
			object coisa7 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "meu_mirror");
			if (!(coisa7 is GameObject))
				coisa7 = RuntimeServices.Coerce (coisa7, typeof(GameObject));
			aux_obj = (GameObject)coisa7;
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			object coisa8 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta1");
			if (!(coisa8 is GameObject))
				coisa8 = RuntimeServices.Coerce (coisa8, typeof(GameObject));
			aux_obj = (GameObject)coisa8;
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			object coisa9 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta2");
			if (!(coisa9 is GameObject))
				coisa9 = RuntimeServices.Coerce (coisa9, typeof(GameObject));
			aux_obj = (GameObject)coisa9;
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			object coisa10 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta3");
			if (!(coisa10 is GameObject))
				coisa10 = RuntimeServices.Coerce (coisa10, typeof(GameObject));
			aux_obj = (GameObject)coisa10;
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			object coisa11 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta4");
			if (!(coisa11 is GameObject))
				coisa11 = RuntimeServices.Coerce (coisa11, typeof(GameObject));
			aux_obj = (GameObject)coisa11;
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			object coisa12 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "Extra1");
			if (!(coisa12 is GameObject))
				coisa12 = RuntimeServices.Coerce (coisa12, typeof(GameObject));
			aux_obj = (GameObject)coisa12;
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			object coisa13 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "Extra2");
			if (!(coisa13 is GameObject))
				coisa13 = RuntimeServices.Coerce (coisa13, typeof(GameObject));
			aux_obj = (GameObject)coisa13;
			if (aux_obj)
				aux_var = aux_obj.gameObject.name;
			else
				aux_var = "none";
			file1.WriteLine (aux_var);
			object coisa14 = RuntimeServices.InvokeBinaryOperator ("op_Addition", string.Empty, UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "susp_grupo"));
			if (!(coisa14 is string))
				coisa14 = RuntimeServices.Coerce (coisa14, typeof(string));
			aux_var = (string)coisa14;
			file1.WriteLine (aux_var);
			total_barras = checked(total_barras + 1);
			++index2;
		}
		// Closing flushes the buffered lines, so the file is complete only after this call.
		file1.Close ();

		Debug.Log (RuntimeServices.op_Addition (RuntimeServices.op_Addition (RuntimeServices.op_Addition ("Final SAVE ********************** Final BARRAS: ", total_barras), "  Final ANCORAS: "), total_ancoras));
		// After another 0.1 s, message 5 is set only for a normal save (tipo 0), so auto and
		// solution saves show nothing. menu_atual returns to 1 for every kind.
		if (globais) {
			yield return new WaitForSeconds (0.1f);
			if (RuntimeServices.EqualityOperator (tipo, 0))
				RuntimeServices.SetProperty (globais.GetComponent ("BGlobais"), "mensagem", 5);
			RuntimeServices.SetProperty (globais.GetComponent ("BGlobais"), "menu_atual", 1);
		}
		yield break;
	}

	/// <summary>
	/// Replaces the current build with the one stored in the file for kind tipo. For map 99 it
	/// reads the custom-named file only while Terrenos.jogando_custom is 1, and stops while it is
	/// anything else. It keeps the numbered name, such as "Bridge-map99.txt", when the custom name
	/// is empty or TCodigo is missing. Objects are destroyed only after the file is known to exist,
	/// and the file is parsed a physics step later. Links are restored afterwards by
	/// Reconecta_pecas.
	/// </summary>
	public virtual IEnumerator  Load_map (object tipo)
	{
		int i = 0;
		int contancoras = 0;
		int contbarras = 0;
		int numero_mapa = 0;
		if (info_obj)
			numero_mapa = RuntimeServices.UnboxInt32 (UnityRuntimeServices.GetProperty (info_obj.GetComponent ("BInfo"), "mapa_numero"));
		if (perfil_numero <= 1)
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE1//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 2))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE2//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 3))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE3//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 4))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE4//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 5))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE5//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 6))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE6//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 7))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE7//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 8))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE8//");
		if (RuntimeServices.EqualityOperator (tipo, 0)) {
			//editor normal
			arquivo_nome = nome_normal;
		}
		if (RuntimeServices.EqualityOperator (tipo, 1))
			arquivo_nome = nome_auto;
		if (RuntimeServices.EqualityOperator (tipo, 2))
			arquivo_nome = nome_solucao;

		
		// The numbered path is built first. For map 99 it is replaced below only when a custom
		// name is set and being played.
		arquivo_mapa = RuntimeServices.op_Addition (RuntimeServices.op_Addition (RuntimeServices.op_Addition (diretorio, arquivo_nome), numero_mapa), arquivo_ext);
      
		if (numero_mapa == 99) {
			GameObject t_cod = GameObject.Find ("TCodigo");
			if (t_cod) {
				object coisa = UnityRuntimeServices.GetProperty (t_cod.GetComponent ("Terrenos"), "load_custom_name");
				if (!(coisa is string))
					coisa = RuntimeServices.Coerce (coisa, typeof(string));
				nome_custom = (string)coisa;
				if (nome_custom != string.Empty) {
					if (!RuntimeServices.EqualityOperator (UnityRuntimeServices.GetProperty (t_cod.GetComponent ("Terrenos"), "jogando_custom"), 1)) {
						Debug.Log (RuntimeServices.op_Addition ("NAO LOAD = editando :", nome_custom));
						yield break;
					} else {
						arquivo_nome = nome_custom;
						Debug.Log (RuntimeServices.op_Addition ("LENDO SALVO LOADING - CUSTOM NOME :", nome_custom));
						arquivo_mapa = RuntimeServices.op_Addition (RuntimeServices.op_Addition (diretorio, arquivo_nome), arquivo_ext);
					}
				}
			}
		}
		// A missing file sets message 64 and leaves the scene as it is, because nothing has been
		// destroyed yet.
		if (!File.Exists (arquivo_mapa)) {
			RuntimeServices.SetProperty (globais.GetComponent ("BGlobais"), "mensagem", 64);
			Debug.Log ("ARQUIVO NAO ENCONTRADO = LOAD");
			yield break;
		}
		GameObject[] ancoras = null;
		ancoras = GameObject.FindGameObjectsWithTag ("Ancora");
		int index = 0;
		GameObject[] arrancoras = ancoras;
		int index_final = arrancoras.Length;
		// Every anchor tagged "Ancora" is removed, the fixed ones a pillar made included, because
		// the file holds them too and creates them again. The level's own anchors are tagged "Fixo"
		// and stay.
		while (index < index_final) {
			UnityEngine.Object.Destroy (arrancoras [index].gameObject);
			++index;
		}
		// Pieces are removed too, since every "Peca" object comes back from the file.
		GameObject[] objs = null;
		objs = GameObject.FindGameObjectsWithTag ("Peca");
		int index2 = 0;
		GameObject[] arrobjs = objs;
		int index_final2 = arrobjs.Length;
		while (index2 < index_final2) {
			UnityEngine.Object.Destroy (arrobjs [index2].gameObject); //destroi TODO MUNDO
			++index2;
		}
		// Destroy takes effect at the end of the frame. Waiting for the next fixed update lets the
		// old objects go before new ones with the same names are created, so GameObject.Find in
		// Reconecta_pecas cannot return an old object.
		yield return new WaitForFixedUpdate ();
		StreamReader file3 = new StreamReader (arquivo_mapa);
		if (file3 == (StreamReader)null && globais)
			RuntimeServices.SetProperty (globais.GetComponent ("BGlobais"), "mensagem", 9);
		// The whole file is read at once and split on '\n' only. With CRLF endings, each element
		// keeps a trailing '\r', which later code strips where it needs exact names.
		string data = file3.ReadToEnd ();
		file3.Close ();
		string[] lines = data.Split (new[] {
			"\n"[0]
		});
		GameObject bloco = null;
		GameObject barra = null;
		int flag = 1;
		string aux = string.Empty;
		int tam_aux = 0;
		string aux2 = string.Empty;
		int aux3 = 0;
		Vector3 vetor_aux;
		i = 0;
		// The file ends with a line break, so the last split element is empty, and stopping at
		// length - 1 skips it. With 2 anchors and 1 piece there are 2*10 + 1 + 18 = 39 lines and
		// 40 elements, so i runs up to 38.
		while (i < checked(UnityScript.Lang.Extensions.get_length (lines) - 1)) {
			// flag 1 means anchor records are being read. flag 2 means piece records; it is set
			// once the separator is seen and is never reset.
			if (RuntimeServices.EqualityOperator (flag, 1)) {
				aux2 = RuntimeServices.op_Addition (string.Empty, lines [i]);
				aux3 = UnityScript.Lang.Extensions.get_length (aux2);
				// The separator is 17 characters plus '\r', so it is the line meant to exceed 10.
				// Once it is skipped, the flag 2 block below runs in the same pass with i already
				// on the first piece name. A file with no anchors starts with the separator and
				// goes straight to pieces.
				if (aux3 > 10) {
					flag = 2;
					++i;
				} else {
					// Anchors come back as sphere primitives with a BAncora added. i walks the 10
					// record lines and ends on susp_grupo, and the ++i at the loop's end moves it
					// to the next record.
					barra = GameObject.CreatePrimitive (PrimitiveType.Sphere);
					if (barra) {
						barra.gameObject.name = lines [i];
						++i;
						vetor_aux = barra.transform.position;
						vetor_aux.x = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
						barra.transform.position = vetor_aux;
						++i;
						vetor_aux = barra.transform.position;
						vetor_aux.y = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
						barra.transform.position = vetor_aux;
						++i;
						vetor_aux = barra.transform.position;
						vetor_aux.z = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
						barra.transform.position = vetor_aux;
						++i;
						barra.AddComponent ("BAncora");
						// nome_mirror and nome_talo keep the raw line, '\r' included.
						// Reconecta_pecas strips that character before searching.
						RuntimeServices.SetProperty (barra.GetComponent ("BAncora"), "nome_mirror", lines [i]);
						++i;
						RuntimeServices.SetProperty (barra.GetComponent ("BAncora"), "nome_talo", lines [i]);
						++i;
						RuntimeServices.SetProperty (barra.GetComponent ("BAncora"), "fixo", UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]));
						++i;
						RuntimeServices.SetProperty (barra.GetComponent ("BAncora"), "dupla", UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]));
						++i;
						RuntimeServices.SetProperty (barra.GetComponent ("BAncora"), "criada", UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]));
						++i;
						RuntimeServices.SetProperty (barra.GetComponent ("BAncora"), "susp_grupo", UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]));
						// The tag makes the new anchor visible to tag searches, including
						// Reconecta_pecas and the next Save_map.
						barra.tag = "Ancora";
						// nome_save drops the last character except on the macOS player. With CRLF
						// lines that character is '\r', so "A12\r" becomes "A12".
						aux = barra.gameObject.name;
						tam_aux = UnityScript.Lang.Extensions.get_length (aux);
						if (Application.platform != RuntimePlatform.OSXPlayer)
							--tam_aux;
						aux = aux.Substring (0, tam_aux);
						RuntimeServices.SetProperty (barra.GetComponent ("BAncora"), "nome_save", aux);
						++contancoras;
					}
				}
			}
			if (RuntimeServices.EqualityOperator (flag, 2)) {
				// Pieces come back as cube primitives. Position, rotation and scale are read
				// first, and i is on the mirror line when BPeca is added.
				bloco = GameObject.CreatePrimitive (PrimitiveType.Cube);
				if (bloco) {
					bloco.gameObject.name = lines [i];
					++i;
					vetor_aux = bloco.transform.position;
					vetor_aux.x = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.position = vetor_aux;
					++i;
					vetor_aux = bloco.transform.position;
					vetor_aux.y = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.position = vetor_aux;
					++i;
					vetor_aux = bloco.transform.position;
					vetor_aux.z = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.position = vetor_aux;
					++i;
					vetor_aux = bloco.transform.eulerAngles;
					vetor_aux.x = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.eulerAngles = vetor_aux;
					++i;
					vetor_aux = bloco.transform.eulerAngles;
					vetor_aux.y = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.eulerAngles = vetor_aux;
					++i;
					vetor_aux = bloco.transform.eulerAngles;
					vetor_aux.z = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.eulerAngles = vetor_aux;
					++i;
					vetor_aux = bloco.transform.localScale;
					vetor_aux.x = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.localScale = vetor_aux;
					++i;
					vetor_aux = bloco.transform.localScale;
					vetor_aux.y = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.localScale = vetor_aux;
					++i;
					vetor_aux = bloco.transform.localScale;
					vetor_aux.z = UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]);
					bloco.transform.localScale = vetor_aux;
					++i;
					bloco.AddComponent ("BPeca");
					aux = string.Empty;
					// The first three characters of the name choose tipo_material and especie, so
					// a name shorter than three characters throws here. Example: "BXS4\r" gives
					// "BXS", hence tipo_material 2 and especie 3. A prefix missing from the table
					// sets neither property.
					aux = RuntimeServices.op_Addition (string.Empty, bloco.gameObject.name [0]);
					aux = RuntimeServices.op_Addition (aux, RuntimeServices.op_Addition (string.Empty, bloco.gameObject.name [1]));
					aux = RuntimeServices.op_Addition (aux, RuntimeServices.op_Addition (string.Empty, bloco.gameObject.name [2]));
					if (aux == "B-W") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 1);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 1);
					}
					if (aux == "BXW") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 1);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 3);
					}
					if (aux == "B-S") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 2);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 1);
					}
					if (aux == "BXS") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 2);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 3);
					}
					if (aux == "B-I") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 6);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 1);
					}
					if (aux == "BXI") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 6);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 3);
					}
					if (aux == "CAB") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 3);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 5);
					}
					if (aux == "D-W") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 4);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 41);
					}
					if (aux == "D-S") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 4);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 42);
					}
					if (aux == "D-I") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 4);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 43);
					}
					if (aux == "PIS") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 5);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 6);
					}
					if (aux == "PIL") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 7);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 7);
					}
					if (aux == "SUS") {
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tipo_material", 20);
						RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "especie", 8);
					}
					// tamanho_cria takes the z scale that was just restored.
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "tamanho_cria", bloco.transform.localScale.z);
					// The seven link names are stored as raw lines, '\r' included, and resolved
					// later by Reconecta_pecas. The susp_grupo line then closes the 18-line
					// record.
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "nome_mirror", lines [i]);
					++i;
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "nome_conecta1", lines [i]);
					++i;
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "nome_conecta2", lines [i]);
					++i;
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "nome_conecta3", lines [i]);
					++i;
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "nome_conecta4", lines [i]);
					++i;
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "nome_x1", lines [i]);
					++i;
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "nome_x2", lines [i]);
					++i;
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "susp_grupo", UnityScript.Lang.UnityBuiltins.parseFloat (lines [i]));
					aux = bloco.gameObject.name;
					tam_aux = UnityScript.Lang.Extensions.get_length (aux);
					if (Application.platform != RuntimePlatform.OSXPlayer)
						--tam_aux;
					aux = aux.Substring (0, tam_aux);
					RuntimeServices.SetProperty (bloco.GetComponent ("BPeca"), "nome_save", aux);
				}
				++contbarras;
			}
			// Shared advance that moves past the last line of the record just read, for both
			// record kinds.
			++i;
		}
		Debug.Log (RuntimeServices.op_Addition (RuntimeServices.op_Addition (RuntimeServices.op_Addition ("Loading MAP... DONE!  ******* Total Ancoras: ", contancoras), "  TOTAL BARRAS: "), contbarras));
		// Links are restored in a separate coroutine after all records exist, so a piece can refer
		// to an object that appears later in the file.
		StartCoroutine_Auto (Reconecta_pecas ());
	}

	/// <summary>
	/// Turns the stored link names into object references for the tagged anchors and pieces, after
	/// a 0.2 s wait. Each name is looked up with GameObject.Find; a name with no matching active
	/// object, such as "none", leaves that reference as it was. It ends by setting message 8 and
	/// menu 1 on BGlobais and calling Atualiza_estatisticas.
	/// </summary>
	public virtual IEnumerator  Reconecta_pecas ()
	{
		int i = 0;
		string aux_nome = string.Empty;
		GameObject obj1 = null;
		int tam_aux = 0;
		Debug.Log ("Reconectando BARRAS inicio...");
		yield return new WaitForSeconds (0.2f);
		aux_nome = string.Empty;
		obj1 = null;
		tam_aux = 0;
		GameObject[] ancoras = null;
		ancoras = GameObject.FindGameObjectsWithTag ("Ancora");
		int index = 0;
		GameObject[] arrancoras = ancoras;
		int index_final = arrancoras.Length;
		while (index < index_final) {
			object coisa = UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "nome_mirror");
			if (!(coisa is string))
				coisa = RuntimeServices.Coerce (coisa, typeof(string));
			aux_nome = (string)coisa;
			// On the macOS player the name is read again and used whole. Elsewhere its last
			// character is cut, so "P3\r" becomes "P3".
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa2 = UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "nome_mirror");
				if (!(coisa2 is string))
					coisa2 = RuntimeServices.Coerce (coisa2, typeof(string));
				aux_nome = (string)coisa2;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			if (obj1)
				RuntimeServices.SetProperty (arrancoras [index].GetComponent ("BAncora"), "meu_mirror", obj1);
			object coisa3 = UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "nome_talo");
			if (!(coisa3 is string))
				coisa3 = RuntimeServices.Coerce (coisa3, typeof(string));
			aux_nome = (string)coisa3;
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa4 = UnityRuntimeServices.GetProperty (arrancoras [index].GetComponent ("BAncora"), "nome_talo");
				if (!(coisa4 is string))
					coisa4 = RuntimeServices.Coerce (coisa4, typeof(string));
				aux_nome = (string)coisa4;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			// A found talo object also gets BPeca.especie 2, overriding the value Load_map derived
			// from its name prefix; the piece loop below does not touch especie. The talo object
			// must therefore carry a BPeca.
			if (obj1) {
				RuntimeServices.SetProperty (arrancoras [index].GetComponent ("BAncora"), "talo", obj1);
				RuntimeServices.SetProperty (obj1.GetComponent ("BPeca"), "especie", 2);
			}
			++index;
		}
		GameObject[] objs = null;
		objs = GameObject.FindGameObjectsWithTag ("Peca");
		int index2 = 0;
		GameObject[] arrobjs = objs;
		int index_final2 = arrobjs.Length;
		// The piece loop resolves mirror, conecta1 to conecta4, Extra1 and Extra2 the same way as
		// the anchor loop.
		while (index2 < index_final2) {
			//reconecta mirror
			object coisa5 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_mirror");
			if (!(coisa5 is string))
				coisa5 = RuntimeServices.Coerce (coisa5, typeof(string));
			aux_nome = (string)coisa5;
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa6 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_mirror");
				if (!(coisa6 is string))
					coisa6 = RuntimeServices.Coerce (coisa6, typeof(string));
				aux_nome = (string)coisa6;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			if (obj1)
				RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "meu_mirror", obj1);
			//reconecta conecta1
			object coisa7 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_conecta1");
			if (!(coisa7 is string))
				coisa7 = RuntimeServices.Coerce (coisa7, typeof(string));
			aux_nome = (string)coisa7;
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa8 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_conecta1");
				if (!(coisa8 is string))
					coisa8 = RuntimeServices.Coerce (coisa8, typeof(string));
				aux_nome = (string)coisa8;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			if (obj1)
				RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta1", obj1);
			//reconecta conecta2
			object coisa9 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_conecta2");
			if (!(coisa9 is string))
				coisa9 = RuntimeServices.Coerce (coisa9, typeof(string));
			aux_nome = (string)coisa9;
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa10 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_conecta2");
				if (!(coisa10 is string))
					coisa10 = RuntimeServices.Coerce (coisa10, typeof(string));
				aux_nome = (string)coisa10;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			if (obj1)
				RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta2", obj1);
			//reconecta conecta3
			object coisa11 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_conecta3");
			if (!(coisa11 is string))
				coisa11 = RuntimeServices.Coerce (coisa11, typeof(string));
			aux_nome = (string)coisa11;
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa12 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_conecta3");
				if (!(coisa12 is string))
					coisa12 = RuntimeServices.Coerce (coisa12, typeof(string));
				aux_nome = (string)coisa12;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			if (obj1)
				RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta3", obj1);
			//reconecta conecta4
			object coisa13 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_conecta4");
			if (!(coisa13 is string))
				coisa13 = RuntimeServices.Coerce (coisa13, typeof(string));
			aux_nome = (string)coisa13;
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa14 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_conecta4");
				if (!(coisa14 is string))
					coisa14 = RuntimeServices.Coerce (coisa14, typeof(string));
				aux_nome = (string)coisa14;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			if (obj1)
				RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta4", obj1);
			// The _real fields are copied only after all four lookups, so they hold the resolved
			// links, or the earlier values where a name was not found.
			RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta1_real", UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta1"));
			RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta2_real", UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta2"));
			RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta3_real", UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta3"));
			RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta4_real", UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "conecta4"));
			//reconecta x1
			object coisa15 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_x1");
			if (!(coisa15 is string))
				coisa15 = RuntimeServices.Coerce (coisa15, typeof(string));
			aux_nome = (string)coisa15;
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa16 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_x1");
				if (!(coisa16 is string))
					coisa16 = RuntimeServices.Coerce (coisa16, typeof(string));
				aux_nome = (string)coisa16;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			if (obj1)
				RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "Extra1", obj1);
			//reconecta x2
			object coisa17 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_x2");
			if (!(coisa17 is string))
				coisa17 = RuntimeServices.Coerce (coisa17, typeof(string));
			aux_nome = (string)coisa17;
			if (Application.platform == RuntimePlatform.OSXPlayer) {
				object coisa18 = UnityRuntimeServices.GetProperty (arrobjs [index2].GetComponent ("BPeca"), "nome_x2");
				if (!(coisa18 is string))
					coisa18 = RuntimeServices.Coerce (coisa18, typeof(string));
				aux_nome = (string)coisa18;
			} else {
				tam_aux = UnityScript.Lang.Extensions.get_length (aux_nome);
				--tam_aux;
				aux_nome = aux_nome.Substring (0, tam_aux);
			}
			obj1 = GameObject.Find (aux_nome);
			if (obj1)
				RuntimeServices.SetProperty (arrobjs [index2].GetComponent ("BPeca"), "Extra2", obj1);
			// i counts pieces only, for the log line.
			++i;
			++index2;
		}
		Debug.Log (RuntimeServices.op_Addition ("Reconectado BARRAS: ", i));
		// After 0.1 s BGlobais shows message 8, menu_atual is set to 1, and Atualiza_estatisticas
		// is invoked by name with no arguments.
		if (globais) {
			yield return new WaitForSeconds (0.1f);
			RuntimeServices.SetProperty (globais.GetComponent ("BGlobais"), "mensagem", 8);
			RuntimeServices.SetProperty (globais.GetComponent ("BGlobais"), "menu_atual", 1);
			UnityRuntimeServices.Invoke (globais.GetComponent ("BGlobais"), "Atualiza_estatisticas", new object[0], typeof(MonoBehaviour));
		}
		yield break;
	}

	/// <summary>
	/// Chooses what to load for the current map after a 0.1 s wait. It tries the solution file for
	/// the map number first, then the auto file, then, for map 99, a custom-named file. The first
	/// file found is handed to Load_map with the matching kind and ends the search. If none is
	/// found, nothing is loaded.
	/// </summary>
	public virtual IEnumerator  Load_solucao ()
	{
		yield return new WaitForSeconds (0.1f);
		int numero_mapa = 0;
		if (info_obj)
			numero_mapa = RuntimeServices.UnboxInt32 (UnityRuntimeServices.GetProperty (info_obj.GetComponent ("BInfo"), "mapa_numero"));
		if (perfil_numero <= 1)
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE1//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 2))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE2//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 3))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE3//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 4))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE4//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 5))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE5//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 6))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE6//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 7))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE7//");
		if (RuntimeServices.EqualityOperator (perfil_numero, 8))
			diretorio = RuntimeServices.op_Addition (dir_base, "//PROFILE8//");
		arquivo_nome = nome_solucao;
		//SOLUCAO
		arquivo_mapa = RuntimeServices.op_Addition (RuntimeServices.op_Addition (RuntimeServices.op_Addition (diretorio, arquivo_nome), numero_mapa), arquivo_ext);
		// Load_map rebuilds its path from tipo, map number and profile. For map 99 with a custom
		// name set, its own jogando_custom rule decides which file, if any, it reads.
		if (File.Exists (arquivo_mapa)) {
			Debug.Log ("BFILE - solucao encontrada = auto load");
			StartCoroutine_Auto (Load_map (2));
			yield break;
		}
		//ATUAL
		arquivo_nome = nome_auto; //ATUAL
		// Second choice is the auto-saved file, for example ".//PROFILE1//Auto-map4.txt".
		arquivo_mapa = RuntimeServices.op_Addition (RuntimeServices.op_Addition (RuntimeServices.op_Addition (diretorio, arquivo_nome), numero_mapa), arquivo_ext);
		if (File.Exists (arquivo_mapa)) {
			Debug.Log ("BFILE - ATUAL encontrado = auto load");
			StartCoroutine_Auto (Load_map (1));
			yield break;
		}
		//verifica se tem outro custom name em terrenos
		if (numero_mapa == 99) {
			// Last choice, only for map 99: a file named after Terrenos.load_custom_name, used
			// only while jogando_custom is 1. While editing, this branch only logs.
			GameObject t_cod = GameObject.Find ("TCodigo");
			if (t_cod) {
				object coisa = UnityRuntimeServices.GetProperty (t_cod.GetComponent ("Terrenos"), "load_custom_name");
				if (!(coisa is string))
					coisa = RuntimeServices.Coerce (coisa, typeof(string));
				nome_custom = (string)coisa;
				if (nome_custom != string.Empty) {
					arquivo_nome = nome_custom;
					if (!RuntimeServices.EqualityOperator (UnityRuntimeServices.GetProperty (t_cod.GetComponent ("Terrenos"), "jogando_custom"), 1))
						Debug.Log (RuntimeServices.op_Addition ("NAO JOGANDO - EDITOR  nao le custom ... CUSTOM NOME :", arquivo_nome));
					else {
						Debug.Log (RuntimeServices.op_Addition ("LENDO SALVO LOADING - CUSTOM NOME :", nome_custom));
						// This uses ".txt" directly, which equals arquivo_ext as initialized.
						// Load_map(1) builds the same custom path from arquivo_ext.
						arquivo_mapa = RuntimeServices.op_Addition (RuntimeServices.op_Addition (diretorio, arquivo_nome), ".txt");
						//atual
						if (File.Exists (arquivo_mapa)) {
							Debug.Log (RuntimeServices.op_Addition ("CUSTOM MAP = BFILE - ATUAL encontrado = auto load", arquivo_mapa));
							StartCoroutine_Auto (Load_map (1));
							yield break;
						}
						// When no file is found this is only logged, and the scene keeps its
						// current build.
						Debug.Log (RuntimeServices.op_Addition ("NAO ENCONTREI: ", arquivo_mapa));
					}
				}
			}
		}
	}

	public virtual void  Main ()
	{
	}
}
