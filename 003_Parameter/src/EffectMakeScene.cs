using UnityEngine;
using Debug = UnityEngine.Debug;

// エフェクト編集用のシーン
// 現時点では機能しない残骸

public class EffectMakeScene : Scene
{

	/// <summary>
	/// CallAwake
	/// </summary>
	protected override void CallAwake()
	{
	}

	/// <summary>
	/// CallStart
	/// </summary>
	protected override void CallStart()
	{
	}

	/// <summary>
	/// CallUpdate
	/// </summary>
	protected override void CallUpdate()
	{
	}

	/// <summary>
	/// Left empty; no per-frame work after Update.
	/// </summary>
	void LateUpdate()
	{
	}

	/// <summary>
	/// CallMessage
	/// </summary>
	/// <param name="message"></param>
	/// <param name="parameter"></param>
	protected override void CallMessage(string message, object parameter)
	{
	}
}
