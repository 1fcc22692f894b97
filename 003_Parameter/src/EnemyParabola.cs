using UnityEngine;

// von Upアニメ用　放物線
public class EnemyParabola {
	// var
	private float m_fGravity;		// 重量

	/// <summary>
	/// Float total, so it accumulates rounding across updates.
	/// </summary>
	private float m_fTotalDelta;	// バネルトータル

	// 上昇時の計算結果
	private uint m_nUpCount;		// 移動回数

	// 下降時の計算結果
	private uint m_nDownCount;		// 移動回数

	// fun
	public EnemyParabola() {
	}

	/// <summary>
	/// Gravity plus x, y and z values are supplied here. ReInit takes no arguments.
	/// </summary>
	public void Init(float gravity,float x,float y,float z) {
	}

	public void ReInit() {
	}

	public void Update(float delta) {
	}
	public void ForceUpdateToTop() {
	}

	public void GetDeltaPos(out Vector3 delta) {
		// The out parameter must be assigned on every path, so it starts as Vector3.zero.
		delta = Vector3.zero;
	}
}
