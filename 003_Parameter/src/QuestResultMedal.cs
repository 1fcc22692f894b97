/*
 * Medal result panel with a gauge, point objects, two rank objects and four raid result objects.
 * It stores the maximum and gained medal counts, indexes for the B, A and S thresholds, and a
 * total rank, and it runs a small Sequence with a Typedefine.timer. Hide, Show, StartMedalGauge
 * and FinishMedalGauge are the public controls.
 */
using UnityEngine;

public class QuestResultMedal : MonoBehaviour
{
	private const float rankPriority = 5f;

	public GameObject medalGaugeObject;

	public GameObject[] pointObject;

	public GameObject rankObject;

	public GameObject rankObjectSub;

	public GameObject raidClear;

	public GameObject raidGreat;

	public GameObject raidGood;

	public GameObject raidFailed;

	private int maxMedal;

	private int rankBMedalIndex;

	private int rankAMedalIndex;

	private int rankSMedalIndex;

	private int getMedalNum;

	private int keepMedalBegin;

	private int acquireMedalBegin;

	private Definition.Quest.Rank totalRank;

	private QuestResultMedal.Sequence sequence;

	private Typedefine.timer sequenceTimer;

	public QuestResultMedal()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void FinishSequence()
	{
	}

	public void Hide()
	{
	}

	public void Show()
	{
	}

	/// <summary>
	/// The rank thresholds arrive in S, A, B order, the reverse of the field order from rankB to
	/// rankS, so swapping the arguments mixes up the thresholds.
	/// </summary>
	public void SetContent(int _maxMedal, int _getMedal, int _rankSMedal, int _rankAMedal, int _rankBMedal, Definition.Quest.Rank _totalRank)
	{
	}

	public void StartMedalGauge()
	{
	}

	public void FinishMedalGauge()
	{
	}

	private void ChangeSequence(QuestResultMedal.Sequence _sequence)
	{
	}

	private void UpdateAccentuateMedal()
	{
	}

	private void FinishAccentuateMedal()
	{
	}

	/// <summary>
	/// Begin and Wait both equal 0, so a default sequence value is Wait, and End is 2.
	/// </summary>
	private enum Sequence
	{
		Begin,
		Wait = 0,
		AccentuateMedal = 1,
		End = 2
	}

	/// <summary>
	/// None is 0, and B, A and S follow as 1, 2 and 3, rising with rank.
	/// </summary>
	private enum MedalBlankID
	{
		None,
		B = 1,
		A = 2,
		S = 3
	}
}
