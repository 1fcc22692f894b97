/// <summary>
/// A mail to send: the addressee's user and character numbers, title, body, receipt request (1 or 0).
/// </summary>
public class SendMailParam
{
	public uint masterNO;
	public uint charaNO;
	public string title;
	public string body;
	public byte receipt;
}
