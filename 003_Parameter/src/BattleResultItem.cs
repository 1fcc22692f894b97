using UnityEngine;
using Definition;

/// <summary>
/// Result row showing the name of the gained item.
/// </summary>
public class BattleResultItem : MonoBehaviour
{
	public GameObject itemNameObject;
	
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	public void SetResult( string _itemName )
	{
	}

	public void Hide( )
	{
	}

	public void Show( )
	{
	}
};
