using System;
using System.Collections;
using UnityEngine;

/// <summary>A sprite from an atlas: its colour, and a fade of its alpha over time that calls back at the end.</summary>
public class AtlasSprite : MonoBehaviour
{
	public Color Color = Color.white;

	public void FadeTo(float _alpha, float _sec, Action _callback)
	{
		StartCoroutine(Fade());
		IEnumerator Fade()
		{
			float from = Color.a;
			for (float t = 0f; t < _sec; t += Time.deltaTime)
			{
				Color = new Color(Color.r, Color.g, Color.b, Mathf.Lerp(from, _alpha, t / _sec));
				yield return null;
			}
			Color = new Color(Color.r, Color.g, Color.b, _alpha);
			if (_callback != null) _callback();
		}
	}
}
