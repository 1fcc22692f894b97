using UnityEngine;

/// <summary>
/// Builds one item's icon sprite for a result slot (ScratchResultWindow): Sprite is the icon of
/// that type and item number from the item icon resources (null while it is absent), and the
/// callback gets the item's in-game info.
/// </summary>
public class ItemIconGenerator
{
	public enum IconSize
	{
		HUGE
	}

	public class IngameInfo
	{
		public int ID;
	}

	public Sprite Sprite;

	public ItemIconGenerator(Definition.Item.TypeID _type, long _itemNO, IconSize _size, bool _small, ItemIconManager.TargetID _targetID, System.Action<IngameInfo> _callback)
	{
		Sprite = Resources.Load<Sprite>("ItemIcon/" + _targetID + "/" + _type + "/" + _itemNO);
		if (_callback != null)
		{
			_callback(new IngameInfo { ID = (int)_itemNO });
		}
	}
}
