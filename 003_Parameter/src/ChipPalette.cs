/*
 * Component for a single chip tile in a chip list. It holds sprites for the icon, level digits,
 * add-number and selection marks, plus GameObjects for the check, lock, over, cost-over, new and
 * release badges. It also keeps rare and super-rare effect prefabs and a prefab for the
 * limited-effect icon. The current ChipPaletteParameter is kept in param and is handed back by
 * GetEquipment. Icon loading goes through a ResourceWareHouse order ticket and a cached Texture2D.
 * A private BeltState tracks which badge state the tile is in.
 */
using UnityEngine;
using Definition;
using Parameter.Item;
using GameStateManager;

public class ChipPalette : MonoBehaviour {
	[SerializeField] private AtlasSprite		iconSprite;					// アイコン
	[SerializeField] private Sprite				iconLoading;				// ローディング中アイコン	
	[SerializeField] private AtlasSprite		iconStage;					// ミッションUndoneアイコン

	[SerializeField] private AtlasSprite		iconLevelMax;				// レベル：MAXアイコン
	[SerializeField] private AtlasSprite		iconLevelLv;				// レベル："Lv"アイコン
	[SerializeField] private AtlasSprite		iconLevel1;					// 数字１枚目	
	[SerializeField] private AtlasSprite		iconLevel2;					// 数字２枚目	
	[SerializeField] private AtlasSprite		iconAddNumPlus;				// レベル加算アイコン（素材数表示の場合に使用） "+"
	/// <summary>
	/// An array of digit sprites for the add-number display, separate from the single plus-sign
	/// sprite above it; its length is set in the Inspector.
	/// </summary>
	[SerializeField] private AtlasSprite[]		iconAddNum;					// レベル加算アイコン（素材数表示の場合に使用） "0~10"

	[SerializeField] private GameObject			iconCheck;					// 装備中チェック
	[SerializeField] private GameObject			iconLock;					// 加工保護中チェック
	[SerializeField] private GameObject 		iconOver;					// 上限数を超えてるアイコン
	[SerializeField] private GameObject 		iconCostOver;				// コスト上限を超えてるアイコン
	[SerializeField] private GameObject 		iconNew;					// 新規取得アイコン

	[SerializeField] private AtlasSprite		iconSelectFrame;			// 選択中フレーム　ナンバーリングと合わせて一枚画像
	/// <summary>
	/// Public while most sprites here are private serialized fields, so other scripts can reach the
	/// selection-number sprite directly.
	/// </summary>
	public AtlasSprite							iconSelectNumber;			// 選択中アイコン

	[SerializeField] private GameObject 		iconFader;					// アイコン、ベルトの肩代わり専用画像
	[SerializeField] public AtlasSprite			iconAbilitiesFrame;			// 特殊アビリティ関連用フレーム

	[SerializeField] private GameObject			iconRelease;				// 開放ミッション専用アイコン
	[SerializeField] private GameObject 		RareEffectPrefab;			// レアエフェクトプレハブ
	[SerializeField] private GameObject			SuperRareEffectPrefab;		// スーパーレアエフェクトプレハブ
	[SerializeField] private Texture2D			defaultParts;				// 予備パーツのやつ

	/// <summary>
	/// Public and set to false, so a new tile starts non-synchronized unless the Inspector or a
	/// caller changes it.
	/// </summary>
	public bool									isSynchronize	= false;

	[SerializeField] private AtlasSprite		iconBG;						// アイコン背景
	[SerializeField] private AtlasSprite		PickupBG;					// ピックアップ背景
	[SerializeField] private AtlasSprite		PickupTxt;					// ピックアップテキスト

	[SerializeField] private GameObject			LimitedEffectIconPrefab;	// 限定版フォトンのミッション専用アビリティアイコンプレハブ
	[SerializeField] private TextMesh			ChipName;					// チップ名

	private ChipPaletteParameter 	param;					// 現在生成中のパラメータ
	/// <summary>
	/// A plain bool with no initializer, so it starts false on every new tile.
	/// </summary>
	private bool 					isLoaded;				// データのロードが完了しているかどうかのフラグ

	private GameObject				rareEffect;				// レアエフェクト
	private GameObject				superRareEffect;		// スーパーレアエフェクト
	/// <summary>
	/// No initializer, so it starts at the enum's default of 0, which is BeltState.None.
	/// </summary>
	private BeltState				beltState;				// ベルト状態格納用変数

