using UnityEngine;
using UnityEngine.SceneManagement;
using SaveData;

/// <summary>
/// The title (the shortest one): asks the service state, logs in and reads the character list
/// through CommHandler, then goes to character creation when the user has no character, else to
/// the lobby. The account's login ID is kept in PlayerPrefs, so the same user comes back.
/// </summary>
public class TitleScene : Scene
{
	private const string PREFS_LOGIN_ID = "TitleLoginID";
	private const string DEVICE = "android";
	private const string CLIENT_VERSION = "1.0";
	private const byte SHIP = 1;

	protected override void CallStart()
	{
		string loginID = PlayerPrefs.GetString(PREFS_LOGIN_ID, "");
		if (loginID.Length == 0)
		{
			loginID = System.Guid.NewGuid().ToString("N");
			PlayerPrefs.SetString(PREFS_LOGIN_ID, loginID);
			PlayerPrefs.Save();
		}

		CommHandler comm = CommHandler.Instance;
		comm.GetServiceState(DEVICE, CLIENT_VERSION, (stateResult, state) =>
		{
			if (stateResult.resultID != CommManager.ResultID.SUCCESS) return;
			comm.Login(loginID, "", "", 0, DEVICE, CLIENT_VERSION, SHIP, "", (loginResult, login) =>
			{
				if (loginResult.resultID != CommManager.ResultID.SUCCESS) return;
				Debug.Log("[title] login userNo " + login.UserNo + " token " + login.Token);
				AccountData.Current.PlayerID = login.UserNo;
				AccountData.Current.PlayerName = login.NickName;
				AccountData.Current.Token = login.Token;
				comm.GetCharaList(SHIP, (listResult, list) =>
				{
					if (listResult.resultID != CommManager.ResultID.SUCCESS) return;
					bool hasChara = list.CharaList != null && list.CharaList.Count > 0;
					SceneManager.LoadScene(hasChara ? "LobbyScene" : "CharacterCreateScene");
				});
			});
		});
	}

	/// <summary>A dialog's button notification goes to the open dialog.</summary>
	protected override void CallMessage(string message, object parameter)
	{
		DialogManager.Instance.ButtonMessage(message);
	}
}
