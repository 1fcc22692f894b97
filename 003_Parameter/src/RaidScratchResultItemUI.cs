/*
 * Shows one scratch result item. SetUpUI stores the data and loads the icon through the shared
 * giftbox cache or the icon manager. It then shows the new mark and the rarity icon, and shows the
 * count only for two or more items.
 */
using UnityEngine;

public class RaidScratchResultItemUI : MonoBehaviour {


	public AtlasSprite					atlasIcon;
	public GameObject					objLoading;

	public GameObject					objNewIcon;
	public AtlasSprite[]				atlasRareIcon;
	public TextMesh						textCount;
	public Material						materialDefaultParts;

	private CommonData					commonData;

	private int							dataNo = 0;






	public void SetUpUI( Parameter.Item.CommonData _commonData , int _dataNo ) {
		this.commonData	= new CommonData{ scratchData = _commonData };
		this.dataNo		= _dataNo;

		// 画像をセットする
		SetStackIcon( _commonData.tableData.type );

		// 新アイテム表示
		ShowNewIcon();

		// レア表示
		ShowRareIcon();

		// かずをセットする
		if( _commonData.hasNum < 2 ) {
			// A single item shows no number. The renderer is hidden rather than the text cleared.
			this.textCount.GetComponent<Renderer>().enabled = false;
		}
		else {
			this.textCount.text = _commonData.hasNum.ToString();
		}
	}

	/*
	 * 新アイテム表示
	 */
	void ShowNewIcon() {
		if( this.commonData.scratchData.isNewGet ) {
			this.objNewIcon.GetComponent<Renderer>().enabled = true;
		}
		else {
			this.objNewIcon.GetComponent<Renderer>().enabled = false;
		}
	}



	void SetStackIcon(Definition.Item.TypeID type)
	{ 
		// The key is the slot number plus one with the type's atlas path, the same form the other
		// scratch views use on the same shared dictionary.
		int nieLocalNo = dataNo + 1;		// インデックスを揃える
		if (ResourceManager.itemIconDictionary.HasGiftboxItem(nieLocalNo, Parameter.Item.AtlasPathTable[(int)type]) == true)
		{
			atlasIcon.Texture2D = ResourceManager.itemIconDictionary.GetGiftboxItem(nieLocalNo, Parameter.Item.AtlasPathTable[(int)type]);
		}
		else
		{
			// テクスチャセット
			StartCoroutine(
				ItemIconManager.Instance.GetIcon(this.gameObject, new ItemIconManager.TargetID(nieLocalNo, type), 1,
					(Texture2D tex) => {
						AtlasSprite atlasIcon ;
						if (materialDefaultParts == null) {
							atlasIcon = this.atlasIcon;
						} else {
							atlasIcon = this.atlasIcon;
						}
						atlasIcon.Texture2D = tex;
						// Caches the texture just set on the sprite.
						ResourceManager.itemIconDictionary.AddGiftboxItem(nieLocalNo, Parameter.Item.AtlasPathTable[(int)type], this.atlasIcon.Texture2D);
					},
					() => {}
				)
			);
		}
	}

	/*
	 * レア表示
	 */
	void ShowRareIcon() {
		// Rarity comes from the first source present, in this order: ability data, palette exp,
		// item exp table, then the item table.
		int rare;
		if( this.commonData.scratchData.abilityExpData != null ) {
			rare = this.commonData.scratchData.abilityExpData.rare;
		}
		else if (this.commonData.scratchData.palleteExpData != null && this.commonData.scratchData.palleteExpData.exp != null) {
			rare = this.commonData.scratchData.palleteExpData.exp.rare;
		}
		else if (this.commonData.scratchData.itemExpTableData != null) {
			rare = this.commonData.scratchData.itemExpTableData.rare;
		}
		else {
			rare = this.commonData.scratchData.tableData.rare;
		}

		/*
		 * ０は未, 1はN, ２はR, ３はSR, ４はSSR, ５はSSSR
		 */
		if( 0 < rare && rare <= this.atlasRareIcon.Length ) {
			this.atlasRareIcon[rare-1].GetComponent<Renderer>().enabled = true;
		}
	}

	class CommonData
	{
		public Parameter.Item.CommonData		scratchData;
	}
}
