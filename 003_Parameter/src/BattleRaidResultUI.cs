using UnityEngine;
using Definition;

/// <summary>
/// Raid result window. Tapping advances the steps: window in, then announcer, then end.
/// </summary>
public class BattleRaidResultUI : MonoBehaviour {

	public GameObject[] evaluateCaptionObj;
	public TextMesh nameTextMesh;
	public TextMesh commentTextMesh;
	public StretchAtlasSprite[] balloon;

	private Result result;
	private Sequence sequence;
	/// <summary>
	/// Measures how long the current step has run; each step is timed from its start.
	/// </summary>
	private Typedefine.timer sequenceTimer;

	public enum ClearEvaluate
	{
		/// <summary>
		/// クエストクリア
		/// </summary>
		QuestClear,
		/// <summary>
		/// ドライブ成功
		/// </summary>
		SuccessDrive,
		/// <summary>
		/// プル成功
		/// </summary>
		SuccessPull,
		/// <summary>
		/// クエスト失敗
		/// </summary>
		NotClear,
	}

	/// <summary>
	/// WindowIn shares the value 0 with Begin, so starting at Begin runs the window-in step
	/// directly.
	/// </summary>
	private enum Sequence
	{
		/// <summary>
		/// 開始待機
		/// </summary>
		Begin = 0,
		/// <summary> ウィンドウイン </summary>
		WindowIn = Begin,
		/// <summary> 実況しゃがアニメーション </summary>
		AnnouncerIn,
		/// <summary>
		/// 終了
		/// </summary>
		End,
	}

	/// <summary>
	/// Holds only what the raid result shows: the evaluation and the announcer line.
	/// </summary>
	private class Result
	{
		private ClearEvaluate evaluate;
		private string comment;
		public ClearEvaluate clearEvaluate
		{
			set
			{
			}
		}
		public string announcerComment
		{
			set
			{
			}
		}
	}

	void Awake()
	{
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Entry point for the raid result. The evaluation picks the caption and the comment.
	/// </summary>
	public void InitBattleResult( ClearEvaluate _evaluate )
	{
	}

	public void OnTap()
	{
	}

	private void InitUI( ClearEvaluate _evaluate )
	{
	}

	private void ChangeSequence( Sequence _sequence )
	{
	}

	private void FinishSequence()
	{
	}

	private void UpdateWindowIn()
	{
	}

	private void FinishWindowIn()
	{
	}
	private void UpdateAnnouncerIn()
	{
	}

	private void FinishAnnouncerIn()
	{
	}

	public void CloseBalloon()
	{
	}
}
