/*
 * Copies a given string unchanged into one TextMesh.
 */
using UnityEngine;

public class ItemNameParameter : MonoBehaviour {
	public TextMesh textMesh;	//テキストメッシュ

	// テキストメッシュのセット
	public void SetContent(string _text)
	{
		// 該当テキストメッシュに値をセット
		textMesh.text = _text;
	}
}
