/*
 * Holds one scratch button's atlas sprites and text meshes. Setup takes an int index, and private
 * Show helpers display its icon type, campaign mark and name.
 */
using UnityEngine;

public class RaidScratchButton : MonoBehaviour {




	public AtlasSprite[] IconType;
	public AtlasSprite IconCount;
	public AtlasSprite IconCampaign;
	public TextMesh TextTitle;
	public TextMesh TextCount;


	private int scrachNo;
	
	
	public void Setup(int i){

	}


	private void ShowIconType1(){

	}
	
	private void ShowIconType2(){
	}

	private void ShowCampaign(){
	}
	
	
	private void ShowScrachName(){

	}
	
	public void ShowFunNumOfTimes(){
	}


};
