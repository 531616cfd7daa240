using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The web program as its users reach it: its own database (reorganized by the program), a site
	/// folder with the program's web.config pointed at that database and its bin/, served by the web
	/// host (stubs/WebHost) on a free port of 127.0.0.1.
	/// </summary>
	public sealed class WebProgramSite : IDisposable
	{
		public readonly ProgramDatabase Db = new ProgramDatabase();
		readonly string site = Path.Combine(Path.GetTempPath(), "gxsite_" + Guid.NewGuid().ToString("N").Substring(0, 8));
		readonly Process host;
		public readonly string Url;
		/// <summary>The site folder the host serves (its web.config, bin/ and the files the pages write).</summary>
		public string Folder => site;

		public WebProgramSite()
		{
			new reorganization().execute();
			Directory.CreateDirectory(Path.Combine(site, "bin"));
			File.Copy(Db.ConfigFile, Path.Combine(site, "web.config"));
			foreach (string f in Directory.GetFiles(Path.Combine(ProgramDatabase.Repo, "WebProgram", "bin"), "*", SearchOption.AllDirectories))
			{
				string to = Path.Combine(site, "bin", f.Substring(Path.Combine(ProgramDatabase.Repo, "WebProgram", "bin").Length + 1));
				Directory.CreateDirectory(Path.GetDirectoryName(to));
				File.Copy(f, to);
			}
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			Url = "http://127.0.0.1:" + port + "/";
			host = Process.Start(new ProcessStartInfo("mono", Path.Combine(ProgramDatabase.Repo, "stubs", "WebHost", "bin", "Debug", "WebHost.exe") + " " + site + " " + port)
			{ UseShellExecute = false, RedirectStandardOutput = true });
			string line;
			while ((line = host.StandardOutput.ReadLine()) != null && !line.StartsWith("Serving"))
			{
			}
		}

		/// <summary>One user's browser: it keeps the session cookie and does not follow redirects.</summary>
		/// <summary>
		/// A browser logged in (through jallaren, password "secreta") as this user of company 1 (RUC
		/// 210000000012), the company kept as preference 5 as pnuc481 reads it.
		/// </summary>
		public Browser LoggedUser(int code, string email, string name)
		{
			Guid salt = Guid.Empty;
			new pnuc408().execute("secreta", ref salt, out string hash);
			Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (@p0, @p1, @p2, @p3, 0, 1, 0, 0, 0, 'A', @p4, 1) ON CONFLICT DO NOTHING", code, email, hash, name, salt);
			Branch(1, "Demo", "210000000012", "Casa Central", "S");
			Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (@p0, 1) ON CONFLICT DO NOTHING", code);
			Db.Execute("INSERT INTO tnuc002preferencias VALUES (@p0, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1}]') ON CONFLICT DO NOTHING", code);
			Browser browser = new Browser(Url);
			browser.Submit(browser.Get("jallaren.aspx"), "E'LOGIN'.", "vUSREMAIL", email, "vUSRSENHA", "secreta");
			Xunit.Assert.Equal("pelnora130.aspx", browser.Location);
			return browser;
		}

		/// <summary>A branch of a company (TNUC007) with the columns the schema requires; principal "S" marks the head office.</summary>
		public void Branch(long code, string name, string ruc, string branch, string principal = "N") =>
			Db.Execute("INSERT INTO tnuc007 (empcodigo, empnomcomercial, empruc, empchaveacesso, empnomsucursal, empcidade, empdepartamento, empdomfiscal, empwebsincronizar, empwebsncticket, empwebsncfactura, empwebsncremito, empwebsncresguardo, empcfedatosavanzados, empvalidardadosv15, empimpnvoformato, empimpcolcodigo, empimpindfaturacao, empimpparceiro, empformaenvio, empsucstatus, empintxmladenda, empimpdadosemissor, empwebsncboleta, empimpdesrecitens, empimpadendaabajotot, empimpmontototala5, empimpsubtottopoa5, empimpdescrecacimanetoa5, empimpdadosemissora5, empcasaprincipal, empimpvalorpesovuelto) " +
				"VALUES (@p0, @p1, @p2, '', @p3, 'Montevideo', 'Montevideo', 'Av. 18 de Julio 1', 0, 0, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'N', 1, 'N', 'N', 0, 'N', 'N', 'N', 'N', 'N', 'N', @p4, 'N') ON CONFLICT DO NOTHING", code, name, ruc, branch, principal);

		/// <summary>A link to a page with its parameters encrypted and signed, as the program's own links carry them.</summary>
		public static string Link(string page, string parameters)
		{
			string text = page + parameters;
			return page + "?" + GeneXus.Encryption.Crypto.UriEncrypt64(text + GeneXus.Encryption.Crypto.CheckSum(text, 6), GeneXus.Encryption.Crypto.GetSiteKey());
		}

		/// <summary>The value of the page's hidden field.</summary>
		public static string Hidden(string page, string name) =>
			WebUtility.HtmlDecode(Regex.Match(page, "name=\"" + name + "\"[^>]* value=\"([^\"]*)\"").Groups[1].Value);

		/// <summary>The page chosen in the page's selector (its option marked selected).</summary>
		public static string Selected(string page, string name) =>
			Regex.Match(page, "name=\"" + name + "\".*?<option value=\"(\\d+)\" selected").Groups[1].Value;

		/// <summary>The fields drawn, each of these (name, value) pairs in place of the drawn field of its name, or after them.</summary>
		public static string[] Fields(string[] drawn, params string[] more)
		{
			var all = new System.Collections.Generic.List<string>(drawn);
			for (int i = 0; i + 1 < more.Length; i += 2)
			{
				int at = -1;
				for (int j = 0; j + 1 < all.Count && at < 0; j += 2)
					if (all[j] == more[i])
						at = j;
				if (at >= 0)
					all[at + 1] = more[i + 1];
				else
					all.AddRange(new[] { more[i], more[i + 1] });
			}
			return all.ToArray();
		}

		/// <summary>The parameters of a link to a page as the program writes it, decrypted (the reverse of Link).</summary>
		public static string Parameters(string location) =>
			GeneXus.Encryption.Crypto.Decrypt64(location.Substring(location.IndexOf('?') + 1), GeneXus.Encryption.Crypto.GetSiteKey());

		/// <summary>Sends the request to the site; the answer's status and body.</summary>
		public (int, string) Send(string method, string path, string body, params string[] headers)
		{
			HttpWebRequest r = (HttpWebRequest)WebRequest.Create(Url + path);
			r.Method = method;
			r.Timeout = 120000;
			foreach (string h in headers)
				r.Headers.Add(h);
			if (body != null)
				using (StreamWriter w = new StreamWriter(r.GetRequestStream()))
					w.Write(body);
			HttpWebResponse response;
			try { response = (HttpWebResponse)r.GetResponse(); }
			catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
			using (response)
			using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				return ((int)response.StatusCode, reader.ReadToEnd());
		}

		/// <summary>A setting of the site's web.config.</summary>
		public string Setting(string key) => System.Xml.Linq.XDocument.Load(Db.ConfigFile).Root.Element("appSettings").Elements().First(e => (string)e.Attribute("key") == key).Attribute("value").Value;

		/// <summary>A context on the site's database (the driver reloads the types that the reorganization made).</summary>
		public GeneXus.Application.GxContext Context()
		{
			using (Npgsql.NpgsqlConnection c = new Npgsql.NpgsqlConnection(Setting("Connection-Default-ConnectionString")))
			{
				c.Open();
				c.ReloadTypes();
			}
			GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			return context;
		}

		public sealed class Browser
		{
			readonly CookieContainer cookies = new CookieContainer();
			readonly string url;
			public Browser(string url) => this.url = url;
			public int Status;
			public string Location;

			public string Get(string page) => Send(page, null);

			public string Post(string page, string form) => Send(page, form);

			string Send(string page, string form)
			{
				HttpWebRequest r = (HttpWebRequest)WebRequest.Create(url + page);
				r.CookieContainer = cookies;
				r.AllowAutoRedirect = false;
				r.Timeout = 120000;
				if (form != null)
				{
					r.Method = "POST";
					r.ContentType = "application/x-www-form-urlencoded";
					byte[] body = Encoding.UTF8.GetBytes(form);
					using (Stream s = r.GetRequestStream())
						s.Write(body, 0, body.Length);
				}
				HttpWebResponse response;
				try { response = (HttpWebResponse)r.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				{
					Status = (int)response.StatusCode;
					Location = response.Headers["Location"];
					return reader.ReadToEnd();
				}
			}

			/// <summary>Posts the page's own form (its action and state) with these fields and the event to run.</summary>
			public string Submit(string html, string eventName, params string[] fields)
			{
				string action = WebUtility.HtmlDecode(Regex.Match(html, "<form [^>]*action=\"([^\"]+)\"").Groups[1].Value);
				string state = WebUtility.HtmlDecode(Regex.Match(html, "name=\"GXState\" id=\"GXState\" value=\"([^\"]*)\"").Groups[1].Value);
				StringBuilder form = new StringBuilder("_EventName=" + Uri.EscapeDataString(eventName) + "&GXState=" + Uri.EscapeDataString(state));
				for (int i = 0; i + 1 < fields.Length; i += 2)
					form.Append("&" + fields[i] + "=" + Uri.EscapeDataString(fields[i + 1]));
				return Post(action, form.ToString());
			}

			/// <summary>Posts the page's own form as a browser posts a form with a file field (multipart): the file under its
			/// field, then the event, the state and these fields.</summary>
			public string SubmitFile(string html, string eventName, string fileField, string fileName, byte[] file, params string[] fields)
			{
				string boundary = "----gx" + Guid.NewGuid().ToString("N");
				HttpWebRequest r = (HttpWebRequest)WebRequest.Create(url + WebUtility.HtmlDecode(Regex.Match(html, "<form [^>]*action=\"([^\"]+)\"").Groups[1].Value));
				r.CookieContainer = cookies;
				r.AllowAutoRedirect = false;
				r.Method = "POST";
				r.ContentType = "multipart/form-data; boundary=" + boundary;
				string[] all = new string[fields.Length + 4];
				new[] { "_EventName", eventName, "GXState", WebUtility.HtmlDecode(Regex.Match(html, "name=\"GXState\" id=\"GXState\" value=\"([^\"]*)\"").Groups[1].Value) }.CopyTo(all, 0);
				fields.CopyTo(all, 4);
				using (Stream s = r.GetRequestStream())
				{
					byte[] head = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + fileField + "\"; filename=\"" + fileName + "\"\r\nContent-Type: application/octet-stream\r\n\r\n");
					s.Write(head, 0, head.Length);
					s.Write(file, 0, file.Length);
					StringBuilder rest = new StringBuilder("\r\n");
					for (int i = 0; i + 1 < all.Length; i += 2)
						rest.Append("--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + all[i] + "\"\r\n\r\n" + all[i + 1] + "\r\n");
					byte[] tail = Encoding.UTF8.GetBytes(rest + "--" + boundary + "--\r\n");
					s.Write(tail, 0, tail.Length);
				}
				HttpWebResponse response;
				try { response = (HttpWebResponse)r.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (StreamReader reader = new StreamReader(response.GetResponseStream()))
				{
					Status = (int)response.StatusCode;
					return reader.ReadToEnd();
				}
			}
		}

		public void Dispose()
		{
			if (!host.HasExited)
				host.Kill();
			host.WaitForExit();
			Db.Dispose();
			Directory.Delete(site, true);
		}
	}
}
