/*
 * Declares the EffectViewer component, a MonoBehaviour without fields or methods.
 */
using UnityEngine;

public class EffectViewer : MonoBehaviour
{
}
