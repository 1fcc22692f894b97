/*
 * Declares another EnemyAct-derived enemy, with state, clip and sound enums and a table that picks
 * the clip for each state. The states cover an encounter, a repair sequence with success and
 * failure branches, forward and circling movement, steps, a near attack, and the hit, blow-away,
 * down and death reactions. Next to the table sit rate constants for encounter sounds, steps, the
 * near attack and getting up, six SE flags, an effect node with its id, and a circle-frame
 * counter. The overrides of EnemyAct's virtual methods are where calls made through the base class
 * reach this type.
 */
using UnityEngine;

public class EnemyAct_1303 : EnemyAct
{
	/// <summary>
	/// The order fixes the indices into m_eActAnim, from eEncount4 = 0 to eDead = 27, and eMax = 28
	/// is the table length.
	/// </summary>
	private enum eAct
	{
		eEncount4 = 0,
		eWait,
		eRepairSt,
		eRepairLp,
		eRepairFailLp,
		eRepairEd,
		eRepairFailEd,
		eMoveF,
		eCircleL,
		eCircleR,
		eStepB,
		eStepL,
		eStepR,
		eAttackNear,
		eHold,
		eShock,
		eDamage,
		eBlowUp,
		eBlowTp,
		eBlowDw,
		eBlowEd,
		eBlow2St,
		eBlow2Ed,
		eDownSt,
		eDownLp,
		eDownEd,
		eDownDead,
		eDead,

		eMax
	};
	/// <summary>
	/// Six encounter rates, strictly increasing from about 0.13 to about 0.89.
	/// </summary>
	private const float ENCOUNT4_SE0_RATE = 0.133333340f;
	private const float ENCOUNT4_SE1_RATE = 0.355555564f;
	private const float ENCOUNT4_SE2_RATE = 0.477777779f;
	private const float ENCOUNT4_SE3_RATE = 0.644444466f;
	private const float ENCOUNT4_SE4_RATE = 0.788888872f;
	private const float ENCOUNT4_SE5_RATE = 0.888888896f;

	private const float STEP_B_SE_RATE = 0.73333335f;
	private const float STEP_LR_SE_RATE = 0.7f;

	/// <summary>
	/// The start rate (about 0.457) is below the end rate (about 0.532), and ATTACK_NEAR_SE_RATE
	/// (about 0.468) falls between them.
	/// </summary>
	private const float ATTACK_NEAR_EFFECT_START_RATE = 0.457446813f;
	private const float ATTACK_NEAR_EFFECT_END_RATE = 0.5319149f;

	private const float ATTACK_NEAR_SE_RATE = 0.468085111f;
	
	private const float DOWN_ED_SE_RATE = 0.5555556f;

	/// <summary>
	/// eMax is 25, the number of clips listed above it.
	/// </summary>
	public enum eAnim
	{
		eEncount2 = 0,
		eEncount4,
		eIdle,
		eRepairSt,
		eRepairLp,
		eRepairFailLp,
		eRepairEd,
		eRepairFailEd,
		eMoveF,
		eStepB,
		eStepL,
		eStepR,
		eAttackNear,
		eHold,
		eShock,
		eDamageF,
		eDownSt,
		eDownLp,
		eDownEd,
		eDownDead,
		eDamageHSt,
		eDamageHTop,
		eDamageHDown,
		eDamageHEd,
		eDead,

		eMax
	};

	/// <summary>
	/// Indexed by (int)eAct. Because the length is fixed at eAct.eMax and an initializer is given,
	/// the compiler demands exactly 28 rows, and they must follow the enum order. Several states
	/// reuse a clip: eWait and eDead both give eRepairLp, and eRepairSt gives eEncount2. Rows 8 and
	/// 9, which belong to eCircleL and eCircleR, both give eIdle.
	/// </summary>
	private eAnim[] m_eActAnim = new eAnim[(int)eAct.eMax]
	{
		eAnim.eEncount4,		// eEncount4,		エリアエネミー出現
		eAnim.eRepairLp,		// eWait,			待機.

		eAnim.eEncount2,		// eRepairSt,		修理開始.
		eAnim.eRepairLp,		// eRepairLp,		修理ループ.
		eAnim.eRepairFailLp,	// eRepairFailLp,	修理成否判定待ち.
		eAnim.eRepairEd,		// eRepairEd,		修理終了.
		eAnim.eRepairFailEd,	// eRepairFailEd,	修理失敗.
		eAnim.eMoveF,			// eMoveF,			前進.
		eAnim.eIdle,			// 左平行移動.
		eAnim.eIdle,			// 右平行移動.
		eAnim.eStepB,			// eStepB,			後ろにステップ.
		eAnim.eStepL,			// eStepL,			左にステップ.
		eAnim.eStepR,			// eStepR,			右にステップ.
		eAnim.eAttackNear,		// eAttackNear,		近接攻撃.
		eAnim.eHold,			// eHold,			捕獲.		
		eAnim.eShock,			// eShock,			ショック.
		eAnim.eDamageF,			// eDamage,			ダメージ.
		eAnim.eDamageHSt,		// eBlowUp,			吹き飛び開始
		eAnim.eDamageHTop,		// eBlowTp,			吹き飛び最上部
		eAnim.eDamageHDown,		// eBlowDw,			吹き飛び落下
		eAnim.eDamageHEd,		// eBlowEd,			吹き飛び着地
		eAnim.eDamageHSt,		// eBlow2St,		受け身開始
		eAnim.eDamageHEd,		// eBlow2Ed,		受け身終了
		eAnim.eDownSt,			// eDownSt,			ダウン開始.
		eAnim.eDownLp,			// eDownLp,			ダウンループ.
		eAnim.eDownEd,			// eDownEd,			ダウン起き上がり.
		eAnim.eDownDead,
		eAnim.eRepairLp,		// eDead,			
	};

