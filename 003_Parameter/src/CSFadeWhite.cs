using UnityEngine;
using Talreria.Common.O.Table;
using Talreria.Common.O.Table.Extensions;

/// <summary>
/// チップ強化画面のフェードを制御する
/// </summary>
public class CSFadeWhite : MonoBehaviour
{
	/// <summary>
	/// フェードの表示テクスチャ
	/// </summary>
	public AtlasSprite Fade;

	/// <summary>
	/// フェードの種類の定義
	/// </summary>
	private enum FadeType
	{
		Reset,	// フェードの初期化
		In,		// フェードイン
		Out,	// フェードアウト
		Fin,	// フェードの終了
		
	};
	private FadeType type = FadeType.Reset;

	/// <summary>
	/// フェードの初期化
	/// </summary>
	public void Reset()
	{
		// Only the alpha is set to 0, keeping the sprite's colour, and the next phase is fade-in.
		this.Fade.color = new Color (this.Fade.color.r, this.Fade.color.g, this.Fade.color.b, 0);
		this.type = FadeType.In;
	}


}
