/*
 * Looks up the localized string for assign, applies a shared table of literal substring
 * replacements, and writes the result to each of a TextMesh and a UIText found on the same object.
 * Start builds the static table on first use and runs Convert; after that, OnEnable reruns
 * Convert. The text setter localizes a value directly, without the replacements.
 */
using UnityEngine;
using System.Collections.Generic;
using static UI.Tool;

/// <summary>
/// TextクラスにアタッチしてConvert()を実行することでスプレッドシートに定義された文字列に変換してくれる君
/// </summary>
public class TextConverter : MonoBehaviour
{
	public string assign = "";

	private bool started = false;

	/// <summary>
	/// Stays null until Start runs, and Convert enumerates it, so Convert must not be called before
	/// Start.
	/// </summary>
	private Dictionary<string, string> reps = null;
	public string text
	{
		set
		{
			var txt = Localization.Instance.Get(value);
			var mesh = GetComponent<TextMesh>();
			if (mesh != null)
			{
				mesh.text = txt;
			}
			var uiText = GetComponent<UI.Tool.UIText>();
			if (uiText != null)
			{
				uiText.text = txt;
			}
		}
	}

	static Dictionary<string, string> constReps = null;

	private void OnEnable()
	{
		// Unity calls OnEnable before Start on first activation, so Start is called here to
		// convert straight away.
		if (started)
		{
			Convert();
		}
		else
		{
			Start();
		}
	}

	void Start()
	{
		if (constReps == null)
		{
			// 1文字にしか反応しない問題の解決に限定
			constReps = new Dictionary<string, string>();
			constReps.Add("[2]", "\n");
			constReps.Add("[1]", "\t");
			constReps.Add("$endash", "Ⅰ");
			constReps.Add("$divers_sign", "÷");
			constReps.Add("$percent", "%");
			constReps.Add("$dagger", "$");
			constReps.Add("$Yen", "円");
			constReps.Add("$yen", "円");
			constReps.Add("$Yens", "円");
			constReps.Add("$yens", "円");
			constReps.Add("§", "第");
			constReps.Add("Im", "IⅡ");
			constReps.Add("$four_line_sign", "ⅢⅡ");
			constReps.Add("$for_line_sign", "ⅢⅡ");
			constReps.Add("$delta", "Δ");
			constReps.Add("≧≦４", "☆4");
			constReps.Add("≧≦3", "☆3");
			constReps.Add("≧≦", "☆");
			constReps.Add("!CONT", "クリアコンテンツ解放");
		}
		reps = constReps;
		Convert();
		started = true;
	}

	/// <summary>
	/// Importして作ったりした辞書からローカライズした結果を当てて行くやでぇ
	/// </summary>
	public void Convert()
	{
		// Sets a static flag shared by every instance: true only for an object on the UI layer
		// with no TextMesh.
		RectTransformBasePrefabConverter.isActiveOnlyMode = this.gameObject.GetComponent<TextMesh>() == null &&
		this.gameObject.layer == LayerMask.NameToLayer("UI");
		var org = Localization.Instance.Get(assign);
		foreach (var item in reps)
		{
			// Each replacement works on the result of the previous ones.
			org = org.Replace(item.Key, item.Value);
		}
		var mesh = this.GetComponent<TextMesh>();
		if (mesh != null)
		{
			mesh.text = org;
		}
		var uiText = this.GetComponent<UI.Tool.UIText>();
		if (uiText != null)
		{
			uiText.text = org;
		}
	}
}
