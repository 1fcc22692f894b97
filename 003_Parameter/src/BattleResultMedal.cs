using UnityEngine;
using Definition;

/// <summary>
/// Medal gauge: gained medals are lit one at a time, and the score-max effects play when the gauge
/// is full.
/// </summary>
public class BattleResultMedal : MonoBehaviour
{
	/// <summary>
	/// Gauge capacity of three medals, matched to the pointObject01 slots.
	/// </summary>
	private const int MedalMax = 3;
	public GameObject captionTextObject;
	public GameObject scoreFrameObject;
	public GameObject medalGaugeObject01;
	public GameObject[] pointObject01;

	private int acquireMedalNum;
	/// <summary>
	/// Counts up toward acquireMedalNum, one medal each time nextMedalTime is reached.
	/// </summary>
	private int acquireMedalCurrent;

	private Sequence sequence;
	private Typedefine.timer sequenceTimer;
	private double nextMedalTime;

	/// <summary>
	/// Wait shares the value 0 with Begin.
	/// </summary>
	private enum Sequence
	{
		/// <summary>
		/// 開始待機
		/// </summary>
		Begin = 0,
		/// <summary> ウェイト </summary>
		Wait = Begin,
		/// <summary> メダル獲得 </summary>
		GetAcquireMedal,
		/// <summary>
		/// スコア最大
		/// </summary>
		ScoreMax,
		/// <summary>
		/// 終了
		/// </summary>
		End,
	}

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	private void FinishSequence()
	{
	}

	public void Hide( )
	{
	}

	public void Show( )
	{
	}

	public void SetResult( int _acquireMedal )
	{
	}

	public void StartMedalGauge()
	{
	}

	public void FinishMedalGauge()
	{
	}

	private void ChangeSequence( Sequence _sequence )
	{
	}

	private void UpdateGetAcquireMedal()
	{
	}

	private void FinishGetAcquireMedal()
	{
	}

	private void UpdateScoreMax()
	{
	}

	private void EnableKiraKiraEffect()
	{
	}

	private void EnableBackLightAnimation()
	{
	}

	private void FinishScoreMax()
	{
	}
};
