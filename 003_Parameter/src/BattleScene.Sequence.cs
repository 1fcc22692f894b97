using System;
using UnityEngine;
using UnityEngine.UI;
using AppBuildSetting;
using Typedefine;
using Notification;
using Parameter;
using Talreria.Common.O;
using Schema;
using transaction;
using logparam;
using errorlist;
using BattleDefine;

#region BattleScene
public partial class BattleScene : Scene
{

#region SCENE ONLY

	/// <summary>
	/// ボタンのリセット.
	/// </summary>
	/// <param name="parameter">Parameter.</param>
	private void ButtonReset(object parameter)
	{
	}

	/// <summary>
	/// バトルUI操作ボタンの有効状態を変更する.
	/// </summary>
	/// <param name="_enable"></param>
	private void EnableBattleUI(bool _enable)
	{
	}

	/// <summary>
	/// バトルUI操作ボタンの表示状態を変更する.
	/// </summary>
	/// <param name="_visible"></param>
	private void VisibleBattleUI(bool _visible)
	{
	}

	/// <summary>
	/// プレイヤー蘇生処理.
	/// </summary>
	private void PlayerRevive(bool _revive)
	{
	}

	/// <summary>
	/// コンボランク評価判定と評価ラベルUIの表示を行う.
	/// </summary>
	private void CalcBattleDamegeEvaluation()
	{
	}

	/// <summary>
	/// 敵死亡時処理.
	/// </summary>
	private void SetEnemyDead()
	{
		// この行の敵が全て倒れた時刻を敵ごとにクエストに残す (リザルトで倒れてから何秒経ったかを送る)
		SelectQuestData selectQuest = Global.SeqCon.SelectQuest;
		for (int i = 0; i < selectQuest.CurrentEncount().InformationList.Count; i++) selectQuest.enemyDeadTime.Add(Time.time);
	}

	/// <summary>
	/// Battle Conclusionシーケンス中にレイドボスの倒れる演出を発火させる
	/// </summary>
	private void BattleRaidTimeupEnd()
	{
	}

	/// <summary>
	/// Tutorial専用ロジック.
	/// </summary>
	private void TutorialBossEnd()
	{
	}

	/// <summary>
	/// Battle Conclusionシーケンスにチップを発動するルーチン.
	/// </summary>
	private void ActuateChip_BattleConclusion()
	{
	}

	/// <summary>
	/// バトル終了.
	/// </summary>
	private void BattleConclusion()
	{
	}

	/// <summary>
	/// バトル終了処理.
	/// </summary>
	private void BattleFinish()
	{
	}

	/// <summary>
	/// クエストを抜け出す.
	/// </summary>
	private void ExclusiveMessage()
	{
	}
	