	private const float	CIRCLE_FRAME_MAX = 180.0f;
	private const float	THINK_INTERVAL_FRAME = 60.0f;				// 思案の間隔フレーム.
	private const float	DISAPPEAR_INTERVAL_FRAME = 30.0f;			// 姿を消すまでの思案インターバル.

	private const float MOVE_F_SE_RATE_0 = 1.0f;
	private const float MOVE_F_SE_RATE_1 = 0.714285731f;


	// SEテーブル.
	public enum eSE
	{
		eWait = 0,
		eMove00,
		eMove01,
		eMove02,
		eMove03,
		eAttackNear,					// 攻撃.
		eLanding,						// 落下.(沈む)
		eDamage,						// ダメージ
		eDead,							// 死亡
		eShout,							// 叫び声.

		eMax,
	}

	/// <summary>
	/// With one entry, ListSE.eMax is 1.
	/// </summary>
	public enum ListSE
	{
		eMove = 0,
		eMax,
	}

	/// <summary>
	/// Six SE flags. As bool fields they start false when the component is created.
	/// </summary>
	private bool				m_bSetSE;
	private bool				m_bSetSE2;
	private bool				m_bSetSE3;
	private bool				m_bSetSE4;
	private bool				m_bSetSE5;
	private bool				m_bSetSE6;

	// エフェクト系.
	private Transform	m_EffectTransform;			// 腕部分のノード.
	private int			m_nEffectId;				// エフェクトID.

	private float m_fOnCircleFrame;

	private bool		m_bSetEffect;
	private bool		m_bSetEffectSmoke;

	// エリアエネミー初期化.
	protected override void	AwakeMain()
	{
	}

	protected override void Init()
	{
	}

	protected override void ReInit()
	{
	}

	// エフェクトアクティブ切り換え.
	public override void SetEffectActive( bool active)
	{
	}

	protected override void ActMain_Old ()
	{
	}

	protected override void ActLateMain()
	{
	}

	protected override void SetDamageMotion( ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam )
	{
	}

	// イベントで呼ばれる.EnemyAnimEventNotifier.
	public override void Notify( EnemyAnimEventNotifier.eID evID)
	{
	}

	protected override void SetHold()
	{
	}

	protected override void SetWait()
	{
	}

	// ダウン.
	protected override void SetDownLoop()
	{
	}

	// 起き上がり.
	protected override void SetDownEnd()
	{
	}

	// 吹き飛び開始.
	protected override void SetBlowTop()
	{
	}
	
	// 吹き飛び落下.
	protected override void SetBlowDown()
	{
	}
	
	// 吹き飛び着地.
	protected override void SetBlowEnd()
	{
	}
	
	// 吹き飛び受け身終了.
	protected override void SetBlowBackEnd()
	{
	}

	protected override void SetDownDead()
	{
	}

	protected override void SetDeadMotion()
	{
	}

	// エフェクトアクティブ切り換え.
	protected override void SetEffectDeactivate()
	{
	}

	// 死亡時エフェクトアクティブ切り換え.
	protected override void ProcessDead()
	{
	}

	protected override void SetActionRandom()
	{
	}

	protected override void SetActionApproach()
	{
	}

	protected override void SetActionAvoidL()
	{
	}

	protected override void SetActionAvoidR()
	{
	}

	protected override void SetActionBack()
	{
	}

	protected override void SetActionAttack()
	{
	}

	protected override void SetActionTurn()
	{
	}

	protected override void SetActionDefault()
	{
	}

	protected override void StartFreeze()
	{
	}

	protected override void EndFreeze()
	{
	}

	public override void SetActionSE()
	{
	}

	private void Encount4Main()
	{
	}

	private void MoveFMain()
	{
	}

	private void CircleLRMain( bool left )
	{
	}

	private void StepBMain()
	{
	}

	private void StepLRMain()
	{
	}

	protected override void SetAttackWait()
	{
	}

	protected override void AttackMain()
	{
	}
	
	protected override void AttackResultMain( ref BattleUtility.DamageResult dmgResult )
	{
	}

	// エフェクト系関数.
	// 近接攻撃.
	private void AttackNearMain()
	{
	}

	// ダウン終了中.
	private void DownEndMain()
	{
	}

	protected override void DeadAfter()
	{
	}

	protected override void OnInitAnimation()
	{
	}

	protected override void OnInitSE()
	{
	}

	protected override void OnSetListSE()
	{
	}
	 
	public void OnPlayIdleAnim()
	{
	}
	 
	public void OnPlayMoveAnim()
	{
	}
}
