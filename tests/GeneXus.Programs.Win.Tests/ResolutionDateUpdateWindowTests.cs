using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The update window of wupd094 (the companies' authorizing resolution dates), opened by its starter
	/// (README: starters/call_wupd094/bin/Debug/call_wupd094.exe, no arguments) on the shared X display and
	/// a database of the test's own: it opens with its controls, and its button runs the work.
	/// </summary>
	public class ResolutionDateUpdateWindowTests : StarterWindowTests
	{
		/// <summary>Answers every POST, as the company's web service would, with the SOAP reply given (the requests' bodies kept in the list given).</summary>
		internal static HttpListener Service(string reply, out int port, List<string> requests = null)
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(() =>
			{
				while (listener.IsListening)
				{
					try
					{
						HttpListenerContext call = listener.GetContext();
						using (System.IO.StreamReader request = new System.IO.StreamReader(call.Request.InputStream))
							requests?.Add(request.ReadToEnd());
						byte[] body = Encoding.UTF8.GetBytes(reply);
						call.Response.ContentType = "text/xml";
						call.Response.OutputStream.Write(body, 0, body.Length);
						call.Response.Close();
					}
					catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
					{
					}
				}
			}) { IsBackground = true }.Start();
			return listener;
		}

		[Fact]
		public void Wupd094WritesTheResolutionDateOfTheCompaniesInProduction()
		{
			UpdateStarterTests.Row(db, "tnuc007rut", "empruc,empstatus", "211111110018", 1);
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc,empsucstatus", 1, "211111110018", 1);
			UpdateStarterTests.Row(db, "tnuc007produtos", "empcodigo,procodigo,empambiente", 1, 1, 3);
			string receivers = Convert.ToBase64String(Encoding.UTF8.GetBytes("[{\"RecRUC\":\"211111110018\",\"RecFchInicio\":\"2019-07-15T00:00:00\"}]"));
			string reply = "<ComunicacionMigrateRetorno><Datos><Isultimolotedereceptores>true</Isultimolotedereceptores><Receptoreselectronicos>" + receivers + "</Receptoreselectronicos></Datos></ComunicacionMigrateRetorno>";
			using (HttpListener service = Service("<Envelope><Body><Xmlretorno>" + SecurityElement.Escape(reply) + "</Xmlretorno></Body></Envelope>", out int port))
			{
				UpdateStarterTests.Row(db, "tnuc011", "wsvcodigo,wsvtipo,wsvservidor,wsvprotocolo,wsvporta,wsvurlbase", 1, 6, "127.0.0.1", 0, port, "/ws");
				Form window = Open("call_wupd094", "Actualiza Mes y Año de la Resolución Autorizadora de las empresas en producción.");
				try
				{
					Assert.Contains("Nota: El proceso puede ser lento.", On(window, () => All(window).Select(c => c.Text).ToList()));
					Assert.StartsWith("Mes y Año de 1 empresa en producción fueran actualizados.", Click(window, "Iniciar"));
					Assert.Equal(new[] { "15|7|2019" }, db.Read("SELECT empresdia, empresmes, empresano FROM tnuc007rut"));
				}
				finally
				{
					Close(window);
				}
			}
		}
	}
}
