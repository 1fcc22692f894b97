using System;
using System.Collections.Generic;
using Talreria.Common.O.Response;

/// <summary>
/// A mail opened from the list: its body, the number of each attachment not yet taken, the chip IDs
/// among them, and what to do when the request is answered.
/// </summary>
public struct EMAIL
{
	public GetMailBody Body;
	public List<int> AttachItemNumList;
	public List<int> ChipIdList;
	public Action<CommResult, Response> ackAction;
}

/// <summary>
/// An attachment to take: the mail's number, the attachment's place and count, and what to do
/// when the request is answered.
/// </summary>
public struct EMAIL_ATTACH
{
	public long MasterNO;
	public int Index;
	public int[] AttachItemNumList;
	public Action<CommResult, GetMailAttachItemResponse> ackAction;
}
