/// <summary>
/// The release button of a row of the equip list (EquipWindowListItem): Enable and Disable switch its taps.
/// </summary>
public class EquipReleaseButton : UIButton
{
	public void Enable()
	{
		SetButtonActive(true);
	}

	public void Disable()
	{
		SetButtonActive(false);
	}
}
