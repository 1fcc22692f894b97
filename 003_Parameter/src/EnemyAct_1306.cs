/*
 * Declares an EnemyAct-derived enemy whose states, listed in eAct, include a near slash, a
 * three-stage mid-range dash attack and a bomb throw; eAttackType names the three attack kinds. It
 * keeps no table from state to clip. eAnim lists its clips, among them shadow-copy and shuffle
 * clips, and eSE lists its sounds. Bomb data lives in per-bomb arrays plus flags and counters. Two
 * hand nodes are held for weapon effects, and three numbered sets of slash flag, blade flag and
 * blade id sit beside them.
 */
using UnityEngine;

// ラスタバン
public class EnemyAct_1306 : EnemyAct
{
	/// <summary>
	/// eAtkMidStart, eAtkMidLoop and eAtkMidFinish have the consecutive values 9, 10 and 11, so the
	/// dash stages stay in order. eMax is 15.
	/// </summary>
	private enum eAct
	{
		eIdle = 0,
		eEncount,	 					// 出現.
		eMoveF,							// 前移動
		eMoveB,							// 後ろ移動
		eStepL,							// 横(左)ステップ
		eStepR,							// 横(右)ステップ
		eTurnL,							// ターン(左)
		eTurnR,							// ターン(右)

		eAtkSlash,						// 攻撃：近接攻撃
		eAtkMidStart,					// 攻撃：中間接近（開始）
		eAtkMidLoop,					// 攻撃：中間接近（ループ）
		eAtkMidFinish,					// 攻撃：中間接近（終了）
		eAtkBomb,						// 攻撃：爆弾

		eDamage,						// ダメージ
		eDead,							// 死亡

		eMax
	};
	
	/// <summary>
	/// eEncount is pinned to 1, which matches its implicit value after eIdle = 0, so the later
	/// entries keep counting on from it and eMax ends at 32.
	/// </summary>
	public enum eAnim
	{
		eIdle = 0,						// アイドル
		eEncount = 1,					// 出現
		eFind,							// 探す
		eMov_f,							// 前に移動
		eStep_b,						// 後ろにステップ
		eStep_l,						// 左にステップ
		eStep_r,						// 右にステップ
		eTurn_l,						// 左にターン
		eTurn_r,						// 右にターン
		eAtk_dash_st,					// 攻撃：接近開始
		eAtk_dash_lp,					// 攻撃：接近ループ
		eAtk_dash_ed,					// 攻撃：接近終了
		eAtk_slash1,					// 攻撃：近接横
		eAtk_slash2,					// 攻撃：近接斜め
		eThrow_bomb,					// 攻撃：爆弾
		eDmg_f,							// ダメージ：正面
		eDmg_down_b_st,					// ダウン：背後
		eDmg_down_b_lp,					// ダウン：背後
		eDmg_down_b_ed,					// ダウン：背後
		eDmg_down_b_dead,				// ダウン：背後
		eShock_lp,						// ノックバック中反応弱
		eDead_a,						// 死亡
		eDmg_blow_b_lp,					// 吹き飛ばされ
		eDmg_blow_b_ed,					// 突撃吹き飛ばし受け身
		eDmg_blow_h_rise,				// 打ち上げ吹き飛ばされ：打ち上げ
		eDmg_blow_h_top,				// 打ち上げ吹き飛ばされ：最上部
		eDmg_blow_h_fall,				// 打ち上げ吹き飛ばされ：落下
		eDmg_blow_h_ed,					// 打ち上げ吹き飛ばし：立ち上がり
		eHolded_lp,						// 捕獲
		eCopy_shadow,					// シャドウ：影生成
		eShuffle_st,					// シャドウ：開始
		eShuffle_ed,					// シャドウ：終了

		eMax
	}

	/// <summary>
	/// The implicit values are Slash = 0, Bomb = 1 and Dash = 2.
	/// </summary>
	private enum eAttackType
	{
		Slash,
		Bomb,
		Dash,
	}
	
	// SEテーブル.
	public enum eSE
	{
		eWalk = 0,						// 歩き
		eArmOccur = 1,					// 腕発生
		eAtttack = 2,					// 攻撃
		eDash = 3,						// 突進
		eBombThrow = 4,					// 爆弾投げ
		eBombBom,						// 爆弾爆発

