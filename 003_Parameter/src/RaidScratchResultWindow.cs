/*
 * Lays out the scratch result chips. Setup hides and clears every slot with ResetObject. Then, for
 * each item in order, it sets the sprite name, sets or loads the texture, shows the new mark,
 * activates the slot and plays its animation. Textures come at once from imageTexture, or later
 * from LoadIconImages, which checks the shared giftbox cache before asking the icon manager. After
 * StopLoad, SetTexture2D leaves the chips alone.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RaidScratchResultWindow : MonoBehaviour {
	public GameObject[]							objChipList;		// スクラッチチップオブジェクト

	public GameObject[]							iconNew;			// New表示
	public AtlasSprite[]						iconChip;			// 共通チップアトラス
	public GameObject[]							iconLoading;		// ローディング表示

	public Texture								defaultTexture;
	protected Dictionary<ulong, Texture2D>		textureCacheList = new Dictionary<ulong, Texture2D>();

	private bool								stopLoading = false;	// ローディング停止

	private Texture2D 							iconTexture;

	private CommonData							commonData = null;
	//--------------------------------------------------
	// セットアップ

	public void Setup( List<Parameter.Item.CommonData> _commonDataList ) {
		commonData = new CommonData{ scratchDataList = _commonDataList };

		// 初期化
		ResetObject();
		// チップを表示
		for (int i = 0; i < _commonDataList.Count; i++)
		{
			CSIconData list;
			Texture2D iconTex = null;
			
			// Only CSIconData items get a sprite name from the type's atlas path.
			if (_commonDataList[i] is CSIconData)
			{
				list = (CSIconData)_commonDataList[i];
				SetStackIcon(i, list.tableData.type);
			}

			// テクチャセット
			if (_commonDataList[i].imageTexture != null) {
				SetTexture2D( i , _commonDataList[ i ].imageTexture );
			}
			else {
				if( iconTex == null ) {
					StartCoroutine( LoadIconImages( i , _commonDataList[ i ].tableData.type ) );
				}
				else {
					SetTexture2D( i , iconTex );
				}
			}
			
			// getFlgを設定
			this.iconNew[i].GetComponent<Renderer>().enabled = _commonDataList[i].isNewGet;
			objChipList[i].SetActive(true);
			// The slot is activated first because Unity starts coroutines only on active objects.
			objChipList[i].GetComponentInChildren<RaidScratchNewIconAnimation>().Play();

		}
	}

	/*
	 * テクスチャをセットする
	 */
	private void SetTexture2D( int i , Texture2D tex ) {
		if (tex == null)
		{
			// The as cast gives null when defaultTexture is not a Texture2D.
			iconTexture = defaultTexture as Texture2D;
		}
		else
		{
			iconTexture = tex;
		}


		// After StopLoad, downloads that finish late change nothing on screen.
		if (this.stopLoading == true) {
			return;
		}
		if( iconChip[i].SpriteName == "Palette" ) {
			iconChip[i].Texture2D = null;
		}

		this.iconChip[i].Texture2D = iconTexture;
		// The loading mark goes away once a texture is set.
		this.iconLoading[i].GetComponent<Renderer>().enabled = false;

	}

	/*
	 * スタックチップ画像
	 */
	void SetStackIcon( int i , Definition.Item.TypeID type )
	{ 
		this.iconChip[i].SpriteName = Parameter.Item.AtlasPathTable[(int)type];
	}




	//--------------------------------------------------
	// UI系

	void ResetObject()
	{
		for (int i = 0; i < objChipList.Length; ++i)
			this.objChipList[i].SetActive(false);

		for (int i = 0; i < this.iconChip.Length; i++) {
			this.iconChip[i].Texture2D = null;
		}
		
		for (int i = 0; i < this.iconNew.Length; i++) {
			this.iconNew[i].GetComponent<Renderer>().enabled = false;
		}

		for (int i = 0; i < this.iconLoading.Length; i++) {
			this.iconLoading[i].GetComponent<Renderer>().enabled = false;
		}
	}

	public void StopLoad()
	{
		this.stopLoading = true;
	}

	//--------------------------------------------------

	class CommonData
	{
		public List<Parameter.Item.CommonData>	scratchDataList;
	}




	//--------------------------------------------------


	// 画像をローカルから読み込む
	IEnumerator LoadIconImages( int i , Definition.Item.TypeID type ) {

		int localNo = i + 1;		// インデックスを揃える
		if (ResourceManager.itemIconDictionary.HasGiftboxItem(localNo, Parameter.Item.AtlasPathTable[(int)type]) == true)
		{
			// A cache hit sets the texture directly, bypassing SetTexture2D's fallback, stop check
			// and hiding of the loading mark.
			iconChip[i].Texture2D = ResourceManager.itemIconDictionary.GetGiftboxItem(localNo, Parameter.Item.AtlasPathTable[(int)type]);
		}
		else
		{
			// テクスチャセット
			yield return StartCoroutine(
				ItemIconManager.Instance.GetIcon(this.gameObject, new ItemIconManager.TargetID(localNo, type), 1,
					(Texture2D tex) => {
						SetTexture2D(i, tex);
						ResourceManager.itemIconDictionary.AddGiftboxItem(localNo, Parameter.Item.AtlasPathTable[(int)type], tex);
					},
					() => { }
				)
			);
		}
	}




}
