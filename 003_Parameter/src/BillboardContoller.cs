/*
 * Hands the given camera to every EffectBillboard under an effect, or takes it away from them.
 */
using UnityEngine;

/// <summary>
/// エフェクト内のビルボードが向くカメラを設定する
/// </summary>
public static class BillboardContoller
{
	public static void SetCamera(GameObject _effect, GameObject _camera)
	{
		// Passing true also reaches inactive children, so hidden billboards already have the
		// camera when they are shown.
		foreach (EffectBillboard b in _effect.GetComponentsInChildren<EffectBillboard>(true))
		{
			b.SetCamera(_camera.transform);
		}
	}

	public static void ClearCamera(GameObject _effect)
	{
		foreach (EffectBillboard b in _effect.GetComponentsInChildren<EffectBillboard>(true))
		{
			b.SetCamera(null);
		}
	}
}
