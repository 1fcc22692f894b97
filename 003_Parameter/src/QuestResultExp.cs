/*
 * Experience panel with one score object. Its points are uint, so SetContent cannot take negative
 * values, and SetCurrentPoint takes a float ratio.
 */
using UnityEngine;

public class QuestResultExp : MonoBehaviour
{
	public GameObject scoreObject;

	private uint generalPoint;

	private uint ratioPoint;

	public QuestResultExp()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void SetContent(uint _generalPoint, uint _ratioPoint)
	{
	}

	public void SetCurrentPoint(float _ratio)
	{
	}
}
