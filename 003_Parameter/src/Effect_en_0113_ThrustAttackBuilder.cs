/*
 * Keeps private, frame-counted state for four groups: one wind line as GameObject and Material
 * arrays, and smoke, red sand and flash as billboard builders with float arrays. It holds two mesh
 * renderers, m_effectRenderer and m_effectRendererAdd. Each group has start and animation
 * counters, key counts and AnimKey arrays for its tracks, and each key carries a linear or Hermite
 * curve type. No public member besides the constructor is declared.
 */
using ProtoBuf;
using UnityEngine;
public class Effect_en_0113_ThrustAttackBuilder : EffectBuilderBase
{
	
	/// <summary>
	/// Wind line: a single instance, with 3 alpha, 2 translation and 2 scale keys, next-frame 10
	/// and life time 50.
	/// </summary>
	private const int WIND_LINE_MAX = 1;
	
	private const int WIND_LINE_ANIM_FRAME_MAX = 50;
	
	private const int WIND_LINE_ALPHA_KEY_MAX = 3;
	
	private const int WIND_LINE_TRANS_KEY_MAX = 2;
	
	private const int WIND_LINE_SCALE_KEY_MAX = 2;
	
	private const int WIND_LINE_NEXT_FRAME = 10;
	
	private const int WIND_LINE_LIFE_TIME = 50;
	
	/// <summary>
	/// Smoke: at most 10, with 4 alpha, 3 translation and 2 scale keys, next-frame 10 and life time
	/// 100.
	/// </summary>
	private const int SMOKE_MAX = 10;
	
	private const int SMOKE_ALPHA_KEY_MAX = 4;
	
	private const int SMOKE_TRASX_KEY_MAX = 3;
	
	private const int SMOKE_SCALE_KEY_MAX = 2;
	
	private const int SMOKE_NEXT_FRAME = 10;
	
	private const int SMOKE_LIFE_TIME = 100;
	
	/// <summary>
	/// Red sand: up to 10 billboards with 2 scale keys, next-frame 20 and life time 50.
	/// </summary>
	private const int RED_SAND_MAX = 10;
	
	private const int RED_SAND_SCALE_KEY_MAX = 2;
	
	private const int RED_SAND_NEXT_FRAME = 20;
	
	private const int RED_SAND_LIFE_TIME = 50;
	
	/// <summary>
	/// Flash: up to 2, with 3 alpha and 2 scale keys and life time 20; unlike the other groups, no
	/// next-frame constant is declared for it.
	/// </summary>
	private const int FLASH_MAX = 2;
	
	private const int FLASH_ALPHA_KEY_MAX = 3;
	
	private const int FLASH_SCALE_KEY_MAX = 2;
	
	private const int FLASH_LIFE_TIME = 20;
	
	private Transform m_EffectNode;
	
	private EffectMeshRenderer m_effectRenderer;
	
	/// <summary>
	/// A second renderer held beside m_effectRenderer, so two renderers can be set up
	/// independently.
	/// </summary>
	private EffectMeshRenderer m_effectRendererAdd;
	
	/// <summary>
	/// A single counter for the whole builder, not one per group.
	/// </summary>
	private int m_frameCnt;
	
	private GameObject[] m_windLineModel;
	
	private Material[] m_windLineMaterial;
	
	private int[] m_windLineAnimCnt;
	
	private int[] m_windLineStartCnt;
	
	private int[] m_windLineAlphaAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_windLineAlphaAnim;
	
	private int[] m_windLineTransYAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_windLineTransYAnim;
	
	private int[] m_windLineScaleAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_windLineScaleYAnim;
	
	private PrimBillboardBuilder m_smokeBillboard;
	
	private float[] m_smokeAlpha;
	
	private float[] m_smokeRot;
	
	private int[] m_smokeAnimCnt;
	
	private int[] m_smokeStartCnt;
	
	private int[] m_smokeAlphaAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_smokeAlphaAnim;
	
	private PrimBillboardBuilder m_redSandBillboard;
	
	/// <summary>
	/// Red sand alone keeps a float translation speed per billboard, besides its alpha.
	/// </summary>
	private float[] m_redSandTransSpeed;
	
	private float[] m_redSandAlpha;
	
	private int[] m_redSandAnimCnt;
	
	private int[] m_redSandStartCnt;
	
	private int[] m_redSandAlphaAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_redSandAlphaAnim;
	
	private int[] m_redSandTransAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_redSandTransAnim;
	
	private int[] m_redSandScaleAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_redSandScaleAnim;
	
	private PrimBillboardBuilder m_flashBillboard;
	
	private float[] m_flashAlpha;
	
	private int[] m_flashAnimCnt;
	
	private int[] m_flashStartCnt;
	
	private int[] m_flashAlphaAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_flashAlphaAnim;
	
	private int[] m_flashScaleAnimKeyCnt;
	
	private Effect_en_0113_ThrustAttackBuilder.AnimKey[] m_flashScaleAnim;
	
	public Effect_en_0113_ThrustAttackBuilder()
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
		
		
		public Effect_en_0113_ThrustAttackBuilder.eFCurveType m_fcurve;
	}
}
