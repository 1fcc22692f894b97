/*
 * mainTexture reads and writes the texture of this component's own material.
 */
using UnityEngine;

/// <summary>
/// テクスチャを表示するUI
/// </summary>
public class UITexture : MonoBehaviour
{
	public Material material = new Material((Shader)null);

	public Texture mainTexture { get { return material.mainTexture; } set { material.mainTexture = value; } }
}
