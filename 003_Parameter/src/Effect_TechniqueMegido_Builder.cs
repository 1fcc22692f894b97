/*
 * Defines the Megido family of effect builders, all components derived from EffectBuilderBase that
 * hand Update to the base class. The Megido ball and burst builders pair an additive renderer and
 * a decal renderer with a 2D billboard set addressed through a BILLBOARD_ID enum. The GiMegido
 * core and hit builders group their billboards into start-to-end ranges.
 * Effect_TechniqueGiMegido_Builder holds a core child, a hit child, arrow timings set through
 * SetTime, a repeat count, a hit delegate and a MODE state. Effect_TechniqueChargeGiMegido_Builder
 * passes target, radius and hit delegate on to three GiMegido builders.
 */
using UnityEngine;
using MeshObjFactory;


//=============================================================================
//	エフェクトビルダ：メギド
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueMegido_Builder : EffectBuilderBase
{
	//定数
	protected const int SMOKE_TRACER_UNIT_COUNT = 8;
	protected const float SMOKE_TRACER_LIFESPAN_SEC = 1.0f;

	protected const int DARK_TRACER_UNIT_COUNT = 8;
	protected const float DARK_TRACER_LIFESPAN_SEC = 0.5f;

	protected const float RIPPLE_LIFESPAN_SEC = 0.75f;

	protected const float CORE_FADE_SPEED = 0.5f;

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer_Add;
	protected EffectMeshRenderer m_effectRenderer_Decal;

	//エフェクト
	protected Prim2DBillboardBuilder m_billboard;

	/// <summary>
	/// Index of each billboard in m_billboard. The values run from 0 to 4 without gaps, and MAX = 5
	/// is the slot count.
	/// </summary>
	protected enum BILLBOARD_ID
	{
		EMISSION0 = 0,
		EMISSION1 = 1,
		BACK = 2,
		CORE = 3,
		RIPPLE = 4,

		MAX = 5,
	};

	protected EffectSmokeTracerBuilder m_smokeTracer;
	protected EffectSmokeTracerBuilder.Rule m_smokeTracerRule;

	protected EffectSmokeTracerBuilder m_darkTracer;
	protected EffectSmokeTracerBuilder.Rule m_darkTracerRule;

	//ステータス
	protected float m_baseSize;
	protected float m_rippleRate;

	protected float m_coreAlpha;

	protected bool m_isRenderEmission;		//エミッションを出すかどうか

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueMegido_Builder() : base()
	{

	}

	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos( Vector3 pos )
	{
		transform.position = pos;
	}

	/// <summary>
	/// エフェクトのサイズ設定
	/// </summary>
	/// <param name="size">サイズ</param>
	public void SetSize( float size )
	{
		// Calls into m_billboard, so that builder must exist before SetSize is used; if it is null
		// the call throws a NullReferenceException.
		m_billboard.VisibleBillboards( true );
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		base.Update();
	}
}








//=============================================================================
//	エフェクトビルダ：メギド
//		一旦「邪」のエフェクトを持ってきてる
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_MegidoBurst_Builder : EffectBuilderBase
{
	//定数
	protected const int EMISSION_COUNT = 3;
	protected const float EMISSION_LIFESPAN_SEC = 1.35f;

	protected const int PARTICLE_COUNT = 10;
	protected const float PARTICLE_LIFESPAN_SEC = 1.0f;

	protected const float BIRST_LIFESPAN_SEC = 0.5f;

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer_Add;
	protected EffectMeshRenderer m_effectRenderer_Decal;

	//エフェクト
	protected Prim2DBillboardBuilder m_billboard;
	protected Prim2DBillboardBuilder m_billboardFlash;

	/// <summary>
	/// EMISSION and EMISSION_START share the value 4, so the emission billboards take slots 4 to 7
	/// inclusive, four slots. MAX = 8 is one past EMISSION_END and gives the size of the full set.
	/// </summary>
	protected enum BILLBOARD_ID
	{
		BURST0 = 0,
		BURST1 = 1,

		REDUCE_CIRCLE = 2,

		EXPAND_CIRCLE = 3,

		


		EMISSION = 4,
		EMISSION_START = 4,
		EMISSION_END = 7,
		MAX = 8,
	};


	/// <summary>
	/// The particle builder is the 2D type, but its Rule field is declared with the base builder's
	/// Rule type.
	/// </summary>
	protected EffectEasyParticle_2DBase_Builder m_particle;
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

	//ステータス
	protected float m_birstRate;
	protected float m_emissionAlpha;
	protected float m_baseSize;


	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_MegidoBurst_Builder() : base()
	{

	}

	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos(Vector3 pos)
	{
		transform.position = pos;
	}

	/// <summary>
	/// エフェクトのサイズ設定
	/// </summary>
	/// <param name="size">サイズ</param>
	public void SetSize(float size)
	{
		m_billboard.VisibleBillboards(true);
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		base.Update();
	}

}


