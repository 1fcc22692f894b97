/*
 * Declares an effect builder whose serializable Rule gives a particle its size, life span in
 * seconds, color and UV arrays, loop flag, and start and end positions.
 */
using System;
using UnityEngine;

/// <summary>
/// EffectEasyParticle_Base_Builder
/// </summary>
public class EffectEasyParticle_Base_Builder : EffectBuilderBase
{
	[Serializable]
	public class Rule
	{
		public float size;
		public float lifeSpanSec;
		public ColorSet[] colors;
		public UVRect[] uvRects;
		public bool isLoop;
		public Vector3 startPos;
		public Vector3 endPos;
	}

	[Serializable]
	public class InitParam : InitParamBase
	{
	}
}
