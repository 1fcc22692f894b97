/// <summary>
/// A window that closes with a transition (ACChargeManager): the message names it handles, and
/// Close.
/// </summary>
public class GameWindow : Window
{
	// Each message is also the name of the Window method that takes it by SendMessage.
	public const string WM_OPEN = "OnWindowOpen";
	public const string WM_CLOSE = "OnWindowClose";
	public const string WM_ERROR = "OnWindowError";
	public const int WOP_NOTRANSITION = 1;

	public void Close()
	{
		gameObject.SetActive(false);
	}
}
