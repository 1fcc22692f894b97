using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：ザンヒット
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_ZanHit_Builder : Effect_TechniqueHit_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_ZanHit_Builder() : base()
	{
	}
}


//=============================================================================
//	エフェクトビルダ：ザンのチャージ
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_ZanChargeComplete_Builder : Effect_TechniqueChargeComplete_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_ZanChargeComplete_Builder() : base()
	{
	}
}


	

//=============================================================================
// チャージ前エフェクト
// ・チャージ時の光の逃げる汎用処理です。
//   派生させてエフェクト処理を作成してください。
//=============================================================================
/// <summary>
/// 汎用ビルダクラス
/// </summary>
public class Effect_ZanChargeBefore_Builder : Effect_TechniqueChargeBefore_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_ZanChargeBefore_Builder( ) : base()
	{
	}
}
	

//=============================================================================
// チャージ後エフェクト
// ・チャージ時の光の汎用処理です。
//   派生させてエフェクト処理を作成してください。
//=============================================================================
/// <summary>
/// 汎用ビルダクラス
/// </summary>
public class Effect_ZanChargeAfter_Builder : Effect_TechniqueChargeAfter_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_ZanChargeAfter_Builder( ) : base()
	{
		// This always sets particle movement on, overriding the choice the base constructor made
		// from the lifespans. A later SetRule call can change it again.
		m_isParticleMove = true;
	}
}
