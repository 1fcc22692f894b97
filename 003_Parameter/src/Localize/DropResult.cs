namespace Localize
{
	/// <summary>
	/// The shown form of a dropped or drawn item (ScratchGiftMessage): SetData takes the item,
	/// InfoIconName names its info icon under ItemInfoIcon/.
	/// </summary>
	public class DropResult
	{
		public class Global
		{
			private Talreria.Common.O.Item.CharaItemCommon item;

			public void SetData(Talreria.Common.O.Item.CharaItemCommon _item)
			{
				item = _item;
			}

			public string InfoIconName()
			{
				return item == null ? "" : item.icon;
			}
		}
	}
}