	/// <summary>
	/// 戦闘終了後、QuestResultSceneへ
	/// </summary>
	private void GotoQuestResultScene()
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene("QuestResultScene");
	}

	/// <summary>
	/// 戦闘終了後、FieldSceneへ
	/// </summary>
	private void GotoFieldScene()
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene("FieldScene");
	}

	/// <summary>
	/// バトル終了後、ゲームオーバー時、Titleへ戻る.
	/// </summary>
	private void GotoTitleScene()
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene("TitleScene");
	}

	/// <summary>
	/// データリセット.
	/// </summary>
	private void ResetData()
	{
	}

	/// <summary>
	/// enemy drop item callback
	/// </summary>
	private void SettingEnemyDrop()
	{
	}
	/// <summary>
	/// バトル報酬ドロップエフェクト
	/// </summary>
	/// <param name="_autoDestroy"></param>
	private void InstantiateBattleItemDropEffect(bool _autoDestroy = true)
	{
	}

	#region おかえり対応メソッド

	/// <summary>
	/// バトル中の思考を止める
	/// </summary>
	private void PauseThinking()
	{
	}
	/// <summary>
	/// BackGround時の動作停止、一時停止状態或いは、スリープ状態から復帰する際の動作対応
	/// </summary>
	/// <param name="_bSleep">true:バックグラウンド時</param>
	private void SetSleep(bool _bSleep)
	{
	}
	/// <summary>
	/// 出退勤時の動作停止、退勤中にバトルが終了した場合は、ゲームをリスタートする。
	/// この関数で、ゲームを止めた場合は「一時停止状態」でゲームを停止する。
	/// 出勤時の動作対応、ゲームを止めなかった場合は、バトルの動作を再開する。
	/// 止めた場合は、ResumeBattleにて動作開始をする。
	/// </summary>
	/// <param name="_isFocused">true:フォカス</param>
	protected override void OnFocus(bool _isFocused)
	{
	}
	/// <summary>
	/// 一時停止時の動作停止、一時停止中にバトルが終了した場合は、ゲームをリスタートする。
	/// この関数で、ゲームを止めた場合は「一時停止状態」でゲームを停止する。
	/// 再開時の動作対応、ゲームを止めなかった場合は、バトルの動作を再開する。
	/// ゲームを止めた場合は、ResumeBattleにて動作開始をする。
	/// </summary>
	/// <param name="_isPaused">true:一時停止</param>
	protected override void OnPause(bool _isPaused)
	{
	}
	/// <summary>
	/// バトル一時停止
	/// </summary>
	private void ToPauseForResume()
	{
	}
	/// <summary>
	/// バトル再開
	/// </summary>
	private void ToActiveForResume()
	{
	}
	/// <summary>
	/// Pauses the battle and records in nowPauseCallingMethod who asked, so ToActive can tell which
	/// pause it is undoing.
	/// </summary>
	private void ToPause( PauseCallingMethod _pauseCallingMethod )
	{
	}
	private void ToActive()
	{
	}

	// おかえり対応 <<<

	#endregion

#endregion

