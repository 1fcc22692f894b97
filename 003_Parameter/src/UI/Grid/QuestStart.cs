/// <summary>
/// The quest start's skip hand-over (called once its animation has played).
/// </summary>
public partial class UI
{
	public static void EndPerformActionSkip() { }
}
