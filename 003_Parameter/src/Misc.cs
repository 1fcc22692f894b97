using UnityEngine;

/// <summary>
/// Test component whose Start is where Test1 and Test2 would be run.
/// </summary>
public class Misc : MonoBehaviour
{
	/// <summary>
	/// 開始.
	/// </summary>
	void Start()
	{
	}

	/// <summary>
	/// テスト2.
	/// </summary>
	void Test2()
	{
	}

	/// <summary>
	/// テスト1.
	/// </summary>
	void Test1()
	{
	}
}
