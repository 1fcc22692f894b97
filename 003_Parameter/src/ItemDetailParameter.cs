/*
 * Writes six integer item stats into their TextMesh labels; the percent value is shown as a bare
 * number without any sign.
 */
using UnityEngine;

public class ItemDetailParameter : MonoBehaviour {
	public TextMesh attack;			//アタック
	public TextMesh shooting;		//シュート
	public TextMesh sorcery;		//ソーサリー
	public TextMesh dark;			//闇
	public TextMesh strengthen;		//限界値上昇数
	public TextMesh strengthenPercent;	//上昇率

	// パラメータほかセット
	public void SetContent(int _attack, int _shooting, int _sorcery, int _dark, int _strengthen, int _strengthenPercent)
	{		
		// アタック
		attack.text = _attack.ToString();

		// シュート
		shooting.text = _shooting.ToString();

		// ソーサリー
		sorcery.text = _sorcery.ToString();

		// 闇
		dark.text = _dark.ToString();

		// 限界値上昇数
		strengthen.text = _strengthen.ToString();

		// 限界値上昇率
		strengthenPercent.text = _strengthenPercent.ToString();
	}
}