#region SEQUENCE

	#region BATTLE START

	/// <summary>
	/// Start BattleStart.
	/// </summary>
	private void StartBattleStart()
	{
	}
	/// <summary>
	/// Update BattleStart.
	/// </summary>
	private void UpdateBattleStart()
	{
		this.NextState(StateID.Playable);
	}
	/// <summary>
	/// End BattleStart.
	/// </summary>
	private void EndBattleStart()
	{
	}
	/// <summary>
	/// Control BattleStart Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlBattleStart( string message, object parameter )
	{
	}

	/// <summary>
	/// Fills in parameters for running a battle without normal entry data, such as
	/// QTEParameter.enemy.
	/// </summary>
	private void SetDebugParameter()
	{
	}

	/// <summary>
	/// Tutorial用プレイヤー設定:BattleStart.
	/// </summary>
	private void InitializeTutorialPlayer_BattleStart()
	{
	}
	/// <summary>
	/// Tutorial用プレイヤー更新:BattleStart.
	/// </summary>
	private void UpdateTutorialPlayer_BattleStart()
	{
	}

	#endregion

	#region BOSS ENCUONT

	/// <summary>
	/// Start BossEncount.
	/// </summary>
	private void StartBossEncount()
	{
	}
	/// <summary>
	/// Update BossEncount.
	/// </summary>
	private void UpdateBossEncount()
	{
	}
	/// <summary>
	/// End BossEncount.
	/// </summary>
	private void EndBossEncount()
	{
	}
	/// <summary>
	/// レイドボスの前演出カメラをクリアする
	/// </summary>
	private void OnDestroyBossEncount()
	{
	}
	/// <summary>
	/// Control BossEncount Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlBossEncount( string message, object parameter )
	{
	}

	#endregion

	#region CONCLUSION

	/// <summary>
	/// Start Conclusion.
	/// </summary>
	private void StartConclusion()
	{
	}
	/// <summary>
	/// Update Conclusion.
	/// </summary>
	private void UpdateConclusion()
	{
		this.NextState(StateID.Result);
	}
	/// <summary>
	/// End Conclusion.
	/// </summary>
	private void EndConclusion()
	{
	}
	/// <summary>
	/// Control Conclusion Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlConclusion( string message, object parameter )
	{
	}

	/// <summary>
	/// バトル終了処理.
	/// </summary>
	private void FinishBattleConclusion()
	{
	}

	#endregion

	#region CONFIRM REVIVE

	/// <summary>
	/// Start ConfirmRevive.
	/// </summary>
	private void StartConfirmRevive()
	{
	}
	/// <summary>
	/// Update ConfirmRevive.
	/// </summary>
	private void UpdateConfirmRevive()
	{
	}
	/// <summary>
	/// End ConfirmRevive.
	/// </summary>
	private void EndConfirmRevive()
	{
	}
	/// <summary>
	/// Control ConfirmRevive Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlConfirmRevive( string message, object parameter )
	{
	}

	// Revive

	private void CallReviveDialog()
	{
	}

	/// <summary>
	/// Every Call* method in this block maps to one ConfirmRevive.SequenceID entry, in the same
	/// order.
	/// </summary>
	private void CallReviveDialog_Yes()
	{
	}

	/// <summary>
	/// Rappy purchase flow: Start sends the request, Wait polls for it, and one OK or NG step
	/// handles the result before END.
	/// </summary>
	private void CallPurchaseChargedItem_RappyStart()
	{
	}

	private void CallPurchaseChargedItem_RappyWait()
	{
	}

	private void CallPurchaseChargedItem_RappyOK()
	{
	}

	private void CallPurchaseChargedItem_RappyNGInvalidItem()
	{
	}

	private void CallPurchaseChargedItem_RappyNGItemNotHaving()
	{
	}

	private void CallPurchaseChargedItem_RappyNGItemShortage()
	{
	}

	/// <summary>
	/// Rappy purchases can fail for lack of AC, so this NG case exists here as well as in the AC
	/// flow.
	/// </summary>
	private void CallPurchaseChargedItem_RappyNGACShortage()
	{
	}

	private void CallPurchaseChargedItem_RappyNGPriorityError()
	{
	}

	/// <summary>
	/// Reached when the purchase request has been retried the maximum number of times.
	/// </summary>
	private void CallPurchaseChargedItem_RappyNGRetryOver()
	{
	}

	private void CallPurchaseChargedItem_RappyNG()
	{
	}

	private void CallPurchaseChargedItem_RappyEnd()
	{
	}

	// Scape Doll

	private void CallPurchaseChargedItem_ScapeDollStart()
	{
	}

	/// <summary>
	/// Scape Doll flow. It has no AC-shortage branch, matching the enum.
	/// </summary>
	private void CallPurchaseChargedItem_ScapeDollWait()
	{
	}

	private void CallPurchaseChargedItem_ScapeDollOK()
	{
	}

	private void CallPurchaseChargedItem_ScapeDollNGInvalidItem()
	{
	}

	private void CallPurchaseChargedItem_ScapeDollNGItemNotHaving()
	{
	}

	private void CallPurchaseChargedItem_ScapeDollNGItemShortage()
	{
	}

	private void CallPurchaseChargedItem_ScapeDollNGPriorityError()
	{
	}

	private void CallPurchaseChargedItem_ScapeDollNGRetryOver()
	{
	}

	private void CallPurchaseChargedItem_ScapeDollNG()
	{
	}

	private void CallPurchaseChargedItem_ScapeDollEnd()
	{
	}

	// ActionCharge

	private void CallPurchaseChargedItem_ACStart()
	{
	}

	private void CallPurchaseChargedItem_ACWait()
	{
	}

	private void CallPurchaseChargedItem_ACOK()
	{
	}

	private void CallPurchaseChargedItem_ACNGInvalidItem()
	{
	}

	private void CallPurchaseChargedItem_ACNGACShortage()
	{
	}

	private void CallPurchaseChargedItem_ACNGPriorityError()
	{
	}

	private void CallPurchaseChargedItem_ACNGRetryOver()
	{
	}

	private void CallPurchaseChargedItem_ACNG()
	{
	}

	private void CallPurchaseChargedItem_ACEnd()
	{
	}

	/// <summary>
	/// Charging AC runs as its own step after ACEND, and ACChargeCanceled handles the player
	/// backing out of it.
	/// </summary>
	private void CallPurchaseChargedItem_ACCharge()
	{
	}

	private void CallPurchaseChargedItem_ACChargeCanceled()
	{
	}

	private void CallReviveDialog_No()
	{
	}

	private void CallReviveDialog_RetireConfirm()
	{
	}

	private void CallReviveDialog_RetireConfirm_Yes()
	{
	}

	private void CallReviveDialog_RetireConfirm_No()
	{
	}

	/// <summary>
	/// Reached from the retire path when the battle cannot continue, and leaves the battle for the
	/// title scene.
	/// </summary>
	private void CallReviveDialog_GotoTitle()
	{
	}

	private void CallReviveDialogEnd()
	{
	}

	/// <summary>
	/// 所持するACInfoの更新を行う
	/// </summary>
	private void UpdateAccountInfo(
		byte bAC,
		byte bFUN,
		byte bRappy
		, int AC
		, int FUN
		, int Rappy
		, int bCharge
		, int OP
		, int ARP
		, int SD
	) {
	}

