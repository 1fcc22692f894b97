/*
 * Holds three BarMoneyUI bars, one for each currency shown, with an empty Start and a public
 * UIUpdate.
 */
using UnityEngine;
using Definition;
using Parameter;

public class ScratchMoneyUI : MonoBehaviour
{
	public BarMoneyUI barMoneyUI_AC;
	public BarMoneyUI barMoneyUI_PhotonJem;
	public BarMoneyUI barMoneyUI_Meseta;
	
	/// <summary>
	/// Unity calls this once before the first frame in which the component is enabled.
	/// </summary>
	private void Start()
	{

	}

	public void UIUpdate()
	{
	}
}
