/*
 * Declares a level-up window component with scene references to a window, a skip button and nine
 * LevelUpParameter displays, plus a nested LevelUp record that pairs a before value and an after
 * value for each stat. The private Sequence enum names the window's stages, and the component
 * keeps the current stage with a Typedefine.timer beside it. Each stage from WindowIn to
 * CloseRecoveryMovement has its own Update and Finish method. Apart from the constructor,
 * InitLevelUp is the only public method, and it takes a LevelUp filled through its setters.
 */
using UnityEngine;

public class LevelUpUI : MonoBehaviour
{
	public GameObject windowObject;

	public GameObject skipButtonObject;

	/// <summary>
	/// The nine LevelUpParameter fields are set in the Inspector, one per row of the window: level,
	/// HP, CP, and attack and defence for strike, shoot and sorcery.
	/// </summary>
	public LevelUpParameter levelUpUI_Level;

	public LevelUpParameter levelUpUI_HP;

	public LevelUpParameter levelUpUI_CP;

	public LevelUpParameter levelUpUI_StrikeAttack;

	public LevelUpParameter levelUpUI_ShootAttack;

	public LevelUpParameter levelUpUI_SorceryAttack;

	public LevelUpParameter levelUpUI_StrikeDefence;

	public LevelUpParameter levelUpUI_ShootDefence;

	public LevelUpParameter levelUpUI_SorceryDefence;

	private LevelUpUI.LevelUp levelUp;

	private LevelUpUI.Sequence sequence;

	private Typedefine.timer sequenceTimer;

	private LineText popup;

	public LevelUpUI()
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

	public void InitLevelUp(LevelUpUI.LevelUp _levelUp)
	{
	}

	private void InitParameter(LevelUpUI.LevelUp _levelUp)
	{
	}

	private void InitUI()
	{
	}

	private void ChangeSequence(LevelUpUI.Sequence _sequence)
	{
	}

	private void UpdateWindowIn()
	{
	}

	private void FinishWindowIn()
	{
	}

	private void UpdateWaitSkipButton()
	{
	}

	private void FinishWaitSkipButton()
	{
	}

	private void UpdateOpenRecoveryMovement()
	{
	}

	private void FinishOpenRecoveryMovement()
	{
	}

	private void UpdateCloseRecoveryMovement()
	{
	}

	private void FinishCloseRecoveryMovement()
	{
	}

	/// <summary>
	/// Begin has no explicit value, so it gets 0 and shares that value with WindowIn. The sequence
	/// field's default of 0 therefore equals both Begin and WindowIn, and End is 4.
	/// </summary>
	private enum Sequence
	{
		Begin,
		WindowIn = 0,
		WaitSkipButton = 1,
		OpenRecoveryMovement = 2,
		CloseRecoveryMovement = 3,
		End = 4
	}

	/// <summary>
	/// Every property of LevelUp and ChangeValue has only a setter, so outside code can fill a
	/// LevelUp but cannot read it back.
	/// </summary>
	public class LevelUp
	{
		private Definition.ArksClass arksClass;

		private LevelUpUI.LevelUp.ChangeValue level;

		private LevelUpUI.LevelUp.ChangeValue movement;

		private LevelUpUI.LevelUp.ChangeValue cost;

		private LevelUpUI.LevelUp.ChangeValue hp;

		private LevelUpUI.LevelUp.ChangeValue cp;

		private LevelUpUI.LevelUp.ChangeValue strikeAttack;

		private LevelUpUI.LevelUp.ChangeValue shootAttack;

		private LevelUpUI.LevelUp.ChangeValue sorceryAttack;

		private LevelUpUI.LevelUp.ChangeValue strikeDefence;

		private LevelUpUI.LevelUp.ChangeValue shootDefence;

		private LevelUpUI.LevelUp.ChangeValue sorceryDefence;

		public LevelUp()
		{
		}

		public Definition.ArksClass ArksClass
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue Level
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue Movement
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue Cost
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue HP
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue CP
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue StrikeAttack
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue ShootAttack
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue SorceryAttack
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue StrikeDefence
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue ShootDefence
		{
			set
			{
			}
		}

		public LevelUpUI.LevelUp.ChangeValue SorceryDefence
		{
			set
			{
			}
		}

		public class ChangeValue
		{
			private int before;

			private int after;

			public ChangeValue()
			{
			}

			public int Before
			{
				set
				{
				}
			}

			public int After
			{
				set
				{
				}
			}
		}
	}
}
