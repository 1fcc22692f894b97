using UnityEngine;

//=============================================================================
//	エフェクトビルダ：ゾンデヒットエフェクト
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_ZondeHit_Builder : Effect_TechniqueHit_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_ZondeHit_Builder() : base()
	{
	}
}
