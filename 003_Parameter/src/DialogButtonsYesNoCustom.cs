/*
 * Sets the yes and no labels from entries 0 and 1 of the arrays, through the triple dialog's
 * shared label helper.
 */
using UnityEngine;

public class DialogButtonsYesNoCustom : MonoBehaviour
{
	[SerializeField]
	private TextMesh yesText;

	[SerializeField]
	private TextMesh noText;

	public void SetUp(string[] buttonText, float[] buttonTextSize)
	{
		DialogButtonsTripleCustom.SetLabel(yesText, buttonText, buttonTextSize, 0);
		DialogButtonsTripleCustom.SetLabel(noText, buttonText, buttonTextSize, 1);
	}
}
