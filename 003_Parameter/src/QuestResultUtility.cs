/*
 * Component that declares only a public parameterless constructor.
 */
using UnityEngine;

public class QuestResultUtility : MonoBehaviour
{
	public QuestResultUtility()
	{
	}
}
