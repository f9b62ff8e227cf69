// Stand-in of Unity's WWW and WWWForm: the request is made when the WWW is constructed; file://
// reads a file, http:// GETs, or POSTs the form (multipart when it holds binary data).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>> ();
		internal readonly List<(string field, byte[] data, string fileName, string mimeType)> files = new List<(string, byte[], string, string)> ();

		public void AddField (string fieldName, string value)
		{
			fields.Add (new KeyValuePair<string, string> (fieldName, value));
		}

		public void AddBinaryData (string fieldName, byte[] contents, string fileName, string mimeType)
		{
			files.Add ((fieldName, contents, fileName, mimeType));
		}

		internal HttpContent Content ()
		{
			if (files.Count == 0)
				return new FormUrlEncodedContent (fields);
			MultipartFormDataContent multipart = new MultipartFormDataContent ();
			foreach (KeyValuePair<string, string> f in fields)
				multipart.Add (new StringContent (f.Value), Quote (f.Key));
			foreach (var f in files) {
				ByteArrayContent part = new ByteArrayContent (f.data);
				part.Headers.ContentType = new MediaTypeHeaderValue (f.mimeType);
				part.Headers.ContentDisposition = new ContentDispositionHeaderValue ("form-data") { Name = Quote (f.field), FileName = Quote (f.fileName) };
				multipart.Add (part);
			}
			return multipart;
		}

		private static string Quote (string value)
		{
			return "\"" + value + "\"";
		}
	}

	public class WWW
	{
		private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds (20) };

		public readonly string url;
		public byte[] bytes = new byte[0];
		public string error;
		public bool isDone;

		public WWW (string url) : this (url, null)
		{
		}

		public WWW (string url, WWWForm form)
		{
			this.url = url;
			try {
				if (url.StartsWith ("file://"))
					bytes = File.ReadAllBytes (url.Substring ("file://".Length));
				else {
					HttpResponseMessage answer = form == null ? client.GetAsync (url).Result : client.PostAsync (url, form.Content ()).Result;
					bytes = answer.Content.ReadAsByteArrayAsync ().Result;
					if (!answer.IsSuccessStatusCode)
						error = (int)answer.StatusCode + " " + answer.ReasonPhrase;
				}
			} catch (Exception e) {
				error = (e is AggregateException ? e.InnerException : e).Message;
			}
			// isDone is already true when the constructor returns, where Unity's WWW reports false
			// until its download ends.
			isDone = true;
		}

		public string text
		{
			get { return new UTF8Encoding (false).GetString (bytes).TrimStart ('\uFEFF'); }
		}

		/// <summary>
		/// A texture named after the address's file; no pixels are decoded.
		/// </summary>
		public Texture2D texture
		{
			get { return new Texture2D (0, 0) { name = Path.GetFileNameWithoutExtension (url) }; }
		}

		/// <summary>
		/// Always null here, where Unity builds an asset bundle from the downloaded bytes.
		/// </summary>
		public AssetBundle assetBundle { get { return null; } }
	}
}
