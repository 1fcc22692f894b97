/// <summary>
/// The outcome of one request: the code (a CommManager.ResultID value, 0 on success), the message
/// that came with it, and ReturnCode, the HTTP status when the transport failed.
/// </summary>
public class CommResult
{
	public int code;
	public string Message;
	public CommManager.ResultID resultID;
	private int returnCode;

	public CommResult(int _code, string _message)
	{
		this.code = _code;
		this.Message = _message;
		this.resultID = (CommManager.ResultID)_code;
		this.returnCode = _code;
	}

	public int ReturnCode
	{
		get { return this.returnCode; }
		set { this.returnCode = value; }
	}
}
