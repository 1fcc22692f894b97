/*
 * Meseta panel shaped like the experience panel, but with long points, so amounts beyond the uint
 * range fit.
 */
using UnityEngine;

public class QuestResultMeseta : MonoBehaviour
{
	public GameObject scoreObject;

	private long generalPoint;

	private long ratioPoint;

	public QuestResultMeseta()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void SetContent(long _generalPoint, long _ratioPoint)
	{
	}

	public void SetCurrentPoint(float _ratio)
	{
	}
}
