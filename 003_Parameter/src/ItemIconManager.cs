public partial class ItemIconManager : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// These member names form the first folder under ItemIcon in the resource path built by
	/// GetItemIconTexture.
	/// </summary>
	public enum TargetID
	{
		ChipLarge,
		ChipSmall,
		Weapon,
		WeaponCamouflage,
		Addon,
		Costume,
		Parts,
		Other,
		MagSmall,
		ACShop,
		Enemy,
		DropIconLarge,
		DropIconSmall
	}

	private enum SeqID
	{
		Wait,
		End
	}

	private class TicketBox
	{
		public int priority;

		public bool isCancel;

		public TargetID TargetID;

		public ulong IconID;

		public Definition.Item.KindID KindID;

		public Definition.Item.TypeID TypeID;

		public ResourceWareHouse.OrderTicket Ticket;
	}

	private System.Collections.Generic.Dictionary<string, TicketBox> TicketObserver;

	private System.Collections.Generic.List<string> OrderKey;

	private bool isFinally;

	private bool isObserveFinally;

	private bool isCancel;

	private bool isFailed;

	private System.Action callbackFailed;

	private UnityEngine.Texture2D questionSave;

	public void StartObserve(System.Action _callbackFailed)
	{
	}

	public void RestartObserve()
	{
	}

	public void OrderAddItemIcon(TargetID _targetID, ulong _iconID, bool _bPriority = false, Definition.Item.KindID _kindID = Definition.Item.KindID.Weapon, Definition.Item.TypeID _typeID = Definition.Item.TypeID.WeaponSword)
	{
	}

	public void PinpointRelease(TargetID _targetID, ulong _iconID)
	{
	}

	public void End()
	{
	}

	private void Initialize()
	{
	}

	/// <summary>
	/// The icon texture of that target and icon ID, read from the item icon resources; null while it
	/// is not there (callers poll each frame until it comes).
	/// </summary>
	public static UnityEngine.Texture2D GetItemIconTexture(TargetID _targetID, ulong _iconID, Definition.Item.KindID _kindID, Definition.Item.TypeID _typeID)
	{
		// Each enum part contributes its member name, so target Weapon, icon 12, KindID.Weapon and
		// TypeID.WeaponSword load "ItemIcon/Weapon/Weapon/WeaponSword/12". Resources.Load searches
		// Resources folders and returns null when no texture has that path.
		return UnityEngine.Resources.Load<UnityEngine.Texture2D>("ItemIcon/" + _targetID + "/" + _kindID + "/" + _typeID + "/" + _iconID);
	}
}
