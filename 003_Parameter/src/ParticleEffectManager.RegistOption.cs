/*
 * Declares a nested ParticleEffectManager option struct whose write-only properties have empty
 * setters, so assigned values are not stored.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;

public partial class ParticleEffectManager : MonoBehaviour
{
    /// <summary>
    /// Size=1 gives the struct a one-byte layout, since it declares no fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=1)]
    public struct RegistOption
    {
        public bool DisableAttachRotation { set { } }
        public bool EnableEffectScale { set { } }
        public Vector3 EffectScaleValue { set { } }
        public bool EnableEffectLife { set { } }
        public float EffectLifeValue { set { } }
     }
}
