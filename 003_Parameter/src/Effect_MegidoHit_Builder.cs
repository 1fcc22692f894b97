using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：邪ヒット
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_MegidoHit_Builder : Effect_TechniqueHit_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_MegidoHit_Builder() : base()
	{
	}
}


//=============================================================================
//	エフェクトビルダ：邪のチャージ
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_MegidoChargeComplete_Builder : Effect_TechniqueChargeComplete_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_MegidoChargeComplete_Builder() : base()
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
public class Effect_MegidoChargeBefore_Builder : Effect_TechniqueChargeBefore_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_MegidoChargeBefore_Builder( ) : base()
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
public class Effect_MegidoChargeAfter_Builder : Effect_TechniqueChargeAfter_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_MegidoChargeAfter_Builder( ) : base()
	{
	}
}
