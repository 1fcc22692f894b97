/*
 * The SaleItem namespace declares SaleItemData, a pair of item ID and sale count. ItemPackWindow
 * lists items by tab, with a tab for weapons, units, costumes and others. Each tab is a
 * TabScrollTable and has its own parameter list. The selected count and the meseta total are
 * tracked as plain ints. The selection itself is kept in the public lists SaleItemList and
 * SaleItemNameList.
 */
using UnityEngine;
using System.Collections.Generic;
using Definition;
using Parameter;
using GameStateManager;
namespace SaleItem{
	public class SaleItemData{
		public long itemID;
		public int saleNum;
		/// <summary>
		/// Copies both arguments as given, with no checks, so a zero or negative sale count is
		/// stored unchanged.
		/// </summary>
		public SaleItemData(long _itemID, int _saleNum){
			itemID = _itemID;
			saleNum = _saleNum;
		}
	}
}
public class ItemPackWindow : MonoBehaviour {

	/// <summary>
	/// Values run from Weapon = 0 to MAX = 4, so MAX equals the number of real window types before
	/// it.
	/// </summary>
	public enum WindowType {
		Weapon = 0,
		Unit,
		Costume,
		Other,
		MAX,
	}

	public const float BETWEEN_ICON_SPACE_V = 110;	// アイコン間隔
	private const int MAX_LIST_NUM			= 5;	// 最大リスト数
	/// <summary>
	/// At most 10 items can be selected; this is a private const, so other classes cannot read it.
	/// </summary>
	private const int SELECT_MAX_NUM		= 10;	// 最大選択数
	private const float constPlayAnimTime	= 3f;	// アニメーション切り替え時間
	private const float constPlayBeltTime	= 2f;	// アニメーション再生時間


	[SerializeField] private TextMesh	numText;			// 持ちアイテム数[0/300]
	[SerializeField] private TextMesh	sortTypeText;		// ソート種別
	[SerializeField] private ItemUI 	itemUIPrefab;		// アイテムのプレハブ
	/// <summary>
	/// Each entry bundles one tab's UIScroll, ScrollBar and ScrollTable, as declared in
	/// TabScrollTable.
	/// </summary>
	[SerializeField] private TabScrollTable[]	tabs;			// タブ種
	[SerializeField] private TextMesh	selectItemNumText;	// 現在選択しているアイテム数
	[SerializeField] private TextMesh	saleMesetaNumText;	// 現在のメセタ消費数
	[SerializeField] private UIButton 	sortButton;			// 表示切り替えソート種別

	private	List<ItemUI>					itemIconList;		// 表示されているアイコン達
	private List<List<ItemUIParameter>>		itemParamList;		// 都合上6タブ分のリスト
	private System.Action<long>				callback;			// 選択時に呼ばれるコールバック
	private Definition.Item.SortType[]		sortType;			// ソート種別
	private WindowType						windowType;			// ウィンドウ種別
	private bool[]							isLoaded;			// ロード済みフラグ
	private List<ItemUI>					sortList;			// ソート用に保持しているリスト
	private int 							selectItemNum;		// 現在の選択数
	private int								saleMeseta;			// 現在の消費メセタ数

	public bool								IsRareContain;		// レアが選択中に含まれているかチェック

	/// <summary>
	/// Created with the window, so it is empty rather than null before anything is selected; the
	/// same holds for the name list below.
	/// </summary>
	public List<SaleItem.SaleItemData>		SaleItemList = new List<SaleItem.SaleItemData>();	// アイテム売却リストで選択しているアイテム
	public List<string>						SaleItemNameList = new List<string>();				// 選択中のアイテム名リスト

	/// <summary>
	/// Has no access modifier, so it is private; it is keyed by ulong like the recycle shop's
	/// cache.
	/// </summary>
	Dictionary<ulong, Texture2D>	textureCacheList = new Dictionary<ulong, Texture2D>();

	/// <summary>
	/// Protected, unlike the recycle shop's private list of the same name, so subclasses can reach
	/// it.
	/// </summary>
	protected List<long> timeoutList = new List<long>();

	private int[]							paramIdx;

	private float					playAnimTime;											// アニメーション切り替え時間(ベルト)
	private float	 				playBeltTime;											// アニメーション再生時間(レア)

	/// <summary>
	/// Both arguments are optional; with none given, the callback is null and the window starts on
	/// the Weapon tab.
	/// </summary>
	public void Initialize( System.Action<long> _callback = null, WindowType windowType = WindowType.Weapon ) {
	}

	public void SwitchTab( WindowType _windowType ) {
	}

	private void RegistItemIconTable() {
	}

	public void GetItemInventory(){
	}

	private	void ChangeItemUICallback( GameObject item, int idx ) {
	}

	private void Sort() {
	}

	public void Show( bool cache = true ) {
	}

	void Update(){
	}

	public void CachePosition(){
	}

	public void Hide() {
	}

	public void ResetIconTable() {
		
	}

	public	void MessageControl( string message, object parameter ) {
	}

	private void AfterSelectItem() {
	}

	private void SetFadeMaskAll() {
	}

	public void UpdateAfterSaleItem() {
	}

	public void ResetSaleInfo() {
		
	}
}
