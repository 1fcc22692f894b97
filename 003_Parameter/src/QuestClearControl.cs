/*
 * Quest-clear display driven from Update, with a float localTimer, isShown and isEnd flags, and
 * Limit and SkipLimit constants of 4 and 1 that share the timer's float type.
 */
using UnityEngine;

public class QuestClearControl : MonoBehaviour
{
	private const float Limit = 4f;

	private const float SkipLimit = 1f;

	[SerializeField]
	private CMotion.Possession[] ghostTarget;

	private bool isEnd;

	private bool isShown;

	private float localTimer;

	public QuestClearControl()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// ObjectID members take implicit values 0 through 20 in declaration order, so inserting or
	/// reordering a member renumbers every member after it.
	/// </summary>
	private enum ObjectID
	{
		BarBase,
		CircleBG,
		CircleLineLong,
		CircleLingShort,
		Center,
		Light,
		LightLine,
		Ring2,
		Ring3,
		Triangle1,
		Triangle2,
		Triangle3,
		Triangle4,
		Triangle5,
		Triangle1h,
		Triangle2h,
		Triangle3h,
		Triangle4h,
		Triangle5h,
		TxtQuestClearEnglish,
		TxtQuestClearKatakana
	}
}
