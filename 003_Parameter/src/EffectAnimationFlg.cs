using UnityEngine;

/// <summary>
/// Effect-animation flag component that the raid scratch step-up window holds (set in the
/// Inspector); nothing reads a member of it.
/// </summary>
public class EffectAnimationFlg : MonoBehaviour
{
}
