/// <summary>
/// Numbers three mail window types explicitly as 0, 1 and 2.
/// </summary>
public static class ConstMail
{
	public enum WindowType
	{
		recieve = 0,
		send = 1,
		create = 2,
	}
}
