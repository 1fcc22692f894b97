/// <summary>The modal busy indicator (a UI holder): Off hides it.</summary>
public class ARKSModalIndicator
{
	private static readonly ARKSModalIndicator instance = new ARKSModalIndicator();
	public static ARKSModalIndicator Instance { get { return instance; } }

	public bool IsOn;

	public void Off()
	{
		this.IsOn = false;
	}
}
