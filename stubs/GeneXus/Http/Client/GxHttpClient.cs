// Stand-in for the GeneXus runtime (see shared/design.md): the HTTP client (HttpWebRequest). A URL that
// is not absolute goes to Host (Port, Secure 1: https) under BaseURL. A response of any status is read
// (StatusCode, ReasonLine, ToString()); ErrCode is its status when that is an error (400 and up), 1 when
// no response came, else 0; ErrDescription says why.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;

namespace GeneXus.Http.Client
{
	/// <summary>What an XML writer opened on a request (GXXMLWriter.OpenRequest) writes its text into.</summary>
	public partial interface IGxHttpClient
	{
		void AddString(string s);
	}

	public partial class GxHttpClient : IGxHttpClient
	{
		readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
		readonly List<KeyValuePair<string, string>> variables = new List<KeyValuePair<string, string>>();
		readonly StringBuilder body = new StringBuilder();
		NetworkCredential proxyCredentials;
		string response = "";

		public GxHttpClient()
		{
		}

		public GxHttpClient(IGxContext context)
		{
		}

		public string Host { get; set; } = "";

		public int Port { get; set; }

		/// <summary>1: https.</summary>
		public int Secure { get; set; }

		public string BaseURL { get; set; } = "";

		/// <summary>Seconds.</summary>
		public int Timeout { get; set; } = 30;

		public string ProxyServerHost { get; set; } = "";

		public int ProxyServerPort { get; set; }

		public short ErrCode { get; private set; }

		public string ErrDescription { get; private set; } = "";

		public short StatusCode { get; private set; }

		public string ReasonLine { get; private set; } = "";

		public void AddHeader(string name, string value) => headers.Add(new KeyValuePair<string, string>(name, value ?? ""));

		/// <summary>A form variable: the body (form-urlencoded) of a POST, the query of a GET.</summary>
		public void AddVariable(string name, string value) => variables.Add(new KeyValuePair<string, string>(name, value ?? ""));

		/// <summary>Appends text to the body.</summary>
		public void AddString(string s) => body.Append(s);

		/// <summary>The user the proxy wants (the scheme is negotiated).</summary>
		public void AddProxyAuthentication(int method, string realm, string user, string password) => proxyCredentials = new NetworkCredential(user, password, realm);

		/// <summary>The body of the last response.</summary>
		public override string ToString() => response;

		string Url(string url)
		{
			url = (url ?? "").Trim();
			if (Regex.IsMatch(url, "^https?://", RegexOptions.IgnoreCase))
				return url;
			string path = (BaseURL ?? "").Trim();
			if (path.Length > 0 && url.Length > 0 && !path.EndsWith("/") && !url.StartsWith("/"))
				path += "/";
			path += path.EndsWith("/") && url.StartsWith("/") ? url.Substring(1) : url;
			if (Regex.IsMatch(path, "^https?://", RegexOptions.IgnoreCase))
				return path;
			string scheme = Secure == 1 ? "https" : "http";
			bool defaultPort = Port <= 0 || Port == (Secure == 1 ? 443 : 80);
			return scheme + "://" + Host.Trim() + (defaultPort ? "" : ":" + Port) + (path.StartsWith("/") ? "" : "/") + path;
		}

		/// <summary>Sends the request (method such as "GET" or "POST") and reads the response; the body and variables are then cleared.</summary>
		public void Execute(string method, string url)
		{
			ErrCode = 0;
			ErrDescription = "";
			StatusCode = 0;
			ReasonLine = "";
			response = "";
			try
			{
				method = method.Trim().ToUpperInvariant();
				StringBuilder form = new StringBuilder();
				foreach (KeyValuePair<string, string> v in variables)
					form.Append(form.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(v.Key)).Append('=').Append(Uri.EscapeDataString(v.Value));
				bool query = method == "GET" || method == "HEAD";
				string target = Url(url);
				if (query && form.Length > 0)
					target += (target.Contains("?") ? "&" : "?") + form;
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(target);
				req.Method = method;
				req.Timeout = req.ReadWriteTimeout = Timeout > 0 ? Timeout * 1000 : 100000;
				if (ProxyServerHost.Trim().Length > 0)
					req.Proxy = new WebProxy(ProxyServerHost.Trim(), ProxyServerPort > 0 ? ProxyServerPort : 80) { Credentials = proxyCredentials };
				foreach (KeyValuePair<string, string> h in headers)
				{
					switch (h.Key.Trim().ToLowerInvariant())
					{
						case "content-type": req.ContentType = h.Value; break;
						case "accept": req.Accept = h.Value; break;
						case "user-agent": req.UserAgent = h.Value; break;
						case "referer": req.Referer = h.Value; break;
						case "connection": req.KeepAlive = !h.Value.Equals("close", StringComparison.OrdinalIgnoreCase); break;
						default: req.Headers[h.Key.Trim()] = h.Value; break;
					}
				}
				string text = body.ToString() + (query ? "" : form.ToString());
				if (!query && form.Length > 0 && req.ContentType == null)
					req.ContentType = "application/x-www-form-urlencoded";
				if (text.Length > 0 || !query)
				{
					byte[] data = Encoding.UTF8.GetBytes(text);
					req.ContentLength = data.Length;
					using (Stream s = req.GetRequestStream())
						s.Write(data, 0, data.Length);
				}
				using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
					Read(resp);
			}
			catch (WebException e) when (e.Response is HttpWebResponse)
			{
				using (HttpWebResponse resp = (HttpWebResponse)e.Response)
					Read(resp);
			}
			catch (Exception e) when (e is WebException || e is UriFormatException || e is IOException || e is NotSupportedException || e is ArgumentException || e is InvalidOperationException)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
			}
			body.Clear();
			variables.Clear();
		}

		void Read(HttpWebResponse resp)
		{
			StatusCode = (short)resp.StatusCode;
			ReasonLine = resp.StatusDescription;
			if (StatusCode >= 400)
			{
				ErrCode = StatusCode;
				ErrDescription = StatusCode + " " + ReasonLine;
			}
			Match charset = Regex.Match(resp.ContentType ?? "", @"charset\s*=\s*""?([\w.:-]+)", RegexOptions.IgnoreCase);
			Encoding enc = Encoding.UTF8;
			try
			{
				if (charset.Success)
					enc = Encoding.GetEncoding(charset.Groups[1].Value);
			}
			catch (ArgumentException)
			{
			}
			using (StreamReader r = new StreamReader(resp.GetResponseStream(), enc))
				response = r.ReadToEnd();
		}
	}
}
