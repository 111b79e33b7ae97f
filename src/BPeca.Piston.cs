/*
 * Cria_pistao returns the enumerator of a CheckPieceGenerator built on this piece.
 */
using System.Collections;

public partial class BPeca : UnityEngine.MonoBehaviour
{
	public virtual IEnumerator Cria_pistao()
	{
		return new CheckPieceGenerator(this).GetEnumerator();
	}
}
