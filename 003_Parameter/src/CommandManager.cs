/// <summary>
/// The battle's CP gauge: techniques and the friend gauge consume it, attacks recover it, between
/// 0 and its maximum.
/// </summary>
public static class CommandManager
{
	private const int CP_MAX = 100;

	private static int cp = 0;

	public static bool CanConsumeCPGauge(int value)
	{
		return cp >= value;
	}

	public static void ConsumeCPGauge(int value)
	{
		if (CanConsumeCPGauge(value))
		{
			cp -= value;
		}
	}

	/// <summary>
	/// A positive value recovers, a negative one consumes; the gauge must stay within 0..max.
	/// </summary>
	public static bool CanRecoverOrConsumeCPGauge(int value)
	{
		int next = cp + value;
		return next >= 0 && next <= CP_MAX;
	}

	public static void RecoverOrConsumeCPGauge(int value)
	{
		if (CanRecoverOrConsumeCPGauge(value))
		{
			cp += value;
		}
	}
}
