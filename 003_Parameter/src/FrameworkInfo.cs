using UnityEngine;

/// <summary>
/// フレームワークの関連情報
/// </summary>
public class FrameworkInfo
{
	/// <summary>
	/// フレームワークの名前
	/// </summary>
	public const string FRAMEWORK_NAME = "__Framework_1_6_INE";

	/// <summary>
	/// シーンととしてのタグの名称
	/// </summary>
	public const string SCENE_TAG_NAME = "Scene";
}
