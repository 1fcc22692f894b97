using System;
using UnityEngine;

/// <summary>
/// PrimLineBuilder
/// </summary>
public class PrimLineBuilder : EffectBuilderBase
{
	[Serializable]
	public class Rule
	{
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}

	/// <summary>
	/// 線の節
	/// </summary>
	public struct Point
	{
		public Vector3 pos;
	}

	/// <summary>
	/// 根元と先端の幅
	/// </summary>
	public float m_rootWidth;
	public float m_topWidth;

	public Point[] points = new Point[2];

	/// <summary>
	/// 節の数（根元と先端を含む）
	/// </summary>
	public int m_joint
	{
		get { return points.Length; }
		set { System.Array.Resize(ref points, Mathf.Max(2, value)); }
	}
}
