/*
 * Drives shop purchases and item consumption against the server and keeps local account and player
 * state in step with each response. Public sequence methods pick a payment path (coin, AC or
 * recovery pass) from the use type, scene or item type, usually through a confirm dialog. They
 * then send a purchase request whose callback updates balances, lowers the item's remaining and
 * buy counts, records the item in a static field and shows a completion popup, usually before
 * running the caller's callback. AC shortages, found either from a successful result without a
 * response or from comparing price with the AC balance, open ACShortageRoutine, which re-enters
 * the matching purchase sequence. Static state shared across calls is the touch-guard flag and the
 * last purchased item.
 */
using UnityEngine;
using System.Collections.Generic;

using CommChara = Talreria.Common.O.Character;
using CommResponse = Talreria.Common.O.Response;
using CommRequest = Talreria.Common.O.Request;
using CommShop = Talreria.Common.O.Shop;

public static class ConsumeItemUtil
{
    /// <summary>
    /// Sent as the pass-consume count when recovery by pass is confirmed;
    /// ContinueShortageOPRecovery and PurchaseChargedOPRecoveryDirectSequence send the literal 999
    /// instead, which is the same value.
    /// </summary>
    public const uint OP_RECORVERY_PASS_MAX_NUM = 999u;
    public const uint AP_RECORVERY_PASS_MAX_NUM = 999u;
    public const uint SCAPE_DOLL_ES_MAX_NUM = 999u;

    private static System.Action GotoTitleCallback = null;
    private static System.Action _FailedCallback = null;

	/// <summary>
	/// True once EnableTouch has switched the touch guard off. It is set only when the UIManager
	/// exists and has a TouchGuard, so a call made before the UI is built leaves it false and a
	/// later call can retry.
	/// </summary>
	private static bool bTouch = false;
	
	public static void EnableTouch()
	{
        if (bTouch == false)
        {
            if (UIManager.IsCreated() && UIManager.Instance.TouchGuard != null)
            {
                UIManager.Instance.TouchGuard.SetIsActive(false);
                bTouch = true;
            }
        }
    }

    /// <summary>
    /// Reactivates the touch guard when the UI exists. It always clears bTouch, even if no guard
    /// could be reached, so the next EnableTouch call acts again.
    /// </summary>
    public static void DisableTouch()
    {
        if (UIManager.IsCreated() && UIManager.Instance.TouchGuard != null)
        {
            UIManager.Instance.TouchGuard.SetIsActive(true);
        }
        bTouch = false;
    }
    
	/// <summary>
	/// Write-only holder: setting count stores the array in kind, and setting carryable stores it
	/// in rest; no getters exist.
	/// </summary>
	public class TicketInfo
	{
		private int[] kind;
		private int[] rest;

		public int[] count{ set { kind = value; } }
		public int[] carryable{ set { rest = value; } }
	}
	/// <summary>
	/// The values run Day30=0, Day60=1, Day90=2 and Day1=3, so Day1 comes after Day90. Max is 4,
	/// the number of kinds before it.
	/// </summary>
	public enum TicketKind
	{
		Day30 = 0,
		Day60,
		Day90,
		Day1,

		Max
	};

    #region Public Methods

    /// <summary>
    /// Routes a charged-item purchase by use type. UseRC pays through ConsumeRC and UseAC through
    /// ConsumeAC at once. Confirm first shows a dialog whose two pay buttons run the same actions.
    /// Any other use type does nothing, and the callback does not run.
    /// </summary>
    public static void PurchaseChargedItemSequence(CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene, ACShopItemUIParameter _uiParameter, ACShopDialog.UseType _useType, System.Action _callback = null)
    {
        #region Local Methods

        // Built as closures so the same deferred calls can run directly or be handed to the
        // confirm dialog as button handlers.
        System.Action actRC = () =>
        {
            ConsumeItemUtil.ConsumeRC(CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.CHARGE, _scene, _uiParameter, _callback);
        };

        System.Action actAC = () =>
        {
            ConsumeItemUtil.ConsumeAC(CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.CHARGE, _scene, _uiParameter, _callback);
        };

        #endregion   //Local Methods

        switch (_useType)
        {
            case ACShopDialog.UseType.UseRC:
                actRC();
                break;

            case ACShopDialog.UseType.UseAC:
                actAC();
                break;

            case ACShopDialog.UseType.Confirm:

                // Remaining 0 with amount 0 or 1 counts as sold out and shows an error without
                // calling _callback. Remaining 0 with amount 2, or remaining 1 with amount up to
                // 2, caps the dialog at one unit (Max1). Remaining 5, or remaining 0 with amount
                // 3, gets no cap.
                if (_uiParameter.n32_RemainNum <= 0 && _uiParameter.n32_Amount <= 1)
                {
                    ACShopDialogUtil.Popup_Error("購入上限に達しているため[ff8800]購入出来ません。");
                }
                else if (_uiParameter.n32_RemainNum <= 1 && _uiParameter.n32_Amount <= 2)
                {
                    ACShopDialogUtil.Popup_Confirm(_uiParameter, actRC, actAC, ACShopDialog.BuyNumLimit.Max1, null, null, true, true);
                }
                else
                {
                    ACShopDialogUtil.Popup_Confirm(_uiParameter, actRC, actAC, ACShopDialog.BuyNumLimit.None);
                }

                break;
        }
    }

