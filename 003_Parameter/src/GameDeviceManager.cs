/*
 * Creates one shared manager on first call and, on the first effect request, one effect renderer
 * on a new object kept across scene loads; later calls return the same renderer.
 */
using UnityEngine;

/// <summary>
/// ゲームで共有するデバイス（エフェクト描画など）
/// </summary>
public class GameDeviceManager
{
	private static GameDeviceManager s_instance;

	private EffectMeshRenderer m_effectDevice;

	public static GameDeviceManager Instance()
	{
		if (s_instance == null)
		{
			s_instance = new GameDeviceManager();
		}
		return s_instance;
	}

	/// <summary>
	/// 共有のエフェクトレンダラー（無ければ作る）
	/// </summary>
	public EffectMeshRenderer GetEffectDevice()
	{
		if (m_effectDevice == null)
		{
			GameObject device = new GameObject("EffectDevice");
			// Without this a scene change would destroy the renderer, and the cached field would
			// then read as null.
			Object.DontDestroyOnLoad(device);
			m_effectDevice = device.AddComponent<EffectMeshRenderer>();
		}
		return m_effectDevice;
	}
}
