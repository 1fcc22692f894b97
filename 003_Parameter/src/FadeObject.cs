/*
 * Drives a colored fade by writing an alpha into its Renderer's material color. Fadein and Fadeout
 * both go through StartFade, which sets the start alpha and makes new wait and fade timers. Update
 * then lets the wait timer run out, moves alpha over sec seconds, and calls the end callback once.
 * MaskOn and MaskOff instead set a fixed alpha at once and mark the fade as ended.
 */
using UnityEngine;

using Typedefine;

public class FadeObject : MonoBehaviour {
	public const double TIME_DEFAULT_FADE = 0.3;

	/// <summary>
	/// フェード面の番号
	/// </summary>
	public enum Index
	{
		Front,
		Back,
	}

	/// <summary>
	/// フェードの種類（白から、黒へ）
	/// </summary>
	public enum Type
	{
		WHITE000,
		BLACK255,
	}

	private bool isAutoScreenSize;
	public bool IsAutoScreenSize{set{ isAutoScreenSize = value; }}

	private flag fadeIn;
	private double sec;
	private float alpha;
	private bool bFadeEnd;

	private timer timerFade;
	private timer timerWait;

	public delegate void FadeEndedMethod();
	private FadeEndedMethod ended;

	private bool eth;

	private bool isFadeIn;
	private Color color;
	private Texture maskTexture;

	/// <summary>
	/// 現在のアルファ（0で透明、1で覆い尽くす）
	/// </summary>
	public float Alpha { get { return alpha; } }

	/// <summary>
	/// フェードが終わったか
	/// </summary>
	public bool IsFadeEnd { get { return bFadeEnd; } }

	//--------------------
	public void MaskOn(Color col, Texture texture){
		color = col;
		maskTexture = texture;
		alpha = col.a;
		// Marking the fade ended keeps Update from changing this alpha, and any pending callback
		// is dropped.
		bFadeEnd = true;
		ended = null;
		gameObject.SetActive(true);
		Apply();
	}
	public void MaskOff(){
		alpha = 0;
		bFadeEnd = true;
		Apply();
		gameObject.SetActive(false);
	}
	public void Fadein(Color col, double _sec, double _wait, Texture texture, FadeEndedMethod _ended){
		StartFade(true, col, _sec, _wait, texture, _ended);
	}
	public void Fadeout(Color col, double _sec, double _wait, Texture texture, FadeEndedMethod _ended){
		StartFade(false, col, _sec, _wait, texture, _ended);
	}
	private void StartFade(bool _in, Color col, double _sec, double _wait, Texture texture, FadeEndedMethod _ended){
		isFadeIn = _in;
		if (_in) fadeIn.On(); else fadeIn.Off();
		color = col;
		maskTexture = texture;
		sec = _sec;
		ended = _ended;
		timerFade = new timer(_sec);
		timerWait = new timer(_wait);
		// A fade-in starts opaque (1) and moves to 0; a fade-out starts at 0 and moves to 1,
		// matching the rate mapping in Update.
		alpha = _in ? 1 : 0;
		bFadeEnd = false;
		gameObject.SetActive(true);
		Apply();
	}
	private void Awake(){
		fadeIn = new flag(false);
		// Starting as ended keeps Update idle until a fade is started.
		bFadeEnd = true;
	}
	private void Update(){
		if (bFadeEnd) return;
		// 待ち時間が過ぎてからフェードする
		if (!timerWait.IsTimeup()) {
			timerWait.Update();
			return;
		}
		timerFade.Update();
		// A zero or negative length finishes at once. For example, sec 0.3 with 0.15 elapsed gives
		// rate 0.5, so a fade-in shows alpha 0.5.
		float rate = sec <= 0 ? 1 : Mathf.Clamp01((float)(timerFade.time / sec));
		alpha = isFadeIn ? 1 - rate : rate;
		Apply();
		if (rate >= 1) {
			bFadeEnd = true;
			// The callback is cleared before it runs, so a callback that starts another fade keeps
			// the new callback it passed.
			FadeEndedMethod e = ended;
			ended = null;
			if (e != null) e();
		}
	}
	private void Apply(){
		// Without a Renderer or material nothing changes; the texture is replaced only when one
		// was given.
		Renderer r = GetComponent<Renderer>();
		if (r != null && r.material != null) {
			r.material.color = new Color(color.r, color.g, color.b, alpha);
			if (maskTexture != null) r.material.mainTexture = maskTexture;
		}
	}
	//--------------------
}
