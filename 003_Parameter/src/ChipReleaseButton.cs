/// <summary>
/// The release button of a row of the chip list (ChipWindowListItem): Enable and Disable switch its taps.
/// </summary>
public class ChipReleaseButton : UIButton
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
