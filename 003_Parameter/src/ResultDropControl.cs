/*
 * Slides the drop-result panel and its button between fixed off-screen and resting positions, with
 * no adjustment for screen size. SlideAnimation starts SlideCoroutine after an optional delay, and
 * Exit is a slide-out with no delay. Slide-in sets state to Start and does not use the callback.
 * Slide-out snaps both objects off-screen and then calls the callback if one was given.
 */
using UnityEngine;
using System;
using System.Collections;

public class ResultDropControl : MonoBehaviour
{
	//-------------------------------------------------------------
	// 定数定義.
	//-------------------------------------------------------------
	private const float FadeTime = 1f/15f;

	//---------------------------------------------------------------------

	public enum State
	{
		Wait = 0,
		Start,
		Detail,
		DetailWait,
		Back,
		BackWait,
		End,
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

	public GameObject title;

	//-------------------------------------------------------------
	// プライベート変数定義.
	//-------------------------------------------------------------
	private State state;			// ステート.
	private WindowID windowID;		// 表示ウィンドウID.

	public void Exit(Action _callback)
	{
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
		StartCoroutine(SlideCoroutine(_waitSec, _bSlideIn, _callback));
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

	/// <summary>
	/// フェードインするスプライトのコルーチン.
	/// </summary>
	/// <returns>The fade target.</returns>
	private IEnumerator FadeSpriteCoroutine(bool _bFadeIn, float _delay, Sprite _sprite, Action _callback)
	{
		yield break;
	}

	private IEnumerator SlideCoroutine(float _waitSec, bool _bSlideIn, Action _callback)
	{
		while(_waitSec > 0.0f) {
			_waitSec -= Time.deltaTime;
			yield return null;
		}
		float time = 0f;	// 点滅計測時間		
		if(_bSlideIn)
		{
			while(true)
			{
				time += Time.deltaTime;
				// The factor starts at (SLIDE_SPEED - 0.3) / SLIDE_SPEED, so the panel begins
				// part-way from -1374.8 toward -362.8. With SLIDE_SPEED 0.5 it starts 40% in, at
				// about -970.0.
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = Vector3.Lerp(
				new Vector3(-1374.8f, 30f, 0f),			// 開始座標		
				new Vector3(-362.8f, 30f, 0f),		// 終了座標
				(time + ConstValue.SLIDE_SPEED - 0.3f) / ConstValue.SLIDE_SPEED);	// 所持時間/移動時間
				// The button keeps its current Y each frame and moves in X from 1166.8 toward
				// 152.8 on the same factor.
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = Vector3.Lerp(
					new Vector3(1166.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					new Vector3(152.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					(time + ConstValue.SLIDE_SPEED - 0.3f) / ConstValue.SLIDE_SPEED);

				// With SLIDE_SPEED 0.5, the loop stops after about 0.2 seconds with the factor
				// near 0.8, so the position is snapped below.
				if(time > ConstValue.SLIDE_SPEED-0.3f)
				{
					break;
				}
				yield return null;
			}
			// The panel's Y is set to 30 here, wherever it started.
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-362.8f, 30f, 0f);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(152.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f);
			state = State.Start;
		}
		else
		{
			while(true)
			{
				time += Time.deltaTime;
				// Slide-out uses 0.4 instead of 0.3. With SLIDE_SPEED 0.5 the factor starts at
				// 0.2, so the panel starts from about -565.2 rather than -362.8, and the loop
				// stops after about 0.1 seconds.
				this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = Vector3.Lerp(
				new Vector3(-362.8f, 30.0f, 0f),		// 開始座標		
				new Vector3(-1374.8f, 30.0f, 0f),		// 終了座標
				(time + ConstValue.SLIDE_SPEED - 0.4f) / ConstValue.SLIDE_SPEED);	// 所持時間/移動時間
				this.gameObject.transform.Find("All/Position/Item/button").localPosition = Vector3.Lerp(
					new Vector3(152.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					new Vector3(1166.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f),
					(time + ConstValue.SLIDE_SPEED - 0.4f) / ConstValue.SLIDE_SPEED);

				// If SLIDE_SPEED is 0.4 or less, this exits on the first frame and the snap below
				// does the whole move.
				if(time > ConstValue.SLIDE_SPEED - 0.4f)
				{
					break;
				}
				yield return null;
			}
			
			this.gameObject.transform.Find("All/Position/Item/Reward/base_item_panel").localPosition = new Vector3(-1374.8f, 30f, 0f);
			this.gameObject.transform.Find("All/Position/Item/button").localPosition = new Vector3(1166.8f, this.gameObject.transform.Find("All/Position/Item/button").localPosition.y, 0f);
			// The callback is called only after a slide-out.
			if(_callback != null)
			{
				_callback();
			}
		}
	}
}