    /// <summary>
    /// Buys a premium set with AC, one unit per request, through a confirm dialog. The server
    /// callback sets bACShortage when a result succeeds but has no response. The dialog's
    /// onFinalized then starts ACShortageRoutine with the six handlers below. Every other outcome
    /// finishes inside the response handler.
    /// </summary>
    public static void PurchasePremiumSetSequence(ACShopItemUIParameter _uiParameter, System.Action _callbackPurchaseSuccess = null, System.Action _callbackFinalize = null)
    {

        #region Local Method

        // Shared by the OK handler and onFinalized. The shortage route runs only if the server
        // response has already set this flag by the time the dialog finalizes.
        bool bACShortage = false;

        #region ShortageCallbacks

        // Restarts this whole sequence, for example after AC has been topped up. It passes the
        // captured callbacks as they are at that moment, so if another handler has already nulled
        // them, the restart gets nulls.
        System.Action _callbackSuccess = () =>
        {
            ConsumeItemUtil.PurchasePremiumSetSequence(_uiParameter, _callbackPurchaseSuccess, _callbackFinalize);
        };

        System.Action _callbackCancel = () =>
        {
            if (_callbackPurchaseSuccess != null)
                _callbackPurchaseSuccess();

            if (_callbackFinalize != null)
                _callbackFinalize();

            // Lambdas capture the parameters themselves. Nulling them here stops every other
            // handler, including the completion popup's, from running the caller's callbacks a
            // second time.
            _callbackPurchaseSuccess = null;
            _callbackFinalize = null;

            // Cancel reopens the premium pack dialog after the callbacks have run; the Back
            // handler does the same steps in the opposite order.
            __CharaExplorer.CharaExplorerUtil.PurchasePremiumPackDialog(_uiParameter._n32CharId, false);
        };

        System.Action _callbackFailed = () =>
        {
            if (_callbackPurchaseSuccess != null)
                _callbackPurchaseSuccess();

            if (_callbackFinalize != null)
                _callbackFinalize();

            _callbackPurchaseSuccess = null;
            _callbackFinalize = null;
        };

        System.Action _callbackCheckAgeFailed = () =>
        {
            if (_callbackPurchaseSuccess != null)
                _callbackPurchaseSuccess();

            if (_callbackFinalize != null)
                _callbackFinalize();

            _callbackPurchaseSuccess = null;
            _callbackFinalize = null;
        };

        System.Action _callbackAfterBack = () =>
        {
            __CharaExplorer.CharaExplorerUtil.PurchasePremiumPackDialog(_uiParameter._n32CharId, false);

            if (_callbackPurchaseSuccess != null)
                _callbackPurchaseSuccess();

            if (_callbackFinalize != null)
                _callbackFinalize();

            _callbackPurchaseSuccess = null;
            _callbackFinalize = null;
        };

        System.Action _callbackOnNoPurchase = () =>
        {
            if (_callbackPurchaseSuccess != null)
                _callbackPurchaseSuccess();

            if (_callbackFinalize != null)
                _callbackFinalize();

            _callbackPurchaseSuccess = null;
            _callbackFinalize = null;
        };

        #endregion   //ShortageCallbacks

        #endregion   //Local Method

        // Same sold-out test as the charged-item path. Only _callbackFinalize is given to the
        // error popup, so _callbackPurchaseSuccess is not called on this path.
        if (_uiParameter.n32_RemainNum <= 0 && _uiParameter.n32_Amount <= 1)
        {
            ACShopDialogUtil.Popup_Error("購入上限に達しているため[ff8800]購入出来ません。", _callbackFinalize);
            return;
        }

        ACShopDialogUtil.Popup_Confirm(_uiParameter, () =>
        {
            // Cleared on each OK press so that a shortage from an earlier press cannot trigger the
            // shortage route again.
            bACShortage = false;

            // Always requests a single unit paid in AC, using the first ID in _strIDArray, so the
            // array must hold at least one entry.
            CommHandler.Instance.PurchaseACShopItem(LobbyScene.CharaNO, (byte)CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.AC, _uiParameter._strIDArray[0], (uint)1, (result, response) =>
            {
                if (result.resultID == CommManager.ResultID.SUCCESS)
                {
                    if (response != null)
                    {
                        // AC・FP・合言葉のアカウント情報を更新
                        ConsumeItemUtil.UpdateAccountInfo(response.updateEnableACPoint, response.updateEnableFUNPoint, 0, response.updateACPoint, response.updateFUNPoint, 0);

                        // Character sets also switch the selected character. SetCharacterInfo
                        // receives a null detail, so only its ID, personality and decoration steps
                        // run.
                        if (_uiParameter._n32ItemType == (uint)Definition.ShopItemType.SET_ITEM_CHARACTER)
                        {
                            ConsumeItemUtil.SetCharacterInfo((Definition.Race)_uiParameter._n32Race, (Definition.ArksClass)_uiParameter._n32ArksClass, null);
                        }

                        // Each successful purchase lowers the remaining and buy counts by one. For
                        // example, remaining 1 with amount 1 becomes remaining 0, which both the
                        // next check and the sold-out test treat as exhausted.
                        _uiParameter.n32_RemainNum -= 1;
                        _uiParameter.n32_BuyNum -= 1;

                        // Clears the hurry-up flag on exactly the condition the sold-out check
                        // uses.
                        if (_uiParameter.n32_RemainNum <= 0 && _uiParameter.n32_Amount <= 1)
                            _uiParameter.n32_HurryUpFlag = 0;

                        UpdateChargedItemInfo(_uiParameter);

                        // The caller's callbacks run only after the completion popup closes. They
                        // are then nulled so that no shortage handler can repeat them.
                        ACShopDialogUtil.Popup_Complete(_uiParameter, false, onFinalized: () =>
                        {
                            if (_callbackPurchaseSuccess != null)
                                _callbackPurchaseSuccess();

                            if (_callbackFinalize != null)
                                _callbackFinalize();

                            _callbackPurchaseSuccess = null;
                            _callbackFinalize = null;
                        });

                    }
                    else
                    {
                        // A success without a response counts as too little AC. Nothing else runs
                        // here; onFinalized picks up the flag.
                        bACShortage = true;
                    }
                }
                else
                {
                    // On a failed result only the finalize callback runs; the purchase-success
                    // callback does not.
                    if (_callbackFinalize != null)
                        _callbackFinalize();

                    _callbackFinalize = null;
                }

            });
        },
            onFinalized: () =>
            {
                // Every handler in the pack except Success ends by running the caller's callbacks
                // at most once; Success re-enters this method instead.
                if (bACShortage == true)
                {
                    ConsumeItemUtil.ACShortageRoutine(_uiParameter, new ACShortageCallbackPack
                    {
                        Success = _callbackSuccess,
                        Cancel = _callbackCancel,
                        Failed = _callbackFailed,
                        CheckAgeFailed = _callbackCheckAgeFailed,
                        Back = _callbackAfterBack,
                        NoPurchase = _callbackOnNoPurchase
                    });
                }
            });
    }
    
