/*
 * Deletes the selected custom map file as a coroutine: the enumerator joins the owner's directory
 * and selected file name, deletes that file, clears the selection, waits 0.1 seconds, then
 * refreshes the owner's directory listing before ending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class Terrenos : MonoBehaviour
{
	[Serializable]
	internal sealed class DeleteMapSequence : GenericGenerator<WaitForSeconds>
	{
		internal Terrenos Owner;

		public DeleteMapSequence(Terrenos self_)
		{
			Owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new DeleteMapEnumerator(Owner);
		}

		[Serializable]
		internal sealed class DeleteMapEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal string MapPath;

			internal Terrenos Owner;

			public DeleteMapEnumerator(Terrenos self_)
			{
				Owner = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
					// The first call lands here, since the state starts outside cases 1 and 2;
					// yielding state 2 makes the call after the wait skip to the listing refresh.
					default:
						{
							MapPath = RuntimeServices.op_Addition(Owner.diretorio, Owner.file_sel);
							Debug.Log(RuntimeServices.op_Addition("APAGANDO MAPA CUSTOM: ", MapPath));
							File.Delete(MapPath);
							Owner.file_sel = string.Empty;
							Owner.escolheu_arquivo = 0;
							return Yield(2, new WaitForSeconds(0.1f));
						}
					case 2:
						break;
					case 1:
						return false;
				}
				Owner.Lista_diretorio();
				// Sets state 1 so any later MoveNext returns false straight away.
				YieldDefault(1);
				return false;
			}
		}
	}
}
