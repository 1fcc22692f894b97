/*
 * A Unity component that pairs a fixed table of X-coordinate change rates with three states
 * (BEGIN, MOVE, END), a state timer and a target rate. Update is the per-frame hook, and each
 * state has its own update method alongside a child-position reset. The animation length constant
 * is 1.0.
 */
using UnityEngine;

public class BattleItemDropCurve : MonoBehaviour
{
	/// <summary>
	/// TableRate has 80 entries, indices 0 to 79, rising from 0.00 to 4.00. It holds 3.99 from
	/// index 51 through 78 and reaches 4.00 only at the last entry.
	/// </summary>
	private const float AnimationTime = 1.0f; // アニメーション時間

	/* X座標の変化率 */
	static public float[] TableRate = new float[] {
			0.00f, 0.01f, 0.02f, 0.03f, 0.04f, 0.05f, 0.06f, 0.08f, /*  0 -  7 */
			0.09f, 0.11f, 0.12f, 0.14f, 0.16f, 0.18f, 0.20f, 0.22f, /*  8 - 15 */
			0.25f, 0.27f, 0.30f, 0.34f, 0.37f, 0.41f, 0.45f, 0.49f, /* 16 - 23 */
			0.53f, 0.58f, 0.63f, 0.68f, 0.74f, 0.80f, 0.86f, 0.92f, /* 24 - 31 */
			0.99f, 1.06f, 1.13f, 1.21f, 1.30f, 1.39f, 1.48f, 1.57f, /* 32 - 39 */
			1.67f, 1.78f, 1.90f, 2.03f, 2.16f, 2.31f, 2.48f, 2.67f, /* 40 - 47 */
			3.13f, 3.38f, 3.67f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, /* 48 - 55 */
			3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, /* 56 - 63 */
			3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, /* 64 - 71 */
			3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 3.99f, 4.00f, /* 72 - 79 */
	};

	/// <summary>
	/// The states are declared in order BEGIN, MOVE, END, so they take 0, 1 and 2.
	/// </summary>
	enum State
	{
		BEGIN,							// 開始待ち
		MOVE,							// 移動中
		END,							// 終了
	};

	/// <summary>
	/// Has no initializer, so it starts at BEGIN, the enum's zero value.
	/// </summary>
	private State currentState; // 現在の状態
	/// <summary>
	/// The timer and the target rate both default to 0.
	/// </summary>
	private float stateTimer; // 状態更新タイマー
	private float targetRate; // 目標割合

	//------------------------------------
	// 開始
	//------------------------------------
	void Start()
	{
	}

	//------------------------------------
	// 更新
	//------------------------------------
	void Update()
	{
	}

	//------------------------------------
	// ひも子供の位置補正
	//------------------------------------
	private void PositionResetChild()
	{
	}

	//------------------------------------
	// 更新ステート：開始待ち
	//------------------------------------
	private void UpdateStateBegin()
	{
	}

	//------------------------------------
	// 更新ステート：移動中
	//------------------------------------
	private void UpdateStateMove()
	{
	}

	//------------------------------------
	// 更新ステート：終了
	//------------------------------------
	private void UpdateStateEnd()
	{
	}
}
