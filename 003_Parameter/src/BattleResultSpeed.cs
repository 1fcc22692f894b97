/*
 * Holds the five Inspector-linked objects of a speed result row (caption, slash, score value,
 * unit, grade); unlike the damage row, SetResult takes its score as a float.
 */
using UnityEngine;
using Definition;

public class BattleResultSpeed : MonoBehaviour
{
	/// <summary>
	/// 9999.99 is the largest value with four integer digits and two decimal places.
	/// </summary>
	private const float CounterStopSec = 9999.99f;

	public GameObject captionTextObject;
	public GameObject slashObject;
	public GameObject scoreValueObject;
	public GameObject scoreUnitObject;
	public GameObject gradeObject;

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	public void SetResult( float _score, Definition.Quest.Grade _grade )
	{
	}

	public void Hide( )
	{
	}

	public void Show( )
	{
	}

	public void ShowGrade()
	{
	}

	protected void SetGradeSprite( Definition.Quest.Grade _grade )
	{
	}
};
