/*
 * Extends EffectBuilderBase with one billboard ripple builder and its rule, set up from a
 * serializable Rule holding a size, a ready time in seconds, and color and UV arrays.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0106_LaserChargeBuilder : EffectBuilderBase
{
	
	protected EffectBillboardRippleBuilder m_ripple;
	
	protected EffectBillboardRippleBuilder.Rule m_rippleRule;
	
	protected Effect_en_0106_LaserChargeBuilder.Rule m_rule;
	
	public Effect_en_0106_LaserChargeBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	/// <summary>
	/// Serialized data is matched to public field names, so renaming any field here detaches values
	/// already stored.
	/// </summary>
	[Serializable]
	public class Rule
	{
		
		
		public float size;
		
		
		public float readySec;
		
		
		public ColorSet[] concenterateColor;
		
		
		public ColorSet[] liberationColor;
		
		
		public UVRect[] concenterateUvRect;
		
		
		public UVRect[] liberationUvRect;
		
		
		public UVRect[] sparkUvRect;
		
		
		public Rule()
		{
		}
	}
}
