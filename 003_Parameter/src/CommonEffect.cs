using UnityEngine;

/// <summary>
/// CommonEffectManagerが再生した共通パーティクル
/// </summary>
public class CommonEffect : MonoBehaviour
{
	public Definition.CommonParticle particle;

	/// <summary>
	/// 親に付いていくか
	/// </summary>
	public bool isChild;
}
