/*
 * Serializable pairing of a StaticTextRegister text ID with a TextMesh.
 */
using UnityEngine;

[System.Serializable]
public class StaticTextContents {
	//--------------------
	public StaticTextRegister.TextID ID;
	public TextMesh Text;
}
