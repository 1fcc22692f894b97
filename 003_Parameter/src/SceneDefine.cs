using System;
using UnityEngine;

/// <summary>The scenes of the build, by build index.</summary>
public static class SceneDefine
{
	public enum SceneType
	{
		Boot,
		Title,
		CharacterCreate,
		Lobby,
	}

	/// <summary>Scene names by build index: the scene type's name followed by "Scene".</summary>
	public static string[] SceneNames
	{
		get { return Array.ConvertAll((SceneType[])Enum.GetValues(typeof(SceneType)), t => t + "Scene"); }
	}
}
