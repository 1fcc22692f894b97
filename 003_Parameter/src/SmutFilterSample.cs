using UnityEngine;

/// <summary>
/// Test component for the smut filter, with Test1 and Test2 called from Start.
/// </summary>
public class SmutFilterSample : MonoBehaviour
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
