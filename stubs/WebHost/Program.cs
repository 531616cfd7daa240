// Stand-in for IIS (see shared/design.md, "Hosts that can't be had"): Debian's xsp4 does not start
// under Mono 6.8, so this plain host listens on 127.0.0.1:<port> and hands each request to System.Web
// through ApplicationHost.CreateApplicationHost and a HttpWorkerRequest. The site folder holds the web
// program's web.config and bin/; System.Web's own handlers serve its static files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using Microsoft.Win32.SafeHandles;

namespace WebHost
{
	/// <summary>A request as the listener took it in, handed over to the site's domain.</summary>
	[Serializable]
	public sealed class Request
	{
		public string Method, RawUrl, Host, RemoteAddress, LocalAddress;
		public int RemotePort, LocalPort;
		public string[][] Headers;
		public byte[] Body;
	}

	/// <summary>The answer that System.Web wrote, handed back to the listener.</summary>
	[Serializable]
	public sealed class Response
	{
		public int Status = 200;
		public string Description = "OK";
		public List<string[]> Headers = new List<string[]>();
		public byte[] Body;
	}

	public static class Program
	{
		static string site;
		static Site host;

		public static void Main(string[] args)
		{
			site = Path.GetFullPath(args.Length > 0 ? args[0] : ".");
			int port = args.Length > 1 ? int.Parse(args[1]) : 8080;
			// ApplicationHost makes the Site object in the site's own domain, which loads assemblies from the site's bin/.
			string exe = typeof(Program).Assembly.Location, copy = Path.Combine(site, "bin", Path.GetFileName(exe));
			if (!File.Exists(copy) || !File.ReadAllBytes(copy).SequenceEqual(File.ReadAllBytes(exe)))
				File.Copy(exe, copy, true);
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Prefixes.Add("http://localhost:" + port + "/");
			listener.Start();
			Console.WriteLine("Serving " + site + " at http://127.0.0.1:" + port + "/");
			while (true)
			{
				HttpListenerContext c = listener.GetContext();
				ThreadPool.QueueUserWorkItem(_ => Serve(c));
			}
		}

		/// <summary>The site's domain; made again when System.Web has unloaded it (a changed bin/ or web.config).</summary>
		static Site Host(bool renew)
		{
			lock (typeof(Program))
			{
				if (host == null || renew)
					host = (Site)ApplicationHost.CreateApplicationHost(typeof(Site), "/", site);
				return host;
			}
		}

		static void Serve(HttpListenerContext c)
		{
			HttpListenerRequest request = c.Request;
			HttpListenerResponse response = c.Response;
			try
			{
				// As IIS does, the site's bin/ (the program's assemblies) is not served.
				if (Uri.UnescapeDataString(request.Url.AbsolutePath).TrimStart('/').StartsWith("bin/", StringComparison.OrdinalIgnoreCase))
				{
					response.StatusCode = 404;
					return;
				}
				var body = new MemoryStream();
				request.InputStream.CopyTo(body);
				var req = new Request
				{
					Method = request.HttpMethod, RawUrl = request.RawUrl, Host = request.Url.Host,
					RemoteAddress = request.RemoteEndPoint.Address.ToString(), RemotePort = request.RemoteEndPoint.Port,
					LocalAddress = request.LocalEndPoint.Address.ToString(), LocalPort = request.LocalEndPoint.Port,
					Headers = request.Headers.AllKeys.Select(k => new[] { k, request.Headers[k] }).ToArray(),
					Body = body.ToArray()
				};
				Response r;
				try { r = Host(false).Process(req); }
				catch (AppDomainUnloadedException) { r = Host(true).Process(req); }
				response.StatusCode = r.Status;
				response.StatusDescription = r.Description;
				foreach (string[] h in r.Headers)
				{
					switch (h[0].ToLowerInvariant())
					{
						case "content-length": case "transfer-encoding": case "connection": case "keep-alive": break;
						case "content-type": response.ContentType = h[1]; break;
						case "location": response.RedirectLocation = h[1]; break;
						default: response.Headers.Add(h[0], h[1]); break;
					}
				}
				response.ContentLength64 = r.Body.Length;
				if (request.HttpMethod != "HEAD")
					response.OutputStream.Write(r.Body, 0, r.Body.Length);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				try { response.StatusCode = 500; } catch (Exception) { }
			}
			finally
			{
				try { response.Close(); } catch (Exception) { }
			}
		}
	}

	/// <summary>Lives in the site's domain and runs each request through System.Web.</summary>
	public sealed class Site : MarshalByRefObject
	{
		public override object InitializeLifetimeService() => null;

