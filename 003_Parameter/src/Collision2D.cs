/*
 * Defines a serializable class of one string and eight int fields, and an edit-mode component
 * satisfying ICMotion with empty virtual methods that subclasses may override.
 */
using System;
using UnityEngine;
/// <summary> アトラス格納用構造体 </summary>
[Serializable]
public class AtlasContent
{
	public string n;
	public int x;
	public int y;
	public int w;
	public int h;
	public int borderX;
	public int borderY;
	public int borderW;
	public int borderH;

	public AtlasContent() { }
}

/// <summary> コリジョン描画（デバッグ用）画像座標が左上の時のみ正確な座標表示 </summary>
[ExecuteInEditMode]
[AddComponentMenu("GUI/Collision2D")]
public class Collision2D : MonoBehaviour, ICMotion
{
	/// <summary>
	/// Hidden from the Inspector but still serialized, because Unity serializes public fields.
	/// </summary>
	[HideInInspector] public UICollision collision;
	
	/// <summary> モーション初期化 </summary>
	public virtual void Reset() {}

	/// <summary> モーションカラー設定 </summary>
	public virtual void SetColor(Color _color) {}

}
