/*
 * Slides the whole area-result bonus object horizontally between a resting spot at (-242, -545, 1)
 * and an off-screen X that grows with screen width. SlideAnimation starts SlideCoroutine after an
 * optional delay, and Exit is a slide-out with no delay. A slide-in ends by setting state to Start
 * and does not call the callback. A slide-out ends by snapping off-screen and then calling the
 * callback if one was given.
 */
using UnityEngine;
using System;
using System.Collections;

public class AreaResultBonusControl : MonoBehaviour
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

	//---------------------------------------------------------------------

	private LineText popup;									// ラインテキスト.

	//---------------------------------------------------------------------

	/// <summary>
	/// ラインテキストを開く.
	/// </summary>
	public void OpenLineText(int meseta)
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

	private void UpdateState()
	{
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
				// Unlike the panel slides elsewhere, the factor here starts at 0 and the move
				// takes the full SLIDE_SPEED. The off-screen X is 300 + half the screen width /
				// 3.27, so 1136 pixels give 300 + 568 / 3.27 ≈ 473.7.
				this.gameObject.transform.localPosition = Vector3.Lerp(
					new Vector3(300.0f + (Screen.width*0.5f)/3.27f, -545, 1),
					new Vector3(-242f, -545, 1),
					time / ConstValue.SLIDE_SPEED);
				// The frame that crosses SLIDE_SPEED has already drawn with a clamped factor of 1,
				// and the snap below sets the exact end position.
				if(time > ConstValue.SLIDE_SPEED)
				{
					break;
				}
				yield return null;
			}
			this.gameObject.transform.localPosition = new Vector3(-242, -545, 1);
			// Only the slide-in sets a state; a callback passed with a slide-in is not used.
			state = State.Start;
		}
		else
		{
			while(true)
			{
				time += Time.deltaTime;
				this.gameObject.transform.localPosition = Vector3.Lerp(
					new Vector3(-242f, -545f, 1),
					new Vector3(300.0f + (Screen.width*0.5f)/3.27f, -545, 1),
					time / ConstValue.SLIDE_SPEED);
				if(time > ConstValue.SLIDE_SPEED)
				{
					break;
				}
				yield return null;
			}
			this.gameObject.transform.localPosition = new Vector3(300.0f + (Screen.width*0.5f)/3.27f, -545, 1);
			// A null callback is allowed; both Exit and SlideAnimation pass theirs straight
			// through.
			if(_callback != null)
			{
				_callback();
			}
		}
	}
}
