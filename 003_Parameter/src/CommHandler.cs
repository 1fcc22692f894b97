using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using SaveData;

public partial class CommHandler : CommManager
{
    /// <summary>序盤遷移に通信エラーでなって注意喚起するためのFlag</summary>
    public const string COMMERROR_GOTOTITLE = "CommHandlerCommunicationError";

    /// <summary>ログボから遷移で通信エラーになって注意喚起するためのFlag</summary>
    public const string COMMERROR_GOTOLOBBYTOP = "CommHandlerCommunicationErrorLobbyTop";

    /// <summary>----- Communicate to GameServer,Setup Window -----</summary>
    [SerializeField] private GameObject WindowCommNow = null;
    /// <summary>
    /// Error panel. OpenWindowCommError keeps it hidden during the 0.3 s fade and then enables it
    /// together with WindowCommNow, so both objects are active while an error is shown;
    /// CloseWindowCommError disables both at once.
    /// </summary>
    [SerializeField] private GameObject WindowCommError = null;
    /// <summary>
    /// Loading panel. OpenWindowLoading records it as currentWindow without toggling it, so
    /// ResetCurrentWindow and SetCurrentWindowPos act on it while the loading state is up.
    /// </summary>
    [SerializeField] private GameObject WindowLoading = null;

    /// <summary>通信中にボタンなどを連打させないようにするための四角いやつ</summary>
    [SerializeField] private AtlasSprite WindowCommNowBase = null;

    /// <summary>通信中にくるくる回るやつ</summary>
    [SerializeField] private GameObject WindowCommNowPeriods = null;

    /// <summary>通信エラーの説明Text</summary>
    [SerializeField] private TextMesh TextCommError = null;

    /// <summary>通信エラーの通信に使用したAPI名</summary>
    [SerializeField] private TextMesh TextCommErrorAPIName = null;

    /// <summary>通信エラーのエラーコード</summary>
    [SerializeField] private TextMesh TextCommErrorCode = null;

    /// <summary>遅延実行用コールバック関数テンプレート</summary>
    private class CommCallback<RESULT, RESPONSE>
    {
        /// <summary>
        /// The caller's handler. OnResponse and the content handlers call it as Callback(result,
        /// value). On failed results it still receives the failing CommResult, so callers have to
        /// check resultID themselves.
        /// </summary>
        public Action<RESULT, RESPONSE> Callback = null;
        /// <summary>
        /// Both warning dialogs set this to false right before they call Callback.
        /// </summary>
        public bool IsAutoClose = false;
    }

    /// <summary>AddMobileChara API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.AddMobileCharaResponse> CallbackAddMobileChara = null;

    /// <summary>ReliefRequest API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ReliefRequestResponse> CallbackReliefRequest = null;

    /// <summary>ReleaseUrgentQuestArea API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ReleaseUrgentQuestAreaResponse> CallbackReleaseUrgentQuestArea = null;

    /// <summary>Logout API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.LogoutResponse> CallbackLogout = null;

    /// <summary>MainCharaInitSet API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.MainCharaInitSetResponse> CallbackMainCharaInitSet = null;

    /// <summary>ChangeEquip API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeEquipResponse> CallbackChangeEquip = null;
    /// <summary>ChangeEquip API用Callback(非同期)</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeEquipResponse> CallbackChangeEquipAsync = null;

    /// <summary>AddCharaMag API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.AddCharaMagResponse> CallbackAddCharaMag = null;

    /// <summary>ChangeMag API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeMagResponse> CallbackChangeMag = null;
    /// <summary>ChangeMag API用Callback(非同期)</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeMagResponse> CallbackChangeMagAsync = null;

    /// <summary>ForwardCharaInfo用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ForwardCharaInfoResponse> CallbackForwardCharaInfo = null;

    /// <summary>ChangeMobilePalette用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeMobilePaletteResponse> CallbackChangeMobilePalette = null;

    /// <summary>ChangeItemState用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeItemStateResponse> CallbackChangeItemState = null;
    /// <summary>ChangeItemState用Callback(非同期)</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeItemStateResponse> CallbackChangeItemStateAsync = null;

    /// <summary>GetFriendGuestList用CallbackVP</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.GetFriendGuestListResponse> CallbackGetFriendGuestList = null;

    /// <summary>GetFriendInfo用CallbackVP</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.GetFriendInfoResponse> CallbackGetFriendInfo = null;

    /// <summary>GetShipList API用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.GetShipListResponse> CallbackGetShipList = null;

    /// <summary>FriendRequest用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.FriendRequestResponse> CallbackFriendRequestAsync = null;

    /// <summary>CancelFriendRequest用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.CancelFriendRequestResponse> CallbackCancelFriendRequestAsync = null;

    /// <summary>ReleaseFriend用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ReleaseFriendResponse> CallbackReleaseFriendAsync = null;

    /// <summary>FriendRequestReply用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.FriendRequestReplyResponse> CallbackFriendRequestReplyAsync = null;

    /// <summary>SendMail用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.SendMailResponse> CallbackSendMail = null;
    /// <summary>SendMail用Callback(非同期)</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.SendMailResponse> CallbackSendMailAsync = null;

    /// <summary>DeleteMail用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.DeleteMailResponse> CallbackDeleteMail = null;
    /// <summary>DeleteMail用Callback(非同期)</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.DeleteMailResponse> CallbackDeleteMailAsync = null;

    /// <summary>PurchaseMyShopItem用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.PurchaseMyShopItemResponse> CallbackPurchaseMyShopItem = null;

    /// <summary>AddAC用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.AddACResponse> CallbackAddAC = null;
    /// <summary>AddAC(非同期)用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.AddACResponse> CallbackAddACAsync = null;

    /// <summary>SetAgeForPurchase用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.SetAgeForPurchaseResponse> CallbackSetAgeForPurchase = null;

    /// <summary>EditUserProfile用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.EditUserProfileResponse> CallbackEditUserProfile = null;

    /// <summary>ForwardEsData用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ForwardEsDataResponse> CallbackForwardEsData = null;

    /// <summary>SetPassPhrase用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.SetPassPhraseResponse> CallbackSetPassPhrase = null;

    /// <summary>AuthenticateOneTimePass用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.AuthenticateOneTimePassResponse> CallbackAuthenticateOneTimePass = null;

    /// <summary>ChangeDevice用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeDeviceResponse> CallbackChangeDevice = null;

    /// <summary>SetPushNotificationEnables用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.SetPushNotificationEnablesResponse> CallbackSetPushNotificationEnables = null;

    /// <summary>ChangeTutorialStatus用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeTutorialStatusResponse> CallbackChangeTutorialStatus = null;

    /// <summary>ChangeChipViewState用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.ChangeChipViewStateResponse> CallbackChangeChipViewState = null;

    /// <summary>GetSnsState用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.GetSnsStateResponse> CallbackGetSnsState = null;

    /// <summary>SendPassPhrase用Callback</summary>
    private CommCallback<CommResult, Talreria.Common.O.Response.SendPassPhraseResponse> CallbackSendPassPhrase = null;

    /// <summary>GetContentsVersion用Callback</summary>
    private CommCallback<CommResult, string> CallbackGetContentsVersion = null;

    /// <summary>GetContents用Callback</summary>
    private CommCallback<CommResult, byte[]> CallbackGetContents = null;

    /// <summary>GetCharacterParam用Callback</summary>
    private CommCallback<CommResult, CharacterSettingRoot> CallbackGetCharacterParam = null;

    /// <summary>GetFigureParam用Callback</summary>
    private CommCallback<CommResult, FigureRoot> CallbackGetFigureParam = null;

    /// <summary>GetSceneLightParam用Callback</summary>
    private CommCallback<CommResult, byte[]> CallbackGetSceneLightParam = null;

    /// <summary>GetAssetBundleVersion用Callback</summary>
    private CommCallback<CommResult, int> CallbackGetAssetBundleVersion = null;

    /// <summary>DummyAPI用Callback</summary>
    private CommCallback<CommResult, string> CallbackDummyAPI = null;

    /// <summary>ひとつ前に呼ばれた通信関数(リトライの時に使用される)</summary>
    private Action latestCallback;

    /// <summary>現在表示してる通信エラーウィンドウ</summary>
    private GameObject currentWindow;

    /// <summary>
    /// Set by OpenWindowCommNow. It is cleared at the end of CloseWindowCommNow's fade or when
    /// OpenWindowCommError takes over. While it is true, OpenWindowCommNow returns at once and
    /// CloseWindowIfOpen goes through CloseWindowCommNow.
    /// </summary>
    private bool isOpenWindowCommNow = false;
    /// <summary>
    /// True from OpenWindowCommError until CloseWindowCommError's fade ends. While it is set,
    /// OpenWindowCommNow and a second OpenWindowCommError both return without acting.
    /// </summary>
    private bool isOpenWindowCommError = false;
    /// <summary>
    /// Keeps OpenWindowLoading from opening twice. CloseWindowLoading clears it at the end of its
    /// fade whether or not loading was open.
    /// </summary>
    private bool isOpenWindowLoading = false;

    /// <summary>通信エラーの場合に通信中ウィンドウを表示しなくする</summary>
    public bool isHideWindowCommNow = false;

    /// <summary>リトライの時などにローカルで使うためのPlayerData</summary>
    private string currentToken;
    /// <summary>
    /// Stored together with currentToken from a successful reply when OnResponse runs with
    /// updateToken true. ForwardEsData also overwrites it from its arguments.
    /// </summary>
    private uint currentUserNO;

    /// <summary>端末を識別するためにデフォルトで指定しているデバイス名</summary>
    private string currentDevice;

    /// <summary>端末を識別するためにデフォルトで指定しているクライアントバージョン名</summary>
    private string currentClientVersion;

    private Hashtable currentCharaData;

    /// 連打による通信多重起動を防ぐため、Weight時間が経過する前に通信APIが起動したら通信しないようにする。
    private float timeLastCalled;
    /// <summary>
    /// Set through SetFadeControlFlagForCommError.
    /// </summary>
    private bool needFadeControl;

    /// <summary>
    /// The fadein_ fields copy the index, seconds and wait last given to
    /// SetFadeClearParamForCommError; the same values also go straight to FadeManager.
    /// </summary>
    private int fadein_index;
    private double fadein_sec;
    private double fadein_wait;

    /// <summary>
    /// The fadeout_ fields are the matching copies from SetFadeRestoreParamForCommError.
    /// </summary>
    private int fadeout_index;
    private double fadeout_sec;
    private double fadeout_wait;
    
    /// <summary>アウェイク：初期化</summary>
    private void Awake()
    {
        // Places the handler at local (0, 25, -1) once at start. OpenWindowLoading may later move
        // it to a position the caller gives.
        transform.localPosition = new Vector3(0f, 25f, -1f);

        // Zeroes currentWindow's local position if one has been set.
        ResetCurrentWindow();
    }

    /// <summary>現在カレントになっているウィンドウの座標を初期化する</summary>
    public void ResetCurrentWindow()
    {
        // Only currentWindow moves. Every Close… method sets currentWindow to null at the end of
        // its fade, so after a full close this call does nothing.
        if (currentWindow != null)
        {
            currentWindow.transform.localPosition = Vector3.zero;
        }
    }

    /// <summary>現在カレントになっているウィンドウの座標を変更する</summary>
    public void SetCurrentWindowPos(float x, float y, float z)
    {
        // Coordinates are local to this handler. OnResponse calls ResetCurrentWindow on failed
        // replies and before closing an open dialog on success, which puts the window back at the
        // origin.
        if (currentWindow != null)
        {
            currentWindow.transform.localPosition = new Vector3(x, y, z);
        }
    }

    /// <summary>通信中ウィンドウを開く</summary>
    public void OpenWindowCommNow(WindowBasicText text, Action _callback = null)
    {
        // Looks up localized text keyed by the enum's name; WindowBasicText.Communication gives
        // the key "Communication".
        string assign = AssignUtility.GetLocalizedText(text.ToString());

        // Any of these three checks ends the call without running _callback. Code chained on
        // _callback, such as the retries in the error dialogs, therefore continues only when all
        // three flags are clear.
        if (isHideWindowCommNow) return;
        if (isOpenWindowCommNow) return;
        if (isOpenWindowCommError) return;

        // From here on, the comm-now window is what ResetCurrentWindow and SetCurrentWindowPos
        // move.
        currentWindow = WindowCommNow;
        // The shared base sprite starts as black at alpha 0.2 before it fades. Every Open… method
        // sets this same starting value.
        WindowCommNowBase.Color = new Color(0f, 0f, 0f, 0.2f);
        // The handler object must be active before StartCoroutine, because Unity does not start
        // coroutines on an inactive GameObject.
        this.gameObject.SetActive(true);
        isOpenWindowCommNow = true;
        isOpenWindowCommError = false;

        // The rest runs as a local coroutine so the spinner can appear after a delay without
        // holding up the caller.
        StartCoroutine(ie());

        IEnumerator ie()
        {
            WindowCommNow.SetActive(true);
            WindowCommError.SetActive(false);

            // Buttons are blocked at once, before the one-second delay, so taps during that second
            // already do nothing.
            UI.InvalidateButtons(isInvalidTouchAction: true);

            // If CloseWindowCommNow completes within this second, it deactivates the handler and
            // this coroutine stops. In that case the spinner never shows and _callback never runs.
            yield return new WaitForSeconds(1.0f);
            WindowCommNowPeriods.SetActive(true);

            // _callback is handed to FadeTo as its completion, so it runs once the base has faded
            // to 0 over 0.8 s, no sooner than about 1.8 s after the open call.
            WindowCommNowBase.FadeTo(0f, 0.8f, _callback);
        }
    }

    /// <summary>通信中ウィンドウを閉じる</summary>
    public void CloseWindowCommNow(Action _callback = null)
    {
        // Returns without running _callback when the comm-now window is not open, which includes
        // requests sent with isHideWindowCommNow set.
        if (!isOpenWindowCommNow) return;

        // The spinner is hidden at once; the rest of the teardown waits for the base fade.
        WindowCommNowPeriods.SetActive(false);

        // Fades the base back to 0.2 over 0.3 s; every state change and _callback happen only
        // after that.
        WindowCommNowBase.FadeTo(0.2f, 0.3f, delegate
        {
            UI.InvalidateButtons(isInvalidTouchAction: false);
            // Deactivating the handler also stops any coroutine still running on it, such as a
            // pending OpenWindowCommNow delay.
            this.gameObject.SetActive(false);
            currentWindow = null;
            // isOpenWindowCommNow stays true until this point, so during the 0.3 s fade
            // OpenWindowCommNow still returns early.
            isOpenWindowCommNow = false;

            // _callback runs last, after the handler is inactive and comm-now is marked closed.
            if (_callback != null) _callback();
        });
    }

    /// <summary>通信エラーウィンドウを開く</summary>
    public void OpenWindowCommError(string _text, string _apiName, CommManager.ResultID _errorCode, Action _callback = null)
    {
        // A request that asked to hide the comm-now window still gets the error window. The hide
        // flag is dropped and the comm-now state is cleared, so later opens are not blocked.
        if (isHideWindowCommNow)
        {
            isHideWindowCommNow = false;
            isOpenWindowCommNow = false;
            WindowCommNowPeriods.SetActive(false);
        }

        // A second error while one is already shown is ignored, and its _callback is not run.
        if (isOpenWindowCommError) return;

        // The error window replaces comm-now as currentWindow, and the base is reset to alpha 0.2
        // before it fades.
        currentWindow = WindowCommError;
        WindowCommNowBase.Color = new Color(0f, 0f, 0f, 0.2f);
        gameObject.SetActive(true);
        // Comm-now is marked closed here, although its objects are only hidden inside the
        // coroutine below.
        isOpenWindowCommNow = false;
        isOpenWindowCommError = true;

        // StartCoroutine needs the handler to be active, which the SetActive call above ensures.
        StartCoroutine(ie());
        IEnumerator ie()
        {
            // Both panels are hidden during the fade so nothing from the previous state shows
            // while the texts are replaced.
            WindowCommNow.SetActive(false);
            WindowCommError.SetActive(false);

            TextCommError.text = _text;
            TextCommErrorAPIName.text = _apiName;
            // The code is shown as its integer value; a code that converts to 1001 reads
            // "CODE:1001".
            TextCommErrorCode.text = "CODE:" + Convert.ToInt32(_errorCode);

            // Buttons are disabled before the panels appear and stay disabled until
            // CloseWindowCommError's fade ends.
            UI.InvalidateButtons(isInvalidTouchAction: true);
            // After the 0.3 s fade, the comm-now container is shown with its spinner off and the
            // error panel on, and the three texts are logged.
            WindowCommNowBase.FadeTo(0f, 0.3f, delegate
            {
                WindowCommNow.SetActive(true);
                WindowCommNowPeriods.SetActive(false);
                WindowCommError.SetActive(true);
                Debug.Log("[comm error] " + TextCommError.text + " / " + TextCommErrorAPIName.text + " " + TextCommErrorCode.text);
            });
            
            // This wait matches the fade length but is not chained to it, so _callback runs about
            // when the panel appears, not strictly after it.
            yield return new WaitForSeconds(0.3f);
            
            if (_callback != null)
            {
                _callback();
            }
        }
    }

