/// <summary>
/// エフェクトを付けるノード(EffectOffset が使う)
/// </summary>
public partial class EnemyAct_0316
{
	private enum EffectNodeID
	{
	}
}