    //オーバドライブによるオーバドライブ復帰薬をポイントで買う処理(上級悪魔/神を使う)
    public static void PurchaseChargedOPRecoveryDirectSequence(CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene, ACShopItemUIParameter _uiParameter, System.Action _callback = null)
    {
        #region Local Methods

        // Consumes recovery passes for an overdrive recovery item right away, with no confirm
        // dialog, sending a pass count of 999.
        System.Action actRC = () =>
        {
            ConsumeItemUtil.ConsumeOP1ptRecoveryByPass(_scene, _uiParameter, 999, _callback);
        };

        #endregion   //Local Methods

        actRC();
    }

    //備忘録消費によるオーバドライブ復帰薬を購入する処理
    public static void PurchaseChargedOPRecoveryPointSequence(ACShopDialog.OPRecoveryPassUseCase _useCase,
        CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene, ACShopItemUIParameter _uiParameter, System.Action _callback = null)
    {
        #region Local Methods

        // Consumption happens only when the user presses OK in the dialog that
        // ConfirmRecoveryBy1ptRecoverPass opens.
        System.Action actConsume = () =>
        {
            ConsumeItemUtil.ConfirmRecoveryBy1ptRecoverPass(_useCase, _scene, _uiParameter, _callback);
        };

        #endregion   //Local Methods

        actConsume();
    }

    /// <summary>
    /// The OK button consumes passes with OP_RECORVERY_PASS_MAX_NUM as the count, while the back
    /// and no-purchase buttons both just run _callback. IsPossible_UsePass1ptItemCount is set on
    /// the dialog object that the popup call returns.
    /// </summary>
    private static void ConfirmRecoveryBy1ptRecoverPass(ACShopDialog.OPRecoveryPassUseCase _useCase,
        CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene, ACShopItemUIParameter _uiParameter, System.Action _callback = null)
    {
        #region Local Methods

        System.Action actConsume = () =>
        {
            ConsumeItemUtil.ConsumeOP1ptRecoveryByPass(_scene, _uiParameter, OP_RECORVERY_PASS_MAX_NUM, _callback);
        };

        #endregion   //Local Methods

        //表示用パラメータを定義以下の通りで使い回し
        //_uiParameter.n32_RemainNum  →全体の上限（購入上限、所持上限問わず）
        //_uiParameter.n32_Amount     →回復に必要なオーバドライブ回復薬全体本数
        //_uiParameter.n32_BuyNum     →ユーザが後購入予定のオーバドライブ回復薬本数

        ACShopDialogUtil
            .Popup_Confirm_OverDriveRecorverItem(_useCase, _uiParameter, actConsume, _callback, _callback)
            .IsPossible_UsePass1ptItemCount = true;
    }
    /// <summary>
    /// Reopened when the server reports too few passes, with the same handlers as the first dialog.
    /// The user cycles through it until a purchase succeeds, or until they go back or decline.
    /// </summary>
    private static void ContinueShortageOPRecovery(ACShopDialog.OPRecoveryPassUseCase _useCase,
        CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene, ACShopItemUIParameter _uiParameter, System.Action _callback)
    {
        ACShopDialogUtil
            .Popup_Confirm_OverDriveRecorverItem(_useCase, _uiParameter,
                onClickOKWith1ptRecoverPass: delegate { ConsumeOP1ptRecoveryByPass(_scene, _uiParameter, 999, _callback); },
                onClickBack: _callback,
                onClickNoPurchase: _callback)
            .IsPossible_UsePass1ptItemCount = true;
    }

    /// <summary>
    /// Buys an overdrive recovery item by pass. Without ability points the request quantity is the
    /// item's BuyNum; otherwise it is the given pass count. A success without a response goes to
    /// the AC confirm path instead, and a failed result runs _callback directly.
    /// </summary>
    private static void ConsumeOPRecoveryByPass(CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene, ACShopItemUIParameter _uiParameter, uint _ConsumeRecoveryPass, System.Action _callback = null)
    {
        #region Local Methods

        System.Action<CommResult,CommResponse.PurchaseChargedItemResponse> actPurchaseResponceCallback = (result, response) =>
        {
            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                if (response != null)
                {
                    // ApcResponseが存在しない場合もあるため、ApcResponseのチェックはしない
                    if(ApplicationConfig.isUsableAbilityPoint == true && _uiParameter._n32ItemType == unchecked((uint)CommHandler.PURCHASE_CHARGE_ITEM_TYPE.APRECOVERYPOINT))
                    {
                        // APを更新
                        ABGlobal.Instance.playerInfo.ResetAbilityPoint(response.updateActionRecoveryPoint);
                    }

                    // 現在、購入で得たチャージアイテム数に備忘録回復薬消費量を加算して送ってくるが
                    // 下でやっている減算アルゴは消費量に備忘録回復薬消費のみ含まれる環境を前提としていた
                    // とりあえずチャージアイテム購入で得た個数を減らしてから消費量加算
                    _uiParameter.n32_RemainNum -= 1;
                    _uiParameter.n32_BuyNum -= 1;

                    // Besides the sold-out condition, clearing the hurry-up flag here also
                    // requires a non-null callback.
                    if (_uiParameter.n32_RemainNum <= 0 && _uiParameter.n32_Amount <= 1 && _callback != null)
                        _uiParameter.n32_HurryUpFlag = 0;

                    UpdateChargedItemInfo(_uiParameter);

                    ACShopDialogUtil.Popup_Complete(_uiParameter, true, onFinalized:() =>
                    {
                        if (_callback != null)
                            _callback();
                    });

                }
                else
                {
                    // 残量不足
                    ConsumeItemUtil.ConfirmRecoveryByAC(CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.CHARGE, _scene, _uiParameter, _callback);
                }
            }
            else
            {
                if (_callback != null)
                    _callback();
            }
        };