#endregion

#region FINISH

	/// <summary>
	/// Start Finish.
	/// </summary>
	private void StartFinish()
	{
		// 残りラウンドがあればフィールドへ戻って次の行へ、最終ラウンドならクエストリザルトへ
		int encounter = StageManager.GetInstance().GetEncounterEnemyId();
		if (0 <= encounter && encounter < EnemiesTable.EnemiesTable.gEnemiesTable.Count && EnemiesTable.EnemiesTable.gEnemiesTable[encounter].round.GetNumber() > 1)
		{
			Global.SeqCon.SelectQuest.gridIndex++;
			this.GotoFieldScene();
		}
		else
		{
			this.GotoQuestResultScene();
		}
	}
	/// <summary>
	/// Update Finish.
	/// </summary>
	private void UpdateFinish()
	{
	}
	/// <summary>
	/// End Finish.
	/// </summary>
	private void EndFinish()
	{
	}
	/// <summary>
	/// Control Finish Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlFinish( string message, object parameter )
	{
	}

	/// <summary>
	/// バトル終了時に管理している表示を破棄する.
	/// </summary>
	public void EnemyResourceUnload()
	{
	}

	/// <summary>
	/// Tutorial専用終了処理.
	/// </summary>
	private void TutorialBattleFinish()
	{
	}

#endregion

#region FRIEND ATTACK

	/// <summary>
	/// Start FriendAttack.
	/// </summary>
	private void StartFriendAttack()
	{
	}
	/// <summary>
	/// Update FriendAttack.
	/// </summary>
	private void UpdateFriendAttack()
	{
	}
	/// <summary>
	/// End FriendAttack.
	/// </summary>
	private void EndFriendAttack()
	{
	}
	/// <summary>
	/// Control FriendAttack Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlFriendAttack( string message, object parameter )
	{
	}
	/// <summary>
	/// The isStart flag separates the first call when the step begins from later calls in the same
	/// step. This applies to every FriendAttack handler below.
	/// </summary>
	private void CallFriendAttackStartFadeout( bool isStart )
	{
	}
	private void CallFriendAttackStartFadein( bool isStart )
	{
	}
	private void CallFriendAttackFriendAppear( bool isStart )
	{
	}
	private void CallFriendAttackNow( bool isStart )
	{
	}
	private void CallFriendAttackEndFadeout( bool isStart )
	{
	}
	private void CallFriendAttackEndFadein( bool isStart )
	{
	}
	/// <summary>
	/// Forwards scene messages to the active FriendAttack step.
	/// </summary>
	private void CallMessageControlFriendAttack( string message, object parameter )
	{
	}

