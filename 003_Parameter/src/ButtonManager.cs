/// <summary>The buttons of the screen (a holder): Dispose lets them go.</summary>
public class ButtonManager
{
	private static readonly ButtonManager instance = new ButtonManager();
	public static ButtonManager Instance { get { return instance; } }

	public void Dispose() { }
}
