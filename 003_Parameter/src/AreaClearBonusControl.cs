/*
 * Slides an area-clear bonus reward panel and its button between off-screen and resting positions
 * as the result is shown or dismissed. SlideAnimation starts SlideCoroutine, and Exit is just a
 * slide-out with no delay. The coroutine looks up All/Position/Item/Reward/base_item_panel and
 * All/Position/Item/button by path on every frame, so the prefab must contain both. A finished
 * slide-in sets state to Start and, when isStatusUp is set, opens a status-up dialog that takes
 * the callback. A finished slide-out snaps both objects off-screen and then calls the callback.
 */
using UnityEngine;
using System;
using System.Collections;

public class AreaClearBonusControl : MonoBehaviour
{
	//-------------------------------------------------------------
	// 定数定義.
	//-------------------------------------------------------------
	private const float FadeTime = 1f/15f;

	//---------------------------------------------------------------------

	public enum State
	{
		/// <summary>
		/// Only Start is assigned in the shown code, when a slide-in finishes.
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

	/// <summary>
	/// Max is not a button; it is the count that sizes the button array, one entry here.
	/// </summary>
	public enum ButtonID
	{
		Next = 0,
		Max,
	}

	public enum WindowID
	{
		Normal = 0,
		Detail,
		Max,
	}

	public enum TextType
	{
		RappyCoins = 0,
		StatusUp,
	}

	//-------------------------------------------------------------
	// Editor設定.
	//-------------------------------------------------------------

	public Sprite frameSprite;
	public Sprite largeThumbnailSprite;
	public GameObject title;
	public Sprite buttonFrameSprite;

	//---------------------------------------------------------------------

	[SerializeField] UIButton[]	button = new UIButton[(int)ButtonID.Max];

	//-------------------------------------------------------------
	// プライベート変数定義.
	//-------------------------------------------------------------
	private State state;			// ステート.
	private bool bButtonLocked;		// ボタンをロックしているか?
	private WindowID windowID;		// 表示ウィンドウID.

	//---------------------------------------------------------------------
							
	private LineText popup;									// モバコイントライアル		.
	private bool isLineTextClosed = false;											// isLineTextClosedラインテキストを閉じているかどうか		.
	/// <summary>
	/// When true at the end of a slide-in, SlideCoroutine opens the status-up dialog and hands it
	/// the callback. When false, the callback given with a slide-in is never called.
	/// </summary>
	private bool isStatusUp;															// isStatusUp=ステータスアップしたかどうか		.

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

	private void OpenLineText(string[] texts)
	{
	}

	/// <summary>
	/// ラインテキストオープン、モバコイントライアル	.
	/// </summary>
	public void OpenLineTextRappyCoins(int _coins)
	{
	}

	/// <summary>
	/// ラインテキストオープンして専用テキスト表示する
	/// </summary>
	public void OpenLineTextStatusUp(int _beforeMaxDrive, int _afterMaxDrive, int _beforeMaxCost, int _afterMaxCost)
	{
	}

	/// <summary>
	/// ラインテキストを閉じる.
	/// </summary>
	public void CloseLineText()
	{
	}

	// ExitAnimation
	public void Exit(Action _callback)
	{
		// With a zero delay SlideCoroutine skips its wait loop, so the slide-out starts at once.
		SlideAnimation(0f, false, _callback);
	}

