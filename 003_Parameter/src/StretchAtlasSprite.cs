using UnityEngine;

/// <summary>
/// 伸縮するアトラススプライト（枠などを引き伸ばして表示する）
/// </summary>
public class StretchAtlasSprite : AtlasSprite
{
	/// <summary>
	/// 画像名を指定して表示を設定する
	/// </summary>
	public void Setup(string _spriteName)
	{
		spriteName = _spriteName;
	}
}
