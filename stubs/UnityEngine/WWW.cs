// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	/// <summary>A real HTTP request: GET, or POST when data or a form is given; done when the reply has arrived.</summary>
	public class WWW : CustomYieldInstruction, IDisposable
	{
		private static readonly HttpClient client = new HttpClient();
		private readonly Task task;
		private byte[] body = new byte[0];
		private string failure;
		private Dictionary<string, string> replyHeaders = new Dictionary<string, string>();

		public string url { get; private set; }

		public WWW(string url) : this(url, null, null) { }
		public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
		public WWW(string url, byte[] postData) : this(url, postData, null) { }
		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			this.url = url;
			HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
			string contentType = "application/x-www-form-urlencoded";
			if (postData != null) request.Content = new ByteArrayContent(postData);
			if (headers != null)
				foreach (KeyValuePair<string, string> h in headers)
				{
					if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)) contentType = h.Value;
					else request.Headers.TryAddWithoutValidation(h.Key, h.Value);
				}
			if (request.Content != null) request.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
			task = Run(request);
		}

		private async Task Run(HttpRequestMessage request)
		{
			try
			{
				using (HttpResponseMessage reply = await client.SendAsync(request).ConfigureAwait(false))
				{
					body = await reply.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
					Dictionary<string, string> h = new Dictionary<string, string>();
					h["STATUS"] = "HTTP/1.1 " + (int)reply.StatusCode + " " + reply.ReasonPhrase;
					foreach (var kv in reply.Headers.Concat(reply.Content.Headers)) h[kv.Key.ToUpperInvariant()] = string.Join(", ", kv.Value);
					replyHeaders = h;
					if (!reply.IsSuccessStatusCode) failure = "HTTP/1.1 " + (int)reply.StatusCode + " " + reply.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				failure = e.InnerException != null ? e.InnerException.Message : e.Message;
			}
		}

		public bool isDone { get { return task.IsCompleted; } }
		public override bool keepWaiting { get { return !isDone; } }
		/// <summary>
		/// Unity reports download progress between 0 and 1; this stub gives only 0 until the reply
		/// has arrived and 1 after.
		/// </summary>
		public float progress { get { return isDone ? 1f : 0f; } }
		public string error { get { return isDone ? failure : null; } }
		public byte[] bytes { get { return isDone ? body : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public Dictionary<string, string> responseHeaders { get { return isDone ? replyHeaders : new Dictionary<string, string>(); } }
		/// <summary>The stand-in cannot read a real bundle: a finished download gives a plain bundle named after the URL, whose main asset is the body as a TextAsset.</summary>
		public AssetBundle assetBundle
		{
			get
			{
				if (!isDone || failure != null) return null;
				if (bundle == null) { bundle = new AssetBundle(); bundle.name = url; bundle.mainAsset = new TextAsset(body); }
				return bundle;
			}
		}
		private AssetBundle bundle;
		/// <summary>
		/// Unity's Dispose aborts a download still running; this stub's does nothing, and the
		/// request goes on.
		/// </summary>
		public void Dispose() { }

	}
}
