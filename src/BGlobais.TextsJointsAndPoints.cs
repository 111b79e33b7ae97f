/*
 * Holds part of the BGlobais component: choosing the strings component by idioma, a short
 * sinal_geral pulse, an undo when a metros_*_livre counter goes negative, clearing placed objects,
 * web record calls, and scoring for the current map. Most work on other components goes through
 * UnityRuntimeServices and RuntimeServices by name: components come from GetComponent(string),
 * fields are read and written as named properties, and methods are invoked by name with no
 * arguments. Scoring builds pontos_fase from a price minus custo_ponte plus 1000 times the map's
 * index within its block of twenty. It writes that into the matching pontos_mapN property of
 * BDados on dados_obj, then has BDados recompute and reads back pontos_total. The IEnumerator
 * methods only run correctly as coroutines, with their waits spreading the steps across frames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class BGlobais : MonoBehaviour
{
	/// <summary>
	/// Picks which component of the 1_Textos object becomes strings, by idioma. Values of 1 or
	/// below map to LocalizedStrings and 2 to 8 each map to their own component name. Any value
	/// above 8 leaves strings as it was before the call.
	/// </summary>
	public IEnumerator Define_textos(int idioma)
	{
		yield return new WaitForSeconds(0.1f);
		// Find runs only after the 0.1 s wait, so it sees the scene as it is then; GameObject.Find
		// does not return inactive objects.
		textos = GameObject.Find("1_Textos");
		// A Unity object converted to bool is false when null or destroyed, so a missing 1_Textos
		// goes to the else branch and strings is not touched.
		if ((bool)textos)
		{
			// Example: idioma 0 or -1 also selects LocalizedStrings, because the test is <= 1
			// rather than == 1.
			if (idioma <= 1)
			{
				strings = textos.GetComponent("LocalizedStrings");
			}
			if (idioma == 2)
			{
				strings = textos.GetComponent("LocalizationStrings");
			}
			if (idioma == 3)
			{
				strings = textos.GetComponent("GameTexts");
			}
			if (idioma == 4)
			{
				strings = textos.GetComponent("GameStrings");
			}
			if (idioma == 5)
			{
				strings = textos.GetComponent("LocalizedStrings3");
			}
			if (idioma == 6)
			{
				strings = textos.GetComponent("LocalizedStrings2");
			}
			if (idioma == 7)
			{
				strings = textos.GetComponent("GameTexts2");
			}
			if (idioma == 8)
			{
				strings = textos.GetComponent("BridgeTextStrings");
			}
			// The log reads a property named versao from whichever component was chosen, looked up
			// by name at run time.
			Debug.Log("IDIOM num: " + idioma + " " + UnityRuntimeServices.GetProperty(strings, "versao"));
		}
		else
		{
			Debug.Log(" IDIOMA  -- NAO *** TEXTOS / MENU = nao encontrou");
		}
	}

	/// <summary>
	/// Holds sinal_geral at 2 for 0.2 s, then sets it to 0, so anything polling sinal_geral in that
	/// window sees 2. Suppose a second run starts at 0.1 s. The first run still writes 0 at 0.2 s,
	/// while the second is still waiting.
	/// </summary>
	public IEnumerator Checar_juntas()
	{
		sinal_geral = 2;
		yield return new WaitForSeconds(0.2f);
		sinal_geral = 0;
	}

	/// <summary>
	/// Waits 1.1 s, then tests eight metros_*_livre counters. If any one fails, it calls Faz_undo
	/// on BCursor and clears objetos_selecionados, and 0.1 s later it sets mensagem to 62.
	/// </summary>
	public IEnumerator Verifica_duplicacao()
	{
		yield return new WaitForSeconds(1.1f);
		Debug.Log("VERIFICANDO DUPLICACAO.....");
		// cancela is a flag rather than an early exit, so every counter is tested; one failure is
		// enough, e.g. metros_cabo_livre = -3 with all others positive still cancels.
		int cancela = 0;
		// Written as !(x >= 0), so any value that does not compare as >= 0 fails, which for a
		// floating-point counter includes NaN.
		if (!(metros_madeira_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_aco_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_ferro_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_deck_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_cabo_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_pistao_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_concreto_livre >= 0))
		{
			cancela = 1;
		}
		if (!(metros_suspension_livre >= 0))
		{
			cancela = 1;
		}
		if (cancela == 1)
		{
			Debug.Log("DUPLICA SEM MATERIAL = UNDO");
			// Faz_undo is found by name on the BCursor component of cursor_obj and called with an
			// empty argument array; renaming either one only shows up as a failure at run time.
			UnityRuntimeServices.Invoke(cursor_obj.GetComponent("BCursor"), "Faz_undo", new object[0], typeof(MonoBehaviour));
			// The selection count is cleared straight after the undo, before the wait.
			objetos_selecionados = 0;
			// The 0.1 s pause puts the mensagem update in a later frame than the undo call.
			yield return new WaitForSeconds(0.1f);
			mensagem = 62;
		}
	}

	/// <summary>
	/// Destroys every Peca-tagged object and some Ancora-tagged ones, chosen by the fixo and criada
	/// values of their BAncora component. An anchor goes when fixo is 0, or when fixo is 1 and
	/// criada is 1. Anchors with fixo 1 and any other criada, or with a fixo other than 0 or 1, are
	/// kept. Statistics are refreshed once, after both loops.
	/// </summary>
	public void Apaga_pecas()
	{
		GameObject[] objs = null;
		objs = GameObject.FindGameObjectsWithTag("Ancora");
		int index = 0;
		GameObject[] array = objs;
		int length;
		for (length = array.Length; index < length; index++)
		{
			// fixo and criada are read by name and compared by value through
			// RuntimeServices.EqualityOperator; the two conditions cannot both hold, so no anchor
			// is passed to Destroy twice.
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(array[index].GetComponent("BAncora"), "fixo"), 0))
			{
				UnityEngine.Object.Destroy(array[index].gameObject);
			}
			if (RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(array[index].GetComponent("BAncora"), "fixo"), 1) && RuntimeServices.EqualityOperator(UnityRuntimeServices.GetProperty(array[index].GetComponent("BAncora"), "criada"), 1))
			{
				UnityEngine.Object.Destroy(array[index].gameObject);
			}
		}
		objs = null;
		// The objs variable is reused for the Peca search, and every object with that tag is
		// destroyed whatever components it has.
		objs = GameObject.FindGameObjectsWithTag("Peca");
		int index2 = 0;
		GameObject[] array2 = objs;
		for (int length2 = array2.Length; index2 < length2; index2++)
		{
			UnityEngine.Object.Destroy(array2[index2].gameObject);
		}
		Atualiza_estatisticas();
	}

	/// <summary>
	/// Copies nome_jogador, mapa_atual, custo_ponte, pecas_total, peso_total, segundos_jogando and
	/// RecordId onto the web component as named properties, then invokes Incluir_recorde. Nothing
	/// is sent when web is null or destroyed. Only map 99 is skipped here, so other numbers above
	/// 90 are still sent.
	/// </summary>
	public void Add_record()
	{
		if ((bool)web)
		{
			if (RuntimeServices.EqualityOperator(mapa_atual, 99))
			{
				Debug.Log("---- >>  MAP CUSTOM - NAO INCLUIR RECORD WEB");
				return;
			}
			Debug.Log("INCLUIR RECORD WEB");
			string nome = string.Empty;
			nome = nome_jogador;
			RuntimeServices.SetProperty(web, "nome", nome);
			RuntimeServices.SetProperty(web, "mapa", mapa_atual);
			RuntimeServices.SetProperty(web, "valor", custo_ponte);
			RuntimeServices.SetProperty(web, "pecas", pecas_total);
			RuntimeServices.SetProperty(web, "peso", peso_total);
			RuntimeServices.SetProperty(web, "tempo", segundos_jogando);
			RuntimeServices.SetProperty(web, "id", RecordId);
			// Invoked with no arguments after all seven assignments, so at call time web holds
			// this run's values.
			UnityRuntimeServices.Invoke(web, "Incluir_recorde", new object[0], typeof(MonoBehaviour));
		}
		else
		{
			Debug.LogError("COMPONENT WEB nao encontrado");
		}
	}

	/// <summary>
	/// Sets only id on the web component before invoking Busca_mapa. The mapa property is not set
	/// here, so it keeps whatever value the component already holds. Logs an error when web is null
	/// or destroyed.
	/// </summary>
	public void Busca_records_mapa()
	{
		if ((bool)web)
		{
			Debug.Log("BUSCA RECORD WEB map: " + mapa_atual);
			RuntimeServices.SetProperty(web, "id", RecordId);
			UnityRuntimeServices.Invoke(web, "Busca_mapa", new object[0], typeof(MonoBehaviour));
			return;
		}
		Debug.LogError("COMPONENT WEB nao encontrado");
	}

	/// <summary>
	/// Each step runs at the end of a separate frame: Calc_preco_ponte first, then
	/// Atualiza_estatisticas, then the score. The formula is pontos_fase = round((preco_calc -
	/// custo_ponte) / 1000), set to 1 if not positive, plus 1000 times the map index.
	/// </summary>
	public IEnumerator Ganha_pontos()
	{
		yield return new WaitForEndOfFrame();
		Calc_preco_ponte();
		yield return new WaitForEndOfFrame();
		// Statistics are refreshed a frame after Calc_preco_ponte and a frame before preco_calc is
		// read.
		Atualiza_estatisticas();
		yield return new WaitForEndOfFrame();
		// Example: preco_calc 150000 and custo_ponte 120000 give 30. On map 23 the index is 3, so
		// pontos_fase = 30 + 3000 = 3030. Whether the division keeps a fraction depends on the
		// field types; RoundToInt then settles it.
		pontos_fase = (preco_calc - custo_ponte) / 1000;
		pontos_fase = Mathf.RoundToInt(pontos_fase);
		Debug.Log("Budget: " + preco_calc + "   Custo: " + custo_ponte + " Pontos " + pontos_fase);
		// A cost at or above the price gives 0 or less, which becomes 1, so the lowest result on
		// map 23 is 1 + 3000 = 3001.
		if (!(pontos_fase > 0))
		{
			pontos_fase = 1;
		}
		// mapa_aux reduces each block of twenty to its position: 1-19 stay as they are, 21-39 drop
		// 20, 41-59 drop 40 and 61-79 drop 60. Exactly 20, 40 or 60, and anything 80 or above,
		// keep the default 1. Values below 1, such as 0, are used as they are.
		int mapa_aux = 1;
		if (mapa_atual < 20)
		{
			mapa_aux = mapa_atual;
		}
		if (mapa_atual > 20 && mapa_atual < 40)
		{
			mapa_aux = mapa_atual - 20;
		}
		if (mapa_atual > 40 && mapa_atual < 60)
		{
			mapa_aux = mapa_atual - 40;
		}
		if (mapa_atual > 60 && mapa_atual < 80)
		{
			mapa_aux = mapa_atual - 60;
		}
		pontos_fase += 1000 * mapa_aux;
        // This exit comes after pontos_fase is computed. Map 99 therefore still gets score + 1000
        // (index 1), but nothing is written to BDados and Calcula_pontos_total is not called.
        if (mapa_atual > 90)
        {
            Debug.Log("*** GANHA PONTOS *** custom map nao ganha pontos");
            yield break;
        }
		// Only maps 1-12, 21-32, 41-52 and 61-72 have a pontos_mapN slot. Any other number up to
		// 90, e.g. 15, writes nothing but still reaches the total recalculation. At most one of
		// these independent tests matches.
		if (RuntimeServices.EqualityOperator(mapa_atual, 1))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map1", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 2))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map2", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 3))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map3", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 4))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map4", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 5))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map5", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 6))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map6", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 7))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map7", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 8))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map8", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 9))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map9", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 10))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map10", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 11))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map11", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 12))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map12", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 21))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map21", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 22))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map22", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 23))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map23", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 24))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map24", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 25))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map25", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 26))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map26", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 27))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map27", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 28))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map28", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 29))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map29", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 30))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map30", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 31))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map31", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 32))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map32", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 41))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map41", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 42))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map42", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 43))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map43", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 44))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map44", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 45))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map45", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 46))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map46", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 47))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map47", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 48))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map48", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 49))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map49", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 50))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map50", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 51))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map51", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 52))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map52", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 61))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map61", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 62))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map62", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 63))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map63", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 64))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map64", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 65))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map65", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 66))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map66", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 67))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map67", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 68))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map68", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 69))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map69", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 70))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map70", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 71))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map71", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 72))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map72", pontos_fase);
		}
		// Calcula_pontos_total runs on BDados after the slot is written. Its pontos_total is then
		// read back by name and converted to a float by UnboxSingle.
		UnityRuntimeServices.Invoke(dados_obj.GetComponent("BDados"), "Calcula_pontos_total", new object[0], typeof(MonoBehaviour));
		pontos_total = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "pontos_total"));
		Debug.Log("*** CALC / GANHA PONTOS ** PONTOS NA FASE: " + pontos_fase + " PONTOS TOTAL(DADOS): " + pontos_total);
	}

	/// <summary>
	/// Recomputes the map score with the same formula and slot table as Ganha_pontos, but with
	/// three differences. It uses budget in place of preco_calc, does not call Calc_preco_ponte,
	/// and waits only one frame, after Atualiza_estatisticas. It has no custom-map exit, so numbers
	/// above 90 still reach Calcula_pontos_total.
	/// </summary>
	public IEnumerator Calc_pontos()
	{
		Atualiza_estatisticas();
		yield return new WaitForEndOfFrame();
		// Example: budget 80000 and custo_ponte 95000 give -15, which becomes 1; on map 5 the
		// result is 1 + 5000 = 5001.
		pontos_fase = (budget - custo_ponte) / 1000;
		pontos_fase = Mathf.RoundToInt(pontos_fase);
		if (!(pontos_fase > 0))
		{
			pontos_fase = 1;
		}
		// Same block-of-twenty mapping as in Ganha_pontos: e.g. 67 gives 7, while 60 keeps the
		// default 1.
		int mapa_aux = 1;
		if (mapa_atual < 20)
		{
			mapa_aux = mapa_atual;
		}
		if (mapa_atual > 20 && mapa_atual < 40)
		{
			mapa_aux = mapa_atual - 20;
		}
		if (mapa_atual > 40 && mapa_atual < 60)
		{
			mapa_aux = mapa_atual - 40;
		}
		if (mapa_atual > 60 && mapa_atual < 80)
		{
			mapa_aux = mapa_atual - 60;
		}
		pontos_fase += 1000 * mapa_aux;
		// Slots exist only for 1-12, 21-32, 41-52 and 61-72; for any other map every pontos_mapN
		// is left unchanged.
		if (RuntimeServices.EqualityOperator(mapa_atual, 1))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map1", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 2))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map2", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 3))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map3", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 4))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map4", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 5))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map5", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 6))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map6", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 7))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map7", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 8))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map8", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 9))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map9", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 10))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map10", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 11))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map11", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 12))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map12", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 21))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map21", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 22))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map22", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 23))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map23", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 24))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map24", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 25))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map25", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 26))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map26", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 27))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map27", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 28))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map28", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 29))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map29", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 30))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map30", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 31))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map31", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 32))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map32", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 41))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map41", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 42))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map42", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 43))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map43", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 44))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map44", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 45))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map45", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 46))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map46", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 47))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map47", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 48))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map48", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 49))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map49", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 50))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map50", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 51))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map51", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 52))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map52", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 61))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map61", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 62))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map62", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 63))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map63", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 64))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map64", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 65))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map65", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 66))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map66", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 67))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map67", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 68))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map68", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 69))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map69", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 70))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map70", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 71))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map71", pontos_fase);
		}
		if (RuntimeServices.EqualityOperator(mapa_atual, 72))
		{
			RuntimeServices.SetProperty(dados_obj.GetComponent("BDados"), "pontos_map72", pontos_fase);
		}
		// The total is recalculated and read back on every run, even when no slot was written, so
		// pontos_total matches BDados after this coroutine ends.
		UnityRuntimeServices.Invoke(dados_obj.GetComponent("BDados"), "Calcula_pontos_total", new object[0], typeof(MonoBehaviour));
		pontos_total = RuntimeServices.UnboxSingle(UnityRuntimeServices.GetProperty(dados_obj.GetComponent("BDados"), "pontos_total"));
		Debug.Log("*** RE-CALC PONTOS ** PONTOS NA FASE: " + pontos_fase + " PONTOS TOTAL(DADOS): " + pontos_total);
	}
}
