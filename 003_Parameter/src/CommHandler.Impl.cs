/*
 * Each request follows the same steps and its reply comes back the same way. An XImpl stores a
 * retry lambda in latestCallback, wraps the caller's callback in a new CommCallback holder through
 * NewCallback, opens the comm window and calls the CommManager method of the same name. The OnX
 * override later passes the reply and its holder to OnResponse, as OnGetBackItemList does. The
 * holder's callback then chooses between an error dialog from CommonErrorFunc, closing the window
 * and calling the caller. There is one retry slot and one holder per kind, so only the latest of
 * each is kept.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The rest of CommHandler: the instance and its overlay objects, the throttle times, the callback
/// holders the OnX overrides read, and the XImpl methods the public wrappers call. Each XImpl keeps
/// the caller's callback in its holder, remembers itself for a retry, opens the comm window and
/// sends the request through CommManager.X with the session's user number, device, version and
/// token.
/// </summary>
public partial class CommHandler
{
    private static CommHandler instance;

    /// <summary>The handler; made on first use with its overlay windows, kept across scenes.</summary>
    public static CommHandler Instance
    {
        get
        {
            // The overlay hierarchy is built once, on the first read of Instance; later reads
            // return the same object.
            if (instance == null)
            {
                GameObject go = new GameObject("CommHandler");
                // The root has no parent, which DontDestroyOnLoad needs; the children are kept
                // along with it.
                DontDestroyOnLoad(go);
                instance = go.AddComponent<CommHandler>();
                instance.WindowCommNow = Child(go, "WindowCommNow");
                instance.WindowCommError = Child(go, "WindowCommError");
                instance.WindowLoading = Child(go, "WindowLoading");
                // Periods sits under WindowCommNow, so it is hidden whenever that window is
                // hidden.
                instance.WindowCommNowPeriods = Child(instance.WindowCommNow, "Periods");
                // Base is a child of the root, not of WindowCommNow, so hiding the comm window
                // does not hide it.
                instance.WindowCommNowBase = Child(go, "Base").AddComponent<AtlasSprite>();
                instance.TextCommError = Child(instance.WindowCommError, "Text").AddComponent<TextMesh>();
                instance.TextCommErrorAPIName = Child(instance.WindowCommError, "APIName").AddComponent<TextMesh>();
                instance.TextCommErrorCode = Child(instance.WindowCommError, "Code").AddComponent<TextMesh>();
                instance.WindowCommNow.SetActive(false);
                instance.WindowCommError.SetActive(false);
                instance.WindowLoading.SetActive(false);
                instance.WindowCommNowPeriods.SetActive(false);
                // The root starts inactive, so Unity does not call its Update. It runs only
                // through the CoroutineHost that CommControl.StartCoroutine makes, which calls
                // Update while the owner is inactive.
                go.SetActive(false);
            }
            return instance;
        }
    }

    /// <summary>
    /// Makes an empty named object under parent; the caller adds components such as AtlasSprite or
    /// TextMesh afterwards.
    /// </summary>
    private static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    /// <summary>Shortest gap between two throttled requests, in seconds.</summary>
    public float NormalWaitTime = 0.6f;

    /// <summary>Seconds since the last throttled request, measured each frame.</summary>
    private float operateWaitTime = float.MaxValue;

    /// <summary>True on the direct way into the tutorial: the requests that have one are sent in their async variant.</summary>
    public bool GoTutorialDirect = false;

    /// <summary>A result parked by OnAddiACAsync, replayed when it is taken over.</summary>
    public Action TakeOverCallback = null;

    protected override void Update()
    {
        // The base first sends the next queued request once the current one has finished, and then
        // the gap is measured.
        base.Update();
        // For example, Time.time 12.0 with timeLastCalled 11.7 gives 0.3, which is still below
        // NormalWaitTime (0.6).
        operateWaitTime = Time.time - timeLastCalled;
    }

    /// <summary>The holder of a caller's callback; with _bAutoClose the comm window closes before the call back.</summary>
    private CommCallback<CommResult, T> NewCallback<T>(Action<CommResult, T> _callback, bool _bAutoClose)
    {
        CommCallback<CommResult, T> holder = new CommCallback<CommResult, T>();
        // The flag is read when the reply arrives, not here, so a later change to
        // holder.IsAutoClose still takes effect.
        holder.IsAutoClose = _bAutoClose;
        // The API name the error window shows: the response class's name without "Response".
        string apiName = typeof(T).Name.Replace("Response", "");
        // The closure captures holder and apiName. Each request gets its own holder, so a retry
        // that makes a new holder does not disturb the callback of an earlier one.
        holder.Callback = (result, response) =>
        {
            // Errors that have their own dialog go there; the caller hears of the rest.
            if (result.resultID != ResultID.SUCCESS && CommonErrorFunc(result, apiName)) return;
            // The window closes before the caller is called, so the caller can open its own window
            // or send the next request without the comm window still showing.
            if (holder.IsAutoClose) CloseWindowCommNow();
            if (_callback != null) _callback(result, response);
        };
        return holder;
    }

    /// <summary>
    /// Interprets a failed result: a new version, maintenance, a refused ship, retries over and
    /// HTTP errors (and a server that cannot be reached) open their windows and dialogs and return
    /// true; the rest are left to the caller.
    /// </summary>
    private bool CommonErrorFunc(CommResult _result, string _apiName)
    {
        // When this returns true, the holder neither closes the comm window nor calls the caller;
        // the window or dialog opened here takes over.
        switch (_result.resultID)
        {
            case ResultID.FAILED_VERSIONCHECK_FOUND_NEWVERSION: CommonErrorFuncFoundNewVersion(_result); return true;
            case ResultID.FAILED_PSO2ES_MAINTENANCE: CommonErrorFuncMaintenancePSO2es(_result); return true;
            // The ship-maintenance handler is given null as its second argument.
            case ResultID.FAILED_SHIP_MAINTENANCE: CommonErrorFuncMaintenanceShip(_result, null); return true;
            case ResultID.FAILED_CANNOT_ACCESS_SHIP: CommonErrorFuncMaintenenceCannotAccessShip(_result); return true;
            case ResultID.FAILED_RETRYOVER: CommonErrorFuncRetryOver(_result); return true;
            case ResultID.FAILED_HTTP_ERROR:
            // 2 is what SendImplCoroutine answers when no reply came (the server cannot be reached).
            case (ResultID)2:
                // For an HTTP error, ReturnCode holds the status (CommControl.getComResult), which
                // is shown cast to ResultID. For example, a 503 shows as code 503 beside the API
                // name, and closing the window runs CommonErrorDialogToTitle.
                OpenWindowCommError(AssignUtility.GetLocalizedText(COMMERROR_GOTOTITLE), _apiName, (ResultID)_result.ReturnCode, delegate { CommonErrorDialogToTitle(_result); });
                return true;
        }
        return false;
    }

    /// <summary>Runs _callback at the next frame, once the coroutine of that name has run its frame (none of that name is started here).</summary>
    private void WaitForCoroutine(string _name, Action _callback)
    {
        // _name is not read; the callback simply runs one frame after this call.
        StartCoroutine(CallNextFrame());
        IEnumerator CallNextFrame()
        {
            yield return null;
            _callback();
        }
    }

    /// <summary>
    /// The holders the OnX overrides read. Each XImpl replaces its holder, so if a second request
    /// of the same kind is sent before the first answers, both replies reach the second caller.
    /// </summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.GetMobileCharaInfoResponse> CallbackGetMobileCharaInfo = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.AddEsCharaResponse> CallbackAddEsChara = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.AddiACResponse> CallbackAddiAC = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.CancelQuestOrderResponse> CallbackCancelQuestOrder = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.CancelUrgentQuestOrderResponse> CallbackCancelUrgentQuestOrder = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeCharaJobResponse> CallbackChangeCharaJob = null;
    /// <summary>
    /// This holder's response type is the base Response class, so NewCallback derives an empty API
    /// name: "Response" with "Response" removed is "".
    /// </summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.Response> CallbackCheckMainUrgencyQuestMail = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.CheckNewChipInfoResponse> CallbackCheckNewChipInfo = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.CheckPurchasedACByMonthResponse> CallbackCheckPurchasedACByMonth = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.CreateEsIDResponse> CallbackCreateEsID = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.DeviceDiscermentResponse> CallbackDeviceDiscerment = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.DoBoxGachaResponse> CallbackDoBoxGacha = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.DoGachaResponse> CallbackDoGacha = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.EsLoginResponse> CallbackEsLogin = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.EvolutionChipResponse> CallbackEvolutionChip = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.EvolutionChipInfoResponse> CallbackEvolutionInfoChip = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetACShopItemListResponse> CallbackGetACShopItemList = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetAchievementRewardResponse> CallbackGetAchievementReward = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetBoxGachaCategoryResponse> CallbackGetBoxGachaCategory = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetCharaInfoResponse> CallbackGetCharaInfo = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetCharaListResponse> CallbackGetCharaList = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetChargeContentListResponse> CallbackGetChargeContentList = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetChipDictionaryResponse> CallbackGetChipDictionary = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetEsCharaInfoResponse> CallbackGetEsCharaInfo = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetExtremePassResponse> CallbackGetExtremePass = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetFriendRequestListResponse> CallbackGetFriendRequestList = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetFriendRequestListForMeResponse> CallbackGetFriendRequestListForMe = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetFriendSummaryListResponse> CallbackGetFriendSummaryList = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetGachaCategoryResponse> CallbackGetGachaCategory = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetGrindPossibleItemListResponse> CallbackGetGrindPossibleItemList = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetLobbyInfoResponse> CallbackGetLobbyInfo = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetMailAttachItemResponse> CallbackGetMailAttachItem = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetMailBodyResponse> CallbackGetMailBody = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetMailListResponse> CallbackGetMailList = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetMainLoginBonusResponse> CallbackGetMainLoginBonus = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetNewChipMasterNOsResponse> CallbackGetNewChipMasterNOs = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetPassPhraseResponse> CallbackGetPassPhrase = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetPopInfoResponse> CallbackGetPopInfo = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetQuestListResponse> CallbackGetQuestList = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetRaidEventInfoResponse> CallbackGetRaidEventInfo = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetRecycleShopItemListResponse> CallbackGetRecycleShopItemListAsync = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetServiceStateResponse> CallbackGetServiceState = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetSupportUserInfoResponse> CallbackGetSupportUserInfo = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetUserProfileResponse> CallbackGetUserProfile = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GetUserShopSalesLogResponse> CallbackGetUserShopSalesLog = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GiveFoodCharaMagResponse> CallbackGiveFoodCharaMag = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GiveMagDeviceResponse> CallbackGiveMagDevice = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GrindChipResponse> CallbackGrindChip = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.GrindItemResponse> CallbackGrindItem = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.InputItemCodeResponse> CallbackInputItemCode = null;
    /// <summary>
    /// Login and LoginForEsData share a response type but keep separate holders, so one can be in
    /// flight without taking the other's callback.
    /// </summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.LoginResponse> CallbackLogin = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.LoginResponse> CallbackLoginForEsData = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.PurchaseACShopItemResponse> CallbackPurchaseACShopItem = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.PurchaseChargedItemResponse> CallbackPurchaseChargedItem = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.QuestResultResponse> CallbackQuestResult = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.ReceiveQuestOrderResponse> CallbackReceiveQuestOrder = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.ReceiveUrgentQuestOrderResponse> CallbackReceiveUrgentQuestOrder = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.RecycleItemResponse> CallbackRecycleItem = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.RegistPlayerIDNameResponse> CallbackRegistPlayerIDName = null;
    /// <summary>
    /// The plain and Async sales keep separate holders, unlike DoGacha, GetLobbyInfo and
    /// DeleteMail, whose two forms share one.
    /// </summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.SaleItemResponse> CallbackSaleItem = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.SaleItemResponse> CallbackSaleItemAsync = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.SearchArksResponse> CallbackSearchArks = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.SearchMyShopItemResponse> CallbackSearchMyShopItem = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.SnsResponse> CallbackSns = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.UrgentQuestResultResponse> CallbackUrgentQuestResult = null;
    private CommCallback<CommResult, Talreria.Common.O.Response.UsePremiumSetResponse> CallbackUsePremiumSet = null;

    /// <summary>
    /// This is the Async form of AddAC and fills its own holder, CallbackAddACAsync. The signed
    /// data and signature are sent after the session token.
    /// </summary>
    private void AddACAsyncImpl(uint _charaNO, string _signedData, string _signature, Action<CommResult, Talreria.Common.O.Response.AddACResponse> _callback, bool _bAutoClose)
    {
        // The lambda is kept so the same call can be sent again with the same arguments. Invoking
        // it re-enters this method, which stores itself again, makes a new holder and reopens the
        // window. Each XImpl below starts this way, and because there is one slot, a later request
        // replaces an earlier one's retry.
        this.latestCallback = () => AddACAsyncImpl(_charaNO, _signedData, _signature, _callback, _bAutoClose);
        CallbackAddACAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.AddACAsync(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _signedData, _signature);
    }

    /// <summary>
    /// Same arguments and order as AddACAsyncImpl, but CallbackAddAC is filled, so a plain and an
    /// async AddAC in flight keep separate callbacks.
    /// </summary>
    private void AddACImpl(uint _charaNO, string _signedData, string _signature, Action<CommResult, Talreria.Common.O.Response.AddACResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => AddACImpl(_charaNO, _signedData, _signature, _callback, _bAutoClose);
        CallbackAddAC = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.AddAC(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _signedData, _signature);
    }

    /// <summary>
    /// Unlike AddAC, the character number goes after the client version and just before the token.
    /// </summary>
    private void AddCharaMagImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.AddCharaMagResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => AddCharaMagImpl(_charaNO, _callback, _bAutoClose);
        CallbackAddCharaMag = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        // The API name shown on an error comes from the response type, AddCharaMagResponse, so it
        // reads "AddCharaMag".
        base.AddCharaMag(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The whole character description is sent as one argument, between the client version and the
    /// token, and the retry lambda keeps the same argument.
    /// </summary>
    private void AddEsCharaImpl(Talreria.Common.O.Character.CharaBasicInfo _charainfo, Action<CommResult, Talreria.Common.O.Response.AddEsCharaResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => AddEsCharaImpl(_charainfo, _callback, _bAutoClose);
        CallbackAddEsChara = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.AddEsChara(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charainfo, this.currentToken);
    }

    /// <summary>
    /// Same shape as AddEsCharaImpl, but its own holder and base call are used, so ES and mobile
    /// character creation do not share a callback.
    /// </summary>
    private void AddMobileCharaImpl(Talreria.Common.O.Character.CharaBasicInfo _charainfo, Action<CommResult, Talreria.Common.O.Response.AddMobileCharaResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => AddMobileCharaImpl(_charainfo, _callback, _bAutoClose);
        CallbackAddMobileChara = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.AddMobileChara(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charainfo, this.currentToken);
    }

    /// <summary>
    /// Fills CallbackAddiAC, the one holder for this purchase. The transaction ID, product ID and
    /// receipt follow the token in that order.
    /// </summary>
    private void AddiACAsyncImpl(uint _charaNO, string _transactionId, string _productId, string _receipt, Action<CommResult, Talreria.Common.O.Response.AddiACResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => AddiACAsyncImpl(_charaNO, _transactionId, _productId, _receipt, _callback, _bAutoClose);
        CallbackAddiAC = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.AddiACAsync(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _transactionId, _productId, _receipt);
    }

    /// <summary>
    /// Sends the session's user number and token, with false as the final argument. It shares
    /// CallbackAuthenticateOneTimePass with the PSO2Link form, so only one of the two can wait for
    /// a reply at a time.
    /// </summary>
    private void AuthenticateOneTimePassImpl(string _dorbetorID, string _dorbetorPassword, string _oneTimePassword, Action<CommResult, Talreria.Common.O.Response.AuthenticateOneTimePassResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => AuthenticateOneTimePassImpl(_dorbetorID, _dorbetorPassword, _oneTimePassword, _callback, _bAutoClose);
        CallbackAuthenticateOneTimePass = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.AuthenticateOneTimePass(this.currentUserNO, this.currentDevice, this.currentClientVersion, _dorbetorID, _dorbetorPassword, _oneTimePassword, this.currentToken, false);
    }

    /// <summary>
    /// The caller's own user number and token replace the session's, and the final argument is
    /// true.
    /// </summary>
    private void AuthenticateOneTimePassPSO2LinkImpl(uint _userNo, string _token, string _dorbetorID, string _dorbetorPassword, string _oneTimePassword, Action<CommResult, Talreria.Common.O.Response.AuthenticateOneTimePassResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => AuthenticateOneTimePassPSO2LinkImpl(_userNo, _token, _dorbetorID, _dorbetorPassword, _oneTimePassword, _callback, _bAutoClose);
        // Here the window opens before the holder is made; the request is sent only after both
        // have happened.
        this.OpenWindowCommNow(WindowBasicText.Communication);
        CallbackAuthenticateOneTimePass = this.NewCallback(_callback, _bAutoClose);
        base.AuthenticateOneTimePass(_userNo, this.currentDevice, this.currentClientVersion, _dorbetorID, _dorbetorPassword, _oneTimePassword, _token, true);
    }

    /// <summary>
    /// This plain request fills the holder named CallbackCancelFriendRequestAsync. The character
    /// number and the target user follow the client version.
    /// </summary>
    private void CancelFriendRequestImpl(uint _charaNO, uint _toUserNO, Action<CommResult, Talreria.Common.O.Response.CancelFriendRequestResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => CancelFriendRequestImpl(_charaNO, _toUserNO, _callback, _bAutoClose);
        CallbackCancelFriendRequestAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.CancelFriendRequest(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _toUserNO, this.currentToken);
    }

    /// <summary>
    /// The encounter array is captured by reference in the retry lambda, so if the caller changes
    /// its contents after this call, a retry sends the changed contents.
    /// </summary>
    private void CancelQuestOrderImpl(uint _charaNO, int[] _encountUser, Action<CommResult, Talreria.Common.O.Response.CancelQuestOrderResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => CancelQuestOrderImpl(_charaNO, _encountUser, _callback, _bAutoClose);
        CallbackCancelQuestOrder = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.CancelQuestOrder(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _encountUser, this.currentToken);
    }

    /// <summary>
    /// Only the character number is added to the session values, between the client version and the
    /// token.
    /// </summary>
    private void CancelUrgentQuestOrderImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.CancelUrgentQuestOrderResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => CancelUrgentQuestOrderImpl(_charaNO, _callback, _bAutoClose);
        CallbackCancelUrgentQuestOrder = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.CancelUrgentQuestOrder(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The new class byte sits between the character number and the device string, in a different
    /// order from most of the calls here.
    /// </summary>
    private void ChangeCharaJobImpl(uint _charaNO, byte _class, Action<CommResult, Talreria.Common.O.Response.ChangeCharaJobResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeCharaJobImpl(_charaNO, _class, _callback, _bAutoClose);
        CallbackChangeCharaJob = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeCharaJob(this.currentUserNO, _charaNO, _class, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The master numbers go last, after the token. As with every array argument, a retry sends
    /// whatever the array holds at that time.
    /// </summary>
    private void ChangeChipViewStateImpl(uint _charaNO, long[] _masterNOs, Action<CommResult, Talreria.Common.O.Response.ChangeChipViewStateResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeChipViewStateImpl(_charaNO, _masterNOs, _callback, _bAutoClose);
        CallbackChangeChipViewState = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeChipViewState(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _masterNOs);
    }

    /// <summary>
    /// The parameter order differs from the base call: _deviceNo goes second, right after the user
    /// number, and the passphrase and ES ID go just before the token.
    /// </summary>
    private void ChangeDeviceImpl(string _passphrase, string _esID, int _deviceNo, Action<CommResult, Talreria.Common.O.Response.ChangeDeviceResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeDeviceImpl(_passphrase, _esID, _deviceNo, _callback, _bAutoClose);
        CallbackChangeDevice = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeDevice(this.currentUserNO, _deviceNo, this.currentDevice, this.currentClientVersion, _passphrase, _esID, this.currentToken);
    }

    /// <summary>
    /// Sends six item numbers, in slot order, after the character number. It fills
    /// CallbackChangeEquipAsync, which is separate from the plain ChangeEquip holder.
    /// </summary>
    private void ChangeEquipAsyncImpl(uint _charaNO, long _item0, long _item1, long _item2, long _item3, long _item4, long _item5, Action<CommResult, Talreria.Common.O.Response.ChangeEquipResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeEquipAsyncImpl(_charaNO, _item0, _item1, _item2, _item3, _item4, _item5, _callback, _bAutoClose);
        CallbackChangeEquipAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeEquipAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _item0, _item1, _item2, _item3, _item4, _item5, this.currentToken);
    }

    /// <summary>
    /// Same arguments as ChangeEquipAsyncImpl, but it fills CallbackChangeEquip and calls
    /// base.ChangeEquip.
    /// </summary>
    private void ChangeEquipImpl(uint _charaNO, long _item0, long _item1, long _item2, long _item3, long _item4, long _item5, Action<CommResult, Talreria.Common.O.Response.ChangeEquipResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeEquipImpl(_charaNO, _item0, _item1, _item2, _item3, _item4, _item5, _callback, _bAutoClose);
        CallbackChangeEquip = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeEquip(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _item0, _item1, _item2, _item3, _item4, _item5, this.currentToken);
    }

    /// <summary>
    /// The item number is followed by the lock and ownership values. It fills
    /// CallbackChangeItemStateAsync, not the plain holder.
    /// </summary>
    private void ChangeItemStateAsyncImpl(uint _charaNO, long _itemNO, uint _lock, uint _ownership, Action<CommResult, Talreria.Common.O.Response.ChangeItemStateResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeItemStateAsyncImpl(_charaNO, _itemNO, _lock, _ownership, _callback, _bAutoClose);
        CallbackChangeItemStateAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeItemStateAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _itemNO, _lock, _ownership, this.currentToken);
    }

    /// <summary>
    /// The plain twin of ChangeItemStateAsyncImpl, with the same argument order and its own holder,
    /// CallbackChangeItemState.
    /// </summary>
    private void ChangeItemStateImpl(uint _charaNO, long _itemNO, uint _lock, uint _ownership, Action<CommResult, Talreria.Common.O.Response.ChangeItemStateResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeItemStateImpl(_charaNO, _itemNO, _lock, _ownership, _callback, _bAutoClose);
        CallbackChangeItemState = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeItemState(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _itemNO, _lock, _ownership, this.currentToken);
    }

    /// <summary>
    /// Sends one item number after the character number. It fills CallbackChangeMagAsync, which is
    /// separate from ChangeMagImpl's holder.
    /// </summary>
    private void ChangeMagAsyncImpl(uint _charaNO, long _itemNO, Action<CommResult, Talreria.Common.O.Response.ChangeMagResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeMagAsyncImpl(_charaNO, _itemNO, _callback, _bAutoClose);
        CallbackChangeMagAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeMagAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _itemNO, this.currentToken);
    }

    /// <summary>
    /// The plain twin of ChangeMagAsyncImpl, filling CallbackChangeMag.
    /// </summary>
    private void ChangeMagImpl(uint _charaNO, long _itemNO, Action<CommResult, Talreria.Common.O.Response.ChangeMagResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeMagImpl(_charaNO, _itemNO, _callback, _bAutoClose);
        CallbackChangeMag = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeMag(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _itemNO, this.currentToken);
    }

    /// <summary>
    /// Sends the selected palette number (an sbyte), three weapon numbers and the slot array, in
    /// that order, before the token.
    /// </summary>
    private void ChangeMobilePaletteImpl(uint _charaNO, sbyte _selectNO, ulong _weapon0, ulong _weapon1, ulong _weapon2, ulong[] _slot, Action<CommResult, Talreria.Common.O.Response.ChangeMobilePaletteResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeMobilePaletteImpl(_charaNO, _selectNO, _weapon0, _weapon1, _weapon2, _slot, _callback, _bAutoClose);
        CallbackChangeMobilePalette = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeMobilePalette(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _selectNO, _weapon0, _weapon1, _weapon2, _slot, this.currentToken);
    }

    /// <summary>
    /// The category names go last, after the token; the lambda keeps the same array for a retry.
    /// </summary>
    private void ChangeTutorialStatusImpl(uint _charaNO, string[] _category, Action<CommResult, Talreria.Common.O.Response.ChangeTutorialStatusResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ChangeTutorialStatusImpl(_charaNO, _category, _callback, _bAutoClose);
        CallbackChangeTutorialStatus = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ChangeTutorialStatus(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _category);
    }

    /// <summary>
    /// Apart from the session values, only the character number is sent. See the holder field for
    /// the empty API name this request shows on an error.
    /// </summary>
    private void CheckMainUrgencyQuestMailImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.Response> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => CheckMainUrgencyQuestMailImpl(_charaNO, _callback, _bAutoClose);
        CallbackCheckMainUrgencyQuestMail = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.CheckMainUrgencyQuestMail(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The character number comes right after the user number here, not after the client version.
    /// </summary>
    private void CheckNewChipInfoImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.CheckNewChipInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => CheckNewChipInfoImpl(_charaNO, _callback, _bAutoClose);
        CallbackCheckNewChipInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.CheckNewChipInfo(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// No character number is sent. The year, month and amount follow the token in that order.
    /// </summary>
    private void CheckPurchasedACByMonthImpl(uint _year, uint _month, uint _payValue, Action<CommResult, Talreria.Common.O.Response.CheckPurchasedACByMonthResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => CheckPurchasedACByMonthImpl(_year, _month, _payValue, _callback, _bAutoClose);
        CallbackCheckPurchasedACByMonth = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.CheckPurchasedACByMonth(this.currentUserNO, this.currentDevice, this.currentClientVersion, this.currentToken, _year, _month, _payValue);
    }

    /// <summary>
    /// No user number or token is sent. The caller's own device string and client version go with
    /// the device token and number instead of the session's values.
    /// </summary>
    private void CreateEsIDImpl(string _deviceToken, int _deviceNo, string _device, string _clientVersion, Action<CommResult, Talreria.Common.O.Response.CreateEsIDResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => CreateEsIDImpl(_deviceToken, _deviceNo, _device, _clientVersion, _callback, _bAutoClose);
        CallbackCreateEsID = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.CreateEsID(_deviceToken, _deviceNo, _device, _clientVersion);
    }

    private void DebugResetUserImpl(Action<CommResult, Talreria.Common.O.Response.Response> _callback)
    {
        this.latestCallback = () => DebugResetUserImpl(_callback);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        // Only the user number, device and client version are sent, with no token.
        base.DebugResetUser(this.currentUserNO, this.currentDevice, this.currentClientVersion);
    }

    /// <summary>
    /// The three arrays follow the character number, and the retry lambda keeps them by reference.
    /// It shares CallbackDeleteMail with DeleteMailImpl, so only the latest of the two keeps its
    /// callback.
    /// </summary>
    private void DeleteMailAsyncImpl(uint _charaNO, bool[] _isPSO2, uint[] _kind, long[] _mailNO, Action<CommResult, Talreria.Common.O.Response.DeleteMailResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => DeleteMailAsyncImpl(_charaNO, _isPSO2, _kind, _mailNO, _callback, _bAutoClose);
        CallbackDeleteMail = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.DeleteMailAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _isPSO2, _kind, _mailNO, this.currentToken);
    }

    /// <summary>
    /// Same arguments as DeleteMailAsyncImpl, sent through base.DeleteMail, and it fills the same
    /// shared holder.
    /// </summary>
    private void DeleteMailImpl(uint _charaNO, bool[] _isPSO2, uint[] _kind, long[] _mailNO, Action<CommResult, Talreria.Common.O.Response.DeleteMailResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => DeleteMailImpl(_charaNO, _isPSO2, _kind, _mailNO, _callback, _bAutoClose);
        CallbackDeleteMail = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.DeleteMail(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _isPSO2, _kind, _mailNO, this.currentToken);
    }

    /// <summary>
    /// Sends the device string with the push token and flags; no user number or token goes with it.
    /// </summary>
    private void DeviceDiscermentImpl(string _device, string _clientVersion, string _pushToken, int _pushFlags, Action<CommResult, Talreria.Common.O.Response.DeviceDiscermentResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => DeviceDiscermentImpl(_device, _clientVersion, _pushToken, _pushFlags, _callback, _bAutoClose);
        CallbackDeviceDiscerment = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.DeviceDiscerment(_device, _pushToken, _pushFlags);
    }

    /// <summary>
    /// The character number comes right after the user number, followed by the scratch number, draw
    /// count and debug flag, and then the device, version and token.
    /// </summary>
    private void DoBoxGachaImpl(uint _charaNO, int _scrachNO, int _drawCount, int _debugFlg, Action<CommResult, Talreria.Common.O.Response.DoBoxGachaResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => DoBoxGachaImpl(_charaNO, _scrachNO, _drawCount, _debugFlg, _callback, _bAutoClose);
        CallbackDoBoxGacha = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.DoBoxGacha(this.currentUserNO, _charaNO, _scrachNO, _drawCount, _debugFlg, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// Shares CallbackDoGacha with DoGachaImpl, so a reply from either form reaches the latest
    /// caller of either.
    /// </summary>
    private void DoGachaAsyncImpl(uint _charaNO, int _scrachNO, int isMainScrachFlg, int isTicket, int scrachTimes, int isCampaign, int debugFlg, Action<CommResult, Talreria.Common.O.Response.DoGachaResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => DoGachaAsyncImpl(_charaNO, _scrachNO, isMainScrachFlg, isTicket, scrachTimes, isCampaign, debugFlg, _callback, _bAutoClose);
        CallbackDoGacha = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.DoGachaAsync(this.currentUserNO, _charaNO, _scrachNO, isMainScrachFlg, isTicket, scrachTimes, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// Sends every flag in the order given, followed by the device, version and token.
    /// </summary>
    private void DoGachaImpl(uint _charaNO, int _scrachNO, int isMainScrachFlg, int isTicket, int scrachTimes, int isCampaign, int debugFlg, Action<CommResult, Talreria.Common.O.Response.DoGachaResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => DoGachaImpl(_charaNO, _scrachNO, isMainScrachFlg, isTicket, scrachTimes, isCampaign, debugFlg, _callback, _bAutoClose);
        CallbackDoGacha = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.DoGacha(this.currentUserNO, _charaNO, _scrachNO, isMainScrachFlg, isTicket, scrachTimes, isCampaign, debugFlg, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The holder's reply type is string, so an error shows the API name "String". The given result
    /// is passed straight to base.DummyAPI, with no session values.
    /// </summary>
    private void DummyAPIImpl(CommResult _result, Action<CommResult, string> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => DummyAPIImpl(_result, _callback, _bAutoClose);
        CallbackDummyAPI = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.DummyAPI(_result);
    }

    /// <summary>
    /// The profile comment, balloon comment and balloon type go between the character number and
    /// the device string.
    /// </summary>
    private void EditUserProfileImpl(uint _charaNO, string _comment, string _balloonComment, byte _balloonType, Action<CommResult, Talreria.Common.O.Response.EditUserProfileResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => EditUserProfileImpl(_charaNO, _comment, _balloonComment, _balloonType, _callback, _bAutoClose);
        CallbackEditUserProfile = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.EditUserProfile(this.currentUserNO, _charaNO, _comment, _balloonComment, _balloonType, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// Every value comes from the caller, including the device token, device number and Android ID;
    /// no session value is sent.
    /// </summary>
    private void EsLoginImpl(string _esID, string _deviceToken, int _deviceNo, string _device, string _clientVersion, string _androidId, Action<CommResult, Talreria.Common.O.Response.EsLoginResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => EsLoginImpl(_esID, _deviceToken, _deviceNo, _device, _clientVersion, _androidId, _callback, _bAutoClose);
        CallbackEsLogin = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.EsLogin(_esID, _deviceToken, _deviceNo, _device, _clientVersion, _androidId);
    }

    /// <summary>
    /// Sends the chip to evolve and five material chips. It shares CallbackEvolutionChip with
    /// EvolutionChipImpl.
    /// </summary>
    private void EvolutionChipAsyncImpl(uint _charaNO, ulong _evoChip, ulong _chip0, ulong _chip1, ulong _chip2, ulong _chip3, ulong _chip4, Action<CommResult, Talreria.Common.O.Response.EvolutionChipResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => EvolutionChipAsyncImpl(_charaNO, _evoChip, _chip0, _chip1, _chip2, _chip3, _chip4, _callback, _bAutoClose);
        CallbackEvolutionChip = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.EvolutionChipAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _evoChip, _chip0, _chip1, _chip2, _chip3, _chip4, this.currentToken);
    }

    /// <summary>
    /// The plain twin of EvolutionChipAsyncImpl, with the same arguments and the same shared
    /// holder.
    /// </summary>
    private void EvolutionChipImpl(uint _charaNO, ulong _evoChip, ulong _chip0, ulong _chip1, ulong _chip2, ulong _chip3, ulong _chip4, Action<CommResult, Talreria.Common.O.Response.EvolutionChipResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => EvolutionChipImpl(_charaNO, _evoChip, _chip0, _chip1, _chip2, _chip3, _chip4, _callback, _bAutoClose);
        CallbackEvolutionChip = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.EvolutionChip(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _evoChip, _chip0, _chip1, _chip2, _chip3, _chip4, this.currentToken);
    }

    /// <summary>
    /// The response type is EvolutionChipInfoResponse, so an error shows "EvolutionChipInfo" even
    /// though the method name is EvolutionInfoChip.
    /// </summary>
    private void EvolutionInfoChipImpl(uint _charaNO, ulong _releaseChip, Action<CommResult, Talreria.Common.O.Response.EvolutionChipInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => EvolutionInfoChipImpl(_charaNO, _releaseChip, _callback, _bAutoClose);
        CallbackEvolutionInfoChip = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.EvolutionInfoChip(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _releaseChip, this.currentToken);
    }

    /// <summary>
    /// Sends only the character number with the session values.
    /// </summary>
    private void ForwardCharaInfoImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.ForwardCharaInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ForwardCharaInfoImpl(_charaNO, _callback, _bAutoClose);
        CallbackForwardCharaInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ForwardCharaInfo(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The caller's user number is sent with the session's device, version and token, and the int
    /// character number goes last.
    /// </summary>
    private void ForwardEsDataImpl(uint _userNo, int _charaNO, Action<CommResult, Talreria.Common.O.Response.ForwardEsDataResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ForwardEsDataImpl(_userNo, _charaNO, _callback, _bAutoClose);
        CallbackForwardEsData = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ForwardEsData(_userNo, this.currentDevice, this.currentClientVersion, this.currentToken, _charaNO);
    }

    /// <summary>
    /// This plain request fills CallbackFriendRequestAsync. The target user and the comment go
    /// before the token.
    /// </summary>
    private void FriendRequestImpl(uint _charaNO, uint _toUserNO, string _comment, Action<CommResult, Talreria.Common.O.Response.FriendRequestResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => FriendRequestImpl(_charaNO, _toUserNO, _comment, _callback, _bAutoClose);
        CallbackFriendRequestAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.FriendRequest(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _toUserNO, _comment, this.currentToken);
    }

    /// <summary>
    /// The accept flag follows the target user. It fills CallbackFriendRequestReplyAsync.
    /// </summary>
    private void FriendRequestReplyImpl(uint _charaNO, uint _toUserNO, uint _acceptFlag, Action<CommResult, Talreria.Common.O.Response.FriendRequestReplyResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => FriendRequestReplyImpl(_charaNO, _toUserNO, _acceptFlag, _callback, _bAutoClose);
        CallbackFriendRequestReplyAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.FriendRequestReply(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _toUserNO, _acceptFlag, this.currentToken);
    }

    /// <summary>
    /// The character number comes right after the user number, and the session values follow.
    /// </summary>
    private void GetACShopItemListImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetACShopItemListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetACShopItemListImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetACShopItemList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetACShopItemList(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// Four arrays follow the token: achievement numbers, union numbers, start dates and end dates.
    /// It shares CallbackGetAchievementReward with the plain form.
    /// </summary>
    private void GetAchievementRewardAsyncImpl(uint _charaNo, int[] _achievementNos, int[] _unionNos, DateTime[] _startDates, DateTime[] _endDates, Action<CommResult, Talreria.Common.O.Response.GetAchievementRewardResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetAchievementRewardAsyncImpl(_charaNo, _achievementNos, _unionNos, _startDates, _endDates, _callback, _bAutoClose);
        CallbackGetAchievementReward = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetAchievementRewardAsync(this.currentUserNO, _charaNo, this.currentDevice, this.currentClientVersion, this.currentToken, _achievementNos, _unionNos, _startDates, _endDates);
    }

    /// <summary>
    /// The plain twin of GetAchievementRewardAsyncImpl, filling the same shared holder.
    /// </summary>
    private void GetAchievementRewardImpl(uint _charaNo, int[] _achievementNos, int[] _unionNos, DateTime[] _startDates, DateTime[] _endDates, Action<CommResult, Talreria.Common.O.Response.GetAchievementRewardResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetAchievementRewardImpl(_charaNo, _achievementNos, _unionNos, _startDates, _endDates, _callback, _bAutoClose);
        CallbackGetAchievementReward = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetAchievementReward(this.currentUserNO, _charaNo, this.currentDevice, this.currentClientVersion, this.currentToken, _achievementNos, _unionNos, _startDates, _endDates);
    }

    /// <summary>
    /// Nothing is sent with the request. The holder's reply type is int, so an error shows the API
    /// name "Int32".
    /// </summary>
    private void GetAssetBundleVersionImpl(Action<CommResult, int> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetAssetBundleVersionImpl(_callback, _bAutoClose);
        CallbackGetAssetBundleVersion = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetAssetBundleVersion();
    }

    /// <summary>
    /// The character number comes right after the user number.
    /// </summary>
    private void GetBoxGachaCategoryImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetBoxGachaCategoryResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetBoxGachaCategoryImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetBoxGachaCategory = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetBoxGachaCategory(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The holder is built from _callback alone, with a GetCharaInfoResponse reply.
    /// </summary>
    private void GetCharaInfoImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetCharaInfoResponse> _callback, Action<CommResult, Talreria.Common.O.Response.GetMobileCharaInfoResponse> _callbackAsync, bool _bAutoClose)
    {
        this.latestCallback = () => GetCharaInfoImpl(_charaNO, _callback, _callbackAsync, _bAutoClose);
        CallbackGetCharaInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetCharaInfo(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The ship byte goes last, after the token.
    /// </summary>
    private void GetCharaListImpl(byte ship, Action<CommResult, Talreria.Common.O.Response.GetCharaListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetCharaListImpl(ship, _callback, _bAutoClose);
        CallbackGetCharaList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetCharaList(this.currentUserNO, this.currentDevice, this.currentClientVersion, this.currentToken, ship);
    }

    /// <summary>
    /// The window opens before the holder is made. The reply type is CharacterSettingRoot, which
    /// has no "Response" in its name, so an error shows "CharacterSettingRoot".
    /// </summary>
    private void GetCharacterParamImpl(Action<CommResult, CharacterSettingRoot> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetCharacterParamImpl(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        CallbackGetCharacterParam = this.NewCallback(_callback, _bAutoClose);
        base.GetCharacterParam();
    }

    /// <summary>
    /// No character number; only the session values are sent.
    /// </summary>
    private void GetChargeContentListImpl(Action<CommResult, Talreria.Common.O.Response.GetChargeContentListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetChargeContentListImpl(_callback, _bAutoClose);
        CallbackGetChargeContentList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetChargeContentList(this.currentUserNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The character number comes right after the user number.
    /// </summary>
    private void GetChipDictionaryImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetChipDictionaryResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetChipDictionaryImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetChipDictionary = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetChipDictionary(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The raw bytes come back as they are. The reply type byte[] makes the error API name
    /// "Byte[]".
    /// </summary>
    private void GetContentsImpl(Action<CommResult, byte[]> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetContentsImpl(_callback, _bAutoClose);
        CallbackGetContents = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetContents();
    }

    /// <summary>
    /// Nothing is sent. The reply type is string, so an error shows "String".
    /// </summary>
    private void GetContentsVersionImpl(Action<CommResult, string> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetContentsVersionImpl(_callback, _bAutoClose);
        CallbackGetContentsVersion = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetContentsVersion();
    }

    /// <summary>
    /// Sends the character number after the client version.
    /// </summary>
    private void GetEsCharaInfoImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetEsCharaInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetEsCharaInfoImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetEsCharaInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetEsCharaInfo(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// Sends the character number after the client version, with the token last.
    /// </summary>
    private void GetExtremePassImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetExtremePassResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetExtremePassImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetExtremePass = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetExtremePass(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// Only the file name is sent; the window opens before the holder is made, and an error shows
    /// "FigureRoot".
    /// </summary>
    private void GetFigureParamImpl(string filename, Action<CommResult, FigureRoot> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetFigureParamImpl(filename, _callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        CallbackGetFigureParam = this.NewCallback(_callback, _bAutoClose);
        base.GetFigureParam(filename);
    }

    /// <summary>
    /// The character number goes after the client version.
    /// </summary>
    private void GetFriendGuestListImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetFriendGuestListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetFriendGuestListImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetFriendGuestList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetFriendGuestList(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The friend's number and the get type follow the character number.
    /// </summary>
    private void GetFriendInfoImpl(uint _charaNO, uint _friendNO, byte _getType, Action<CommResult, Talreria.Common.O.Response.GetFriendInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetFriendInfoImpl(_charaNO, _friendNO, _getType, _callback, _bAutoClose);
        CallbackGetFriendInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetFriendInfo(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _friendNO, _getType, this.currentToken);
    }

    /// <summary>
    /// This and GetFriendRequestListImpl keep separate holders, so both lists can be requested
    /// together.
    /// </summary>
    private void GetFriendRequestListForMeImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetFriendRequestListForMeResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetFriendRequestListForMeImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetFriendRequestListForMe = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetFriendRequestListForMe(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The same arguments as GetFriendRequestListForMeImpl, with its own holder and base call.
    /// </summary>
    private void GetFriendRequestListImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetFriendRequestListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetFriendRequestListImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetFriendRequestList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetFriendRequestList(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The character number goes after the client version.
    /// </summary>
    private void GetFriendSummaryListImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetFriendSummaryListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetFriendSummaryListImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetFriendSummaryList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetFriendSummaryList(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The character number comes right after the user number.
    /// </summary>
    private void GetGachaCategoryImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetGachaCategoryResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetGachaCategoryImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetGachaCategory = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetGachaCategory(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The character number goes after the client version.
    /// </summary>
    private void GetGrindPossibleItemListImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetGrindPossibleItemListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetGrindPossibleItemListImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetGrindPossibleItemList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetGrindPossibleItemList(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// Shares CallbackGetLobbyInfo with GetLobbyInfoImpl, so whichever of the two was sent last
    /// keeps the callback.
    /// </summary>
    private void GetLobbyInfoAsyncImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetLobbyInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetLobbyInfoAsyncImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetLobbyInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetLobbyInfoAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The plain twin of GetLobbyInfoAsyncImpl, with the same arguments and the same holder.
    /// </summary>
    private void GetLobbyInfoImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetLobbyInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetLobbyInfoImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetLobbyInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetLobbyInfo(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// Sends the PSO2 flag, mail number, master number and index, in that order, before the token.
    /// It shares CallbackGetMailAttachItem with the plain form.
    /// </summary>
    private void GetMailAttachItemAsyncImpl(uint _charaNO, bool _isPSO2, long _mailNO, long _masterNO, int _idx, Action<CommResult, Talreria.Common.O.Response.GetMailAttachItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetMailAttachItemAsyncImpl(_charaNO, _isPSO2, _mailNO, _masterNO, _idx, _callback, _bAutoClose);
        CallbackGetMailAttachItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetMailAttachItemAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _isPSO2, _mailNO, _masterNO, _idx, this.currentToken);
    }

    /// <summary>
    /// The plain twin of GetMailAttachItemAsyncImpl, filling the same holder.
    /// </summary>
    private void GetMailAttachItemImpl(uint _charaNO, bool _isPSO2, long _mailNO, long _masterNO, int _idx, Action<CommResult, Talreria.Common.O.Response.GetMailAttachItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetMailAttachItemImpl(_charaNO, _isPSO2, _mailNO, _masterNO, _idx, _callback, _bAutoClose);
        CallbackGetMailAttachItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetMailAttachItem(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _isPSO2, _mailNO, _masterNO, _idx, this.currentToken);
    }

    /// <summary>
    /// The kind is followed by two arrays, and the retry lambda keeps both by reference. It shares
    /// CallbackGetMailBody with the plain form.
    /// </summary>
    private void GetMailBodyAsyncImpl(uint _charaNO, bool _isPSO2, uint _kind, long[] _mailNOs, long[] _readNOs, Action<CommResult, Talreria.Common.O.Response.GetMailBodyResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetMailBodyAsyncImpl(_charaNO, _isPSO2, _kind, _mailNOs, _readNOs, _callback, _bAutoClose);
        CallbackGetMailBody = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetMailBodyAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _isPSO2, _kind, _mailNOs, _readNOs, this.currentToken);
    }

    /// <summary>
    /// The plain twin of GetMailBodyAsyncImpl, with the same argument order and holder.
    /// </summary>
    private void GetMailBodyImpl(uint _charaNO, bool _isPSO2, uint _kind, long[] _mailNOs, long[] _readNOs, Action<CommResult, Talreria.Common.O.Response.GetMailBodyResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetMailBodyImpl(_charaNO, _isPSO2, _kind, _mailNOs, _readNOs, _callback, _bAutoClose);
        CallbackGetMailBody = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetMailBody(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _isPSO2, _kind, _mailNOs, _readNOs, this.currentToken);
    }

    /// <summary>
    /// The get type goes last, after the token. It shares CallbackGetMailList with GetMailListImpl.
    /// </summary>
    private void GetMailListAsyncImpl(uint _charaNO, int _getType, Action<CommResult, Talreria.Common.O.Response.GetMailListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetMailListAsyncImpl(_charaNO, _getType, _callback, _bAutoClose);
        CallbackGetMailList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetMailListAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken, _getType);
    }

    /// <summary>
    /// The plain twin of GetMailListAsyncImpl, with the same arguments and holder.
    /// </summary>
    private void GetMailListImpl(uint _charaNO, int _getType, Action<CommResult, Talreria.Common.O.Response.GetMailListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetMailListImpl(_charaNO, _getType, _callback, _bAutoClose);
        CallbackGetMailList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetMailList(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken, _getType);
    }

    /// <summary>
    /// The character number goes after the client version.
    /// </summary>
    private void GetMainLoginBonusImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetMainLoginBonusResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetMainLoginBonusImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetMainLoginBonus = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetMainLoginBonus(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The character number comes right after the user number.
    /// </summary>
    private void GetNewChipMasterNOsImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetNewChipMasterNOsResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetNewChipMasterNOsImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetNewChipMasterNOs = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetNewChipMasterNOs(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// Only the session values are sent.
    /// </summary>
    private void GetPassPhraseImpl(Action<CommResult, Talreria.Common.O.Response.GetPassPhraseResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetPassPhraseImpl(_callback, _bAutoClose);
        CallbackGetPassPhrase = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetPassPhrase(this.currentUserNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The character number goes after the client version.
    /// </summary>
    private void GetPopInfoImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetPopInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetPopInfoImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetPopInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetPopInfo(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The window opens before the holder is made. It shares CallbackGetQuestList with
    /// GetQuestListImpl.
    /// </summary>
    private void GetQuestListAsyncImpl(uint _charaNO, int _areaNO, int _questNO, int _mode, Action<CommResult, Talreria.Common.O.Response.GetQuestListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetQuestListAsyncImpl(_charaNO, _areaNO, _questNO, _mode, _callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        CallbackGetQuestList = this.NewCallback(_callback, _bAutoClose);
        base.GetQuestList(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _areaNO, _questNO, _mode, this.currentToken);
    }

    /// <summary>
    /// The area number, quest number and mode follow the character number, and the token goes last.
    /// </summary>
    private void GetQuestListImpl(uint _charaNO, int _areaNO, int _questNO, int _mode, Action<CommResult, Talreria.Common.O.Response.GetQuestListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetQuestListImpl(_charaNO, _areaNO, _questNO, _mode, _callback, _bAutoClose);
        CallbackGetQuestList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetQuestList(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _areaNO, _questNO, _mode, this.currentToken);
    }

    /// <summary>
    /// The history value goes last, after the token.
    /// </summary>
    private void GetRaidEventInfoImpl(uint _charaNo, int _showHistory, Action<CommResult, Talreria.Common.O.Response.GetRaidEventInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetRaidEventInfoImpl(_charaNo, _showHistory, _callback, _bAutoClose);
        CallbackGetRaidEventInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetRaidEventInfo(this.currentUserNO, _charaNo, this.currentDevice, this.currentClientVersion, this.currentToken, _showHistory);
    }

    /// <summary>
    /// The character number comes right after the user number, and
    /// CallbackGetRecycleShopItemListAsync is filled.
    /// </summary>
    private void GetRecycleShopItemListAsyncImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetRecycleShopItemListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetRecycleShopItemListAsyncImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetRecycleShopItemListAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetRecycleShopItemListAsync(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// Only the file name is sent, and the reply comes back as raw bytes; an error shows "Byte[]".
    /// </summary>
    private void GetSceneLightParamImpl(string filename, Action<CommResult, byte[]> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetSceneLightParamImpl(filename, _callback, _bAutoClose);
        CallbackGetSceneLightParam = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetSceneLightParam(filename);
    }

    /// <summary>
    /// Sends just the caller's device string and client version; no session value goes with it.
    /// </summary>
    private void GetServiceStateImpl(string _device, string _clientVersion, Action<CommResult, Talreria.Common.O.Response.GetServiceStateResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetServiceStateImpl(_device, _clientVersion, _callback, _bAutoClose);
        CallbackGetServiceState = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetServiceState(_device, _clientVersion);
    }

    private void GetShipListImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetShipListResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetShipListImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetShipList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        // The base call takes no arguments.
        base.GetShipList();
    }

    /// <summary>
    /// Only the session values are sent.
    /// </summary>
    private void GetSnsStateImpl(Action<CommResult, Talreria.Common.O.Response.GetSnsStateResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetSnsStateImpl(_callback, _bAutoClose);
        CallbackGetSnsState = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetSnsState(this.currentUserNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The friend's number and class value follow the character number.
    /// </summary>
    private void GetSupportUserInfoImpl(uint _charaNO, uint _friendNO, int _arksClass, Action<CommResult, Talreria.Common.O.Response.GetSupportUserInfoResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetSupportUserInfoImpl(_charaNO, _friendNO, _arksClass, _callback, _bAutoClose);
        CallbackGetSupportUserInfo = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetSupportUserInfo(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _friendNO, _arksClass, this.currentToken);
    }

    /// <summary>
    /// The referenced user's number follows the character number, before the device string.
    /// </summary>
    private void GetUserProfileImpl(uint _charaNO, uint _refuserNO, Action<CommResult, Talreria.Common.O.Response.GetUserProfileResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetUserProfileImpl(_charaNO, _refuserNO, _callback, _bAutoClose);
        CallbackGetUserProfile = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetUserProfile(this.currentUserNO, _charaNO, _refuserNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The character number goes after the client version.
    /// </summary>
    private void GetUserShopSalesLogImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetUserShopSalesLogResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GetUserShopSalesLogImpl(_charaNO, _callback, _bAutoClose);
        CallbackGetUserShopSalesLog = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetUserShopSalesLog(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The item number and mag number follow the character number. It shares
    /// CallbackGiveFoodCharaMag with the plain form.
    /// </summary>
    private void GiveFoodCharaMagAsyncImpl(uint _charaNO, long _itemNO, long _magNO, Action<CommResult, Talreria.Common.O.Response.GiveFoodCharaMagResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GiveFoodCharaMagAsyncImpl(_charaNO, _itemNO, _magNO, _callback, _bAutoClose);
        CallbackGiveFoodCharaMag = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GiveFoodCharaMagAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _itemNO, _magNO, this.currentToken);
    }

    /// <summary>
    /// The plain twin of GiveFoodCharaMagAsyncImpl, with the same arguments and holder.
    /// </summary>
    private void GiveFoodCharaMagImpl(uint _charaNO, long _itemNO, long _magNO, Action<CommResult, Talreria.Common.O.Response.GiveFoodCharaMagResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GiveFoodCharaMagImpl(_charaNO, _itemNO, _magNO, _callback, _bAutoClose);
        CallbackGiveFoodCharaMag = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GiveFoodCharaMag(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _itemNO, _magNO, this.currentToken);
    }

    /// <summary>
    /// The item number and mag number follow the character number. It shares CallbackGiveMagDevice
    /// with the plain form.
    /// </summary>
    private void GiveMagDeviceAsyncImpl(uint _charaNO, long _itemNO, long _magNO, Action<CommResult, Talreria.Common.O.Response.GiveMagDeviceResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GiveMagDeviceAsyncImpl(_charaNO, _itemNO, _magNO, _callback, _bAutoClose);
        CallbackGiveMagDevice = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GiveMagDeviceAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _itemNO, _magNO, this.currentToken);
    }

    /// <summary>
    /// The plain twin of GiveMagDeviceAsyncImpl, filling the same holder.
    /// </summary>
    private void GiveMagDeviceImpl(uint _charaNO, long _itemNO, long _magNO, Action<CommResult, Talreria.Common.O.Response.GiveMagDeviceResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GiveMagDeviceImpl(_charaNO, _itemNO, _magNO, _callback, _bAutoClose);
        CallbackGiveMagDevice = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GiveMagDevice(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _itemNO, _magNO, this.currentToken);
    }

    /// <summary>
    /// Sends the chip to grind and five material chips. It shares CallbackGrindChip with
    /// GrindChipImpl.
    /// </summary>
    private void GrindChipAsyncImpl(uint _charaNO, ulong _grindChip, ulong _chip0, ulong _chip1, ulong _chip2, ulong _chip3, ulong _chip4, Action<CommResult, Talreria.Common.O.Response.GrindChipResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GrindChipAsyncImpl(_charaNO, _grindChip, _chip0, _chip1, _chip2, _chip3, _chip4, _callback, _bAutoClose);
        CallbackGrindChip = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GrindChipAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _grindChip, _chip0, _chip1, _chip2, _chip3, _chip4, this.currentToken);
    }

    /// <summary>
    /// The plain twin of GrindChipAsyncImpl, with the same argument order and holder.
    /// </summary>
    private void GrindChipImpl(uint _charaNO, ulong _grindChip, ulong _chip0, ulong _chip1, ulong _chip2, ulong _chip3, ulong _chip4, Action<CommResult, Talreria.Common.O.Response.GrindChipResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GrindChipImpl(_charaNO, _grindChip, _chip0, _chip1, _chip2, _chip3, _chip4, _callback, _bAutoClose);
        CallbackGrindChip = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GrindChip(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _grindChip, _chip0, _chip1, _chip2, _chip3, _chip4, this.currentToken);
    }

    /// <summary>
    /// Sends the item to grind and two option items. It shares CallbackGrindItem with the plain
    /// form.
    /// </summary>
    private void GrindItemAsyncImpl(uint _charaNO, ulong _grindItem, ulong _optionItem1, ulong _optionItem2, Action<CommResult, Talreria.Common.O.Response.GrindItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GrindItemAsyncImpl(_charaNO, _grindItem, _optionItem1, _optionItem2, _callback, _bAutoClose);
        CallbackGrindItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GrindItemAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _grindItem, _optionItem1, _optionItem2, this.currentToken);
    }

    /// <summary>
    /// The plain twin of GrindItemAsyncImpl, filling the same holder.
    /// </summary>
    private void GrindItemImpl(uint _charaNO, ulong _grindItem, ulong _optionItem1, ulong _optionItem2, Action<CommResult, Talreria.Common.O.Response.GrindItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => GrindItemImpl(_charaNO, _grindItem, _optionItem1, _optionItem2, _callback, _bAutoClose);
        CallbackGrindItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GrindItem(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _grindItem, _optionItem1, _optionItem2, this.currentToken);
    }

    /// <summary>
    /// The code goes last, after the token.
    /// </summary>
    private void InputItemCodeImpl(uint _charaNO, string _itemCode, Action<CommResult, Talreria.Common.O.Response.InputItemCodeResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => InputItemCodeImpl(_charaNO, _itemCode, _callback, _bAutoClose);
        CallbackInputItemCode = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.InputItemCode(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _itemCode);
    }

    /// <summary>
    /// Every value comes from the caller. The LoginResponse reply goes to CallbackLoginForEsData,
    /// not to CallbackLogin.
    /// </summary>
    private void LoginForEsDataImpl(string _dorbetorID, string _password, string _token, int _deviceNo, string _device, string _clientVersion, int _ship, Action<CommResult, Talreria.Common.O.Response.LoginResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => LoginForEsDataImpl(_dorbetorID, _password, _token, _deviceNo, _device, _clientVersion, _ship, _callback, _bAutoClose);
        CallbackLoginForEsData = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.LoginForEsData(_dorbetorID, _password, _token, _deviceNo, _device, _clientVersion, _ship);
    }

    private void LoginImpl(string _dorbetorID, string _password, string _deviceToken, int _deviceNo, string _device, string _clientVersion, int _ship, string _androidId, Action<CommResult, Talreria.Common.O.Response.LoginResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => LoginImpl(_dorbetorID, _password, _deviceToken, _deviceNo, _device, _clientVersion, _ship, _androidId, _callback, _bAutoClose);
        CallbackLogin = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        // IsPSO2linkLobby is read each time the request is sent, so a retry sends the lobby state
        // as it is at retry time.
        base.Login(_dorbetorID, _password, _deviceToken, _deviceNo, _device, _clientVersion, _ship, UIManager.IsPSO2linkLobby(), _androidId);
    }

    /// <summary>
    /// The character number comes right after the user number.
    /// </summary>
    private void LogoutImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.LogoutResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => LogoutImpl(_charaNO, _callback, _bAutoClose);
        CallbackLogout = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.Logout(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The class type follows the character number.
    /// </summary>
    private void MainCharaInitSetImpl(uint _charaNO, byte _classType, Action<CommResult, Talreria.Common.O.Response.MainCharaInitSetResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => MainCharaInitSetImpl(_charaNO, _classType, _callback, _bAutoClose);
        CallbackMainCharaInitSet = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.MainCharaInitSet(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _classType, this.currentToken);
    }

    /// <summary>
    /// Sends the category, item and count after the character number. It shares
    /// CallbackPurchaseACShopItem with the plain form.
    /// </summary>
    private void PurchaseACShopItemAsyncImpl(uint _charaNO, byte _category, long _item, uint _num, Action<CommResult, Talreria.Common.O.Response.PurchaseACShopItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => PurchaseACShopItemAsyncImpl(_charaNO, _category, _item, _num, _callback, _bAutoClose);
        CallbackPurchaseACShopItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.PurchaseACShopItemAsync(this.currentUserNO, _charaNO, _category, _item, _num, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The plain twin of PurchaseACShopItemAsyncImpl, with the same arguments and holder.
    /// </summary>
    private void PurchaseACShopItemImpl(uint _charaNO, byte _category, long _item, uint _num, Action<CommResult, Talreria.Common.O.Response.PurchaseACShopItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => PurchaseACShopItemImpl(_charaNO, _category, _item, _num, _callback, _bAutoClose);
        CallbackPurchaseACShopItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.PurchaseACShopItem(this.currentUserNO, _charaNO, _category, _item, _num, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// This overload has no count and always sends 1 as the last argument, after the scene.
    /// </summary>
    private void PurchaseChargedItemImpl(uint _charaNO, byte _category, long _item, byte _scene, Action<CommResult, Talreria.Common.O.Response.PurchaseChargedItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => PurchaseChargedItemImpl(_charaNO, _category, _item, _scene, _callback, _bAutoClose);
        CallbackPurchaseChargedItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.PurchaseChargedItem(this.currentUserNO, _charaNO, _category, _item, this.currentDevice, this.currentClientVersion, this.currentToken, _scene, 1);
    }

    /// <summary>
    /// The same as the overload above, but it sends _num; with _num = 3 the last argument is 3.
    /// Both fill CallbackPurchaseChargedItem.
    /// </summary>
    private void PurchaseChargedItemImpl(uint _charaNO, byte _category, long _item, byte _scene, uint _num, Action<CommResult, Talreria.Common.O.Response.PurchaseChargedItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => PurchaseChargedItemImpl(_charaNO, _category, _item, _scene, _num, _callback, _bAutoClose);
        CallbackPurchaseChargedItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.PurchaseChargedItem(this.currentUserNO, _charaNO, _category, _item, this.currentDevice, this.currentClientVersion, this.currentToken, _scene, _num);
    }

    /// <summary>
    /// The whole parameter object goes after the character number, and the retry lambda keeps the
    /// same argument.
    /// </summary>
    private void PurchaseMyShopItemImpl(uint _charaNO, PurchaseMyShopItemParam param, Action<CommResult, Talreria.Common.O.Response.PurchaseMyShopItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => PurchaseMyShopItemImpl(_charaNO, param, _callback, _bAutoClose);
        CallbackPurchaseMyShopItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.PurchaseMyShopItem(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, param, this.currentToken);
    }

    /// <summary>
    /// The medal count and the encounter array follow the character number. It shares
    /// CallbackQuestResult with the plain form.
    /// </summary>
    private void QuestResultAsyncImpl(uint _charaNO, uint _medalNum, int[] _encountUser, Action<CommResult, Talreria.Common.O.Response.QuestResultResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => QuestResultAsyncImpl(_charaNO, _medalNum, _encountUser, _callback, _bAutoClose);
        CallbackQuestResult = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.QuestResultAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _medalNum, _encountUser, this.currentToken);
    }

    /// <summary>
    /// The plain twin of QuestResultAsyncImpl, with the same arguments and holder.
    /// </summary>
    private void QuestResultImpl(uint _charaNO, uint _medalNum, int[] _encountUser, Action<CommResult, Talreria.Common.O.Response.QuestResultResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => QuestResultImpl(_charaNO, _medalNum, _encountUser, _callback, _bAutoClose);
        CallbackQuestResult = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.QuestResult(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _medalNum, _encountUser, this.currentToken);
    }

    /// <summary>
    /// The support user's number may be null and is passed on unchanged. It shares
    /// CallbackReceiveQuestOrder with the plain form.
    /// </summary>
    private void ReceiveQuestOrderAsyncImpl(uint _charaNO, uint _questNO, uint? _supportUserNO, Action<CommResult, Talreria.Common.O.Response.ReceiveQuestOrderResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ReceiveQuestOrderAsyncImpl(_charaNO, _questNO, _supportUserNO, _callback, _bAutoClose);
        CallbackReceiveQuestOrder = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ReceiveQuestOrderAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _questNO, _supportUserNO, this.currentToken);
    }

    /// <summary>
    /// The plain twin of ReceiveQuestOrderAsyncImpl, filling the same holder.
    /// </summary>
    private void ReceiveQuestOrderImpl(uint _charaNO, uint _questNO, uint? _supportUserNO, Action<CommResult, Talreria.Common.O.Response.ReceiveQuestOrderResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ReceiveQuestOrderImpl(_charaNO, _questNO, _supportUserNO, _callback, _bAutoClose);
        CallbackReceiveQuestOrder = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ReceiveQuestOrder(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _questNO, _supportUserNO, this.currentToken);
    }

    /// <summary>
    /// Adds the encounter character and time after the support user. It shares
    /// CallbackReceiveUrgentQuestOrder with the plain form.
    /// </summary>
    private void ReceiveUrgentQuestOrderAsyncImpl(uint _charaNO, uint _questNO, uint? _supportUserNO, int _encountCharaNo, DateTime _encountDateTime, Action<CommResult, Talreria.Common.O.Response.ReceiveUrgentQuestOrderResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ReceiveUrgentQuestOrderAsyncImpl(_charaNO, _questNO, _supportUserNO, _encountCharaNo, _encountDateTime, _callback, _bAutoClose);
        CallbackReceiveUrgentQuestOrder = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ReceiveUrgentQuestOrderAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _questNO, _supportUserNO, _encountCharaNo, _encountDateTime, this.currentToken);
    }

    /// <summary>
    /// The plain twin of ReceiveUrgentQuestOrderAsyncImpl, with the same arguments and holder.
    /// </summary>
    private void ReceiveUrgentQuestOrderImpl(uint _charaNO, uint _questNO, uint? _supportUserNO, int _encountCharaNo, DateTime _encountDateTime, Action<CommResult, Talreria.Common.O.Response.ReceiveUrgentQuestOrderResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ReceiveUrgentQuestOrderImpl(_charaNO, _questNO, _supportUserNO, _encountCharaNo, _encountDateTime, _callback, _bAutoClose);
        CallbackReceiveUrgentQuestOrder = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ReceiveUrgentQuestOrder(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _questNO, _supportUserNO, _encountCharaNo, _encountDateTime, this.currentToken);
    }

    /// <summary>
    /// The product ID and the two arrays follow the token. It shares CallbackRecycleItem with the
    /// plain form.
    /// </summary>
    private void RecycleItemAsyncImpl(uint _charaNO, int _productId, long[] _itemNOs, int[] _nums, Action<CommResult, Talreria.Common.O.Response.RecycleItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => RecycleItemAsyncImpl(_charaNO, _productId, _itemNOs, _nums, _callback, _bAutoClose);
        CallbackRecycleItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.RecycleItemAsync(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _productId, _itemNOs, _nums);
    }

    /// <summary>
    /// The plain twin of RecycleItemAsyncImpl, filling the same holder.
    /// </summary>
    private void RecycleItemImpl(uint _charaNO, int _productId, long[] _itemNOs, int[] _nums, Action<CommResult, Talreria.Common.O.Response.RecycleItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => RecycleItemImpl(_charaNO, _productId, _itemNOs, _nums, _callback, _bAutoClose);
        CallbackRecycleItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.RecycleItem(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _productId, _itemNOs, _nums);
    }

    /// <summary>
    /// Uses the session's user number and token, with false as the final argument. It shares
    /// CallbackRegistPlayerIDName with the PSO2Link form.
    /// </summary>
    private void RegistPlayerIDNameImpl(string _playeridname, Action<CommResult, Talreria.Common.O.Response.RegistPlayerIDNameResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => RegistPlayerIDNameImpl(_playeridname, _callback, _bAutoClose);
        CallbackRegistPlayerIDName = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.RegistPlayerIDName(this.currentUserNO, this.currentDevice, this.currentClientVersion, _playeridname, this.currentToken, false);
    }

    /// <summary>
    /// The caller's user number and token are used, with true as the final argument; the window
    /// opens before the holder is made.
    /// </summary>
    private void RegistPlayerIDNamePSO2LinkImpl(uint userNo, string token, string _playeridname, Action<CommResult, Talreria.Common.O.Response.RegistPlayerIDNameResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => RegistPlayerIDNamePSO2LinkImpl(userNo, token, _playeridname, _callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        CallbackRegistPlayerIDName = this.NewCallback(_callback, _bAutoClose);
        base.RegistPlayerIDName(userNo, this.currentDevice, this.currentClientVersion, _playeridname, token, true);
    }

    /// <summary>
    /// This plain request fills CallbackReleaseFriendAsync. The released friend's number follows
    /// the character number.
    /// </summary>
    private void ReleaseFriendImpl(uint _charaNO, uint _releaseFriendNO, Action<CommResult, Talreria.Common.O.Response.ReleaseFriendResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ReleaseFriendImpl(_charaNO, _releaseFriendNO, _callback, _bAutoClose);
        CallbackReleaseFriendAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ReleaseFriend(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _releaseFriendNO, this.currentToken);
    }

    /// <summary>
    /// The character number goes after the client version.
    /// </summary>
    private void ReleaseUrgentQuestAreaImpl(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.ReleaseUrgentQuestAreaResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ReleaseUrgentQuestAreaImpl(_charaNO, _callback, _bAutoClose);
        CallbackReleaseUrgentQuestArea = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ReleaseUrgentQuestArea(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, this.currentToken);
    }

    /// <summary>
    /// The quest number and the friend array follow the character number, and the lambda keeps the
    /// array for a retry.
    /// </summary>
    private void ReliefRequestImpl(uint _charaNO, int _questNo, int[] _friendNo, Action<CommResult, Talreria.Common.O.Response.ReliefRequestResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => ReliefRequestImpl(_charaNO, _questNo, _friendNo, _callback, _bAutoClose);
        CallbackReliefRequest = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.ReliefRequest(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _questNo, _friendNo, this.currentToken);
    }

    /// <summary>
    /// The item and count arrays follow the character number. It fills CallbackSaleItemAsync, which
    /// is separate from SaleItemImpl's holder.
    /// </summary>
    private void SaleItemAsyncImpl(uint _charaNO, long[] _itemNO, uint[] _num, Action<CommResult, Talreria.Common.O.Response.SaleItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SaleItemAsyncImpl(_charaNO, _itemNO, _num, _callback, _bAutoClose);
        CallbackSaleItemAsync = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SaleItemAsync(this.currentUserNO, _charaNO, _itemNO, _num, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// Same arguments as SaleItemAsyncImpl; it fills CallbackSaleItem and calls base.SaleItem.
    /// </summary>
    private void SaleItemImpl(uint _charaNO, long[] _itemNO, uint[] _num, Action<CommResult, Talreria.Common.O.Response.SaleItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SaleItemImpl(_charaNO, _itemNO, _num, _callback, _bAutoClose);
        CallbackSaleItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SaleItem(this.currentUserNO, _charaNO, _itemNO, _num, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// The search kind and text go between the client version and the token.
    /// </summary>
    private void SearchArksImpl(uint _charaNO, uint _arksKind, string _text, Action<CommResult, Talreria.Common.O.Response.SearchArksResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SearchArksImpl(_charaNO, _arksKind, _text, _callback, _bAutoClose);
        CallbackSearchArks = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SearchArks(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, _arksKind, _text, this.currentToken);
    }

    /// <summary>
    /// The search parameter object and the sort type follow the character number.
    /// </summary>
    private void SearchMyShopItemImpl(uint _charaNO, SearchMyShopItemParam param, uint _sortType, Action<CommResult, Talreria.Common.O.Response.SearchMyShopItemResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SearchMyShopItemImpl(_charaNO, param, _sortType, _callback, _bAutoClose);
        CallbackSearchMyShopItem = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SearchMyShopItem(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, param, _sortType, this.currentToken);
    }

    /// <summary>
    /// Sends the PSO2 flag, recipient, subject, body and attached item number, in that order. It
    /// shares CallbackSendMail with the plain form.
    /// </summary>
    private void SendMailAsyncImpl(uint _charaNO, bool _isPSO2, uint _destUserNO, string _subject, string _body, long _itemNO, Action<CommResult, Talreria.Common.O.Response.SendMailResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SendMailAsyncImpl(_charaNO, _isPSO2, _destUserNO, _subject, _body, _itemNO, _callback, _bAutoClose);
        CallbackSendMail = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SendMailAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _isPSO2, _destUserNO, _subject, _body, _itemNO, this.currentToken);
    }

    /// <summary>
    /// The plain twin of SendMailAsyncImpl, with the same arguments and holder.
    /// </summary>
    private void SendMailImpl(uint _charaNO, bool _isPSO2, uint _destUserNO, string _subject, string _body, long _itemNO, Action<CommResult, Talreria.Common.O.Response.SendMailResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SendMailImpl(_charaNO, _isPSO2, _destUserNO, _subject, _body, _itemNO, _callback, _bAutoClose);
        CallbackSendMail = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SendMail(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _isPSO2, _destUserNO, _subject, _body, _itemNO, this.currentToken);
    }

    /// <summary>
    /// The caller's device number, ID, password and ship come first, and the session's user number,
    /// device, version and token follow.
    /// </summary>
    private void SendPassPhraseImpl(int _deviceNo, string _dorbetorID, string _dorbetorPass, int _shipNo, Action<CommResult, Talreria.Common.O.Response.SendPassPhraseResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SendPassPhraseImpl(_deviceNo, _dorbetorID, _dorbetorPass, _shipNo, _callback, _bAutoClose);
        CallbackSendPassPhrase = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SendPassPhrase(_deviceNo, _dorbetorID, _dorbetorPass, _shipNo, this.currentUserNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    /// <summary>
    /// No character number is sent; the birth year and month follow the token.
    /// </summary>
    private void SetAgeForPurchaseImpl(uint _birthYear, uint _birthMonth, Action<CommResult, Talreria.Common.O.Response.SetAgeForPurchaseResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SetAgeForPurchaseImpl(_birthYear, _birthMonth, _callback, _bAutoClose);
        CallbackSetAgeForPurchase = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SetAgeForPurchase(this.currentUserNO, this.currentDevice, this.currentClientVersion, this.currentToken, _birthYear, _birthMonth);
    }

    /// <summary>
    /// The passphrase goes between the client version and the token.
    /// </summary>
    private void SetPassPhraseImpl(string _passphrase, Action<CommResult, Talreria.Common.O.Response.SetPassPhraseResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SetPassPhraseImpl(_passphrase, _callback, _bAutoClose);
        CallbackSetPassPhrase = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SetPassPhrase(this.currentUserNO, this.currentDevice, this.currentClientVersion, _passphrase, this.currentToken);
    }

    /// <summary>
    /// No user number is sent; the push token and flags go before the session token.
    /// </summary>
    private void SetPushNotificationEnablesImpl(string _pushToken, int _pushFlags, Action<CommResult, Talreria.Common.O.Response.SetPushNotificationEnablesResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SetPushNotificationEnablesImpl(_pushToken, _pushFlags, _callback, _bAutoClose);
        CallbackSetPushNotificationEnables = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.SetPushNotificationEnables(this.currentDevice, this.currentClientVersion, _pushToken, _pushFlags, this.currentToken);
    }

    /// <summary>
    /// The SNS type is sent as a string, followed by the target, encoded URL and message after the
    /// token.
    /// </summary>
    private void SnsImpl(uint _charaNO, string _snsType, string _target, string _encodedUrl, string _message, Action<CommResult, Talreria.Common.O.Response.SnsResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => SnsImpl(_charaNO, _snsType, _target, _encodedUrl, _message, _callback, _bAutoClose);
        CallbackSns = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.Sns(this.currentUserNO, _charaNO, this.currentDevice, this.currentClientVersion, this.currentToken, _snsType, _target, _encodedUrl, _message);
    }

    /// <summary>
    /// The damage and HP follow the character number. It shares CallbackUrgentQuestResult with the
    /// plain form.
    /// </summary>
    private void UrgentQuestResultAsyncImpl(uint _charaNO, int _damage, int _charaHp, Action<CommResult, Talreria.Common.O.Response.UrgentQuestResultResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => UrgentQuestResultAsyncImpl(_charaNO, _damage, _charaHp, _callback, _bAutoClose);
        CallbackUrgentQuestResult = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.UrgentQuestResultAsync(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _damage, _charaHp, this.currentToken);
    }

    /// <summary>
    /// The plain twin of UrgentQuestResultAsyncImpl, filling the same holder.
    /// </summary>
    private void UrgentQuestResultImpl(uint _charaNO, int _damage, int _charaHp, Action<CommResult, Talreria.Common.O.Response.UrgentQuestResultResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => UrgentQuestResultImpl(_charaNO, _damage, _charaHp, _callback, _bAutoClose);
        CallbackUrgentQuestResult = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.UrgentQuestResult(this.currentUserNO, this.currentDevice, this.currentClientVersion, _charaNO, _damage, _charaHp, this.currentToken);
    }

    /// <summary>
    /// The ticket type goes between the character number and the device string.
    /// </summary>
    private void UsePremiumSetImpl(uint _charaNO, long _ticketType, Action<CommResult, Talreria.Common.O.Response.UsePremiumSetResponse> _callback, bool _bAutoClose)
    {
        this.latestCallback = () => UsePremiumSetImpl(_charaNO, _ticketType, _callback, _bAutoClose);
        CallbackUsePremiumSet = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.UsePremiumSet(this.currentUserNO, _charaNO, _ticketType, this.currentDevice, this.currentClientVersion, this.currentToken);
    }
}
