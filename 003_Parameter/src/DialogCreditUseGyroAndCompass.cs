/*
 * Holds a text label and a scroll table assigned in the inspector.
 */
using UnityEngine;

public class DialogCreditUseGyroAndCompass : MonoBehaviour
{
	[SerializeField]
	private TextMesh text;

	[SerializeField]
	private ScrollTable table;

	private void Start()
	{
	}

	private void Update()
	{
	}
}
