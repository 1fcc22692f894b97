using UnityEngine;

/// <summary>
/// UIからシーンへのメッセージ送信
/// The scene is the object tagged FrameworkInfo.SCENE_TAG_NAME.
/// </summary>
public static class UI2DEvent
{
	public static void MessageSend(string message, object sender, UIButton.CommandResult result)
	{
		GameObject root = GameObject.FindWithTag(FrameworkInfo.SCENE_TAG_NAME);
		if (root == null)
		{
			return;
		}
		Scene scene = root.GetComponent<Scene>();
		if (scene != null)
		{
			scene.ReceiveMessage(message, sender);
		}
	}
}
