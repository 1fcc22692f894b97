using UnityEngine;
using UnityEngine.UI;
using Definition;
using Parameter;

/// <summary>
/// Equipment icon shown on a palette slot, with rarity effects and a master star.
/// </summary>
public class OnPaletteEquip : MonoBehaviour
{
	[SerializeField]
	private Sprite iconSprite; 			// ユニット画像

	[SerializeField]
	private Sprite iconLoading;

	[SerializeField]
	private GameObject masterStar;				// マスターアフィックス装備時の星マーク

	[SerializeField]
	private GameObject RareEffectPrefab;		// レアユニットの演出
	private GameObject RareEffect;				// レアユニットの演出実体

	[SerializeField]
	private GameObject SuperRareEffectPrefab;	// スーパーレアユニットの演出
	private GameObject SuperRareEffect;			// スーパーレアユニットの演出実体

	public 	  GameObject rare_icon;
	public 	  GameObject rare_1;
	public 	  GameObject rare_2;

	/// <summary>
	/// Item key for the shown equipment; 0 until SetItemID is called.
	/// </summary>
	private long	 itemID  = 0;					// アイテムのキー

	private ResourceWareHouse.OrderTicket ticket;	//!< リソースを扱うチケット

    /// <summary>
    /// 装備アイコンのIDを登録するだけ
    /// </summary>
    /// <param name="_id">登録するID</param>
	public void SetItemID(long _id )
	{
	}

	/// <summary>
	/// アイコンセットアップ
	/// 一応、アイコンの数を減らせるように準備
	/// </summary>
	private void SetupIcon()
	{
	}

	public void Hide()
	{
	}

	

	/// <summary>
	/// リソースの再読み込みをして再セットアップ
	/// </summary>
	public void ReloadResource()
	{
	}


	/// <summary>
	/// データをクリアする
	/// </summary>
	public void Clear()
	{
	}
}
