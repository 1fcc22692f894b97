/*
 * One item tile, shown in an item pack window or a recycle shop list. It exposes public references
 * for the icon, loading state, badges, stats, sale amounts, stack counts in three sizes, rarity
 * effects and button bases. The tile's data comes from an ItemUIParameter held in param, which
 * Setup receives. Three private flags mark the tile as a grind material, a shop product or a
 * shop-owned item; each is switched on by its own Set...Flag method. Icon loading goes through a
 * ResourceWareHouse order ticket, and a private BeltState records which badge state is current.
 */
using UnityEngine;
using Definition;
using Parameter.Item;
using GameStateManager;
public class ItemUI : MonoBehaviour {
	public GameObject 		itemIconLoading;
	public AtlasSprite		itemIcon;				// アイテムアイコン
	public AtlasSprite		itemIconBase;			// アイテムアイコンの前高ロード
	public AtlasSprite		baseSprite;				// 土管
	public GameObject 		equipCheck;				// 装備中チェック
	public GameObject 		itemLock;				// 装備ロック(保護)
	public AtlasSprite		iconStage;				// ステージ解放アイコン
	public GameObject 		itemNew;				// 新規アイコン
	public GameObject 		itemOver;				// 上限数を超えてる場合のアイコン
	public GameObject		itemPSO2;				// PSO2装備中アイコン
	public GameObject		masterStar;				// マスター済枠(銅)アイコン
	public GameObject 		RareEffectPrefab;		// レアエフェクトオブジェクト	
	public GameObject 		SuperRareEffectPrefab;	// スーパーレアエフェクトオブジェクト
	public GameObject 		itemMask;				// アイテムマスク
	public AtlasSprite		itemTypeIcon;			// タイプアイコン
	public TextMesh 		itemName;				// アイテム名
	public AtlasSprite		atkIcon;				// 攻撃力アイコン
	public TextMesh 		atkValue;				// 攻撃力
	public AtlasSprite		atrIcon;				// 属性アイコン
	public TextMesh 		atrValue;				// 属性値
	public AtlasSprite 		abiIcon;				// 特殊アビリティアイコン
	public TextMesh 		abiNum;					// 所持数
	public GameObject 		saleMesetaSprite;		// メセタアイコン
	public TextMesh 		saleMesetaNumText;		// 売却額
	public GameObject		saleMesetaIcon;			// 購入ボタン
	public TextMesh			saleNumText;			// 売却数量表示
	/// <summary>
	/// The three stack-number sprites cover large, medium and small sizes; SetupStackItemNum takes
	/// the count, defaulting to 0.
	/// </summary>
	public AtlasSprite		StackItemNum0;			// スタックアイテム数サイズ大用
	public AtlasSprite		StackItemNum1;			// スタックアイテム数サイズ中用
	public AtlasSprite		StackItemNum2;			// スタックアイテム数サイズ小用
	public GameObject		rare_icon;				// レア度
	public GameObject		rare_1;					// レア度によるスパークエフェクト
	public GameObject		rare_2;					// レア度によるスパークエフェクト
	public GameObject		iconButton;				// 通常用ベース
	public GameObject		leftButton;				// 左用ベース
	public GameObject		rightButton;			// 右用ベース
	public GameObject		itemButton;				// 装備アイテムタップ用
	public GameObject 		specialWeaponMark;		// 特殊武器マーク
	public Texture2D		defaultParts;			// 予備パーツのやつ
	public Collision2D		buttonCollision;		// タップ判定
	public GameObject		pickupBase;				// ピックアップバナー
	public GameObject		pickupIcon;				// ピックアップバナー
	public GameObject		saleNumSprite;			// アイテム売却用　売却数枠

	private ItemUIParameter 	param;					// 現在生成中のパラメータ
	private bool	 			isLoaded;				// データのロードが完了しているかどうかのフラグ
	/// <summary>
	/// Public unlike isLoaded, so the owning window can set it directly; ChipPalette has a field of
	/// the same name.
	/// </summary>
	public bool					isSynchronize;			// 同期ロード用フラグ

	private GameObject			rareEffect;				// レアエフェクト
	private GameObject			superRareEffect;		// スーパーRアエフェクト
	/// <summary>
	/// isGrindItem is set from a bool argument, while the two shop flags below have setters that
	/// take no argument.
	/// </summary>
	private bool				isGrindItem;			// 武器強化素材アイテム判定
	private bool				isRecycleShopProduct;	// レアメタル交換所の販売アイテム
	private bool				isRecycleShopMyItem;	// レアメタル交換所の持ちアイテム

	/// <summary>
	/// Set explicitly to None, which is 0; without the initializer it would still be None as the
	/// enum default.
	/// </summary>
	private BeltState 			beltState = BeltState.None;	// ベルト状態格納用変数

	/// <summary>
	/// Values count up from None = 0, so Over is 1, New 2 and PSO2Equip 3.
	/// </summary>
	private enum BeltState {
		None = 0,
		Over,
		New,
		PSO2Equip
	}

	private ResourceWareHouse.OrderTicket ticket;

	public void SetGrindItemFlag( bool _isGrindItem ){
	}

	public void SetRecycleShopProductFlag(){
	}

	public void SetRecycleShopMyItemFlag(){
	}

	/// <summary>
	/// isReload defaults to true, so callers that pass only the parameter get the reloading path.
	/// </summary>
	public void Setup (ItemUIParameter _parameter, bool isReload = true) {
	}

	public void SetSaleNum(ItemUIParameter _parameter) {

	}

	private void SetRecycleShop(){
	}

	public void SetTexture2D( Texture2D tex ){
	}

	public void SetTimeOut(){
	}

	public void SetThumnail(){
	}

	public void SetFadeMask( bool setMask ){
	}

	public void SetGrindItemFadeMask( bool setMask ){
	}

	/// <summary>
	/// This overload adds a prohibitTap argument, the same name as the field on ItemUIParameter.
	/// </summary>
	public void SetGrindItemFadeMask( bool setMask, bool prohibitTap ){
	}

	public void UpdateAfterSale(){
	}

	public void Clear(){
	}

	public void ResetSale(){
	}

	public void ChangeBackGround(){
	}

    public void SMResetMonoBehaviourObject()
    {
    }

	private void SetupItemName() {
	}

	public void SetupGrindItemName( int maxNum ){
	}

	private void SetupStackItemNum( int num = 0 ){
	}

	private void SetupIcon() {
	}

	public void ChangeBelt(){
	}

	public void PlayRareAnimation() {
	}

	public void PlayBeltAnimation() {
	}

	/// <summary>
	/// The status type defaults to StatusType.None; ItemUIParameter carries a statusType field of
	/// the same type.
	/// </summary>
	public void SetupAttackDefense( Definition.StatusType type = Definition.StatusType.None ) {
	}

	public void SetupGrindAttackDefense() {
	}
	
	public void SetupAttribute()
	{
	}	
	
	private void SetupSpecialAbility() {
	}

}