//=============================================================================
//	エフェクトビルダ：ギメギド
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueGiMegido_Core_Builder : EffectBuilderBase
{

	//定数
	protected const int EMISSION_COUNT = 2;
	/// <summary>
	/// Fade speeds are not symmetric: the emission fades out at twice its fade-in speed (1.6 vs
	/// 0.8), and the core uses 0.8 out vs 0.3 in.
	/// </summary>
	protected const float EMISSION_LIFESPAN_SEC = 1.6f;
	protected const float EMISSION_FADEIN_SPEED = 0.8f;
	protected const float EMISSION_FADEOUT_SPEED = 1.6f;

	protected const float CORE_FADEIN_SPEED = 0.3f;
	protected const float CORE_FADEOUT_SPEED = 0.8f;


	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;

	//エフェクト
	protected Prim2DBillboardBuilder m_billboard;

	/// <summary>
	/// Two emission groups of three slots each, A at 0 to 2 and B at 3 to 5, followed by the single
	/// core board at 6; MAX = 7 is the total. Each group's bare name equals its START value, so
	/// either name reaches the group's first slot.
	/// </summary>
	protected enum BILLBOARD_ID
	{
		EMISSION_A = 0,
		EMISSION_A_START = 0,
		EMISSION_A_END = 2,
		
		EMISSION_B = 3,
		EMISSION_B_START = 3,
		EMISSION_B_END = 5,
		
		CORE_BOARD = 6,

		MAX = 7,
	};

	//ステータス
	protected float m_coreAlpha;

	protected float m_emissionLoopRate;
	protected float m_emissionAlpha;
	protected float m_baseSize;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueGiMegido_Core_Builder() : base()
	{

	}

	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos(Vector3 pos)
	{
		transform.position = pos;
	}

	/// <summary>
	/// エフェクトのサイズ設定
	/// </summary>
	/// <param name="size">サイズ</param>
	public void SetSize(float size)
	{
		m_billboard.VisibleBillboards(true);
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		base.Update();
	}

}



/// <summary>
/// Hit-side counterpart of the core builder: it has the same two three-slot emission groups, with a
/// dust board at slot 6 where the core board would be, plus a single ring (RING_COUNT = 1).
/// </summary>
public class Effect_TechniqueGiMegido_Hit_Builder : EffectBuilderBase
{

	//定数
	protected const int EMISSION_COUNT = 2;
	protected const float EMISSION_LIFESPAN_SEC = 1.6f;
	protected const float EMISSION_FADEOUT_SPEED = 1.8f;

	protected const float DUST_RATE_SPEED = 0.25f;

	protected const int RING_COUNT = 1;
	protected const float RING_RATE_SPEED = 0.25f;

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;
	protected EffectMeshRenderer.MeshBuffer m_meshBuffer;


	//エフェクト
	protected Prim2DBillboardBuilder m_billboard;

	protected enum BILLBOARD_ID
	{
		EMISSION_A = 0,
		EMISSION_A_START = 0,
		EMISSION_A_END = 2,

