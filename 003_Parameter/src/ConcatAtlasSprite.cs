using UnityEngine;

/// <summary>
/// 複数のアトラス画像を連結して表示するスプライト
/// </summary>
public class ConcatAtlasSprite : AtlasSprite
{
}
