using System;
using Talreria.Common.O.Response;
using UnityEngine;

public partial class CommManager : CommControl
{
	/// <summary>
	/// One request: URL, form, token and a typed response callback; _isDeserialize chooses whether
	/// the reply is decoded.
	/// </summary>
	public class CommItem<ResponseType> : CommItemBase where ResponseType : Response
	{
		public CommItem(CommManager _comm, string _url, WWWForm _form, Action<CommResult, ResponseType> _callback, bool _isDeserialize, string _token)
		{
		}

		/// <summary>
		/// Starts the request and routes the reply through MyCallBack.
		/// </summary>
		public override void Send()
		{
		}

		/// <summary>
		/// Passes the result and typed response to the caller's callback.
		/// </summary>
		private void MyCallBack(CommResult result, ResponseType type)
		{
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
