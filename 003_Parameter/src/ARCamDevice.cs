/// <summary>
/// ARカメラの入力デバイス（画面のタッチはCameraDeviceと同じもの）
/// </summary>
public static class ARCamDevice
{
	public static CameraDevice Instance
	{
		// Read on every access, so it follows whatever CameraDevice.Instance returns at that
		// moment.
		get { return CameraDevice.Instance; }
	}
}
