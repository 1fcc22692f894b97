/// <summary>
/// How an SNS account is authenticated.
/// </summary>
public static class AuthenticationMethod
{
	public enum SnsType : byte
	{
		Twitter = 1,
	}
}
