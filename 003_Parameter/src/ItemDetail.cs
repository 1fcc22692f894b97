/*
 * Builds and fills an item detail panel for one item at a time. A Show overload picks which block
 * prefabs to instantiate under scrollTarget for the item's kind, stores the matching Format
 * object, and calls FormatSetting, which copies that object's values into the per-block content
 * objects such as summary and parameterWeapon before clearing the stored format. Every instance is
 * also appended to totalInstance so Delete can destroy them, and block keeps the current instances
 * per BlockID so SetupFavoriteIcon can reach the summary object. The nested Format classes carry
 * the caller's data and share SummaryBase for the fields common to every kind. The nested block
 * classes pair ID enums with string tables named FindObjName.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Linq;
using Master;

/// <summary>
/// A MonoBehaviour, so it is attached to a GameObject and uses Unity's Instantiate and
/// DestroyObject. Both prefab and scrollTarget must be assigned before any Show call, because
/// InstantiateBlock reads them without checking for null. The order of calls is always Show, which
/// builds the blocks and then formats the data, followed optionally by SetupFavoriteIcon, and
/// finally Delete to tear everything down.
/// </summary>
public class ItemDetail : MonoBehaviour
{
	// 基本.
	public GameObject[] prefab;

	/// <summary>
	/// Parent for every instantiated block: InstantiateBlock sets each new instance's
	/// transform.parent to this transform. Moving or hiding this object therefore moves or hides
	/// all detail blocks together.
	/// </summary>
	public GameObject scrollTarget;

	/// <summary>
	/// One slot per BlockID, sized by BlockID.Max. Each slot holds the list of instances built for
	/// that block by the latest InstantiateBlock call that named it. Slots the current Show did not
	/// name keep the list an earlier Show left, and slots never built stay null, which is the case
	/// SetupFavoriteIcon checks for.
	/// </summary>
	private List<GameObject>[] block = new List<GameObject>[(int)BlockID.Max];

	// 削除用に生成したオブジェクトを常に保持しておく
	private List<GameObject> totalInstance = new List<GameObject>();

	// ブロック.
	// アビリティ
	private AbilityElement			abilityElement = new AbilityElement( new AbilityElement.ElementData[ 0 ] );
	// 属性耐性
	private AttrTolerant			attrTolerant = new AttrTolerant();
	// ブースト品
	private BoostItem				boostItem = new BoostItem();
	// 偽装
	private Camouflage				camouflage = new Camouflage();
	// 装備制限
	private CostumeParts			costumeParts = new CostumeParts();
	// CD
	private Disc					disc = new Disc();
	// 装備条件.
	private EquipCondition			equipCondition = new EquipCondition();
	// ユニット熟練度.
	private EquipSkillUnit			equipSkillUnit = new EquipSkillUnit();
	// 武器熟練度.
	private EquipSkillWeapon		equipSkillWeapon = new EquipSkillWeapon();
	// パラメータ補正
	private ParamCorrectionElement	paramCorrectionElement = new ParamCorrectionElement( new ParamCorrectionElement.ElementData[ 0 ] );
	// ユニットパラメータ.
	private ParameterUnit			parameterUnit = new ParameterUnit();
	// 武器パラメータ.
	private ParameterWeapon			parameterWeapon = new ParameterWeapon();
	// 一室用品
	private RoomGoods				roomGoods = new RoomGoods();
	// サマリー.
	private Summary					summary = new Summary();

	// 整形済みアイテムデータ.
	private FormatWeapon			weaponData;
	/// <summary>
	/// Each Show call sets only one of these fields. FormatSetting fills blocks from every field
	/// that is non-null, then clears them all.
	/// </summary>
	private FormatUnit				unitData;
	/// <summary>
	/// Each of these fields is written only through its matching private write-only property, such
	/// as formatCostumeParts, and read only inside FormatSetting.
	/// </summary>
	private FormatCostumeParts		costumePartsData;
	private FormatCamouflage		camouflageData;
	private FormatOther				otherData;
	private FormatBoostItem			boostItemData;
	private FormatRoomGoods			roomGoodsData;
	private FormatDisc				discData;

	/// <summary>
	/// The weapon layout builds five blocks, one instance each. They are passed to layout in the
	/// listed order, with Summary first. Blocks are instantiated before the data is stored and
	/// formatted, so the panel objects already exist when FormatSetting runs.
	/// </summary>
	public void Show( FormatWeapon param )
	{
		InstantiateBlock( new BlockParam[]
		{
			new BlockParam { id = BlockID.Summary, num = 1 },
			new BlockParam { id = BlockID.ParameterWeapon, num = 1 },
			new BlockParam { id = BlockID.EquipSkillWeapon, num = 1 },
			new BlockParam { id = BlockID.ParamCorrection, num = 1 },
			new BlockParam { id = BlockID.Ability, num = 1 },
		} );
		// Stores the weapon data through the write-only formatWeapon property. FormatSetting reads
		// it back from weaponData and then clears it.
		formatWeapon = param;
		// Must come after the assignment above, because FormatSetting acts only on the fields that
		// are non-null at the moment it runs. Calling it first would format nothing for this item.
		FormatSetting();
	}

	/// <summary>
	/// The unit layout uses six blocks. The unit parameter and unit skill blocks take the place of
	/// the weapon ones, and AttrTolerant is added for the six elemental values. ParamCorrection and
	/// Ability are shared with the weapon layout.
	/// </summary>
	public void Show( FormatUnit param )
	{
		InstantiateBlock( new BlockParam[]
		{
			new BlockParam { id = BlockID.Summary, num = 1 },
			new BlockParam { id = BlockID.ParameterUnit, num = 1 },
			new BlockParam { id = BlockID.EquipSkillUnit, num = 1 },
			new BlockParam { id = BlockID.AttrTolerant, num = 1 },
			new BlockParam { id = BlockID.ParamCorrection, num = 1 },
			new BlockParam { id = BlockID.Ability, num = 1 },
		} );
		// After this, FormatSetting runs only its unit branch, because every other format field
		// was cleared at the end of the previous call.
		formatUnit = param;
		FormatSetting();
	}

	/// <summary>
	/// Costume parts show only the summary and the CostumeParts block, which receives race and
	/// gender.
	/// </summary>
	public void Show( FormatCostumeParts param )
	{
		InstantiateBlock( new BlockParam[]
		{
			new BlockParam { id = BlockID.Summary, num = 1 },
			new BlockParam { id = BlockID.CostumeParts, num = 1 },
		} );
		formatCostumeParts = param;
		FormatSetting();
	}

	/// <summary>
	/// Camouflage needs three blocks, because FormatSetting fills both Camouflage and
	/// EquipCondition from the same category string.
	/// </summary>
	public void Show( FormatCamouflage param )
	{
		InstantiateBlock( new BlockParam[]
		{
			new BlockParam { id = BlockID.Summary, num = 1 },
			new BlockParam { id = BlockID.Camouflage, num = 1 },
			new BlockParam { id = BlockID.EquipCondition, num = 1 },
		} );
		formatCamouflage = param;
		FormatSetting();
	}

	/// <summary>
	/// Items with nothing beyond the common fields get only the Summary block, so FormatSetting
	/// runs just the otherData branch, which fills the summary.
	/// </summary>
	public void Show( FormatOther param )
	{
		InstantiateBlock( new BlockParam[]
		{
			new BlockParam { id = BlockID.Summary, num = 1 },
		} );
		formatOther = param;
		FormatSetting();
	}

	/// <summary>
	/// Boost items add one block for the duration value.
	/// </summary>
	public void Show( FormatBoostItem param )
	{
		InstantiateBlock( new BlockParam[]
		{
			new BlockParam { id = BlockID.Summary, num = 1 },
			new BlockParam { id = BlockID.BoostItem, num = 1 },
		} );
		formatBoostItem = param;
		FormatSetting();
	}

	/// <summary>
	/// Room goods add one block, which receives cost, grid size, type, place and limit.
	/// </summary>
	public void Show( FormatRoomGoods param )
	{
		InstantiateBlock( new BlockParam[]
		{
			new BlockParam { id = BlockID.Summary, num = 1 },
			new BlockParam { id = BlockID.RoomGoods, num = 1 },
		} );
		formatRoomGoods = param;
		FormatSetting();
	}

	/// <summary>
	/// Discs add one block, which receives learn kind, learn value and level.
	/// </summary>
	public void Show( FormatDisc param )
	{
		InstantiateBlock( new BlockParam[]
		{
			new BlockParam { id = BlockID.Summary, num = 1 },
			new BlockParam { id = BlockID.Disc, num = 1 },
		} );
		formatDisc = param;
		FormatSetting();
	}

	//=========================================================================================
	// 全消し.
	//=========================================================================================
	public void Delete()
	{
		// 始末.
		int i;
		// Destroys every object built by any earlier Show, because InstantiateBlock appends each
		// instance to totalInstance. Unity destroys the objects at the end of the current frame
		// rather than immediately, so they remain visible for the rest of the frame.
		for( i = 0 ; i < totalInstance.Count ; i ++ ) DestroyObject( totalInstance[i] );
	}

	//=========================================================================================
	// お気に入りアイコンの表示をアクティブにするかどうかの設定.
	//=========================================================================================
	public void SetupFavoriteIcon( bool IsFavorite )
	{
		// Only the first Summary instance is searched. The check below returns without doing
		// anything when no Show has built a Summary block yet.
		List<GameObject> summaryBlock = block[ ( int )BlockID.Summary ];
		if ( summaryBlock != null && summaryBlock.Count > 0 )
		{
			// Passing true to GetComponentsInChildren also returns components on inactive
			// children, so the icon is found and switched even while its parent is hidden.
			foreach( SpriteUVChanger uvChanger in summaryBlock[ 0 ].GetComponentsInChildren<SpriteUVChanger>( true ) )
			{
				// Only the SpriteUVChanger on the object named RarityFrameSprite is searched;
				// every other changer is skipped. This is the same name Summary.FindObjName lists
				// for the rarity frame.
				if( uvChanger.name != "RarityFrameSprite" ) continue;

				// FindParts is asked for a part named FavoriteIcon. A null result is skipped, so a
				// frame without that part causes no error.
				GameObject favoriteObj = uvChanger.FindParts( "FavoriteIcon" );
				if( favoriteObj != null )
				{
					// Passing true shows the icon and passing false hides it. The state lasts
					// until this method is called again or the blocks are rebuilt.
					favoriteObj.SetActive( IsFavorite );
				}
			}
		}
	}

	//=========================================================================================
	// ブロック生成.
	//=========================================================================================
	private void InstantiateBlock( BlockParam[] _blockParam )
	{
		// Gathers rect items from all blocks of this call, so that a single UpdatePositionToOrigin
		// pass sees them together in BlockParam order.
		List<GameObject> totalRectList = new List<GameObject>();	// UpdatePositionToOrigin用.

		// プレハブを生成.
		foreach( BlockParam param in _blockParam )
		{
			// A fresh list is created for each BlockParam and replaces the block slot. After that,
			// instances from a previous Show are reachable only through totalInstance.
			List<GameObject> tmpList = new List<GameObject>();
			// num must be at least 1. With zero the loop never assigns the slot, and the read of
			// element 0 after the loop then sees the old list or a null slot. With num 1, a single
			// Instantiate of prefab[(int)id] runs and is parented under scrollTarget.
			for( int i = 0 ; i < param.num ; i ++ )
			{
				// ブロックの生成.
				block[ ( int )param.id ] = tmpList;

				// GameObjectを格納.
				block[ ( int )param.id ].Add( ( GameObject )Instantiate( prefab[ ( int )param.id ] ) );

				// scrollTargetの子供にブロックを配置.
				block[ ( int )param.id ][ i ].transform.parent = scrollTarget.transform;
			}

			// リストにリストを追加.
			totalInstance.AddRange( tmpList );

			// Only the first instance of each block contributes its rect items. When num is above
			// 1, the extra instances are not passed to UpdatePositionToOrigin.
			GameObject targetObj = block[ ( int )param.id ][ 0 ];
			// Every block prefab needs a UIRectItemStorage component. Without one, GetComponent
			// returns null and reading rectItems on the next line throws.
			UIRectItemStorage targetStrage = targetObj.GetComponent<UIRectItemStorage>();
			// Appends this block's rect items in their stored order. The combined list therefore
			// runs block by block, following the order of the BlockParam array.
			totalRectList.AddRange( targetStrage.rectItems );
		}

		// Runs once, after all blocks exist, on the combined array. For the weapon layout this is
		// the rect items of Summary, ParameterWeapon, EquipSkillWeapon, ParamCorrection and
		// Ability, in that order.
		UIRectItemStorage.UpdatePositionToOrigin( totalRectList.ToArray() );
	}

	//=========================================================================================
	// アイテムデータ整形処理（武器）.
	//-----------------------------------------------------------------------------------------
	private FormatWeapon formatWeapon
	{
		// Write-only property: it has no getter, so the value is read back only through weaponData
		// inside FormatSetting. The seven properties below follow the same pattern, each for its
		// own field.
		set
		{
			weaponData = value;
		}
	}

	//=========================================================================================
	// アイテムデータ整形処理（ユニット）.
	//-----------------------------------------------------------------------------------------
	private FormatUnit formatUnit
	{
		set
		{
			unitData = value;
		}
	}

	//=========================================================================================
	// アイテムデータ整形処理（コスチュームパーツ）.
	//-----------------------------------------------------------------------------------------
	private FormatCostumeParts formatCostumeParts
	{
		set
		{
			costumePartsData = value;
		}
	}

	//=========================================================================================
	// アイテムデータ整形処理（偽装武器）.
	//-----------------------------------------------------------------------------------------
	private FormatCamouflage formatCamouflage
	{
		set
		{
			camouflageData = value;
		}
	}

	//=========================================================================================
	// アイテムデータ整形処理（装飾品）.
	//-----------------------------------------------------------------------------------------
	private FormatOther formatOther
	{
		set
		{
			otherData = value;
		}
	}

	//=========================================================================================
	// アイテムデータ整形処理（ブーストアイテム）.
	//-----------------------------------------------------------------------------------------
	private FormatBoostItem formatBoostItem
	{
		set
		{
			boostItemData = value;
		}
	}

	//=========================================================================================
	// アイテムデータ整形処理（室内用品）.
	//-----------------------------------------------------------------------------------------
	private FormatRoomGoods formatRoomGoods
	{
		set
		{
			roomGoodsData = value;
		}
	}

	//=========================================================================================
	// アイテムデータ整形処理（CD）.
	//-----------------------------------------------------------------------------------------
	private FormatDisc formatDisc
	{
		set
		{
			discData = value;
		}
	}

	//=========================================================================================
	// アイテムデータ整形.
	//=========================================================================================
	private void FormatSetting()
	{
		// Each branch runs whenever its field is non-null; Show sets one field, and the fields are
		// cleared at the end.
		if( weaponData != null )
		{
			// Summary values come from the SummaryBase part of the weapon data. All eight branches
			// call the same summary.SetContent, so each argument list must follow
			// Summary.SetContent's eleven parameters in order, from the equip flag through the
			// ticket.
			summary.SetContent
			(
				weaponData.bEquipCheck,
				weaponData.bFavoriteLock,
				weaponData.bPotentialRelease,
				weaponData.itemNo,
				weaponData.commonData,
				weaponData.itemName,
				weaponData.explain,
				weaponData.rarityNum,
				weaponData.bSelectPalette,
				weaponData.iconID,
				weaponData.ticket
			);

			// Arguments follow ParameterWeapon.SetContent's order. Six of them are ints, so
			// swapping two of them, for example attack and shooting, still compiles and only shows
			// up as wrong values.
			parameterWeapon.SetContent
			(
				weaponData.attack,
				weaponData.attribute,
				weaponData.shooting,
				weaponData.sorcery,
				weaponData.strengthen,
				weaponData.strengthenPercent,
				weaponData.attrType,
				weaponData.weaponSpec,
				weaponData.extend,
				weaponData.showMasteryLevelIcon
			);

			// remainingLevel and percent feed the weapon skill block. The unit branch passes its
			// own two values of the same names to EquipSkillUnit instead.
			equipSkillWeapon.SetContent
			(
				weaponData.remainingLevel,
				weaponData.percent
			);

			// Passes the array that FormatWeapon.ability's setter has already copied. If the
			// caller never set ability, the value passed here is the field's initial null.
			abilityElement.SetContent
			(
				weaponData.ability
			);

			// Same as above, for the parameter correction entries copied by
			// FormatWeapon.paramCorrection.
			paramCorrectionElement.SetContent
			(
				weaponData.paramCorrection
			);

			// The weapon branch also resets the disc content object. It passes LearnKind.Max, the
			// member after the last real learn kind, and -1 for both learn value and level. No
			// other non-disc branch touches disc.
			disc.SetContent
			(
				ItemDetail.Disc.LearnKind.Max,
				-1,
				-1
			);
		}

		// Reached only when Show(FormatUnit) set unitData, because FormatSetting clears every
		// format field at the end of the previous call.
		if( unitData != null )
		{
			summary.SetContent
			(
				unitData.bEquipCheck,
				unitData.bFavoriteLock,
				unitData.bPotentialRelease,
				unitData.itemNo,
				unitData.commonData,
				unitData.itemName,
				unitData.explain,
				unitData.rarityNum,
				unitData.bSelectPalette,
				unitData.iconID,
				unitData.ticket
			);

			// Arguments follow ParameterUnit.SetContent's parameter order: the three defense
			// values, the two strengthen values, addonSpec, and then extend.
			parameterUnit.SetContent
			(
				unitData.attackDefense,
				unitData.shootingDefense,
				unitData.sorceryDefense,
				unitData.strengthen,
				unitData.strengthenPercent,
				unitData.addonSpec,
				unitData.extend
			);

			// The unit counterpart of the weapon skill call, with the same two int values.
			equipSkillUnit.SetContent
			(
				unitData.remainingLevel,
				unitData.percent
			);

			// The six elemental values are passed in the order fire, ice, thunder, wind, light,
			// dark. This matches AttrTolerant's ID enum and its FindObjName rows after the title.
			attrTolerant.SetContent
			(
				unitData.fire,
				unitData.ice,
				unitData.thunder,
				unitData.wind,
				unitData.light,
				unitData.dark
			);

			abilityElement.SetContent
			(
				unitData.ability
			);

			paramCorrectionElement.SetContent
			(
				unitData.paramCorrection
			);
		}

		// The costume branch fills only the summary and the race/gender block.
		if( costumePartsData != null )
		{
			summary.SetContent
			(
				costumePartsData.bEquipCheck,
				costumePartsData.bFavoriteLock,
				costumePartsData.bPotentialRelease,
				costumePartsData.itemNo,
				costumePartsData.commonData,
				costumePartsData.itemName,
				costumePartsData.explain,
				costumePartsData.rarityNum,
				costumePartsData.bSelectPalette,
				costumePartsData.iconID,
				costumePartsData.ticket
			);

			// FormatCostumeParts holds no color field, so a fixed Color.white is passed here.
			costumeParts.SetContent
			(
				costumePartsData.race,
				costumePartsData.gender,
				Color.white
			);
		}

		// The camouflage branch fills three content objects from one format. The category string
		// reaches two of them.
		if( camouflageData != null )
		{
			summary.SetContent
			(
				camouflageData.bEquipCheck,
				camouflageData.bFavoriteLock,
				camouflageData.bPotentialRelease,
				camouflageData.itemNo,
				camouflageData.commonData,
				camouflageData.itemName,
				camouflageData.explain,
				camouflageData.rarityNum,
				camouflageData.bSelectPalette,
				camouflageData.iconID,
				camouflageData.ticket
			);

			camouflage.SetContent
			(
				camouflageData.category
			);

			// EquipCondition.SetContent takes an array, so the single category string is wrapped
			// in a one-element array. For a category "X", it receives new string[] { "X" }.
			equipCondition.SetContent
			(
				new string[] { camouflageData.category }
			);
		}

		// FormatOther has no fields beyond SummaryBase, so only the summary is filled.
		if( otherData != null )
		{
			summary.SetContent
			(
				otherData.bEquipCheck,
				otherData.bFavoriteLock,
				otherData.bPotentialRelease,
				otherData.itemNo,
				otherData.commonData,
				otherData.itemName,
				otherData.explain,
				otherData.rarityNum,
				otherData.bSelectPalette,
				otherData.iconID,
				otherData.ticket
			);
		}

		if( boostItemData != null )
		{
			summary.SetContent
			(
				boostItemData.bEquipCheck,
				boostItemData.bFavoriteLock,
				boostItemData.bPotentialRelease,
				boostItemData.itemNo,
				boostItemData.commonData,
				boostItemData.itemName,
				boostItemData.explain,
				boostItemData.rarityNum,
				boostItemData.bSelectPalette,
				boostItemData.iconID,
				boostItemData.ticket
			);

			// The duration is passed through unchanged. No unit conversion or range check happens
			// on this side.
			boostItem.SetContent
			(
				boostItemData.duration
			);
		}

		if( roomGoodsData != null )
		{
			summary.SetContent
			(
				roomGoodsData.bEquipCheck,
				roomGoodsData.bFavoriteLock,
				roomGoodsData.bPotentialRelease,
				roomGoodsData.itemNo,
				roomGoodsData.commonData,
				roomGoodsData.itemName,
				roomGoodsData.explain,
				roomGoodsData.rarityNum,
				roomGoodsData.bSelectPalette,
				roomGoodsData.iconID,
				roomGoodsData.ticket
			);

			// Argument order is cost, gridSizeX, gridSizeY, typeKind, placeKind, limit. Keep X
			// before Y, because both are ints and a swap would still compile.
			roomGoods.SetContent
			(
				roomGoodsData.cost,
				roomGoodsData.gridSizeX,
				roomGoodsData.gridSizeY,
				roomGoodsData.typeKind,
				roomGoodsData.placeKind,
				roomGoodsData.limit
			);
		}

		// The disc branch is the only one that passes real learn values to disc. The weapon branch
		// passes the LearnKind.Max and -1 placeholders described above.
		if( discData != null )
		{
			summary.SetContent
			(
				discData.bEquipCheck,
				discData.bFavoriteLock,
				discData.bPotentialRelease,
				discData.itemNo,
				discData.commonData,
				discData.itemName,
				discData.explain,
				discData.rarityNum,
				discData.bSelectPalette,
				discData.iconID,
				discData.ticket
			);

			// The three values go straight through in the same order in which FormatDisc declares
			// them.
			disc.SetContent
			(
				discData.learnKind,
				discData.learnValue,
				discData.level
			);
		}
		// Each Show sets one format; clear them all so a later Show does not apply this one again.
		weaponData = null; unitData = null; costumePartsData = null; camouflageData = null; otherData = null; boostItemData = null; roomGoodsData = null; discData = null;
	}
	//=========================================================================================
	// 要素.
	//=========================================================================================
	public enum BlockID
	{
		/// <summary>
		/// Each value indexes prefab, block and Height through (int)id. Summary must stay 0, and
		/// the member order must match the prefab array assigned in the inspector, because
		/// InstantiateBlock uses the enum value as the prefab index.
		/// </summary>
		Summary = 0,			// サマリー.
		ParameterWeapon,		// 武器パラメータ.
		ParameterUnit,			// ユニットパラメータ.
		EquipSkillWeapon,		// 武器熟練度.
		EquipSkillUnit,			// ユニット熟練度.
		EquipCondition,			// 装備条件.
		AttrTolerant,			// 属性耐性.
		ParamCorrection,		// 戦闘時パラメータ補正.
		ParamCorrectionElement,	// 戦闘時パラメータ補正要素.
		Ability,				// アビリティ
		AbilityElement,			// アビリティ要素
		CostumeParts,			// 装備制限
		Camouflage,				// 偽装
		BoostItem,				// ブースト品
		RoomGoods,				// 一室用品
		Disc,					// CD
		/// <summary>
		/// The count of block kinds, which sizes block and Height. Keep it last so the count stays
		/// correct when members are added before it.
		/// </summary>
		Max,
	}

	//=========================================================================================
	// 性別.
	//=========================================================================================
	public enum GenderID
	{
		/// <summary>
		/// Gender choice for costume parts. It is stored in FormatCostumeParts.gender and passed on
		/// to CostumeParts.SetContent.
		/// </summary>
		Male = 0,
		Female,
		All,
	}

	//=========================================================================================
	// 定数.
	//=========================================================================================
	private const float PaddingHeight = 5f;	// 余白の高さ.

	/// <summary>
	/// SummaryExplainCharacterMax, 57, equals SummaryExplainTurnNum (19) times
	/// SummaryExplainLineNum (3). Keep that product in step if either factor changes.
	/// </summary>
	private const int SummaryExplainTurnNum = 19;
	private const int SummaryExplainLineNum = 3;
	private const int SummaryExplainCharacterMax = 57;
	/// <summary>
	/// Same relation for abilities: AbilityExplainTurnNum (10) times AbilityExplainLineNum (3)
	/// gives AbilityExplainCharacterMax (30).
	/// </summary>
	private const int AbilityExplainTurnNum = 10;
	private const int AbilityExplainLineNum = 3;
	private const int AbilityExplainCharacterMax = 30;
	/// <summary>
	/// Holds the same value, 15, as Summary.RarityNumMax. Change both together if either one moves.
	/// </summary>
	private const int SummaryRarityNumMax = 15;

	/// <summary>
	/// One height per BlockID in enum order, so its length must equal BlockID.Max, which is 16. The
	/// two element entries add PaddingHeight: ParamCorrectionElement is 40 + 5 = 45, and
	/// AbilityElement is 110 + 5 = 115.
	/// </summary>
	private static readonly float[] Height = new float[ ( int )BlockID.Max ]
	{
		56f,		// サマリー.
		157f,		// 武器パラメータ.
		136f,		// ユニットパラメータ.
		50f,		// 武器熟練度.
		50f,		// ユニット熟練度.
		90f,		// 装備条件.
		90f,		// 属性耐性.
		90f,		// パラメータ補正.
		40f + PaddingHeight,	// パラメータ補正要素.
		90f,	// 新ポテンシャル.
		110f + PaddingHeight,	// 新ポテンシャル要素.
		95f,	// コスチュームパーツ.
		60f,	// 偽装武器.
		70f,	// ブーストアイテム.
		160f,	// 一室用品.
		70f,	// CD.
	};
	//=========================================================================================
	// コード.
	//=========================================================================================

	//=========================================================================================
	// テクスチャ変更.
	//-----------------------------------------------------------------------------------------
	private delegate void ChangeTex( Texture2D _tex );

	//=========================================================================================
	// アイテムアイコンのセット.
	//-----------------------------------------------------------------------------------------
	private IEnumerator SetItemIcon( ItemIconManager.TargetID _target, ulong _iconID, Definition.Item.KindID _kindID, Definition.Item.TypeID _typeID, ChangeTex _callback )
	{
		// Coroutine body: it must be started with StartCoroutine for the waiting loop below to
		// advance frame by frame.
		Texture2D tex;

		// The first attempt happens immediately, so an icon that is already available is delivered
		// in the same frame the coroutine starts.
		tex = ItemIconManager.GetItemIconTexture( _target, _iconID, _kindID, _typeID );
		
		// Polls once per frame while the manager returns null, using the same four arguments each
		// time. Nothing limits the number of attempts, so the coroutine keeps running until a
		// texture arrives or the coroutine is stopped.
		while( tex == null )
		{
			yield return null;
			tex = ItemIconManager.GetItemIconTexture( _target, _iconID, _kindID, _typeID );
		}
		
		// A null callback is allowed: the texture is still awaited, but it is not handed to
		// anyone.
		if( _callback != null )
		{

			// Called exactly once, with the first non-null texture the manager returned.
			_callback( tex );
		}
	}

	//=========================================================================================
	// アイテム要素.
	//=========================================================================================
	public class SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private bool					bEquipCheckValue;
		private bool					bFavoriteLockValue;
		private bool					bPotentialReleaseValue;
		private long					itemNoValue;
		private Parameter.Item.CommonData	commonDataValue;
		private string					itemNameValue;
		private string					explainValue;
		private int						rarityNumValue;
		private bool					bSelectPaletteValue;
		private uint					iconIDValue;
		private ResourceWareHouse.OrderTicket			ticketValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public bool bEquipCheck				{ get{ return bEquipCheckValue; } set{ bEquipCheckValue = value;	} }
		/// <summary>
		/// Each property is a plain read/write pass-through to its backing field. FormatSetting
		/// reads all eleven of them for the summary block, whatever the item kind.
		/// </summary>
		public bool bFavoriteLock           { get{ return bFavoriteLockValue; } set{ bFavoriteLockValue = value;	} }
		public bool bPotentialRelease       { get{ return bPotentialReleaseValue; } set{ bPotentialReleaseValue = value;	} }
		public long itemNo                  { get{ return itemNoValue; } set{ itemNoValue = value;	} }
		public Parameter.Item.CommonData commonData         { get{ return commonDataValue; } set{ commonDataValue = value; } }
		public string itemName              { get{ return itemNameValue; } set{ itemNameValue = value;	} }
		public string explain               { get{ return explainValue; } set{ explainValue = value;	} }
		/// <summary>
		/// No range check is done here. The 15 held by Summary.RarityNumMax and SummaryRarityNumMax
		/// is not applied on assignment.
		/// </summary>
		public int rarityNum                { get{ return rarityNumValue; } set{ rarityNumValue = value;	} }
		public bool bSelectPalette          { get{ return bSelectPaletteValue; } set{ bSelectPaletteValue = value; } }
		public uint iconID					{ get{ return iconIDValue; } set{ iconIDValue = value; } }
		public ResourceWareHouse.OrderTicket ticket           { get{ return ticketValue; } set{ ticketValue = value; } }
	}

	/// <summary>
	/// Weapon data set by the caller before Show(FormatWeapon). The ability and paramCorrection
	/// setters copy their input into new arrays, while the other properties store values as given.
	/// </summary>
	public class FormatWeapon : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int									attackValue;
		private int									attributeValue;
		private int									shootingValue;
		private int									sorceryValue;
		private int									strengthenValue;
		private int									strengthenPercentValue;
		private Definition.MagicAttribute			attrTypeValue;
		/// <summary>
		/// Stays null unless arksClass is assigned with an array whose first element is not the
		/// empty string.
		/// </summary>
		private string[]							arksClassValue = null;
		private int									remainingLevelValue;
		private int									percentValue;
		private AbilityElement.ElementData[]		abilityValue = null;
		private ParamCorrectionElement.ElementData[]	paramCorrectionValue = null;
		private Parameter.Item.Weapon.Spec					weaponSpecValue;
		private int									extendValue;
		private bool								showMasteryLevelIconValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int										attack				{ get{ return attackValue; } set{ attackValue = value;	} }
		public int										attribute			{ get{ return attributeValue; } set{ attributeValue = value;	} }
		public int										shooting			{ get{ return shootingValue; } set{ shootingValue = value;	} }
		public int										sorcery				{ get{ return sorceryValue; } set{ sorceryValue = value;	} }
		public int										strengthen			{ get{ return strengthenValue; } set{ strengthenValue = value;	} }
		public int										strengthenPercent	{ get{ return strengthenPercentValue; } set{ strengthenPercentValue = value;	} }
		public Definition.MagicAttribute				attrType			{ get{ return attrTypeValue; } set{ attrTypeValue = value;	} }
		public string[]									arksClass
		{
			// value must be non-null and contain at least one element, because value[0] is read
			// first. An empty array throws IndexOutOfRangeException.
			set
			{
				// Cleared first, so a later assignment whose first element is empty also drops an
				// array stored earlier.
				arksClassValue = null;
				
				// アークスクラス名は装備条件の先頭にしか表示されないので、配列の中に別のものが入っていたら切る.
				if( value[ 0 ] != "" )
				{
					// Keeps the caller's array itself, not a copy, unlike ability and
					// paramCorrection. Later changes to that array are visible here.
					arksClassValue = value;
				}
			}
		}
		public int										remainingLevel		{ get{ return remainingLevelValue; } set{ remainingLevelValue = value;	} }
		public int										percent				{ get{ return percentValue; } set{ percentValue = value;	} }
		public AbilityElement.ElementData[] ability
		{
			get
			{
				return abilityValue;
			}
			// A null value throws on value.Length before anything is stored. An empty array leaves
			// abilityValue as a new empty array.
			set
			{
				int i = 0;
				
				abilityValue = null;
				// Copies the element references into a new array of the same length. Replacing or
				// reordering entries in the caller's array afterwards does not change this one,
				// but the ElementData objects themselves are shared.
				abilityValue = new AbilityElement.ElementData[ value.Length ];
				
				foreach( AbilityElement.ElementData src in value )
				{
					// i advances once per source element, so the copy keeps the source order. For
					// a three-entry source, the copy gets indices 0, 1 and 2.
					abilityValue[ i++ ] = src;
				}
			}
		}
		public ParamCorrectionElement.ElementData[] paramCorrection
		{
			get
			{
				return paramCorrectionValue;
			}
			// Same copying rule as ability: a new array of the same length with shared elements,
			// and a null value throws.
			set
			{
				int i = 0;
				
				paramCorrectionValue = null;
				paramCorrectionValue = new ParamCorrectionElement.ElementData[ value.Length ];
				
				foreach( ParamCorrectionElement.ElementData src in value )
				{
					paramCorrectionValue[ i++ ] = src;
				}
			}
		}
		public Parameter.Item.Weapon.Spec						weaponSpec			{ get{ return weaponSpecValue; } set{ weaponSpecValue = value;	} }
		public int										extend				{ get{ return extendValue; } set{ extendValue = value;	} }
		/// <summary>
		/// Passed as the last argument of ParameterWeapon.SetContent.
		/// </summary>
		public bool										showMasteryLevelIcon{ get{ return showMasteryLevelIconValue; } set{ showMasteryLevelIconValue = value;	} }
	}

	/// <summary>
	/// Unit data. Like FormatWeapon, it copies the ability and paramCorrection arrays on
	/// assignment, and it adds six elemental values for the AttrTolerant block.
	/// </summary>
	public class FormatUnit : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int										attackDefenseValue;
		private int										shootingDefenseValue;
		private int										sorceryDefenseValue;
		private int										strengthenValue;
		private int										strengthenPercentValue;
		private int										remainingLevelValue;
		private int										percentValue;
		/// <summary>
		/// The six elemental values, fire through dark, are passed in this declared order to
		/// AttrTolerant.SetContent.
		/// </summary>
		private int										fireValue;
		private int										iceValue;
		private int										thunderValue;
		private int										windValue;
		private int										lightValue;
		private int										darkValue;
		private AbilityElement.ElementData[]			abilityValue = null;
		private ParamCorrectionElement.ElementData[]	paramCorrectionValue = null;
		private Parameter.Item.Addon.Spec						addonSpecValue;
		private int										extendValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int										attackDefense		{ get{ return attackDefenseValue; } set{ attackDefenseValue = value;	} }
		public int										shootingDefense		{ get{ return shootingDefenseValue; } set{ shootingDefenseValue = value;	} }
		public int										sorceryDefense		{ get{ return sorceryDefenseValue; } set{ sorceryDefenseValue = value;	} }
		public int										strengthen			{ get{ return strengthenValue; } set{ strengthenValue = value;	} }
		public int										strengthenPercent	{ get{ return strengthenPercentValue; } set{ strengthenPercentValue = value;	} }
		public int										remainingLevel		{ get{ return remainingLevelValue; } set{ remainingLevelValue = value;	} }
		public int										percent				{ get{ return percentValue; } set{ percentValue = value;	} }
		public int										fire				{ get{ return fireValue; } set{ fireValue = value;	} }
		public int										ice					{ get{ return iceValue; } set{ iceValue = value;	} }
		public int										thunder				{ get{ return thunderValue; } set{ thunderValue = value;	} }
		public int										wind				{ get{ return windValue; } set{ windValue = value;	} }
		public int										light				{ get{ return lightValue; } set{ lightValue = value;	} }
		public int										dark				{ get{ return darkValue; } set{ darkValue = value;	} }
		public AbilityElement.ElementData[] ability
		{
			get
			{
				return abilityValue;
			}
			set
			{
				int i = 0;
				
				abilityValue = null;
				// Copies into a new array of the same length, as FormatWeapon.ability does. A null
				// value throws on value.Length.
				abilityValue = new AbilityElement.ElementData[ value.Length ];
				
				foreach( AbilityElement.ElementData src in value )
				{
					abilityValue[ i++ ] = src;
				}
			}
		}
		public ParamCorrectionElement.ElementData[] paramCorrection
		{
			get
			{
				return paramCorrectionValue;
			}
			set
			{
				int i = 0;
				
				paramCorrectionValue = null;
				// Same copying rule for the parameter correction entries.
				paramCorrectionValue = new ParamCorrectionElement.ElementData[ value.Length ];
				
				foreach( ParamCorrectionElement.ElementData src in value )
				{
					paramCorrectionValue[ i++ ] = src;
				}
			}
		}
		/// <summary>
		/// Forwarded to ParameterUnit.SetContent, where it takes the place that weaponSpec has for
		/// weapons.
		/// </summary>
		public Parameter.Item.Addon.Spec						addonSpec			{ get{ return addonSpecValue; } set{ addonSpecValue = value;	} }
		public int										extend				{ get{ return extendValue; } set{ extendValue = value;	} }
	}

	/// <summary>
	/// Carries race and gender for the CostumeParts block.
	/// </summary>
	public class FormatCostumeParts : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private Definition.Race[]	raceValue	= null;
		private GenderID			genderValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public Definition.Race[] race
		{
			get
			{
				return raceValue;
			}
			set
			{
				int i = 0;

				raceValue = null;
				// race is copied into a new array of the same length. A null value throws on
				// value.Length, and an empty array gives an empty copy.
				raceValue = new Definition.Race[value.Length];

				foreach( Definition.Race src in value )
				{
					raceValue[ i++ ] = src;
				}
			}
		}
		/// <summary>
		/// Takes one of GenderID's members. FormatSetting passes it on unchanged.
		/// </summary>
		public GenderID gender				{ get{ return genderValue; } set{ genderValue = value;	} }
		public Color color
		{
			set
			{
			}
		}
	}

	/// <summary>
	/// Holds a single category string, which FormatSetting uses twice: as is for the Camouflage
	/// block, and wrapped in an array for EquipCondition.
	/// </summary>
	public class FormatCamouflage : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private string	categoryValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public string category				{ get{ return categoryValue; } set{ categoryValue = value;	} }
	}

	/// <summary>
	/// Adds nothing to SummaryBase. Show(FormatOther) builds only the Summary block for it.
	/// </summary>
	public class FormatOther : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// なにもなし.
	}

	/// <summary>
	/// duration goes straight to BoostItem.SetContent.
	/// </summary>
	public class FormatBoostItem : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int						durationValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int duration					{ get{ return durationValue; } set{ durationValue = value;	} }
	}

	/// <summary>
	/// Values for the RoomGoods block. typeKind and placeKind use RoomGoods' own enums, so their
	/// members are those declared in that nested class.
	/// </summary>
	public class FormatRoomGoods : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int											costValue;
		private int											gridSizeXValue;
		private int											gridSizeYValue;
		private RoomGoods.TypeKind							typeKindValue;
		private RoomGoods.PlaceKind							placeKindValue;
		private int											limitValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int										cost				{ get { return costValue; } set { costValue = value; } }
		/// <summary>
		/// gridSizeX and gridSizeY are passed as separate ints, X first.
		/// </summary>
		public int										gridSizeX			{ get { return gridSizeXValue; } set { gridSizeXValue = value; } }
		public int										gridSizeY			{ get { return gridSizeYValue; } set { gridSizeYValue = value; } }
		public RoomGoods.TypeKind						typeKind			{ get { return typeKindValue; } set { typeKindValue = value; } }
		public RoomGoods.PlaceKind						placeKind			{ get { return placeKindValue; } set { placeKindValue = value; } }
		public int										limit				{ get { return limitValue; } set { limitValue = value; } }
	}

	/// <summary>
	/// learnKind uses Disc.LearnKind. FormatSetting passes the three values to Disc.SetContent in
	/// the order they are declared here.
	/// </summary>
	public class FormatDisc : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private Disc.LearnKind						learnKindValue;
		private int									learnValueValue;
		private int									levelValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public Disc.LearnKind learnKind					{ get { return learnKindValue; } set { learnKindValue = value; } }
		public int learnValue				{ get { return learnValueValue; } set { learnValueValue = value; } }
		public int level					{ get { return levelValue; } set { levelValue = value; } }
	}

	/// <summary>
	/// Adds no fields to SummaryBase.
	/// </summary>
	public class FormatACShop : SummaryBase
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// なにもなし.
	}

	//=========================================================================================
	// ブロックパラメータ.
	//=========================================================================================
	public class BlockParam
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		private BlockID idValue;
		/// <summary>
		/// num is the number of instances of the block that InstantiateBlock creates. Every Show in
		/// this class uses 1, and the value must be at least 1.
		/// </summary>
		private int numValue;
		
		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public BlockID id					{ get{ return idValue; } set{ idValue = value;	} }
		public int num						{ get{ return numValue; } set{ numValue = value;	} }
	}

	//=========================================================================================
	// ブロック（アビリティ）.
	//-----------------------------------------------------------------------------------------
	public class AbilityElement
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// Indexes into FindObjName below: Icon is row 0, Name row 1, Explain row 2. Max equals
			/// the row count, 3. The Icon row lists two names.
			/// </summary>
			Icon = 0,
			Name,
			Explain,
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		public List<ElementData> data;

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 種別.
		//=========================================================================================
		public enum Kind
		{
			/// <summary>
			/// Kind of an ability entry, set through ElementData.kind.
			/// </summary>
			Potential = 0,		// ポテンシャル.
			Special,			// スペシャル.
			Max,
		}

		//=========================================================================================
		// 要素.
		//=========================================================================================
		public class ElementData
		{
			//=========================================================================================
			// パラメータ.
			//-----------------------------------------------------------------------------------------
			// 各ブロックのデータ（構造体）をセットする.
			private Kind			kindValue;
			/// <summary>
			/// Filled only through the write-only properties below. FormatWeapon and FormatUnit
			/// copy arrays of these objects by reference, so one instance can be shared by several
			/// arrays.
			/// </summary>
			private string			nameValue;
			private int				levelValue;
			private string			explainValue;

			//=========================================================================================
			// プロパティ.
			//-----------------------------------------------------------------------------------------
			// ブロックに表示する複数の情報は呼び出し側でセットする.
			//=========================================================================================
			public Kind kind					{ set{ kindValue = value;	} }
			public string name					{ set{ nameValue = value;	} }
			public int level					{ set{ levelValue = value;	} }
			public string explain				{ set{ explainValue = value;	} }
		}

		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( ElementData[] _data )
		{
		}

		public AbilityElement( ElementData[] _data )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "IconSprite", "RomSprite" },	// アイコン.
			new string[] { "NameLabel" },				// 名前.
			new string[] { "ExplainLabel" },			// 説明.
		};
	}

	//=========================================================================================
	// ブロック（属性耐性）.
	//-----------------------------------------------------------------------------------------
	public class AttrTolerant
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// TitleCaption is row 0 of FindObjName, and the six elements follow in SetContent's
			/// parameter order. ID value n therefore selects row n; for example, AttrWind is 4 and
			/// selects WindSprite.
			/// </summary>
			TitleCaption = 0,
			AttrFire,
			AttrIce,
			AttrThunder,
			AttrWind,
			AttrLight,
			AttrDark,
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int	fireValue;
		private int	iceValue;
		private int thunderValue;
		private int windValue;
		private int lightValue;
		private int darkValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int fire						{ set{ fireValue = value; } }
		/// <summary>
		/// Write-only setters for the same six values that SetContent receives in a single call.
		/// </summary>
		public int ice						{ set{ iceValue = value; } }
		public int thunder          		{ set{ thunderValue = value; } }
		public int wind             		{ set{ windValue = value; } }
		public int light            		{ set{ lightValue = value; } }
		public int dark             		{ set{ darkValue = value; } }

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( int _fire, int _ice, int _thunder, int _wind, int _light, int _dark )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[]{ "TitleCaption" },	// タイトル.
			new string[]{ "FireSprite", },	// 火.
			new string[]{ "IceSprite", },	// 氷.
			new string[]{ "ThunderSprite", },	// 雷.
			new string[]{ "WindSprite", },	// 風.
			new string[]{ "LightSprite", },	// 光.
			new string[]{ "DarkSprite", },	// 闇.
		};
	}

	//=========================================================================================
	// ブロック（ブーストアイテム）.
	//-----------------------------------------------------------------------------------------
	public class BoostItem
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// Single-row enum: Main selects the only FindObjName row.
			/// </summary>
			Main = 0,
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int durationValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int duration					{ set{ durationValue = value; } }

		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( int _duration )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "Main" },
		};
	}

	//=========================================================================================
	// ブロック（偽装）.
	//-----------------------------------------------------------------------------------------
	public class Camouflage
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// Single-row enum: Main selects the only FindObjName row.
			/// </summary>
			Main = 0,
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private string	categoryValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public string category				{ set{ categoryValue = value; } }

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( string _category )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "Main" },
		};
	}

	//=========================================================================================
	// ブロック（装備制限）.
	//-----------------------------------------------------------------------------------------
	public class CostumeParts
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// Race, Gender and Color select rows 0 to 2 of FindObjName, in that order.
			/// </summary>
			Race = 0,		// 種族.
			Gender,			// 性別.
			Color,			// 色.
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private Definition.Race[]	raceValue	= null;
		private GenderID			genderValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public Definition.Race[] race				{ set{ raceValue = value; } }
		public GenderID gender						{ set{ genderValue = value; } }
		public Color color
		{
			set
			{
			}
		}

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( Definition.Race[] _race, GenderID _gender, Color _color )
		{
			// Stores the caller's race array reference without copying it. From FormatSetting,
			// this is the copy already made by FormatCostumeParts.race.
			raceValue = _race;
			// Overwritten on every call, so a previous item's gender never carries over.
			genderValue = _gender;

			// 色はおいておく.
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "RaceSprite" },			// 種族.
			new string[] { "GenderSprite" },		// 性別.
			new string[] { "Color" },				// 色.
		};
	}

	//=========================================================================================
	// ブロック（ＣＤ）.
	//-----------------------------------------------------------------------------------------
	public class Disc
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// Learn and Level name the block's elements.
			/// </summary>
			Learn = 0,
			Level,
			Max,
		}

		//=========================================================================================
		// 種別.
		//=========================================================================================
		public enum LearnKind
		{
			/// <summary>
			/// The three learn kinds, followed by Max. The weapon branch of FormatSetting passes
			/// Max in place of a real kind.
			/// </summary>
			Attack = 0,
			Shooting,
			Sorcery,
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private LearnKind	learnKindValue;
		private int			learnValueValue;
		private int levelValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public LearnKind learnKind					{ set{ learnKindValue = value; } }
		public int learnValue						{ set{ learnValueValue = value; } }
		public int level							{ set{ levelValue = value; } }

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( LearnKind _learnKind, int _learnValue, int _level )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "LearnKindSprite" },		// 修得条件の種類.
			new string[] { "LearnKindValue" },		// 修得条件の値.
			new string[] { "Level" },				// レベル.
		};
	}

	//=========================================================================================
	// ブロック（装備条件）.
	//-----------------------------------------------------------------------------------------
	public class EquipCondition
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// Seven IDs, matching the seven rows of FindObjName in order. For example, IconGroup
			/// is 3 and selects IconsGroup.
			/// </summary>
			Job = 0,		// 職業.
			Title,			// タイトル.
			ClassIcons,		// アークスクラスのアイコン.
			IconGroup,		// アークスクラスの集合体.
			Text,			// アークスクラスのテキスト.
			Icon,			// 武器アイコン.
			Caption,		// 武器の武器種.
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private string	arksClassValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public string arksClass				{ set{ arksClassValue = value; } }

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( string[] _arksClass )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[]{ "Job" },				// 職業.
			new string[]{ "Title" },			// タイトル.
			new string[]{ "Element" },			// アークスクラスのアイコン.
			new string[]{ "IconsGroup" },		// アークスクラスの集合体.
			new string[]{ "Text" },				// アークスクラスのテキスト.
			new string[]{ "Icon" },				// 武器アイコン.
			new string[]{ "Caption" },			// 武器の武器種.
		};
	}

	//=========================================================================================
	// ブロック（ユニット熟練度）.
	//-----------------------------------------------------------------------------------------
	public class EquipSkillUnit
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// Same layout as EquipSkillWeapon. The two are separate content objects, one for each
			/// BlockID.
			/// </summary>
			TitleCaption = 0,
			RemainingLevel,
			MasterStar,
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int	remainingLevelValue;
		/// <summary>
		/// Receives the unit's percent value through the setter.
		/// </summary>
		private int percentValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int remainingLevel					{ set{ remainingLevelValue = value; } }
		public int percent							{ set{ percentValue = value; } }

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( int _remainingLevel, int _percent )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "TitleCaption" },		// タイトル.
			new string[] { "RemainingLevel" },		// 残りレベル数値.
			new string[] { "MasterStar" },			// マスター状態.
		};
	}

	//=========================================================================================
	// ブロック（武器熟練度）.
	//-----------------------------------------------------------------------------------------
	public class EquipSkillWeapon
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// TitleCaption, RemainingLevel and MasterStar select FindObjName rows 0 to 2.
			/// </summary>
			TitleCaption = 0,
			RemainingLevel,
			MasterStar,
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int	remainingLevelValue;
		/// <summary>
		/// Receives the weapon's percent value through the setter.
		/// </summary>
		private int percentValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int remainingLevel					{ set{ remainingLevelValue = value; } }
		public int percent							{ set{ percentValue = value; } }

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( int _remainingLevel, int _percent )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "TitleCaption" },		// タイトル.
			new string[] { "RemainingLevel" },		// 残りレベル数値.
			new string[] { "MasterStar" },			// マスター状態.
		};
	}

	//=========================================================================================
	// 武器ブロック.
	//-----------------------------------------------------------------------------------------
	// パラメータブロック.
	//-----------------------------------------------
	// ブロック要素.
	//-----------------------------------------------
	#region // パラメータブロック.

	public class ParameterWeapon
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int attackValue;
		private int attributeValue;
		private int shootingValue;
		private int sorceryValue;
		private int strengthenValue;
		private int strengthenPercentValue;
		private Definition.MagicAttribute	attrTypeValue;
		private Parameter.Item.Weapon.Spec			weaponSpecValue;
		private int extendValue;
		private bool showMasteryLevelIconValue;

		/// <summary>
		/// Seven 16 by 16 cells in one row, with x advancing by 16 from 0 to 96, one cell per
		/// attribute in the order given by the comments.
		/// </summary>
		public static readonly Typedefine.UV[] AttrIconUVTbl =
		{
			new Typedefine.UV(0, 0, 16, 16),		// 火.
			new Typedefine.UV(16, 0, 16, 16),		// 氷.
			new Typedefine.UV(32, 0, 16, 16),		// 雷.
			new Typedefine.UV(48, 0, 16, 16),		// 風.
			new Typedefine.UV(64, 0, 16, 16),		// 光.
			new Typedefine.UV(80, 0, 16, 16),		// 闇.
			new Typedefine.UV(96, 0, 16, 16),		// 無.
		};

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int attack							{ set{ attackValue = value; } }
		/// <summary>
		/// The write-only setters mirror the ten parameters of SetContent one for one.
		/// </summary>
		public int attribute						{ set{ attributeValue = value; } }
		public int shooting							{ set{ shootingValue = value; } }
		public int sorcery							{ set{ sorceryValue = value; } }
		public int strengthen						{ set{ strengthenValue = value; } }
		public int strengthenPercent				{ set{ strengthenPercentValue = value; } }
		public Definition.MagicAttribute attrType				{ set{ attrTypeValue = value; } }
		public Parameter.Item.Weapon.Spec weaponSpec				{ set{ weaponSpecValue = value; } }
		public int extend							{ set{ extendValue = value; } }
		public bool showMasteryLevelIcon			{ set{ showMasteryLevelIconValue = value; } }

		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( int _attack, int _attribute, int _shooting, int _sorcery, int _strengthen, int _strengthenPercent, Definition.MagicAttribute _attrType, Parameter.Item.Weapon.Spec _weaponSpec, int _extend, bool _showMasteryLevelIcon )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "Title" },				// タイトル.
			new string[] { "Attack" },				// 打撃力.
			new string[] { "Attribute" },			// 属性値.
			new string[] { "Shooting" },			// 射撃力.
			new string[] { "Sorcery" },				// 魔力.
			new string[] { "Strengthen" },			// 強化値.
			new string[] { "StrengthenText" },	// 強化値・テキスト.
			new string[] { "AttrIcon" },		// 属性アイコン.
			new string[] { "AttrText" },		// 属性名.
			new string[] { "Extend" },				// 拡張.
			new string[] { "ExtendText" },		// 拡張テキスト.
			new string[] { "MasteryLevel" },		// 限界突破.
		};

		//=========================================================================================
		// 要素.
		//=========================================================================================
		public enum ID
		{
			/// <summary>
			/// Twelve IDs matching FindObjName's twelve rows, so ID n selects row n. For example,
			/// AttrIcon is 7 and selects the AttrIcon row.
			/// </summary>
			Title = 0,					// タイトル.
			Attack,						// 攻撃力.
			Attribute,					// 属性値.
			Shooting,					// 射撃力.
			Sorcery,					// 魔力.
			Strengthen,					// 強化値.
			StrengthenText,			// 強化値テキスト.
			AttrIcon,				// 属性アイコン.
			AttrText,				// 属性名.
			Extend,						// 拡張.
			ExtendText,				// 拡張テキスト.
			MasteryLevel,				// 限界突破.
			Max,
		}
	}

	#endregion  // パラメータブロック.
	//-----------------------------------------------------------------------------------------
	// ユニットブロック.
	//-----------------------------------------------
	// パラメータブロック.
	//-----------------------------------------------
	// ブロック要素.
	//-----------------------------------------------
	#region // パラメータブロック.

	public class ParameterUnit
	{
		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int	attackDefenseValue;
		private int shootingDefenseValue;
		private int sorceryDefenseValue;
		private int strengthenValue;
		private int strengthenPercentValue;
		private Parameter.Item.Addon.Spec	addonSpecValue;
		private int extendValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int attackDefense					{ set{ attackDefenseValue = value; } }
		public int shootingDefense					{ set{ shootingDefenseValue = value; } }
		public int sorceryDefense					{ set{ sorceryDefenseValue = value; } }
		public int strengthen						{ set{ strengthenValue = value; } }
		public int strengthenPercent				{ set{ strengthenPercentValue = value; } }
		public Parameter.Item.Addon.Spec addonSpec						{ set{ addonSpecValue = value; } }
		public int extend							{ set{ extendValue = value; } }

		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( int _attackDefense, int _shootingDefense, int _sorceryDefense, int _strengthen, int _strengthenPercent, Parameter.Item.Addon.Spec _addonSpec, int _extend )
		{
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "Title" },				// タイトル.
			new string[] { "AttackDefense" },		// 物防力.
			new string[] { "ShootingDefense" },		// 射防力.
			new string[] { "SorceryDefense" },		// 魔防力.
			new string[] { "Strengthen" },			// 強化値.
			new string[] { "StrengthenText" },	// 強化値.
			new string[] { "Extend" },				// 拡張.
			new string[] { "ExtendText" },		// 拡張.
		};

		//=========================================================================================
		// 要素.
		//=========================================================================================
		public enum ID
		{
			/// <summary>
			/// Eight IDs matching FindObjName's eight rows, from Title at 0 to ExtendText at 7.
			/// </summary>
			Title = 0,					// タイトル.
			AttackDefense,				// 物理防御力.
			ShootingDefense,			// 射撃防御力.
			SorceryDefense,				// 魔法防御力.
			Strengthen,					// 強化値.
			StrengthenText,			// 強化値テキスト.
			Extend,						// 拡張.
			ExtendText,				// 拡張テキスト.
			Max,
		}
	}

	#endregion  // パラメータブロック.
	//-----------------------------------------------------------------------------------------
	// 新ポテンシャルブロック.
	//-----------------------------------------------
	public class ParamCorrectionElement		// パラメータ補正.
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// One ID, Main. Its single FindObjName row lists three names for one entry.
			/// </summary>
			Main = 0,
			Max,
		}

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 種別.
		//=========================================================================================
		public enum Kind
		{
			/// <summary>
			/// Eighteen kinds in the same order as Header, so Header[(int)kind] gives the header
			/// key for a kind. For example, HP is 7 and maps to Hdr_HP. Keep both lists in step
			/// when adding a kind.
			/// </summary>
			Attack			= 0,		// 打撃力.
			Shooting,					// 射撃力.
			Sorcery,					// 魔力.
			Technique,					// 技力.
			AttackDefense,				// 物防力.
			ShootingDefense,			// 射防力.
			SorceryDefense,				// 魔防力.
			HP,							// ＨＰ.
			PP,				 			// ＴＥ.
			AttackReduction,			// 物理被ダメージ.
			ShootingReduction,			// 射撃被ダメージ.
			SorceryReduction,			// 魔法被ダメージ.
			Fire,						// 火.
			Ice,						// 氷.
			Thunder,					// 雷.
			Wind,						// 風.
			Light,						// 光.
			Dark,						// 闇.
			Max,			
		}	

		//=========================================================================================
		// 要素.
		//=========================================================================================
		public class ElementData
		{
			//=========================================================================================
			// パラメータ.
			//-----------------------------------------------------------------------------------------
			// 各ブロックのデータ（構造体）をセットする.
			private Kind	kindValue;
			/// <summary>
			/// Set through the param property below, which pairs it with a Kind.
			/// </summary>
			private int		paramValue;

			//=========================================================================================
			// プロパティ.
			//-----------------------------------------------------------------------------------------
			// ブロックに表示する複数の情報は呼び出し側でセットする.
			//=========================================================================================
			public Kind kind					{ set{ kindValue = value; } }
			public int param					{ set{ paramValue = value; } }
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[]{ "PlusIcon", "TypeLabel", "Score" },	// 属性値.
		};

		//=========================================================================================
		// 項目.
		//=========================================================================================
		public static readonly string[] Header = new string[]
		{
			"Hdr_Attack",					// 攻撃力.
			"Hdr_Shooting",					// 射撃力.
			"Hdr_Sorcery",					// 魔力.
			"Hdr_Technique",				// 技力.
			"Hdr_AttackDefense",			// 物防力.
			"Hdr_ShootingDefense",			// 射防力.
			"Hdr_SorceryDefense",			// 魔防力.
			"Hdr_HP",						// ＨＰ.
			"Hdr_PP",						// ＴＥ.
			"Hdr_AttackReduction",			// 物理被ダメージ.
			"Hdr_ShootingReduction",		// 射撃被ダメージ.
			"Hdr_SorceryReduction",			// 魔法被ダメージ.
			"Hdr_Fire",						// 火.
			"Hdr_Ice",						// 氷.
			"Hdr_Thunder",					// 雷.
			"Hdr_Wind",						// 風.
			"Hdr_Light",					// 光.
			"Hdr_Dark",						// 闇.
		};

		//=========================================================================================
		// パブリック変数.
		//-----------------------------------------------------------------------------------------
		public List<ElementData> data = null;

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加消去処理.
		//=========================================================================================
		public void SetContent( ElementData[] _data )
		{
		}

		public ParamCorrectionElement( ElementData[] _data )
		{
			// Copies the given elements into a new list rather than keeping the caller's array.
			// The field initializer in ItemDetail passes an empty array, so data starts empty
			// there.
			data = new List<ElementData>();
			// AddRange throws ArgumentNullException for a null array, so callers must pass at
			// least an empty one.
			data.AddRange( _data );
		}
	}

	//=========================================================================================
	// ブロック（室内用品）.
	//-----------------------------------------------------------------------------------------
	public class RoomGoods
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			/// <summary>
			/// Five display rows: cost, size, type, place and limit.
			/// </summary>
			Cost = 0,		// コスト.
			Size,			// サイズ.
			Type,			// 種類.
			Place,			// 設置場所.
			Limit,			// 上限.
			Max,
		}

		//=========================================================================================
		// 種類.
		//=========================================================================================
		public enum TypeKind
		{
			/// <summary>
			/// Placement surface kinds used by FormatRoomGoods.typeKind.
			/// </summary>
			Ground = 0,		// 床.
			Wall,			// 壁.
			Ceiling,		// 天井.
			Max,
		}

		//=========================================================================================
		// 設置場所.
		//=========================================================================================
		public enum PlaceKind
		{
			/// <summary>
			/// All is the only member before Max.
			/// </summary>
			All = 0,
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private int			costValue;
		private int			gridSizeXValue;
		private int			gridSizeYValue;
		private TypeKind	typeKindValue;
		private PlaceKind	placeKindValue;
		private int			limitValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public int cost								{ set{ costValue = value; } }
		/// <summary>
		/// Both grid sizes are set separately, X before Y, matching SetContent's parameter order.
		/// </summary>
		public int gridSizeX						{ set{ gridSizeXValue = value; } }
		public int gridSizeY						{ set{ gridSizeYValue = value; } }
		public TypeKind typeKind					{ set{ typeKindValue = value; } }
		public PlaceKind placeKind					{ set{ placeKindValue = value; } }
		public int limit							{ set{ limitValue = value; } }

		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( int _cost, int _gridSizeX, int _gridSizeY, TypeKind _typeKind, PlaceKind _placeKind, int _limit )
		{
		}

		//=========================================================================================
		// 表示名テーブル.
		//=========================================================================================
		public static readonly string[] TypeKindNameTbl;
		public static readonly string[] PlaceKindNameTbl;

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName;
	}
	
	//=========================================================================================
	// ブロック（Summary）.
	//-----------------------------------------------
	public class Summary
	{
		//-----------------------------------------------
		// ブロック要素.
		//-----------------------------------------------
		public enum ID
		{
			EquipCheck = 0,			// 装備フラグ.
			FavoriteLock,			// お気に入りフラグ.
			PotentialRelease,		// ポテンシャル開放フラグ.
			Item,					// アイテム番号.
			Icon,					// アイコン.
			Caption,				// 武器の武器種.
			Explain,				// 説明文.
			Rarity,					// レアリティ.
			Frame,					// レアリティ枠.
			ItemLoaded,				// アイコン用アイテムリソース.
			MasterStar,				// マスター状態.
			Rarity_7_9,				// レアリティ7～9.
			Rarity_10over,			// レアリティ10以降.
			Max,
		}

		//=========================================================================================
		// パラメータ.
		//-----------------------------------------------------------------------------------------
		// 各ブロックのデータ（構造体）をセットする.
		private bool						bEquipCheckValue;
		private bool						bFavoriteLockValue;
		private bool						bPotentialReleaseValue;
		private long						itemNoValue;
		private Parameter.Item.CommonData			commonDataValue;
		private string						itemNameValue;
		private string						explainValue;
		private int							rarityNumValue;
		private bool						bSelectPaletteValue;
		private uint						iconIDValue;
		private ResourceWareHouse.OrderTicket ticketValue;

		//=========================================================================================
		// プロパティ.
		//-----------------------------------------------------------------------------------------
		// ブロックに表示する複数の情報は呼び出し側でセットする.
		//=========================================================================================
		public bool bEquipCheck						{ set{ bEquipCheckValue = value; } }
		/// <summary>
		/// Write-only. The long SetContent below sets all eleven values through these properties
		/// rather than through the fields directly.
		/// </summary>
		public bool bFavoriteLock					{ set{ bFavoriteLockValue = value; } }
		public bool bPotentialRelease				{ set{ bPotentialReleaseValue = value; } }
		public long itemNo							{ set{ itemNoValue = value; } }
		public Parameter.Item.CommonData commonData					{ set{ commonDataValue = value; } }
		public string itemName						{ set{ itemNameValue = value; } }
		public string explain						{ set{ explainValue = value; } }
		public int rarityNum						{ set{ rarityNumValue = value; } }
		public bool bSelectPalette					{ set{ bSelectPaletteValue = value; } }
		public uint iconID							{ set{ iconIDValue = value; } }
		public ResourceWareHouse.OrderTicket ticket						{ set{ ticketValue = value; } }

		//=========================================================================================
		// コード.
		//=========================================================================================
		//=========================================================================================
		// 追加、消去処理.
		//=========================================================================================
		public void SetContent( bool _isEquipCheck, bool _isFavoriteLock, bool _isPotentialRelease, long _itemNo, Parameter.Item.CommonData _commonData, string _itemName, string _explain, int _rarityNum, bool _isSelectPalette, uint _iconID, ResourceWareHouse.OrderTicket _ticket )
		{
			// The full overload sets the flags, the number and the common data, hands name,
			// explain and icon to the short overload, and then sets rarity, the palette flag and
			// the ticket. Every value is replaced on each call; nothing is merged with the
			// previous item.
			bEquipCheck = _isEquipCheck;
			bFavoriteLock = _isFavoriteLock;
			bPotentialRelease = _isPotentialRelease;
			itemNo = _itemNo;
			commonData = _commonData;
			// Routed through the short overload so that both entry points set these three values
			// the same way.
			SetContent( _itemName, _explain, _iconID );
			rarityNum = _rarityNum;
			bSelectPalette = _isSelectPalette;
			ticket = _ticket;
		}

		/// <summary>
		/// The short overload updates only name, explain and icon. The other summary values keep
		/// whatever the last full call set.
		/// </summary>
		public void SetContent( string _itemName, string _explain, uint _iconID )
		{
			itemName = _itemName;
			explain = _explain;
			iconID = _iconID;
		}

		//=========================================================================================
		// UI部品オブジェクト検索テーブル.
		//=========================================================================================
		public static readonly string[][] FindObjName = new string[][]
		{
			new string[] { "EquipCheckColor" },		// 装備フラグ.
			new string[] { "FavoriteLockColor" },	// お気に入りフラグ.
			new string[] { "PotentialReleaseColor" },	// ポテンシャル開放フラグ.
			new string[] { "ItemCode" },			// アイテム番号.
			new string[] { "ItemSprite" },			// アイコン.
			new string[] { "ItemName" },			// 武器の武器種.
			new string[] { "Explanation" },			// 説明文.
			new string[] { "BasicObject" },			// レアリティオブジェクト.
			new string[] { "RarityFrameSprite" },		// レアリティ枠.
			new string[] { "IconLabel" },		// アイコン用アイテムリソース.
			new string[] { "MasterStar" },			// マスター状態.
		};

		//=========================================================================================
		// レアリティ定数.
		//=========================================================================================
		public const int RarityNumMax = 15;

		public static readonly Typedefine.UV[] RarityStarUVTbl =
		{
			new Typedefine.UV( 0, 256, 48, 16 ),
			new Typedefine.UV( 48, 241, 48, 31 ),
			new Typedefine.UV( 96, 256, 48, 16 ),
	    	new Typedefine.UV( 0, 0, 48, 31 ),
			new Typedefine.UV( 48, 0, 48, 31 ),
		}; 
		
		/// <summary>
		/// Blue is 0 and Blank is the last member before Max.
		/// </summary>
		public enum Rarity
		{
			Blue = 0,
			Green,
			Red,
			Yellow,
			Rainbow,
            Blank,
			Max,
		}
	}
}
