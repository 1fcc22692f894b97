/// <summary>
/// The tutorial's go-ahead: a reward pop-up (ScratchGiftMessage) allows the tutorial to go on
/// once its item has faded in.
/// </summary>
public class WGTutorialManager
{
	public static readonly WGTutorialManager Instance = new WGTutorialManager();

	public bool CanNext;

	public void SetTutorialCanNext()
	{
		CanNext = true;
	}
}
