using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// アトラス（一枚のテクスチャに並べた画像）から一つを表示するスプライト
/// The picture is chosen by sprite name or by cell index; a sprite sheet set with
/// SetSpriteAnimation is divided into cells that AnimationCoroutine steps through.
/// </summary>
public class AtlasSprite : MonoBehaviour
{
	/// <summary>
	/// アニメーションの1コマの時間（秒）
	/// </summary>
	public const float ANIMATION_FRAME_SEC = 0.1f;

	/// <summary>
	/// 表示中の画像名
	/// </summary>
	public string spriteName;

	/// <summary>
	/// 表示中のセル番号
	/// </summary>
	public int index;

	/// <summary>
	/// 表示色
	/// </summary>
	public Color color = Color.white;

	/// <summary>
	/// アトラスのテクスチャ
	/// </summary>
	public Texture2D mainTexture;

	/// <summary>
	/// 表示サイズ（ピクセル）
	/// </summary>
	public int width;
	public int height;

	/// <summary>
	/// 表示の基準位置（横方向のずらし量）
	/// </summary>
	public float templatePoint;

	/// <summary>
	/// 画像の代わりに表示する文字列
	/// </summary>
	public string text;

	/// <summary>
	/// 表示位置
	/// </summary>
	public Vector2 position;

	/// <summary>
	/// 一枚画像表示の時の画像
	/// </summary>
	public Sprite sprite;

	/// <summary>
	/// 連番アニメーションの分割数と範囲
	/// </summary>
	public int divX = 1;
	public int divY = 1;
	public int animationStart;
	public int animationEnd;

	/// <summary>
	/// 再生中か
	/// </summary>
	public bool isPlaying;

	public string SpriteName { get { return spriteName; } set { spriteName = value; } }

	public Color Color { get { return color; } set { color = value; } }

	public Color BlendColor { get { return color; } set { color = value; } }

	public Texture2D Texture2D { get { return mainTexture; } set { mainTexture = value; } }

	/// <summary>
	/// セル番号を指定して再生する
	/// </summary>
	public void Play(int _index = 0)
	{
		index = _index;
		isPlaying = true;
	}

	/// <summary>
	/// 連番アニメーション（横divX、縦divY分割の_start～_endのセル）を設定する
	/// </summary>
	public void SetSpriteAnimation(Sprite _sprite, int _divX, int _divY, int _start, int _end)
	{
		SetSingleSprite(_sprite);
		divX = Mathf.Max(1, _divX);
		divY = Mathf.Max(1, _divY);
		animationStart = _start;
		animationEnd = _end;
		index = _start;
	}

	/// <summary>
	/// 連番アニメーション（1セルのピクセルサイズ指定）を設定する
	/// </summary>
	public void SetSpriteAnimation2(Sprite _sprite, Vector2 _cellSize, int _start, int _end)
	{
		int dx = 1;
		int dy = 1;
		if (_sprite != null && _sprite.texture != null && _cellSize.x > 0 && _cellSize.y > 0)
		{
			dx = Mathf.Max(1, (int)(_sprite.texture.width / _cellSize.x));
			dy = Mathf.Max(1, (int)(_sprite.texture.height / _cellSize.y));
		}
		SetSpriteAnimation(_sprite, dx, dy, _start, _end);
	}

	/// <summary>
	/// 再生中、animationStart～animationEndのセルを順に表示し続ける
	/// </summary>
	public IEnumerator AnimationCoroutine()
	{
		isPlaying = true;
		while (isPlaying)
		{
			yield return new WaitForSeconds(ANIMATION_FRAME_SEC);
			index = (index >= animationEnd || index < animationStart) ? animationStart : index + 1;
		}
	}

	/// <summary>
	/// 一枚画像を表示する
	/// </summary>
	public void SetSingleSprite(Sprite _sprite)
	{
		sprite = _sprite;
		divX = divY = 1;
		animationStart = animationEnd = index = 0;
		if (_sprite != null)
		{
			mainTexture = _sprite.texture;
			spriteName = _sprite.name;
		}
	}

	public void SetTexture(Texture2D _texture)
	{
		mainTexture = _texture;
	}

	public void SetAlpha(float _alpha)
	{
		color.a = _alpha;
	}

	public void SetColor(Color _color)
	{
		color = _color;
	}

	public void SetColor(float r, float g, float b, float a)
	{
		color = new Color(r, g, b, a);
	}

	/// <summary>
	/// 表示サイズをピクセルで設定する
	/// </summary>
	public void SetPixelSize(int _width, int _height)
	{
		width = _width;
		height = _height;
	}

	public void SetSize(float _width, float _height)
	{
		width = (int)_width;
		height = (int)_height;
	}

	public void SetPosition(Vector2 _position)
	{
		position = _position;
		transform.localPosition = new Vector3(_position.x, _position.y, transform.localPosition.z);
	}

	/// <summary>
	/// 属性アイコンを表示する（セル番号が属性番号）
	/// </summary>
	public void SetElementSprite(int _element)
	{
		index = _element;
	}

	/// <summary>
	/// _sec秒かけてアルファを_alphaにし、終わったら_callbackを呼ぶ
	/// </summary>
	public void FadeTo(float _alpha, float _sec, Action _callback)
	{
		StartCoroutine(FadeCoroutine(_alpha, _sec, _callback));
	}

	IEnumerator FadeCoroutine(float _alpha, float _sec, Action _callback)
	{
		float from = color.a;
		float t = 0;
		while (t < _sec)
		{
			yield return null;
			t += Time.deltaTime;
			color.a = Mathf.Lerp(from, _alpha, _sec > 0 ? t / _sec : 1);
		}
		color.a = _alpha;
		if (_callback != null)
		{
			_callback();
		}
	}
}