#endregion

#region MENU WINDOW

	/// <summary>
	/// Start MenuWindow.
	/// </summary>
	private void StartMenuWindow()
	{
	}
	/// <summary>
	/// Update MenuWindow.
	/// </summary>
	private void UpdateMenuWindow()
	{
	}
	/// <summary>
	/// End MenuWindow.
	/// </summary>
	private void EndMenuWindow()
	{
	}
	/// <summary>
	/// Control MenuWindow Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlMenuWindow( string message, object parameter )
	{
	}

	// MenuDialog

	private void CallMenuDialog()
	{
	}

	/// <summary>
	/// Each handler maps to one MenuWindow.SequenceID entry. Keep both lists in the same order.
	/// </summary>
	private void CallMenuDialog_End()
	{
	}

	// RetireConfirm

	private void CallRetireConfirmDialog()
	{
	}

	private void CallRetireConfirmDialog_Wait()
	{
	}

	private void CallRetireConfirmDialog_Yes()
	{
	}

	private void CallRetireConfirmDialog_No()
	{
	}
	
	// OptionDialog

	/// <summary>
	/// チェンジ BattlePause->BattleResume btton
	/// </summary>
	private void ChangToBattleResumeButton()
	{
	}

	/// <summary>
	/// This method and ChangToBattleResumeButton switch between the pause and resume states of the
	/// same button.
	/// </summary>
	private void ChangeToBattlePauseButton()
	{
	}

	/// <summary>
	/// nLayerNumber must be a valid Unity layer, 0 to 31, such as LAYER_NUMBER_BASIS2D or
	/// LAYER_NUMBER_DIALOGWINDOW.
	/// </summary>
	private void ChangeLayer(GameObject goTargetObject, int nLayerNumber)
	{
	}

	//--------------
	private void CallOptionDialog()
	{
	}

	private void CallOptionDialog_Wait()
	{
	}

	private void CallOptionDialog_End()
	{
	}

	/// <summary>
	/// Resets the option values to their defaults. OptionDialogSaveVolumes stores the volume
	/// settings.
	/// </summary>
	private void CallOptionDialog_SetDefault()
	{
	}

	/// <summary>
	///  Volume情報の保存を行う。
	/// </summary>
	private void OptionDialogSaveVolumes()
	{
	}

#endregion

#region PLAYABLE

	/// <summary>
	/// Start Playable.
	/// </summary>
	private void StartPlayable()
	{
	}
	/// <summary>
	/// Update Playable.
	/// </summary>
	private void UpdatePlayable()
	{
		// 敵が全滅したらバトル終了へ
		if (this.enemyManager.IsLoseAll)
		{
			this.SetEnemyDead();
			this.NextState(StateID.Conclusion);
		}
	}
	/// <summary>
	/// End Playable.
	/// </summary>
	private void EndPlayable()
	{
	}
	/// <summary>
	/// Control Playable Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlPlayable( string message, object parameter )
	{
	}
	/// <summary>
	/// バトル終了フェイズ、システム側の閾値で発動させる当たり判定の矩形のあたり判定に変更する.
	/// </summary>
	private void BattleEndPhasePlayable()
	{
	}

	/// <summary>
	/// Registers the callback that runs when the tutorial notification with this ID arrives.
	/// isTutorialNotifyWait marks that a wait is pending.
	/// </summary>
	private void SetNotifyWait( NotifyWaitID _id, System.Action _callback )
	{
	}

	/// <summary>
	/// Ends the pending wait so a later notification does not fire a callback that is no longer
	/// current.
	/// </summary>
	private void EndNotifyWait()
	{
	}

	private void ResetTutorialBossFlag()
	{
	}

	private void CheckTutorialUseChip()
	{
	}

	/// <summary>
	/// Raised by player motion events during the tutorial. These run the callback that
	/// SetNotifyWait stored for the matching NotifyWaitID.
	/// </summary>
	protected void TutorialNotifyPlayerNormalAttackMotionEnd()
	{
	}

	protected void TutorialNotifyPlayerSlideMoveMotionStart()
	{
	}

	protected void TutorialNotifyPlayerSlideMoveMotionEnd()
	{
	}

	protected void TutorialNotifyPlayerTargetChange()
	{
	}

	/// <summary>
	/// Tutorial用プレイヤー設定:BattlePlayable.
	/// </summary>
	private void InitializeTutorialPlayer_Playable()
	{
	}
	/// <summary>
	/// Tutorial用プレイヤー更新:BattlePlayable.
	/// </summary>
	private void UpdateTutorialPlayer_Playable()
	{
	}
	/// <summary>
	/// Tutorial用/Help用/ゲージチェック.
	/// </summary>
	private void TutorialGaugeCheck()
	{
	}

