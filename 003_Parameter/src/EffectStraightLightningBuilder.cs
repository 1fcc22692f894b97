/*
 * Declares a lightning effect drawn between a start and an end point. Init parameters set the line
 * and joint counts and a flash flag, and a serializable rule sets width, zigzag, fixing, bundling,
 * fading, UV and colour options. It keeps main and flash line builders, frame counters and flags.
 * Each endpoint setter stores one point and re-applies both through SetPos.
 */
using UnityEngine;
using System;

public class EffectStraightLightningBuilder : EffectBuilderBase
{

	//引数で受け取る
	[Serializable]
	public class InitParam : EffectBuilderBase.InitParamBase
	{
		/// <summary>
		/// Number of lines, kept apart from the joint count below.
		/// </summary>
		public int m_lineCount;
		public int m_jointCount;
		public bool m_flashFlg;
		
		/// <summary>
		/// Stores all three values as given, after the base constructor runs.
		/// </summary>
		public InitParam(int lineCount, int jointCount, bool flashFlg) : base() { m_lineCount = lineCount; m_jointCount = jointCount; m_flashFlg = flashFlg; }
	}
	
	//ルール
	[Serializable]
	public class Rule{
		/// <summary>
		/// Defaults to 2; a float, so intervals that are not whole numbers can be set.
		/// </summary>
		public float 	updateFrameTiming=2.0f;//アップデートする間隔
		/// <summary>
		/// Width is picked from a range, not one fixed value.
		/// </summary>
		public RangeF	widthRange;//太さ
		public RangeF	zigzagRange;//屈折させる時の加減
		public bool		isZigzagMove;//ジグザグさせるか
		public RangeF	zigzagMoveLevel;//ジグザグぶれ具合
		public bool		startPointFixFlg;//中心点に固定するかしないか（座標が決まってなかったり、他と被る場合）
		public bool		endPointFixFlg;//中心点に固定するかしないか
		public bool		bundleFlg;	//束ねるかどうか
		public bool		fadeFlg;	//点滅するか
		public float	flashWidthScale;//点滅するときの太さのスケール
		
		
		/// <summary>
		/// Arrays, so a rule can hold more than one UV rect and colour set.
		/// </summary>
		public UVRect[]	UV;
		public RangeF	scrollUVSpeed;
		public ColorSet[] color;
		public ColorSet[] flashColor;
		public bool uvSwapFlg;
    }
	//--------------------------------------------
	
	
	public EffectStraightLightningBuilder() {}


	protected PrimLineBuilder	m_primLine;
	protected PrimLineBuilder	m_primLineFlash;
	protected int		m_lightningCount;
	protected int		m_jointCount;
	/// <summary>
	/// Frame counters are floats, matching the float update interval in the rule.
	/// </summary>
	protected float		m_frameCount;
	protected float		m_frameCountMax;
	protected bool		m_flashFlg=false;
	protected bool		m_isZigzagMove = false;
	protected bool		m_isFadeout = false;
	protected bool 		m_changeVertices=false;
	protected Rule		m_rule;
	
	public void SetRule(Rule rule){}
	public void SetPos(Vector3 startPoint , Vector3 endPoint){}

	protected Vector3	m_startPoint;
	protected Vector3	m_endPoint;
	/// <summary>
	/// Defaults to 1 until SetWidth changes it.
	/// </summary>
	protected float		m_width = 1.0f;

	/// <summary>
	/// Re-sends the stored end point with the new start, so either setter can run first; before
	/// SetEndPoint is called, m_endPoint is still Vector3.zero.
	/// </summary>
	public void SetStartPoint(Vector3 point)
	{
		m_startPoint = point;
		SetPos(m_startPoint, m_endPoint);
	}

	/// <summary>
	/// Mirrors SetStartPoint: the stored start point is passed again with the new end.
	/// </summary>
	public void SetEndPoint(Vector3 point)
	{
		m_endPoint = point;
		SetPos(m_startPoint, m_endPoint);
	}

	/// <summary>
	/// Only stores the value; unlike the point setters, it does not call SetPos.
	/// </summary>
	public void SetWidth(float width)
	{
		m_width = width;
	}
	public void Update() {}
}
