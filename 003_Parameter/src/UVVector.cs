/*
 * Serializable UV pair whose two private fields Unity serializes; u/x and v/y are write-only
 * setters.
 */
using UnityEngine;
using System;

// ※UVVector

[Serializable]
public sealed class UVVector
{
	public UVVector() {}
	public UVVector( float u, float v ) { }
	
    [SerializeField]
    float m_u;
    [SerializeField]
    float m_v;
	
	/// <summary>
	/// Static, so one reference is shared by all instances; it starts null.
	/// </summary>
	static UVVector m_zero = null;

    public float u { set{} }
    public float x { set{} }

    public float v { set{} }
	public float y { set{} }

}
