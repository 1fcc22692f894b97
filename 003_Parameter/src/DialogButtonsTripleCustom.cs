/*
 * Fills the three labels of a triple-button dialog from two parallel arrays, texts and character
 * sizes, using entries 0, 1 and 2 in order; a null array leaves that property as the scene set it.
 */
using UnityEngine;

public class DialogButtonsTripleCustom : MonoBehaviour
{
	[SerializeField]
	private TextMesh firstText;

	[SerializeField]
	private TextMesh secondText;

	[SerializeField]
	private TextMesh thirdText;

	public void SetUp(string[] buttonText, float[] buttonTextSize)
	{
		// A non-null array needs at least three entries, or the third call throws an index
		// exception.
		SetLabel(firstText, buttonText, buttonTextSize, 0);
		SetLabel(secondText, buttonText, buttonTextSize, 1);
		SetLabel(thirdText, buttonText, buttonTextSize, 2);
	}

	/// <summary>Puts the index-th text and size on a label; the yes/no set uses it too.</summary>
	internal static void SetLabel(TextMesh label, string[] buttonText, float[] buttonTextSize, int index)
	{
		if (label == null)
		{
			return;
		}
		if (buttonText != null)
		{
			label.text = buttonText[index];
		}
		if (buttonTextSize != null)
		{
			label.characterSize = buttonTextSize[index];
		}
	}
}
