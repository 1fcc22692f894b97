/*
 * Keeps all state private and counted in integer frames: one frame counter, GameObject and
 * Material arrays for wind-line and sand models, and a billboard builder with float arrays for
 * smoke. Each group has start and animation counters, key counts and arrays of AnimKey, each key
 * pairing an integer frame with a float value. No Rule class or public member besides the
 * constructor is declared.
 */
using ProtoBuf;
using UnityEngine;
public class Effect_en_0108_IdelBuilder : EffectBuilderBase
{
	
	/// <summary>
	/// Compile-time limits per group: 2 wind lines, 3 sand models and 20 smoke billboards, each
	/// with its own key counts, next-frame spacing and life time.
	/// </summary>
	private const int WIND_LINE_MAX = 2;
	
	private const int WIND_LINE_ANIM_FRAME_MAX = 50;
	
	private const int WIND_LINE_KEY_MAX = 4;
	
	private const int WIND_LINE_NEXT_FRAME = 20;
	
	private const int WIND_LINE_LIFE_TIME = 60;
	
	private const int SAND_MAX = 3;
	
	private const int SAND_ALPHA_KEY_MAX = 3;
	
	private const int SAND_SCALE_KEY_MAX = 2;
	
	private const int SAND_NEXT_FRAME = 10;
	
	private const int SAND_LIFE_TIME = 60;
	
	private const int SMOKE_MAX = 20;
	
	private const int SMOKE_ALPHA_KEY_MAX = 4;
	
	private const int SMOKE_NEXT_FRAME = 10;
	
	private const int SMOKE_LIFE_TIME = 100;
	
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
	
	private int[] m_windlineAlphaAnimKeyCnt;
	
	private Effect_en_0108_IdelBuilder.AnimKey[] m_windlineAlphaAnim;
	
	private GameObject[] m_sandModel;
	
	private Material[] m_sandMaterial;
	
	private int[] m_sandAnimCnt;
	
	private int[] m_sandStartCnt;
	
	private int[] m_sandAlphaAnimKeyCnt;
	
	private Effect_en_0108_IdelBuilder.AnimKey[] m_sandAlphaAnim;
	
	private int[] m_sandScaleAnimKeyCnt;
	
	private Effect_en_0108_IdelBuilder.AnimKey[] m_sandScaleAnim;
	
	/// <summary>
	/// Smoke is drawn through a billboard builder, while wind lines and sand use their own
	/// GameObject and Material arrays.
	/// </summary>
	private PrimBillboardBuilder m_smokeBillboard;
	
	private float[] m_smokeAlpha;
	
	private float[] m_smokeRot;
	
	private int[] m_smokeAnimCnt;
	
	private int[] m_smokeStartCnt;
	
	private int[] m_smokeAlphaAnimKeyCnt;
	
	private Effect_en_0108_IdelBuilder.AnimKey[] m_smokeAlphaAnim;
	
	public Effect_en_0108_IdelBuilder()
	{
	}
	/// <summary>
	/// Value type, so a new AnimKey array holds its keys inline with every key at frame 0 and value
	/// 0.
	/// </summary>
	private struct AnimKey
	{
		
		
		public int m_frameKey;
		
		
		public float m_value;
	}
}
