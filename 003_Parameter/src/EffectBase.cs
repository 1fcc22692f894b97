using UnityEngine;

/// <summary>
/// エフェクト用MonoBehaviourの基底クラス
/// </summary>
public class EffectBase : MonoBehaviour
{
	/// <summary>
	/// 放出中か（falseで新しく出さず、出ている分は消えていく）
	/// </summary>
	public bool isEmitter { get; set; }
}
