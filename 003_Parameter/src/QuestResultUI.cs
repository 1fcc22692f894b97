/*
 * Top-level quest result screen that holds one of each result panel (medal, exp, meseta, level,
 * area and score) and two title sprites. A QuestResult passed to InitQuestResult carries every
 * value the panels show. The private Sequence lists the stages in order: window in, medal, meseta,
 * level, tutorial, direction, wait and end, with an Update and a Finish method for most stages.
 * OnTap is the public input hook, and the disableTap and finishFlag fields sit beside it.
 */
using UnityEngine;

public class QuestResultUI : MonoBehaviour
{
	public QuestResultMedal medalUI;

	public QuestResultExp expUI;

	public QuestResultMeseta mesetaUI;

	public QuestResultLevel levelUI;

	public QuestResultArea areaUI;

	public QuestResultScore scoreUI;

	public GameObject titleBaseSprite;

	public GameObject titleCaptionSprite;

	private QuestResultUI.QuestResult questResult;

	private QuestResultUI.Sequence sequence;

	private Typedefine.timer sequenceTimer;

	private bool disableTap;

	private bool finishFlag;

	private GlobalTutorial.PlayerList tutorialPlayer;

	public QuestResultUI()
	{
	}

	private void Awake()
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

	public void InitQuestResult(QuestResultUI.QuestResult _questResult)
	{
	}

	private void InitParameter(QuestResultUI.QuestResult _questResult)
	{
	}

	private void InitUI()
	{
	}

	private void ChangeSequence(QuestResultUI.Sequence _sequence)
	{
	}

	public void OnTap()
	{
	}

	private void UpdateWindowIn()
	{
	}

	private void FinishWindowIn()
	{
	}

	private void UpdateProgressResultMedal()
	{
	}

	private void FinishProgressResultMedal()
	{
	}

	private void UpdateProgressResultMeseta()
	{
	}

	private void FinishProgressResultMeseta()
	{
	}

	private void UpdateProgressResultLevel()
	{
	}

	private void FinishProgressResultLevel()
	{
	}

	private void UpdateProgressTutorial()
	{
	}

	private void FinishProgressTutorial()
	{
	}

	private void UpdateProgressResultDirection()
	{
	}

	private void FinishProgressResultDirection()
	{
	}

	private void UpdateWait()
	{
	}

	private void FinishWait()
	{
	}

	private void OnFadeFinished()
	{
	}

	/// <summary>
	/// Begin takes the implicit value 0 shared with WindowIn. The numbered stages rise one by one
	/// to End at 7, so a new stage inserted mid-list shifts every later value.
	/// </summary>
	private enum Sequence
	{
		Begin,
		WindowIn = 0,
		ProgressResultMedal = 1,
		ProgressResultMeseta = 2,
		ProgressResultLevel = 3,
		ProgressResultTutorial = 4,
		ProgressResultDirection = 5,
		Wait = 6,
		End = 7
	}

	/// <summary>
	/// The 28 write-only fields group by panel, and each group matches the order and types of that
	/// panel's SetContent parameters. The medal counts with the S, A and B thresholds and the rank
	/// go to QuestResultMedal, the uint exp pair to QuestResultExp, the long meseta pair to
	/// QuestResultMeseta, the seven level fields to QuestResultLevel, and the five raid fields to
	/// QuestResultScore.
	/// </summary>
	public class QuestResult
	{
		private bool isClear;

		private Definition.Quest.Rank questRank;

		private int maxMedal;

		private int getMedal;

		private int rankSMedal;

		private int rankAMedal;

		private int rankBMedal;

		private uint acquireGeneralExp;

		private uint acquireRatioExp;

		private long acquireGeneralMeseta;

		private long acquireRatioMeseta;

		private int beforeLevel;

		private int afterLevel;

		private float beforeExpRatio;

		private float afterExpRatio;

		private bool isLevelUp;

		private int beforeRequiredExpValue;

		private int afterRequiredExpValue;

		private int areaBeforeMedal;

		private int areaAfterMedal;

		private int areaMaxMedal;

		private bool isAreaResultBonus;

		private int recordMedal;

		private int raidGainPoint;

		private int raidTotalPoint;

		private int raidLimitTime;

		private float raidRatio;

		private int raidRank;

		public QuestResult()
		{
		}

		public bool IsClear
		{
			set
			{
			}
		}

		public Definition.Quest.Rank QuestRank
		{
			set
			{
			}
		}

		public int MaxMedal
		{
			set
			{
			}
		}

		public int GetMedal
		{
			set
			{
			}
		}

		public int RankSMedal
		{
			set
			{
			}
		}

		public int RankAMedal
		{
			set
			{
			}
		}

		public int RankBMedal
		{
			set
			{
			}
		}

		public uint AcquireGeneralExp
		{
			set
			{
			}
		}

		public uint AcquireRatioExp
		{
			set
			{
			}
		}

		public long AcquireGeneralMeseta
		{
			set
			{
			}
		}

		public long AcquireRatioMeseta
		{
			set
			{
			}
		}

		public int BeforeLevel
		{
			set
			{
			}
		}

		public int AfterLevel
		{
			set
			{
			}
		}

		public float BeforeExpRatio
		{
			set
			{
			}
		}

		public float AfterExpRatio
		{
			set
			{
			}
		}

		public bool IsLevelUp
		{
			set
			{
			}
		}

		public int BeforeRequiredExpValue
		{
			set
			{
			}
		}

		public int AfterRequiredExpValue
		{
			set
			{
			}
		}

		public int AreaBeforeMedal
		{
			set
			{
			}
		}

		public int AreaAfterMedal
		{
			set
			{
			}
		}

		public int AreaMaxMedal
		{
			set
			{
			}
		}

		public bool IsAreaResultBonus
		{
			set
			{
			}
		}

		public int RecordMedal
		{
			set
			{
			}
		}

		public int RaidGainPoint
		{
			set
			{
			}
		}

		public int RaidTotalPoint
		{
			set
			{
			}
		}

		public int RaidLimitTime
		{
			set
			{
			}
		}

		public float RaidRatio
		{
			set
			{
			}
		}

		public int RaidRank
		{
			set
			{
			}
		}
	}
}
