/*
 * Shows a single integer amount as text in one TextMesh.
 */
using UnityEngine;

public class ItemMesetaParameter : MonoBehaviour {
	public TextMesh textMesh;	//メセタテキスト

	// テキストメッシュのセット
	public void SetContent(int _value)
	{
		textMesh.text = _value.ToString();
	}
}
