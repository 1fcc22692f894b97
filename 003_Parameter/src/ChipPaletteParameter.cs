using Definition;
using Parameter.Item;
/// <summary>
/// View data for one chip cell, built from a chip ID or chip data, with or without a sort and
/// target.
/// </summary>
public class ChipPaletteParameter {
	private 	long							chipID;									// アイテムNO
	/// <summary>
	/// Set by Setup and changed later by ChangePalette.
	/// </summary>
	public 		int 							paletteIdx; 			// そのアイテムを追加したパレットのインデックス
	private 	Parameter.Item.Chip.BaseData 	chip;									// アイテムデータ
	public 		bool 							isFade;									// フレードフラグ
	/// <summary>
	/// Per its note, only used while a special ability chip is selected.
	/// </summary>
	public 		bool 							isSelected;								// 選択フラグ(特殊アビリティチップを選択中にのみ使用)
	public 		bool 							isSelectedStar;							// Mark選択フラグ(アビリティチップ使用)
	public 		bool 							isSameAbility;							// 特殊アビリティが選択中と同じかどうかのフラグ
	/// <summary>
	/// Starts at None until a sort is given.
	/// </summary>
	public		Definition.Item.SortType		sortType = Definition.Item.SortType.None;		// ソートタイプ
	public		int								targetID;								// 表示対象のターゲットID
	public 		bool 							isBan;									// 禁止フラグ
	public		bool							isReleaseOver;							// 上限数超えてるフラグ
	public		bool							isRelease;								// 解放中フラグ
	public		bool							isGrindLimit;							// 加工上限フラグ
	public		int								productID;								// 交換所商品ID
	public		bool							isPickUp;								// ビックアップ
	public		bool							isPaidChip;								// 有償品

	public		int								sortID;									// 売却ソート用ID

	/// <summary>
	/// チップインスタンス化(チップ数表示)
	/// </summary>
	/// <param name="_chipID">Chip D.</param>
	/// <param name="_paletteIdx">Palette index.</param>
	/// <param name="_sortType">Sort type.</param>
	///	<param name="_targetID">_targetID.</param>
	public void Setup ( long _chipID, int _paletteIdx, Definition.Item.SortType _sortType, int _targetID ) {
	}

	/// <summary>
	/// チップインスタンス化(属性レベル表示)
	/// </summary>
	/// <param name="_chip">Chip.</param>
	/// <param name="_paletteIdx">Palette index.</param>
	public void Setup ( Parameter.Item.Chip.BaseData _chip, int _paletteIdx, Definition.Item.SortType _sortType, int _targetID ) {
	}

	/// <summary>
	/// チップインスタンス化(Chip ID)(ソート指定なし)
	/// </summary>
	/// <param name="_chip">Chip.</param>
	public void Setup ( long _chipID ) {
	}

	/// <summary>
	/// チップインスタンス化(属性レベル表示)(ソート指定なし)
	/// </summary>
	/// <param name="_chip">Chip.</param>
	public void Setup ( Parameter.Item.Chip.BaseData _chip ) {
	}

	/// <summary>
	/// チップパレットインデックス変更
	/// </summary>
	/// <param name="_paletteIdx">Palette index.</param>
	public void ChangePalette (int _paletteIdx) {
	}

	// The chip window's fields (ChipWindow): the chip's item number, its list kind and its frames.
	public enum ItemType { Chip, Term }
	public enum Empty : long { Invalid = -1 }
	public long id { get { return chipID; } set { chipID = value; } }
	public ItemType itemType;
	public int materialType = (int)Definition.Item.SortType.None;
	public string materialTypeName { get { return ((Definition.Item.SortType)materialType).ToText(); } }
	public bool stateFrame;
	public bool selectFrame;
	public bool selectNum;
	public int isSelectedNum;
	/// <summary>True when the chip held carries a special ability (a chip category past the normal one).</summary>
	public bool hasSpecAbility { get { return materialType != (int)Definition.Item.SortType.Normal && materialType != (int)Definition.Item.SortType.None; } }

	/// <summary>Orders chips by the sort type's value (the item number for the others), ascending or not.</summary>
	public static System.Comparison<ChipPaletteParameter> GetComparison(Definition.Item.SortType _sortType, bool ascending)
	{
		return (a, b) =>
		{
			long x = SortValue(a, _sortType), y = SortValue(b, _sortType);
			return ascending ? x.CompareTo(y) : y.CompareTo(x);
		};
	}

	private static long SortValue(ChipPaletteParameter p, Definition.Item.SortType _sortType)
	{
		Parameter.Item.Chip.BaseData data = PlayerInventory.GetItem(p.chipID) as Parameter.Item.Chip.BaseData;
		if (data != null && _sortType == Definition.Item.SortType.Level) return data.Level;
		return p.chipID;
	}
}
