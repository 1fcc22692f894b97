/*
 * Scrolling item window for a recycle shop, backed by a ScrollTable, a UIScroll and a ScrollBar.
 * Initialize receives three callbacks and the product list: the first callback takes an int, the
 * second a SaleItemData, the third a CommonData for the detail button. Separate ItemUIParameter
 * lists are kept for products on sale and for the player's own items. Textures are cached by a
 * ulong key, and IDs that timed out are kept in a list. Two float timers carry the belt and rare
 * animation timing, with start values in the constants.
 */
using UnityEngine;
using System.Collections.Generic;
using Definition;
using Parameter;
using GameStateManager;
using RecycleShop;

public class ItemRecycleShopWindow : MonoBehaviour {

	/// <summary>
	/// A public const, so other classes can use this icon spacing of 110 without an instance;
	/// ItemPackWindow declares the same value separately.
	/// </summary>
	public const float BETWEEN_ICON_SPACE_V = 110;	// アイコン間隔
	private const int MAX_LIST_NUM			= 5;	// 最大リスト数(これ以上なら正規化されない)
	private const float constPlayAnimTime	= 3f;	// アニメーション切り替え時間
	private const float constPlayBeltTime	= 2f;	// アニメーション再生時間

	[SerializeField] private ItemUI itemUIPrefab;		// アイテムのプレハブ
	[SerializeField] protected ScrollTable	 iconTable;
	[SerializeField] public UIScroll	scroll;
	[SerializeField] public ScrollBar	scrollBar;
	[SerializeField] private TextMesh	windowTitle;
	[SerializeField] public TextMesh	buttonText;
	[SerializeField] public GameObject noneItemInfo;

	/// <summary>
	/// Setter only, so outside code can write the current selection count but cannot read it
	/// through this property.
	/// </summary>
	public int currentSelectNum{
		set{
		}
	}

	/// <summary>
	/// Also setter only; the request count can be written from outside but not read back through
	/// this property.
	/// </summary>
	public int productRequestNum{
		set{
		}
	}

	private	List<ItemUI>						itemIconList;				// 表示されているアイコン達
	private System.Action<int> 				selectProductCallback;		// 選択時に呼ばれるコールバック
	private System.Action<SaleItem.SaleItemData>	selectMyItemCallback;		// 選択時に呼ばれるコールバック
	private System.Action<Parameter.Item.CommonData>	detailCallback;		// 詳細ボタン押したときのコールバック

	private List<RecycleShopProduct>		products;					// 商品リスト
	private List<ItemUIParameter>			productItemParamList;		// 販売アイテムのパラメータリスト
	private List<ItemUIParameter>			myItemParamList;			// 所有アイテムのパラメータリスト
	private WindowType						windowType;					// ウィンドウ種別
	private bool							stopLoading;				// ロード中断フラグ

	/// <summary>
	/// Created with the window, so it is never null; keys are ulong, so the same key always maps to
	/// one texture.
	/// </summary>
	Dictionary<ulong, Texture2D>	textureCacheList = new Dictionary<ulong, Texture2D>();	// テクスチャーキャッシュ

	/// <summary>
	/// Also created with the window; it holds long item IDs, matching the long item numbers used
	/// elsewhere.
	/// </summary>
	private List<long> timeoutList = new List<long>();		// タイムアウトしたアイテムのID

	private float			playAnimTime;	// アニメーション切り替え時間(ベルト)
	private float	 		playBeltTime;	// アニメーション再生時間(レア)

	private int				selectNum;
	private int				requestNum;

	public void Initialize( 
		System.Action<int> _selectProductCallback, 
		System.Action<SaleItem.SaleItemData> _selectMyItemCallback, 
		System.Action<Parameter.Item.CommonData> _detailCallback, 
		List<RecycleShopProduct> _products ) 
	{
	}

	private void RegistItemIconTable() {
	}

	private void Sort() {
	}

	private	void ChangeItemUICallback( GameObject item, int idx ) {
	}

	/// <summary>
	/// loadReset has the same name and bool type as the second argument of ChipPalette.Setup.
	/// </summary>
	public void UpdateWindowView( bool loadReset ) {
	}

	public void SetTradeItemByMyPack( List<Parameter.Item.CommonData> itemPack ) {
		
	}

	public void SetWindowType( WindowType _windowType ) {
		
	}

	/// <summary>
	/// cache defaults to true, so a bare Show() call takes the cached path; ItemPackWindow.Show has
	/// the same signature.
	/// </summary>
	public void Show( bool cache = true ) {
	}
	/// <summary>
	/// Unity calls this once per frame while the component is enabled.
	/// </summary>
	void Update(){
	}

	public void CachePosition(){
	}

	public void Hide() {
	}
	
	public void StopLoading() {
		
	}

	public void ResetIconTable() {
		
	}

	public void ResetView() {
		
	}

	public void SetFadeWindow( bool isMAX ){
		
	}

	public void MessageControl( string message, object parameter ) {
	}
}
