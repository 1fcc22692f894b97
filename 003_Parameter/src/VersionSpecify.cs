/*
 * A ScriptableObject asset that holds separate Majors, Minor and Accumulation version numbers for
 * Windows, Android and iOS.
 */
using UnityEngine;

[System.Serializable]
public class VersionInfo {
	public int Majors;
	public int Minor;
	public int Accumulation;
	public void Initialize(){}
}

public class VersionSpecify : ScriptableObject {
	public VersionInfo windows;
	public VersionInfo android;
	public VersionInfo ios;
}
