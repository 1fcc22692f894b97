using UnityEngine;

namespace UI.Tool
{
	/// <summary>
	/// UI レイヤーの文字表示。TextConverter が変換した文字列を text に入れる
	/// </summary>
	public class UIText : MonoBehaviour
	{
		public string text;
	}
}
