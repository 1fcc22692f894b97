using System;
using System.Xml.Serialization;

using Parameter;
using Parameter.Item;
using Parameter.Item.Weapon;
using Parameter.Item.Chip;


//! アイテム管理クラス
public class GlobalItem
{
	/// <summary>
	/// Static, so one comparison is shared by every GlobalItem instance and is kept across
	/// Initialize calls. It stays null until assigned, and List&lt;T&gt;.Sort(Comparison&lt;T&gt;)
	/// throws ArgumentNullException when given null. The comparison must order consistently, or
	/// Sort may throw or leave an arbitrary order.
	/// </summary>
	static Comparison<CommonData> sortAscending;

	#region 初期化

	/// <summary>
	/// 初期化
	/// </summary>
	public void Initialize()
	{
	}

	#endregion

	#region 武器操作

	/// <summary>
	/// 武器を使用/未使用
	/// </summary>
	/// <param name="_paletteIdx">装備スロット</param>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void Weapon( int _paletteIdx, bool _enable, long _itemNO )
	{
	}

	#endregion

	#region チップ操作

	/// <summary>
	/// チップを使用/未使用
	/// </summary>
	/// <param name="_paletteIdx">装備スロット</param>
	/// <param name="_chipSlot">表/裏</param>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void Chip( int _paletteIdx, Definition.Item.ChipSlot _chipSlot, bool _enable, long _itemNO )
	{
	}

	#endregion

	#region カスタマイズ操作

	/// <summary>
	/// 体装甲を使用/未使用
	/// </summary>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void AddonBody( bool _enable, long _itemNO )
	{
	}

	/// <summary>
	/// 腕装甲を使用/未使用
	/// </summary>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void AddonArm( bool _enable, long _itemNO )
	{
	}

	/// <summary>
	/// 足装甲を使用/未使用
	/// </summary>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void AddonLeg( bool _enable, long _itemNO )
	{
	}

	/// <summary>
	/// 私服を使用/未使用
	/// </summary>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void Costume( bool _enable, long _itemNO )
	{
	}

	/// <summary>
	/// 装備体装甲を使用/未使用
	/// </summary>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void PartsBody( bool _enable, long _itemNO )
	{
	}

	/// <summary>
	/// 装備腕装甲を使用/未使用
	/// </summary>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void PartsArm( bool _enable, long _itemNO )
	{
	}

	/// <summary>
	/// 装備足装甲を使用/未使用
	/// </summary>
	/// <param name="_enable">使用/未使用</param>
	/// <param name="_itemNO">アイテムID</param>
	public void PartsLeg( bool _enable, long _itemNO )
	{

	}

	#endregion

	#region 所持限度数

	/// <summary>
	/// チップ所持数が上限を超えているか更新
	/// </summary>
	public void UpdateChipPackOverFlow()
	{
	}

	/// <summary>
	/// アイテム所持数が上限を超えているか更新
	/// </summary>
	public void UpdateItemPackOverFlow()
	{
	}

	#endregion
}
