/*
 * Draws a meter filled in proportion to curMeter over meterMax. On an IrregularAtlasSprite it
 * moves the right vertices; on an IrregularSprite it passes the rate. Start caches the sprites and
 * the atlas sprite's original left and right edges. The setters change only the stored values, and
 * Update redraws every frame.
 */
using UnityEngine;
using BTASK;

/// <summary>
/// HP/CPメーター実装
/// </summary>
[AddComponentMenu("GUI/UI/UIMeter")]
public class UIMeter : UI2D
{
	/// <summary>HP、CPメーターID</summary>
	public enum MeterID
	{
		PlayerHP,
		PlayerCP,

		EnemyHP,

		Max,
	};

	/// <summary>VertsUV番号</summary>
	enum TexVertsID
	{
		LeftTop,
		RightTop,

		LeftBottom,
		RightBottom,

		Max,
	};

	[SerializeField]
	float meterMax = 10;                // Meterの最大表示数

	IrregularSprite MeterSprite;
	IrregularAtlasSprite AtlasMeterSprite;


	public bool bInitialize;

	float orgTexRight;
	float orgTexLeft;

	float curMeter;
	float oldMeter;

	
	MeterID type;                   

	void Start()
	{
		MeterSprite = GetComponent<IrregularSprite>();
		AtlasMeterSprite = GetComponent<IrregularAtlasSprite>();
		if (AtlasMeterSprite != null)
		{
			// These edges are captured only here, so every fill is measured from the sprite's
			// starting geometry.
			orgTexLeft = AtlasMeterSprite.verts[(int)TexVertsID.LeftTop];
			orgTexRight = AtlasMeterSprite.verts[(int)TexVertsID.RightTop];
		}
		bInitialize = true;
	}

	void Update()
	{
		// 現在値の割合だけ右端の頂点を左端から伸ばす
		float rate = meterMax > 0 ? Mathf.Clamp01(curMeter / meterMax) : 0;
		if (AtlasMeterSprite != null)
		{
			// With left 0, right 100, max 10 and current 4, the rate is 0.4 and the right edge is
			// drawn at 40.
			float right = orgTexLeft + (orgTexRight - orgTexLeft) * rate;
			AtlasMeterSprite.SetVertsBetween(orgTexLeft, right, orgTexLeft, right);
		}
		if (MeterSprite != null)
		{
			MeterSprite.max = meterMax;
			MeterSprite.param = rate;
		}
	}

	/// <summary>
	/// Main側から初期化時に呼ばれる
	/// </summary>
	/// <param name="_max">メーター最大値</param>
	/// <param name="_current">メーター現在値</param>
	public void StartMeter(float _max, float _current)
	{
		SetMeterMax(_max);
		SetMeterCurrent(_current);
	}

	#region Reset

	/// <summary>
	/// メーターをリセットする
	/// </summary>
	public override void Reset()
	{
		// UIの１フレーム目ではまだ初期化が終わっていないので、ここではリセットしない
		if (bInitialize == false)
			return;

		ResetCurrentMeter();
	}

    
    #endregion



	#region SetCurrent

	/// <summary>
	/// メーターの最大値を設定する
	/// </summary>
	/// <param name="_meterMax">メーター最大値</param>
	public void SetMeterMax(float _meterMax)
	{
		meterMax = _meterMax;
	}

	/// <summary>
	/// メーターを現在値に設定する
	/// </summary>
	/// <param name="_current">メーター現在値</param>
	public void SetMeterCurrent(float _current)
	{
		// Setting a value directly makes the previous value equal to it, so no change is recorded.
		oldMeter = curMeter = _current;
	}

	/// <summary>
	/// メーターを現在値にメーター値を足す
	/// </summary>
	/// <param name="meter">足すメーター値</param>
	public void AddCurrentMeter(float meter)
	{
		// oldMeter keeps the value from before the latest change.
		oldMeter = curMeter;
		curMeter += meter;
	}

	/// <summary>
	/// メーターを現在値からメーター値を引く
	/// </summary>
	/// <param name="meter">引くメーター値</param>
	public void RemoveCurrentMeter(float meter)
	{
		oldMeter = curMeter;
		curMeter -= meter;
	}

	/// <summary>
	/// メーターを現在値を変化無しにする
	/// </summary>
	public void ClearCurrentMeter()
	{
		oldMeter = curMeter;
	}


	/// <summary>
	/// 現在値を初期化する
	/// </summary>
	public void ResetCurrentMeter()
	{
		curMeter = 0;
		oldMeter = curMeter;
	}

	/// <summary>
	/// メーターの種類設定
	/// </summary>
	public void SetMeterType(MeterID _id)
	{
		// The type is only stored here.
		type = _id;
	}

	#endregion

	
}
