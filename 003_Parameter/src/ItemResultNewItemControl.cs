/*
 * Plays the reveal of a newly obtained item. The reward panel and button slide in, a
 * rarity-dependent effect object is turned on, and an item-specific animation prefab is loaded and
 * played under animationData. SlideAnimation starts SlideCoroutine, which first waits until
 * isSkipDirectionOk or isSkipDirection is set, then for a short fixed delay and the caller's
 * delay. In the slide and effect loops, a set isSkipDirection ends the loop at once and places the
 * panel and button at their final positions, so a skip can cut the sequence short. Slide-out moves
 * both objects off-screen and then calls the callback; slide-in ends by setting state to Start.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class ItemResultNewItemControl : MonoBehaviour
{
	//-------------------------------------------------------------
	// 定数定義.
	//-------------------------------------------------------------
	private const float FadeTime = 1f/15f;

	//---------------------------------------------------------------------

	public enum State
	{
		/// <summary>
		/// Only Start is assigned in the shown code, at the end of a slide-in; the slide-out reads
		/// it to choose its timing.
		/// </summary>
		Wait = 0,
		Start,
		Detail,
		DetailWait,
		Back,
		BackWait,
		End,
		Max,
	}

	public enum ButtonID
	{
		/// <summary>
		/// Max counts the buttons and sizes the button array, two entries.
		/// </summary>
		Detail = 0,
		Next,
		Max,
	}

	public enum WindowID
	{
		Normal = 0,
		Detail,
		Max,
	}

	//-------------------------------------------------------------
	// Editor設定.
	//-------------------------------------------------------------

	public Sprite frameSprite;
	public AtlasSprite largeThumbnailSpriteSkip;
	public AtlasSprite largeThumbnailSprite;
	public Sprite buttonFrameSprite;

	//---------------------------------------------------------------------

	[SerializeField] UIButton[]	button = new UIButton[(int)ButtonID.Max];

	[SerializeField] GameObject chipAnimation;

	/// <summary>
	/// 演出アニメーションの親オブジェクト
	/// </summary>
	[SerializeField] public GameObject animationData;

	/// <summary>
	/// チップ出してるとこに出す奴
	/// </summary>
	[SerializeField] public GameObject effRotGet;

	// レアリティ別演出
	[SerializeField] public GameObject normalAnim;
	/// <summary>
	/// The object turned on depends on rarity when the slide-in finishes. Exactly 10 picks
	/// ssRareAnim, any other value of 7 or more picks sRareAnim, 1 to 6 picks rareAnim, and
	/// anything below 1, including the default -1, picks normalAnim.
	/// </summary>
	[SerializeField] public GameObject rareAnim;
	[SerializeField] public GameObject sRareAnim;
	[SerializeField] public GameObject ssRareAnim;

	//-------------------------------------------------------------
	// プライベート変数定義.
	//-------------------------------------------------------------
	private State state;			// ステート.
	private bool bButtonLocked;		// ボタンをロックしているか?
	private WindowID windowID;		// 表示ウィンドウID.

	private bool isShowButton;		// ボタン表示中か.

	//---------------------------------------------------------------------
	
	public long itemNO;									// アイテムNO.
	/// <summary>
	/// The coroutine waits frame by frame until this becomes true, or a skip is requested, before
	/// any of its timing starts.
	/// </summary>
	private bool isSkipDirectionOk = false;				// スキップしていい状態かどうか
	/// <summary>
	/// Once true, the checks in SlideCoroutine place the panel and button at their end positions
	/// and break out of the loop that is running.
	/// </summary>
	private bool isSkipDirection = false;				// スキップ.

	[HideInInspector]
	public QuestResultScene.Communication.SymbolType symbolType = QuestResultScene.Communication.SymbolType.Chip;		// 表示するコンテンツ種類
	[HideInInspector]
	public int rarity = -1;							// アイテム種別.
	[HideInInspector]
	public bool materialError = false;					// マテリアルエラー.

	/// <summary>
	/// コンテンツ情報を設定する.
	/// </summary>
	/// <param name="_itemNO">キャラNO</param>
	public void SetItemInfo(long _itemNO, QuestResultScene.Communication.SymbolType _symbolType, Material _material, bool _error, int _rarity)
	{
	}
	private void SetMaterial(Material material)
	{
	}

	public void EnableButton(ButtonID _id)
	{
	}

	public void DisableButton(ButtonID _id)
	{
	}

	/// <summary>
	/// ボタンフレームON.
	/// </summary>
	public void EnableButtonFrame()
	{
	}

	/// <summary>
	/// ボタンフレームOFF.
	/// </summary>
	public void DisableButtonFrame()
	{
	}

	//---------------------------------------------------------------------

	// 状態変更.
	public void ChangeState(State _state)
	{
	}

	// ExitAnimation
	public void Exit(Action _callback)
	{
	}

	/// <summary>
	/// ウインドウスライドアニメーション	.
	/// </summary>
	/// <param name="_waitSec">     ディレイタイム	.</param>
	/// <param name="_bSlideIn">    スライドイン中かどうか		.</param>
	/// <param name="_callback">    コールバック		.</param>
	public void SlideAnimation(float _waitSec, bool _bSlideIn, bool _bDetail, Action _callback = null)
	{
		StartCoroutine(SlideCoroutine(_waitSec, _bSlideIn, _bDetail, _callback));
	}

	// 開始演出.
	public void DirectionStart(float _waitSec, Action _callback = null)
	{
	}

	/// <summary>
	/// UIタップ時処理		.
	/// </summary>
	public void OnTap()
	{
	}

	//-------------------------------------------------------------
	// Mono関数.
	//-------------------------------------------------------------
	void Awake()
	{
	}

	void Start()
	{
	}

	void Update()
	{
	}

	private IEnumerator WaitRarityAndEffect(Action _callback)
	{
		yield break;
	}

	/// <summary>
	/// フェードコルーチン.
	/// </summary>
	/// <param name="_delay">       ディレイ時間.</param>
	IEnumerator FadeSpriteCoroutine(bool _bFadeIn, float _delay, Sprite _sprite, Action _callback)
	{
		yield break;
	}

	/// <summary>
	/// ウインドウスライドアニメーションコルーチン	.
	/// </summary>
	/// <param name="_waitSec">     ディレイタイム	.</param>
	/// <param name="_bSlideIn">    スライドインしているかどうか		.</param>
	/// <param name="_callback">    コールバック		.</param>
	private IEnumerator SlideCoroutine(float _waitSec, bool _bSlideIn, bool _bDetail, Action _callback)
	{
		float initLocalPosX = this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.x;
		// Only the panel's starting Y is kept. Every position written later either reuses it or
		// re-reads the current Y, so the slide is purely horizontal.
		float initLocalPosY = this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y;
		float startRefX = -362.8f;
		if(_bDetail)
			startRefX = ((1079.0f + Screen.width/2) + (Screen.width/2 - 568)) /ConstValue.LAYOUT_SCALE;
		float endRefX	= -362.8f;
		float screenSizeWidth		= (float)Screen.width;		//画面サイズ取得.
		float screenSizeHeight		= (float)Screen.height;		//     .
		// This is how much wider the screen is than the layout width; half of it, startX, moves
		// the resting X left. With 200 extra pixels, startX is 100, so the panel rests at -462.8
		// and the button at 52.8.
		float screenOffsetWidth		= (float)screenSizeWidth - ConstValue.LAYOUT_WIDTH;	//オフセット取得.
		float screenOffsetHeight	= (float)screenSizeHeight - ConstValue.LAYOUT_HEIGHT;	//オフセット取得.
		float startX					= (screenOffsetWidth * 0.5f);
		float startY					= (screenOffsetHeight * 0.5f);

		float time = 0f;	// 点滅計測時間	
		float time2 = 0f;	// 移動計測時間
		// An extra wait runs before the caller's delay: 1/6 second minus _waitSec. A _waitSec of
		// 0.1 adds about 0.067 seconds, and a _waitSec of 1/6 or more adds nothing.
		float delay2 = (1/3f/2f) - _waitSec;			//所定位置からのディレイ
		float ofsx		= delay2;
		// From here on, screenOffsetWidth is a small fraction of the width offset and serves only
		// as the button's off-screen X; 200 extra pixels give 0.08. screenOffsetHeight stays the
		// raw height offset and is used for the panel's off-screen X.
		screenOffsetWidth = screenOffsetWidth*0.0004f;
		screenOffsetHeight = screenOffsetHeight;

		// A skip requested before the coroutine starts places both objects at rest straight away.
		if(isSkipDirection == true)
		{

			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
		}
		//スキップ可能になった時点でスキップしていいか確認
		while(isSkipDirectionOk == false)
		{
			// A skip requested during this wait ends it early, after placing both objects at rest.
			if(isSkipDirection == true)
			{
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
				break;
			}
			yield return null;
		}
		if(isSkipDirection == true)
		{
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
		}

		// Neither this extra delay nor the caller's delay below checks isSkipDirection, so a skip
		// takes effect only after they run out.
		while(ofsx > 0.0f)
		{
			ofsx -= Time.deltaTime;
			yield return null;
		}
		// With no caller delay, both objects are placed at rest immediately; the slide-in below
		// still starts its move from off-screen.
		if(_waitSec <= 0.0f)
		{
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
		}

		while(_waitSec > 0.0f) {
			_waitSec -= Time.deltaTime;
			yield return null;
		}
		if(isSkipDirection == true)
		{
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
		}
		
		// Slide-in first places both objects at rest. Slide-out places them off-screen at -1374.8
		// - startX and 1166.8 + startX. The lerps below overwrite these on their first frame
		// unless a skip breaks out first.
		if(_bSlideIn)
		{

			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
		}
		else
		{
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-1374.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(1166.8f + startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
		}

		if(_bSlideIn)
		{
			// time is still 0 here, so saving and restoring it makes the hold loop below count
			// from 0, however long the move took.
			float time3 = time;
			if(isSkipDirection == true)
			{
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
			}
			while(true)
			{
				if(isSkipDirection == true)
				{
					this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
					this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
					break;
				}
				time += Time.deltaTime;
				time2 += Time.deltaTime;
				// The panel starts at -1374.8 minus the raw height offset and ends at its resting
				// spot, -362.8 minus half the width offset. The factor runs from 0 over SLIDE_SPEED.
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = Vector3.Lerp(
					new Vector3(-1374.8f - screenOffsetHeight,
					            initLocalPosY, 0f),
					new Vector3(-362.8f - startX,
					            initLocalPosY, 0f),
					time2 / ConstValue.SLIDE_SPEED);
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = Vector3.Lerp(
					new Vector3(1166.8f + screenOffsetWidth,
					            this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					new Vector3(152.8f - startX,
					            this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					time2 / ConstValue.SLIDE_SPEED);
				// The move takes SLIDE_SPEED seconds, and the last frame uses a clamped factor of
				// 1.
				if(time2 > ConstValue.SLIDE_SPEED)
				{
					break;
				}
				yield return null;
			}

			time = time3;
			if(isSkipDirection == true)
			{
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
			}
			// This is a pause with no movement, lasting SLIDE_SPEED - 0.3 seconds; with
			// SLIDE_SPEED 0.5, that is about 0.2 seconds.
			while(true)
			{
				if(isSkipDirection == true)
				{
					// On a skip, the chip animation is shown already set to frame 7 and effRotGet
					// is hidden, instead of playing through.
					this.gameObject.transform.Find("All/Position/Item/Reward/Center/NewItemChip/anim_chip_new/").gameObject.SetActive(true);
					this.gameObject.transform.Find("All/Position/Item/Reward/Center/NewItemChip/anim_chip_new/").GetComponent<ChipDedicatedAnimation>().frame = 7;
					this.effRotGet.SetActive(false);
					break;
				}
				time += Time.deltaTime;
				if(time > (ConstValue.SLIDE_SPEED-0.3f))
				{
					break;
				}
				yield return null;
			}

			// The two-argument Vector3 sets Z to 0.
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  initLocalPosY);
			if(isSkipDirection == true)
			{
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
			}

			int frame = 0;
			// For example, rarity 8 takes the first branch and, not being 10, shows sRareAnim,
			// while rarity 3 shows rareAnim.
			if(this.rarity >= 7){
				if(this.rarity == 10)
					ssRareAnim.SetActive(true);
				else
					sRareAnim.SetActive(true);
			}
			else
			{
				if(this.rarity >= 1)
					rareAnim.SetActive(true);
				else
					normalAnim.SetActive(true);
			}
			// This runs for 25 frames unless skipped. Each frame sets symbolType to Max and calls
			// SetItemInfo again for a chip, with the material of thumbnail2, no error and rarity
			// -1.
			while(frame < 25f)
			{
				if(isSkipDirection == true)
				{
					this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
					this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
					break;
				}
				frame++;
				this.symbolType = QuestResultScene.Communication.SymbolType.Max;
				this.SetItemInfo(this.itemNO, QuestResultScene.Communication.SymbolType.Chip, this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel/thumbnail2").GetComponent<UITexture>().material, false, -1);
				yield return null;
			}
			if(isSkipDirection == true)
			{
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
			}
			// The prefab path is built from itemNO, so item 123 gives AnimationData/Data/Item123.
			// When no such resource exists, no animation is added and the slide-in still finishes.
			if((Resources.Load("AnimationData/Data/Item"+this.itemNO,typeof(GameObject)) as GameObject)!=null){
				var anim=GameObject.Instantiate((Resources.Load("AnimationData/Data/Item"+this.itemNO,typeof(GameObject)) as GameObject),Vector3.zero,Quaternion.identity) as GameObject;
				// Setting parent keeps the world transform, so scale and position are reset
				// afterwards to put the instance at the parent's origin at unit scale.
				anim.transform.parent=this.animationData.transform;
				anim.transform.localScale=new Vector3(1,1,1);
				anim.transform.localPosition=new Vector3(0,0,0);
				anim.transform.rotation=new Quaternion(0f,0f,0f,0f);
				// PlayMode.StopAll stops any other clip on that Animation before
				// result_generated_anim plays. The prefab needs an Animation component with a clip
				// of that name.
				anim.GetComponent<Animation>().Play("result_generated_anim", PlayMode.StopAll);
			}

			if(isSkipDirection == true)
			{
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
			}
			// This placement always runs, so the panel and button end at rest whether or not a
			// skip happened.
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f - startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
			// Slide-out reads this state to choose its timing.
			state = State.Start;
		}
		else
		{
			while(true)
			{
				if(isSkipDirection == true)
				{
					// A skip during slide-out snaps both objects to the same off-screen positions
					// used by the final placement, then ends the loop.
					this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-1374.8f -startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
					this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(1166.8f + startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
					break;
				}
				time += Time.deltaTime;
				// The factor depends on state. In Start it is time - SLIDE_SPEED, not divided, so
				// the move waits SLIDE_SPEED seconds and then takes one second. Otherwise it is
				// (time - 0.23) / SLIDE_SPEED. With SLIDE_SPEED 0.5, a Start move runs from 0.5 to
				// 1.5 seconds, and any other state from 0.23 to 0.73.
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = Vector3.Lerp(
					new Vector3(-362.8f - startX,
					            initLocalPosY, 0f),
					new Vector3(-1374.8f - screenOffsetHeight,
					            initLocalPosY, 0f),
					((state == State.Start)? (time - ConstValue.SLIDE_SPEED) : (time- 0.23f) / ConstValue.SLIDE_SPEED));				
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = Vector3.Lerp(
					new Vector3(152.8f - startX,
					            this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					new Vector3(1166.8f + screenOffsetWidth,
					            this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					((state == State.Start)? (time - ConstValue.SLIDE_SPEED) : (time- 0.23f) / ConstValue.SLIDE_SPEED));				
				// Unless skipped, the loop runs until time passes SLIDE_SPEED + 5, which is 5.5
				// seconds with SLIDE_SPEED 0.5. That is well after either move has finished, so
				// the callback waits that long.
				if(time > ConstValue.SLIDE_SPEED + 5f)
				{
					break;
				}
				yield return null;
			}
			// The final X is -1374.8 - startX, which differs from the lerp's end X of -1374.8 -
			// screenOffsetHeight whenever the two offsets differ.
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-1374.8f - startX,  initLocalPosY);
			if(isSkipDirection == true)
			{
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-1374.8f - startX,  this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y);
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(1166.8f + startX,  this.gameObject.transform.Find("All/Position/Item/button").localPosition.y);
			}
			// The callback is called only on this slide-out path.
			if(_callback != null)
			{
				_callback();
			}
		}
	}

	/// <summary>
	/// 直接遷移してきて、演出再生.
	/// </summary>
	/// <param name="_waitSec">     ディレイタイム	.</param>
	/// <param name="_callback">    コールバック		.</param>
	private IEnumerator DirectionCoroutine(float _waitSec, GameObject _animation, Transform _anime_parent, Transform _anime_parent2, float _time, Typedefine.UV _item_uv, int _frame, bool _bContinue, bool _bFrameAdd, bool _bScreenshot, int _screenshotFrame, Animation _src, Typedefine.UV _src_uv, Action _callback)
	{
		yield break;
	}
}
