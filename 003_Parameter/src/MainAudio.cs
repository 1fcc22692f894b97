public class MainAudio : UnityEngine.MonoBehaviour
{
	public enum Channel
	{
		Title,
		Lobby,
		Field,
		Battle,
		SE,
		/// <summary>
		/// Max is 5 and counts the channels, so it is not a playable channel.
		/// </summary>
		Max
	}

	/// <summary>
	/// Names the audio resource group a sound is loaded from.
	/// </summary>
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
		/// <summary>
		/// Max is 66 and counts the sound IDs. Several IDs have no System_ wrapper and can only be
		/// played through PlaySystemSE.
		/// </summary>
		InterfaceCountdown,
		Max
	}

	[UnityEngine.SerializeField]
	private AudioSpeaker2D speaker;

	/// <summary>
	/// Resource tickets held by this component for its loaded audio.
	/// </summary>
	private ResourceWareHouse.OrderTicket[] tickets;

	public void SetVolumeBGM(float _volume)
	{
	}

	public void SetVolumeSE(float _volume)
	{
	}

	private void Release(Channel _channel)
	{
	}

	public void BGM_PlayTitle()
	{
	}

	public void BGM_PlayTitleMenu()
	{
	}

	public void BGM_StopTitle()
	{
	}

	public void BGM_ReleaseTitle()
	{
	}

	public void BGM_PlayLobby()
	{
	}

	public void BGM_StopLobby()
	{
	}

	public void BGM_ReleaseLobby()
	{
	}

	public void BGM_StopField()
	{
	}

	public void BGM_ReleaseField()
	{
	}

	public void BGM_StopBattle()
	{
	}

	public void BGM_ReleaseBattle()
	{
	}

	public void BGM_PauseBattle()
	{
	}

	public void System_InterfaceCancel()
	{
	}

	public void System_InterfaceClick()
	{
	}

	public void System_InterfaceDeath()
	{
	}

	public void System_InterfaceDecision()
	{
	}

	public void System_InterfaceError()
	{
	}

	public void System_InterfacePopupWindowAppearance()
	{
	}

	public void System_InterfacePopupWindowClear()
	{
	}

	public void System_InterfaceTutorialIn()
	{
	}

	public void System_InterfaceWindowSlideIn()
	{
	}

	public void System_InterfaceWindowSlideOut()
	{
	}

	public void System_InterfaceItemGet()
	{
	}

	public void System_InterfaceQuestClear()
	{
	}

	public void System_InterfaceQuestMiss()
	{
	}

	public void System_InterfaceQuestStart()
	{
	}

	public void System_InterfaceQuestCounterAccept()
	{
	}

	public void System_InterfaceResultShow()
	{
	}

	public void System_InterfaceResultPerfect()
	{
	}

	public void System_InterfaceResultRankS()
	{
	}

	public void System_InterfaceResultRankA()
	{
	}

	public void System_InterfaceResultRankB()
	{
	}

	public void System_InterfaceResultRankC()
	{
	}

	public void System_InterfaceLevelUp()
	{
	}

	public void System_InterfaceAppraisedItem()
	{
	}

	public void System_InterfaceShopRegister()
	{
	}

	public void System_InterfaceLaboLoop()
	{
	}

	public void System_InterfaceEquipWeapon()
	{
	}

	public void System_InterfaceEquipGuard()
	{
	}

	public void System_InterfaceEquipAddon()
	{
	}

	public void System_InterfaceRappyMedalGet()
	{
	}

	public void System_InterfaceLaboNormalSuccess()
	{
	}

	public void System_InterfaceLaboGreatSuccess()
	{
	}

	public void System_InterfaceLaboHighestSuccess()
	{
	}

	public void System_InterfaceLaboFailed()
	{
	}

	public void System_InterfaceRaidTimeup()
	{
	}

	public void System_InterfaceRaidClear()
	{
	}

	public void System_InterfaceRaidCompensationS()
	{
	}

	public void System_InterfaceRaidCompensationA()
	{
	}

	public void System_InterfaceRaidCompensationB()
	{
	}

	public void System_InterfaceFinishBattle()
	{
	}

	public void System_InterfaceCharamakeCompleted()
	{
	}

	public void System_InterfaceTitleGameStart()
	{
	}

	public void System_InterfaceTitleIDCollect()
	{
	}

	public void PlaySystemSE(SystemID se)
	{
	}

	public void StopSystemSE()
	{
	}
}
