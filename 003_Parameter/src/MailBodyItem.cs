using System;
using Talreria.Common.O.Response;

/// <summary>
/// The mail detail's body: SetMail takes the mail opened (its body is shown) and the action that
/// answers its request.
/// </summary>
public static class MailBodyItem
{
	public static EMAIL Mail;
	public static long MasterNO;
	public static int Index;
	public static byte Receipt;
	public static string ItemName;
	public static int ItemNum;
	public static Action<CommResult, Response> ackAction;

	public static void SetMail(EMAIL _email, long _masterNO, int _idx, byte _receipt, string _itemName, int _itemNum)
	{
		Mail = _email;
		MasterNO = _masterNO;
		Index = _idx;
		Receipt = _receipt;
		ItemName = _itemName;
		ItemNum = _itemNum;
		ackAction = _email.ackAction;
		UnityEngine.Debug.Log("[mail] body " + _masterNO + ": " + (_email.Body != null ? _email.Body.body : ""));
	}
}
