/*
 * Detail panel for a single chip, made of Inspector-assigned sprites and text meshes. They cover
 * the chip's icon, rarity frame, cost, level and attribute, its HP and CP totals and bonuses,
 * class bonus tabs, its special ability, and two limited-effect slots. It also keeps prefabs for
 * rare and super-rare effects and for an equipped-item selection window. The chip on display is
 * tracked by its long item number. Setup takes that number together with a palette index and an
 * optional tutorial flag.
 */
using UnityEngine;
using Definition;
using Parameter.Item;
using GameStateManager;
using User;

public class ChipEquipWindow : MonoBehaviour {
	[SerializeField] private AtlasSprite 	chipIcon;		// アイコン
	[SerializeField] private AtlasSprite 	chipFrame;		// レア度枠
	[SerializeField] private AtlasSprite 	chipEquipCheck;	// 装備中チェック
	[SerializeField] private AtlasSprite 	chipFavorite;	// お気に入り
	[SerializeField] private TextMesh 		chipName;		// チップ名
	[SerializeField] private TextMesh 		cost; 			// 必要CP
	[SerializeField] private TextMesh 		level; 			// レベル	
	[SerializeField] private TextMesh		attribute;		// 属性
	[SerializeField] private AtlasSprite 	attributeIcon; 	// 属性アイコン	

	[SerializeField] private TextMesh 		HP; 			// HP総数
	[SerializeField] private TextMesh		CP;				// CP総数
	[SerializeField] private TextMesh		plusAttribute;	// 属性プラス	
	[SerializeField] private TextMesh 		plusHP; 		// HPプラス
	[SerializeField] private TextMesh 		plusCP; 		// CPプラス
	/// <summary>
	/// An array, so the number of class bonus tab slots comes from the array length saved in the
	/// Inspector, not from code.
	/// </summary>
	[SerializeField] private TextMesh[]		classBonus;		// クラスボーナスタブ

	[SerializeField] private TextMesh 		abilityName; 	// 特殊アビリティ名
	[SerializeField] private TextMesh 		abilityExplain; // 特殊アビリティ説明	
	[SerializeField] private TextMesh		abilityLevel;	// アビリティLv
	[SerializeField] private TextMesh 		consumeCP;		// 消費CP
	/// <summary>
	/// Kept as a GameObject rather than a TextMesh, so the separator between consumed and required
	/// CP is toggled as a whole object.
	/// </summary>
	[SerializeField] private GameObject 	slash; 			// 消費CP/必要CP

	[SerializeField] private ItemSelect		selectEquipWindowPrefab;	// 装備中ウィンドウプレハブ
	[SerializeField] private GameObject		RareEffectPrefab;
	/// <summary>
	/// Private and without SerializeField, so Unity never fills it from the Inspector; it stays
	/// null until code assigns it, unlike RareEffectPrefab above.
	/// </summary>
	private GameObject						RareEffect;
	[SerializeField] private GameObject		SuperRareEffectPrefab;
	/// <summary>
	/// Like RareEffect, this field is not serialized and is null until assigned, kept apart from
	/// its prefab field.
	/// </summary>
	private GameObject						SuperRareEffect;
	/// <summary>
	/// Public, so Unity serializes it and other scripts can set it directly; its type is
	/// ConstPalette.SettingTargetID, while ChipPaletteParameter keeps its targetID as a plain int.
	/// </summary>
	public ConstPalette.SettingTargetID		targetID;							// 表示対象のターゲットID
	[SerializeField] private GameObject		limitEffectArea;					// 制限付き特殊能力エリア
	/// <summary>
	/// The limited-effect texts come in two numbered sets of name, quest explanation and topic;
	/// each set has the shape SetLimitedEffectText takes as its three TextMesh parameters.
	/// </summary>
	[SerializeField] private TextMesh 		limitEffectName1;					// 特殊アビリティ名
	[SerializeField] private TextMesh 		limitEffectQuestExplain1;			// クエスト名
	[SerializeField] private TextMesh 		limitEffectTopic1;					// 特殊アビリティトピック
	[SerializeField] private TextMesh 		limitEffectName2;					// 特殊アビリティ名
	[SerializeField] private TextMesh 		limitEffectQuestExplain2;			// クエスト名
	[SerializeField] private TextMesh 		limitEffectTopic2;					// 特殊アビリティトピック
	[SerializeField] private GameObject 	limitEffectOpenButton;				// 限定効果募集画面の開くボタン

	[SerializeField] private Texture2D		defaultParts;						// 予備パーツのやつ
	private ItemSelect						selectEquipWindow;					// 装備中ウィンドウプレハブコピー
	/// <summary>
	/// A long, the same type as the item number passed to Setup.
	/// </summary>
	private long							selectItemNO;						// 現在表示しているチップ
	private	bool 							isBanButton;						// 閉じるボタンの無効フラグ
	
	public void Initialize() {
	}
	
	/// <summary>
	/// isTutorial defaults to false, so callers that pass only the item number and palette index
	/// get the non-tutorial form.
	/// </summary>
	public  void Setup( long _itemNO, int selectPaletteIndex, bool isTutorial = false ) {
	}
	
	/// <summary>
	/// The string-plus-object signature is the same one used by MessageControl in
	/// ItemRecycleShopWindow and ItemPackWindow.
	/// </summary>
	public void MessageContorol( string message, object parameter ) {
	}

	public void OnFavoriteButton(bool isFavorite){
	}

	private void Hide() {
	}

	private void Show() {
	}

	private void SetClassBonus( Parameter.Item.Chip.BaseData chip ){
	}

	/// <summary>
	/// 限定版効果テキストの設定
	/// </summary>
	private void SetLimitedEffectText( TextMesh _Name, TextMesh _QuestExplain, TextMesh _Topic, int index ){
	}
}