		eDummySet,						// ダミー生成
		eDummy,							// ダミー動作
		eDummyWait,						// ダミー終了
		eShuffle,						// シャッフル
		eDead,							// 死亡
		eDeadDummy,						// 死亡ダミー

		eMax,
	}

	private GameObject[] m_BombGO;
	private EnemyParabola[] m_Parabola;
	private float[]	m_fBombAtkFrame;
	private uint[]	m_nBombAtkId;
	private bool[]	m_bBombMove;	
	private bool[]	m_bBombBound;
	private bool[]	m_bBombMiss;

	private bool	m_bBomb;
	private bool	m_bBombCollision;
	/// <summary>
	/// The bomb-start flag and the two counters begin as false and 0 when the component is created.
	/// </summary>
	private bool	m_isBombStart;
	private float	m_fBombCount;
	private float	m_dashCounter;

	// エフェクト系.
	private Transform	m_HandNodeR;				// 武器ノード(右).
	private Transform	m_HandNodeL;				// 武器ノード(左).

	private const float	THINK_INTERVAL_FRAME = 60.0f;				// 思案の間隔フレーム.
	private const float	DISAPPEAR_INTERVAL_FRAME = 46.0f;			// 姿を消すまでの思案インターバル.

	private const float NEAR_ATTACK_INTERVAL_FRAME = 20.0f;		// 近接攻撃のインターバル.

	private const float BOMB_ATTACK_INTERVAL_FRAME = 30.0f;		// 爆弾攻撃のは間隔フレーム.

	private const float ATTACK_DASH_SPEED = 0.5f;
	private const float ATTACK_DASH_LENGTH = 5.0f;	// プレイヤーに向かっての突進距離.

    private const int   BOMB_NUM = 3;
    private const float ATTACK_BOMB_HEIGHT = 0.1f;
    private const float ATTACK_BOMB_SHOOT_FRAME = 0.34f;
    private const float ATTACK_BOMB_ANGLE = 0.5497787f;
    private const float ATTACK_BOMB_COLLISION_FRAME = 15f;
	private const float ATTACK_BOMB_DASH_TIME = 0.5f;
		
	/// <summary>
	/// The second slash effect starts later (0.55) than the first (0.17).
	/// </summary>
	private const float SLASH1_EFFECT_START = 0.17f;
	private const float SLASH2_EFFECT_START = 0.55f;
	
	/// <summary>
	/// Three parallel sets follow, numbered 1 to 3, each made of a slash flag, a blade flag and a
	/// blade id.
	/// </summary>
	private bool	m_SlashEffect1;
	private bool	m_BladeEffect1;
	private int 	m_BladeId1;

	private bool	m_SlashEffect2;
	private bool	m_BladeEffect2;
	private int 	m_BladeId2;

	private bool	m_SlashEffect3;
	private bool	m_BladeEffect3;
	private int 	m_BladeId3;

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

	private void DeactiveEffect()
	{
	}

	protected override void ActMain_Old ()
	{
	}

	protected override void SetWait()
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

	protected override void SetDamageMotion( ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam )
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

	protected override void DeadAfter()
	{
	}

	protected override void SetDeadMotion()
	{
	}

	protected override void AttackMain()
	{
	}

	protected override void AttackResultMain( ref BattleUtility.DamageResult dmgResult )
	{
	}

	// 投擲攻撃.
	private void AttackBombMain()
	{
	}

	private void SetBomb()
	{
	}
	
	private void SetBombParabola( int id, float angleY)
	{
	}

	// 爆弾更新部分.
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

	///////////
	// 刀の攻撃エフェクトの更新.
	private void UpdateSlashEffect()
	{
	}

	private void TurnLRMain( bool is_changeAct)
	{
	}

	// プレイヤー方向に回転する.
	private void ToPlayerTurn()
	{
	}
		
	// 個別処理用.
	protected override void OnIndividualSetting()
	{
	}

	protected override void SetHoldResult(ref BattleUtility.DamageResult dmgResult )
	{
	}

	protected override void OnInitAnimation()
	{
	}

	protected override void OnInitSE()
	{
	}

	public void OnPlayWalkAnim()
	{
	}
}
