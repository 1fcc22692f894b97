/*
 * Drives one AC purchase from the first server check to the result. Open stores the caller's
 * callbacks and marks the flow busy; the server's answer then leads either to the age registration
 * windows or to an inventory query followed by a monthly purchase limit check, which opens the
 * product list when it passes. The list's decide button reaches Decide, which hands the chosen
 * product to AppStore. The store reports back through the OnPurchaseFinished methods, which show
 * result windows and call the stored callbacks. Receipts are kept in PlayerPrefs from
 * OnPurchaseFinishedSuccessBefore until OnPurchaseFinishedSuccess, and Hiding closes the dialog
 * layer and ends the flow.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using ItemCommon.UnitedData;
using Talreria.Common.O.Request;
using Talreria.Common.O.Response;
using Talreria.Common.O.Types;

public class ACChargeManager : MonoBehaviour
{
  public const string ACCHARGE_COMMERROR = "ACChargeCommunicationError";
  private const string RECIPT_PREF_KEY = "recipt";

  private static bool isInit = false;

  private GameObject ageRegisterWindow;
  private GameObject ACItemListWindow;

  /// <summary>
  /// These are the control layers passed to AppMain.setControlLayer: saveLayerMask for the age
  /// windows and dialogLayerMask for the list and result windows. Hiding, MessageControl,
  /// OnDelegateHandler and IsWindowShown all find the current window through dialogLayerMask.
  /// </summary>
  private LayerMask saveLayerMask;
  private LayerMask dialogLayerMask;

  /// <summary>
  /// These callbacks are replaced on each Open and may be null; every place that invokes one checks
  /// for null first.
  /// </summary>
  private System.Action successCallback;
  private System.Action cancelCallback;
  private System.Action failedCallback;
  private System.Action checkAgeFailedCallback;
  private System.Action closeDialogCallback;

  /// <summary>
  /// Set by Open and cleared only when ClosingAgeRegisterWindow finishes. Open asserts that it is
  /// false.
  /// </summary>
  private bool isBusy;
  /// <summary>
  /// Receives the product ID passed to CheckPurchasedACByMonth; the calls shown here pass null.
  /// </summary>
  private string productName;

  private bool isACDecideBusy;
  private bool isOpenDialog;

  void Start()
  {

  }

  public void Open(System.Action _successCallback = null, System.Action _cancelCallback = null, System.Action _failedCallback = null, System.Action _checkAgeFailedCallback = null, System.Action _closeDialogCallback = null)
  {
    MyDebug.Assert(!isBusy, "閉じる前に新たに開くことはできない");

    isBusy = true;
    successCallback = _successCallback;
    cancelCallback = _cancelCallback;
    failedCallback = _failedCallback;
    closeDialogCallback = _closeDialogCallback;
    checkAgeFailedCallback = _checkAgeFailedCallback;
    StartSequence();
  }

  private void StartSequence()
  {
    ACChargeCheckAge();
  }

  // 年齢確認
  private void ACChargeCheckAge()
  {
    // An age not yet registered opens age registration; a registered one goes on to the inventory
    // query, then the monthly limit check. Any other result does nothing, so the flow stays busy.
    CommHandler.Instance.GetChargeContentList((result, response) =>
    {
      if (result.resultID == CommManager.ResultID.SUCCESS && !response.isRegisterAge)
      {
        OpenAgeRegisterWindow();
      }
      else if (result.resultID == CommManager.ResultID.SUCCESS && response.resultCode == 0)
      {
        // The limit check runs only if the inventory query calls back. QueryInventory may instead
        // hide the flow and report success.
        CheckQueryInventory(() => CheckPurchasedACByMonth(0, null));
      }
    });
  }

  // あんしんパック年齢登録ダイアログを表示
  private void OpenAgeRegisterWindow()
  {
    Window window = AppMain.getInstance().getWindow(Window.ID.AGE_CONFIRM);
    // Unlike the list window, this window is parented under the manager on saveLayerMask.
    window.transform.parent = transform;
    AppMain.setControlLayer(window, saveLayerMask);
    var age_register = window.gameObject.GetComponent<AgeRegisterWindow>();
    age_register.Setup();

    // Cancelling registration reports checkAgeFailedCallback, then closes the window, which also
    // clears isBusy.
    window.SetCallback(Window.Event.CLOSE, delegate ()
    {
      if (checkAgeFailedCallback != null)
      {
        // 年齢認証キャンセル
        checkAgeFailedCallback();
      }

      CloseAgeRegisterWindow(null);
    });
    window.SetCallback(Window.Event.DECIDE, delegate (object userData)
    {
      // userData must be a DateTime. MessageControl builds one by parsing its parameter, and only
      // the year and month are kept, so 1990-01-15 gives 1990 and 1.
      int year = ((System.DateTime)userData).Year;
      int month = ((System.DateTime)userData).Month;

      AppMain.playSE(AppMain.DECIDE_OK);

      // 確認ダイアログを表示
      OpenSetAgeCheckDialog(year, month);
    });

  }

  // あんしんパック年齢登録ダイアログをクローズ
  private void CloseAgeRegisterWindow(System.Action _callback)
  {
    StartCoroutine(ClosingAgeRegisterWindow(_callback));
  }

  private IEnumerator ClosingAgeRegisterWindow(System.Action _callback)
  {
    GameWindow window = AppMain.getInstance().getWindow(Window.ID.AGE_CONFIRM) as GameWindow;
    // The window handles WM_CLOSE before Close, and the coroutine waits for the close to finish
    // before clearing isBusy and running the callback.
    // CloseAgeRegisterWindow(OpenAgeRegisterWindow) relies on this order to reopen registration
    // only after the window has closed.
    window.OnDelegateHandler(GameWindow.WM_CLOSE);
    window.Close();
    yield return StartCoroutine(AppMain.waitGameWindowIsClosed());

    isBusy = false;

    if (_callback != null)
    {
      _callback();
    }
  }

  // 年齢登録確認ダイアログを表示
  private void OpenSetAgeCheckDialog(int year, int month)
  {
    Window window = AppMain.getInstance().getWindow(Window.ID.AGE_ADD_TUTO);
    window.transform.parent = transform;
    AppMain.setControlLayer(window, saveLayerMask);

    window.SetCallback(Window.Event.CLOSE, delegate ()
    {
      // 年齢登録画面に戻る
      AppMain.playSE(AppMain.DECIDE_CANCEL);
      // Going back closes the registration window, which clears isBusy, and reopens it once the
      // close has finished.
      CloseAgeRegisterWindow(OpenAgeRegisterWindow);
    });
    window.SetCallback(Window.Event.DECIDE, delegate (object userData)
    {
      AppMain.playSE(AppMain.DECIDE_OK);
      SetAgeForPurchase(year, month);
    });
  }

  // あんしんパック年齢登録サーバーコール
  private void SetAgeForPurchase(int year, int month)
  {
    // あんしんパック年齢登録API
    // year:年 month:月
    CommHandler.Instance.SetAgeForPurchase((uint)year, (uint)month, (result, response) =>
    {
      // On success the server's age is stored and the flow continues as it does after a registered
      // check; on failure registration opens again. In both cases the confirmation window gets
      // WM_CLOSE afterwards.
      if (result.resultID == CommManager.ResultID.SUCCESS)
      {
        // 年齢確認
        PlayerStatus.PurchaseAge = response.age;
        ItemDetailManager.IsShowACButton = true;
        CheckQueryInventory(() => CheckPurchasedACByMonth(0, null));
      }
      else
      {
        AppMain.playSE(AppMain.DECIDE_CANCEL);
        OpenAgeRegisterWindow();
      }
      GameWindow confirmWindow = AppMain.getInstance().getWindow(Window.ID.AGE_ADD_TUTO) as GameWindow;
      confirmWindow.OnDelegateHandler(GameWindow.WM_CLOSE);
      StartCoroutine(AppMain.waitGameWindowIsClosed(confirmWindow));
    });
  }

  // あんしん購入上限額サーバーコール
  private void CheckPurchasedACByMonth(uint _price, string _productId)
  {
    // The year and month come from the device clock through DateTime.Now.
    CommHandler.Instance.CheckPurchasedACByMonth((uint)System.DateTime.Now.Year, (uint)System.DateTime.Now.Month, _price, (result, _response) =>
    {
      // Passing needs both SUCCESS and isOver false; any other answer closes and reopens age
      // registration.
      if (result.resultID == CommManager.ResultID.SUCCESS && _response.isOver == false)
      {
        // PurchaseProgress.Count goes up once for each limit check that passes.
        ++PurchaseProgress.Count;
        productName = _productId;

        // The content list is requested again, but on success the list shown is
        // Main.PreloadedData.ChargeContents, not this response.
        CommHandler.Instance.GetChargeContentList((listResult, listResponse) =>
        {
          switch (listResult.resultID)
          {
            case CommManager.ResultID.SUCCESS:
              Show(Main.PreloadedData.ChargeContents);
              break;
            default:
              MyDebug.Log(production: false, isDevelopFP: false, color: MyDebug.Color.YELLOW, str: "Error");

              // The failed result is written into errorCodeMessage for the error window. Closing
              // that window runs Hiding with isBackHome true, which possesses HOME.
              MyDebug.errorCodeMessage = string.Format("ACCHARGE_ERROR_COMM, {0}", listResult);
              Window window = AppMain.getInstance().getWindow(Window.ID.OFFLINE_ERROR);
              window.SendMessage(GameWindow.WM_OPEN);
              window.SetCallback(Window.Event.CLOSE, delegate ()
              {
                StartCoroutine(Hiding(null, true));
              }
              );
              break;
          }

        }
        );
      }
      else
      {
        CloseAgeRegisterWindow(OpenAgeRegisterWindow);
      }
    });
  }

  // The list's decide button: the product it chose is bought from the store, which answers
  // through OnPurchaseFinished*.
  public void Decide()
  {
    AppStore.Purchase(gameObject);
  }

  // The list's close button ends the flow.
  public void DecideCancel()
  {
    Hide();
  }

  // AC購入リストを表示する
  private void Show(List<ChargeContent> contents, bool playSE = true)
  {
    StartCoroutine(Showing(contents, playSE));
  }

  IEnumerator Showing(List<ChargeContent> contents, bool playSE)
  {
    Window window = AppMain.getInstance().getWindow(Window.ID.CHARGE_AC);
    // The list goes on dialogLayerMask, which is where Hiding, MessageControl and IsWindowShown
    // look for it.
    window.transform.parent = transform;
    AppMain.setControlLayer(window, dialogLayerMask);

    if (playSE)
      AppMain.playSE(AppMain.MENU_DECIDE);

    // Opening sends WM_OPEN to the dialog layer without a transition, or WM_ERROR when contents is
    // null.
    window.SetData(
      () =>
      {
        AppMain.getInstance().getLayer(dialogLayerMask).SendMessage(
          (contents != null) ? GameWindow.WM_OPEN : GameWindow.WM_ERROR, GameWindow.WOP_NOTRANSITION);
      }
    );
    window.SetCallback(Window.Event.CLOSE, delegate () { });

    // The rows are built before the coroutine first yields.
    window.GetComponent<ACChargeListWindow>().Setup(contents);

    GameObject go = window.gameObject;
    if (go == null)
    {
      MyDebug.Assert(false);
      yield break;
    }

    ACChargeListWindow wc = go.GetComponent<ACChargeListWindow>();
    if (wc == null)
    {
      MyDebug.Assert(false);
      yield break;
    }


    // The coroutine waits one frame at a time until Recipt.Empty is true, and only then attaches
    // the exit callback.
    while (true)
    {
      yield return null;
      if (Recipt.Empty)
      {
        break;
      }
    }

    // The window must be a VWindow to take an exit callback; otherwise the coroutine asserts and
    // stops.
    VWindow vw = window as VWindow;
    if (vw == null)
    {
      MyDebug.Assert(false);
      yield break;
    }

    bool isEnd = false;
    // On SUCCESS the window's data and callbacks are replaced: opening shows OBTAIN_ARKSCASH and a
    // touch hides the flow. On any other result, opening closes the list and shows OFFLINE_ERROR,
    // and closing hides the flow.
    vw.SetExitCallback((result) =>
    {
      switch (result.resultID)
      {
        case CommManager.ResultID.SUCCESS:
          vw.SetData(() =>
          {
            // AddObtainArksCash takes the whole balance as it stands when this action runs.
            ItemDetailManager.AddObtainArksCash = PlayerStatus.ArksCash;
            AppMain.getInstance().getWindow(Window.ID.OBTAIN_ARKSCASH).OnDelegateHandler(GameWindow.WM_OPEN);
          }
          );
          vw.SetCallback(Window.Event.CLOSE, delegate ()
          {
          });
          vw.SetCallback(Window.Event.TOUCH, delegate ()
          {
            Hide();
          });
          break;

        default:
          // @ note:とりあえずOfflineErrorのみ
          vw.SetData(() =>
          {
            // "Close" on the list also plays the cancel sound and sends DecideCancel, which starts
            // Hide.
            go.GetComponent<ACChargeListWindow>().MessageControl("Close");
            var window1 = AppMain.getInstance().getWindow(Window.ID.OFFLINE_ERROR);
            window1.transform.parent = transform;
            AppMain.setControlLayer(window1, dialogLayerMask);
            window1.OnDelegateHandler(GameWindow.WM_OPEN);
          }
          );
          vw.SetCallback(Window.Event.CLOSE, delegate ()
          {
            Hide();
          });
          break;
      }

      // isEnd is set in both branches, so the loop below ends the coroutine once the exit callback
      // has run.
      isEnd = true;

    });

    while (true)
    {
      yield return 0;
      if (isEnd == true)
      {
        break;
      }
    }
  }

  private void Hide()
  {
    StartCoroutine(Hiding(null));
  }

  IEnumerator Hiding(System.Action _callback, bool isBackHome = false)
  {
    // Whatever window is on the dialog layer is closed, and the close is awaited before cleanup.
    Window window1 = AppMain.getInstance().getLayer(dialogLayerMask);

    window1.SendMessage(GameWindow.WM_CLOSE);
    yield return StartCoroutine(AppMain.waitGameWindowIsClosed((GameWindow)window1));

    // 一連のあんしんパック購入に関する処理を終了後、後始末を行う
    EndPurchase();

    // OFFLINE_ERROR発生後使用
    if (isBackHome == true)
    {
      // Going home replaces the callback: the yield break below skips _callback.
      PossessionManager pos_mgr = FindObjectOfType(typeof(PossessionManager)) as PossessionManager;

      pos_mgr.possess(null, (int)CMotion.Possession.HOME);

      yield break;
    }

    if (_callback != null)
    {
      // LeanTween runs the callback 0.5 seconds after the window has closed.
      LeanTween.delayedCall(gameObject, 0.5f, () => { _callback(); });
    }
  }

  private void EndPurchase()
  {
    // failedCallback fires at most once per Open because it is cleared after the call. In the
    // failure handlers, EndPurchase calls it first, and the callback they pass to Hiding then
    // finds it null.
    if (failedCallback != null)
      failedCallback();
    failedCallback = null;
  }

  /// <summary>True while a window of the purchase is shown (the control layer's window is active).</summary>
  public bool IsWindowShown
  {
    get
    {
      Window window = AppMain.getInstance().getLayer(dialogLayerMask);
      return window != null && window.gameObject.activeSelf;
    }
  }

  /// <summary>
  /// A button of the window shown: the product list takes its own ("Touch", "Decide", "Close");
  /// on the other windows "Decide" decides (the age registration with the birth date given, as
  /// 1990-01-01) and "Close" closes.
  /// </summary>
  public void MessageControl(string message, object parameter)
  {
    Window window = AppMain.getInstance().getLayer(dialogLayerMask);
    ACChargeListWindow list = window.GetComponent<ACChargeListWindow>();
    if (list != null)
    {
      list.MessageControl(message);
    }
    else if (message == "Decide")
    {
      // A parameter such as "1990-01-01" is parsed with the invariant culture into that date; a
      // null parameter raises DECIDE with null data.
      window.Raise(Window.Event.DECIDE, parameter == null ? null : (object)System.DateTime.Parse(parameter.ToString(), System.Globalization.CultureInfo.InvariantCulture));
    }
    else if (message == "Close")
    {
      // Close goes through OnDelegateHandler, so it reaches only an active dialog-layer window.
      OnDelegateHandler(GameWindow.WM_CLOSE);
    }
  }

  public void OnDelegateHandler(string message)
  {
    GameWindow window = AppMain.getInstance().getLayer(dialogLayerMask) as GameWindow;
    // Messages are dropped when the dialog layer has no window or its window is inactive.
    if (window != null && window.gameObject.activeSelf)
    {
      window.OnDelegateHandler(message);
    }
  }

  public void OnPurchaseFinishedSuccessBefore(string recipt)
  {
    // The receipt is stored before any success handling, so it stays in PlayerPrefs until
    // DeleteRecipt removes it at the end of OnPurchaseFinishedSuccess.
    SaveRecipt(recipt);
  }

  public void OnPurchaseFinishedSuccess(string receipt)
  {
    MyDebug.Log(production: false, isDevelopFP: false, color: MyDebug.Color.YELLOW, str: "OnPurchaseFinishedSuccess");

    PossessionManager pos_mgr = FindObjectOfType(typeof(PossessionManager)) as PossessionManager;

    // SAVE possession starts before any result window opens.
    pos_mgr.possess(null, (int)CMotion.Possession.SAVE);

    Window word = AppMain.getInstance().getWindow(Window.ID.GETTING_AC);
    word.transform.parent = transform;
    AppMain.setControlLayer(word, dialogLayerMask);

    // successCallback fires when GETTING_AC reports OPENED, not when the store's message arrives.
    word.SetCallback(Window.Event.OPENED, delegate ()
    {
      if (successCallback != null)
        successCallback();
    }
    );

    word.OnDelegateHandler(GameWindow.WM_OPEN);

    {
      Window window = AppMain.getInstance().getWindow(Window.ID.GETTING_AC2);
      window.transform.parent = transform;
      AppMain.setControlLayer(window, dialogLayerMask);

      // Slot 0 of the purchase display holds one item. The preloaded charge content at
      // PurchaseRestore.Index decides which item data and icon fill it.
      ItemDetailManager.PurchasedID[0] = 19000000;
      ItemDetailManager.PurchasedNum[0] = 1;
      if (AddiType.Of(Main.PreloadedData.ChargeContents[PurchaseRestore.Index]) == AddiType.ExItem_0)
      {
        ItemDetailManager.ItemDetailData[0] = new ItemDetailDataBank(19000000, System.Convert.ToInt32(Mode.YelTradeNG), 0, ItemDetailData.TYPE.SaleItem);
        ItemDetailManager.ItemDetailData[0].setIcon(19000000, numBundle: 1);
      }
      else
      {
        ItemDetailManager.ItemDetailData[0] = new ItemDetailDataBank(19001000, System.Convert.ToInt32(Mode.YelTradeNG), 0, ItemDetailData.TYPE.PastItem);
        ItemDetailManager.ItemDetailData[0].setIcon(19001000, numBundle: 1);
      }

      // The same content decides what touching GETTING_AC does. For Mag_0 it sets a save flag and
      // opens WAD_EXP2_OPEN. For anything else it flags field expansion and opens
      // INVENTORY_EXPANDED 0.5 seconds later.
      if (AddiType.Of(Main.PreloadedData.ChargeContents[PurchaseRestore.Index]) == AddiType.Mag_0)
      {
        word.SetCallback(Window.Event.TOUCH, delegate ()
      {
        GameSaveData.System_t.magExchangeBonusFlag_2 = 1;
        AppMain.getInstance().getWindow(Window.ID.WAD_EXP2_OPEN).OnDelegateHandler(GameWindow.WM_OPEN);
      }
    );
      }
      else
      {
        word.SetCallback(Window.Event.TOUCH, delegate ()
      {
        ItemDetailManager.IsExpandFieldByAC = true;
        LeanTween.delayedCall(gameObject, 0.5f, () => { AppMain.getInstance().getWindow(Window.ID.INVENTORY_EXPANDED).OnDelegateHandler(GameWindow.WM_OPEN); });
      }
    );
      }

      window.SetCallback(Window.Event.CLOSE, () => { });
      window.OnDelegateHandler(GameWindow.WM_OPEN);
    }

    // The stored receipt is removed only after both result windows have been set up and opened.
    DeleteRecipt(receipt);
  }

  private void PurchasedSuccessCallback()
  {
    if (successCallback != null)
    {
      successCallback();
    }
  }

  public void OnPurchaseFinishedCancel(string receipt)
  {
    MyDebug.Log(production: false, isDevelopFP: false, color: MyDebug.Color.YELLOW, str: receipt);

    // A cancel only reports to the caller; no window is closed and Hiding is not started.
    if (cancelCallback != null)
      cancelCallback();
  }

  public void OnPurchaseFinishedFailed(string recipt)
  {
    MyDebug.Log(production: false, isDevelopFP: false, color: MyDebug.Color.YELLOW, str: recipt);

    // The data action sets the error code and moves the window onto dialogLayerMask. Closing the
    // window runs Hiding, which calls failedCallback once through EndPurchase.
    Window window = AppMain.getInstance().getWindow(Window.ID.OFFLINE_ERROR);

    window.SetData(
        () =>
        {
          MyDebug.errorCodeMessage = "ACCHARGE_ERROR_BILLINGFAILED";

          window.transform.parent = transform;
          AppMain.setControlLayer(window, dialogLayerMask);
        }
    );
    window.SetCallback(Window.Event.CLOSE, delegate ()
    {
      this.StartCoroutine(this.Hiding(() =>
      {
        if (failedCallback != null)
          failedCallback();
      }));
    }
    );

    window.OnDelegateHandler(GameWindow.WM_OPEN);
  }

  public void OnPurchaseFinishedBillingUnavailable(string recipt)
  {
    MyDebug.Log(production: false, isDevelopFP: false, color: MyDebug.Color.YELLOW, str: recipt);

    // This works the same way as OnPurchaseFinishedFailed but records a different error code.
    Window window = AppMain.getInstance().getWindow(Window.ID.OFFLINE_ERROR);

    window.SetData(
        () =>
        {
          MyDebug.errorCodeMessage = "ACCHARGE_ERROR_BILLING";

          window.transform.parent = transform;
          AppMain.setControlLayer(window, dialogLayerMask);
        }
    );
    window.SetCallback(Window.Event.CLOSE, delegate ()
    {
      this.StartCoroutine(this.Hiding(() =>
      {
        if (failedCallback != null)
          failedCallback();
      }));
    }
    );

    window.OnDelegateHandler(GameWindow.WM_OPEN);
  }

  public void CheckQueryInventory(System.Action _callback = null)
  {
    StartCoroutine(QueryInventory(_callback));
  }

  IEnumerator QueryInventory(System.Action _callback = null)
  {
    // Product prices are read only after AppMain's inventory query has finished.
    yield return StartCoroutine(AppMain.waitQueryInventory());

    bool isProductIDEnabled = false;

    // A price string of "0" sets isProductIDEnabled. The "_gl" ID is checked only for the GOOGLE
    // store, and if that check fails the plain ID is checked next.
    if (MyDebug.Store == GooglePlayImpl.Package.GOOGLE && AppMain.getProductPrice("ac_t100_gl") == "0")
    {
      isProductIDEnabled = true;
    }
    else if (AppMain.getProductPrice("ac_t100") == "0")
    {
      isProductIDEnabled = true;
    }

    // The callback runs when a restore index is set (0 or more), or when no index is set and no
    // "0" price was found. Only an index of -1 together with a "0" price hides the flow and calls
    // PurchasedSuccessCallback instead.
    if ((PurchaseRestore.Index == -1 && !isProductIDEnabled) ||
        PurchaseRestore.Index >= 0)
    {
      if (_callback != null)
      {
        _callback();
      }
    }
    else
    {
      this.StartCoroutine(this.Hiding(this.PurchasedSuccessCallback));
    }

    // The index is reset after every query, so a restore index is used by one query only.
    PurchaseRestore.Index = -1;

    yield break;
  }

  private void SaveRecipt(string recipt)
  {
    List<string> list;
    // Receipts are stored under the key "recipt" as a JSON object holding a recipt array.
    if (PlayerPrefs.HasKey("recipt"))
    {
      string str = PlayerPrefs.GetString("recipt");
      ArozRecipiesWrapper wrapper = JsonUtility.FromJson<ArozRecipiesWrapper>(str);

      list = new List<string>();
      for (int i = 0; i < wrapper.recipt.Length; i++) list.Add(wrapper.recipt[i]);
    }
    else
    {
      list = new List<string>();
    }

    // The new receipt is appended and then the whole list is reversed. Saving C onto [A, B] gives
    // [C, B, A], and then saving D gives [D, A, B, C].
    list.Add(recipt);
    list.Reverse();

    ArozRecipiesWrapper wrapperList = new ArozRecipiesWrapper();
    wrapperList.recipt = list.ToArray();

    string wrapper_str = JsonUtility.ToJson(wrapperList);

    // PlayerPrefs.Save writes to storage immediately instead of waiting for the application to
    // quit.
    PlayerPrefs.SetString("recipt", wrapper_str);
    PlayerPrefs.Save();
  }

  private void DeleteRecipt(string recipt)
  {
    // Without the key, nothing is written. With it, the first entry equal to the receipt is
    // removed; if none matches, the list is written back unchanged.
    if (PlayerPrefs.HasKey("recipt"))
    {
      List<string> list;

      string str = PlayerPrefs.GetString("recipt");
      ArozRecipiesWrapper wrapper = JsonUtility.FromJson<ArozRecipiesWrapper>(str);

      list = new List<string>();
      for (int i = 0; i < wrapper.recipt.Length; i++) list.Add(wrapper.recipt[i]);

      int index = list.FindIndex((value) => { return (value == recipt); });
      if (index != -1)
      {
        list.RemoveAt(index);
      }

      ArozRecipiesWrapper wrapperList = new ArozRecipiesWrapper();
      wrapperList.recipt = list.ToArray();

      string wrapper_str = JsonUtility.ToJson(wrapperList);

      PlayerPrefs.SetString("recipt", wrapper_str);
      PlayerPrefs.Save();
    }
  }

  private void CommitiACRequest(string _transactionId, string _productId, string _receipt, System.Action callback)
  {
    // On SUCCESS with resultCode 0, the transaction's inventory entry is marked registered and the
    // inventory is stored back into AppMain before the callback runs. Anything else goes to
    // OnPurchaseFinishedFailed with an empty receipt.
    CommHandler.Instance.AddiAC(0, _transactionId, _productId, _receipt, delegate (CommResult _result, AddiACResponse _response)
    {
      if (_result.resultID == CommManager.ResultID.SUCCESS && _response.resultCode == 0)
      {
        InventoryProduct item = GamePlayUtility.GetInventoryDataForID(_transactionId);

        item.isRegist = true;

        AppMain.setInventoryProduct(GamePlayUtility.GetInventoryData());
        if (callback != null)
        {
          callback();
        }
      }
      else
      {
        OnPurchaseFinishedFailed("");
      }
    });
  }
}
