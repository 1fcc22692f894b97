/*
 * A menu scene whose behaviour is routed through a two-state machine: CallAwake builds a
 * Typedefine.State with StateID.Top as its int argument and registers one handler set for Top and
 * one for Chip, after which CallUpdate passes every frame to state.Update and CallMessage passes
 * every message and parameter to state.MessageControl. Because the state field is assigned only in
 * CallAwake, that method has to run before either forwarding method. The serializable StagingItem
 * and StagingChipItem groups collect scene objects assigned in the inspector, SequenceStagingID
 * lists eighteen staging steps with a matching SequenceStaging method for most of them, and the
 * remaining fields hold per-run values such as waitTime, isSingle and finish.
 */
using UnityEngine;

public class Scrach01 : MenuBaseScene {
	/// -----------------------------------------------
	enum StateID {
		Top,
		Chip,
		/// <summary>
		/// Max is 2, equal to the number of Add calls in CallAwake.
		/// </summary>
		Max,
		/// <summary>
		/// -1 falls outside the two registered indices 0 and 1.
		/// </summary>
		None = -1,
	}
	/// <summary>
	/// Null until CallAwake runs; CallUpdate or CallMessage reaching it earlier would throw
	/// NullReferenceException.
	/// </summary>
	Typedefine.State state;

	/// -----------------------------------------------
	[System.Serializable]
	class StagingChipItem {
		public GameObject	window;
		public GameObject	window2;
		public CSFadeWhite	fade;
	}
	
	/// -----------------------------------------------
	[System.Serializable]
	class StagingItem {
		[SerializeField] public GameObject ScrachStagingWindow;		//!< 画面表示Object
		[SerializeField] public GameObject scratchTop;				//!< 画面表示Object
		
		[SerializeField] public GameObject[]			AnimationData;		//!< アニメーション用素材
		[SerializeField] public CSFadeWhite				fade;				//!< フェード
		/// <summary>
		/// Public without [SerializeField]; Unity still serializes public fields of a
		/// [System.Serializable] class, so it shows in the inspector like its neighbours.
		/// </summary>
		public GameObject								TapObjcet;			//!< マスク用
		[SerializeField] public GameObject				Hedder;				//!< ヘッダ
		[SerializeField] public GameObject				Footer;				//!< フッタ
		[SerializeField] public GameObject				uiMoney;			//!< 変更するお金
		[SerializeField] public GameObject[]			scratchFrameList;
		public GameObject ScratchBG;					//!< VS背景
		public GameObject DetailBG;						//!< 掲示板背景
	}
	
	/// -----------------------------------------------
	enum SequenceStagingID {
		/// <summary>
		/// Reset is 0 and End 17, eighteen steps; an unassigned SequenceStagingID field such as
		/// stagingID reads as Reset.
		/// </summary>
		Reset,
		OpenWait,
		StagingWait,
		TapRappyL,
		TapRappyC,
		TapRappyR,
		StagingSkip,
		DestroyWait,
		ShowItem,
		ShowItemWait,
		ShowRappyMedal,
		ShowRappyMedalWait,
		ShowWaitTime,
		FadeWait,
		GoToChipStaging,
		GoToDialog,
		GoToTop,
		End
	}
	
	/// -----------------------------------------------
	enum BranchID {
		/// <summary>
		/// None is 0, the value any unassigned BranchID takes.
		/// </summary>
		None,
		TopFirst,
	}
	
	/// -----------------------------------------------
	enum AnimationNum {
		/// <summary>
		/// Rappy0 is 0 through ScratchTop 11.
		/// </summary>
		Rappy0,
		Rappy1,
		Rappy2,
		Butt0,
		Butt1,
		Butt2,
		TouchWindow,
		ScratchBox,
		ScratchBox11,
		Explosion,
		Explosion11,
		ScratchTop,
	}
	
	/// <summary>
	/// Public, so Unity serializes it and other scripts can set it; starts false.
	/// </summary>
	public bool releaseViweFlg;

