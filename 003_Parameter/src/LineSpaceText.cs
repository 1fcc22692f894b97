namespace ParallelGraphicsText
{
	/// <summary>
	/// A text shown with line spacing (the palette windows name it MaskChipLabText).
	/// </summary>
	public class LineSpaceText : UnityEngine.MonoBehaviour
	{
	}
}