#endregion

#region QUICK TIME EVENT

 /* Guard Code
 --------------------------------------------------*/
	/// <summary>
	/// QTE開始.
	/// </summary>
	private void StartQTE()
	{
	}
	/// <summary>
	/// QTE中の動作.
	/// </summary>
	private void UpdateQTE()
	{
	}
	/// <summary>
	/// QTE終了.
	/// </summary>
	private void EndQTE()
	{
	}
	/// <summary>
	/// QTEメッセージ処理.
	/// </summary>
	private void MessageControlQTE( string message, object parameter )
	{
	}

 /* Internal Code
 --------------------------------------------------*/
	private void CallQTEStart( bool isStart )
	{
	}
	/// <summary>
	/// QTE handlers take the same isStart flag as the FriendAttack handlers, so one method handles
	/// both entry and per-frame work.
	/// </summary>
	private void CallQTEPlayable( bool isStart )
	{
	}
	private void CallQTEEnd( bool isStart )
	{
	}
	private void CallMessageControlQTE( string message, object parameter )
	{
	}

#endregion

#region RAID FIRST ENCUONT

	/// <summary>
	/// Start RaidFirstEncount.
	/// </summary>
	private void StartRaidFirstEncount()
	{
	}
	/// <summary>
	/// Update RaidFirstEncount.
	/// </summary>
	private void UpdateRaidFirstEncount()
	{
	}
	/// <summary>
	/// End RaidFirstEncount.
	/// </summary>
	private void EndRaidFirstEncount()
	{
	}
	/// <summary>
	/// Control RaidFirstEncount Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlRaidFirstEncount( string message, object parameter )
	{
	}
	/// <summary>
	/// カメラの位置の変更、同じタイミングでSEを鳴らしたりする関数
	/// </summary>
	private void SetRaidEncountCamPos()
	{
	}
	/// <summary>
	/// 前演出エフェクト表示設定
	/// </summary>
	/// <param name="bIsVisible"></param>
	private void VisibleRaidEncountEffect( bool bIsVisible )
	{
	}

#endregion

#region RAID RESULT

	/// <summary>
	/// Start RaidResult.
	/// </summary>
	private void StartRaidResult()
	{
	}
	/// <summary>
	/// Update RaidResult.
	/// </summary>
	private void UpdateRaidResult()
	{
	}
	/// <summary>
	/// End RaidResult.
	/// </summary>
	private void EndRaidResult()
	{
	}
	/// <summary>
	/// Control RaidResult Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlRaidResult( string message, object parameter )
	{
	}

	/// <summary>
	/// レイド防衛戦結果画面からファイナル演出へ遷移する
	/// </summary>
	private void FinishBattleRaidResult()
	{
	}

#endregion

#region RAID QUEST CLEAR

	/// <summary>
	/// Start RaidSubjugationSuccess.
	/// </summary>
	private void StartRaidSubjugationSuccess()
	{
	}
	/// <summary>
	/// Update RaidSubjugationSuccess.
	/// </summary>
	private void UpdateRaidSubjugationSuccess()
	{
	}
	/// <summary>
	/// End RaidSubjugationSuccess.
	/// </summary>
	private void EndRaidSubjugationSuccess()
	{
	}
	/// <summary>
	/// Control RaidSubjugationSuccess Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlRaidSubjugationSuccess( string message, object parameter )
	{
	}
	/// <summary>
	/// カメラの位置の変更、同じタイミングでSEを鳴らしたりする関数
	/// </summary>
	private void SetRaidSubjugationSuccessCamPos()
	{
	}

