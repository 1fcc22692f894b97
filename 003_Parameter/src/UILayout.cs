using System;
using System.Collections;

using UnityEngine;

using CMotion;


/// <summary>
/// Layoutクラスは特に意味なし 
/// Layoutクラスから継承したものはモーションでアクティブの制御を行わない 
/// この役割をチェックしてもらうためのクラス
/// </summary>
public class UILayout : MonoBehaviour
{

	/// <summary>
	/// 強制終了処理（主にモーション途中で強制終了させたいときに使用）
	/// </summary>
	public void Flush()
	{
		// The object is deactivated, and coroutines running on it stop with it.
		gameObject.SetActive(false);
	}

	/// <summary>
	/// シーケンス更新中動かす
	/// </summary>
	/// <param name="_callback">イン完了時に行いたい処理</param>
	public void PlayIn(Action _callback = null)
	{
		var moIn = gameObject.GetComponent<CMotion.Possession>();
		// コルーチン開始前にアクティブ化
		gameObject.SetActive(true);
		if (moIn != null)
		{
			// Cancelling and reloading first means a motion that is already running restarts from
			// the beginning.
			moIn.Cancel();
			moIn.Reload();
			moIn.Play();
		}

		StartCoroutine(PlayInEvent(moIn, _callback));
	}

	/// <summary>
	/// シーケンス更新中動かす
	/// </summary>
	/// <param name="_callback">アウト完了時に行いたい処理</param>
	public void PlayOut(Action _callback = null)
	{
		var moOut = gameObject.GetComponent<CMotion.Possession>();
		if (moOut != null)
		{
			moOut.Cancel();
			moOut.Reload();
			moOut.Play();
		}

		StartCoroutine(PlayOutEvent(moOut, _callback));
	}

	/// <summary>
	/// アニメーション終了待ち処理
	/// </summary>
	/// <param name="_callback">完了時に行いたい処理</param>
	private IEnumerator PlayInEvent(CMotion.Possession moIn, Action _callback)
	{
		// nullだったら仕方ない
		if (moIn == null)
		{
			// With no motion, the object is activated and the callback is invoked immediately.
			gameObject.SetActive(true);
			if (_callback != null)
			{
				_callback();
			}
			yield break;
		}

		// アクティブ化
		gameObject.SetActive(true);

		// 終了時
		while (!moIn.Finished)
		{
			// Completion is polled once per frame at end of frame.
			yield return new WaitForEndOfFrame();
		}

		// 終了毎時コールしたい処理を実行
		if (_callback != null)
		{
			_callback();
		}
	}

	/// <summary>
	/// アニメーション終了待ち処理
	/// </summary>
	/// <param name="_callback">完了時に行いたい処理</param>
	private IEnumerator PlayOutEvent(CMotion.Possession moOut, Action _callback)
	{
		// もしoutだけ設定してなかったら仕方ない
		if (moOut != null)
		{
			// モーション完了待ち
			while (!moOut.Finished)
			{
				yield return new WaitForEndOfFrame();
			}
		}
		// 終了後は強制的に非アクティブにしておく
		Flush();

		// 終了毎時コールしたい処理を実行
		if (_callback != null)
		{
			_callback();
		}
	}
}
