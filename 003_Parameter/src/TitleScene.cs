using UnityEngine;
using UnityEngine.SceneManagement;
using SaveData;

/// <summary>
/// The title: reads the built-in texts, asks the service state, logs in,
/// downloads the contents (or reads them from the cache when their version is the server's), the
/// character and figure params and the asset-bundle version, and reads the character list through
/// CommHandler, then goes to character creation when the user has no character, else to the
/// lobby. The account's login ID is kept in PlayerPrefs, so the same user comes back.
/// </summary>
public class TitleScene : Scene
{
	private const string PREFS_LOGIN_ID = "TitleLoginID";
	private const string DEVICE = "android";
	private const string CLIENT_VERSION = "1.0";
	private const byte SHIP = 1;
	private const string FIGURE_FILE = "FigureParam";

	protected override void CallStart()
	{
		// The built-in texts (dialog buttons, server and tips texts) are read before the first request can open a dialog.
		ContentsDatabase.ConstructBuiltInText();
		ContentsDatabase.ConstructBuiltInServerText();
		ContentsDatabase.ConstructBuiltInTipsText();

		string loginID = PlayerPrefs.GetString(PREFS_LOGIN_ID, "");
		if (loginID.Length == 0)
		{
			loginID = System.Guid.NewGuid().ToString("N");
			PlayerPrefs.SetString(PREFS_LOGIN_ID, loginID);
			PlayerPrefs.Save();
		}

		// The comm window stays open from the service state into the contents version, whose reply
		// calls back through the window's close; a close before it would stop that one.
		CommHandler comm = CommHandler.Instance;
		comm.GetServiceState(DEVICE, CLIENT_VERSION, (stateResult, state) =>
		{
			if (stateResult.resultID != CommManager.ResultID.SUCCESS) return;
			ResourceFormula.RootUri = state.assetBundleDLUrl;
			comm.Login(loginID, "", "", 0, DEVICE, CLIENT_VERSION, SHIP, "", (loginResult, login) =>
			{
				if (loginResult.resultID != CommManager.ResultID.SUCCESS) return;
				Debug.Log("[title] login userNo " + login.UserNo + " token " + login.Token);
				AccountData.Current.PlayerID = login.UserNo;
				AccountData.Current.PlayerName = login.NickName;
				AccountData.Current.Token = login.Token;
				DownloadContents(comm, () => comm.GetCharaList(SHIP, (listResult, list) =>
				{
					if (listResult.resultID != CommManager.ResultID.SUCCESS) return;
					bool hasChara = list.CharaList != null && list.CharaList.Count > 0;
					SceneManager.LoadScene(hasChara ? "LobbyScene" : "CharacterCreateScene");
				}));
			}, false);
		}, false);
	}

	/// <summary>The contents: from the cache when its version is the server's, else downloaded, built and cached.</summary>
	private void DownloadContents(CommHandler comm, System.Action next)
	{
		comm.GetContentsVersion((versionResult, version) =>
		{
			if (versionResult.resultID != CommManager.ResultID.SUCCESS) return;
			ContentsDatabase.LoadCache();
			if (ContentsDatabase.ContentsVersion == version)
			{
				ContentsDatabase.ConstructCacheContents();
				Debug.Log("[title] contents " + version + " read from the cache");
				DownloadParams(comm, next);
				return;
			}
			comm.GetContents((contentsResult, buffer) =>
			{
				if (contentsResult.resultID != CommManager.ResultID.SUCCESS) return;
				ContentsSerializer.Contents.Format format;
				using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
				{
					format = ProtoBuf.Serializer.Deserialize<ContentsSerializer.Contents.Format>(stream);
				}
				ContentsDatabase.ConstructCommContents(format);
				ContentsDatabase.CacheContents(format);
				Debug.Log("[title] contents " + format.Version + " downloaded");
				DownloadParams(comm, next);
			});
		});
	}

	/// <summary>The character and figure params (a null root when the download or decode failed), then the asset-bundle version.</summary>
	private void DownloadParams(CommHandler comm, System.Action next)
	{
		comm.GetCharacterParam((characterResult, character) =>
		{
			if (character == null) return;
			comm.GetFigureParam(FIGURE_FILE, (figureResult, figure) =>
			{
				if (figure == null) return;
				comm.GetAssetBundleVersion((bundleResult, bundleVersion) =>
				{
					if (bundleResult.resultID != CommManager.ResultID.SUCCESS) return;
					ResourceFormula.Version = bundleVersion;
					Debug.Log("[title] asset bundles " + ResourceFormula.RootUri + " version " + bundleVersion);
					next();
				});
			});
		});
	}
}
