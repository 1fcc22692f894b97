/*
 * Groups static entry points that each add one item category to a player's
 * Parameter.Item.Inventory: weapon, costume, addon, parts, disc, craft item, camouflage film,
 * stack or chip. Each takes the inventory by ref, so a method may replace the caller's variable
 * and not only change its contents.
 */
using UnityEngine;
using CommonDefinition;
using Tables;

namespace ItemSerializer
{
	public static class Inventory
	{
		// 武器
		public static void AddParameterWeapon(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}

		/// <summary>
		/// Same slot as AddParameterWeapon, but fed from a FriendItemCommon record instead of a
		/// CharaItemCommon.
		/// </summary>
		public static void AddParameterFriendWeapon(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.FriendItemCommon _item)
		{
		}

		// 上下
		public static void AddParameterCostume(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}

		/// <summary>
		/// Overload for callers without an item object. The item number, master number, resource
		/// assign and color are passed one by one.
		/// </summary>
		public static void AddParameterCostume(ref Parameter.Item.Inventory _inventory, long _itemNO, long _masterNO, ushort _resoruceAssign, Talreria.Common.O.Character.CharaColor _charaColor)
		{
		}

		// 装飾品
		public static void AddParameterAddon(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}

		// 価値変化パーツ
		public static void AddParameterParts(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}
		/// <summary>
		/// Like the costume overload without the color: item number, master number and resource
		/// assign come as separate values.
		/// </summary>
		public static void AddParameterParts(ref Parameter.Item.Inventory _inventory, long _itemNO, long _masterNO, ushort _resoruceAssign)
		{
		}

		// ディスク
		public static void AddParameterDisc(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}

		// クラフト用アイテム
		public static void AddParameterCraftItem(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}

		// 武器拡張(迷彩フィルム)
		public static void AddParameterWeaponCamouflage(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}

		// 素材
		public static void AddParameterStack(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}

		// チップ
		public static void AddParameterChip(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.CharaItemCommon _item)
		{
		}

		/// <summary>
		/// Chip counterpart of AddParameterFriendWeapon, taking a FriendItemCommon.
		/// </summary>
		public static void AddParameterFriendChip(ref Parameter.Item.Inventory _inventory, Talreria.Common.O.Item.FriendItemCommon _item)
		{
		}
	}
}