        #endregion   //Local Methods

        if (ApplicationConfig.isUsableAbilityPoint == false)
        {
            CommHandler.Instance.PurchaseChargedItem(LobbyScene.CharaNO, (byte)CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.ITEM, _uiParameter._strIDArray[0], (byte)_scene, (uint)_uiParameter.n32_BuyNum, (result, response) =>
            {
                actPurchaseResponceCallback(result, response);
            });
        }
        else
        {
            CommHandler.Instance.PurchaseChargedItem(LobbyScene.CharaNO, (byte)CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.ITEM, _uiParameter._strIDArray[0], (byte)_scene, _ConsumeRecoveryPass, (result, response) =>
            {
                actPurchaseResponceCallback(result, response);
            });
        }
    }

    /// <summary>
    /// Consumes passes for one point of recovery. It requires ability points to be usable;
    /// otherwise it logs an error and returns without sending a request or calling _callback.
    /// </summary>
    private static void ConsumeOP1ptRecoveryByPass(CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene,
        ACShopItemUIParameter _uiParameter, uint _Consume1ptRecoveryPass, System.Action _callback = null)
    {
        if (ApplicationConfig.isUsableAbilityPoint == false)
        {
            ABDebug.LogError("APコマンドが使えない環境で1ポイント回復を使うシーケンスがある");
            return;
        }

        #region Local Methods

        System.Action<CommResult,CommResponse.PurchaseChargedItemResponse> actPurchaseResponceCallback = (result, response) =>
        {
            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                if (response != null)
                {
                    // ApcResponseが存在しない場合もあるため、ApcResponseのチェックはしない
                    if (ApplicationConfig.isUsableAbilityPoint == true && _uiParameter._n32ItemType == unchecked((uint)CommHandler.PURCHASE_CHARGE_ITEM_TYPE.APRECOVERYPOINT))
                    {
                        // APを更新
                        ABGlobal.Instance.playerInfo.ResetAbilityPoint(response.updateActionRecoveryPoint);
                    }

                    // 現在、購入で得たチャージアイテム数に備忘録回復薬消費量を加算して送ってくるが
                    // 下でやっている減算アルゴは消費量に備忘録回復薬消費のみ含まれる環境を前提としていた
                    // とりあえずチャージアイテム購入で得た個数を減らしてから消費量加算
                    _uiParameter.n32_RemainNum -= 1;
                    _uiParameter.n32_BuyNum -= 1;

                    if (_uiParameter.n32_RemainNum <= 0 && _uiParameter.n32_Amount <= 1 && _callback != null)
                        _uiParameter.n32_HurryUpFlag = 0;

                    UpdateChargedItemInfo(_uiParameter);

                    // On success the completion popup is shown, and the recovery effect is started
                    // on the front UI layer of the base canvas.
                    ACShopDialogUtil.Popup_Complete(_uiParameter, true);

                    // 演出
                    var info = ObjectUtility.PlayUIEffect(
                        null,
                        null,
                        EffectConstant.PrefabName.COM_EVENT_2D_0037,
                        UIManager.Instance.BaseCanvas.transform,
                        null,
                        0.01f,
                        -1,
                        UIManager.LayerType.UI_FRONT,
                        0);

                }
                else
                {
                    // When there are too few passes, the dialog is reopened: as the AtContinue use
                    // case when the scene is HALFWAYQUEST, and as AtPlay for every other scene.
                    ContinueShortageOPRecovery(_scene==CommHandler.PURCHASE_CHARGE_ITEM_SCENE.HALFWAYQUEST
                        ? ACShopDialog.OPRecoveryPassUseCase.AtContinue
                        : ACShopDialog.OPRecoveryPassUseCase.AtPlay, _scene, _uiParameter, _callback);
                }
            }
            // 失敗
            else
            {
                // On a failed result the flow ends and _callback runs.
                if (_callback != null)
                    _callback();
            }
        };

        #endregion   //Local Methods

        CommHandler.Instance.PurchaseChargedItem(LobbyScene.CharaNO, (byte)CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.ITEM, _uiParameter._strIDArray[0], (byte)_scene, _Consume1ptRecoveryPass, (result, response) =>
        {
            actPurchaseResponceCallback(result, response);
        });
    }

    /// <summary>
    /// Asks the user to pay with AC instead. Only the OK button has a handler, and it runs
    /// ConsumeAC with the same arguments.
    /// </summary>
    private static void ConfirmRecoveryByAC(CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY _type, CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene,
        ACShopItemUIParameter _uiParameter, System.Action _callback = null)
    {
        #region Local Methods

        System.Action actConsume = () =>
        {
            ConsumeItemUtil.ConsumeAC(_type, _scene, _uiParameter, _callback);
        };

        #endregion   //Local Methods


        ACShopDialogUtil.Popup_Confirm_UseAC(_uiParameter, actConsume);
    }

    /// <summary>
    /// Recovery points follow the premium set flow. The call is forwarded with the same callbacks,
    /// so the confirm dialog, the one-unit request and the shortage route all apply.
    /// </summary>
    public static void PurchaseACShopRecoveryPointSequence(ACShopItemUIParameter _uiParameter, ACShopDialog.UseType _useType, System.Action _callbackPurchaseSuccess = null, System.Action _callbackFinalize = null)
    {
        ConsumeItemUtil.PurchasePremiumSetSequence(_uiParameter, _callbackPurchaseSuccess, _callbackFinalize);
    }

    /// <summary>
    /// Shows the AC shortage popup. Its link button reruns the purchase that matches the item type,
    /// and a further shortage there can bring this popup back. The no-purchase button runs
    /// _callback. Item types other than the three listed leave the link button doing nothing.
    /// </summary>
    public static void ACShortageRoutine(ACShopItemUIParameter _uiParameter, ACShortageCallbackPack _callbackPack, System.Action _callback = null)
    {
        #region Local Methods

        System.Action actConfirm = () =>
        {
            switch (_uiParameter._n32ItemType)
            {
                case (uint)Definition.ShopItemType.MATERIAL_ITEM:
                    // Material items also go through the premium set flow, with _callback as the
                    // purchase-success callback, as do character sets below.
                    ConsumeItemUtil.PurchaseACShopRecoveryPointSequence(_uiParameter, ACShopDialog.UseType.Confirm, _callback);
                    break;

                case (uint)Definition.ShopItemType.SET_ITEM_CHARACTER:
                    ConsumeItemUtil.PurchasePremiumSetSequence(_uiParameter, _callback);
                    break;

                case (uint)Definition.ShopItemType.CHARGED_ITEM:
                    // Overdrive recovery items skip the dialog and consume passes directly, while
                    // other charged items reopen the Confirm flow in the AC shop scene.
                    if (_uiParameter._n32ItemSubType == (uint)ACShopDialog.ShopItemSubType.OD_RECOVERY)
                    {
                        ConsumeItemUtil.PurchaseChargedOPRecoveryDirectSequence(CommHandler.PURCHASE_CHARGE_ITEM_SCENE.ACSHOP, _uiParameter, () =>
                        {
                            if (_callback != null)
                                _callback();

                            // Nulled after the first call so that this wrapper runs _callback at
                            // most once. The no-purchase button received the delegate value when
                            // the popup was opened, so nulling it here does not affect that
                            // button.
                            _callback = null;
                        });
                    }
                    else
                    {
                        ConsumeItemUtil.PurchaseChargedItemSequence(CommHandler.PURCHASE_CHARGE_ITEM_SCENE.ACSHOP, _uiParameter, ACShopDialog.UseType.Confirm, () =>
                        {
                            if (_callback != null)
                                _callback();

                            _callback = null;
                        });
                    }

                    break;
            }
        };
        #endregion   //Local Methods

        ACShopDialogUtil.Popup_Shortage_AC(_uiParameter, ActShortageLink: actConfirm, ActNoPurchase: _callback);
    }

    /// <summary>
    /// Refreshes the current character from the server. Mobile-kind characters need a second
    /// request for their mobile data, and _successCallback runs whatever that second result is. If
    /// the first request fails, nothing is updated and the callback is not called.
    /// </summary>
    public static void ReloadCharaInfo(System.Action _successCallback = null)
    {
        CommHandler.Instance.GetCharaInfo(ABGlobal.Instance.playerInfo.CharaInfo.result.CharaInfo.CharaId, (result, response) =>
        {
            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                ABGlobal.Instance.playerInfo.CharaInfo.SetData(response.charaDetailInfo.CharaInfo);

                if (response.charaDetailInfo.CharaInfo.CharaKind == (uint)Talreria.Common.CharacterKindEnum.MOBILE)
                {
                    CommHandler.Instance.GetCharaInfo(ABGlobal.Instance.playerInfo.CharaInfo.result.CharaInfo.CharaId, null, (result2, response2) =>
                    {
                        if (result2.resultID == CommManager.ResultID.SUCCESS)
                        {
                            ABGlobal.Instance.playerInfo.CharaInfo.SetMobileCharacterData(response2);
                        }

                        if (_successCallback != null)
                            _successCallback();
                    });
                }
                else
                {
                    if (_successCallback != null)
                        _successCallback();
                }
            }
        }, null);
    }

    /// <summary>
    /// Fetches the AC shop list and converts it to UI parameters. The result code is not checked; a
    /// null response is handled as zero items, and the callback receives whatever array the
    /// conversion returns.
    /// </summary>
    public static void GetACShopItemList(System.Action<ACShopItemUIParameter[]> _callback)
    {
        #region Local Methods

        // インストラクターショップ　商品配列を返す
        System.Action<CommResult, CommResponse.GetACShopItemListResponse> actionGetShopItemList = (result, response) =>
        {
            List<CommResponse.ACShopItem> list = new List<CommResponse.ACShopItem>();

            if (response != null)
            {
                list = response.acShopItem;
            }

            ACShopItemUIParameter[] paramArray = ACShopDialogUIData.MakeTicketInfoUIParameterArray(list.ToArray());

            if (_callback != null)
                _callback(paramArray);
        };

        #endregion   //Local Methods

        // インストラクタショップで期間限定商品を取得して情報渡す。
        CommHandler.Instance.GetACShopItemList(LobbyScene.CharaNO, actionGetShopItemList);
    }

    /// <summary>
    /// Requests only while a story play mode is active. A failed or empty response leaves the
    /// stored list unchanged.
    /// </summary>
    public static void ReloadFriendSummaryList()
    {
        // ストーリー進行中なら友情ポイントリストを更新
        if(ABGlobal.Instance.StoryPlayMode != ABGlobal.PLAY_MODE.NONE)
        {
            CommHandler.Instance.GetFriendSummaryList(LobbyScene.CharaNO, (result, response) =>
            {
                if (result.resultID == CommManager.ResultID.SUCCESS && response != null)
                {
                    // 友情ポイントサマリ更新
                    ABGlobal.Instance.playerInfo.SetFriendSummaryList(response.friends);
                }
            });
        }
    }

    #endregion   //Public Methods

    #region Private Methods

    /// <summary>
    /// Pays in the coin category for BuyNum units and sends the request at once.
    /// </summary>
    private static void ConsumeRC(CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY _type, CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene, ACShopItemUIParameter _uiParameter, System.Action _callback = null)
    {
        #region Local Methods

        System.Action actPurchaseCallback = () =>
        {
			//通信不良発生時の対策ために、デフォルトタイムアウト10秒に5秒追加
			CommHandler.Instance.AddTimeout ();

            // チャージアイテム購入
            CommHandler.Instance.PurchaseChargedItem(LobbyScene.CharaNO, (byte)CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.RAPPYCOIN, _uiParameter._strIDArray[0], (byte)_scene, (uint)_uiParameter.n32_BuyNum, (result, response) =>
            {
				// Restores the default timeout as the first step of the response, pairing with
				// AddTimeout above so that the longer limit covers only this request, on success
				// and on failure alike.
				CommHandler.Instance.DefaultTimeout ();

                if (result.resultID == CommManager.ResultID.SUCCESS)
                {
                    // Scape doll items reset the ES count from the response. Ability point items,
                    // when that feature is on, play the effect and reset AP. Other item types
                    // change neither.
                    if (_uiParameter._n32ItemType == unchecked((uint)CommHandler.PURCHASE_CHARGE_ITEM_TYPE.SCAPEDOLLPOINT))
                    {
                        uint n32NewESCnt = (uint)response.updateScapeDollPoint;
                        ABGlobal.Instance.playerInfo.CharaInfo.ResetEsInfo(n32NewESCnt);
                    }
                    else if (ApplicationConfig.isUsableAbilityPoint == true && _uiParameter._n32ItemType == unchecked((uint)CommHandler.PURCHASE_CHARGE_ITEM_TYPE.APRECOVERYPOINT))
                    {
                        // 演出
                        var info = ObjectUtility.PlayUIEffect(
                            null,
                            null,
                            EffectConstant.PrefabName.COM_EVENT_2D_0037,
                            UIManager.Instance.BaseCanvas.transform,
                            null,
                            0.01f,
                            -1,
                            UIManager.LayerType.UI_FRONT,
                            0);

                        // APを更新
                        ABGlobal.Instance.playerInfo.ResetAbilityPoint(response.updateActionRecoveryPoint);
                    }

                    // 現在、購入で得たチャージアイテム数に備忘録回復薬消費量を加算して送ってくるが
                    // 下でやっている減算アルゴは消費量に備忘録回復薬消費のみ含まれる環境を前提としていた
                    // とりあえずチャージアイテム購入で得た個数を減らしてから消費量加算
                    _uiParameter.n32_RemainNum -= 1;
                    _uiParameter.n32_BuyNum -= 1;

                    if (_uiParameter.n32_RemainNum <= 0 && _uiParameter.n32_Amount <= 1 && _callback != null)
                        _uiParameter.n32_HurryUpFlag = 0;

                    UpdateChargedItemInfo(_uiParameter);

                    ACShopDialogUtil.Popup_Complete(_uiParameter, false, onFinalized:() =>
                    {
                        if (_callback != null)
                            _callback();
                    });
                }
                else
                {
                    // In RECVQUEST the no-money error is shown without _callback; in every other
                    // scene the callback is handed to the error popup.
                    if (_scene == CommHandler.PURCHASE_CHARGE_ITEM_SCENE.RECVQUEST)
                    {
                        ACShopDialogUtil.Popup_Error(_uiParameter, ACShopDialog.ErrorStringFormatForCharged_NoMoney);
                    }
                    else
                    {
                        ACShopDialogUtil.Popup_Error(_uiParameter, ACShopDialog.ErrorStringFormatForCharged, _callback);
                    }
                }
            });
        };

        #endregion   //Local Methods

        actPurchaseCallback();
    }

    /// <summary>
    /// Pays with AC, split by scene. RECVQUEST shows a play-time confirm whose handlers are empty.
    /// LOBBY shows a charge confirm whose OK leads to ConsumeBack and the title scene. Every other
    /// scene buys directly.
    /// </summary>
    private static void ConsumeAC(CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY _type, CommHandler.PURCHASE_CHARGE_ITEM_SCENE _scene, ACShopItemUIParameter _uiParameter, System.Action _callback = null)
    {
        #region Local Methods

        System.Action actPlay = () =>
        {
            ACShopDialogUtil.ConfirmActionOnPlay((int)_uiParameter.n32_PriceAC * _uiParameter.n32_BuyNum, true, () =>
            {
            },
            () =>
            {
            });
        };

        System.Action actCharge = () =>
        {
            ACShopDialogUtil.ConfirmActionOnCharge((int)_uiParameter.n32_PriceAC * _uiParameter.n32_BuyNum, true, () =>
            {
                ConsumeItemUtil.ConsumeBack(_callback);
            },
            () =>
            {
            });
        };

        // The cost check casts PriceAC alone and then multiplies by BuyNum. For example, price 300
        // and BuyNum 2 give 600, which against a balance of 500 opens the shortage popup and sends
        // no request.
        System.Action actBuy = () =>
        {
            // AC不足
            if ((int)_uiParameter.n32_PriceAC * _uiParameter.n32_BuyNum > ABGlobal.Account.AC)
            {
                // Called with no callback pack and an empty continuation, so the caller's
                // _callback is not passed on from this path.
                ConsumeItemUtil.ACShortageRoutine(_uiParameter, null, () =>
                {
                });
                return;
            }

			//通信不良発生時の対策ために、デフォルトタイムアウト10秒に5秒追加
			CommHandler.Instance.AddTimeout ();

            // チャージアイテム購入
            CommHandler.Instance.PurchaseChargedItem(LobbyScene.CharaNO, (byte)CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY.AC, _uiParameter._strIDArray[0], (byte)_scene, (uint)_uiParameter.n32_BuyNum, (result, response) =>
            {
				CommHandler.Instance.DefaultTimeout ();

                // On success, AC and FP are refreshed from the response first. Each balance
                // changes only if its enable flag is 1, and Rappy is left as it is because its
                // flag is 0.
                if (result.resultID == CommManager.ResultID.SUCCESS)
                {
                    // AC・FP・合言葉のアカウント情報を更新
                    ConsumeItemUtil.UpdateAccountInfo(response.updateEnableACPoint, response.updateEnableFUNPoint, 0, response.updateACPoint, response.updateFUNPoint, 0);

                    if (_uiParameter._n32ItemType == unchecked((uint)CommHandler.PURCHASE_CHARGE_ITEM_TYPE.SCAPEDOLLPOINT))
                    {
                        uint n32NewESCnt = (uint)response.updateScapeDollPoint;
                        ABGlobal.Instance.playerInfo.CharaInfo.ResetEsInfo(n32NewESCnt);
                    }
                    else if (ApplicationConfig.isUsableAbilityPoint == true && _uiParameter._n32ItemType == unchecked((uint)CommHandler.PURCHASE_CHARGE_ITEM_TYPE.APRECOVERYPOINT))
                    {
                        // 演出
                        var info = ObjectUtility.PlayUIEffect(
                            null,
                            null,
                            EffectConstant.PrefabName.COM_EVENT_2D_0037,
                            UIManager.Instance.BaseCanvas.transform,
                            null,
                            0.01f,
                            -1,
                            UIManager.LayerType.UI_FRONT,
                            0);

                        // APを更新
                        ABGlobal.Instance.playerInfo.ResetAbilityPoint(response.updateActionRecoveryPoint);
                    }

                    // 現在、購入で得たチャージアイテム数に備忘録回復薬消費量を加算して送ってくるが
                    // 下でやっている減算アルゴは消費量に備忘録回復薬消費のみ含まれる環境を前提としていた
                    // とりあえずチャージアイテム購入で得た個数を減らしてから消費量加算
                    _uiParameter.n32_RemainNum -= 1;
                    _uiParameter.n32_BuyNum -= 1;

                    if (_uiParameter.n32_RemainNum <= 0 && _uiParameter.n32_Amount <= 1 && _callback != null)
                        _uiParameter.n32_HurryUpFlag = 0;

                    UpdateChargedItemInfo(_uiParameter);

                    ACShopDialogUtil.Popup_Complete(_uiParameter, false, onFinalized:() =>
                    {
                        if (_callback != null)
                            _callback();
                    });
                }
                else
                {
                    if (_scene == CommHandler.PURCHASE_CHARGE_ITEM_SCENE.RECVQUEST)
                    {
                        ACShopDialogUtil.Popup_Error(_uiParameter, ACShopDialog.ErrorStringFormatForCharged_NoMoney);
                    }
                    else
                    {
                        ACShopDialogUtil.Popup_Error(_uiParameter, ACShopDialog.ErrorStringFormatForCharged, _callback);
                    }
                }
            });
        };

        #endregion   //Local Methods

        if (_scene == CommHandler.PURCHASE_CHARGE_ITEM_SCENE.RECVQUEST)
        {
            actPlay();
        }
        else if (_scene == CommHandler.PURCHASE_CHARGE_ITEM_SCENE.LOBBY)
        {
            actCharge();
        }
        else
        {
            actBuy();
        }
    }

    /// <summary>
    /// Refreshes balances from the held-back item list, then leaves for the title scene. The three
    /// balances are read before the request, and the completed back items are added to these
    /// snapshots, not to the values just set from the response.
    /// </summary>
    private static void ConsumeBack(System.Action _callback = null)
    {
        var totalAC = ABGlobal.Account.AC;
        var totalFP = ABGlobal.Account.FriendshipPoint;
        var rappy = ABGlobal.Account.Rappy;

        #region Local Methods

        // 取り置きアイテムを更新
        System.Action<CommResult, CommResponse.GetBackItemListResponse> actionGetBackItemList = (result, response) =>
        {
            if (response != null)
            {
                if(response.Count > 0)
                {
                    List<Talreria.Common.O.BackItem> backItemList = response.BackItemList;
                    int total = response.Count;
                    // Iterates up to response.Count while indexing BackItemList, so the list must
                    // hold at least that many entries.
                    for (int i = 0; i < total; i++)
                    {
                        // Only items in CompleteStock state count, and only the AC, friendship
                        // point and Rappy kinds; all other items are skipped.
                        if ((Definition.BackItemStockKind)backItemList[i].StockKind == Definition.BackItemStockKind.CompleteStock)
                        {
                            // バックアイテムバックアイテムストック種別 購入完了
                            switch ((Definition.BackItemKind)backItemList[i].BackItem1)
                            {
                                case Definition.BackItemKind.AC:    // AC受け取り
                                    totalAC += backItemList[i].BackItemValue1;
                                    break;

                                case Definition.BackItemKind.FriendshipPoint:   // 友情ポイント受け取り
                                    totalFP += backItemList[i].BackItemValue1;
                                    break;

                                case Definition.BackItemKind.Rappy: // 合言葉受け取り
                                    rappy += backItemList[i].BackItemValue1;
                                    break;
                            }
                        }
                    }
                    // Overwrites all three balances with snapshot plus completed items. For
                    // example, AC 100 at the call plus one completed AC item of 50 gives 150,
                    // replacing whatever the response update had set.
                    ConsumeItemUtil.UpdateAccountInfo(1, 1, 1, totalAC, totalFP, rappy);
                }
            }

            // ログアウトから戻る
            ConsumeItemUtil.GotoTitleScene();
        };
        #endregion   //Local Methods

        // 取り置きアイテム更新
        CommHandler.Instance.GetBackItemList((result, response) =>
        {
            // On a failed result or no response, nothing is updated and the title scene is not
            // entered. The response's bonus and message fields act as the update flags, so each
            // balance is set only when its field equals 1.
            if (result.resultID == CommManager.ResultID.SUCCESS && response != null)
            {
                // アカウント情報を更新
                ConsumeItemUtil.UpdateAccountInfo(response.GetACBonus, response.GetACmMessage, response.GetRappyMessage, response.AC, response.FUN, response.Rappy);

                actionGetBackItemList(result, response);
            }
        });
    }

    /// <summary>
    /// Builds the character ID as race*1000 + class*100, or 0 if either value is at or above its
    /// Max; for example, race 2 and class 3 give 2300. The detail blocks run only with a non-null
    /// detail, while the ID, personality and decoration steps run in every case.
    /// </summary>
    private static void SetCharacterInfo(Definition.Race _race, Definition.ArksClass _arksClass, Talreria.Common.O.Character.CharaDetailInfo _charaDetailInfo)
    {
        int n32CharId = 0;
        if (_race < Definition.Race.Max && _arksClass < Definition.ArksClass.Max)
            n32CharId = (int)_race * 1000 + (int)_arksClass * 100;

        PlayerInfo PlayerInfo = ABGlobal.Instance.playerInfo;

        // With a detail, the ID divided by 100 equals race*10 + class (23 for 2300) and is
        // compared with Race.Max*10 to choose the scout branch. The MOBILE check runs only when
        // that test fails, and forging data is set in either case.
        if (_charaDetailInfo != null)
        {
            // キャラのデータセット
            PlayerInfo.CharaInfo.SetData(_charaDetailInfo.CharaInfo);
            // トレーニングのデータセット
            PlayerInfo.ResetSetTrainingStatusInfo(_charaDetailInfo.TrainingInfo);
            // スカウトキャラのみ
            if (System.Convert.ToUInt32(n32CharId / 100) < (System.Convert.ToUInt32(Definition.Race.Max) * 10))
            {
                if (_charaDetailInfo.isDefaultComaFollow == true)
                    Debug.LogWarning("defaultComaFollow is true!!!");
                PlayerInfo.CharaInfo.defaultComaFollow.SetData(_charaDetailInfo.defaultComaFollow);
                PlayerInfo.seqReserveLv.SetData(_charaDetailInfo.seqReserveLv);
            }
            // 切り替えしたキャラが育成出来ない。
            else if (_charaDetailInfo.CharaInfo.CharaKind == (uint)Talreria.Common.CharacterKindEnum.MOBILE)
            {
                PlayerInfo.trainingInfo.SetTrainingDataIgnite(false);
            }
            // 練成情報セット
            PlayerInfo.Forging.SetData(_charaDetailInfo.eutExecuting);
        }

        CharacterPersonality personalityInfo = PlayerInfo.CharaPersonalityInfo;

        personalityInfo.Character = n32CharId;

        PlayerInfo.SelectedCharacter = n32CharId;

        // Resets the decoration list to a fixed two entries, dropping its earlier contents.
        PlayerInfo.CharaInfo.HaveDecoCharaIDList.Clear();
        PlayerInfo.CharaInfo.HaveDecoCharaIDList.Add(0);
        PlayerInfo.CharaInfo.HaveDecoCharaIDList.Add(1012);
    }

    /// <summary>
    /// Sets the account info popup's target before the scene change is requested.
    /// </summary>
    private static void GotoTitleScene()
    {
        AccountInfoPopUp.SetTargetAccountInfo();
        CommHandler.Instance.GotoTitleScene();
    }
    
    /// <summary>
    /// Overwrites each balance only when its flag byte is exactly 1. For example, flags (1, 0, 0)
    /// with values (500, 20, 3) set AC to 500 and leave friendship points and Rappy as they were.
    /// </summary>
    public static void UpdateAccountInfo(byte bAC, byte bFUN, byte bRappy, int AC, int FUN, int Rappy)
    {
        if (bAC == 1)
        {
            ABGlobal.Account.AC = AC;
        }

        if (bFUN == 1)
        {
            ABGlobal.Account.FriendshipPoint = FUN;
        }

        if (bRappy == 1)
        {
            ABGlobal.Account.Rappy = Rappy;
        }
    }

    /// <summary>
    /// Keeps the shown item's counts after a purchase: the item last bought.
    /// </summary>
    private static ACShopItemUIParameter chargedItemInfo = null;

    /// <summary>
    /// Every successful purchase branch in this class calls this, so the field holds the most
    /// recently purchased item.
    /// </summary>
    private static void UpdateChargedItemInfo(ACShopItemUIParameter _uiParameter)
    {
        chargedItemInfo = _uiParameter;
    }

    #endregion   //Private Methods
}
