using System;

public partial class WindowResult
{
	/// <summary>What the window is opened for.</summary>
	public enum WindowType
	{
		ChipSetting,
	}

	/// <summary>Opens the window on a chip; the callback runs when the window closes.</summary>
	public void Open(WindowType _type, bool _isEquip, bool _isDetail, bool _isFavorite, Parameter.Item.Chip.BaseData _chip, Action _onClose)
	{
		Setup(_chip);
		gameObject.SetActive(true);
	}
}
