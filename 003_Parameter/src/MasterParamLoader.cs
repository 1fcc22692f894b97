/// <summary>The master parameter loader (a holder): ForceReset drops what it loaded.</summary>
public class MasterParamLoader
{
	private static readonly MasterParamLoader instance = new MasterParamLoader();
	public static MasterParamLoader Instance { get { return instance; } }

	public void ForceReset() { }
}
