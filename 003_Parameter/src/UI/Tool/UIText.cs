using UnityEngine;

// UI is the screen's holder class (see UI.cs); the tools are nested in it, so `UI.Tool.UIText`
// names the same type as before.
public partial class UI
{
	public static partial class Tool
	{
		/// <summary>
		/// UI レイヤーの文字表示。TextConverter が変換した文字列を text に入れる
		/// </summary>
		public class UIText : MonoBehaviour
		{
			public string text;
		}
	}
}