#endregion

#region RESOURCES WAIT

	/// <summary>
	/// Start ResourcesWait.
	/// </summary>
	private void StartResourcesWait()
	{
		if (this.resourcesWait == null) this.resourcesWait = new ResourcesWait();
		this.resourcesWait.sequence = new Sequence((int)ResourcesWait.SequenceID.MapCreate);
	}
	/// <summary>
	/// Update ResourcesWait.
	/// </summary>
	private void UpdateResourcesWait()
	{
		this.resourcesWait.sequence.Update();
		ResourcesWait.SequenceID current = (ResourcesWait.SequenceID)this.resourcesWait.sequence.Current;
		switch (current)
		{
		case ResourcesWait.SequenceID.MapCreate:
			// バトルマップ (通常バトル) をこのシーンの下に作る
			if (this.mapManager == null) this.mapManager = this.CreateChild<MapManager>("MapManager");
			this.mapManager.CreateBattleMap(MapManager.DefaultMapID, false, this.gameObject);
			this.resourcesWait.sequence.Next((int)ResourcesWait.SequenceID.MapCreateWait);
			break;
		case ResourcesWait.SequenceID.BGMCreate:
			// バトルのサウンドを鳴らすスピーカー
			if (this.battleAudioSpeaker == null) this.battleAudioSpeaker = this.CreateChild<BattleAudioSpeaker>("BattleAudioSpeaker");
			this.resourcesWait.sequence.Next((int)ResourcesWait.SequenceID.BGMCreateWait);
			break;
		case ResourcesWait.SequenceID.ChipCreate:
			// チップの効果はバトルのスピーカーで鳴らす
			this.chipControl = new ChipControl();
			this.chipControl.SetBattleAudio(this.battleAudioSpeaker);
			this.chipControl.StartChipControl();
			this.resourcesWait.sequence.Next((int)ResourcesWait.SequenceID.ChipCreateWait);
			break;
		case ResourcesWait.SequenceID.PlayerCreate:
			this.playerManager = this.CreateChild<PlayerManager>("PlayerManager");
			this.playerManager.CreatePlayer();
			this.resourcesWait.sequence.Next((int)ResourcesWait.SequenceID.PlayerCreateWait);
			break;
		case ResourcesWait.SequenceID.BattleSetting:
			this.playerManager.InitBattle();
			this.resourcesWait.sequence.Next((int)ResourcesWait.SequenceID.End);
			break;
		case ResourcesWait.SequenceID.EnemyCreate:
			{
				// 受注したクエストの今のグリッドの敵を作る
				SelectQuestData selectQuest = Global.SeqCon.SelectQuest;
				EnemiesTable.EnemiesTable.gEnemiesTable.Clear();
				int encounterIndex = -1;
				for (int i = 0; i < selectQuest.information.GridList.Count; i++)
				{
					if (selectQuest.information.GridList[i].EnemyNum1 == 0) continue;
					if (i == selectQuest.gridIndex) encounterIndex = EnemiesTable.EnemiesTable.gEnemiesTable.Count;
					EnemiesTable.EnemiesTable.gEnemiesTable.Add(new EnemiesTable.EnemiesTable(selectQuest.information.GridList[i].EnemyID1Server, 0));
				}
				// 残りラウンド数: このエンカウントから最後まで
				for (int i = 0; i < EnemiesTable.EnemiesTable.gEnemiesTable.Count; i++)
				{
					EnemiesTable.EnemiesTable.gEnemiesTable[i].round = new EnemiesTable.EnemiesTable.Round(EnemiesTable.EnemiesTable.gEnemiesTable.Count - i);
				}
				StageManager.GetInstance().SetEncounterEnemyId(encounterIndex);
				GameObject enemyManagerObject = new GameObject("EnemyManager");
				enemyManagerObject.transform.parent = this.transform;
				this.enemyManager = enemyManagerObject.AddComponent<EnemyManager>();
				Parameter.Enemy.Encount encount = selectQuest.CurrentEncount();
				this.enemyManager.CreateEnemies(encount);
				Debug.Log("[battle] grid row " + selectQuest.gridIndex + ": " + encount.InformationList.Count + " enemies (" + string.Join(", ", encount.InformationList.ConvertAll(e => e.EnemyIDOrigin.ToString())) + ")");
				this.resourcesWait.sequence.Next((int)ResourcesWait.SequenceID.EnemyCreateWait);
			}
			break;
		case ResourcesWait.SequenceID.EffectCreate:
			// 失敗の分岐(ImpossibleRestoration, RetryWait)を飛ばして設定へ
			this.resourcesWait.sequence.Next((int)ResourcesWait.SequenceID.BattleSetting);
			break;
		case ResourcesWait.SequenceID.End:
			this.NextState(StateID.BattleStart);
			break;
		default:
			// 待ちの段階: マップ・BGM・チップ・プレイヤーの作成は読み込みを持たない (MapManager.CreateBattleMap は空) ので次の段階へ
			this.resourcesWait.sequence.Next((int)current + 1);
			break;
		}
	}

	/// <summary>Makes a child of the scene holding a new component of that type.</summary>
	private T CreateChild<T>(string _name) where T : Component
	{
		GameObject child = new GameObject(_name);
		child.transform.parent = this.transform;
		return child.AddComponent<T>();
	}

	/// <summary>
	/// Moves the load into RetryWait after a failed Create step.
	/// </summary>
	private void SequenceRetry()
	{
	}

	/// <summary>
	/// Goes back to the step stored in resourcesWait.retryTarget.
	/// </summary>
	private void SequenceRetryTarget()
	{
	}

	/// <summary>
	/// End ResourcesWait.
	/// </summary>
	private void EndResourcesWait()
	{
	}
	/// <summary>
	/// Control ResourcesWait Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlResourcesWait( string message, object parameter )
	{
	}

	/// <summary>
	/// リソース破棄する.
	/// </summary>
	private void DestroyEnemyResource()
	{

	}

