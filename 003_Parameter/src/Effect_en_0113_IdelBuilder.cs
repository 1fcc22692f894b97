/*
 * Keeps private, frame-counted state for three groups: wind lines and sand as GameObject and
 * Material arrays, and red sand as a billboard builder with alpha floats. Each group has start and
 * animation counters, key counts and AnimKey arrays, and each key carries a linear or Hermite
 * curve type. No public member besides the constructor is declared.
 */
using ProtoBuf;
using UnityEngine;
public class Effect_en_0113_IdelBuilder : EffectBuilderBase
{
	
	/// <summary>
	/// Wind lines: at most 2, with 4 alpha keys, next-frame 50 and life time 100.
	/// </summary>
	private const int WIND_LINE_MAX = 2;
	
	private const int WIND_LINE_ANIM_FRAME_MAX = 50;
	
	private const int WIND_LINE_ALPHA_KEY_MAX = 4;
	
	private const int WIND_LINE_NEXT_FRAME = 50;
	
	private const int WIND_LINE_LIFE_TIME = 100;
	
	/// <summary>
	/// Sand: at most 3, with 3 alpha and 2 scale keys, next-frame 50 and life time 100.
	/// </summary>
	private const int SAND_MAX = 3;
	
	private const int SAND_ALPHA_KEY_MAX = 3;
	
	private const int SAND_SCALE_KEY_MAX = 2;
	
	private const int SAND_NEXT_FRAME = 50;
	
	private const int SAND_LIFE_TIME = 100;
	
	/// <summary>
	/// Red sand: up to 10 billboards with 3 scale keys and no alpha key constant, next-frame 20 and
	/// life time 100.
	/// </summary>
	private const int RED_SAND_MAX = 10;
	
	private const int RED_SAND_SCALE_KEY_MAX = 3;
	
	private const int RED_SAND_NEXT_FRAME = 20;
	
	private const int RED_SAND_LIFE_TIME = 100;
	
	private Transform m_EffectNode;
	
	private EffectMeshRenderer m_effectRenderer;
	
	private int m_frameCnt;
	
	private GameObject[] m_windLineModel;
	
	private Material[] m_windLineMaterial;
	
	private int[] m_windLineAnimCnt;
	
	private int[] m_windLineStartCnt;
	
	private int[] m_windLineAlphaAnimKeyCnt;
	
	private Effect_en_0113_IdelBuilder.AnimKey[] m_windLineAlphaAnim;
	
	private GameObject[] m_sandModel;
	
	private Material[] m_sandMaterial;
	
	private int[] m_sandAnimCnt;
	
	private int[] m_sandStartCnt;
	
	private int[] m_sandAlphaAnimKeyCnt;
	
	private Effect_en_0113_IdelBuilder.AnimKey[] m_sandAlphaAnim;
	
	private int[] m_sandScaleAnimKeyCnt;
	
	private Effect_en_0113_IdelBuilder.AnimKey[] m_sandScaleAnim;
	
	private PrimBillboardBuilder m_redSandBillboard;
	
	private float[] m_redSandAlpha;
	
	private int[] m_redSandAnimCnt;
	
	private int[] m_redSandStartCnt;
	
	private int[] m_redSandScaleAnimKeyCnt;
	
	/// <summary>
	/// Red sand's only key track is scale; its alpha is kept as a plain float per billboard
	/// instead.
	/// </summary>
	private Effect_en_0113_IdelBuilder.AnimKey[] m_redSandScaleAnim;
	
	public Effect_en_0113_IdelBuilder()
	{
	}
	/// <summary>
	/// Values are Linear = 0 and Hermite = 1, so an unset key's curve is Linear.
	/// </summary>
	private enum eFCurveType
	{
		
		Linear,
		
		Hermite
	}
	/// <summary>
	/// Value-type key; a new AnimKey array holds frame 0, value 0 and Linear in every slot.
	/// </summary>
	private struct AnimKey
	{
		
		
		public int m_frameKey;
		
		
		public float m_value;
		
		
		public Effect_en_0113_IdelBuilder.eFCurveType m_fcurve;
	}
}
