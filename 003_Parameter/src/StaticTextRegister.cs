using UnityEngine;

/// <summary>
/// 固定テキスト (StaticTextContents) の登録先。ID の一覧は TextID
/// </summary>
public class StaticTextRegister : MonoBehaviour
{
	public enum TextID
	{
	}
}
