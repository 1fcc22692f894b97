using System;
using UnityEngine;

/// <summary>
/// The AC shop's popups (ConsumeItemUtil), opened through Dialog: errors, the purchase confirm,
/// completion, AC shortage and the confirms asked during play and charge. A popup's buttons run
/// the given actions once the popup has closed; onFinalized runs after them.
/// </summary>
public static class ACShopDialogUtil
{
	/// <summary>The over-drive recovery confirm: whether the 1-point pass may be used.</summary>
	public class OverDriveRecoverConfirm
	{
		public bool IsPossible_UsePass1ptItemCount;
	}

	public static void Popup_Error(string _message, Action _onClose = null)
	{
		Dialog.Create(DialogManager.DialogType.Error).Message(_message).Ok("OK", Dialog.Closing(_onClose)).Open();
	}

	public static void Popup_Error(ACShopItemUIParameter _uiParameter, string _message, Action _onClose = null)
	{
		Popup_Error(_message, _onClose);
	}

	/// <summary>OK buys with RC (or AC when no RC action is given); Cancel only closes.</summary>
	public static void Popup_Confirm(ACShopItemUIParameter _uiParameter, Action _onClickOKRC, Action _onClickOKAC = null,
		ACShopDialog.BuyNumLimit _limit = ACShopDialog.BuyNumLimit.None, Action _onClickCancel = null, Action _onClose = null,
		bool _isHurryUp = false, bool _isLast = false, Action onFinalized = null)
	{
		Action ok = _onClickOKRC ?? _onClickOKAC;
		Dialog.Create(DialogManager.DialogType.Message).Message("購入しますか？")
			.Ok("OK", Dialog.Closing(() => { if (ok != null) ok(); if (onFinalized != null) onFinalized(); }))
			.Cancel("キャンセル", Dialog.Closing(() => { if (_onClickCancel != null) _onClickCancel(); if (onFinalized != null) onFinalized(); }))
			.Open();
	}

	public static void Popup_Complete(ACShopItemUIParameter _uiParameter, bool _isRecovery, Action onFinalized = null)
	{
		Dialog.Create(DialogManager.DialogType.Message).Message("購入しました。").Ok("OK", Dialog.Closing(onFinalized)).Open();
	}

	public static OverDriveRecoverConfirm Popup_Confirm_OverDriveRecorverItem(ACShopDialog.OPRecoveryPassUseCase _useCase, ACShopItemUIParameter _uiParameter,
		Action onClickOKWith1ptRecoverPass, Action onClickBack, Action onClickNoPurchase)
	{
		Dialog.Create(DialogManager.DialogType.Message).Message("回復薬を使用しますか？")
			.Ok("OK", Dialog.Closing(onClickOKWith1ptRecoverPass)).Cancel("戻る", Dialog.Closing(onClickBack)).Open();
		return new OverDriveRecoverConfirm();
	}

	public static void Popup_Confirm_UseAC(ACShopItemUIParameter _uiParameter, Action _onClickOK)
	{
		Dialog.Create(DialogManager.DialogType.Message).Message("ACを使用しますか？").Ok("OK", Dialog.Closing(_onClickOK)).Cancel("キャンセル", Dialog.Closing(null)).Open();
	}

	/// <summary>
	/// The shortage link buys AC (ACChargeManager: age, monthly limit, store); once bought,
	/// ActShortageLink runs, otherwise ActNoPurchase.
	/// </summary>
	public static void Popup_Shortage_AC(ACShopItemUIParameter _uiParameter, Action ActShortageLink = null, Action ActNoPurchase = null)
	{
		Dialog.Create(DialogManager.DialogType.Message).Message("ACが不足しています。")
			.Ok("ACを購入", Dialog.Closing(() => OpenACCharge(ActShortageLink, ActNoPurchase))).Cancel("購入しない", Dialog.Closing(ActNoPurchase)).Open();
	}

	/// <summary>Opens the AC purchase on the ACChargeManager object, made when there is none.</summary>
	public static void OpenACCharge(Action _onBought, Action _onNotBought)
	{
		GameObject manager = GameObject.Find("ACChargeManager");
		if (manager == null)
		{
			manager = new GameObject("ACChargeManager");
		}
		ACChargeManager charge = manager.GetComponent<ACChargeManager>();
		if (charge == null)
		{
			charge = manager.AddComponent<ACChargeManager>();
		}
		charge.Open(_onBought, _onNotBought, _onNotBought, _onNotBought);
	}

	public static void ConfirmActionOnPlay(int _priceAC, bool _isUseAC, Action _onClickOK, Action _onClickCancel)
	{
		Dialog.Create(DialogManager.DialogType.Message).Message(_priceAC + "ACを使用しますか？").Ok("OK", Dialog.Closing(_onClickOK)).Cancel("キャンセル", Dialog.Closing(_onClickCancel)).Open();
	}

	public static void ConfirmActionOnCharge(int _priceAC, bool _isUseAC, Action _onClickOK, Action _onClickCancel)
	{
		ConfirmActionOnPlay(_priceAC, _isUseAC, _onClickOK, _onClickCancel);
	}
}
