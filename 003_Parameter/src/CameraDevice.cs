/*
 * Passes Unity's touch input through one shared instance.
 */
using UnityEngine;

/// <summary>
/// カメラ（画面）の入力デバイス：タッチの数と内容
/// </summary>
public class CameraDevice
{
	private static CameraDevice s_instance = new CameraDevice();

	public static CameraDevice Instance
	{
		get { return s_instance; }
	}

	public int GetTouchCount()
	{
		return Input.touchCount;
	}

	public Touch GetTouch(int index)
	{
		// The index must be below GetTouchCount().
		return Input.GetTouch(index);
	}
}
