/*
 * Declares a line trail with init parameters for control-point and interpolation counts. A
 * serializable rule sets erase speed, width and UV rect. A line primitive builder, a history count
 * and flags mark pending UV and colour changes.
 */
using UnityEngine;
using System;


public class EffectLineTracerBuilder : EffectBuilderBase
{
	//引数で受け取る
	[Serializable]
	public class InitParam : EffectBuilderBase.InitParamBase
	{
		public int m_controlPointCount;
		public int m_interpolateCount;		
		/// <summary>
		/// Stores both counts exactly as given, with no range check.
		/// </summary>
		public InitParam(int controlPointCount , int interpolateCount) : base() {
			m_controlPointCount = controlPointCount;
			m_interpolateCount = interpolateCount;
		}
	}
	
	//ルール
	[Serializable]
	public class Rule{
		/// <summary>
		/// An int, unlike width, so the speed is a whole-number step.
		/// </summary>
		public int		eraseSpeed;
		public float	width;
		public UVRect	UV;
	}
	



	protected PrimLineBuilder	m_primLine;
	protected int	m_controlPointCount;
	protected int	m_interpolateCount;
	protected Rule	m_rule;
	
	/// <summary>
	/// Count of history entries so far, kept apart from the fixed control-point count.
	/// </summary>
	protected int m_historyCount;
	protected bool	m_changeUV;
	protected bool	m_changeColor;
	
#region 追加
	public void SetLocatorPos(Vector3 pos){}
	public void SetEraseSpeed(int speed){}
	public void SetWidth(float width){}
	public void SetTipColor(Color color){}
	public void SetLastColor(Color color){}
	public void SetUV(UVRect UV){}
#endregion
	//--------------------------------------------
	
	public EffectLineTracerBuilder() : base() {}
	public void Update() {}
}
