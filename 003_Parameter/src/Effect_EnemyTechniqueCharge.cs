using UnityEngine;
using MeshObjFactory;

//=============================================================================
//	エフェクトビルダ：フォイエチャージエフェクト
//		「リ」のチャージエフェクトに派生する
//=============================================================================
/// <summary>
/// 完了時ビルダクラス
/// </summary>
public class Effect_FoieChargeComplete_Builder : Effect_TechniqueChargeComplete_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_FoieChargeComplete_Builder() : base()
	{
	}
}


//=============================================================================
// チャージ前エフェクト
// ・召喚の羽
//=============================================================================
/// <summary>
/// ビルダクラス
/// </summary>
public class Effect_FoieChargeBefore_Builder : Effect_TechniqueChargeBefore_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_FoieChargeBefore_Builder() : base()
	{
	}
}
	



//=============================================================================
//	エフェクトビルダ：フォイエチャージエフェクト
//		「リ」のチャージエフェクトに派生する
//=============================================================================
/// <summary>
/// チャージビルダクラス
/// </summary>
public class Effect_FoieChargeAfter_Builder : Effect_TechniqueChargeAfter_Builder
{
	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_FoieChargeAfter_Builder( ) : base()
	{
		
	}
}