    /// <summary>通信エラーウィンドウを閉じる</summary>
    public void CloseWindowCommError(Action _callback = null)
    {
        // Does nothing, and skips _callback, unless an error window is open.
        if (!isOpenWindowCommError) return;

        // Both panels go away at once; the base then fades from 0.2 over 0.3 s.
        WindowCommNow.SetActive(false);
        WindowCommError.SetActive(false);
        WindowCommNowBase.FadeTo(0.2f, 0.3f, delegate
        {
            UI.InvalidateButtons(isInvalidTouchAction: false);
            // Same object as this.gameObject. Deactivating it ends the overlay and any coroutine
            // still running on the handler.
            base.gameObject.SetActive(false);
            currentWindow = null;
            isOpenWindowCommError = false;

            if (_callback != null) _callback();
        });
    }

    /// <summary>ローディングウィンドウを開く</summary>
    public void OpenWindowLoading(Vector2 position,Action _callback = null)
    {
        // A hidden request or an already open loading window ends the call without running
        // _callback.
        if (isHideWindowCommNow) return;
        if (isOpenWindowLoading) return;

        currentWindow = WindowLoading;
        WindowCommNowBase.Color = new Color(0f, 0f, 0f, 0.2f);
        gameObject.SetActive(true);
        // Only the loading flag is set, so the comm-now and error guards still see their windows
        // as closed.
        isOpenWindowLoading = true;

        // Loading shows only the base sprite; both panels are turned off.
        WindowCommNow.SetActive(false);
        WindowCommError.SetActive(false);

        if (position != null)
        {
            // Moves the whole handler, not just the loading panel, to the given x and y, with z
            // fixed at 10.
            this.transform.localPosition = new Vector3(position.x, position.y, 10f);
        }

        // Buttons stay blocked until CloseWindowLoading's fade ends.
        UI.InvalidateButtons(isInvalidTouchAction: true);
        // _callback runs when the base has faded to 0 over 0.8 s, with no extra delay, unlike
        // OpenWindowCommNow.
        WindowCommNowBase.FadeTo(0f, 0.8f, _callback);
    }

    /// <summary>ローディングウィンドウを閉じる</summary>
    public void CloseWindowLoading(Action _callback = null)
    {
        // There is no open check here. Calling this while only comm-now or an error is showing
        // still hides both panels, fades the base, re-enables buttons and deactivates the handler.
        WindowCommNow.SetActive(false);
        WindowCommError.SetActive(false);

        WindowCommNowBase.FadeTo(0.2f, 0.3f, delegate
        {
            UI.InvalidateButtons(isInvalidTouchAction: false);
            this.gameObject.SetActive(false);
            currentWindow = null;
            // isOpenWindowLoading is cleared only after the fade, so OpenWindowLoading returns
            // early until then.
            isOpenWindowLoading = false;

            if (_callback != null) _callback();
        });
    }

    /// <summary>何がなんでも通信ウィンドウを閉じる</summary>
    public void ForceDispose(Action _callback = null)
    {
        // Stops pending window coroutines first, such as OpenWindowCommNow's one-second delay or
        // the error fade wait, so none of them can show a panel again after the closes below.
        StopAllCoroutines();
        // The closes are chained in a fixed order: comm-now, then error, then loading. Each step
        // runs only from the previous step's callback; a window that is not open is passed over.
        CloseWindowIfOpen(isOpenWindowCommNow, CloseWindowCommNow, delegate
        {
            // isOpenWindowCommError is read when this step runs, after the comm-now close has
            // faded, not when ForceDispose was called. The same holds for the loading flag one
            // step later.
            CloseWindowIfOpen(isOpenWindowCommError, CloseWindowCommError, delegate
            {
                CloseWindowIfOpen(isOpenWindowLoading, CloseWindowLoading, delegate
                {
                    if (_callback != null) _callback();
                });
            });
        });
    }

    /// <summary>Closes a window through _close when it is open, then runs _next; runs _next at once when it is not.</summary>
    private void CloseWindowIfOpen(bool _isOpen, Action<Action> _close, Action _next)
    {
        // _next is handed to the closer, so it runs only after that window's fade finishes.
        if (_isOpen) _close(_next);
        else _next();
    }

    /// <summary>タイトルへ遷移させる</summary>
    public void GotoTitleScene()
    {
        // Buttons, comm-error asset bundles and master data are released before the title scene is
        // requested.
        ButtonManager.Instance.Dispose();
        AssetBundleManager.Instance.Releases(AssetBundleManager.DownloadType.CommError);
        MasterParamLoader.Instance.ForceReset();
        // The title is loaded by its build index, cast from SceneDefine.SceneType.Title. Unity
        // finishes this load on a later frame, so code after the call still runs in the current
        // scene.
        UnityEngine.SceneManagement.SceneManager.LoadScene((int)SceneDefine.SceneType.Title);
    }

    void GotoLobbyTopScene()
    {
        // Goes to the title scene, the same as GotoTitleScene.
        GotoTitleScene();
    }

    /// <summary>晴れ間の位置がおかしくなるのを防がないといけない</summary>
    public void SetFadeControlFlagForCommError(bool b)
    {
        // Stores b in needFadeControl.
        needFadeControl = b;
    }

    public void SetFadeClearParamForCommError(int idx, Color col, double sec = 0, double wait = 0, FadeObject.FadeEndedMethod ended = null, Texture2D texture = null)
    {
        // Keeps the index, duration and wait before applying them.
        fadein_index = idx;
        fadein_sec = sec;
        fadein_wait = wait;
        // Applies the parameters at once through FadeManager with the WHITE000 type, casting idx
        // to FadeObject.Index.
        FadeManager.Instance.SetFadeParam((FadeObject.Index)idx, FadeObject.Type.WHITE000, col, sec, wait, ended, texture);
    }

    public void SetFadeRestoreParamForCommError(int idx, Color col, double sec = 0, double wait = 0, FadeObject.FadeEndedMethod ended = null, Texture2D texture = null)
    {
        // The restore-side copy of the same three values.
        fadeout_index = idx;
        fadeout_sec = sec;
        fadeout_wait = wait;
        // Same call as the clear setup, but with the BLACK255 type.
        FadeManager.Instance.SetFadeParam((FadeObject.Index)idx, FadeObject.Type.BLACK255, col, sec, wait, ended, texture);
    }

    /// <summary>指定秒後に引数callbackを実行させる(Titleからのコピー)</summary>
    public void Wait(float _wait, Action _callback)
    {
        StopCoroutine("_Wait");
        // Runs _callback after _wait seconds of scaled game time, on this handler's coroutine
        // runner.
        StartCoroutine(_Wait(_wait, _callback));
    }
    IEnumerator _Wait(float _wait, Action _callback)
    {
        yield return new WaitForSeconds(_wait);
        // _callback is called without a null check, so it must not be null.
        _callback();
    }
    //----------------------------------------------------------------

    #region Common
    /// <summary>共通エラーdefフラグリトライ全部落ちたとき</summary>
    private void CommonErrorFuncRetryOver(CommResult _result)
    {
        // Title and message both come from the assign text for the numeric resultID; a result of
        // 12 uses text 12 for both.
        Dialog.Create(DialogManager.DialogType.Error)
        .Title(AssignUtility.GetAssignText((int)_result.resultID))
        .Message(AssignUtility.GetAssignText((int)_result.resultID))
        .Ok(AssignUtility.GetAssignText(31), delegate
        {
            Dialog.Close();
            // OK closes this dialog and opens a second error dialog for DefaultReservedError_Time;
            // that dialog's OK later calls SendSubmitToGS.
            ShowCommErrorDialog(((int)ResultID.DefaultReservedError_Time), delegate
            {
                ReflectionHandler.Instance.SendSubmitToGS();
            });
            // These two calls run right after the second dialog opens, before the user answers it,
            // so the submit request and reserved ID are in place first.
            ReflectionHandler.Instance.RequestSubmit(AccountData.Current.PlayerID, AccountData.Current.PlayerName);
            // This ID is replaced later: ShowCommErrorDialog's OK sets the reserved ID to the
            // DefaultReservedError_Time value.
            ReflectionHandler.Instance.SetDefaultReservedErrorID((int)_result.resultID);
        })
        .Cancel(AssignUtility.GetAssignText(275), delegate
        {
            Dialog.Close();
            // Cancel goes to the title, and then timeLastCalled is moved back by NormalWaitTime.
            GotoTitleScene();
            ForceResetCalledTime();
        })
        .Open();
    }

    /// <summary>通信エラーダイアログ</summary>
    private void CommonErrorFuncFoundNewVersion(CommResult _result, bool _inCheckVersion = false)
    {
        // In the version-check flow, the store link opens directly with no dialog.
        if (_inCheckVersion)
        {
            string targetURL;
            // targetURL is filled through the out parameter.
            ARKSUtil.GetApkUrl(out targetURL);

            // The rest runs from ExecWeb's callback, once the link call returns.
            FunctionShared.ExecWeb(targetURL, delegate
            {
                // The comm-now window blocks input meanwhile; its fade-end callback starts a
                // second attempt to open the link.
                OpenWindowCommNow(WindowBasicText.Communication, delegate
                {
                    StartCoroutine(Coroutine());
                    IEnumerator Coroutine()
                    {
                        // Two seconds pass before the link is fetched and opened again.
                        yield return new WaitForSeconds(2f);

                        string retryURL;
                        ARKSUtil.GetApkUrl(out retryURL);

                        FunctionShared.ExecWeb(retryURL, delegate
                        {
                            // This open returns early if the window from the earlier step is still
                            // up.
                            OpenWindowCommNow(WindowBasicText.Communication);
                            // The application quit is requested two seconds after the second link
                            // call returns.
                            Wait(2f, delegate { UIManager.ApplicationQuitRequest(); });
                        });
                    }
                });
            });
        }
        else
        {
            // Outside the version check, the new-version dialog appears and its OK opens the store
            // link. timeLastCalled is moved back right away, without waiting for the answer.
            ShowCommErrorDialogFoundNewVersionURL(null);
            ForceResetCalledTime();
        }
    }

    private void CommonErrorFuncMaintenancePSO2es(CommResult _result)
    {
        // Nothing happens when no UIManager instance exists.
        if (UIManager.Instance != null)
        {
            // Clears the loading state unconditionally, which CloseWindowLoading does even when
            // loading is not open.
            CloseWindowLoading();

            // Outside the lobby the dialog only closes; in the lobby its OK also returns to the
            // title.
            if (UIManager.Display.Subject != UIManager.ScreenSubject.LOBBY)
            {
                ShowCommErrorDialogMaintenancePSO2es(null);
                // Here timeLastCalled is moved back at once, before the user answers the dialog.
                ForceResetCalledTime();
            }
            else
            {
                ShowCommErrorDialogMaintenancePSO2es(delegate
                {
                    GotoTitleScene();
                    ForceResetCalledTime();
                });
            }
        }
    }

    private void CommonErrorFuncMaintenenceCannotAccessShip(CommResult _result)
    {
        // Clears the loading state first; the dialog's OK then leads back to the title.
        CloseWindowLoading();
        ShowCommErrorDialogMaintenenceCannotAccessShip(delegate
        {
            GotoTitleScene();
            ForceResetCalledTime();
        });
    }

    private void CommonErrorFuncMaintenanceShip(CommResult _result, Action _callback)
    {
        // OK returns to the title and moves timeLastCalled back by NormalWaitTime.
        ShowCommErrorDialogMaintenanceShip(delegate
        {
            GotoTitleScene();
            ForceResetCalledTime();
        });
    }

    /// <summary>通信エラーダイアログの「はい」でタイトルへ遷移する</summary>
    private void CommonErrorDialogToTitle(CommResult _result)
    {
        // Title and body are localization keys for GetLocalizedText. The first delegate handles
        // Yes, the second handles No.
        ShowCommErrorDialogYesNo("Title", "CommHandlerCommunicationErrorComeback",
        delegate
        {
            // Yes moves timeLastCalled back, then tears down every window before it acts.
            ForceResetCalledTime();
            // Submitting, loading the title and the illegal-submit check run only after every open
            // window has faded out.
            ForceDispose(delegate
            {
                ReflectionHandler.Instance.SendSubmitToGS();
                GotoTitleScene();
                // This still runs in the current scene, because LoadScene completes on a later
                // frame.
                UIManager.Instance.CheckSuccessOfIllegalSubmit();
            });
        },
        delegate
        {
            // No also moves timeLastCalled back before the retry.
            ForceResetCalledTime();
            // No closes the error window, then retries the last request once the comm window has
            // faded in. latestCallback must be set by then.
            CloseWindowCommError(delegate
            {
                // The order matters: CloseWindowCommError has cleared the error flag by the time
                // this callback runs, so OpenWindowCommNow's error guard lets the open through.
                OpenWindowCommNow(WindowBasicText.Communication, delegate { latestCallback(); });
            });
        });
    }

    /// <summary>通信エラーダイアログの「はい」でロビートップへ遷移する</summary>
    private void CommonErrorDialogToLobbyTop(CommResult _result)
    {
        // Same keys and answer layout as CommonErrorDialogToTitle, but with the "LobbyTop" title
        // key.
        ShowCommErrorDialogYesNo("LobbyTop", "CommHandlerCommunicationErrorComeback",
        delegate
        {
            // Yes goes to the lobby top.
            GotoLobbyTopScene();
        },
        delegate
        {
            // The retry is chained to OpenWindowCommNow's callback, so latestCallback runs only if
            // that open passes its guards, including the open-error check.
            OpenWindowCommNow(WindowBasicText.Communication, delegate { latestCallback(); });
        });
    }


    /// <summary>共通エラーに加え警告Dialogを表示し、もう一度通信しなおすかCallbackを実行するか選択させる</summary>
    private void CommonWarningDialogAndSuccess<ResponseType>(CommResult _result, ResponseType _response, CommCallback<CommResult, ResponseType> _callback)
    {
        // Only a WarningExist result shows the dialog.
        if (_result.resultID == ResultID.WarningExist)
        {
            // The title uses the assign text for resultID and the message uses the text for the
            // next ID: for resultID N, the message is text N + 1.
            Dialog.Create(DialogManager.DialogType.Message).
            Title(AssignUtility.GetAssignText((int)_result.resultID)).
            Message(AssignUtility.GetAssignText((int)(_result.resultID + 1))).
            Ok(AssignUtility.GetAssignText(276), delegate
            {
                Dialog.Close();
                // The continuation is handed to WaitForCoroutine under the name
                // "CallbackOnResponce".
                WaitForCoroutine("CallbackOnResponce", delegate
                {
                    // The caller's callback runs only after the comm-now close fade, and only if
                    // that window is open, since CloseWindowCommNow skips its callback otherwise.
                    CloseWindowCommNow(delegate
                    {
                        // IsAutoClose is cleared before the caller sees the reply.
                        _callback.IsAutoClose = false;
                        _callback.Callback(_result, _response);
                    });
                });
            }).
            Cancel(AssignUtility.GetAssignText(275), delegate
            {
                // Cancel never calls the caller's callback; it closes comm-now and exits the main
                // screen 0.1 s later.
                Dialog.Close();
                WaitForCoroutine("CallbackOnResponce", delegate
                {
                    CloseWindowCommNow(delegate
                    {
                        Wait(0.1f, delegate { UI.Instance.screenMain.Exit(); });
                    });
                });
            }).
            Open();
        }
        else
        {
            // Any result other than WarningExist reaches the caller at once, with no dialog in
            // between.
            _callback.Callback(_result, _response);
        }
    }

