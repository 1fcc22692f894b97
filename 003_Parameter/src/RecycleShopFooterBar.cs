/*
 * Footer bar for one recycle-shop product, made of an info TextMesh and an OK object; Setup's
 * selectNum defaults to -1 when omitted.
 */
using UnityEngine;
using Definition;
using Parameter;
using RecycleShop;
public class RecycleShopFooterBar : MonoBehaviour {
	[SerializeField] private TextMesh 	productTradeInfoText;
	[SerializeField] private GameObject okObj;

	public void Setup( RecycleShopProduct product, int selectNum = -1){
		
	}

	public void Reset(){
		
	}
}