	/// -----------------------------------------------
	[SerializeField] StagingChipItem	stagingChipItem;
	[SerializeField] StagingItem		stagingItem;

	SequenceStagingID		stagingID;

	GameObject		rappy;
	GameObject		butt;
	GameObject		explosion;
	GameObject		launchAnimation;

	/// <summary>
	/// isSingle and finish start false and waitTime 0 until code assigns them.
	/// </summary>
	bool			isSingle;
	bool			finish;
	int				waitTime;
	
	/// -----------------------------------------------
	/// Initialize
	protected override void CallAwake()
	{
		// One Start/Update/End/MessageControl set per StateID, in the enum's order.
		state = new Typedefine.State((int)StateID.Top);
		state.Add(StartScrachTop, UpdateScrachTop, EndScrachTop, MessageControlScrachTop);
		// Swapping this Add with the one above would pair StateID.Top's 0 with the Chip handlers.
		state.Add(StartScrachChip, UpdateScrachChip, EndScrachChip, MessageControlScrachChip);
	}
	/// -----------------------------------------------
	/// Initialize
	protected override void CallStart(){}
	/// -----------------------------------------------
	/// Update
	protected override void CallUpdate()
	{
		state.Update();
	}
		/// -----------------------------------------------
	/// GameObjectのUpdateが走り終わった後に毎フレーム呼ばれます
	void LateUpdate()
	{
	}

	/// -----------------------------------------------
	/// 汎用メッセージ
	protected override void CallMessage(string message, object parameter)
	{
		state.MessageControl(message, parameter);
	}

	/// チップ
	/// -----------------------------------------------
	void StartScrachChip()
	{
	}
	
	/// -----------------------------------------------
	/// Update
	void UpdateScrachChip()
	{
	}

	/// -----------------------------------------------
	void EndScrachChip()
	{
	}

	/// -----------------------------------------------
	void MessageControlScrachChip(string message, object parameter)
	{
	}

	/// -----------------------------------------------
	/// Initialize
	void StartScrachTop()
	{
	}
	/// -----------------------------------------------
	/// Update
	void UpdateScrachTop()
	{
	}
	/// -----------------------------------------------
	void EndScrachTop()
	{
	}
	/// -----------------------------------------------
	void MessageControlScrachTop(string message, object parameter)
	{
	}

	/// -----------------------------------------------

	void SequenceStagingReset()
	{
	}

	void SequenceStagingOpenWait()
	{
	}

	void SequenceStagingStagingWait()
	{
	}

	void SequenceStagingTapRappyL()
	{
	}

	void SequenceStagingTapRappyC()
	{
	}

	void SequenceStagingTapRappyR()
	{
	}

	void SequenceStagingStagingSkip()
	{
	}

	void SequenceStagingDestroyWait()
	{
	}

	void SequenceStagingIDShowItem()
	{
	}

	void SequenceStagingIDShowItemWait()
	{
	}

	void SequenceStagingIDShowRappyMedal()
	{
	}

	void SequenceStagingIDShowRappyMedalWait()
	{
	}

	void SequenceStagingIDShowWaitTime()
	{
	}

	void SequenceStagingFadeWait()
	{
	}

	void SequenceStagingGoToChipStaging()
	{
	}

	void SequenceStagingGoToDialog()
	{
	}

	void SequenceStagingGoToTop()
	{
	}
	/// -----------------------------------------------
	public void ResetAnimation()
	{
	}
	/// -----------------------------------------------
	public void ShowAnimation()
	{
	}
	/// -----------------------------------------------
	public void ScratchRappyFlyout()
	{
	}
	/// -----------------------------------------------
	void ObjectRelease()
	{
	}
	/// -----------------------------------------------
	/// Rappyのテクスチャセット
	void SetTextureRappy()
	{
	}
	/// -----------------------------------------------
	/// リリィのテクスチャセット
	void SetTextureLilipur()
	{
	}
}
