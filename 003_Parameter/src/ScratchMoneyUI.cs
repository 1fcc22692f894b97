using UnityEngine;
using Definition;
using Parameter;

/// <summary>
/// Holds three currency bars, each a separate BarMoneyParameter.
/// </summary>
public class ScratchMoneyUI : MonoBehaviour
{
	public BarMoneyParameter barMoneyUI_AC;
	public BarMoneyParameter barMoneyUI_PhotonJem;
	public BarMoneyParameter barMoneyUI_Meseta;
	
	private void Start()
	{

	}

	public void UIUpdate()
	{
	}
}
