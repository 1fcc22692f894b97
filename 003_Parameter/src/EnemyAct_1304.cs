/*
 * Declares a cannon-armed enemy derived from EnemyAct. Its states cover an encounter, a repair
 * sequence, movement, steps, a bomb attack, a shot attack and the hit, down and death reactions,
 * and m_eActAnim picks the clip for each. On AwakeMain it joins its two cannon weapons through
 * InitWeapon, left before right. FinishShot stops the two shot effects and the two charge effects.
 * Three overrides call it: SetEffectDeactivate, ProcessDead and StartFreeze. Per-bomb arrays, the
 * cannon and shot nodes, the effect ids, and the bomb and shot timing constants hold the state of
 * the two attacks.
 */
using UnityEngine;

// ナブラバー
public class EnemyAct_1304 : EnemyAct
{
	/// <summary>
	/// The order fixes the m_eActAnim indices: eAttackBomb is 13, eAttackShot is 14, eDead is 28
	/// and eMax is 29.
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
		eAttackBomb,
		eAttackShot,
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
	/// eMax is 26, the count of clips above it.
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
		eAttackBomb,
		eAttackShot,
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
	/// The array has the fixed length eAct.eMax and an initializer, so exactly 29 rows are
	/// required, in eAct order. Row 13 (eAttackBomb) yields eAnim.eAttackBomb and row 14 yields
	/// eAnim.eAttackShot. eWait and eDead both reuse eRepairLp, and both circle states use eIdle.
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
		eAnim.eAttackBomb,		// eAttackNear,		爆発.
		eAnim.eAttackShot,		// eAttackShot,		投下.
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

	private eAct[] m_eAttackTable;

	private const float	CIRCLE_FRAME_MAX = 180.0f;
	private const float	THINK_INTERVAL_FRAME = 60.0f;				// 思案の間隔フレーム.
	private const float	DISAPPEAR_INTERVAL_FRAME = 30.0f;			// 姿を消すまでの思案インターバル.

	/// <summary>
	/// Six encounter rates in strictly increasing order, from about 0.13 to about 0.89.
	/// </summary>
	private const float ENCOUNT4_SE0_RATE = 0.133333340f;
	private const float ENCOUNT4_SE1_RATE = 0.355555564f;
	private const float ENCOUNT4_SE2_RATE = 0.477777779f;
	private const float ENCOUNT4_SE3_RATE = 0.644444466f;
	private const float ENCOUNT4_SE4_RATE = 0.788888872f;
	private const float ENCOUNT4_SE5_RATE = 0.888888896f;

	private const float STEP_B_SE_RATE = 0.73333335f;
	private const float STEP_LR_SE_RATE = 0.7f;

    private const float ATTACK_BOMB_HEIGHT = 0.1f;
    private const float ATTACK_BOMB_ANGLE = 0.5497787f;
    private const float ATTACK_BOMB_COLLISION_FRAME = 15f;
    /// <summary>
    /// The shoot and SE values share 0.34375, and the explosion SE value of 0.65625 is larger than
    /// both.
    /// </summary>
    private const float ATTACK_BOMB_SHOOT_FRAME = 0.34375f;
    private const float ATTACK_BOMB_SE_FRAME = 0.34375f;
    private const float ATTACK_BOMB_EXP_SE_FRAME = 0.65625f;
	
	private const float ATTACK_SHOT_SPEED = 0.24f;
	private const float ATTACK_SHOT_DISTANCE = 30.0f;
	/// <summary>
	/// The shoot and SE values are equal (about 0.542), and both are larger than the turn value
	/// (about 0.167).
	/// </summary>
	private const float ATTACK_SHOT_TURN_FRAME = 0.16666667f;
	private const float ATTACK_SHOT_SHOOT_FRAME = 0.5416667f;
	private const float ATTACK_SHOT_SE_FRAME = 0.5416667f;

	private const float DOWN_ED_SE_RATE = 0.5555556f;

	private const float MOVE_F_SE_RATE_0 = 1.0f;
	private const float MOVE_F_SE_RATE_1 = 0.714285731f;

