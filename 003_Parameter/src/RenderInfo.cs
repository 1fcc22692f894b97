/*
 * The base render component for a model. It carries a vertical offset, a scale and scale range, a
 * blob shadow size, and serialized lists of UV-scroll and texture-animation entries. Each entry
 * names a material, keeps a private Material that is filled by SetupMaterialCache from a Renderer
 * array, and has its own Update. RenderInfoEnemy overrides Init and CallAwake, and
 * RenderInfoPlayer overrides EnableRender and SetRenderColor.
 */
using System;
using UnityEngine;

public class RenderInfo : MonoBehaviour
{
	[Serializable]
	public class ScrollInfo
	{
		public string m_MatName;

		public float m_SpeedU;

		public float m_SpeedV;

		private Material m_Mat;

		public ScrollInfo(string matName)
		{
		}

		public void SetupMaterialCache(Renderer[] rdArray)
		{
		}

		public void Update()
		{
		}
	}

	[Serializable]
	public class TexAnimInfo
	{
		[Serializable]
		public class TexAnimElement
		{
			public float m_OffsetU;

			public float m_OffsetV;
		}

		public string m_MatName;

		public TexAnimElement[] m_ElementArray;

		public bool m_bActive;

		private Material m_Mat;

		private int m_ElemIndex;

		public TexAnimInfo(string matName)
		{
		}

		public void SetupMaterialCache(Renderer[] rdArray)
		{
		}

		public void Update()
		{
		}
	}

	private bool initialize;

	public float m_OffsetY;

	public float m_Scale;

	public float m_ScaleRange;

	public float m_BlobShadowSize;

	public ScrollInfo[] m_ScrollInfo;

	public TexAnimInfo[] m_TexAnimInfo;

	protected GameRenderOrder.eID m_AlbedOrder;

	protected GameRenderOrder.eID m_TransparentOrder;

	protected GameObject m_ThisGO;

	protected Transform m_ThisTransform;

	protected Transform m_MeshRootTransform;

	protected Renderer[] m_rdArray;

	protected float m_AvalableScale;

	public void ManualInit()
	{
	}

	protected virtual void Init()
	{
	}

	protected void FrameUpdate()
	{
	}

	private void Awake()
	{
	}

	protected virtual void CallAwake()
	{
	}

	/// <summary>
	/// Subclasses declare their own private Start and FixedUpdate. Unity invokes only the
	/// most-derived method of each name, so these base versions do not run for those subclasses.
	/// </summary>
	private void Start()
	{
	}

	private void FixedUpdate()
	{
	}

	public virtual void EnableRender(bool bEnable)
	{
	}

	public virtual void SetRenderColor(Color col)
	{
	}
}
