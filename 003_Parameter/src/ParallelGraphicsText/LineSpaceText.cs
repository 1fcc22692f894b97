using UnityEngine;

namespace ParallelGraphicsText
{
	/// <summary>
	/// A text with its own line spacing (a holder: the text is not drawn).
	/// </summary>
	public class LineSpaceText : MonoBehaviour
	{
	}
}
