/*
 * Keeps private, frame-counted state for four groups: wind lines and sand as GameObject and
 * Material arrays, smoke and red sand as billboard builders with float arrays. Each group has
 * start and animation counters plus AnimKey arrays for alpha and, depending on the group,
 * translation and scale, with a key count per track. Each key carries its own curve type, linear
 * or Hermite. No public member besides the constructor is declared.
 */
using ProtoBuf;
using UnityEngine;
public class Effect_en_0108_InhaleAttackBuilder : EffectBuilderBase
{
	
	/// <summary>
	/// Wind lines: at most 2, with 3 alpha, 2 translation and 2 scale keys, next-frame 20 and life
	/// time 150.
	/// </summary>
	private const int WIND_LINE_MAX = 2;
	
	private const int WIND_LINE_ANIM_FRAME_MAX = 50;
	
	private const int WIND_LINE_ALPHA_KEY_MAX = 3;
	
	private const int WIND_LINE_TRANS_KEY_MAX = 2;
	
	private const int WIND_LINE_SCALE_KEY_MAX = 2;
	
	private const int WIND_LINE_NEXT_FRAME = 20;
	
	private const int WIND_LINE_LIFE_TIME = 150;
	
	/// <summary>
	/// Sand: at most 3, with 3 alpha and 2 scale keys, next-frame 10 and life time 60.
	/// </summary>
	private const int SAND_MAX = 3;
	
	private const int SAND_ALPHA_KEY_MAX = 3;
	
	private const int SAND_SCALE_KEY_MAX = 2;
	
	private const int SAND_NEXT_FRAME = 10;
	
	private const int SAND_LIFE_TIME = 60;
	
	/// <summary>
	/// Smoke: at most 10, with 3 alpha, 3 translation and 2 scale keys, next-frame 10 and life time
	/// 70.
	/// </summary>
	private const int SMOKE_MAX = 10;
	
	private const int SMOKE_ALPHA_KEY_MAX = 3;
	
	private const int SMOKE_TRASX_KEY_MAX = 3;
	
	private const int SMOKE_SCALE_KEY_MAX = 2;
	
	private const int SMOKE_NEXT_FRAME = 10;
	
	private const int SMOKE_LIFE_TIME = 70;
	
	/// <summary>
	/// Red sand carries the most keys, 4 alpha, 3 translation and 3 scale, for up to 10 billboards.
	/// </summary>
	private const int RED_SAND_MAX = 10;
	
	private const int RED_SAND_ALPHA_KEY_MAX = 4;
	
	private const int RED_SAND_TRANS_KEY_MAX = 3;
	
	private const int RED_SAND_SCALE_KEY_MAX = 3;
	
	private const int RED_SAND_NEXT_FRAME = 20;
	
	private const int RED_SAND_LIFE_TIME = 100;
	
	private Transform m_EffectNode;
	
	private EffectMeshRenderer m_effectRenderer;
	
	/// <summary>
	/// A single counter for the whole builder, not one per group.
	/// </summary>
	private int m_frameCnt;
	
	private GameObject[] m_windLineModel;
	
	private Material[] m_windLineMaterial;
	
	private int[] m_windLineAnimCnt;
	
	private int[] m_windLineStartCnt;
	
	private int[] m_windLineAlphaAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_windLineAlphaAnim;
	
	private int[] m_windLineTransYAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_windLineTransYAnim;
	
	private int[] m_windLineScaleAnimKeyCnt;
	
	/// <summary>
	/// Two separate scale key arrays for wind lines, each able to hold its own keys.
	/// </summary>
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_windLineScaleYAnim;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_windLineScaleAllAnim;
	
	private GameObject[] m_sandModel;
	
	private Material[] m_sandMaterial;
	
	private int[] m_sandAnimCnt;
	
	private int[] m_sandStartCnt;
	
	private int[] m_sandAlphaAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_sandAlphaAnim;
	
	private int[] m_sandScaleAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_sandScaleAnim;
	
	private PrimBillboardBuilder m_smokeBillboard;
	
	private float[] m_smokeAlpha;
	
	/// <summary>
	/// Smoke keeps a rotation float per billboard as well as alpha; red sand keeps only alpha.
	/// </summary>
	private float[] m_smokeRot;
	
	private int[] m_smokeAnimCnt;
	
	private int[] m_smokeStartCnt;
	
	private int[] m_smokeAlphaAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_smokeAlphaAnim;
	
	private int[] m_smokeTrasYAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_smokeTrasYAnim;
	
	private int[] m_smokeScaleAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_smokeScaleAnim;
	
	private PrimBillboardBuilder m_redSandBillboard;
	
	private float[] m_redSandAlpha;
	
	private int[] m_redSandAnimCnt;
	
	private int[] m_redSandStartCnt;
	
	private int[] m_redSandAlphaAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_redSandAlphaAnim;
	
	private int[] m_redSandTransAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_redSandTransAnim;
	
	private int[] m_redSandScaleAnimKeyCnt;
	
	private Effect_en_0108_InhaleAttackBuilder.AnimKey[] m_redSandScaleAnim;
	
	public Effect_en_0108_InhaleAttackBuilder()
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
		
		
		public Effect_en_0108_InhaleAttackBuilder.eFCurveType m_fcurve;
	}
}
