using System;
using System.Collections;
using UnityEngine;

public partial class LineText : MonoBehaviour
{
    /// <summary>
    /// 文字を入れ、縦に開いて_showSec表示してから呼び出し元へ返す
    /// </summary>
    private IEnumerator OpenCoroutine(string[] _strArray, Action _callback, float _showSec, float _scalingSec)
    {
        SetText(_strArray);
        yield return StartCoroutine(Scaling(0.0f, 1.0f, _scalingSec));
        yield return new WaitForSeconds(_showSec);
        if (_callback != null) _callback();
    }

    /// <summary>
    /// _showSec待ってから縦に閉じる
    /// </summary>
    private IEnumerator CloseCoroutine(Action _callback, float _showSec, float _scalingSec)
    {
        yield return new WaitForSeconds(_showSec);
        yield return StartCoroutine(Scaling(1.0f, 0.0f, _scalingSec));
        if (_callback != null) _callback();
    }

    private IEnumerator Scaling(float _from, float _to, float _sec)
    {
        for (float t = 0.0f; t < _sec; t += Time.deltaTime)
        {
            SetScaleY(Mathf.Lerp(_from, _to, t / _sec));
            yield return null;
        }
        SetScaleY(_to);
    }

    private void SetScaleY(float _y)
    {
        Vector3 scale = transform.localScale;
        transform.localScale = new Vector3(scale.x, _y, scale.z);
    }

    /// <summary>
    /// _delay待ってから文字の透明度をDEFAULT_SCALING_SECかけて変える
    /// </summary>
    private IEnumerator FadeInOutEffect(bool _isFadeIn, Action _callback, float _delay)
    {
        yield return new WaitForSeconds(_delay);
        for (float t = 0.0f; t < DEFAULT_SCALING_SEC; t += Time.deltaTime)
        {
            SetAlpha(_isFadeIn ? t / DEFAULT_SCALING_SEC : 1.0f - t / DEFAULT_SCALING_SEC);
            yield return null;
        }
        SetAlpha(_isFadeIn ? 1.0f : 0.0f);
        if (_callback != null) _callback();
    }

    private void SetAlpha(float _alpha)
    {
        Color color = textMesh.color;
        textMesh.color = new Color(color.r, color.g, color.b, _alpha);
    }
}