		EMISSION_B = 3,
		EMISSION_B_START = 3,
		EMISSION_B_END = 5,

		DUST = 6,

		MAX = 7,
	};

	//ステータス
	protected float m_emissionLoopRate;
	protected float m_emissionAlpha;

	protected float m_dustRate;

	protected float m_ringRate;

	protected float m_baseSize;
	protected float m_baseRot;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueGiMegido_Hit_Builder() : base()
	{

	}

	/// <summary>
	/// 位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos(Vector3 pos)
	{
		transform.position = pos;
	}

	/// <summary>
	/// エフェクトのサイズ設定
	/// </summary>
	/// <param name="size">サイズ</param>
	public void SetSize(float size)
	{
		m_billboard.VisibleBillboards(true);
	}

	/// <summary>
	/// 更新処理
	/// </summary>
	public virtual void Update()
	{
		base.Update();
	}




}



/// <summary>
/// Drives one GiMegido attack. It holds a core builder, a hit builder, a line builder and a MODE
/// value; its timing comes from SetTime and its hit callback from SetHitTimingDelegate.
/// </summary>
public class Effect_TechniqueGiMegido_Builder : EffectBuilderBase
{
	//定数
	public const float DEFAULT_ARROW_WAIT_SEC = 0.6f;		// 矢の待ち時間
	/// <summary>
	/// Public so that callers can pass them to SetTime; for example,
	/// SetTime(DEFAULT_ARROW_WAIT_SEC, DEFAULT_ARROW_MOVE_SEC, DEFAULT_ARROW_ATTACK_WAIT_SEC)
	/// stores 0.6, 0.12 and 0.3.
	/// </summary>
	public const float DEFAULT_ARROW_MOVE_SEC = 0.12f;
	public const float DEFAULT_ARROW_ATTACK_WAIT_SEC = 0.3f;

	/// <summary>
	/// These are instance fields despite their constant-style names. They stay 0 until SetTime
	/// writes them, because the constructor body is empty.
	/// </summary>
	protected float ARROW_WAIT_SEC;			// 矢の待ち時間
	protected float ARROW_MOVE_SEC;
	protected float ARROW_ATTACK_WAIT_SEC;


	/// <summary>
	/// The declared order gives INIT = 0 through END = 5; m_mode starts at INIT because that is the
	/// field default.
	/// </summary>
	protected enum MODE
	{
		/// <summary>
		/// 初期化
		/// </summary>
		INIT,

		/// <summary>
		/// 攻撃前
		/// </summary>
		BEFORE,

		/// <summary>
		/// 攻撃
		/// </summary>
		ATTACK,

		/// <summary>
		/// 攻撃待機
		/// </summary>
		ATTACK_WAIT,

		/// <summary>
		/// 戻る
		/// </summary>
		RETURN,

		/// <summary>
		/// 終了
		/// </summary>
		END,
	}

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;

	protected PrimLineBuilder m_primLine;

	protected Effect_TechniqueGiMegido_Core_Builder m_core;

	protected Effect_TechniqueGiMegido_Hit_Builder m_hit;

	protected float m_baseRadius;

	/// <summary>
	/// m_repeatCount keeps the configured total and m_repeatCountWork is the working copy;
	/// SetRepeatCount resets both.
	/// </summary>
	protected int m_repeatCount;
	protected int m_repeatCountWork;


	public delegate void GetHitTimingDelegate();	//ヒット状態を返すデリゲートの型
	protected GetHitTimingDelegate m_hitTiming;	//ヒット時に呼ぶデリゲートを保存しておく変数

	//ステータス
	protected MODE m_mode;
	protected float m_waitRate;
	protected float m_moveRate;
	protected float m_attackWaitRate;


	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueGiMegido_Builder() : base()
	{

	}

