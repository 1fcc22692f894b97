using UnityEngine;
using Definition;

/// <summary>
/// Result row showing only the gained experience value.
/// </summary>
public class BattleResultExp : MonoBehaviour
{
	public GameObject									scoreValueObject;

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	public void SetResult( int _score )
	{
	}

	public void Hide( )
	{
	}

	public void Show( )
	{
	}
};