	private GameObject				LimitedEffectIcon;		// 限定版フォトンのミッション専用アビリティアイコン

	// Texture2Dロードのチケット
	private ResourceWareHouse.OrderTicket iconTicket;
	private Texture2D iconTexture;

	/// <summary>
	/// Holds the wrapper class declared below rather than a BaseData directly; it is null until
	/// assigned.
	/// </summary>
	private ChipBaseData			chipBase;

	/// <summary>
	/// Only None is given a value; the rest count up from it, so Over is 1, CostOver 2, New 3,
	/// Release 4, ReleaseLimit 5 and GrindLimit 6.
	/// </summary>
	private enum BeltState {
		None = 0,
		Over,
		CostOver,
		New,
		Release,
		ReleaseLimit,
		GrindLimit
	}

	/// <summary>
	/// C# is case-sensitive, so this Setup and the SetUp overloads further down are separate method
	/// groups with different parameters.
	/// </summary>
	public	void Setup ( ChipPaletteParameter _param, bool loadReset ) {
	}

	/// <summary>The parameter set up last (ChipWindow).</summary>
	public ChipPaletteParameter GetEquipment() {
		// param is a reference field with no initializer, so this returns null on a tile that has
		// never had it assigned.
		return param;
	}

	public	void SetupForSelectSale ( ChipPaletteParameter _param ) {
	}

	private	void ChangeRarityEffect(){
	}

	public void PlayRareAnimation() {
	}

	public void PlayBeltAnimation() {
	}

	public void ChangeEquipState(){
	}

	/// <summary>
	/// The sort type defaults to SortType.None, the same default used by UpdateShowIcon and
	/// ShowSortType.
	/// </summary>
	public void ChangeTextSprite( Definition.Item.SortType sortType = Definition.Item.SortType.None ) {
	}

	public void ChangeBelt(int targetID){
	}

	public void SetTexture2D( Texture2D tex ){
	}

	public void SetTimeOut(){
	}

	public void SetSelectNumber() {
	}

	public void SetSelectFrame(){
	}

	public void SetFade(){
	}

	public void SetAbilities() {
	}

	/// <summary>
	/// 限定版フォトン効果アイコンの設定
	/// </summary>
	/// <param name="questID">Quest I.</param>
	public void SetLimitEffectIcon(uint questID){
	}

	/// <summary>
	/// 限定版フォトン効果アイコンのリセット・削除
	/// </summary>
	public void ResetLimitEffectIcon(){
	}

	private void SetRecycleShop() {
	}

	public void SetChipName() {
	}

	/// <summary>
	/// Takes an item number, while the overload below takes chip data directly; both are distinct
	/// from Setup because of the capital U.
	/// </summary>
	public void SetUp( long itemNo ) {
	}

	public void SetUp( Parameter.Item.Chip.BaseData _chipData ) {
	}

	public void DestoryChipIcon(){

	}

	/// <summary>
	/// A private holder with one public BaseData field, so the chip data is reached through
	/// chipBase.data.
	/// </summary>
	private class ChipBaseData{
		public Parameter.Item.Chip.BaseData data;
	}


	public void UpdateShowIcon( Definition.Item.SortType sortType = Definition.Item.SortType.None ) {
	}

	private void SetIconTexture(Texture2D iconTexture)
	{
	}

	private void ShowChipRarity() {
	}

	public void ShowSortType( Definition.Item.SortType sortType = Definition.Item.SortType.None ) {
	}

	/// <summary>
	/// Takes a raw int; ShowFourDigitNumber below has the same signature for the four-digit case.
	/// </summary>
	public void ShowThreeDigitNumber(int val) {
	}

	public void ShowFourDigitNumber(int val) {
	}

	/// <summary>
	/// レベル表示
	/// [Lv10][1][0]
	/// </summary>
	public void ShowLevel() {
	}

	private void ShowEquipmentIcon() {
	}

	public void SetIconEquipment( bool flg ) {
	}
	public void SetIconCheck(bool flg) {
	}

	public void SetIconLock(bool flg) {
	}
	public void SetIconParameter(bool flg) {
	}

	public void SetIconPlus(bool flg) {
	}

	public void SetIconLevel(bool flg) {
	}

	public void SetIconLevelMax(bool flg) {
	}

	public void SetIconLoading(bool flg) {
	}

	public void HideRarity() {
	}

	public void ShowChipName( bool flg ) {
	}
}
