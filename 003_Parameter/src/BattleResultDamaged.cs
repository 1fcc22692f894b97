/*
 * Holds the five Inspector-linked objects of a damage result row (caption, slash, score value,
 * unit, grade); SetResult takes an int score and a Definition.Quest.Grade, and the grade has its
 * own ShowGrade and SetGradeSprite.
 */
using UnityEngine;
using Definition;

public class BattleResultDamaged : MonoBehaviour
{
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

	public void SetResult( int _score, Definition.Quest.Grade _grade )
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
