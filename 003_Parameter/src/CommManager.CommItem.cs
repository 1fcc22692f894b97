/*
 * Wraps one typed request. The item holds its url, form, callback and token, and hands them to the
 * manager's SendImpl on Send. When the reply comes back, it records the result on the manager,
 * flags itself finished, and only then calls the caller's callback.
 */
using System;
using Talreria.Common.O.Response;
using UnityEngine;

public partial class CommManager : CommControl
{
	public class CommItem<ResponseType> : CommItemBase where ResponseType : Response
	{
		private CommManager comm;
		private string url;
		private WWWForm form;
		private Action<CommResult, ResponseType> callback;
		private bool isDeserialize;
		private string token;
		/// <summary>The reply is asked for in XML (the only form the stand-in server and the client read).</summary>
		private bool forceXML;

		public CommItem(CommManager _comm, string _url, WWWForm _form, Action<CommResult, ResponseType> _callback, bool _isDeserialize, string _token, bool _forceXML = false)
		{
			this.comm = _comm;
			this.url = _url;
			this.form = _form;
			this.callback = _callback;
			this.isDeserialize = _isDeserialize;
			this.token = _token;
			this.forceXML = _forceXML;
		}

		public override void Send()
		{
			// MyCallBack is passed instead of the caller's callback, so the bookkeeping runs
			// before the caller sees anything.
			this.comm.SendImpl<ResponseType>(this.url, this.form, this.MyCallBack, this.isDeserialize, this.token);
		}

		private void MyCallBack(CommResult result, ResponseType type)
		{
			// The server's own result code travels in the reply; it becomes the result's code.
			if (result.resultID == ResultID.SUCCESS && type != null && type.resultCode != 0)
			{
				// For example, a SUCCESS whose reply carries resultCode 3 becomes a result built
				// from 3 with the original message.
				result = new CommResult(type.resultCode, result.Message);
			}
			// The manager's Result is set before IsFinish, so anything watching IsFinish already
			// finds the final result there.
			this.comm.Result = result;
			this.IsFinish = true;
			// A null callback is allowed; the item still finishes.
			if (this.callback != null)
			{
				this.callback(result, type);
			}
		}
	}

	private sealed class ItemCallbackClosure<ResponseType> where ResponseType : Response
	{
		public ItemCallbackClosure()
		{
		}

		internal void Invoke()
		{
		}
	}

	private sealed class ItemSendClosure<ResponseType> where ResponseType : Response
	{
		public ItemSendClosure()
		{
		}

		internal void Invoke()
		{
		}
	}
}
