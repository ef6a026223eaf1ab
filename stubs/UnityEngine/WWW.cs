// Stand-in for the Unity engine's WWW and WWWForm: real HTTP requests, made on a worker thread; the
// coroutine that yields the WWW goes on once the answer (or the error) is in.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly StringBuilder body = new StringBuilder();

		public void AddField(string fieldName, string value)
		{
			if (body.Length > 0)
				body.Append('&');
			body.Append(Uri.EscapeDataString(fieldName)).Append('=').Append(Uri.EscapeDataString(value ?? ""));
		}
	}

	public class WWW
	{
		volatile bool _done;
		string _text;
		string _error;

		public WWW(string url) : this(url, null)
		{
		}

		public WWW(string url, WWWForm form)
		{
			Engine.log("[WWW] " + (form == null ? "GET " : "POST ") + url);
			new Thread(() => request(url, form)) { IsBackground = true }.Start();
		}

		void request(string url, WWWForm form)
		{
			try
			{
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
				req.Timeout = 10000;
				if (form != null)
				{
					byte[] data = Encoding.UTF8.GetBytes(form.body.ToString());
					req.Method = "POST";
					req.ContentType = "application/x-www-form-urlencoded";
					using (Stream s = req.GetRequestStream())
						s.Write(data, 0, data.Length);
				}
				using (WebResponse res = req.GetResponse())
				using (StreamReader reader = new StreamReader(res.GetResponseStream()))
					_text = reader.ReadToEnd();
			}
			catch (Exception e)
			{
				_error = e.Message;
				_text = "";
			}
			_done = true;
		}

		internal bool isDone
		{
			get { return _done; }
		}

		public string error
		{
			get { return _error; }
		}

		public string text
		{
			get { return _text; }
		}

		// The request's thread ends by itself: nothing is left to free.
		public void Dispose()
		{
		}
	}
}
