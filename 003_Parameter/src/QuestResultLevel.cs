/*
 * Level panel holding level, level-up and score objects and a UIMeter. It keeps before and after
 * values for level, exp ratio and required exp, plus isLevelUp and showLevelUp flags.
 * SetCurrentExp takes a float ratio, and ChangeAfterLevel and ShowLevelUp are separate public
 * calls.
 */
using UnityEngine;

public class QuestResultLevel : MonoBehaviour
{
	public GameObject levelObject;

	public GameObject levelUpObject;

	public GameObject scoreObject;

	public UIMeter uiMeter;

	private int beforeLevel;

	private int afterLevel;

	private float beforeExpRatio;

	private float afterExpRatio;

	private bool isLevelUp;

	private int beforeRequiredExpValue;

	private int afterRequiredExpValue;

	private bool showLevelUp;

	public QuestResultLevel()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// The seven parameters follow the order and types of the private fields from beforeLevel
	/// through afterRequiredExpValue.
	/// </summary>
	public void SetContent(int _beforeLevel, int _afterLevel, float _beforeExpRatio, float _afterExpRatio, bool _isLevelUp, int _beforeRequiredExpValue, int _afterRequiredExpValue)
	{
	}

	public void SetCurrentExp(float _ratio)
	{
	}

	public void ChangeAfterLevel()
	{
	}

	public void ShowLevelUp()
	{
	}

	private void SetRequiredExp(int requiredExp)
	{
	}
}
