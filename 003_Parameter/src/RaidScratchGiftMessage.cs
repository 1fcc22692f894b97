/*
 * Drives one gift-message row. SetupShowItem fills the icon, name and count, and makes the icon,
 * base and name fully transparent. Update then moves a small state machine forward once per frame.
 * StartFadeIN begins with an optional effect (state 1), which a coroutine ends after one second.
 * FadeIn (state 2) raises alpha until opaque, WaitTime (state 3) holds, and StartFadeOut or Skip
 * moves to FadeOut (state 4), which returns to idle (state 0) at zero alpha. Icon textures come
 * from the shared giftbox cache, or from the icon manager, whose result then fills that cache.
 */
using UnityEngine;
using System.Collections;

public class RaidScratchGiftMessage : MonoBehaviour
{
	[SerializeField]	AtlasSprite itemIcon;
	[SerializeField]	TextMesh	message;
	[SerializeField]	AtlasSprite baseAtlas;
	[SerializeField]	private Texture2D defaultTexture;
	public GameObject objEffectOtherItem;	// ネイティブプラグイン使用時の、その他用のエフェクト
	public TextMesh	textCount;				// カウント表示

	/// <summary>
	/// Slot number of the row. SetStackIcon adds one to it before using it as the cache key, so
	/// after setup it holds the given number plus one.
	/// </summary>
	int				localNo = 0;
	CommonData		commonData = null;
	private GameObject effectOther;				// ネイティブプラグイン使用時、その他用のエフェクト

	/// <summary>
	/// 0 idle, 1 effect, 2 fade in, 3 hold, 4 fade out. Update dispatches on it and the fade
	/// methods advance it.
	/// </summary>
	int			animationState;
	/// <summary>
	/// Shared by FadeIn and FadeOut, so a fade-out starts from wherever the fade-in stopped, which
	/// can be slightly above 1.
	/// </summary>
	float		alpha = 0f;
	/// <summary>
	/// Keeps ShowEffect from starting the effect coroutine more than once while the state stays 1.
	/// </summary>
	bool		effectStarted = false;


	public void SetupShowItem(Parameter.Item.CommonData _data, int _localNo)
	{
		this.localNo = _localNo;

		this.commonData = new CommonData{ data = _data };

		SetStackIcon(_data.tableData.type);

		// テキスト
		SetMessage();
		// Icon, base and name start invisible, so nothing shows until StartFadeIN runs the
		// fade-in.
		this.itemIcon.BlendColor = new Color(this.itemIcon.BlendColor.r, this.itemIcon.BlendColor.g, this.itemIcon.BlendColor.b, 0f);
		this.baseAtlas.BlendColor = new Color(this.baseAtlas.BlendColor.r, this.baseAtlas.BlendColor.g, this.baseAtlas.BlendColor.b, 0f);
		this.message.color = new Color(this.message.color.r, this.message.color.g, this.message.color.b, 0f);

		// 演出モード
		this.animationState = 0;
	}

	public void SetTexture(Texture2D texture2D)
	{
		if( this.itemIcon != null ) {
			this.itemIcon.Texture2D = texture2D;
		}
	}

	public void Update()
	{
		switch( animationState )
		{
			// エフェクト
		case 1:
			ShowEffect();
			break;
			// フェードイン
		case 2:
			FadeIn();
			break;
			// 滞留
		case 3:
			WaitTime();
			break;
			// フェードアウト
		case 4:
			FadeOut();
			break;
		}
	}

	#region SETUPING



	public void StartFadeIN()
	{
		effectStarted = false;
		animationState = 1;
	}

	public void StartFadeOut()
	{
		animationState = 4;
	}

	public void Skip()
	{
		// Once the row is fading out, a second skip does nothing. Otherwise alpha is zeroed, so
		// the next FadeOut frame drops it below zero and returns the state to 0.
		if( animationState != 4 ) {
			alpha = 0f;
			animationState = 4;

			this.itemIcon.BlendColor = new Color(this.itemIcon.BlendColor.r, this.itemIcon.BlendColor.g, this.itemIcon.BlendColor.b, 0f);
			this.baseAtlas.BlendColor = new Color(this.baseAtlas.BlendColor.r, this.baseAtlas.BlendColor.g, this.baseAtlas.BlendColor.b, 0f);

			// Removes the effect made by _ShowEffect, if there is one.
			if( effectOther != null ) {
				Destroy(effectOther);
				effectOther = null;
			}
		}
	}

