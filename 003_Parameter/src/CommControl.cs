using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// Base of CommManager: queues the request items and sends one at a time, the next once the one
/// before is marked finished; decodes XML replies into their response class; turns an HTTP
/// status into a CommResult.
/// </summary>
public class CommControl : MonoBehaviour
{
	/// <summary>HTTP settings the reply headers change.</summary>
	public class HttpComm
	{
		public bool useDigestAuthForLogin;
	}

	public HttpComm httpComm = new HttpComm();

	/// <summary>The bytes of the last XML reply.</summary>
	protected byte[] mDebugProtocolBufferCache;

	private readonly Queue<CommManager.CommItemBase> queue = new Queue<CommManager.CommItemBase>();
	private CommManager.CommItemBase current;
	private CommResult result = new CommResult((int)CommManager.ResultID.SUCCESS, "");
	/// <summary>The reply buffer Deserialize took in and ReadProtocolBuffer has not read yet.</summary>
	private byte[] readBuffer;

	/// <summary>The result of the last finished request.</summary>
	public CommResult Result
	{
		get { return this.result; }
		set { this.result = value; }
	}

	/// <summary>Queues a request; it is sent at once when no other is on its way.</summary>
	public void CommItem(CommManager.CommItemBase _item)
	{
		this.queue.Enqueue(_item);
		this.SendNext();
	}

	/// <summary>Sends the next queued request once the current one is finished.</summary>
	protected void SendNext()
	{
		if (this.current != null && !this.current.IsFinish) return;
		this.current = null;
		if (this.queue.Count == 0) return;
		this.current = this.queue.Dequeue();
		this.current.Send();
	}

	protected virtual void Update()
	{
		this.SendNext();
	}

	/// <summary>Keeps the coroutines and the owner's frame (its queue, and CommHandler's wait since the last request) running while the owner is hidden between requests.</summary>
	private sealed class CoroutineHost : MonoBehaviour
	{
		public CommControl owner;

		private void Update()
		{
			// An active owner runs its own Update.
			if (!this.owner.gameObject.activeInHierarchy) this.owner.Update();
		}
	}

	private CoroutineHost host;

	/// <summary>
	/// Starts the coroutine on a host object kept active: the comm window's object is hidden when a
	/// window closes, which would stop a request on its way.
	/// </summary>
	public new Coroutine StartCoroutine(System.Collections.IEnumerator _routine)
	{
		if (this.host == null)
		{
			GameObject go = new GameObject(this.name + "Coroutines");
			go.transform.parent = null;
			DontDestroyOnLoad(go);
			this.host = go.AddComponent<CoroutineHost>();
			this.host.owner = this;
		}
		return this.host.StartCoroutine(_routine);
	}

	/// <summary>Takes in a reply's bytes for ReadProtocolBuffer to read.</summary>
	public T Deserialize<T>(byte[] _buffer)
	{
		this.readBuffer = _buffer;
		return _buffer is T ? (T)(object)_buffer : default(T);
	}

	/// <summary>
	/// Reads the buffer Deserialize took in as an XML reply of type T (XmlSerializer). Returns null
	/// when there is nothing to read: no buffer, one already read, or one of another class.
	/// </summary>
	public object ReadProtocolBuffer<T>(byte[] _buffer)
	{
		if (_buffer == null || _buffer.Length == 0 || _buffer != this.readBuffer) return null;
		this.readBuffer = null;
		XmlSerializer serializer = new XmlSerializer(typeof(T));
		using (MemoryStream stream = new MemoryStream(_buffer))
		{
			if (!serializer.CanDeserialize(System.Xml.XmlReader.Create(new MemoryStream(_buffer)))) return null;
			return serializer.Deserialize(stream);
		}
	}

	/// <summary>The result for an HTTP status other than 200: FAILED_HTTP_ERROR with the status as ReturnCode.</summary>
	public CommResult getComResult(int _httpStatus)
	{
		CommResult comResult = new CommResult((int)CommManager.ResultID.FAILED_HTTP_ERROR, "HTTP " + _httpStatus);
		comResult.ReturnCode = _httpStatus;
		return comResult;
	}

	public void getComResult<T>(int _httpStatus, Action<CommResult, T> _callback)
	{
		_callback(this.getComResult(_httpStatus), default(T));
	}
}
