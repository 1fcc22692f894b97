/*
 * Builds one fixed address string for each server request by appending the request's path to a
 * single base address. The base is read from an environment variable once, when the type is
 * initialised, and BaseFromSetting makes sure it ends in a slash. Every address is a static
 * readonly field, so setting the variable after start-up changes nothing. The two battle constants
 * at the top have no link to the addresses.
 */
using System;

/// <summary>
/// The game server's addresses. Every URL is built from one base address, read from the
/// TALRERIA_SERVER_URL setting (for example http://127.0.0.1:port/); the path is the request's name.
/// URLGetFigureParam and URLGetSceneLightParam are prefixes to which a file name is appended.
/// </summary>
public static class Constant
{
	/// <summary>Enemies alive at once in one battle.</summary>
	public const int MAX_ENEMY_LIVE = 6;
	/// <summary>An AI think target that names no character.</summary>
	public const int AI_INVALID_THINK_TARGET = -1;

	/// <summary>Base address of the game server, ending in "/".</summary>
	public static readonly string URLBase = BaseFromSetting();

	/// <summary>
	/// C# runs static field initialisers in textual order, so URLBase above is already set when
	/// this line runs. A URL field moved above URLBase would read it as null. Because null
	/// concatenates as an empty string, that field would hold only the bare path.
	/// </summary>
	public static readonly string URLAddAC = URLBase + "AddAC";
	public static readonly string URLAddCharaMag = URLBase + "AddCharaMag";
	public static readonly string URLAddEsChara = URLBase + "AddEsChara";
	public static readonly string URLAddMobileChara = URLBase + "AddMobileChara";
	public static readonly string URLAddiAC = URLBase + "AddiAC";
	/// <summary>
	/// With a base of X/ this field holds X/AuthenticateOneTimePass. The text after the base is
	/// sent exactly as written, casing included.
	/// </summary>
	public static readonly string URLAuthenticateOneTimePass = URLBase + "AuthenticateOneTimePass";
	public static readonly string URLAuthenticateOneTimePassToPSO2Link = URLBase + "AuthenticateOneTimePassToPSO2Link";
	public static readonly string URLCancelFriendRequest = URLBase + "CancelFriendRequest";
	public static readonly string URLCancelQuestOrder = URLBase + "CancelQuestOrder";
	public static readonly string URLCancelUrgentQuestOrder = URLBase + "CancelUrgentQuestOrder";
	public static readonly string URLChangeCharaJob = URLBase + "ChangeCharaJob";
	public static readonly string URLChangeChipViewState = URLBase + "ChangeChipViewState";
	public static readonly string URLChangeDevice = URLBase + "ChangeDevice";
	public static readonly string URLChangeEquip = URLBase + "ChangeEquip";
	public static readonly string URLChangeItemState = URLBase + "ChangeItemState";
	public static readonly string URLChangeMag = URLBase + "ChangeMag";
	public static readonly string URLChangeMobilePalette = URLBase + "ChangeMobilePalette";
	public static readonly string URLChangeTutorialStatus = URLBase + "ChangeTutorialStatus";
	public static readonly string URLCharaInfo = URLBase + "CharaInfo";
	public static readonly string URLCharaList = URLBase + "CharaList";
	public static readonly string URLCheckNewChipInfo = URLBase + "CheckNewChipInfo";
	public static readonly string URLCheckPurchasedAcByMonth = URLBase + "CheckPurchasedAcByMonth";
	public static readonly string URLCreateEsID = URLBase + "CreateEsID";
	public static readonly string URLDebugResetUser = URLBase + "DebugResetUser";
	public static readonly string URLDeleteMail = URLBase + "DeleteMail";
	/// <summary>
	/// The string, not the field name, is the path that is requested. Editing the text changes the
	/// request, while renaming the field changes only the C# handle.
	/// </summary>
	public static readonly string URLDeviceDiscerment = URLBase + "DeviceDiscerment";
	public static readonly string URLDoBoxGacha = URLBase + "DoBoxGacha";
	public static readonly string URLDoGacha = URLBase + "DoGacha";
	public static readonly string URLEditUserProfile = URLBase + "EditUserProfile";
	public static readonly string URLEsLogin = URLBase + "EsLogin";
	public static readonly string URLEvolutionInfoChip = URLBase + "EvolutionInfoChip";
	public static readonly string URLEvolutionItem = URLBase + "EvolutionItem";
	public static readonly string URLForwardCharaInfo = URLBase + "ForwardCharaInfo";
	public static readonly string URLForwardEsData = URLBase + "ForwardEsData";
	public static readonly string URLForwardEsDataRestart = URLBase + "ForwardEsDataRestart";
	public static readonly string URLFriendRequest = URLBase + "FriendRequest";
	public static readonly string URLFriendRequestReply = URLBase + "FriendRequestReply";
	public static readonly string URLGetAcShopItemList = URLBase + "GetAcShopItemList";
	public static readonly string URLGetBackItemList = URLBase + "GetBackItemList";
	public static readonly string URLGetAchievementReward = URLBase + "GetAchievementReward";
	public static readonly string URLGetAssetBundleVersion = URLBase + "GetAssetBundleVersion";
	public static readonly string URLGetCChargeContentList = URLBase + "GetCChargeContentList";
	public static readonly string URLGetCharacterParam = URLBase + "GetCharacterParam";
	public static readonly string URLGetChipDictionary = URLBase + "GetChipDictionary";
	public static readonly string URLGetContents = URLBase + "GetContents";
	public static readonly string URLGetContentsVersion = URLBase + "GetContentsVersion";
	public static readonly string URLGetEsCharaInfo = URLBase + "GetEsCharaInfo";
	public static readonly string URLGetEsIDPassphrase = URLBase + "GetEsIDPassphrase";
	public static readonly string URLGetExtremePass = URLBase + "GetExtremePass";
	/// <summary>
	/// This field ends in a slash, so callers append a file name straight after it. With a base of
	/// X/, a name N gives X/GetFigureParam/N.
	/// </summary>
	public static readonly string URLGetFigureParam = URLBase + "GetFigureParam/";
	public static readonly string URLGetFriendGuestList = URLBase + "GetFriendGuestList";
	public static readonly string URLGetFriendInfo = URLBase + "GetFriendInfo";
	public static readonly string URLGetFriendRequestList = URLBase + "GetFriendRequestList";
	public static readonly string URLGetFriendRequestListForMe = URLBase + "GetFriendRequestListForMe";
	public static readonly string URLGetFriendSummaryList = URLBase + "GetFriendSummaryList";
	public static readonly string URLGetGachaCategory = URLBase + "GetGachaCategory";
	public static readonly string URLGetGrindPossibleItemList = URLBase + "GetGrindPossibleItemList";
	public static readonly string URLGetLobbyInfo = URLBase + "GetLobbyInfo";
	public static readonly string URLGetMailBody = URLBase + "GetMailBody";
	public static readonly string URLGetMailList = URLBase + "GetMailList";
	/// <summary>
	/// The path spells "attach" in lower case, although the field names around it capitalise each
	/// word. Only the string decides the path, so keep its casing as it stands.
	/// </summary>
	public static readonly string URLGetMailattachItem = URLBase + "GetMailattachItem";
	public static readonly string URLGetMainLoginBonus = URLBase + "GetMainLoginBonus";
	public static readonly string URLGetMobileCharaInfo = URLBase + "GetMobileCharaInfo";
	public static readonly string URLGetNewChipMasterNOs = URLBase + "GetNewChipMasterNOs";
	public static readonly string URLGetPopInfo = URLBase + "GetPopInfo";
	public static readonly string URLGetQuestList = URLBase + "GetQuestList";
	public static readonly string URLGetRaidEventInfo = URLBase + "GetRaidEventInfo";
	public static readonly string URLGetRecycleShopItemList = URLBase + "GetRecycleShopItemList";
	/// <summary>
	/// Like URLGetFigureParam, this is a prefix ending in "/", and a file name appended to it gives
	/// X/GetSceneLightParam/name.
	/// </summary>
	public static readonly string URLGetSceneLightParam = URLBase + "GetSceneLightParam/";
	public static readonly string URLGetServiceState = URLBase + "GetServiceState";
	public static readonly string URLGetShipList = URLBase + "GetShipList";
	public static readonly string URLGetSnsState = URLBase + "GetSnsState";
	public static readonly string URLGetSupportInfo = URLBase + "GetSupportInfo";
	public static readonly string URLGetUserProfile = URLBase + "GetUserProfile";
	public static readonly string URLGetUsershopSalesLog = URLBase + "GetUsershopSalesLog";
	public static readonly string URLGiveFoodCharaMag = URLBase + "GiveFoodCharaMag";
	public static readonly string URLGiveMagDevice = URLBase + "GiveMagDevice";
	public static readonly string URLGrindChip = URLBase + "GrindChip";
	public static readonly string URLGrindItem = URLBase + "GrindItem";
	public static readonly string URLInputItemCode = URLBase + "InputItemCode";
	/// <summary>
	/// The login address is derived the same way as all the others. If the base is empty it is just
	/// "Login", a relative path with no host.
	/// </summary>
	public static readonly string URLLogin = URLBase + "Login";
	public static readonly string URLLoginForEsData = URLBase + "LoginForEsData";
	public static readonly string URLLogout = URLBase + "Logout";
	public static readonly string URLMainCharaInitSet = URLBase + "MainCharaInitSet";
	public static readonly string URLMainUrgencyQuestMailCheck = URLBase + "MainUrgencyQuestMailCheck";
	public static readonly string URLPurchaseAcShopItem = URLBase + "PurchaseAcShopItem";
	public static readonly string URLPurchaseChargedItem = URLBase + "PurchaseChargedItem";
	public static readonly string URLPurchaseMyShopItem = URLBase + "PurchaseMyShopItem";
	public static readonly string URLQuestResult = URLBase + "QuestResult";
	public static readonly string URLReceiveQuestOrder = URLBase + "ReceiveQuestOrder";
	public static readonly string URLReceiveUrgentQuestOrder = URLBase + "ReceiveUrgentQuestOrder";
	public static readonly string URLRecycleItem = URLBase + "RecycleItem";
	public static readonly string URLRegistPlayerIdname = URLBase + "RegistPlayerIdname";
	public static readonly string URLRegistPlayerIdnameToPSO2Link = URLBase + "RegistPlayerIdnameToPSO2Link";
	public static readonly string URLReleaseFriend = URLBase + "ReleaseFriend";
	public static readonly string URLReleaseUrgentQuestArea = URLBase + "ReleaseUrgentQuestArea";
	public static readonly string URLReliefRequest = URLBase + "ReliefRequest";
	public static readonly string URLSaleItem = URLBase + "SaleItem";
	public static readonly string URLSearchArks = URLBase + "SearchArks";
	public static readonly string URLSearchMyshopItem = URLBase + "SearchMyshopItem";
	public static readonly string URLSendMail = URLBase + "SendMail";
	public static readonly string URLSendPassphrase = URLBase + "SendPassphrase";
	public static readonly string URLSetAgeForPurchase = URLBase + "SetAgeForPurchase";
	public static readonly string URLSetEsIDPassphrase = URLBase + "SetEsIDPassphrase";
	public static readonly string URLSetPushNotificationEnables = URLBase + "SetPushNotificationEnables";
	public static readonly string URLSns = URLBase + "Sns";
	public static readonly string URLUrgentQuestResult = URLBase + "UrgentQuestResult";
	public static readonly string URLUsePremiumSet = URLBase + "UsePremiumSet";
	/// <summary>
	/// The path starts with a lower-case "get", unlike the fields above. It is concatenated as
	/// written, so the lower-case letter is part of the request path.
	/// </summary>
	public static readonly string URLgetBoxGachaCategory = URLBase + "getBoxGachaCategory";

	/// <summary>
	/// This private method is called once, from URLBase's initialiser. It reads the process
	/// environment, not Unity's settings or a file.
	/// </summary>
	private static string BaseFromSetting()
	{
		// GetEnvironmentVariable returns null when the variable is not defined.
		string url = Environment.GetEnvironmentVariable("TALRERIA_SERVER_URL");
		// An undefined variable and an empty one are treated alike. The base becomes "", so every
		// URL field reduces to its bare request name, such as "Login".
		if (string.IsNullOrEmpty(url)) return "";
		// The slash is appended only when it is missing, so "X" and "X/" both give "X/". This way
		// a path joins with exactly one separator when the value has at most one trailing slash.
		return url.EndsWith("/") ? url : url + "/";
	}
}
