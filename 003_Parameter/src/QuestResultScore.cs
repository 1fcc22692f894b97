/*
 * Score panel with one time-point object. SetContent takes gain and total points, a time limit, a
 * float ratio and an int rank.
 */
using UnityEngine;

public class QuestResultScore : MonoBehaviour
{
	public GameObject pointTimeObject;

	public QuestResultScore()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void SetContent(int gainPoint, int totalPoint, int limitTime, float ratio, int rank)
	{
	}
}