	private const int BOMB_NUM = 3;

	private GameObject[] m_BombGO;
	private EnemyParabola[] m_Parabola;
	private float[]	m_fBombAtkFrame;
	private uint[]	m_nBombAtkId;
	private bool[]	m_bBombMove;	
	private bool[]	m_bBombBound;
	private bool[]	m_bBombMiss;
	
	private bool		m_bBomb;
	private bool		m_bBombCollision;
	
	private Transform	m_CannonLTransform;			// 左大砲部分のノード.
	private Transform	m_CannonRTransform;			// 右大砲部分のノード.

	private Transform m_ShotLTransform;			// 左ショット部分のノード.
	private Transform m_ShotRTransform;			// 右ショット部分のノード.

	// エフェクト系.
	private int	m_nChargeLEffectId;				// ショットエフェクトID.
	private int	m_nChargeREffectId;				// ショットエフェクトID.

	private int	m_nShotLEffectId;				// エフェクトID.
	private int	m_nShotREffectId;				// エフェクトID.

	private uint m_nShotAtkId;

	private bool m_bCharge;						// チャージフラグ.
	private bool m_bShotShoot;					// ショットするかどうか.

	private float m_fShotDistance;				// ショットの着弾距離.

	private float m_fOnCircleFrame;

	private bool		m_bSetSE;
	private bool		m_bSetSE2;
	private bool		m_bSetSE3;
	private bool		m_bSetSE4;
	private bool		m_bSetSE5;
	private bool		m_bSetSE6;
	
	// SEテーブル.
	public enum eSE
	{
		eWait = 0,
		eMove00,
		eMove01,
		eMove02,
		eMove03,
		eAttackBombSt,					// 攻撃初動.
		eAttackShot,					// ショット.
		eLanding,						// 落下.(沈む)
		eDamage,						// ダメージ
		eDead,							// 死亡
		eShout,							// 叫び声.
		eAttackBombEd,					// 攻撃終了.

		eMax,
	}

	 public enum ListSE
	{
		eMove = 0,
		eMax,
	}

	// エリアエネミー初期化.
	protected override void	AwakeMain()
	{
        // The weapons are joined here, in AwakeMain, not in Init or ReInit.
        InitWeapon();
	}

    private void InitWeapon()
    {
        // Each call passes one weapon object name to the base JointWeapon; the left cannon is
        // joined before the right one.
        JointWeapon("Obj_Cannon_L");
        JointWeapon("Obj_Cannon_R");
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

	protected override void SetDamageMotion( ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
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
		// Switching effects off uses the same teardown as death and freezing.
		FinishShot();
	}

	/// <summary>
	/// Stops both shot effects and then both charge effects. Each id is passed by ref, so StopMagic
	/// can write a value back into the field instead of only reading it. A second call hands
	/// StopMagic whatever value the first call left in each field.
	/// </summary>
	private void FinishShot()
	{
		StopMagic(ref m_nShotLEffectId);
		StopMagic(ref m_nShotREffectId);
		StopMagic(ref m_nChargeLEffectId);
		StopMagic(ref m_nChargeREffectId);
	}

	// 死亡時エフェクトアクティブ切り換え.
	protected override void ProcessDead()
	{
		// Dying clears the shot and charge effects through the same FinishShot call that
		// SetEffectDeactivate makes.
		FinishShot();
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

	public override void SetActionSE()
	{
	}

	protected override void StartFreeze()
	{
		// Freezing also stops any running shot or charge effects, through FinishShot.
		FinishShot();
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

	// 攻撃.
	private void AttackBombMain()
	{
	}

	private void SetBomb()
	{
	}
	
	private void SetBombParabola( int id, float angleY)
	{
	}

	// 手榴弾更新部分.
	private void UpdateBomb()
	{
	}
	
	// 座標の更新.
	private void UpdateBombTransform()
	{
	}
	
	// 衝突判定.
	private void CollisionBomb()
	{
	}


	///////////////////// ショット.
	private void AttackShotMain()
	{
	}

	private void UpdateShot()
	{
	}
	
	private void MoveShot()
	{
	}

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