#endregion

#region RESULT

	/// <summary>
	/// Start Result.
	/// </summary>
	private void StartResult()
	{
	}
	/// <summary>
	/// Update Result.
	/// </summary>
	private void UpdateResult()
	{
		this.NextState(StateID.Finish);
	}
	/// <summary>
	/// End Result.
	/// </summary>
	private void EndResult()
	{
	}
	/// <summary>
	/// Control Result Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlResult( string message, object parameter )
	{
	}

	/// <summary>
	/// バトル終了処理.
	/// </summary>
	private void FinishBattleResult()
	{
	}

#endregion

#region RESUME BATTLE

	/// <summary>
	/// Start ResumeBattle.
	/// </summary>
	private void StartResumeBattle()
	{
	}
	/// <summary>
	/// Update ResumeBattle.
	/// </summary>
	private void UpdateResumeBattle()
	{
	}
	/// <summary>
	/// End ResumeBattle.
	/// </summary>
	private void EndResumeBattle()
	{
	}
	/// <summary>
	/// Control ResumeBattle Message.
	/// </summary>
	/// <param name="message">Message.</param>
	/// <param name="parameter">Parameter.</param>
	private void MessageControlResumeBattle( string message, object parameter )
	{
	}

	/// <summary>
	/// Each handler maps to one ResumeBattle.SequenceID entry, in the same order.
	/// </summary>
	private void CallResumeBattleDialog()
	{
	}

	private void CallResumeBattleDialog_End()
	{
	}

#endregion
#endregion
}
#endregion