    /// <summary>共通エラーに加え警告Dialogを表示し、もう一度通信しなおすかCallbackを実行するか選択させる</summary>
    private void CommonWarningDialogAndContinue<ResponseType>(CommResult _result, ResponseType _response, CommCallback<CommResult, ResponseType> _callback)
    {
        // Called from OnResponse's failure branch once the comm-now window has closed; only
        // WarningExist shows the dialog.
        if (_result.resultID == ResultID.WarningExist)
        {
            Dialog.Create(DialogManager.DialogType.Message).
            Title(AssignUtility.GetAssignText((int)_result.resultID)).
            Message(AssignUtility.GetAssignText((int)(_result.resultID + 1))).
            Ok(AssignUtility.GetAssignText(276), delegate
            {
                Dialog.Close();
                WaitForCoroutine("CallbackOnResponce", delegate
                {
                    // The comm-now window was closed before this dialog opened, so it is passed over.
                    CloseWindowIfOpen(isOpenWindowCommNow, CloseWindowCommNow, delegate
                    {
                        // retryFlag records whether a resubmit was started. A passphrase warning
                        // reopens comm-now with no retry. Otherwise ReSubmitToGS is called only
                        // when the result is neither WarningExistAllCloseConnect nor
                        // WarningExistSearchServer, because && stops at the first false test, and
                        // a true return reopens comm-now and marks the retry.
                        bool retryFlag = false;

                        // リトライしない
                        if (_result.resultID == ResultID.WarningExistPassPhrase)
                        {
                            OpenWindowCommNow(WindowBasicText.Communication);
                        }
                        else
                        {
                            // 全てのコネクション使用中以外はリトライ
                            if (_result.resultID != ResultID.WarningExistAllCloseConnect && _result.resultID != ResultID.WarningExistSearchServer && ReflectionHandler.Instance.ReSubmitToGS())
                            {
                                OpenWindowCommNow(WindowBasicText.Communication);
                                retryFlag = true;
                            }
                        }

                        // The caller still gets the warning result, with IsAutoClose cleared,
                        // whether or not a retry started.
                        _callback.IsAutoClose = false;
                        _callback.Callback(_result, _response);

                        // Only after a retry do the title screen's post-login step and the fade
                        // clear run, and both come after the caller's callback.
                        if (retryFlag)
                        {
                            UI.Instance.screenTitle.OnLoginCompleted_Postprocess();
                            FadeManager.Instance.FadeClear();
                        }
                    });
                });
            }).
            Cancel(AssignUtility.GetAssignText(275), delegate
            {
                Dialog.Close();

                // Cancel leaves for the title without calling the caller's callback.
                GotoTitleScene();
            }).
            Open();
        }
        else
        {
            // Non-warning failures skip the dialog: the caller receives the failed result
            // unchanged and must handle it.
            _callback.Callback(_result, _response);
        }
    }


    /// <summary>共通エラー部分を切り出す</summary>
    private void OnResponse<ResponseType>(CommResult _result, ResponseType _response, CommCallback<CommResult, ResponseType> _callback, bool _inCheckVersion, bool updateToken = true, bool checkMaintenance = true) where ResponseType : Talreria.Common.O.Response.Response
    {
        // Every reply that comes through here clears the hide flag, so the next request shows its
        // comm-now window unless it asks to hide it again.
        isHideWindowCommNow = false;
        // A success reply clears the modal indicator and the time-limit state, stores the token if
        // asked, closes any dialog, checks maintenance, and then passes the reply on.
        if (_result.resultID == ResultID.SUCCESS)
        {
            ARKSModalIndicator.Instance.Off();
            UI.ShipAreaTimeLimit_Finish_Invalidate();

            if (updateToken)
            {
                // Responseで返ってきたTokenをセットします
                currentToken = _response.Token;
                currentUserNO = _response.UserNo;

                // The new token and user number are also handed to ReflectionHandler.
                ReflectionHandler.Instance.SetTokenPswrdToSelfData(currentToken, currentUserNO);
            }

            // メインスレッドの開いているダイアログを閉じます
            if (DialogManager.Instance.CurrentDialog != null)
            {
                // Resets the window position before closing whichever dialog is current.
                ResetCurrentWindow();
                Dialog.Close();
            }

            // When a response's Status reports maintenance, the maintenance dialog opens on top of
            // the normal flow, after the open dialog was closed. The caller's callback still runs
            // afterwards.
            if (checkMaintenance)
            {
                // Skipped when checkMaintenance is false, as for GetMobileCharaInfo and DoGacha
                // replies.
                bool isResponseMaintenance = MaintenanceUtil.CheckResponseMaintenance(_response.Status);

                if (isResponseMaintenance)
                {
                    // The status's CuMaintenanceType is passed along to pick the dialog content.
                    MaintenanceUtil.OpenMaintenanceDialog(isResponseMaintenance, _response.Status.CuMaintenanceType);
                }
            }

            // The success reply itself goes through the warning check, which forwards it to the
            // caller.
            CommonWarningDialogAndSuccess(_result, _response, _callback);
        }
        else
        {
            // その場にあるWindowを消します
            ARKSModalIndicator.Instance.Off();
            UI.ShipAreaTimeLimit_Finish_Invalidate();
            // Failed replies reset the current window position before anything else is shown.
            ResetCurrentWindow();

            // The warning and retry dialog is shown only after the comm-now fade finishes, so the
            // two never overlap. A request whose comm-now window was not open (hidden, or sent while
            // the one before was closing) goes on at once.
            CloseWindowIfOpen(isOpenWindowCommNow, CloseWindowCommNow, delegate
            {
                // 共通エラーのエラー内容を解釈し、リトライダイアログを表示
                CommonWarningDialogAndContinue(_result: _result, _response: _response, _callback: _callback);
            });
        }
    }
    #endregion

    #region Implements


