using UnityEngine;

/// <summary>
/// Base of the enemies' action components (EnemyAct_*): the target of the player's attacks.
/// </summary>
public class EnemyActBase : MonoBehaviour
{
	/// <summary>
	/// 敵の大きさ(半径). フレンドアタックで使う.
	/// </summary>
	public float radius;

	/// <summary>
	/// ロジック停止フラグ(デバッグ)
	/// </summary>
	public bool isStop;

	/// <summary>
	/// SetInactiveAllで無効化しない
	/// </summary>
	public bool m_bDisableSetInactiveAll;

	/// <summary>
	/// 敵のパラメータ
	/// </summary>
	public EnemyParam enemyParam = new EnemyParam();

	/// <summary>
	/// フレンドアタック(フレンドスペル)を受ける側
	/// </summary>
	public FriendAttackActor friendAttackActor = new FriendAttackActor();

	/// <summary>
	/// 非アクティブ(最後の一撃、タイムアップで止められた)
	/// </summary>
	protected bool isInactive;

	/// <summary>
	/// AI思考の更新を止める
	/// </summary>
	protected bool isDisableUpdateAIThiking;

	/// <summary>
	/// フレンドアタックの対象の敵
	/// </summary>
	protected EnemyActBase friendAttackTarget;

	public bool IsInactive { get { return isInactive; } }

	public virtual bool CanSetInactiveOnFinalAttack() { return true; }

	public virtual void SetInactive() { isInactive = true; }

	public virtual void TimeUpInactive() { isInactive = true; }

	public virtual void SetForceIdleAction() { }

	public virtual void TutorialEnd() { }

	public void SetDisableUpdateAIThiking(bool _disable) { isDisableUpdateAIThiking = _disable; }

	public void FriendAttackInitialize(EnemyActBase _target) { friendAttackTarget = _target; }

	public void FriendAttackReset() { friendAttackTarget = null; }

	/// <summary>
	/// 出現時に決まる敵のパラメータ
	/// </summary>
	public class EnemyParam
	{
		/// <summary>
		/// 出現順(エンカウントの敵ID)
		/// </summary>
		public int CreateIndex;
		public Table DataTable = new Table();

		public class Table
		{
			public Info info = new Info();
		}

		public class Info
		{
			/// <summary>
			/// 強制カウンター攻撃する敵(最後の一撃でも止めない)
			/// </summary>
			public bool forceCounterAttack;
		}
	}

	/// <summary>
	/// フレンドスペルの準備、開始、終了
	/// </summary>
	public class FriendAttackActor
	{
		public bool IsPrepared { get; private set; }
		public bool IsCasting { get; private set; }
		public float Radius { get; private set; }

		public void PrepareFriendSpell() { IsPrepared = true; }

		public void BeginFriendSpell(float _radius)
		{
			IsCasting = true;
			Radius = _radius;
		}

		public void EndFriendSpell()
		{
			IsPrepared = false;
			IsCasting = false;
		}
	}
}
