using UnityEngine;

/// <summary>
/// Only groups the two display parts; Init sets nothing, so each part is filled through its own
/// SetContent.
/// </summary>
public class ItemDetailUI : MonoBehaviour {
    // アイテム概要表示部
    public ItemDetailSummary summary;

    // パラメータ表示部
    public ItemDetailParameter parameter;

	// Use this for initialization
	void Start () {
	    Init();
	}

	// 初期化
	void Init()
	{
	}
}
