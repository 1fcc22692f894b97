/*
 * Ties a battle result screen to three sub-panels (speed, damage and medal) linked in the
 * Inspector. It keeps a private Result record of the speed, damage, medal, meseta, item and
 * total-grade figures, plus a Sequence stage and a timer for the staged presentation. Each stage
 * in Sequence from WindowLeftIn to MedalGet has a matching Update and Finish method pair.
 * RankThreshold numbers Out, B, A and S as 0 to 3, so a higher rank compares greater.
 */
using UnityEngine;
using Definition;

public class BattleResultUI : MonoBehaviour
{
	/// <summary>
	/// The three panels are public fields with no lookup at run time, so each one has to be linked
	/// on the object in the Inspector.
	/// </summary>
	public BattleResultSpeed speedUI;
	public BattleResultDamaged damagedUI;
	public BattleResultMedal medalUI;

	private Result result;
	/// <summary>
	/// Like any enum field, this starts at 0, which is both Begin and WindowLeftIn.
	/// </summary>
	private Sequence sequence;
	private Typedefine.timer sequenceTimer;

	/// <summary>
	/// メダル獲得グレード閾値
	/// </summary>
	private enum RankThreshold
	{
		/// <summary> ランク外 </summary>
		Out,
		/// <summary> Bランク </summary>
		B,
		/// <summary> Aランク </summary>
		A,
		/// <summary> Sランク </summary>
		S,
	}

	/// <summary>
	/// Begin and WindowLeftIn both equal 0, so the start state and the first stage are one value;
	/// the rest follow as LeftResult 1, WindowScoreIn 2, PointCountUp 3, MedalGet 4 and End 5, and
	/// inserting a stage before End shifts End's number.
	/// </summary>
	private enum Sequence
	{
		/// <summary>
		/// 開始待機
		/// </summary>
		Begin = 0,
		/// <summary> ウィンドウ左外 </summary>
		WindowLeftIn = Begin,
		/// <summary> 左側リザルト演出 </summary>
		LeftResult,
		/// <summary> ウィンドウスコア外 </summary>
		WindowScoreIn,
		/// <summary> ポイント加算演出 </summary>
		PointCountUp,
		/// <summary> メダル獲得演出 </summary>
		MedalGet,
		/// <summary>
		/// 終了
		/// </summary>
		End,
	}

	/// <summary>
	/// Each figure has a private field and a write-only property of the same type, sixteen of each.
	/// </summary>
	private class Result
	{
		/// <summary>
		/// Speed figures are a float time, int current and max points and a grade; the damage group
		/// below has the same shape but uses an int rate in place of the time.
		/// </summary>
		private float									enemyKillSpeedTime;
		private int										enemyKillSpeedCurrentPoint;
		private int										enemyKillSpeedMaxPoint;
		private Definition.Quest.Grade					enemyKillSpeedGrade;
		private int										damagedRate;
		private int										damagedCurrentPoint;
		private int										damagedMaxPoint;
		private Definition.Quest.Grade					damagedGrade;
		/// <summary>
		/// Medal counts are kept, acquired, and one count for each of ranks S, A and B, matching
		/// the graded members of RankThreshold apart from Out.
		/// </summary>
		private int										keepMedal;
		private int										acquireMedal;
		private int										rankSMedal;
		private int										rankAMedal;
		private int										rankBMedal;
		private int										acquireMeseta;
		private string									acquireItemName;
		private Definition.Quest.Grade					totalGrade;

		public float EnemyKillSpeedTime
		{
			set
			{
			}
		}
		
		public int EnemyKillSpeedCurrentPoint
		{
			set
			{
			}
		}
		
		public int EnemyKillSpeedMaxPoint
		{
			set
			{
			}
		}
		
		public Definition.Quest.Grade EnemyKillSpeedGrade
		{
			set
			{
			}
		}
		
		public int DamagedRate
		{
			set
			{
			}
		}
		
		public int DamagedCurrentPoint
		{
			set
			{
			}
		}
		
		public int DamagedMaxPoint
		{
			set
			{
			}
		}
		
		public Definition.Quest.Grade DamagedGrade
		{
			set
			{
			}
		}
		
		public int KeepMedal
		{
			set
			{
			}
		}

		public int AcquireMedal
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

		public int AcquireMeseta
		{
			set
			{
			}
		}
		
		public string AcquireItemName
		{
			set
			{
			}
		}
		
		public Definition.Quest.Grade TotalGrade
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

	public void InitBattleResult()
	{

	}

	private void InitParameter()
	{
	}

	private void InitUI()
	{
	}

	private void ChangeSequence( Sequence _sequence )
	{
	}

	public void OnTap()
	{
	}

	private void UpdateWindowLeftIn()
	{
	}

	private void FinishWindowLeftIn()
	{
	}

	private void UpdateLeftResult()
	{
	}
	
	private void FinishLeftResult()
	{
	}

	private void UpdateWindowScoreIn()
	{		
	}

	private void FinishWindowScoreIn()
	{		
	}

	private void UpdatePointCountUp()
	{		
	}

	private void FinishPointCountUp()
	{		
	}	

	private void UpdateMedalGet()
	{
	}

	private void FinishMedalGet()
	{
	}
}
