/*
 * Runs one enemy's action component. Setup connects the animation and SE helpers to this object
 * and hands itself to an EnemyAnimEventNotifier when one is attached. It then calls the virtual
 * setup hooks in a fixed order, with Init last. UpdateAct and LateUpdateAct are the per-frame
 * entry points, and both do nothing while the isStop or isInactive flag from EnemyActBase is set.
 * Derived EnemyAct_* classes override the empty hooks, and this class adds shared helpers that
 * show a named weapon node and clear an effect ID.
 */
using UnityEngine;

/// <summary>
/// 敵アクションの基底クラス.
/// EnemyAct_* が上書きする処理の入口と、各敵が共有する処理(武器の接続、エフェクト停止)を持つ.
/// </summary>
public class EnemyAct : EnemyActBase
{
	/// <summary>
	/// 被弾リアクションのタイプ
	/// </summary>
	public enum DamageReaction
	{
		None,
	}

	/// <summary>
	/// アニメーション
	/// </summary>
	protected EnemyAnime anime;

	/// <summary>
	/// SE
	/// </summary>
	protected EnemySE se;

	//------------------------------------------------------------------------------
	// 概　要：起動。アニメーション、SE、個別設定、エフェクトを登録する
	//--------------
	public void Setup(EnemyAnime _anime, EnemySE _se)
	{
		// Both helpers are stored before any hook runs, so the overrides called below can already
		// use anime and se.
		anime = _anime;
		se = _se;
		// Either helper may be null, and each is set up only when it is present. The animation
		// still receives the SE helper even when that helper is null.
		if (anime != null)
		{
			anime.Init(gameObject);
			anime.SetSE(se);
		}
		if (se != null) se.Init(gameObject);
		// The notifier component is optional. When one is found, it is initialized with this
		// action.
		EnemyAnimEventNotifier notifier = GetComponent<EnemyAnimEventNotifier>();
		if (notifier != null) notifier.Initialize(this);

		// Hook order: AwakeMain, then animation setup, SE setup and SE list, effect resource
		// loading, per-enemy settings, action setup, and finally Init. An override that depends on
		// an earlier step relies on this order.
		AwakeMain();
		OnInitAnimation();
		OnInitSE();
		OnSetListSE();
		OnLoadEffectResource();
		OnIndividualSetting();
		OnInitAction();
		Init();
	}

	//------------------------------------------------------------------------------
	// 概　要：毎フレームの更新
	//--------------
	public void UpdateAct()
	{
		// A debug stop or an inactive enemy skips the action logic and the attached parts entirely
		// for this frame.
		if (isStop || isInactive) return;
		// ActMain runs before ActMain_Old, and attached parts are updated after both, so the parts
		// see this frame's action results.
		ActMain();
		ActMain_Old();
		UpdateAttachParts();
	}

	//------------------------------------------------------------------------------
	// 概　要：毎フレームの後更新
	//--------------
	public void LateUpdateAct()
	{
		// The same guard as in UpdateAct, so late updates stop together with the main update.
		if (isStop || isInactive) return;
		ActLateMain();
	}

	//------------------------------------------------------------------------------
	// 概　要：強制的に待機へ
	//--------------
	public override void SetForceIdleAction()
	{
		// Forcing idle maps onto SetWait, which does nothing unless a derived class overrides it.
		SetWait();
	}

	//------------------------------------------------------------------------------
	// 概　要：モデルの子ノードを武器として接続する
	//--------------
	protected void JointWeapon(string _nodeName)
	{
		// The search starts at this object's own transform, so the root matches when its name
		// equals _nodeName. When no node matches, nothing happens.
		Transform node = FindNode(transform, _nodeName);
		if (node != null) node.gameObject.SetActive(true);
	}

	/// <summary>
	/// Depth-first search in child order, where the first match wins. For example, if two children
	/// each contain a node with the requested name, the one under child 0 is returned.
	/// </summary>
	private static Transform FindNode(Transform _parent, string _name)
	{
		if (_parent.name == _name) return _parent;
		for (int i = 0; i < _parent.childCount; ++i)
		{
			Transform found = FindNode(_parent.GetChild(i), _name);
			if (found != null) return found;
		}
		return null;
	}

	//------------------------------------------------------------------------------
	// 概　要：魔法(エフェクト)を止めて、IDを無効にする
	//--------------
	protected void StopMagic(ref int _effectId)
	{
		// 再生中のエフェクトは個別の EnemyAct_* が持つ. ここではIDを無効にする
		_effectId = -1;
	}

	//==============================================================================
	// 派生クラスが上書きする処理
	//==============================================================================
	protected virtual void AwakeMain() { }
	protected virtual void Init() { }
	protected virtual void ReInit() { }
	protected virtual void ActMain() { }
	protected virtual void ActMain_Old() { }
	protected virtual void ActLateMain() { }
	protected virtual void UpdateAttachParts() { }

	protected virtual void SetActionRandom() { }
	protected virtual void SetActionApproach() { }
	protected virtual void SetActionAvoidL() { }
	protected virtual void SetActionAvoidR() { }
	protected virtual void SetActionBack() { }
	protected virtual void SetActionAttack() { }
	protected virtual void SetActionTurn() { }
	protected virtual void SetActionDefault() { }
	protected virtual void SetActionLocation() { }
	protected virtual void SetActionHeal() { }

	protected virtual void SetWait() { }
	protected virtual void SetAttackWait() { }
	protected virtual void AttackMain() { }
	protected virtual void AttackResultMain(ref BattleUtility.DamageResult dmgResult) { }

	/// <summary>
	/// The damage result and attacker parameters are passed by ref, so overrides can change them in
	/// place for the caller.
	/// </summary>
	protected virtual void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam) { }
	protected virtual void FriendDamage(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam) { }
	protected virtual void SetHold() { }
	protected virtual void SetHoldResult(ref BattleUtility.DamageResult dmgResult) { }
	protected virtual void SetShockEnd() { }

	protected virtual void SetDownLoop() { }
	protected virtual void SetDownEnd() { }
	protected virtual void NextDownLp() { }
	protected virtual void SetDownDead() { }
	protected virtual void SetBlowTop() { }
	protected virtual void SetBlowDown() { }
	protected virtual void SetBlowEnd() { }
	protected virtual void SetBlowBackEnd() { }

	protected virtual void SetDeadMotion() { }
	protected virtual void ProcessDead() { }
	protected virtual void DeadMain() { }
	protected virtual void DeadAfter() { }
	protected virtual void ProcessDisappearFinish() { }

	/// <summary>
	/// Takes the notifier's event ID type. The base implementation ignores every event.
	/// </summary>
	public virtual void Notify(EnemyAnimEventNotifier.eID evID) { }
	public virtual void SetActionSE() { }
	public virtual void SetEffectActive(bool active) { }
	protected virtual void SetEffectDeactivate() { }
	protected virtual void StartFreeze() { }
	protected virtual void EndFreeze() { }
	protected virtual void CancelQTE() { }

	protected virtual void OnInitAnimation() { }
	protected virtual void OnInitSE() { }
	protected virtual void OnSetListSE() { }
	protected virtual void OnLoadEffectResource() { }
	protected virtual void OnIndividualSetting() { }
	protected virtual void OnInitAction() { }
	public virtual void OnPrepareFriendAssist() { }

	/// <summary>
	/// Only the animation helper gets an Exit call here.
	/// </summary>
	public virtual void Exit()
	{
		if (anime != null) anime.Exit();
	}
}