		public Response Process(Request req)
		{
			var w = new Worker(req);
			HttpRuntime.ProcessRequest(w);
			w.Done.WaitOne();
			w.Answer.Body = w.Output.ToArray();
			return w.Answer;
		}
	}

	/// <summary>One request as System.Web reads it (path, query, headers, body) and the answer it writes.</summary>
	sealed class Worker : HttpWorkerRequest
	{
		readonly Request req;
		readonly string path, query;
		internal readonly Response Answer = new Response();
		internal readonly MemoryStream Output = new MemoryStream();
		internal readonly ManualResetEvent Done = new ManualResetEvent(false);

		public Worker(Request req)
		{
			this.req = req;
			int i = req.RawUrl.IndexOf('?');
			path = Uri.UnescapeDataString(i < 0 ? req.RawUrl : req.RawUrl.Substring(0, i));
			query = i < 0 ? "" : req.RawUrl.Substring(i + 1);
		}

		public override string GetUriPath() => path;
		public override string GetQueryString() => query;
		public override string GetRawUrl() => req.RawUrl;
		public override string GetHttpVerbName() => req.Method;
		public override string GetHttpVersion() => "HTTP/1.1";
		public override string GetRemoteAddress() => req.RemoteAddress;
		public override int GetRemotePort() => req.RemotePort;
		public override string GetLocalAddress() => req.LocalAddress;
		public override int GetLocalPort() => req.LocalPort;
		public override string GetServerName() => req.Host;
		public override string GetAppPath() => HttpRuntime.AppDomainAppVirtualPath;
		public override string GetAppPathTranslated() => HttpRuntime.AppDomainAppPath;
		public override string GetFilePath() => path;
		public override string GetFilePathTranslated() => MapPath(path);
		public override string GetPathInfo() => "";
		// A gateway's answer is not chunked: the listener sends the whole body with its length, also
		// when a page flushes its output before it ends (Mono's HttpResponse chunks only outside a CGI).
		public override string GetServerVariable(string name) => name == "GATEWAY_INTERFACE" ? "CGI/1.1" : null;
		public override string MapPath(string virtualPath) =>
			Path.Combine(HttpRuntime.AppDomainAppPath, virtualPath.TrimStart('~', '/').Replace('/', Path.DirectorySeparatorChar));

		string Header(string name) => req.Headers.FirstOrDefault(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase))?[1];

		public override string GetKnownRequestHeader(int index) =>
			index == HeaderContentLength ? (req.Body.Length > 0 ? req.Body.Length.ToString() : null) : Header(GetKnownRequestHeaderName(index));
		public override string GetUnknownRequestHeader(string name) => Header(name);
		public override string[][] GetUnknownRequestHeaders() => req.Headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();

		public override byte[] GetPreloadedEntityBody() => req.Body;
		public override int GetPreloadedEntityBodyLength() => req.Body.Length;
		public override int GetTotalEntityBodyLength() => req.Body.Length;
		public override bool IsEntireEntityBodyIsPreloaded() => true;
		public override int ReadEntityBody(byte[] buffer, int size) => 0;

		public override void SendStatus(int statusCode, string statusDescription)
		{
			Answer.Status = statusCode;
			Answer.Description = statusDescription;
		}

		public override void SendKnownResponseHeader(int index, string value) => Answer.Headers.Add(new[] { GetKnownResponseHeaderName(index), value });
		public override void SendUnknownResponseHeader(string name, string value) => Answer.Headers.Add(new[] { name, value });
		public override void SendResponseFromMemory(byte[] data, int length) => Output.Write(data, 0, length);

		public override void SendResponseFromFile(string filename, long offset, long length)
		{
			using (var f = File.OpenRead(filename))
				Send(f, offset, length);
		}

		public override void SendResponseFromFile(IntPtr handle, long offset, long length)
		{
			using (var f = new FileStream(new SafeFileHandle(handle, false), FileAccess.Read))
				Send(f, offset, length);
		}

		void Send(Stream f, long offset, long length)
		{
			f.Seek(offset, SeekOrigin.Begin);
			var buf = new byte[length < 0 ? f.Length - offset : length];
			int n, at = 0;
			while (at < buf.Length && (n = f.Read(buf, at, buf.Length - at)) > 0)
				at += n;
			Output.Write(buf, 0, at);
		}

		public override void FlushResponse(bool finalFlush) { }
		public override void EndOfRequest() => Done.Set();
	}
}
