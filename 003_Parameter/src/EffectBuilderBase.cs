using System;
using UnityEngine;

/// <summary>
/// エフェクトビルダーの基底クラス
/// A builder owns a transform that places its effect (pos, rot, scale); enabled is true while
/// the effect is alive, and Update advances it once a frame.
/// </summary>
public class EffectBuilderBase
{
	/// <summary>
	/// 初期化パラメータ（確保数など）の基底
	/// </summary>
	[Serializable]
	public class InitParamBase
	{
		public InitParamBase()
		{
		}
	}

	protected EffectMeshRenderer m_effectRenderer;

	protected Transform m_transform;

	public EffectBuilderBase()
	{
	}

	/// <summary>
	/// エフェクトの配置
	/// </summary>
	public Transform transform
	{
		get
		{
			if (m_transform == null)
			{
				m_transform = new GameObject(GetType().Name).transform;
			}
			return m_transform;
		}
	}

	public Vector3 pos
	{
		get { return transform.localPosition; }
		set { transform.localPosition = value; }
	}

	public Vector3 rot
	{
		get { return transform.localEulerAngles; }
		set { transform.localEulerAngles = value; }
	}

	public Vector3 scale
	{
		get { return transform.localScale; }
		set { transform.localScale = value; }
	}

	/// <summary>
	/// エフェクトが生きているか
	/// </summary>
	public bool enabled { get; set; }

	/// <summary>
	/// 毎フレームの更新
	/// </summary>
	public virtual void Update()
	{
	}

	/// <summary>
	/// 破棄
	/// </summary>
	public virtual void delete()
	{
		enabled = false;
		if (m_transform != null)
		{
			UnityEngine.Object.Destroy(m_transform.gameObject);
			m_transform = null;
		}
	}

	/// <summary>
	/// min～maxの乱数をclampMin～clampMaxに収めて返す
	/// </summary>
	public float GetRange(float min, float max, float clampMin, float clampMax)
	{
		return Mathf.Clamp(UnityEngine.Random.Range(min, max), clampMin, clampMax);
	}
}