	/// <summary>
	/// ウインドウスライドアニメーション	.
	/// </summary>
	/// <param name="_waitSec">     ディレイタイム	.</param>
	/// <param name="_bSlideIn">    スライドイン中かどうか		.</param>
	/// <param name="_callback">    コールバック		.</param>
	public void SlideAnimation(float _waitSec, bool _bSlideIn, Action _callback = null)
	{
		// Calls are not queued: each one starts its own SlideCoroutine, and overlapping ones write
		// the same transforms in the same frames.
		StartCoroutine(SlideCoroutine(_waitSec, _bSlideIn, _callback));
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

	private void UpdateState()
	{
	}

	/// <summary>
	/// フェードインするスプライトのコルーチン.
	/// </summary>
	/// <returns>The fade target.</returns>
	private IEnumerator FadeSpriteCoroutine(bool _bFadeIn, float _delay, Sprite _sprite, Action _callback)
	{
		yield break;
	}

	/// <summary>
	/// ウインドウスライドアニメーションコルーチン	.
	/// </summary>
	/// <param name="_waitSec">     ディレイタイム	.</param>
	/// <param name="_bSlideIn">    スライドインしているかどうか		.</param>
	/// <param name="_callback">    コールバック		.</param>
	private IEnumerator SlideCoroutine(float _waitSec, bool _bSlideIn, Action _callback)
	{
		float initLocalPosX = this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.x;
		// Only Y is kept, because the slide works purely in X and holds the panel at the Y it had
		// when the coroutine began.
		float initLocalPosY = this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition.y;

		// The delay is counted down by frame time, so it ends on the first frame where the summed
		// deltas reach _waitSec; zero or a negative value skips it.
		while(_waitSec > 0.0f) {
			_waitSec -= Time.deltaTime;
			yield return null;
		}
		
		// Seconds since the slide began, after the delay; it drives both the lerp factor and the
		// loop exit.
		float time = 0f;	// 点滅計測時間		
		if(_bSlideIn)
		{
			while(true)
			{
				time += Time.deltaTime;
				// The factor starts at (SLIDE_SPEED - 0.3) / SLIDE_SPEED rather than 0, so the
				// panel begins part-way along; with SLIDE_SPEED 0.5 it starts 40% in. Vector3.Lerp
				// clamps the factor to 1. The start X depends on screen width: at 1136 pixels it
				// is -362.8 + 1166.2 = 803.4, and at 1336 the extra 200 / 3.27 ≈ 61.2 lowers it to
				// about 742.2.
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = Vector3.Lerp(
				new Vector3(-362.8f - (-1166.2f + (Screen.width - 1136)/3.27f), initLocalPosY, 0f),		// 開始座標		
				new Vector3(-362.8f,  initLocalPosY, 0f),		// 終了座標
				(time + ConstValue.SLIDE_SPEED - 0.3f) / ConstValue.SLIDE_SPEED);					// 所持時間/移動時間
				// The button's Y is read back from its current position each frame, so only X
				// animates. Its start X is 1166.2 at 1136 pixels and about 1227.4 at 1336.
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = Vector3.Lerp(
					new Vector3(1166.2f + (Screen.width - 1136)/3.27f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					new Vector3(152.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					(time + ConstValue.SLIDE_SPEED - 0.3f) / ConstValue.SLIDE_SPEED);
				// The loop ends once time passes SLIDE_SPEED - 0.3. With SLIDE_SPEED 0.5 that is
				// after about 0.2 seconds, when the factor has reached 0.8. If SLIDE_SPEED is 0.3
				// or less, it ends after one frame.
				if(time > ConstValue.SLIDE_SPEED-0.3f)
				{
					break;
				}
				yield return null;
			}
			// The loop can stop short of a factor of 1, so both objects are snapped to their exact
			// resting X here.
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f,  initLocalPosY, 0f);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f);
			state = State.Start;
			if(this.isStatusUp)
			{
				// The dialog takes the callback as its OnClose handler, so the caller is told when
				// the dialog closes, not when the slide ends.
				MissiongPresentGetDialog dialog = WebCommonReceive.InstantiateCommonDialog<MissiongPresentGetDialog>(WebCommonReceive.INSTANCE_DIALOG_NAME.MISSIONG_PRESENT_GET_DIALOG);
				dialog.dispSprite = largeThumbnailSprite;
				dialog.title = "ステータスアップ";
				dialog.SetUpMessage("ステータスアップ！！");
				dialog.OnClose = _callback;
				dialog.show();
			}
		}
		else
		{
			while(true)
			{
				time += Time.deltaTime;
				// Slide-out uses the same factor and timing as slide-in. Its end X is -1166.2 plus
				// the width term: -1166.2 at 1136 pixels and about -1105.0 at 1336.
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = Vector3.Lerp(
				new Vector3(-362.8f,  initLocalPosY, 0f),		// 開始座標		
				new Vector3(-1166.2f + (Screen.width - 1136)/3.27f, initLocalPosY, 0f),		// 終了座標
				(time + ConstValue.SLIDE_SPEED - 0.3f) / ConstValue.SLIDE_SPEED);					// 所持時間/移動時間
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = Vector3.Lerp(
					new Vector3(152.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					new Vector3(1166.2f + (Screen.width - 1136)/3.27f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					(time + ConstValue.SLIDE_SPEED - 0.3f) / ConstValue.SLIDE_SPEED);
				if(time > ConstValue.SLIDE_SPEED-0.3f)
				{
					break;
				}
				yield return null;
			}
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-1166.2f + (Screen.width - 1136)/3.27f, initLocalPosY, 0f);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(1166.2f + (Screen.width - 1136)/3.27f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f);
			// The callback may be null; this branch is the only place where the coroutine calls it
			// directly.
			if(_callback != null)
			{
				_callback();
			}
		}
	}

}
