/*
 * Plays two rotation motions while a touch is active. A trigger restarts both from time zero, and
 * a release or cancel stops them. Start builds the motions and binds them to this object. Each
 * frame, Update reduces input to one InputInfo, taken from updateInput when it is set and
 * otherwise from the touches of a single tracked finger.
 */
using System;
using BTASK;
using CMotion;
using FixCalc;
using UnityEngine;

public class TouchEffect : MonoBehaviour
{
	/// <summary>
	/// エフェクト用のオフセットオブジェクト
	/// </summary>
	[SerializeField]
	private GameObject Offset = null;

	/// <summary>
	/// 円形エフェクトモーションコントローラ
	/// </summary>
	[SerializeField]
	private Possession CircleMotion = null;

	/// <summary>
	/// 光エフェクトモーションコントローラ
	/// </summary>
	[SerializeField]
	private Possession LightMotion = null;
	// エフェクト中
	private bool isEnable = false;

	/// <summary>
	/// 入力情報
	/// </summary>
	private class InputInfo
	{
		/// <summary>トリガ情報</summary>
		public bool trg = false;
		/// <summary>ホールド情報</summary>
		public bool hold = false;
		/// <summary>リリース情報</summary>
		public bool release = false;
	}
	// 入力情報取得コールバック
	private Func<InputInfo> updateInput = null;
	// 有効な指
	private int? currentFingerID = null;

	void Awake()
	{
	}

	void Start()
	{
		// 回転
		var rotm = Possession.Builder("Circle@Rot");
		rotm = SimpleMotion.Rot(rotm, new Vector3(0, 0, -360f));
		rotm = Loop.Repeat(rotm);
		rotm = rotm.Add(0.1f);
		CircleMotion = rotm.bind(gameObject);
		CircleMotion.SoftFlap = true;
		//Playさせておかないと、PlayしたときにAnimationStateが消える
		CircleMotion.Play();

		// LightMotion
		var lightm = Possession.Builder("Light@Rot");
		lightm = SimpleMotion.Rot(lightm, new Vector3(0, 0, -360f));
		lightm = lightm.Add(0.1f);
		lightm = lightm.set(new Quaternion(0, 0, 0, 0));
		lightm = lightm.Add(0.1f);
		lightm = CMotion.Loop.Repeat(lightm);
		LightMotion = lightm.bind(gameObject);
	}

	void Update()
	{
		// まず入力情報を一つに確定する
		InputInfo input = null;
		// コールバック優先
		if (updateInput != null)
		{
			input = updateInput();
		}
		// 指入力
		else if (CameraDevice.Instance.GetTouchCount() > 0)
		{
			// Invalid touches and touches of other fingers are skipped, and the first touch of the
			// tracked finger ends the loop, so at most one touch is acted on per frame.
			for (var index = 0; index < ARCamDevice.Instance.GetTouchCount(); index++)
			{
				var touch = ARCamDevice.Instance.GetTouch(index);

				// 無効
				if (touch.fingerId <= -1)
				{
					continue;
				}
				Log.WriteLine("touch.phase = " + touch.phase);
				// With no tracked finger, only a Began touch starts tracking; if the first valid
				// touch is in any other phase, the frame yields no input.
				if (currentFingerID == null)
				{
					if (touch.phase != TouchPhase.Began)
					{
						break;
					}
					currentFingerID = touch.fingerId;
				}

				// 取得した指IDと一致しなければスルー
				if (currentFingerID != touch.fingerId)
				{
					continue;
				}

				// トリガとして取得（Evノードは初めのみになるのでここしか使わない）
				if (touch.phase == TouchPhase.Began)
				{
					currentFingerID = touch.fingerId;
					input = new InputInfo();
					input.trg = true;
				}
				else if (touch.phase == TouchPhase.Moved ||
						 touch.phase == TouchPhase.Stationary)
				{
					input = new InputInfo();
					input.hold = true;
				}
				else if (touch.phase == TouchPhase.Ended)
				{
					// Clearing the ID lets the next Began touch of any finger be tracked.
					currentFingerID = null;
					input = new InputInfo();
					input.release = true;
				}
				else if (touch.phase == TouchPhase.Canceled)
				{
					currentFingerID = null;
					input = new InputInfo();
					input.release = true;
				}
				break;
			}
		}

		// 入力情報が取れなかったらなにもしない
		if (input == null)
		{
			// Frames without input leave the motions as they are.
			return;
		}

		// 入力情報に合わせて処理を行う
		if (input.trg == true)
		{
			// Time is reset and the motion reloaded before Play, so each trigger restarts the
			// effect from the beginning.
			CircleMotion.Time = 0;
			CircleMotion.Reload();
			CircleMotion.Play();
			LightMotion.Time = 0;
			LightMotion.Reload();
			LightMotion.Play();
			isEnable = true;
		}
		else if (isEnable && input.hold)
		{

		}
		else if (input.release)
		{
			CircleMotion.Stop();
			LightMotion.Stop();
			isEnable = false;
		}
	}
}
