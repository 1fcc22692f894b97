/*
 * Shows informational text lines on the field, right-aligned by moving the TextMesh. Open, Close,
 * FadeIn and FadeOut each start a coroutine on this component.
 */
using System;
using UnityEngine;

public partial class LineText : MonoBehaviour
{
    [SerializeField]
    // フィールド上に出現する情報テキストを想定しています
    // 横縦１枚ずつ
    // 横はオブジェクトのposition x をいじることで右端固定にしてます
    // 縦はスクリーンセンター開始なので適当な場所にいれば全員同じ位置になる
    private TextMesh textMesh = null;

    public const float DEFAULT_SHOW_SEC = 1.0f;
    public const float DEFAULT_SCALING_SEC = 0.1f;

    // 外部から情報を渡す前提の関数
    public void SetText(string[] _strArray)
    {
        float maxWidth = 0;
        foreach (var str in _strArray)
        {
            // その地点の文字列の長さがMaxWidthより長いかどうか
            if (maxWidth < textMesh.font.MeasureWidth(str) * textMesh.fontSize)
            {
                maxWidth = textMesh.font.MeasureWidth(str) * textMesh.fontSize;
            }
        }

        // Half the scaled width: with maxWidth 4 and localScale.x 0.1, handle is 0.2 and x becomes
        // 2.8.
        float handle = maxWidth * textMesh.transform.localScale.x * 0.5f;

        // 3.0はオブジェクトのPosition x の位置
        // 画面端を3.0として計算してるだけなので他の値を代用してくれても問題ないです
        textMesh.transform.position = new Vector3(3.0f - handle, textMesh.transform.position.y, textMesh.transform.position.z);

        // Cleared first so each call replaces the text; every line, the last included, ends with a
        // newline.
        textMesh.text = String.Empty;

        foreach (var str in _strArray)
        {
            textMesh.text += str + "\n";
        }
    }

    public void Open(string[] _strArray, Action _callback = null, float _showSec = DEFAULT_SHOW_SEC, float _scalingSec = DEFAULT_SCALING_SEC)
    {
        // StartCoroutine needs this object to be active.
        StartCoroutine(OpenCoroutine(_strArray, _callback, _showSec, _scalingSec));
    }

    public void Close(Action _callback = null, float _showSec = 0.0f, float _scalingSec = DEFAULT_SCALING_SEC)
    {
        StartCoroutine(CloseCoroutine(_callback, _showSec, _scalingSec));
    }

    public void FadeIn(Action _callback = null, float _delay = 0.0f)
    {
        StartCoroutine(FadeInOutEffect(true, _callback, _delay));
    }

    public void FadeOut(Action _callback = null, float _delay = 0.0f)
    {
        StartCoroutine(FadeInOutEffect(false, _callback, _delay));
    }
}
