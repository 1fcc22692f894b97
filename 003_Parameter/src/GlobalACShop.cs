/*
 * Holds a shop item list that outside code may assign but not read; Initialize replaces it with a
 * new empty list.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Talreria.Common.O.Response;

/// <summary>
/// AckShop表の記述を物理的に保存するクラス
/// </summary>
public class GlobalACShop
{
	public List<ACShopItem> itemList { set; private get; } = null;

	public void Initialize()
	{
		itemList = new List<ACShopItem>();
	}
}
