/*
 * The scene-side icon for one equipment item. Serialized references cover its sprites, overlay
 * objects, rarity effect prefabs, attack texts and a fallback texture. SetupWindowTop, used for
 * the window's top slot, stores the given EquipPaletteParameter and marks the icon as loaded at
 * once. isStatusView is static, so one value is shared by every EquipPalette in the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using Definition;

public class EquipPalette : MonoBehaviour
{	
	[SerializeField]
	private AtlasSprite iconSprite; 			// ユニット画像
	[SerializeField]
	private AtlasSprite iconStage; 				// ユニットステージ画像
	[SerializeField]
	private AtlasSprite iconBase; 				// ユニットのベースの画像
	[SerializeField]
	private AtlasSprite iconLoading; 			// ロード画像
	[SerializeField]
	private GameObject iconCheck;				// ユニットアイコン装備ON/OFF画像
	[SerializeField]
	private GameObject iconLock;				// ユニットアイコンロックON/OFF画像
	[SerializeField]
	private GameObject iconOver;				// ユニットアイコン上限を超えた
	[SerializeField]
	private GameObject iconNew;					// ユニットアイコン新装備
	[SerializeField]
	private GameObject masterStar;				// マスターアフィックス装備時の星マーク
	/// <summary>
	/// These two are prefabs; created instances are held separately in rareEffect and
	/// superRareEffect.
	/// </summary>
	[SerializeField]
	private GameObject RareEffectPrefab;		// レアユニットの演出
	[SerializeField]
	private GameObject SuperRareEffectPrefab;	// スーパーレアユニットの演出
	public  GameObject rare_icon;
	public  GameObject rare_1;
	public  GameObject rare_2;
	[SerializeField]
	private AtlasSprite iconAtk;				// アタック攻撃
	[SerializeField]
	private AtlasSprite iconAttr;				// アタック属性
	[SerializeField]
	private TextMesh textAtk;					// 計算完了後の攻撃値
	[SerializeField]
	private TextMesh textAttr;					// 属性値
	[SerializeField]
	private GameObject iconMaskLarge;			// 大アイコン用マスク
	[SerializeField]
	private GameObject border;					// アイコンの枠を囲む線
	[SerializeField]
	private TextMesh nameText;					// アイテム名
	[SerializeField]
	private Texture2D defaultParts;				// 上のどれにも当てはまらない場合のデフォルト
	[SerializeField]
	private GameObject specialWeaponMark;		// チュートリアル攻撃状態表示用マーク

	public bool isSynchronize;
						
	/// <summary>
	/// This holds a reference to the caller's parameter object, not a copy, because
	/// EquipPaletteParameter is a class; later changes by the caller show through here.
	/// </summary>
	private EquipPaletteParameter param;
	private bool isLoaded;
	private Texture2D tex = null;

	private GameObject rareEffect;
	private GameObject superRareEffect;

	private BeltState beltState;
	/// <summary>
	/// beltState starts at None, the value 0, until something assigns it.
	/// </summary>
	private enum BeltState
	{
		None,
		Over,
		New,
	}
	
	//==============================
	//Setup関係
	//==============================
	//---------------------
	//セットアップルーチン
	public static bool isStatusView = false;
	public void Setup(EquipPaletteParameter _param, bool loadReset )
	{
	}
	
	//-----------------------
	//ウィンドウ上部装備用
	public void SetupWindowTop(EquipPaletteParameter _param)
	{
		// The parameter is taken as given; no check is made for null.
		param = _param;
		// isLoaded becomes true as soon as a parameter is assigned through this path.
		isLoaded = true;
	}
	//---------------------
	//アイコンのセットアップ
	private void SetupIcon()
	{
	}
	
	//------------------------
	//レアエフェクトの再生
	public void PlayRareAnimation()
	{
	}
	
	//------------------------
	//ベルトエフェクトの再生
	public void PlayBeltAnimation()
	{
	}
	
	//------------------------------
	//ステータスで装備しているものに
	public void ChangeEquipState()
	{		
	}
	
	//------------------------------
	//アイコンの切り替え
	public void ChangeIconSprite(StatusType type = StatusType.None)
	{
	}
	
	private void ChangeIconSpriteSecond(StatusType type = StatusType.None)
	{

	}
	
	//---------------------------
	//必殺技ベルトの切り替え
	public void ChangeBelt()
	{
	}
	
	//---------------------------
	//攻撃力の値をを変更
	public void ChangeWeaponAttack(StatusType type = StatusType.None)
	{

	}
	
	//---------------------------
	//装備ユニットの防御力の値を変更
	public void ChangeUnitDiffense(StatusType type = StatusType.None)
	{

	}
		
	private void SetupItemNameText()
	{

	}

	public void SetTexture2D ( Texture2D tex )
	{
	}

	//-----------------------
	//タイムアウエ設定
	public void SetTimeOut()
	{

	}
	
	//--------------------------------
	// アイコンマスク処理
	public void SetMask(bool isMask)
	{
	}

	public void SwitchViewText()
	{
	}

	public void CostumePartsViewText()
	{
	}
	

}
