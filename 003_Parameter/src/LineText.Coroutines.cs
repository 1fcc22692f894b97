using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The open, close and fade motions of the line text.
/// </summary>
public partial class LineText
{
    /// <summary>
    /// Sets the text, grows it in over _scalingSec, keeps it for _showSec, then calls back.
    /// </summary>
    private IEnumerator OpenCoroutine(string[] _strArray, Action _callback, float _showSec, float _scalingSec)
    {
        SetText(_strArray);
        yield return Scale(0.0f, 1.0f, _scalingSec);
        yield return new WaitForSeconds(_showSec);
        if (_callback != null) _callback();
    }

    /// <summary>
    /// Keeps the text for _showSec, shrinks it away over _scalingSec, then calls back.
    /// </summary>
    private IEnumerator CloseCoroutine(Action _callback, float _showSec, float _scalingSec)
    {
        yield return new WaitForSeconds(_showSec);
        yield return Scale(1.0f, 0.0f, _scalingSec);
        if (_callback != null) _callback();
    }

    /// <summary>
    /// After _delay, fades the text in (or out) over DEFAULT_SCALING_SEC, then calls back.
    /// </summary>
    private IEnumerator FadeInOutEffect(bool _in, Action _callback, float _delay)
    {
        yield return new WaitForSeconds(_delay);
        for (float t = 0.0f; t < DEFAULT_SCALING_SEC; t += Time.deltaTime)
        {
            SetAlpha(_in ? t / DEFAULT_SCALING_SEC : 1.0f - t / DEFAULT_SCALING_SEC);
            yield return null;
        }
        SetAlpha(_in ? 1.0f : 0.0f);
        if (_callback != null) _callback();
    }

    private IEnumerator Scale(float _from, float _to, float _sec)
    {
        Vector3 scale = transform.localScale;
        for (float t = 0.0f; t < _sec; t += Time.deltaTime)
        {
            transform.localScale = new Vector3(scale.x, Mathf.Lerp(_from, _to, t / _sec), scale.z);
            yield return null;
        }
        transform.localScale = new Vector3(scale.x, _to, scale.z);
    }

    private void SetAlpha(float _alpha)
    {
        Color c = textMesh.color;
        c.a = _alpha;
        textMesh.color = c;
    }
}