	void SetStackIcon(Definition.Item.TypeID type)
	{
		localNo += 1;		// インデックスを揃える
		// The cache key is the row number plus the atlas path of the item type, so rows showing
		// the same type still keep separate entries.
		if (ResourceManager.itemIconDictionary.HasGiftboxItem(localNo, Parameter.Item.AtlasPathTable[(int)type]) == true)
		{
			SetTexture(ResourceManager.itemIconDictionary.GetGiftboxItem(localNo, Parameter.Item.AtlasPathTable[(int)type]));
		}
		else
		{
			// テクスチャセット
			StartCoroutine(
				ItemIconManager.Instance.GetIcon(this.gameObject, new ItemIconManager.TargetID(localNo, type), 1,
					(Texture2D tex) => {
						// A null texture is replaced by defaultTexture, which is then cached under
						// this key like any loaded icon.
						if(tex == null) {
							tex = defaultTexture;
						}
						ResourceManager.itemIconDictionary.AddGiftboxItem(localNo, Parameter.Item.AtlasPathTable[(int)type], tex);
						SetTexture(tex);
					},
					() => { }
				)
			);
		}
	}

	void SetMessage()
	{
		string _mojiretu = commonData.data.itemExpTableData.itemName;
		var _count = commonData.data.hasNum;

		// A count of 1 or more gets the formatted scratch-count text. Zero or less hides the
		// renderer on textCount's parent instead.
		if (_count >= 1 ) {
			// 表示するカウントを更新
			this.textCount.text = CommonTextTableManager.GetCommonText(
				CommonTextTableManager.COMMON_TEXT_ID_SCRATCH_COUNT,
				_count );
		}
		else {
			this.textCount.transform.parent.GetComponent<Renderer>().enabled = false;
		}

		this.message.text = _mojiretu;
	}

	#endregion

	#region ANIMATION

	void ShowEffect()
	{
		// Update calls this every frame while the state is 1, but the effect is created only once
		// and the coroutine sets the state to 2 a second later.
		if( effectStarted ) {
			return;
		}
		effectStarted = true;
		StartCoroutine( _ShowEffect() );
	}
	IEnumerator _ShowEffect()
	{
		// ネイティブプラグインを利用した高レア以外は、別のエフェクトを生成
		if( objEffectOtherItem != null ) {
			effectOther = Instantiate (objEffectOtherItem);
			Common.ItemLayer(effectOther, Layers.LayerID.UI);
			effectOther.transform.parent = this.transform;
			effectOther.transform.localPosition = new Vector3(0,0,0);
		}
		yield return new WaitForSeconds(1f);		// フェード開始を調整
		effectStarted = false;
		// Skip or StartFadeOut during the one-second wait changes the state, and this check keeps
		// the coroutine from pulling it back to fade-in.
		if( animationState == 1 ) {
			animationState = 2;
		}
	}


	void FadeIn()
	{
		// Adds 0.05 per frame, so from 0 the row is opaque after about 20 frames. The speed
		// follows the frame rate, not elapsed time.
		alpha += 0.05f;
		this.itemIcon.BlendColor = new Color(this.itemIcon.BlendColor.r, this.itemIcon.BlendColor.g, this.itemIcon.BlendColor.b, alpha);
		this.baseAtlas.BlendColor = new Color(this.baseAtlas.BlendColor.r, this.baseAtlas.BlendColor.g, this.baseAtlas.BlendColor.b, alpha);
		this.message.color = new Color(this.message.color.r, this.message.color.g, this.message.color.b, alpha);

		if( alpha >= 1f ) {
			animationState = 3;
		}
	}

	void FadeOut()
	{
		// Subtracts 0.02 per frame, so from 1 it takes about 50 frames to reach 0.
		alpha -= 0.02f;
		this.itemIcon.BlendColor = new Color(this.itemIcon.BlendColor.r, this.itemIcon.BlendColor.g, this.itemIcon.BlendColor.b, alpha);
		this.baseAtlas.BlendColor = new Color(this.baseAtlas.BlendColor.r, this.baseAtlas.BlendColor.g, this.baseAtlas.BlendColor.b, alpha);
		this.message.color = new Color(this.message.color.r, this.message.color.g, this.message.color.b, alpha);
		if( alpha <= 0f ) {
			animationState = 0;		// 演出モードを、通常モードに戻す
		}
	}

	/// <summary>
	/// Empty, so state 3 lasts until StartFadeOut or Skip changes it.
	/// </summary>
	void WaitTime()
	{
	}


	/// <summary>
	/// Unity calls Reset when the component is added or reset in the editor. It makes the colours
	/// transparent white and the state idle.
	/// </summary>
	void Reset()
	{
		this.itemIcon.BlendColor	= new Color(1,1,1,0);
		this.baseAtlas.BlendColor	= new Color(1,1,1,0);
		this.message.color			= new Color(1,1,1,0);
		this.animationState			= 0;
	}

	#endregion


	#region COMMONDATA

	/// <summary>
	/// Wraps the item data given to SetupShowItem. SetMessage reads the name and count from it.
	/// </summary>
	class CommonData
	{
		public Parameter.Item.CommonData	data;
	}

	#endregion
}
