/// <summary>
/// One key and value of an SNS result sent to the server.
/// </summary>
public class Field
{
	public string Key;
	public string Value;
}
