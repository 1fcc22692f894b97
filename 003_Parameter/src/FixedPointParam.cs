using UnityEngine;

/// <summary>
/// A number shown in the TextMesh on its object (the meseta and money values of the item labo
/// header): SetParmDefault shows the value as it is.
/// </summary>
public class FixedPointParam : MonoBehaviour
{
	public void SetParmDefault(long value)
	{
		TextMesh text = GetComponent<TextMesh>();
		if (text != null)
			text.text = value.ToString();
	}
}