    /// <summary>ログインAPIを叩き、ユーザ本人のデータを取得します</summary>
    /// <param name="_dorbetorID">クレープサイトログインに使用したメールアドレス(※ユーザが書き換えている可能性がある)</param>
    /// <param name="_password">App側で作る</param>
    /// <param name="_device">端末デバイス名(急に"ipad"とか受け取ったらエラー吐くようにしてね)</param>
    /// <param name="_clientVersion">クライアントバージョン</param>
    /// <param name="_ship">シップ番号</param>
    public void Login(string _dorbetorID, string _password, string _deviceToken, int _deviceNo, string _device, string _clientVersion, int _ship, string _androidId, Action<CommResult, Talreria.Common.O.Response.LoginResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        //ローカルでトークンを取るため、事前にこれをもっておきます
        currentDevice = _device;
        currentClientVersion = _clientVersion;

        // Stamps timeLastCalled with the current game time before deciding whether to send.
        timeLastCalled = Time.time;

        // The hide flag applies to this request's comm-now window, and OnResponse clears it again
        // when the reply arrives.
        isHideWindowCommNow = _isHideWindowCommNow;

        // Calls UnSetTokenPswrd on ReflectionHandler before the login request is built.
        ReflectionHandler.Instance.UnSetTokenPswrd();

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The closure captures every argument, so the deferred path sends exactly the values
            // given here.
            LoginImpl(_dorbetorID, _password, _deviceToken, _deviceNo, _device, _clientVersion, _ship, _androidId, _callback, _bAutoClose);
        });
        // Registers the closure with YieldAction; the deferred branch below posts
        // YieldAction.Action, not this local.
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Login-type calls compare operateWaitTime with ARKConfig's NormalActionTimeout
            // instead of NormalWaitTime; once that value is reached, the request goes out at once.
            action();
        }
        else
        {
            // Otherwise PostYieldAction waits operateWaitTime and then queues YieldAction.Action
            // on LogicalVirtualProcessor.
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnLogin(CommResult _result, Talreria.Common.O.Response.LoginResponse _response)
    {
        // Runs with updateToken and checkMaintenance at their defaults, so the login reply's Token
        // and UserNo become currentToken and currentUserNO.
        OnResponse(_result, _response, CallbackLogin, false);
    }


    /// <summary>ログインAPIを叩き、ユーザ本人のデータを取得します</summary>
    /// <param name="_dorbetorID">クレープサイトログインし直しに使用したメールアドレス(※ユーザが書き換えている可能性がある)</param>
    /// <param name="_password">App側で指定した7～14桁の半角英大小文字数字</param>
    /// <param name="_device">端末デバイス名(急に"ipad"とか受け取ったらエラー吐くようにしてね)</param>
    /// <param name="_clientVersion">クライアントバージョン</param>
    public void LoginForEsData(string _dorbetorID, string _password, string _token, int _deviceNo, string _device, string _clientVersion, int _ship, Action<CommResult, Talreria.Common.O.Response.LoginResponse> _callback, bool _bAutoClose = true)
    {
        //ローカルでトークンを取るため、事前にこれをもっておきます
        currentDevice = _device;
        currentClientVersion = _clientVersion;

        // Same flow as Login, but with no hide option, so isHideWindowCommNow keeps whatever value
        // it has.
        timeLastCalled = Time.time;

        // Calls UnSetTokenPswrd, as Login does.
        ReflectionHandler.Instance.UnSetTokenPswrd();

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The closure sends the given token along with the other login values.
            LoginForEsDataImpl(_dorbetorID, _password, _token, _deviceNo, _device, _clientVersion, _ship, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Gated by NormalActionTimeout, like Login.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnLoginForEsData(CommResult _result, Talreria.Common.O.Response.LoginResponse _response)
    {
        // The reply goes to CallbackLoginForEsData, and its token is stored.
        OnResponse(_result, _response, CallbackLoginForEsData, false);
    }


    /// <summary>名前の事前チェックを行います</summary>
    /// <param name="_playeridname">入力された名前文字列</param>
    public void RegistPlayerIDName(string _playeridname, Action<CommResult, Talreria.Common.O.Response.RegistPlayerIDNameResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled; unlike Login, this leaves the hide flag unchanged.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            RegistPlayerIDNameImpl(_playeridname, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // A second closure sends the same name through the PSO2Link variant. It reads the player
        // ID and token from AccountData.Current when it runs, not now.
        Action actionMenu = new Action(() =>
        {
            RegistPlayerIDNamePSO2LinkImpl(AccountData.Current.PlayerID, AccountData.Current.Token, _playeridname, _callback, _bAutoClose);
        });
        // Registered after the first closure, so it is the last one handed to YieldAction in this
        // call.
        YieldAction.SetAction(actionMenu);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // When sending at once, IsPSO2linkLobby picks which of the two closures runs.
            if (!UIManager.IsPSO2linkLobby())
            {
                action();
            }
            else
            {
                actionMenu();
            }
        }
        else
        {
            if (!UIManager.IsPSO2linkLobby())
            {
                // The deferred path posts YieldAction.Action after operateWaitTime in either
                // lobby.
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnRegistPlayerIDName(CommResult _result, Talreria.Common.O.Response.RegistPlayerIDNameResponse _response)
    {
        // Stores the reply's token; this slot is shared with the PSO2Link variant.
        OnResponse(_result, _response, CallbackRegistPlayerIDName, false);
    }


    /// <summary>名前の事前チェックを行います</summary>
    /// <param name="_playeridname">入力された名前文字列</param>
    public void RegistPlayerIDNamePSO2Link(uint userNo, string token, string _playeridname, Action<CommResult, Talreria.Common.O.Response.RegistPlayerIDNameResponse> _callback, bool _bAutoClose = true)
    {
        // Takes the user number and token as arguments instead of reading AccountData.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            RegistPlayerIDNamePSO2LinkImpl(userNo, token, _playeridname, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Sent at once when operateWaitTime has reached NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnRegistPlayerIDNamePSO2Link(CommResult _result, Talreria.Common.O.Response.RegistPlayerIDNameResponse _response)
    {
        // Both name-registration replies go to the CallbackRegistPlayerIDName slot.
        OnResponse(_result, _response, CallbackRegistPlayerIDName, false);
    }

    /// <summary>キャラクターリストを取得します</summary>
    public void GetCharaList(byte ship, Action<CommResult, Talreria.Common.O.Response.GetCharaListResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // The caller decides whether this request shows the comm-now window.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The ship number is captured as a byte for the deferred send.
            GetCharaListImpl(ship, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Most APIs, this one included, use NormalWaitTime as the threshold for sending at
            // once.
            action();
        }
        else
        {
            // A deferred send waits operateWaitTime and then goes through LogicalVirtualProcessor.
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetCharaList(CommResult _result, Talreria.Common.O.Response.GetCharaListResponse _response)
    {
        // updateToken is false, so a character-list reply leaves currentToken and currentUserNO
        // unchanged; maintenance is still checked.
        OnResponse(_result, _response, CallbackGetCharaList, false, false);
    }


    /// <summary>指定したキャラクターをメインキャラクターにして、クラスの初期装備を付与します</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    public void MainCharaInitSet(uint _charaNO, byte _classType, Action<CommResult, Talreria.Common.O.Response.MainCharaInitSetResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // Forces the comm-now window to show for this request, whatever hide setting came before.
        isHideWindowCommNow = false;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Character number and class type are captured for the deferred send.
            MainCharaInitSetImpl(_charaNO, _classType, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnMainCharaInitSet(CommResult _result, Talreria.Common.O.Response.MainCharaInitSetResponse _response)
    {
        // Uses the default flags, so the reply's token is stored.
        OnResponse(_result, _response, CallbackMainCharaInitSet, false);
    }


    /// <summary>キャラクター1人の情報を取得、分割通信でやりたいときはモバイル用を叩いてください</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    public void GetCharaInfo(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetCharaInfoResponse> _callback, Action<CommResult, Talreria.Common.O.Response.GetMobileCharaInfoResponse> _callbackAsync, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether the comm-now window shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Both the full and the mobile callbacks are handed to GetCharaInfoImpl.
            GetCharaInfoImpl(_charaNO, _callback, _callbackAsync, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetCharaInfo(CommResult _result, Talreria.Common.O.Response.GetCharaInfoResponse _response)
    {
        // Full character-info replies store the token and check maintenance.
        OnResponse(_result, _response, CallbackGetCharaInfo, false);
    }

    public override void OnGetMobileCharaInfo(CommResult _result, Talreria.Common.O.Response.GetMobileCharaInfoResponse _response)
    {
        // Mobile character-info replies skip both the token update and the maintenance check.
        OnResponse(_result, _response, CallbackGetMobileCharaInfo, false, false, false);
    }


    /// <summary>モバイル用キャラクターを追加します</summary>
    public void AddMobileChara(Talreria.Common.O.Character.CharaBasicInfo _charainfo, Action<CommResult, Talreria.Common.O.Response.AddMobileCharaResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled; the current isHideWindowCommNow value applies, since there is no
        // hide parameter.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            AddMobileCharaImpl(_charainfo, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Sent at once when the NormalWaitTime gate is met.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnAddMobileChara(CommResult _result, Talreria.Common.O.Response.AddMobileCharaResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackAddMobileChara, false);
    }


    /// <summary>キャラクター情報転送API
    /// キャラクター情報を再取得し、クライアント側で自動受理敏生を行う為に使用するAPIです。</summary>
    /// <param name="_charaNO">キャラクター番号ユーザ番号
    /// 指定したキャラクターのキャラクター番号を指定します。</param>
    public void ForwardCharaInfo(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.ForwardCharaInfoResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        // Does not stamp timeLastCalled and has no gate; it only sets the hide flag and then
        // sends.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            ForwardCharaInfoImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // Runs immediately, even right after another request.
        action();
    }

    public override void OnForwardCharaInfo(CommResult _result, Talreria.Common.O.Response.ForwardCharaInfoResponse _response)
    {
        // Stores the token and checks maintenance.
        OnResponse(_result, _response, CallbackForwardCharaInfo, false);
    }

    /// <summary>放棄艦一覧を取得</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    public void GetShipList(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetShipListResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // Clears the hide flag, so this request always shows comm-now.
        isHideWindowCommNow = false;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetShipListImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetShipList(CommResult _result, Talreria.Common.O.Response.GetShipListResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetShipList, false);
    }


    /// <summary>メンテ情報取得</summary>
    public void GetServiceState(string _device, string _clientVersion, Action<CommResult, Talreria.Common.O.Response.GetServiceStateResponse> _callback, bool _bAutoClose = true)
    {
        //ローカルでトークンを取るため、事前にこれをもっておきます
        currentDevice = _device;
        currentClientVersion = _clientVersion;

        // Stamps timeLastCalled after keeping the device data.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetServiceStateImpl(_device, _clientVersion, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Uses the NormalActionTimeout gate, like the login calls.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetServiceState(CommResult _result, Talreria.Common.O.Response.GetServiceStateResponse _response)
    {
        // Default flags: the service-state reply also stores its token and goes through the
        // maintenance check.
        OnResponse(_result, _response, CallbackGetServiceState, false);
    }


    /// <summary>端末識別 アプリ起動後、Login APIより先に端末識別APIを実行する。</summary>
    public void DeviceDiscerment(string _device, string _clientVersion, string _pushToken, int _pushFlags, Action<CommResult, Talreria.Common.O.Response.DeviceDiscermentResponse> _callback, bool _bAutoClose = true)
    {
        //ローカルでトークンを取るため、事前にこれをもっておきます
        currentDevice = _device;
        currentClientVersion = _clientVersion;

        // Stamps timeLastCalled after keeping the device data.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Push token and push flags are captured along with the device data.
            DeviceDiscermentImpl(_device, _clientVersion, _pushToken, _pushFlags, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Unlike the other startup calls that keep device data, this one is gated on
            // NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnDeviceDiscerment(CommResult _result, Talreria.Common.O.Response.DeviceDiscermentResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackDeviceDiscerment, false);
    }

    #endregion
    #region PlayStationClub

    /// <summary>クレープIDログインAPIを叩き、ユーザ本人のデータを取得します</summary>
    /// <param name="_device">端末デバイス名(急に"ipad"とか受け取ったらエラー吐くようにしてね)</param>
    /// <param name="_clientVersion">クライアントバージョン</param>
    public void EsLogin(string _esID, string _deviceToken, int _deviceNo, string _device, string _clientVersion, string _androidId, Action<CommResult, Talreria.Common.O.Response.EsLoginResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        //ローカルでトークンを取るため、事前にこれをもっておきます
        currentDevice = _device;
        currentClientVersion = _clientVersion;

        timeLastCalled = Time.time;

        // The caller decides whether the comm-now window shows for this login.
        isHideWindowCommNow = _isHideWindowCommNow;

        // Calls UnSetTokenPswrd before the login request is built, as Login does.
        ReflectionHandler.Instance.UnSetTokenPswrd();

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // All login values, including the Android ID, are captured for the deferred send.
            EsLoginImpl(_esID, _deviceToken, _deviceNo, _device, _clientVersion, _androidId, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Gated by NormalActionTimeout.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnEsLogin(CommResult _result, Talreria.Common.O.Response.EsLoginResponse _response)
    {
        // Stores the login reply's token and user number.
        OnResponse(_result, _response, CallbackEsLogin, false);
    }

    /// <summary>Esユーザのキャラクター情報を取得、分割通信でやりたいときはモバイル用を叩いてください</summary>
    public void GetEsCharaInfo(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetEsCharaInfoResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetEsCharaInfoImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetEsCharaInfo(CommResult _result, Talreria.Common.O.Response.GetEsCharaInfoResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetEsCharaInfo, false);
    }

    /// <summary>新規クレープIDを発行する</summary>
    public void CreateEsID(string _deviceToken, int _deviceNo, string _device, string _clientVersion, Action<CommResult, Talreria.Common.O.Response.CreateEsIDResponse> _callback, bool _bAutoClose = true)
    {
        //ローカルでトークンを取るため、事前にこれをもっておきます
        currentDevice = _device;
        currentClientVersion = _clientVersion;

        // Stamps timeLastCalled after keeping the device data.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Device token, device number, device and version are captured.
            CreateEsIDImpl(_deviceToken, _deviceNo, _device, _clientVersion, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Gated by NormalActionTimeout.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnCreateEsID(CommResult _result, Talreria.Common.O.Response.CreateEsIDResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackCreateEsID, false);
    }

    /// <summary>クレープIDに紐づいたキャラクターの作成を行う</summary>
    public void AddEsChara(Talreria.Common.O.Character.CharaBasicInfo _charainfo, Action<CommResult, Talreria.Common.O.Response.AddEsCharaResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character info is captured for the deferred send.
            AddEsCharaImpl(_charainfo, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnAddEsChara(CommResult _result, Talreria.Common.O.Response.AddEsCharaResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackAddEsChara, false);
    }

    /// <summary>クレープID情報転送API
    /// クレープID情報を再取得し、クライアント側で自動受理敏生を行う為に使用するAPIです。</summary>
    /// <param name="_charaNO">キャラクター番号ユーザ番号
    /// 指定したキャラクターのキャラクター番号を指定します。</param>
    public void ForwardEsData(uint _userNo, string _token, int _charaNO, Action<CommResult, Talreria.Common.O.Response.ForwardEsDataResponse> _callback, bool _bAutoClose = true)
    {
        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Runs inside the closure, so currentToken and currentUserNO take the arguments just
            // before the request is built.
            currentToken = _token;
            currentUserNO = _userNo;

            // The character number is an int here, unlike the uint that most calls use.
            ForwardEsDataImpl(_userNo, _charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // Has no gate and does not stamp timeLastCalled; it sends at once.
        action();
    }

    public void ForwardEsDataRestart(Action<CommResult, Talreria.Common.O.Response.ForwardEsDataResponse> _callback, bool _bAutoClose = true)
    {
        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Uses the current account's PlayerID with -1 as the character number, and leaves
            // currentToken unchanged.
            ForwardEsDataImpl(AccountData.Current.PlayerID, -1, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // Also sends at once with no gate.
        action();
    }

    public override void OnForwardEsData(CommResult _result, Talreria.Common.O.Response.ForwardEsDataResponse _response)
    {
        // Both forward variants store the token from the reply.
        OnResponse(_result, _response, CallbackForwardEsData, false);
    }


    /// <summary>パスフレーズ登録API
    /// クレープID紐づけおよびIDパスとは別のパスワードを操作端末へ保存するために使用するAPIです。
    /// API直前に端末識別APIを発行する要があります。</summary>
    /// <param name="_passphrase">ローカルへ保存するパスフレーズ</param>
    public void SetPassPhrase(string _passphrase, Action<CommResult, Talreria.Common.O.Response.SetPassPhraseResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The passphrase is captured for the deferred send.
            SetPassPhraseImpl(_passphrase, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Gated by NormalActionTimeout.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSetPassPhrase(CommResult _result, Talreria.Common.O.Response.SetPassPhraseResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackSetPassPhrase, false);
    }

    /// <summary>パスフレーズ取得API
    /// 端末保存しているパスフレーズを取得するAPI。
    /// API直前に端末識別APIを発行する要があります。</summary>
    public void GetPassPhrase(Action<CommResult, Talreria.Common.O.Response.GetPassPhraseResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetPassPhraseImpl(_callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Gated by NormalActionTimeout.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetPassPhrase(CommResult _result, Talreria.Common.O.Response.GetPassPhraseResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetPassPhrase, false);
    }

    /// <summary>ワンタイムパスワード認証
    /// セガIDをクレープIDへ紐付ける際に、事前認証として使用するAPIです。</summary>
    public void AuthenticateOneTimePass(string _dorbetorID, string _dorbetorPassword, string _oneTimePassword, Action<CommResult, Talreria.Common.O.Response.AuthenticateOneTimePassResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // ID, password and one-time password are captured for the deferred send.
            AuthenticateOneTimePassImpl(_dorbetorID, _dorbetorPassword, _oneTimePassword, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Gated by NormalActionTimeout.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnAuthenticateOneTimePass(CommResult _result, Talreria.Common.O.Response.AuthenticateOneTimePassResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackAuthenticateOneTimePass, false);
    }

    public void AuthenticateOneTimePassPSO2Link(uint _userNo, string _token, string _dorbetorID, string _dorbetorPassword, string _oneTimePassword, Action<CommResult, Talreria.Common.O.Response.AuthenticateOneTimePassResponse> _callback, bool _bAutoClose = true)
    {
        // Same flow as AuthenticateOneTimePass, but with an explicit user number and token.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            AuthenticateOneTimePassPSO2LinkImpl(_userNo, _token, _dorbetorID, _dorbetorPassword, _oneTimePassword, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Gated by NormalActionTimeout.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnAuthenticateOneTimePassPSO2Link(CommResult _result, Talreria.Common.O.Response.AuthenticateOneTimePassResponse _response)
    {
        // Uses the same CallbackAuthenticateOneTimePass slot as the plain variant.
        OnResponse(_result, _response, CallbackAuthenticateOneTimePass, false);
    }

    /// <summary>端末情報変更API
    /// 端末情報を変更するために使用するAPIです。
    /// API直前に端末識別APIを発行する要があります。</summary>
    /// <param name="_passphrase">ローカルへ保存するパスフレーズ</param>
    public void ChangeDevice(string _passphrase, string _esID, int _deviceNo, Action<CommResult, Talreria.Common.O.Response.ChangeDeviceResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps the time but sends at once, with no gate.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Passphrase, ID and device number are captured.
            ChangeDeviceImpl(_passphrase, _esID, _deviceNo, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        action();
    }

    public override void OnChangeDevice(CommResult _result, Talreria.Common.O.Response.ChangeDeviceResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackChangeDevice, false);
    }

    /// <summary>プッシュ通知有効API
    /// プッシュ通知を送信するかどうかを設定するために使用するAPI
    /// API直前に端末識別APIを発行する要があります</summary>
    /// <param name="_pushToken">プッシュ通知送信先ID</param>
    /// <param name="_pushFlags">プッシュ通知有効フラグ1：有効、0：無効</param>
    public void SetPushNotificationEnables(string _pushToken, int _pushFlags, Action<CommResult, Talreria.Common.O.Response.SetPushNotificationEnablesResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps the time but sends at once, with no gate.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The push token and the flag value are passed through unchanged.
            SetPushNotificationEnablesImpl(_pushToken, _pushFlags, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        action();
    }

    public override void OnSetPushNotificationEnables(CommResult _result, Talreria.Common.O.Response.SetPushNotificationEnablesResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackSetPushNotificationEnables, false);
    }

    /// <summary>ロビー情報取得API</summary>
    public void GetLobbyInfo(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetLobbyInfoResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Normal lobby-info request.
            GetLobbyInfoImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, used when GoTutorialDirect is true.
            GetLobbyInfoAsyncImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        if (operateWaitTime >= NormalWaitTime)
        {
            // When sending at once, GoTutorialDirect picks the Impl: the normal one when false,
            // the async one when true.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                // The deferred path posts YieldAction.Action after operateWaitTime.
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnGetLobbyInfo(CommResult _result, Talreria.Common.O.Response.GetLobbyInfoResponse _response)
    {
        // Both lobby replies skip the token update and share CallbackGetLobbyInfo.
        OnResponse(_result, _response, CallbackGetLobbyInfo, false, false);
    }
    public override void OnGetLobbyInfoAsync(CommResult _result, Talreria.Common.O.Response.GetLobbyInfoResponse _response)
    {
        OnResponse(_result, _response, CallbackGetLobbyInfo, false, false);
    }


    /// <summary>アイテム装着状態変更</summary>
    /// <param name="_charaNO">キャラクター番号 ※取得のキーになる</param>
    /// <param name="_item0">武器アイテム番号</param>
    /// <param name="_item1">頭アイテム番号</param>
    /// <param name="_item2">腕アイテム番号</param>
    /// <param name="_item3">足アイテム番号</param>
    /// <param name="_item4">軸アイテム番号</param>
    /// <param name="_item5">ブースターアイテム番号</param>
    public void ChangeEquip(uint _charaNO, long _item0, long _item1, long _item2, long _item3, long _item4, long _item5, Action<CommResult, Talreria.Common.O.Response.ChangeEquipResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // All six item numbers are captured in slot order.
            ChangeEquipImpl(_charaNO, _item0, _item1, _item2, _item3, _item4, _item5, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            ChangeEquipAsyncImpl(_charaNO, _item0, _item1, _item2, _item3, _item4, _item5, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnChangeEquipAsync(CommResult _result, Talreria.Common.O.Response.ChangeEquipResponse _response)
    {
        // The async reply uses its own slot, CallbackChangeEquipAsync; neither equip reply updates
        // the token.
        OnResponse(_result, _response, CallbackChangeEquipAsync, false, false);
    }

    public override void OnChangeEquip(CommResult _result, Talreria.Common.O.Response.ChangeEquipResponse _response)
    {
        // The sync reply goes to CallbackChangeEquip.
        OnResponse(_result, _response, CallbackChangeEquip, false, false);
    }


    /// <summary>ユーザーの所持パレットを設定する</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    /// <param name="_selectNO">選択したパレットNo(0~3)</param>
    /// <param name="_weapon0">武器0</param>
    /// <param name="_weapon1">武器1</param>
    /// <param name="_weapon2">武器2</param>
    /// <param name="_slot">スロット</param>
    public void ChangeMobilePalette(uint _charaNO, sbyte _selectNO, ulong _weapon0, ulong _weapon1, ulong _weapon2, ulong[] _slot, Action<CommResult, Talreria.Common.O.Response.ChangeMobilePaletteResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The _slot array is captured by reference, so changes the caller makes to it before a
            // deferred send are what gets sent.
            ChangeMobilePaletteImpl(_charaNO, _selectNO, _weapon0, _weapon1, _weapon2, _slot, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnChangeMobilePalette(CommResult _result, Talreria.Common.O.Response.ChangeMobilePaletteResponse _response)
    {
        // No token update for palette changes.
        OnResponse(_result, _response, CallbackChangeMobilePalette, false, false);
    }


    /// <summary>アイテム状態変更</summary>
    /// <param name="_charaNO">キャラクター番号 ※取得のキーになる</param>
    /// <param name="_itemNO">アイテム番号</param>
    /// <param name="_lock">ロック状態　0:解除　1:ロック</param>
    /// <param name="_ownership">所有状態　0:指定なし　1:所有中</param>
    public void ChangeItemState(uint _charaNO, long _itemNO, uint _lock, uint _ownership, Action<CommResult, Talreria.Common.O.Response.ChangeItemStateResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Lock and ownership values are passed through unchanged.
            ChangeItemStateImpl(_charaNO, _itemNO, _lock, _ownership, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            ChangeItemStateAsyncImpl(_charaNO, _itemNO, _lock, _ownership, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnChangeItemStateAsync(CommResult _result, Talreria.Common.O.Response.ChangeItemStateResponse _response)
    {
        // The async reply goes to CallbackChangeItemStateAsync and stores the token.
        OnResponse(_result, _response, CallbackChangeItemStateAsync, false);
    }

    public override void OnChangeItemState(CommResult _result, Talreria.Common.O.Response.ChangeItemStateResponse _response)
    {
        // The sync reply goes to CallbackChangeItemState and stores the token.
        OnResponse(_result, _response, CallbackChangeItemState, false);
    }


    /// <summary>ゲストフレンド一覧を取得</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    public void GetFriendGuestList(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetFriendGuestListResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps the time but sends at once, with no gate.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the send.
            GetFriendGuestListImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);
        // ゲストフレンド一覧
        action();
    }

    public override void OnGetFriendGuestList(CommResult _result, Talreria.Common.O.Response.GetFriendGuestListResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetFriendGuestList, false);
    }


    /// <summary>フレンド一覧を取得</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    public void GetFriendSummaryList(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetFriendSummaryListResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetFriendSummaryListImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetFriendSummaryList(CommResult _result, Talreria.Common.O.Response.GetFriendSummaryListResponse _response)
    {
        // The friend summary reply skips the token update.
        OnResponse(_result, _response, CallbackGetFriendSummaryList, false, false);
    }


    /// <summary>フレンドのキャラクター情報を取得</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    public void GetFriendInfo(uint _charaNO, uint _friendNO, byte _getType, Action<CommResult, Talreria.Common.O.Response.GetFriendInfoResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps the time but sends at once, with no gate.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Friend number and get type are passed through unchanged.
            GetFriendInfoImpl(_charaNO, _friendNO, _getType, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        action();
    }

    public override void OnGetFriendInfo(CommResult _result, Talreria.Common.O.Response.GetFriendInfoResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetFriendInfo, false);
    }


    /// <summary>ポップアップ情報の取得API ロビー画面表示時に呼びだす処理</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    public void GetPopInfo(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetPopInfoResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps the time but sends at once, with no gate.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the send.
            GetPopInfoImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        action();
    }

    public override void OnGetPopInfo(CommResult _result, Talreria.Common.O.Response.GetPopInfoResponse _response)
    {
        // Both pop-info replies store the token and share CallbackGetPopInfo.
        OnResponse(_result, _response, CallbackGetPopInfo, false);
    }

    public override void OnGetPopInfoAsync(CommResult _result, Talreria.Common.O.Response.GetPopInfoResponse _response)
    {
        OnResponse(_result, _response, CallbackGetPopInfo, false);
    }


    /// <summary>サポートユーザー情報取得API</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    /// <param name="_friendNO">出力したフレンドキャラ番号</param>
    public void GetSupportUserInfo(uint _charaNO, uint _friendNO, int _arksClass, Action<CommResult, Talreria.Common.O.Response.GetSupportUserInfoResponse> _callback, bool _bAutoClose = true, bool bHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The parameter named bHideWindowCommNow sets the shared hide flag.
        isHideWindowCommNow = bHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Friend number and class are captured for the deferred send.
            GetSupportUserInfoImpl(_charaNO, _friendNO, _arksClass, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetSupportUserInfo(CommResult _result, Talreria.Common.O.Response.GetSupportUserInfoResponse _response)
    {
        // No token update for support-user replies.
        OnResponse(_result, _response, CallbackGetSupportUserInfo, false, false);
    }


    /// <summary>クエストの残数を取得通信</summary>
    public void GetQuestList(uint _charaNO, int _areaNO, int _questNO, int _mode, Action<CommResult, Talreria.Common.O.Response.GetQuestListResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Area, quest and mode are captured for the deferred send.
            GetQuestListImpl(_charaNO, _areaNO, _questNO, _mode, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GetQuestListAsyncImpl(_charaNO, _areaNO, _questNO, _mode, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                // The lambda form posts the same YieldAction.Action as the delegate form used
                // elsewhere.
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
        }
    }

    public override void OnGetQuestList(CommResult _result, Talreria.Common.O.Response.GetQuestListResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetQuestList, false);
    }


    /// <summary>挑戦したいクエストを指定通信</summary>
    public void ReceiveQuestOrder(uint _charaNO, uint _questNO, uint? _supportUserNO, Action<CommResult, Talreria.Common.O.Response.ReceiveQuestOrderResponse> _callback, bool _bAutoClose = true, bool bHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = bHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The nullable support user number is passed through as given, null included.
            ReceiveQuestOrderImpl(_charaNO, _questNO, _supportUserNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            ReceiveQuestOrderAsyncImpl(_charaNO, _questNO, _supportUserNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
        }
    }

    public override void OnReceiveQuestOrder(CommResult _result, Talreria.Common.O.Response.ReceiveQuestOrderResponse _response)
    {
        // Both quest-order replies skip the token update and share CallbackReceiveQuestOrder.
        OnResponse(_result, _response, CallbackReceiveQuestOrder, false, false);
    }
    public override void OnReceiveQuestOrderAsync(CommResult _result, Talreria.Common.O.Response.ReceiveQuestOrderResponse _response)
    {
        OnResponse(_result, _response, CallbackReceiveQuestOrder, false, false);
    }


    /// <summary>クエスト出発キャンセル通信</summary>
    public void CancelQuestOrder(uint _charaNO, int[] _encountUser, Action<CommResult, Talreria.Common.O.Response.CancelQuestOrderResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // _encountUser is captured by reference, so later changes to the array before a
            // deferred send are seen.
            CancelQuestOrderImpl(_charaNO, _encountUser, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
        }
    }

    public override void OnCancelQuestOrder(CommResult _result, Talreria.Common.O.Response.CancelQuestOrderResponse _response)
    {
        // No token update for cancel replies.
        OnResponse(_result, _response, CallbackCancelQuestOrder, false, false);
    }


    /// <summary>クエスト結果送信API</summary>
    public void QuestResult(uint _charaNO, uint _medalNum, int[] _encountUser, Action<CommResult, Talreria.Common.O.Response.QuestResultResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Medal count and encounter array are captured; the array is captured by reference.
            QuestResultImpl(_charaNO, _medalNum, _encountUser, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            QuestResultAsyncImpl(_charaNO, _medalNum, _encountUser, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
        }
    }

    public override void OnQuestResult(CommResult _result, Talreria.Common.O.Response.QuestResultResponse _response)
    {
        // Both quest-result replies skip the token update and share CallbackQuestResult.
        OnResponse(_result, _response, CallbackQuestResult, false, false);
    }

    public override void OnQuestResultAsync(CommResult _result, Talreria.Common.O.Response.QuestResultResponse _response)
    {
        OnResponse(_result, _response, CallbackQuestResult, false, false);
    }


    /// <summary>緊急クエスト結果送信API</summary>
    public void UrgentQuestResult(uint _charaNO, int _damage, int _charaHp, Action<CommResult, Talreria.Common.O.Response.UrgentQuestResultResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Damage and character HP are captured as ints.
            UrgentQuestResultImpl(_charaNO, _damage, _charaHp, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            UrgentQuestResultAsyncImpl(_charaNO, _damage, _charaHp, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
        }
    }

    public override void OnUrgentQuestResult(CommResult _result, Talreria.Common.O.Response.UrgentQuestResultResponse _response)
    {
        // Both urgent-result replies skip the token update and share one slot.
        OnResponse(_result, _response, CallbackUrgentQuestResult, false, false);
    }

    public override void OnUrgentQuestResultAsync(CommResult _result, Talreria.Common.O.Response.UrgentQuestResultResponse _response)
    {
        OnResponse(_result, _response, CallbackUrgentQuestResult, false, false);
    }


    /// <summary>救援要請</summary>
    public void ReliefRequest(uint _charaNO, int _questNo, int[] _friendNo, Action<CommResult, Talreria.Common.O.Response.ReliefRequestResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // _friendNo is captured by reference, so the array's contents at send time are what
            // gets sent.
            ReliefRequestImpl(_charaNO, _questNo, _friendNo, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
        }
    }

    public override void OnReliefRequest(CommResult _result, Talreria.Common.O.Response.ReliefRequestResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackReliefRequest, false);
    }


    /// <summary>緊急クエスト受諾通信</summary>
    public void ReceiveUrgentQuestOrder(uint _charaNO, uint _questNO, uint? _supportUserNO, int _encountCharaNo, DateTime _encountDateTime, Action<CommResult, Talreria.Common.O.Response.ReceiveUrgentQuestOrderResponse> _callback, bool _bAutoClose = true, bool bHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = bHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The DateTime is a value type, so the closure keeps the value it had at this call.
            ReceiveUrgentQuestOrderImpl(_charaNO, _questNO, _supportUserNO, _encountCharaNo, _encountDateTime, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            ReceiveUrgentQuestOrderAsyncImpl(_charaNO, _questNO, _supportUserNO, _encountCharaNo, _encountDateTime, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
            }
        }
    }

    public override void OnReceiveUrgentQuestOrder(CommResult _result, Talreria.Common.O.Response.ReceiveUrgentQuestOrderResponse _response)
    {
        // Both urgent-order replies store the token and share CallbackReceiveUrgentQuestOrder.
        OnResponse(_result, _response, CallbackReceiveUrgentQuestOrder, false);
    }

    public override void OnReceiveUrgentQuestOrderAsync(CommResult _result, Talreria.Common.O.Response.ReceiveUrgentQuestOrderResponse _response)
    {
        OnResponse(_result, _response, CallbackReceiveUrgentQuestOrder, false);
    }


    /// <summary>緊急クエスト出発キャンセル通信</summary>
    public void CancelUrgentQuestOrder(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.CancelUrgentQuestOrderResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            CancelUrgentQuestOrderImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
        }
    }

    public override void OnCancelUrgentQuestOrder(CommResult _result, Talreria.Common.O.Response.CancelUrgentQuestOrderResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackCancelUrgentQuestOrder, false);
    }


    /// <summary>緊急クエスト挑戦権放棄</summary>
    public void ReleaseUrgentQuestArea(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.ReleaseUrgentQuestAreaResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            ReleaseUrgentQuestAreaImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
        }

    }

    public override void OnReleaseUrgentQuestArea(CommResult _result, Talreria.Common.O.Response.ReleaseUrgentQuestAreaResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackReleaseUrgentQuestArea, false);
    }

    /// <summary>ガチャカテゴリ情報取得</summary>
    public void GetGachaCategory(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetGachaCategoryResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetGachaCategoryImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
        }
    }

    public override void OnGetGachaCategory(CommResult _result, Talreria.Common.O.Response.GetGachaCategoryResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetGachaCategory, false);
    }



    /// <summary>ガチャ抽選通信</summary>
    public void DoGacha(uint _charaNO, int _scrachNO, int isMainScrachFlg, int isTicket, int scrachTimes, int isCampaign, int debugFlg, Action<CommResult, Talreria.Common.O.Response.DoGachaResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // All draw options, the debug flag included, are passed through as ints.
            DoGachaImpl(_charaNO, _scrachNO, isMainScrachFlg, isTicket, scrachTimes, isCampaign, debugFlg, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            DoGachaAsyncImpl(_charaNO, _scrachNO, isMainScrachFlg, isTicket, scrachTimes, isCampaign, debugFlg, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                // The deferred path posts YieldAction.Action after operateWaitTime.
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); },
                                            operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); },
                                            operateWaitTime);
            }
        }
    }


    public override void OnDoGachaAsync(CommResult _result, Talreria.Common.O.Response.DoGachaResponse _response)
    {
        // Gacha replies skip both the token update and the maintenance check.
        OnResponse(_result, _response, CallbackDoGacha, false, false, false);
    }

    public override void OnDoGacha(CommResult _result, Talreria.Common.O.Response.DoGachaResponse _response)
    {
        // Same flags as the async reply, and the same CallbackDoGacha slot.
        OnResponse(_result, _response, CallbackDoGacha, false, false, false);
    }

    /// <summary>ガチャ抽選・BOXサルベージ専用通信</summary>
    public void DoBoxGacha(uint _charaNO, int _scrachNO, int _drawCount, int _debugFlg, Action<CommResult, Talreria.Common.O.Response.DoBoxGachaResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Draw count and debug flag are captured for the deferred send.
            DoBoxGachaImpl(_charaNO, _scrachNO, _drawCount, _debugFlg, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }


    public override void OnDoBoxGacha(CommResult _result, Talreria.Common.O.Response.DoBoxGachaResponse _response)
    {
        // Box-gacha replies skip the token update but still check maintenance.
        OnResponse(_result, _response, CallbackDoBoxGacha, false, false);
    }

    #endregion
    #region MAG
    /// <summary>
    /// Sends an AddCharaMag request for one character, with the standard stamp, gate and deferral.
    /// </summary>
    public void AddCharaMag(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.AddCharaMagResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            AddCharaMagImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(() => LogicalVirtualProcessor.AddAction(YieldAction.Action), operateWaitTime);
        }
    }

    public override void OnAddCharaMag(CommResult _result, Talreria.Common.O.Response.AddCharaMagResponse _response)
    {
        // No token update for this reply.
        OnResponse(_result, _response, CallbackAddCharaMag, false, false);
    }


    /// <summary>MaG装備変更</summary>
    /// <param name="_charaNO">キャラクター番号 ※取得のキーになる</param>
    /// <param name="_itemNO">アイテム番号</param>
    public void ChangeMag(uint _charaNO, long _itemNO, Action<CommResult, Talreria.Common.O.Response.ChangeMagResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Character and item numbers are captured.
            ChangeMagImpl(_charaNO, _itemNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            ChangeMagAsyncImpl(_charaNO, _itemNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnChangeMagAsync(CommResult _result, Talreria.Common.O.Response.ChangeMagResponse _response)
    {
        // The async reply goes to CallbackChangeMagAsync without a token update.
        OnResponse(_result, _response, CallbackChangeMagAsync, false, false);
    }

    public override void OnChangeMag(CommResult _result, Talreria.Common.O.Response.ChangeMagResponse _response)
    {
        // The sync reply goes to CallbackChangeMag and stores the token.
        OnResponse(_result, _response, CallbackChangeMag, false);
    }


    /// <summary>MaG与餌</summary>
    /// <param name="_charaNO">キャラクター番号 ※取得のキーになる</param>
    /// <param name="_itemNO">アイテム番号</param>
    /// <param name="_magNO">MaG番号</param>
    public void GiveFoodCharaMag(uint _charaNO, long _itemNO, long _magNO, Action<CommResult, Talreria.Common.O.Response.GiveFoodCharaMagResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Item and target numbers are captured for the deferred send.
            GiveFoodCharaMagImpl(_charaNO, _itemNO, _magNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GiveFoodCharaMagAsyncImpl(_charaNO, _itemNO, _magNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime + 0.5f)
        {
            // Sending at once here needs operateWaitTime to reach NormalWaitTime plus 0.5 s, a
            // higher bar than the usual gate.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                // The deferred delay is likewise operateWaitTime plus half a second.
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime + 0.5f);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime + 0.5f);
            }
        }
    }

    public override void OnGiveFoodCharaMagAsync(CommResult _result, Talreria.Common.O.Response.GiveFoodCharaMagResponse _response)
    {
        // The async reply skips the token update.
        OnResponse(_result, _response, CallbackGiveFoodCharaMag, false, false);
    }

    public override void OnGiveFoodCharaMag(CommResult _result, Talreria.Common.O.Response.GiveFoodCharaMagResponse _response)
    {
        // The sync reply stores the token; both share CallbackGiveFoodCharaMag.
        OnResponse(_result, _response, CallbackGiveFoodCharaMag, false);
    }


    /// <summary>MaG貢納</summary>
    /// <param name="_charaNO">キャラクター番号 ※取得のキーになる</param>
    /// <param name="_itemNO">アイテム番号</param>
    /// <param name="_magNO">MaG番号</param>
    public void GiveMagDevice(uint _charaNO, long _itemNO, long _magNO, Action<CommResult, Talreria.Common.O.Response.GiveMagDeviceResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Item and target numbers are captured for the deferred send.
            GiveMagDeviceImpl(_charaNO, _itemNO, _magNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GiveMagDeviceAsyncImpl(_charaNO, _itemNO, _magNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime + 0.5f)
        {
            // Like GiveFoodCharaMag, this gate and the deferral are half a second longer than
            // usual.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                // The deferral waits operateWaitTime plus 0.5 s.
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime + 0.5f);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime + 0.5f);
            }
        }
    }

    public override void OnGiveMagDeviceAsync(CommResult _result, Talreria.Common.O.Response.GiveMagDeviceResponse _response)
    {
        // The async reply skips the token update.
        OnResponse(_result, _response, CallbackGiveMagDevice, false, false);
    }

    public override void OnGiveMagDevice(CommResult _result, Talreria.Common.O.Response.GiveMagDeviceResponse _response)
    {
        // The sync reply stores the token; both share CallbackGiveMagDevice.
        OnResponse(_result, _response, CallbackGiveMagDevice, false);
    }

    #endregion
    #region EXTREME PASS

    /// <summary>エクストリームパス確認用API</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    public void GetExtremePass(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetExtremePassResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetExtremePassImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetExtremePass(CommResult _result, Talreria.Common.O.Response.GetExtremePassResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetExtremePass, false);
    }


    /// <summary>ログインボーナス用API</summary>
    public void GetMainLoginBonus(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetMainLoginBonusResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetMainLoginBonusImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetMainLoginBonus(CommResult _result, Talreria.Common.O.Response.GetMainLoginBonusResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetMainLoginBonus, false);
    }
    #endregion
    #region CHIP

    /// <summary>CP研磨チップ削除API</summary>
    /// <param name="_grindChip">研磨用のChipNO</param>
    public void GrindChip(uint _charaNO, ulong _grindChip, ulong _chip0, ulong _chip1, ulong _chip2, ulong _chip3, ulong _chip4, Action<CommResult, Talreria.Common.O.Response.GrindChipResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The chip to grind and five chip numbers are captured.
            GrindChipImpl(_charaNO, _grindChip, _chip0, _chip1, _chip2, _chip3, _chip4, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GrindChipAsyncImpl(_charaNO, _grindChip, _chip0, _chip1, _chip2, _chip3, _chip4, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnGrindChip(CommResult _result, Talreria.Common.O.Response.GrindChipResponse _response)
    {
        // Both grind-chip replies skip the token update and share CallbackGrindChip.
        OnResponse(_result, _response, CallbackGrindChip, false, false);
    }

    public override void OnGrindChipAsync(CommResult _result, Talreria.Common.O.Response.GrindChipResponse _response)
    {
        OnResponse(_result, _response, CallbackGrindChip, false, false);
    }

    /// <summary>ADaMチップ育成</summary>
    public void EvolutionChip(uint _charaNO, ulong _evoChip, ulong _chip0, ulong _chip1, ulong _chip2, ulong _chip3, ulong _chip4, Action<CommResult, Talreria.Common.O.Response.EvolutionChipResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The chip to evolve and five chip numbers are captured.
            EvolutionChipImpl(_charaNO, _evoChip, _chip0, _chip1, _chip2, _chip3, _chip4, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            EvolutionChipAsyncImpl(_charaNO, _evoChip, _chip0, _chip1, _chip2, _chip3, _chip4, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnEvolutionChip(CommResult _result, Talreria.Common.O.Response.EvolutionChipResponse _response)
    {
        // Both evolution replies skip the token update and share CallbackEvolutionChip.
        OnResponse(_result, _response, CallbackEvolutionChip, false, false);
    }

    public override void OnEvolutionChipAsync(CommResult _result, Talreria.Common.O.Response.EvolutionChipResponse _response)
    {
        OnResponse(_result, _response, CallbackEvolutionChip, false, false);
    }

    /// <summary>ADaMチップ解放</summary>
    public void EvolutionInfoChip(uint _charaNO, ulong _releaseChip, Action<CommResult, Talreria.Common.O.Response.EvolutionChipInfoResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The chip to release is captured for the deferred send.
            EvolutionInfoChipImpl(_charaNO, _releaseChip, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnEvolutionInfoChip(CommResult _result, Talreria.Common.O.Response.EvolutionChipInfoResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackEvolutionInfoChip, false);
    }

    /// <summary>キャラクター名称検索</summary>
    public void SearchArks(uint _charaNO, uint _arksKind, string _text, Action<CommResult, Talreria.Common.O.Response.SearchArksResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Search kind and text are captured for the deferred send.
            SearchArksImpl(_charaNO, _arksKind, _text, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSearchArks(CommResult _result, Talreria.Common.O.Response.SearchArksResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackSearchArks, false);
    }
    #endregion
    #region FRIEND

    /// <summary>フレンド申請送信</summary>
    public void FriendRequest(uint _charaNO, uint _toUserNO, string _comment, Action<CommResult, Talreria.Common.O.Response.FriendRequestResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Target user and comment are captured; this request is sent at once, with no gate.
            FriendRequestImpl(_charaNO, _toUserNO, _comment, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);
        // ゲストフレンド フレンド申請処理通信
        action();
    }

    public override void OnFriendRequest(CommResult _result, Talreria.Common.O.Response.FriendRequestResponse _response)
    {
        // The reply goes to the CallbackFriendRequestAsync slot and stores the token.
        OnResponse(_result, _response, CallbackFriendRequestAsync, false);
    }


    /// <summary>フレンド申請送信取り消し</summary>
    public void CancelFriendRequest(uint _charaNO, uint _toUserNO, Action<CommResult, Talreria.Common.O.Response.CancelFriendRequestResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps the time but sends at once, with no gate.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The target user number is captured.
            CancelFriendRequestImpl(_charaNO, _toUserNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // ゲストフレンド 申請取消処理通信
        action();
    }

    public override void OnCancelFriendRequest(CommResult _result, Talreria.Common.O.Response.CancelFriendRequestResponse _response)
    {
        // The reply goes to CallbackCancelFriendRequestAsync and stores the token.
        OnResponse(_result, _response, CallbackCancelFriendRequestAsync, false);
    }


    /// <summary>フレンド解除</summary>
    public void ReleaseFriend(uint _charaNO, uint _releaseFriendNO, Action<CommResult, Talreria.Common.O.Response.ReleaseFriendResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps the time but sends at once, with no gate.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The friend number to release is captured.
            ReleaseFriendImpl(_charaNO, _releaseFriendNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        action();
    }

    public override void OnReleaseFriend(CommResult _result, Talreria.Common.O.Response.ReleaseFriendResponse _response)
    {
        // The reply goes to CallbackReleaseFriendAsync and stores the token.
        OnResponse(_result, _response, CallbackReleaseFriendAsync, false);
    }


    /// <summary>フレンド申請返答</summary>
    public void FriendRequestReply(uint _charaNO, uint _toUserNO, uint _acceptFlag, Action<CommResult, Talreria.Common.O.Response.FriendRequestReplyResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps the time but sends at once, with no gate.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The accept flag is passed through unchanged.
            FriendRequestReplyImpl(_charaNO, _toUserNO, _acceptFlag, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        action();
    }

    public override void OnFriendRequestReply(CommResult _result, Talreria.Common.O.Response.FriendRequestReplyResponse _response)
    {
        // The reply goes to CallbackFriendRequestReplyAsync and stores the token.
        OnResponse(_result, _response, CallbackFriendRequestReplyAsync, false);
    }


    /// <summary>フレンド申請一覧取得</summary>
    public void GetFriendRequestList(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetFriendRequestListResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetFriendRequestListImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetFriendRequestList(CommResult _result, Talreria.Common.O.Response.GetFriendRequestListResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetFriendRequestList, false);
    }


    /// <summary>フレンド申請一覧取得(相手)</summary>
    public void GetFriendRequestListForMe(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetFriendRequestListForMeResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetFriendRequestListForMeImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetFriendRequestListForMe(CommResult _result, Talreria.Common.O.Response.GetFriendRequestListForMeResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetFriendRequestListForMe, false);
    }

    #endregion
    #region Logout

    /// <summary>ログアウト処理</summary>
    public void Logout(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.LogoutResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            LogoutImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnLogout(CommResult _result, Talreria.Common.O.Response.LogoutResponse _response)
    {
        // Even the logout reply goes through OnResponse and stores its token.
        OnResponse(_result, _response, CallbackLogout, false);
    }
    #endregion
    #region MailToUser

    /// <summary>受信メールリストを取得する</summary>
    public void GetMailList(uint _charaNO, int _getType, Action<CommResult, Talreria.Common.O.Response.GetMailListResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The get type is passed through unchanged.
            GetMailListImpl(_charaNO, _getType, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GetMailListAsyncImpl(_charaNO, _getType, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Mail lists use the NormalActionTimeout gate, unlike the other mail calls.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnGetMailList(CommResult _result, Talreria.Common.O.Response.GetMailListResponse _response)
    {
        // Both mail-list replies store the token and share CallbackGetMailList.
        OnResponse(_result, _response, CallbackGetMailList, false);
    }

    public override void OnGetMailListAsync(CommResult _result, Talreria.Common.O.Response.GetMailListResponse _response)
    {
        OnResponse(_result, _response, CallbackGetMailList, false);
    }


    /// <summary>送信メールを設定する</summary>
    public void SendMail(uint _charaNO, bool _isPSO2, uint _destUserNO, string _subject, string _body, long _itemNO, Action<CommResult, Talreria.Common.O.Response.SendMailResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Subject, body and attached item number are captured for the deferred send.
            SendMailImpl(_charaNO, _isPSO2, _destUserNO, _subject, _body, _itemNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            SendMailAsyncImpl(_charaNO, _isPSO2, _destUserNO, _subject, _body, _itemNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }


    /// <summary>送信メールを設定する</summary>
    public void SendMailAsync(uint _charaNO, bool _isPSO2, uint _destUserNO, string _subject, string _body, long _itemNO, Action<CommResult, Talreria.Common.O.Response.SendMailResponse> _callback, bool _bAutoClose = true)
    {
        // Builds only the async closure, whatever GoTutorialDirect is.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action actionAsync = new Action(() =>
        {
            SendMailAsyncImpl(_charaNO, _isPSO2, _destUserNO, _subject, _body, _itemNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Sent at once when the NormalWaitTime gate is met.
            actionAsync();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSendMail(CommResult _result, Talreria.Common.O.Response.SendMailResponse _response)
    {
        // Both send-mail replies go to the CallbackSendMail slot without a token update.
        OnResponse(_result, _response, CallbackSendMail, false, false);
    }
    public override void OnSendMailAsync(CommResult _result, Talreria.Common.O.Response.SendMailResponse _response)
    {
        OnResponse(_result, _response, CallbackSendMail, false, false);
    }


    /// <summary>メールを削除する</summary>
    public void DeleteMail(uint _charaNO, bool[] _isPSO2, uint[] _kind, long[] _mailNO, Action<CommResult, Talreria.Common.O.Response.DeleteMailResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The three arrays are captured by reference and are read when the request is built.
            DeleteMailImpl(_charaNO, _isPSO2, _kind, _mailNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            DeleteMailAsyncImpl(_charaNO, _isPSO2, _kind, _mailNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    /// <summary>
    /// The async-only form of DeleteMail, which ignores GoTutorialDirect.
    /// </summary>
    public void DeleteMailAsync(uint _charaNO, bool[] _isPSO2, uint[] _kind, long[] _mailNO, Action<CommResult, Talreria.Common.O.Response.DeleteMailResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action actionAsync = new Action(() =>
        {
            DeleteMailAsyncImpl(_charaNO, _isPSO2, _kind, _mailNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Sent at once when the NormalWaitTime gate is met.
            actionAsync();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnDeleteMail(CommResult _result, Talreria.Common.O.Response.DeleteMailResponse _response)
    {
        // Both delete replies go to CallbackDeleteMail without a token update.
        OnResponse(_result, _response, CallbackDeleteMail, false, false);
    }

    public override void OnDeleteMailAsync(CommResult _result, Talreria.Common.O.Response.DeleteMailResponse _response)
    {
        OnResponse(_result, _response, CallbackDeleteMail, false, false);
    }


    /// <summary>メール本文の取得</summary>
    public void GetMailBody(uint _charaNO, bool _isPSO2, uint _kind, long[] _mailNOs, long[] _readNOs, Action<CommResult, Talreria.Common.O.Response.GetMailBodyResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Mail and read number arrays are captured by reference.
            GetMailBodyImpl(_charaNO, _isPSO2, _kind, _mailNOs, _readNOs, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GetMailBodyAsyncImpl(_charaNO, _isPSO2, _kind, _mailNOs, _readNOs, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    /// <summary>
    /// The async-only form; its boolean parameter is named _isMobile here.
    /// </summary>
    public void GetMailBodyAsync(uint _charaNO, bool _isMobile, uint _kind, long[] _mailNOs, long[] _readNOs, Action<CommResult, Talreria.Common.O.Response.GetMailBodyResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action actionAsync = new Action(() =>
        {
            GetMailBodyAsyncImpl(_charaNO, _isMobile, _kind, _mailNOs, _readNOs, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Sent at once when the NormalWaitTime gate is met.
            actionAsync();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetMailBody(CommResult _result, Talreria.Common.O.Response.GetMailBodyResponse _response)
    {
        // Both mail-body replies skip the token update and share CallbackGetMailBody.
        OnResponse(_result, _response, CallbackGetMailBody, false, false);
    }

    public override void OnGetMailBodyAsync(CommResult _result, Talreria.Common.O.Response.GetMailBodyResponse _response)
    {
        OnResponse(_result, _response, CallbackGetMailBody, false, false);
    }


    /// <summary>メールに添付されたゲームアイテムを受け取る</summary>
    public void GetMailAttachItem(uint _charaNO, bool _isPSO2, long _mailNO, long _masterNO, int _idx, Action<CommResult, Talreria.Common.O.Response.GetMailAttachItemResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Mail number, item master number and index are captured.
            GetMailAttachItemImpl(_charaNO, _isPSO2, _mailNO, _masterNO, _idx, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GetMailAttachItemAsyncImpl(_charaNO, _isPSO2, _mailNO, _masterNO, _idx, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnGetMailAttachItem(CommResult _result, Talreria.Common.O.Response.GetMailAttachItemResponse _response)
    {
        // Both attachment replies skip the token update and share one slot.
        OnResponse(_result, _response, CallbackGetMailAttachItem, false, false);
    }

    public override void OnGetMailAttachItemAsync(CommResult _result, Talreria.Common.O.Response.GetMailAttachItemResponse _response)
    {
        OnResponse(_result, _response, CallbackGetMailAttachItem, false, false);
    }

    /// <summary>メイン緊急クエストがあるかどうかの確認</summary>
    public void CheckMainUrgencyQuestMail(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.Response> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The callback takes the base Response type.
            CheckMainUrgencyQuestMailImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnCheckMainUrgencyQuestMail(CommResult _result, Talreria.Common.O.Response.Response _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackCheckMainUrgencyQuestMail, false);
    }
    #endregion
    #region My Shop

    /// <summary>
    /// Sends a shop search with the standard stamp, gate and deferral; the param object is captured
    /// by the closure.
    /// </summary>
    public void SearchMyShopItem(uint _charaNO, SearchMyShopItemParam param, uint _sortType, Action<CommResult, Talreria.Common.O.Response.SearchMyShopItemResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            SearchMyShopItemImpl(_charaNO, param, _sortType, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSearchMyShopItem(CommResult _result, Talreria.Common.O.Response.SearchMyShopItemResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackSearchMyShopItem, false);
    }


    /// <summary>
    /// Sends a shop purchase with the standard stamp, gate and deferral.
    /// </summary>
    public void PurchaseMyShopItem(uint _charaNO, PurchaseMyShopItemParam param, Action<CommResult, Talreria.Common.O.Response.PurchaseMyShopItemResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            PurchaseMyShopItemImpl(_charaNO, param, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnPurchaseMyShopItem(CommResult _result, Talreria.Common.O.Response.PurchaseMyShopItemResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackPurchaseMyShopItem, false);
    }


    /// <summary>
    /// Requests the sales log with the standard stamp, gate and deferral.
    /// </summary>
    public void GetUserShopSalesLog(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetUserShopSalesLogResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetUserShopSalesLogImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetUserShopSalesLog(CommResult _result, Talreria.Common.O.Response.GetUserShopSalesLogResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetUserShopSalesLog, false);
    }


    /// <summary>
    /// Sends a class change with the standard stamp, gate and deferral.
    /// </summary>
    public void ChangeCharaJob(uint _charaNO, byte _class, Action<CommResult, Talreria.Common.O.Response.ChangeCharaJobResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            ChangeCharaJobImpl(_charaNO, _class, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnChangeCharaJob(CommResult _result, Talreria.Common.O.Response.ChangeCharaJobResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackChangeCharaJob, false);
    }


    /// <summary>アイテムをサルベージパーツやメセタやレアドロップ経験値に変換します</summary>
    public void SaleItemAsync(uint _charaNO, long[] _itemNO, uint[] _num, Action<CommResult, Talreria.Common.O.Response.SaleItemResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled; only the async Impl is used.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action actionAsync = new Action(() =>
        {
            // The item and count arrays are captured by reference and are expected to line up
            // index by index.
            SaleItemAsyncImpl(_charaNO, _itemNO, _num, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Sent at once when the NormalWaitTime gate is met.
            actionAsync();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSaleItemAsync(CommResult _result, Talreria.Common.O.Response.SaleItemResponse _response)
    {
        // The async sale reply goes to CallbackSaleItemAsync without a token update.
        OnResponse(_result, _response, CallbackSaleItemAsync, false, false);
    }


    /// <summary>アイテムをサルベージパーツやメセタやレアドロップ経験値に変換します</summary>
    public void SaleItem(uint _charaNO, long[] _itemNO, uint[] _num, Action<CommResult, Talreria.Common.O.Response.SaleItemResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The sync form uses the same item and count arrays.
            SaleItemImpl(_charaNO, _itemNO, _num, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSaleItem(CommResult _result, Talreria.Common.O.Response.SaleItemResponse _response)
    {
        // The sync sale reply goes to CallbackSaleItem and stores the token.
        OnResponse(_result, _response, CallbackSaleItem, false);
    }
    #endregion
    #region AC

    /// <summary>ACショップアイテムリスト取得</summary>
    public void GetACShopItemList(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetACShopItemListResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetACShopItemListImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetACShopItemList(CommResult _result, Talreria.Common.O.Response.GetACShopItemListResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetACShopItemList, false);
    }


    /// <summary>チャージ通貨販売商品リスト取得</summary>
    public void GetChargeContentList(Action<CommResult, Talreria.Common.O.Response.GetChargeContentListResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Takes no character number.
            GetChargeContentListImpl(_callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetChargeContentList(CommResult _result, Talreria.Common.O.Response.GetChargeContentListResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetChargeContentList, false);
    }


    /// <summary>ACショップアイテム購入</summary>
    public void PurchaseChargedItem(uint _charaNO, byte _category, long _item, byte _scene, Action<CommResult, Talreria.Common.O.Response.PurchaseChargedItemResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Category and scene are bytes; the PURCHASE_CHARGE_ITEM_CATEGORY and
            // PURCHASE_CHARGE_ITEM_SCENE enums below cast to them directly.
            PurchaseChargedItemImpl(_charaNO, _category, _item, _scene, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    /// <summary>
    /// The overload that also sends a quantity.
    /// </summary>
    public void PurchaseChargedItem(uint _charaNO, byte _category, long _item, byte _scene, uint _num, Action<CommResult, Talreria.Common.O.Response.PurchaseChargedItemResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Same Impl name, with the extra _num argument.
            PurchaseChargedItemImpl(_charaNO, _category, _item, _scene, _num, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);


        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnPurchaseChargedItem(CommResult _result, Talreria.Common.O.Response.PurchaseChargedItemResponse _response)
    {
        // Both purchase replies store the token and share CallbackPurchaseChargedItem.
        OnResponse(_result, _response, CallbackPurchaseChargedItem, false);
    }

    public override void OnPurchaseChargedItemAsync(CommResult _result, Talreria.Common.O.Response.PurchaseChargedItemResponse _response)
    {
        OnResponse(_result, _response, CallbackPurchaseChargedItem, false);
    }



    /// <summary>PSO2es-ACショップアイテム購入</summary>
    public void PurchaseACShopItem(uint _charaNO, byte _category, long _item, uint _num, Action<CommResult, Talreria.Common.O.Response.PurchaseACShopItemResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Category, item and count are captured.
            PurchaseACShopItemImpl(_charaNO, _category, _item, _num, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            PurchaseACShopItemAsyncImpl(_charaNO, _category, _item, _num, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnPurchaseACShopItem(CommResult _result, Talreria.Common.O.Response.PurchaseACShopItemResponse _response)
    {
        // Both shop purchase replies store the token and share one slot.
        OnResponse(_result, _response, CallbackPurchaseACShopItem, false);
    }

    public override void OnPurchaseACShopItemAsync(CommResult _result, Talreria.Common.O.Response.PurchaseACShopItemResponse _response)
    {
        OnResponse(_result, _response, CallbackPurchaseACShopItem, false);
    }


    /// <summary>プレミアムセット使用API</summary>
    public void UsePremiumSet(uint _charaNO, long _ticketType, Action<CommResult, Talreria.Common.O.Response.UsePremiumSetResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The ticket type is a long and is passed through unchanged.
            UsePremiumSetImpl(_charaNO, _ticketType, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnUsePremiumSet(CommResult _result, Talreria.Common.O.Response.UsePremiumSetResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackUsePremiumSet, false);
    }


    /// <summary>AC追加API</summary>
    public void AddAC(uint _charaNO, string _signedData, string _signature, Action<CommResult, Talreria.Common.O.Response.AddACResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Signed data and signature are captured as given.
            AddACImpl(_charaNO, _signedData, _signature, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            AddACAsyncImpl(_charaNO, _signedData, _signature, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnAddAC(CommResult _result, Talreria.Common.O.Response.AddACResponse _response)
    {
        // The sync reply goes to CallbackAddAC, the async reply to CallbackAddACAsync; both store
        // the token.
        OnResponse(_result, _response, CallbackAddAC, false);
    }

    public override void OnAddACAsync(CommResult _result, Talreria.Common.O.Response.AddACResponse _response)
    {
        OnResponse(_result, _response, CallbackAddACAsync, false);
    }


    /// <summary>AC追加API(iOS)</summary>
    public void AddiAC(uint _charaNO, string _transactionId, string _productId, string _receipt, Action<CommResult, Talreria.Common.O.Response.AddiACResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled; only the async Impl is used.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action actionAsync = new Action(() =>
        {
            // Transaction ID, product ID and receipt are captured as given.
            AddiACAsyncImpl(_charaNO, _transactionId, _productId, _receipt, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Sent at once when the NormalWaitTime gate is met.
            actionAsync();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    /// <summary>主に課金 音ゲかガチャの通信中に飛んできたら同期処理に切り替える</summary>
    public override void OnAddiACAsync(CommResult _result, Talreria.Common.O.Response.AddiACResponse _response)
    {
        // A WarningExistSupport result is not handled now. It is parked in TakeOverCallback, which
        // later runs the sync handler once and then clears itself.
        if (_result.resultID == ResultID.WarningExistSupport)
        {
            TakeOverCallback = delegate
            {
                OnAddiACSync(_result, _response);
                TakeOverCallback = null;
            };
        }
        else
        {
            // Any other result clears a parked handler and is processed at once through
            // OnResponse.
            TakeOverCallback = null;
            OnResponse(_result, _response, CallbackAddiAC, false);
        }
    }

    public override void OnAddiACSync(CommResult _result, Talreria.Common.O.Response.AddiACResponse _response)
    {
        // Handles the reply the same way as a normal result, storing the token.
        OnResponse(_result, _response, CallbackAddiAC, false);
    }

    #endregion

    #region Inquiry
    /// <summary>お問い合わせ回収室ショップ一覧要求(非同期通信)</summary>
    public void GetRecycleShopItemListAsync(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetRecycleShopItemListResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled; only the async Impl exists for this list.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action actionAsync = new Action(() =>
        {
            // The character number is captured for the deferred send.
            GetRecycleShopItemListAsyncImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Sent at once when the NormalWaitTime gate is met.
            actionAsync();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetRecycleShopItemListAsync(CommResult _result, Talreria.Common.O.Response.GetRecycleShopItemListResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetRecycleShopItemListAsync, false);
    }

    /// <summary>お問い合わせ回収室アイテムリサイクル(アイテムの分解)要求</summary>
    public void RecycleItem(uint _charaNO, int _productId, long[] _itemNOs, int[] _nums, Action<CommResult, Talreria.Common.O.Response.RecycleItemResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Item and count arrays are captured by reference.
            RecycleItemImpl(_charaNO, _productId, _itemNOs, _nums, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            RecycleItemAsyncImpl(_charaNO, _productId, _itemNOs, _nums, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnRecycleItem(CommResult _result, Talreria.Common.O.Response.RecycleItemResponse _response)
    {
        // Both recycle replies store the token and share CallbackRecycleItem.
        OnResponse(_result, _response, CallbackRecycleItem, false);
    }

    public override void OnRecycleItemAsync(CommResult _result, Talreria.Common.O.Response.RecycleItemResponse _response)
    {
        OnResponse(_result, _response, CallbackRecycleItem, false);
    }
    #endregion
    #region Settings

    /// <summary>購入時年齢設定通信</summary>
    public void SetAgeForPurchase(uint _birthYear, uint _birthMonth, Action<CommResult, Talreria.Common.O.Response.SetAgeForPurchaseResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Birth year and month are captured as given.
            SetAgeForPurchaseImpl(_birthYear, _birthMonth, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSetAgeForPurchase(CommResult _result, Talreria.Common.O.Response.SetAgeForPurchaseResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackSetAgeForPurchase, false);
    }

    /// <summary>月毎の課金上限確認用通信</summary>
    public void CheckPurchasedACByMonth(uint _year, uint _month, uint _payValue, Action<CommResult, Talreria.Common.O.Response.CheckPurchasedACByMonthResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Year, month and payment value are captured.
            CheckPurchasedACByMonthImpl(_year, _month, _payValue, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnCheckPurchasedACByMonth(CommResult _result, Talreria.Common.O.Response.CheckPurchasedACByMonthResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackCheckPurchasedACByMonth, false);
    }


    /// <summary>ユーザプロフィール編集</summary>
    public void EditUserProfile(uint _charaNO, string _comment, string _balloonComment, byte _balloonType, Action<CommResult, Talreria.Common.O.Response.EditUserProfileResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Comment, balloon comment and balloon type are captured.
            EditUserProfileImpl(_charaNO, _comment, _balloonComment, _balloonType, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnEditUserProfile(CommResult _result, Talreria.Common.O.Response.EditUserProfileResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackEditUserProfile, false);
    }


    /// <summary>他プレイヤーのユーザプロフィールを取得</summary>
    public void GetUserProfile(uint _charaNO, uint _refuserNO, Action<CommResult, Talreria.Common.O.Response.GetUserProfileResponse> _callback, bool _bAutoClose = true, bool bHideWindowCommNow = false)
    {
        timeLastCalled = Time.time;
        // The parameter named bHideWindowCommNow sets the shared hide flag.
        isHideWindowCommNow = bHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The referenced user number is captured.
            GetUserProfileImpl(_charaNO, _refuserNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetUserProfile(CommResult _result, Talreria.Common.O.Response.GetUserProfileResponse _response)
    {
        // Profile replies skip the token update.
        OnResponse(_result, _response, CallbackGetUserProfile, false, false);
    }


    /// <summary>アイテムコードを入力し、事前に作成したアイテムデータを取得するためのAPI</summary>
    public void InputItemCode(uint _charaNO, string _itemCode, Action<CommResult, Talreria.Common.O.Response.InputItemCodeResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The item code string is captured as given.
            InputItemCodeImpl(_charaNO, _itemCode, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnInputItemCode(CommResult _result, Talreria.Common.O.Response.InputItemCodeResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackInputItemCode, false);
    }
    #endregion

    #region Tutorial
    /// <summary>指定したチュートリアル進捗の通知のみ行う</summary>
    /// <param name="_charaNO">キャラクター番号</param>
    /// <param name="_category">チュートリアル種別
    /// 0：操作説明
    /// 1：ショートカット解放
    /// 2：クエストをみてね
    /// 3：キャラクターを育てよう
    /// 4：バトルアイテムを使おう
    /// 5：前回はここまで
    /// 6：チップを作れるよ
    /// 7：ガチャを引こう
    /// 8：出撃パレットを使おう
    /// 9：パワーブーストを使おう
    /// 10：チュートリアル完了
    /// 11：事前登録登録完了
    ///</param>
    public void ChangeTutorialStatus(uint _charaNO, string[] _category, Action<CommResult, Talreria.Common.O.Response.ChangeTutorialStatusResponse> _callback, bool _bAutoClose = true, bool _isHideWindowCommNow = false)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // The caller chooses whether comm-now shows.
        isHideWindowCommNow = _isHideWindowCommNow;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The category string array is captured by reference.
            ChangeTutorialStatusImpl(_charaNO, _category, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Tutorial status uses the NormalActionTimeout gate.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }


    public override void OnChangeTutorialStatus(CommResult _result, Talreria.Common.O.Response.ChangeTutorialStatusResponse _response)
    {
        // No token update for tutorial replies.
        OnResponse(_result, _response, CallbackChangeTutorialStatus, false, false);
    }
    #endregion


    /// <summary>
    /// Requests the chip dictionary with the standard stamp, gate and deferral.
    /// </summary>
    public void GetChipDictionary(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetChipDictionaryResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetChipDictionaryImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetChipDictionary(CommResult _result, Talreria.Common.O.Response.GetChipDictionaryResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetChipDictionary, false);
    }


    /// <summary>
    /// Requests new chip master numbers with the standard stamp, gate and deferral.
    /// </summary>
    public void GetNewChipMasterNOs(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetNewChipMasterNOsResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetNewChipMasterNOsImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetNewChipMasterNOs(CommResult _result, Talreria.Common.O.Response.GetNewChipMasterNOsResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetNewChipMasterNOs, false);
    }


    /// <summary>
    /// Checks new chip info with the standard stamp, gate and deferral.
    /// </summary>
    public void CheckNewChipInfo(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.CheckNewChipInfoResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            CheckNewChipInfoImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnCheckNewChipInfo(CommResult _result, Talreria.Common.O.Response.CheckNewChipInfoResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackCheckNewChipInfo, false);
    }


    /// <summary>
    /// Sends chip view state with the standard stamp, gate and deferral.
    /// </summary>
    public void ChangeChipViewState(uint _charaNO, long[] _masterNOs, Action<CommResult, Talreria.Common.O.Response.ChangeChipViewStateResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The master number array is captured by reference.
            ChangeChipViewStateImpl(_charaNO, _masterNOs, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnChangeChipViewState(CommResult _result, Talreria.Common.O.Response.ChangeChipViewStateResponse _response)
    {
        // No token update for this reply.
        OnResponse(_result, _response, CallbackChangeChipViewState, false, false);
    }


    /// <summary>
    /// Requests raid event info with the standard stamp, gate and deferral.
    /// </summary>
    public void GetRaidEventInfo(uint _charaNo, int _showHistory, Action<CommResult, Talreria.Common.O.Response.GetRaidEventInfoResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The history flag is passed as an int.
            GetRaidEventInfoImpl(_charaNo, _showHistory, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    /// <summary>
    /// Stores the token from the reply.
    /// </summary>
    public override void OnGetRaidEventInfo(CommResult _result, Talreria.Common.O.Response.GetRaidEventInfoResponse _response)
    {
        OnResponse(_result, _response, CallbackGetRaidEventInfo, false);
    }


    /// <summary>
    /// Claims achievement rewards; the four arrays are captured by reference and presumably line up
    /// by index.
    /// </summary>
    public void GetAchievementReward(uint _charaNo, int[] _achievementNos, int[] _unionNos, DateTime[] _startDates, DateTime[] _endDates, Action<CommResult, Talreria.Common.O.Response.GetAchievementRewardResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetAchievementRewardImpl(_charaNo, _achievementNos, _unionNos, _startDates, _endDates, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // VPを使って遅延実行するためだけのYieldAction
        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GetAchievementRewardAsyncImpl(_charaNo, _achievementNos, _unionNos, _startDates, _endDates, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            // The deferred path posts YieldAction.Action after operateWaitTime.
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetAchievementReward(CommResult _result, Talreria.Common.O.Response.GetAchievementRewardResponse _response)
    {
        // Both reward replies skip the token update and share one slot.
        OnResponse(_result, _response, CallbackGetAchievementReward, false, false);
    }

    public override void OnGetAchievementRewardAsync(CommResult _result, Talreria.Common.O.Response.GetAchievementRewardResponse _response)
    {
        OnResponse(_result, _response, CallbackGetAchievementReward, false, false);
    }


    /// <summary>
    /// Requests the SNS state with the standard stamp, gate and deferral.
    /// </summary>
    public void GetSnsState(Action<CommResult, Talreria.Common.O.Response.GetSnsStateResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetSnsStateImpl(_callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetSnsState(CommResult _result, Talreria.Common.O.Response.GetSnsStateResponse _response)
    {
        // No token update for this reply.
        OnResponse(_result, _response, CallbackGetSnsState, false, false);
    }

    /// <summary>
    /// Sends an SNS post with the standard stamp, gate and deferral.
    /// </summary>
    public void Sns(uint _charaNO, string _snsType, string _target, string _encodedUrl, string _message, Action<CommResult, Talreria.Common.O.Response.SnsResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Type, target, encoded URL and message are captured as given.
            SnsImpl(_charaNO, _snsType, _target, _encodedUrl, _message,  _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSns(CommResult _result, Talreria.Common.O.Response.SnsResponse _response)
    {
        // No token update for this reply.
        OnResponse(_result, _response, CallbackSns, false, false);
    }

    /// <summary>
    /// Requests box gacha categories with the standard stamp, gate and deferral.
    /// </summary>
    public void GetBoxGachaCategory(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetBoxGachaCategoryResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetBoxGachaCategoryImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetBoxGachaCategory(CommResult _result, Talreria.Common.O.Response.GetBoxGachaCategoryResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetBoxGachaCategory, false);
    }

    /// <summary>
    /// Grinds an item with two option items, using the standard stamp and gate.
    /// </summary>
    public void GrindItem(uint _charaNO, ulong _grindItem, ulong _optionItem1, ulong _optionItem2, Action<CommResult, Talreria.Common.O.Response.GrindItemResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Grind and option item numbers are captured.
            GrindItemImpl(_charaNO, _grindItem, _optionItem1, _optionItem2, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // VPを使って遅延実行するためだけのYieldAction (非同期)
        Action actionAsync = new Action(() =>
        {
            // The async variant, chosen when GoTutorialDirect is true.
            GrindItemAsyncImpl(_charaNO, _grindItem, _optionItem1, _optionItem2, _callback, _bAutoClose);
        });
        YieldAction.SetAction(actionAsync);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // GoTutorialDirect picks the Impl when sending at once.
            if (GoTutorialDirect == false)
            {
                action();
            }
            else
            {
                actionAsync();
            }
        }
        else
        {
            if (GoTutorialDirect == false)
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
            else
            {
                YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
            }
        }
    }

    public override void OnGrindItemAsync(CommResult _result, Talreria.Common.O.Response.GrindItemResponse _response)
    {
        // Both grind-item replies skip the token update and share CallbackGrindItem.
        OnResponse(_result, _response, CallbackGrindItem, false, false);
    }

    public override void OnGrindItem(CommResult _result, Talreria.Common.O.Response.GrindItemResponse _response)
    {
        OnResponse(_result, _response, CallbackGrindItem, false, false);
    }

    /// <summary>
    /// Requests the grindable item list with the standard stamp, gate and deferral.
    /// </summary>
    public void GetGrindPossibleItemList(uint _charaNO, Action<CommResult, Talreria.Common.O.Response.GetGrindPossibleItemListResponse> _callback, bool _bAutoClose = true)
    {
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetGrindPossibleItemListImpl(_charaNO, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetGrindPossibleItemList(CommResult _result, Talreria.Common.O.Response.GetGrindPossibleItemListResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackGetGrindPossibleItemList, false);
    }


    /// <summary>パスフレーズ再送</summary>
    public void SendPassPhrase(int _deviceNo, string _dorbetorID, string _dorbetorPass, int _shipNo, Action<CommResult, Talreria.Common.O.Response.SendPassPhraseResponse> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // Device number, ID, password and ship number are captured.
            SendPassPhraseImpl(_deviceNo, _dorbetorID, _dorbetorPass, _shipNo, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnSendPassPhrase(CommResult _result, Talreria.Common.O.Response.SendPassPhraseResponse _response)
    {
        // Stores the token from the reply.
        OnResponse(_result, _response, CallbackSendPassPhrase, false);
    }


    /// <summary>コンテンツバージョン情報取得</summary>
    public void GetContentsVersion(Action<CommResult, string> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetContentsVersionImpl(_callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetContentsVersion(CommResult _result, string _version)
    {
        // Skips OnResponse entirely: no token update, dialog handling or warning check, only the
        // hide flag is cleared.
        isHideWindowCommNow = false;

        // The version string reaches the caller from CloseWindowCommNow's callback, which runs
        // only when the comm-now window is open at this point.
        CloseWindowCommNow(delegate
        {
            CallbackGetContentsVersion.Callback(_result, _version);
        });
    }


    /// <summary>コンテンツ情報取得</summary>
    public void GetContents(Action<CommResult, byte[]> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetContentsImpl(_callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime + 0.5f)
        {
            // Content downloads need NormalWaitTime plus 0.5 s for an immediate send, and wait
            // operateWaitTime plus 0.5 s otherwise.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime + 0.5f);
        }
    }

    public override void OnGetContents(CommResult _result, byte[] _protocolBuffer)
    {
        // Like the version reply, this bypasses OnResponse.
        isHideWindowCommNow = false;

        // The raw protocol buffer bytes go to the caller after the comm-now close fade.
        CloseWindowCommNow(delegate
        {
            CallbackGetContents.Callback(_result, _protocolBuffer);
        });
    }


    /// <summary>キャラクターパラメーター情報の取得</summary>
    public void GetCharacterParam(Action<CommResult, CharacterSettingRoot> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetCharacterParamImpl(_callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetCharacterParam(CommResult _result, byte[] _protocolBuffer)
    {
        // Clears the hide flag and hands the bytes to a coroutine so deserialization does not run
        // on the main thread.
        isHideWindowCommNow = false;

        // Unity coroutines need this handler active to start.
        StartCoroutine(DeserializeCharacterParam(_result, _protocolBuffer));
    }

    /// <summary>キャラクターパラメーターを別スレッドで展開してからCallbackを実行する</summary>
    private IEnumerator DeserializeCharacterParam(CommResult _result, byte[] _protocolBuffer)
    {
        // root stays null when the buffer is null or deserialization throws, and the callback then
        // receives null.
        CharacterSettingRoot root = null;
        bool isDone = false;

        // Decoding runs on a separate thread, and the coroutine polls for completion.
        System.Threading.Thread thread = new System.Threading.Thread(() =>
        {
            try
            {
                if (_protocolBuffer != null)
                {
                    using (MemoryStream stream = new MemoryStream(_protocolBuffer))
                    {
                        root = ProtoBuf.Serializer.Deserialize<CharacterSettingRoot>(stream);
                    }
                }
            }
            finally
            {
                // isDone is set in finally, so the polling loop below ends even when
                // deserialization throws.
                isDone = true;
            }
        });
        thread.Start();

        // Yields once per frame until the worker has finished.
        while (!isDone)
        {
            yield return null;
        }

        // The callback runs back on the main thread, after the comm-now close fade.
        CloseWindowCommNow(delegate
        {
            CallbackGetCharacterParam.Callback(_result, root);
        });
    }


    /// <summary>フィギア情報の取得</summary>
    public void GetFigureParam(string filename, Action<CommResult, FigureRoot> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The file name is captured as given.
            GetFigureParamImpl(filename, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetFigureParam(CommResult _result, byte[] _protocolBuffer)
    {
        // Same worker-thread path as the character parameters, but decoding a FigureRoot.
        isHideWindowCommNow = false;

        StartCoroutine(DeserializeFigureParam(_result, _protocolBuffer));
    }

    /// <summary>フィギア情報を別スレッドで展開してからCallbackを実行する</summary>
    private IEnumerator DeserializeFigureParam(CommResult _result, byte[] _protocolBuffer)
    {
        // root stays null when the buffer is null or decoding fails.
        FigureRoot root = null;
        bool isDone = false;

        System.Threading.Thread thread = new System.Threading.Thread(() =>
        {
            try
            {
                if (_protocolBuffer != null)
                {
                    using (MemoryStream stream = new MemoryStream(_protocolBuffer))
                    {
                        root = ProtoBuf.Serializer.Deserialize<FigureRoot>(stream);
                    }
                }
            }
            finally
            {
                // Set in finally so the poll ends whatever the decode outcome.
                isDone = true;
            }
        });
        thread.Start();

        // Yields once per frame until the worker has finished.
        while (!isDone)
        {
            yield return null;
        }

        // Delivers the decoded root after the comm-now close fade.
        CloseWindowCommNow(delegate
        {
            CallbackGetFigureParam.Callback(_result, root);
        });
    }


    /// <summary>シーン別の光源データ情報の取得</summary>
    public void GetSceneLightParam(string filename, Action<CommResult, byte[]> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            // The file name is captured as given.
            GetSceneLightParamImpl(filename, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetSceneLightParam(CommResult _result, byte[] _protocolBuffer)
    {
        // Light data is not decoded here; the raw bytes go to the caller.
        isHideWindowCommNow = false;

        // Delivered from CloseWindowCommNow's callback, bypassing OnResponse.
        CloseWindowCommNow(delegate
        {
            CallbackGetSceneLightParam.Callback(_result, _protocolBuffer);
        });
    }



    /// <summary>アセットバンドルバージョン情報取得</summary>
    public void GetAssetBundleVersion(Action<CommResult, int> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        // VPを使って遅延実行するためだけのYieldAction
        Action action = new Action(() =>
        {
            GetAssetBundleVersionImpl(_callback, _bAutoClose);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が600, 300, 150ミリ秒以上じゃないと通信しなくする
        if (operateWaitTime >= NormalWaitTime)
        {
            // Gated by NormalWaitTime.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnGetAssetBundleVersion(CommResult _result, int _version)
    {
        // The integer version bypasses OnResponse, like the other content fetches.
        isHideWindowCommNow = false;

        // Delivered after the comm-now close fade.
        CloseWindowCommNow(delegate
        {
            CallbackGetAssetBundleVersion.Callback(_result, _version);
        });
    }


    public void ForceResetCalledTime()
    {
        // Moves timeLastCalled back by NormalWaitTime; at Time.time 12.0 it becomes 12.0 minus
        // NormalWaitTime.
        timeLastCalled = Time.time + (-NormalWaitTime);
    }

    public void SetCalledTime()
    {
        // Sets timeLastCalled to now, as each gated API call does.
        timeLastCalled = Time.time;
    }

    #region DummyAPI
    /// <summary>ダミーAPI.非同期通信時に連打すると、通信メッセージが表示されないため</summary>
    public void DummyAPI(CommResult _result, Action<CommResult, string> _callback, bool _bAutoClose = true)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        Action action = new Action(() =>
        {
            // The given CommResult is passed through to the Impl.
            DummyAPIImpl(_result, _callback, _bAutoClose);
        });
        YieldAction.SetAction(action);


        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Uses the NormalActionTimeout gate.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }
    public override void OnDummyAPI(CommResult _result, string _response)
    {
        // Clears the hide flag, then returns the string after the comm-now close fade, bypassing
        // OnResponse.
        isHideWindowCommNow = false;

        CloseWindowCommNow(delegate
        {
            CallbackDummyAPI.Callback(_result, _response);
        });
    }
    #endregion

    /// <summary>ログインカム用データを設定する</summary>
    public void SetCharacterListData(List<Talreria.Common.O.Character.CharaBasicInfo> _list)
    {
        // The same list goes to both login-cam title objects.
        ArmsGame.Instance.logincamTitle.SetData(_list);
        ArmsGame.Instance.logincamTitlePSO2link.SetData(_list);
    }

    #region CommErrorDialog
    /// <summary>共通表示エラーダイアログ：はいといいえ</summary>
    public void ShowCommErrorDialogYesNo(int errorID, Action _callbackYes, Action _callbackNo)
    {
        // Both title and message use the assign text for errorID; OK uses text 295 and cancel uses
        // 296.
        Dialog.Create(DialogManager.DialogType.Message).
        Title(AssignUtility.GetAssignText(errorID)).
        Message(AssignUtility.GetAssignText(errorID)).
        Ok(AssignUtility.GetAssignText(295), delegate
        {
            // Each answer closes the dialog before running its callback, and a null callback is
            // skipped.
            Dialog.Close();

            if (_callbackYes != null)
            {
                _callbackYes();
            }
        }).
        Cancel(AssignUtility.GetAssignText(296), delegate
        {
            Dialog.Close();

            if (_callbackNo != null)
            {
                _callbackNo();
            }
        }).
        Open();
    }

    /// <summary>共通表示エラーダイアログ：はいといいえ</summary>
    public void ShowCommErrorDialogYesNo(string assignTitle, string assignBody, Action _callbackYes, Action _callbackNo)
    {
        // Same layout as the numeric version, but title and body are localization keys.
        Dialog.Create(DialogManager.DialogType.Message).
        Title(AssignUtility.GetLocalizedText(assignTitle)).
        Message(AssignUtility.GetLocalizedText(assignBody)).
        Ok(AssignUtility.GetAssignText(295), delegate
        {
            Dialog.Close();

            if (_callbackYes != null)
            {
                _callbackYes();
            }
        }).
        Cancel(AssignUtility.GetAssignText(296), delegate
        {
            Dialog.Close();

            if (_callbackNo != null)
            {
                _callbackNo();
            }
        }).
        Open();
    }

    /// <summary>共通表示エラーダイアログ：OKのみ</summary>
    public void ShowCommErrorDialog(int errorID, Action _callback)
    {
        // An error-type dialog with a single OK, whose text is 31.
        Dialog.Create(DialogManager.DialogType.Error)
        .Title(AssignUtility.GetAssignText(errorID))
        .Message(AssignUtility.GetAssignText(errorID))
        .Ok(AssignUtility.GetAssignText(31), delegate
        {
            // The callback runs after the dialog closes but before the submit below.
            Dialog.Close();
            if (_callback != null)
            {
                _callback();
            }
            // After the callback, the error ID is sent and stored as the reserved ID, replacing
            // any ID set earlier.
            ReflectionHandler.Instance.SendSubmitToGS(errorID);
            ReflectionHandler.Instance.SetDefaultReservedErrorID(errorID);
        })
        .Open();
    }


    /// <summary>共通表示エラーダイアログ：OKのみ</summary>
    public void ShowCommErrorDialog(int _errorID, string assignTitle, string assignBody, Action _callback)
    {
        // Title and body come from localization keys.
        Dialog.Create(DialogManager.DialogType.Error)
        .Title(AssignUtility.GetLocalizedText(assignTitle))
        .Message(AssignUtility.GetLocalizedText(assignBody))
        .Ok(AssignUtility.GetAssignText(31), delegate
        {
            Dialog.Close();
            // _callback is called without a null check, so it must not be null.
            _callback();
        })
        .Open();
    }

    public void ShowCommErrorDialogTimeout(string assignTitle, string assignBody, Action _callback)
    {
        // The title goes through ReplaceRuby after localization; the body does not.
        Dialog.Create(DialogManager.DialogType.Message).
        Title(AssignTagUtil.ReplaceRuby(AssignUtility.GetLocalizedText(assignTitle))).
        Message(AssignUtility.GetLocalizedText(assignBody)).
        Ok(AssignUtility.GetAssignText(31), delegate
        {
            Dialog.Close();

            if (_callback != null)
            {
                _callback();
            }
        }).
        Open();
    }

    /// <summary>新規バージョンダイアログを表示し、マーケットURLを開く</summary>
    public void ShowCommErrorDialogFoundNewVersionURL(Action _callback)
    {
        // OK on the new-version dialog opens the store link with an empty completion.
        ShowCommErrorDialogFoundNewVersion(delegate
        {
            string targetURL;
            // targetURL is filled through the out parameter.
            ARKSUtil.GetApkUrl(out targetURL);

            FunctionShared.ExecWeb(targetURL, delegate
            {
            });
        });
    }

    /// <summary>共通表示エラーダイアログ：新規バージョンへの更新が必要です。はい押したら外部リンクを開く</summary>
    private void ShowCommErrorDialogFoundNewVersion(Action _callback)
    {
        // Title and message both use the FAILED_VERSIONCHECK_FOUND_NEWVERSION assign text; OK uses
        // text 305.
        Dialog.Create(DialogManager.DialogType.Error).
        Title(AssignUtility.GetAssignText((int)ResultID.FAILED_VERSIONCHECK_FOUND_NEWVERSION)).
        Message(AssignUtility.GetAssignText((int)ResultID.FAILED_VERSIONCHECK_FOUND_NEWVERSION)).
        Ok(AssignUtility.GetAssignText(305), delegate
        {
            Dialog.Close();

            if (_callback != null)
            {
                _callback();
            }
        }).Open();
    }

    /// <summary>共通表示エラーダイアログ：サーバーメンテナンス</summary>
    private void ShowCommErrorDialogMaintenancePSO2es(Action _callback)
    {
        // The dialog is built in a coroutine so the comm-now window can show for two seconds
        // first.
        StartCoroutine(Coroutine());

        IEnumerator Coroutine()
        {
            // Respects OpenWindowCommNow's guards; if it does not open, the OK below cannot close
            // it.
            OpenWindowCommNow(CommHandler.WindowBasicText.Communication);
            // Two seconds pass before the dialog opens.
            yield return new WaitForSeconds(2.0f);

            Dialog.Create(DialogManager.DialogType.Message).
            Title(AssignUtility.GetAssignText((int)ResultID.FAILED_PSO2ES_MAINTENANCE)).
            Message(AssignUtility.GetAssignText((int)ResultID.FAILED_PSO2ES_MAINTENANCE)).
            Ok(AssignUtility.GetAssignText(316), delegate
            {
                // The dialog closes and _callback runs only from CloseWindowCommNow's callback, so
                // only when comm-now is open at that time.
                CloseWindowCommNow(delegate
                {
                    Dialog.Close();

                    if (_callback != null)
                    {
                        _callback();
                    }
                });
            }).
            Open();
        }
    }

    /// <summary>共通表示エラーダイアログ：シップへ入れません。</summary>
    private void ShowCommErrorDialogMaintenenceCannotAccessShip(Action _callback)
    {
        // Title and message use the FAILED_CANNOT_ACCESS_SHIP assign text; OK uses text 295.
        Dialog.Create(DialogManager.DialogType.Message).
        Title(AssignUtility.GetAssignText((int)ResultID.FAILED_CANNOT_ACCESS_SHIP)).
        Message(AssignUtility.GetAssignText((int)ResultID.FAILED_CANNOT_ACCESS_SHIP)).
        Ok(AssignUtility.GetAssignText(295), delegate
        {
            Dialog.Close();

            if (_callback != null)
            {
                _callback();
            }
        }).
        Open();
    }

    /// <summary>共通表示エラーダイアログ：シップにメンテナンスが入りましたので、Ship活動を終了してタイトルへ戻ります。</summary>
    private void ShowCommErrorDialogMaintenanceShip(Action _callback)
    {
        // Title and message use the FAILED_SHIP_MAINTENANCE assign text; OK uses text 295.
        Dialog.Create(DialogManager.DialogType.Message).
        Title(AssignUtility.GetAssignText((int)ResultID.FAILED_SHIP_MAINTENANCE)).
        Message(AssignUtility.GetAssignText((int)ResultID.FAILED_SHIP_MAINTENANCE)).
        Ok(AssignUtility.GetAssignText(295), delegate
        {
            Dialog.Close();

            if (_callback != null)
            {
                _callback();
            }
        }).
        Open();
    }
    #endregion Dialog

    public void DebugResetUser(Action<CommResult, Talreria.Common.O.Response.Response> _callback)
    {
        // Stamps timeLastCalled before the gate check.
        timeLastCalled = Time.time;

        Action action = new Action(() =>
        {
            // Only the callback is passed; there are no other arguments.
            DebugResetUserImpl(_callback);
        });
        YieldAction.SetAction(action);

        // 前回よんで次に呼ぶまでの時間差が100, 200, 400, 800...ミリ秒uじゃなく、206, 210, 420, 850...ミリ秒じゃないと通信しなくする
        if (operateWaitTime >= ARKNetworks.ARKConfig.Instance.NormalActionTimeout)
        {
            // Uses the NormalActionTimeout gate.
            action();
        }
        else
        {
            YieldAction.PostYieldAction(delegate { LogicalVirtualProcessor.AddAction(YieldAction.Action); }, operateWaitTime);
        }
    }

    public override void OnDebugResetUser(CommResult _result, Talreria.Common.O.Response.Response _response)
    {
        // Bypasses OnResponse and clears the hide flag.
        isHideWindowCommNow = false;

        CloseWindowCommNow(delegate
        {
            // Only on success is an open dialog closed after the comm-now fade, with the window
            // position reset first.
            if (_result.resultID == ResultID.SUCCESS)
            {
                if (DialogManager.Instance.CurrentDialog != null)
                {
                    ResetCurrentWindow();
                    Dialog.Close();
                }

            }
        });
    }

    /// <summary>
    /// Byte-backed, so values cast straight to the byte _category parameters of PurchaseChargedItem
    /// and PurchaseACShopItem.
    /// </summary>
    public enum PURCHASE_CHARGE_ITEM_CATEGORY : byte
    {
        ITEM = 1,
        RAPPYCOIN = 2,
        AC = 3,
        CHARGE = 4,
    }

    /// <summary>
    /// Byte-backed, so values cast to PurchaseChargedItem's byte _scene parameter.
    /// </summary>
    public enum PURCHASE_CHARGE_ITEM_SCENE : byte
    {
        RECVQUEST = 1,
        HALFWAYQUEST = 2,
        ACSHOP = 3,
        LOBBY = 4,
        SCRATCH = 5,
    }

    /// <summary>
    /// Long-backed, matching the long _item parameter of the purchase calls.
    /// </summary>
    public enum PURCHASE_CHARGE_ITEM_TYPE : long
    {
        SCAPEDOLL = 281474976907324L,
        HEALDRIVE = 281474976776252L,
        EXTENDCHIPPACK = 281474976841788L,
        PREMIUMSET_30DAY = 1310723L,
        PREMIUMSET_60DAY = 281474978021379L,
        PREMIUMSET_90DAY = 562949954732035L,
        PREMIUMSET_1DAY = 7318349395787779L,
        OPRECOVERYPOINT = 281474977562684L,
        APRECOVERYPOINT = 281474977628220L,
        SCAPEDOLLPOINT = 281474977693756L,
        OPRECOVERY = 281474977759292L,
        OP1PTRECOVERYPASS = 281474977824828L,
    }

    /// <summary>
    /// OpenWindowCommNow takes one of these and uses its name as the localization key.
    /// </summary>
    public enum WindowBasicText
    {
        Communication = 0,
        ResourceLoad = 1,
        FileAccess = 2,
        DataDelete = 3,
    }
}
