/*
 * One-value display component: SetContent receives an int and the component keeps a public
 * TextMesh.
 */
using UnityEngine;

public class ItemParameter : MonoBehaviour {
	public TextMesh textMesh;
	
	public void SetContent(int _value)
	{
	}
}
