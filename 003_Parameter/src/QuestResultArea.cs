/*
 * Area medal panel with four medal object references. SetContent's three int parameters mirror the
 * private recordMedal, getMedal and maxMedalInQuest fields, SetCurrentMedal takes a float ratio,
 * and ShowMedalBonus is a separate call.
 */
using UnityEngine;

public class QuestResultArea : MonoBehaviour
{
	public GameObject currentMedalObject;

	public GameObject currentTotalMedalObject;

	public GameObject maxMedalObject;

	public GameObject medalBonusObject;

	private int recordMedal;

	private int getMedal;

	private int maxMedalInQuest;

	public QuestResultArea()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void SetContent(int _recordMedal, int _getMedal, int _maxMedalInQuest)
	{
	}

	public void SetCurrentMedal(float _ratio)
	{
	}

	public void ShowMedalBonus()
	{
	}
}
