using UnityEngine;
using UnityEngine.UI;
using Definition;

/// <summary>
/// Chip icon shown on a palette slot, with a level shown as two digits, rarity effects, a release
/// marker and fade.
/// </summary>
public class OnPaletteChip : MonoBehaviour
{
	[SerializeField]
	private AtlasSprite iconSprite;

	[SerializeField]
	private Sprite iconLoading;

	[SerializeField]
	private AtlasSprite iconLevelMax;	//!< 最大レベル

	[SerializeField]
	private AtlasSprite iconLevelLv;	//!< レベル

	/// <summary>
	/// Tens and ones digits are separate sprites, so this display shows levels up to 99.
	/// </summary>
	[SerializeField]
	private AtlasSprite iconLevel1;		//!< 10の位

	[SerializeField]
	private AtlasSprite iconLevel2;		//!< 1の位

	[SerializeField]
	private GameObject RareEffectPrefab;		// レアユニットの演出
	private GameObject RareEffect;				// レアユニットの演出実体

	[SerializeField]
	private GameObject SuperRareEffectPrefab;	// スーパーレアユニットの演出
	private GameObject SuperRareEffect;			// スーパーレアユニットの演出実体

	[SerializeField]
	private AtlasSprite iconRelease;

	[SerializeField]
	private TextMesh chipName;			//!< チップ名

	public Material   materialDefaultParts;			// デフォルトの時

	private long	 chipID  = 0;
	private int      paletteIdx;        //!<指定してもらった装備枠の数値をメモしておく

	/// <summary>
	/// Alpha multiplier for fading, starting fully opaque; ResetAlfa restores it.
	/// </summary>
	private float alfaSeed = 1.0f;  // フェード用
	
	/// <summary>
	/// Ticket for a resource request from the resource warehouse.
	/// </summary>
	private ResourceWareHouse.OrderTicket ticket;	//!< リソースを扱うチケット

	/// <summary>
	/// チップIDを登録するだけ
	/// </summary>
	public void SetChipID(long _id ,int _paletteIdx )
	{
	}

	// アイコンセットアップ
	private void SetupIcon()
	{
	}

	public void Hide()
	{
	}
	
	/// <summary>
	/// アイコンの切り替え
	/// </summary>
	public void ChangeIconSprite()
	{

	}
	
	/// <summary>
	/// リソースのキャッシュ からの再同期
	/// </summary>
	private void Update()
	{
		
	}


    /// <summary>
    /// AlfaSeedリセット処理
    /// </summary>
	public void ResetAlfa()
	{
	}
	
	/// <summary>
	/// conpositRareをはっつける/剥がす
	/// </summary>
	public void SetLevelActive(bool flg)
	{
		
	}
	
	/// <summary>
	/// リソースの再読み込みをして再セットアップ
	/// </summary>
	public void ReloadResource()
	{
	}

	/// <summary>
	/// アイコンの再読み込みをして再セットアップ
	/// </summary>
	public void SelectReloadResource(ulong _iconID = 0)
	{
	}
	/// <summary>
	/// テクスチャのはっつけ
	/// </summary>
	public void SetTexture(Texture2D tex)
	{
	}

	/// <summary>
	/// データをクリアする
	/// </summary>
	public void Clear()
	{
	}

	/// <summary>
	/// アルファ値をこちら側で制御できるように
	/// </summary>
	public void SetAlpha(float alpha)
	{
	}
	
	/// <summary>
	/// リリースアイコンを有効にするかどうか
	/// </summary>
	public void SetVisibleReleaseIcon(bool flg)
	{
	}
}
