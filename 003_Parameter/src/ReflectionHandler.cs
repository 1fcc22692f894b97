/// <summary>
/// Keeps a copy of the session's token and user number (reflected from every reply that updates
/// them) and the player's submissions to the game server.
/// </summary>
public class ReflectionHandler
{
	private static readonly ReflectionHandler instance = new ReflectionHandler();
	public static ReflectionHandler Instance { get { return instance; } }

	public string Token;
	public uint UserNo;
	public int DefaultReservedErrorID;
	private uint submitID;
	private string submitName;

	public void UnSetTokenPswrd()
	{
		this.Token = null;
		this.UserNo = 0;
	}

	public void SetTokenPswrdToSelfData(string _token, uint _userNo)
	{
		this.Token = _token;
		this.UserNo = _userNo;
	}

	public void RequestSubmit(uint _playerID, string _playerName)
	{
		this.submitID = _playerID;
		this.submitName = _playerName;
	}

	public void SetDefaultReservedErrorID(int _id)
	{
		this.DefaultReservedErrorID = _id;
	}

	public void SendSubmitToGS()
	{
		UnityEngine.Debug.Log("[reflection] submit " + this.submitID + " " + this.submitName);
	}

	public void SendSubmitToGS(int _id)
	{
		UnityEngine.Debug.Log("[reflection] submit " + _id);
	}

	/// <summary>Sends the submission again; false when there is none to send.</summary>
	public bool ReSubmitToGS()
	{
		return this.submitName != null;
	}
}
