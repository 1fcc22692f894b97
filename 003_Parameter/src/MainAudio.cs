/// <summary>
/// Plays BGM and sound effects through one AudioSpeaker2D, naming each sound by a string key made
/// of a Resource name, a colon and a sound name, such as "BGM:Lobby" or "System:InterfaceClick".
/// Instance finds the MainAudio in the scene or creates one, and makes sure it has a speaker. The
/// many System_ methods each pass one SystemID to PlaySystemSE. Release maps a Channel to the key
/// prefix it frees. Title sounds use the Title resource instead of System.
/// </summary>
public class MainAudio : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Max is 5, the number of channels declared before it.
	/// </summary>
	public enum Channel
	{
		Title,
		Lobby,
		Field,
		Battle,
		SE,
		Max
	}

	public enum Resource
	{
		BGM,
		System,
		Title
	}

	public enum TitleID
	{
		InterfaceCharamakeCompleted,
		InterfaceTitleGameStart,
		InterfaceTitleIDCollect
	}

	public enum SystemID
	{
		/// <summary>鳴らさない (GlobalDebug.PlaySE の初期値)</summary>
		None = -1,
		/// <summary>
		/// Values start at 0 from here. The sound key uses the member name, not the number, so
		/// moving members does not change which sound plays.
		/// </summary>
		InterfaceCancel,
		InterfaceClick,
		InterfaceDeath,
		InterfaceDecision,
		InterfaceError,
		InterfacePopupWindowAppearance,
		InterfacePopupWindowClear,
		InterfaceTutorialIn,
		InterfaceWindowSlideIn,
		InterfaceWindowSlideOut,
		InterfaceItemGet,
		InterfaceQuestClear,
		InterfaceQuestMiss,
		InterfaceQuestStart,
		InterfaceQuestCounterAccept,
		InterfaceResultShow,
		InterfaceResultPerfect,
		InterfaceResultRankS,
		InterfaceResultRankA,
		InterfaceResultRankB,
		InterfaceResultRankC,
		InterfaceChipCompose,
		InterfaceChipExp,
		InterfaceChipLvUp,
		InterfaceChipEvolve1,
		InterfaceChipEvolve2,
		InterfaceGachaBomb1,
		InterfaceGachaBomb2,
		InterfaceGachaGround,
		InterfaceGachaOpen,
		InterfaceLevelUp,
		InterfaceAppraisedItem,
		InterfaceChipAbilityLvup,
		InterfaceChipExpUp,
		InterfaceGachaChipAppear,
		InterfaceGachaRareGet,
		InterfaceGachaSrSsrGet,
		InterfaceEvolveChipAppear,
		InterfaceGachaBarrel,
		InterfaceGachaStart,
		InterfaceShopRegister,
		InterfaceLaboLoop,
		InterfaceChipExpUp2,
		InterfaceChipExpUp3,
		InterfaceGachaChipGet,
		InterfaceGachaRocket,
		InterfaceEquipWeapon,
		InterfaceEquipGuard,
		InterfaceEquipAddon,
		InterfaceRappyMedalGet,
		InterfaceClassChanged,
		InterfaceMagParamUp,
		PlayerMagEvolve,
		InterfaceLaboNormalSuccess,
		InterfaceLaboGreatSuccess,
		InterfaceLaboHighestSuccess,
		InterfaceLaboFailed,
		InterfaceGachanGet01,
		InterfaceRaidTimeup,
		InterfaceRaidClear,
		InterfaceRaidCompensationS,
		InterfaceRaidCompensationA,
		InterfaceRaidCompensationB,
		InterfaceFinishBattle,
		RareDrop,
		InterfaceCountdown,
		Max
	}

	/// <summary>
	/// Set in the inspector or added by Instance. Every play, stop and volume method calls it
	/// without a null check.
	/// </summary>
	[UnityEngine.SerializeField]
	private AudioSpeaker2D speaker;

	private ResourceWareHouse.OrderTicket[] tickets;

	private static MainAudio instance;

	/// <summary>
	/// シーンをまたいで一つだけ置く MainAudio。無ければ話し口 (AudioSpeaker2D) ごと作る
	/// </summary>
	public static MainAudio Instance()
	{
		// Unity's null check also treats a destroyed object as null, so the search runs again
		// after the cached instance is destroyed.
		if (instance == null)
		{
			instance = FindObjectOfType<MainAudio>();
			if (instance == null)
			{
				UnityEngine.GameObject go = new UnityEngine.GameObject("MainAudio");
				// Only an object created here is kept across scene loads; one found in the scene
				// is not marked here.
				DontDestroyOnLoad(go);
				instance = go.AddComponent<MainAudio>();
			}
			if (instance.speaker == null)
			{
				// A MainAudio found in the scene with no speaker assigned gets one as well.
				instance.speaker = instance.gameObject.AddComponent<AudioSpeaker2D>();
			}
		}
		return instance;
	}

	public void SetVolumeBGM(float _volume)
	{
		speaker.SetVolumeBGM(_volume);
	}

	public void SetVolumeSE(float _volume)
	{
		speaker.SetVolumeSE(_volume);
	}

	/// <summary>
	/// Example: Channel.Lobby releases "BGM:Lobby", and Channel.SE releases the bare prefix
	/// "System:".
	/// </summary>
	private void Release(Channel _channel)
	{
		// SE チャンネルはシステム SE、他は同名の BGM (Title は TitleMenu も含む)
		speaker.Release2D(_channel == Channel.SE ? Resource.System + ":" : Resource.BGM + ":" + _channel);
	}

	public void BGM_PlayTitle()
	{
		speaker.Stop2D("BGM:Title");
		speaker.Play2D("BGM:Title");
	}

	public void BGM_PlayTitleMenu()
	{
		// Stops the title key before starting the menu key. BGM_StopTitle stops only "BGM:Title",
		// not "BGM:TitleMenu".
		speaker.Stop2D("BGM:Title");
		speaker.Play2D("BGM:TitleMenu");
	}

	public void BGM_StopTitle()
	{
		speaker.Stop2D("BGM:Title");
	}

	public void BGM_ReleaseTitle()
	{
		Release(Channel.Title);
	}

	/// <summary>
	/// Unlike the title methods, this plays without first stopping its key.
	/// </summary>
	public void BGM_PlayLobby()
	{
		speaker.Play2D("BGM:Lobby");
	}

	public void BGM_StopLobby()
	{
		speaker.Stop2D("BGM:Lobby");
	}

	public void BGM_ReleaseLobby()
	{
		Release(Channel.Lobby);
	}

	/// <summary>
	/// Field and battle BGM have only stop, pause and release methods here; nothing in this class
	/// starts them.
	/// </summary>
	public void BGM_StopField()
	{
		speaker.Stop2D("BGM:Field");
	}

	public void BGM_ReleaseField()
	{
		Release(Channel.Field);
	}

	public void BGM_StopBattle()
	{
		speaker.Stop2D("BGM:Battle");
	}

	public void BGM_ReleaseBattle()
	{
		Release(Channel.Battle);
	}

	public void BGM_PauseBattle()
	{
		speaker.Pause2D("BGM:Battle");
	}

	/// <summary>
	/// Each System_ method from here on builds its key in PlaySystemSE, such as
	/// "System:InterfaceCancel" here.
	/// </summary>
	public void System_InterfaceCancel()
	{
		PlaySystemSE(SystemID.InterfaceCancel);
	}

	public void System_InterfaceClick()
	{
		PlaySystemSE(SystemID.InterfaceClick);
	}

	public void System_InterfaceDeath()
	{
		PlaySystemSE(SystemID.InterfaceDeath);
	}

	public void System_InterfaceDecision()
	{
		PlaySystemSE(SystemID.InterfaceDecision);
	}

	public void System_InterfaceError()
	{
		PlaySystemSE(SystemID.InterfaceError);
	}

	public void System_InterfacePopupWindowAppearance()
	{
		PlaySystemSE(SystemID.InterfacePopupWindowAppearance);
	}

	public void System_InterfacePopupWindowClear()
	{
		PlaySystemSE(SystemID.InterfacePopupWindowClear);
	}

	public void System_InterfaceTutorialIn()
	{
		PlaySystemSE(SystemID.InterfaceTutorialIn);
	}

	public void System_InterfaceWindowSlideIn()
	{
		PlaySystemSE(SystemID.InterfaceWindowSlideIn);
	}

	public void System_InterfaceWindowSlideOut()
	{
		PlaySystemSE(SystemID.InterfaceWindowSlideOut);
	}

	public void System_InterfaceItemGet()
	{
		PlaySystemSE(SystemID.InterfaceItemGet);
	}

	public void System_InterfaceQuestClear()
	{
		PlaySystemSE(SystemID.InterfaceQuestClear);
	}

	public void System_InterfaceQuestMiss()
	{
		PlaySystemSE(SystemID.InterfaceQuestMiss);
	}

	public void System_InterfaceQuestStart()
	{
		PlaySystemSE(SystemID.InterfaceQuestStart);
	}

	public void System_InterfaceQuestCounterAccept()
	{
		PlaySystemSE(SystemID.InterfaceQuestCounterAccept);
	}

	public void System_InterfaceResultShow()
	{
		PlaySystemSE(SystemID.InterfaceResultShow);
	}

	public void System_InterfaceResultPerfect()
	{
		PlaySystemSE(SystemID.InterfaceResultPerfect);
	}

	public void System_InterfaceResultRankS()
	{
		PlaySystemSE(SystemID.InterfaceResultRankS);
	}

	public void System_InterfaceResultRankA()
	{
		PlaySystemSE(SystemID.InterfaceResultRankA);
	}

	public void System_InterfaceResultRankB()
	{
		PlaySystemSE(SystemID.InterfaceResultRankB);
	}

	public void System_InterfaceResultRankC()
	{
		PlaySystemSE(SystemID.InterfaceResultRankC);
	}

	public void System_InterfaceLevelUp()
	{
		PlaySystemSE(SystemID.InterfaceLevelUp);
	}

	public void System_InterfaceAppraisedItem()
	{
		PlaySystemSE(SystemID.InterfaceAppraisedItem);
	}

	public void System_InterfaceShopRegister()
	{
		PlaySystemSE(SystemID.InterfaceShopRegister);
	}

	public void System_InterfaceLaboLoop()
	{
		PlaySystemSE(SystemID.InterfaceLaboLoop);
	}

	public void System_InterfaceEquipWeapon()
	{
		PlaySystemSE(SystemID.InterfaceEquipWeapon);
	}

	public void System_InterfaceEquipGuard()
	{
		PlaySystemSE(SystemID.InterfaceEquipGuard);
	}

	public void System_InterfaceEquipAddon()
	{
		PlaySystemSE(SystemID.InterfaceEquipAddon);
	}

	public void System_InterfaceRappyMedalGet()
	{
		PlaySystemSE(SystemID.InterfaceRappyMedalGet);
	}

	public void System_InterfaceLaboNormalSuccess()
	{
		PlaySystemSE(SystemID.InterfaceLaboNormalSuccess);
	}

	public void System_InterfaceLaboGreatSuccess()
	{
		PlaySystemSE(SystemID.InterfaceLaboGreatSuccess);
	}

	public void System_InterfaceLaboHighestSuccess()
	{
		PlaySystemSE(SystemID.InterfaceLaboHighestSuccess);
	}

	public void System_InterfaceLaboFailed()
	{
		PlaySystemSE(SystemID.InterfaceLaboFailed);
	}

	public void System_InterfaceRaidTimeup()
	{
		PlaySystemSE(SystemID.InterfaceRaidTimeup);
	}

	public void System_InterfaceRaidClear()
	{
		PlaySystemSE(SystemID.InterfaceRaidClear);
	}

	public void System_InterfaceRaidCompensationS()
	{
		PlaySystemSE(SystemID.InterfaceRaidCompensationS);
	}

	public void System_InterfaceRaidCompensationA()
	{
		PlaySystemSE(SystemID.InterfaceRaidCompensationA);
	}

	public void System_InterfaceRaidCompensationB()
	{
		PlaySystemSE(SystemID.InterfaceRaidCompensationB);
	}

	public void System_InterfaceFinishBattle()
	{
		PlaySystemSE(SystemID.InterfaceFinishBattle);
	}

	/// <summary>
	/// Builds "Title:InterfaceCharamakeCompleted", a Title resource key rather than a System one.
	/// </summary>
	public void System_InterfaceCharamakeCompleted()
	{
		speaker.Play2D(Resource.Title + ":" + TitleID.InterfaceCharamakeCompleted);
	}

	public void System_InterfaceTitleGameStart()
	{
		speaker.Play2D(Resource.Title + ":" + TitleID.InterfaceTitleGameStart);
	}

	public void System_InterfaceTitleIDCollect()
	{
		speaker.Play2D(Resource.Title + ":" + TitleID.InterfaceTitleIDCollect);
	}

	public void PlaySystemSE(SystemID se)
	{
		// Adding an enum to a string uses its member name, so SystemID.InterfaceClick plays
		// "System:InterfaceClick" and None would build "System:None".
		speaker.Play2D(Resource.System + ":" + se);
	}

	/// <summary>一つのシステム SE だけを止める</summary>
	public void StopSystemSE(SystemID se)
	{
		speaker.Stop2D(Resource.System + ":" + se);
	}

	/// <summary>
	/// Passes only the "System:" prefix, the same string Release uses for the SE channel.
	/// </summary>
	public void StopSystemSE()
	{
		speaker.Stop2D(Resource.System + ":");
	}
}
