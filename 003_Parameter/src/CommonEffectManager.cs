/*
 * Spawns common particle prefabs loaded from Resources by the particle's enum name and tracks each
 * spawned CommonEffect in a static table under an increasing id. The Play methods return that id,
 * and StopEffect, GetCommonEffect and GetStringsController look it up. When no prefab is found, an
 * empty GameObject named after the particle stands in.
 */
using System.Collections.Generic;
using UnityEngine;
using Definition;

/// <summary>
/// 共通パーティクルの再生管理
/// Play* spawns the prefab of a CommonParticle and returns its id (0 = none); StopEffect removes it.
/// </summary>
public static class CommonEffectManager
{
	/// <summary>
	/// 共通パーティクルのプレハブの置き場所（Resources以下）
	/// </summary>
	public const string RESOURCE_PATH = "Effect/CommonParticle/";

	/// <summary>
	/// An entry can outlive its GameObject if that object is destroyed elsewhere, so the lookups
	/// check for null.
	/// </summary>
	private static readonly Dictionary<int, CommonEffect> s_effects = new Dictionary<int, CommonEffect>();
	/// <summary>
	/// Incremented before use, so ids start at 1 and 0 is never issued; after two plays the ids are
	/// 1 and 2.
	/// </summary>
	private static int s_lastId = 0;

	/// <summary>
	/// ワールドの位置・回転で再生
	/// </summary>
	public static int PlayEffect(CommonParticle particle, Vector3 position, Quaternion rotation)
	{
		return Play(particle, null, position, rotation, false);
	}

	/// <summary>
	/// ワールドの位置・回転で再生（parentがあればその下に置く）
	/// </summary>
	public static int PlayEffectWorld(CommonParticle particle, GameObject parent, Vector3 position, Quaternion rotation)
	{
		return Play(particle, parent, position, rotation, false);
	}

	/// <summary>
	/// 対象の位置・回転で再生（対象には付いていかない）
	/// </summary>
	public static int PlayEffectLocal(CommonParticle particle, GameObject target, Vector3 position, Quaternion rotation)
	{
		return Play(particle, null, position, rotation, false);
	}

	/// <summary>
	/// 対象の子として再生（対象に付いていく）
	/// </summary>
	public static int PlayEffectLocalChild(CommonParticle particle, GameObject parent, Vector3 position, Quaternion rotation)
	{
		return Play(particle, parent, position, rotation, true);
	}

	/// <summary>
	/// 停止（idが0や消えたものなら何もしない）
	/// </summary>
	public static void StopEffect(int id)
	{
		CommonEffect effect;
		if (s_effects.TryGetValue(id, out effect))
		{
			// The entry is removed even when the object is already gone, so a stale id does not
			// linger.
			s_effects.Remove(id);
			if (effect != null)
			{
				Object.Destroy(effect.gameObject);
			}
		}
	}

	public static CommonEffect GetCommonEffect(int id)
	{
		CommonEffect effect;
		// Unity's == treats a destroyed object as null, so a destroyed effect gives null here
		// while its entry stays.
		if (s_effects.TryGetValue(id, out effect) && effect != null)
		{
			return effect;
		}
		return null;
	}

	public static StringsController GetStringsController(int id)
	{
		CommonEffect effect = GetCommonEffect(id);
		return effect != null ? effect.GetComponent<StringsController>() : null;
	}

	private static int Play(CommonParticle particle, GameObject parent, Vector3 position, Quaternion rotation, bool follow)
	{
		GameObject prefab = Resources.Load(RESOURCE_PATH + particle.ToString(), typeof(GameObject)) as GameObject;
		GameObject obj = prefab != null ? Object.Instantiate(prefab) : new GameObject(particle.ToString());
		obj.transform.position = position;
		obj.transform.rotation = rotation;
		if (parent != null)
		{
			// Passing true keeps the world position and rotation set above instead of reading them
			// as local values.
			obj.transform.SetParent(parent.transform, true);
		}
		// The prefab may already carry a CommonEffect; otherwise one is added, so every tracked
		// object has one.
		CommonEffect effect = obj.GetComponent<CommonEffect>();
		if (effect == null)
		{
			effect = obj.AddComponent<CommonEffect>();
		}
		effect.particle = particle;
		effect.isChild = follow;
		s_effects[++s_lastId] = effect;
		return s_lastId;
	}
}