	/// <summary>
	/// データを一括設定
	/// </summary>
	public void SetTime(float waitSec, float moveSec, float attackWaitSec)
	{
		// Overwrites all three timings at once; no value is clamped, so zero or negative values
		// are stored as given.
		ARROW_WAIT_SEC = waitSec;
		ARROW_MOVE_SEC = moveSec;
		ARROW_ATTACK_WAIT_SEC = attackWaitSec;
	}

	/// <summary>
	/// 繰り返し数を設定
	/// </summary>
	/// <param name="count">繰り返し数</param>
	public void SetRepeatCount(int count)
	{
		m_repeatCount = count;
		// Copying the total into the working counter restarts it each time SetRepeatCount is
		// called; for example, SetRepeatCount(3) leaves both at 3.
		m_repeatCountWork = m_repeatCount;
	}

	/// <summary>
	/// 攻撃位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos( Vector3 target, float radius)
	{
		// This overload and SetRadius store the given radius, while the two-point overload below
		// resets it to 0, so whichever is called last decides m_baseRadius.
		m_baseRadius = radius;
	}

	/// <summary>
	/// 攻撃位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetPos(Vector3 pos, Vector3 target)
	{
		m_baseRadius = 0f;
	}

	/// <summary>
	/// 攻撃位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetRadius(float radius)
	{
		m_baseRadius = radius;
	}

	/// <summary>
	/// ヒットした時の処理をするデリゲートを設定
	/// </summary>
	/// <param name="radius">半径</param>
	public void SetHitTimingDelegate(GetHitTimingDelegate hitTiming)
	{
		m_hitTiming = new GetHitTimingDelegate(hitTiming);
	}



	/// <summary>
	/// 更新処理
	/// </summary>
	/// <remarks>
	/// MainUpdateから呼ばないでください。
	/// ビルダを使った側のUpdateから呼んでください。
	/// </remarks>
	public void Update()
	{
		//基底クラスの更新処理
		base.Update();
	}
}








//=============================================================================
//	エフェクトビルダ：チャージギメギド
//=============================================================================
/// <summary>
/// エフェクトビルダ・クラス
/// </summary>
public class Effect_TechniqueChargeGiMegido_Builder : EffectBuilderBase
{
	//定数
	protected const int GIMEGIDO_COUNT = 3;

	//エフェクト
	protected EffectMeshRenderer m_effectRenderer;

	/// <summary>
	/// Has no access modifier, so it is private. SetTarget and SetHitTimingDelegate index it up to
	/// GIMEGIDO_COUNT, so it needs at least three non-null entries.
	/// </summary>
	Effect_TechniqueGiMegido_Builder[] m_giMegido;

	protected float m_baseRadius;

	/// <summary>
	/// 初期化
	/// </summary>
	public Effect_TechniqueChargeGiMegido_Builder() : base()
	{

	}

	
	/// <summary>
	/// 攻撃位置設定
	/// </summary>
	/// <param name="pos">座標</param>
	public void SetTarget( Vector3 target)
	{
		// Passes the current m_baseRadius to each child, so SetRadius must run before SetTarget
		// for a new radius to reach them; a later SetRadius changes only this builder's own field.
		for (int i = 0; i < GIMEGIDO_COUNT; ++i)
		{
			m_giMegido[i].SetPos(target, m_baseRadius);
		}
	}

	/// <summary>
	/// 半径設定
	/// </summary>
	/// <param name="radius">半径</param>
	public void SetRadius(float radius)
	{
		m_baseRadius = radius;
	}

	/// <summary>
	/// ヒットした時の処理をするデリゲートを設定
	/// </summary>
	/// <param name="radius">半径</param>
	public void SetHitTimingDelegate(Effect_TechniqueGiMegido_Builder.GetHitTimingDelegate hitTiming)
	{
		for (int i = 0; i < GIMEGIDO_COUNT; ++i)
		{
			// Every child receives the same delegate, so one callback is shared by all three
			// GiMegido builders.
			m_giMegido[i].SetHitTimingDelegate(hitTiming);
		}
	}



	/// <summary>
	/// 更新処理
	/// </summary>
	public void Update()
	{
		base.Update();
	}
}
