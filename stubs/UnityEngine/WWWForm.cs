// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>Form fields for a POST: URL-encoded, or multipart when binary data is added.</summary>
	public class WWWForm
	{
		private readonly List<KeyValuePair<string, byte[]>> fields = new List<KeyValuePair<string, byte[]>>();
		private readonly List<string> fileNames = new List<string>();
		private readonly List<string> mimeTypes = new List<string>();
		private readonly string boundary = "----StandInBoundary" + Guid.NewGuid().ToString("N");
		private bool multipart;

		public void AddField(string fieldName, string value) { Add(fieldName, Encoding.UTF8.GetBytes(value ?? ""), null, null); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
		public void AddField(string fieldName, uint i) { AddField(fieldName, i.ToString()); }
		public void AddField(string fieldName, long i) { AddField(fieldName, i.ToString()); }
		public void AddField(string fieldName, ulong i) { AddField(fieldName, i.ToString()); }
		/// <summary>
		/// A missing file name becomes file.dat here; Unity names the file after the field (.png
		/// for PNG contents, else .dat) and gives PNG contents image/png.
		/// </summary>
		public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, "file.dat", "application/octet-stream"); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, "application/octet-stream"); }
		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			multipart = true;
			Add(fieldName, contents, fileName ?? "file.dat", mimeType ?? "application/octet-stream");
		}

		private void Add(string name, byte[] value, string fileName, string mime)
		{
			fields.Add(new KeyValuePair<string, byte[]>(name, value));
			fileNames.Add(fileName);
			mimeTypes.Add(mime);
		}

		public Dictionary<string, string> headers
		{
			get
			{
				return new Dictionary<string, string> { { "Content-Type", multipart ? "multipart/form-data; boundary=" + boundary : "application/x-www-form-urlencoded" } };
			}
		}

		public byte[] data
		{
			get
			{
				MemoryStream s = new MemoryStream();
				if (!multipart)
				{
					for (int i = 0; i < fields.Count; i++)
					{
						string pair = (i > 0 ? "&" : "") + Uri.EscapeDataString(fields[i].Key) + "=" + Uri.EscapeDataString(Encoding.UTF8.GetString(fields[i].Value));
						byte[] b = Encoding.UTF8.GetBytes(pair);
						s.Write(b, 0, b.Length);
					}
					return s.ToArray();
				}
				for (int i = 0; i < fields.Count; i++)
				{
					string head = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fields[i].Key + "\"" + (fileNames[i] != null ? "; filename=\"" + fileNames[i] + "\"\r\nContent-Type: " + mimeTypes[i] : "") + "\r\n\r\n";
					byte[] h = Encoding.UTF8.GetBytes(head);
					s.Write(h, 0, h.Length);
					s.Write(fields[i].Value, 0, fields[i].Value.Length);
					s.Write(new byte[] { 13, 10 }, 0, 2);
				}
				byte[] end = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
				s.Write(end, 0, end.Length);
				return s.ToArray();
			}
		}
	}
}
