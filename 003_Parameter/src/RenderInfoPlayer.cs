/*
 * A player render component that adds dynamic-texture entries, a blob effect ID, offsets, a
 * material-colour flag and an animation-speed coefficient. It overrides EnableRender and
 * SetRenderColor and adds alpha, shadow, neck-offset, scale and cache-reset calls.
 */
using System;
using UnityEngine;

public class RenderInfoPlayer : RenderInfo
{
	[Serializable]
	public class DynTexInfo
	{
		public int m_ExistChannelMask;

		public string m_TexName;

		/// <summary>
		/// Holds several material names per texture, while the constructor takes a single matName
		/// string.
		/// </summary>
		public string[] m_MatNameArray;

		private Material[] m_MatArray;

		public DynTexInfo(string texName, string matName, int existChannelMask)
		{
		}

		public void SetupMaterialCache(Renderer[] rdArray)
		{
		}
	}

	public DynTexInfo[] m_DynTexArray;

	protected int m_BlobEffectID;

	protected float m_OffsetYToTree;

	protected bool m_bUseMaterialColor;

	public float m_AnimSpdCoeff;

	public void ActivateBlobEffect()
	{
	}

	public void DeactivateBlobEffect()
	{
	}

	private void OnDestroy()
	{
	}

	private void Start()
	{
	}

	private void FixedUpdate()
	{
	}

	public void ResetCache()
	{
	}

	public override void EnableRender(bool bEnable)
	{
	}

	public void EnableShadow(bool Value)
	{
	}

	public override void SetRenderColor(Color col)
	{
	}

	public void SetRenderAlpha(float a)
	{
	}

	public void SetNeckOffsetV(Vector3 v)
	{
	}

	public void SetAnimSpeedCoeff(float animSpdCoeff)
	{
	}

	public void SetScale(Vector3 scale)
	{
	}
}
