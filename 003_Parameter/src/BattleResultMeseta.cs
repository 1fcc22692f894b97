using UnityEngine;
using Definition;

/// <summary>
/// Result row for the gained currency: a value and its unit.
/// </summary>
public class BattleResultMeseta : MonoBehaviour
{
	public GameObject									scoreValueObject;
	public GameObject									scoreUnitObject;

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
