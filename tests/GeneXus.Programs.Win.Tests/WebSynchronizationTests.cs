/*
 * Runs the web synchronization against a fake SOAP service. An HttpListener on a free loopback
 * port stands in for the configured service, and the database gets a service row, a parameter row
 * that names it and a pending company. The synchronization window then runs as a separate process
 * through RunIn, and the test counts the requests and checks the code that the answer assigned. A
 * second test calls pweb004 in-process to check which pending rows go into a company's package.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The in-house installation's web synchronization: the window of call_dorraviawebsincronizacion
	/// (udorraviawebsincronizacion) sends the company's pending package (pweb004) through pweb005 to the
	/// DorraVia Web service (TNUC011's row that GALRORIO names), here the test's own listener, and writes its
	/// answer back. The window ends its process when done, so it runs as a program of its own.
	/// </summary>
	public class WebSynchronizationTests : IDisposable
	{
		const string Ruc = "211111110018";
		readonly Starters db = new Starters();

		public void Dispose() => db.Dispose();

		[Fact]
		public void SincronizacionSendsThePendingCompanyOnceAndClearsItsFlag()
		{
			// Binding to port 0 lets the system choose a free port; the listener is stopped right
			// away so that the HttpListener can take that port.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			// This service row, code 1, is the one that galrorio's parwsvinvweb names on the next
			// line, pointed at the chosen port with base path /web/.
			UpdateStarterTests.Row(db, "tnuc011", "wsvcodigo,wsvservidor,wsvporta,wsvurlbase,wsvprotocolo", 1, "127.0.0.1", port, "/web/", (short)0);
			UpdateStarterTests.Row(db, "galrorio", "parcodigo,parwebsincronizar,parwsvinvweb", 1, (short)1, 1);
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc,empwebsincronizar", 1, Ruc, (short)1);
			string answer = "<SDTWebSincronizarRetorno><Datos><Empresa><EmpresaItem><EmpCodigo>1</EmpCodigo><EmpWebCodigo>77</EmpWebCodigo>"
				+ "<ErrorCode>0</ErrorCode></EmpresaItem></Empresa></Datos><Encabezado><ErrorCode>0</ErrorCode></Encabezado></SDTWebSincronizarRetorno>";
			// requests is written by the server thread and read after it, so it is incremented
			// with Interlocked.
			int requests = 0;
			using (HttpListener web = new HttpListener())
			{
				web.Prefixes.Add("http://127.0.0.1:" + port + "/");
				web.Start();
				// Every request, whatever its body, gets the same SOAP envelope, with the answer
				// escaped inside Xmlretorno; the answer gives company 1 the web code 77 and error
				// code 0 at both levels.
				Thread server = new Thread(() =>
				{
					try
					{
						while (true)
						{
							HttpListenerContext c = web.GetContext();
							Interlocked.Increment(ref requests);
							byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\">"
								+ "<SOAP-ENV:Body><WS_WebSincronizar.ExecuteResponse xmlns=\"KB_DorraViaUY\"><Xmlretorno>" + SecurityElement.Escape(answer)
								+ "</Xmlretorno></WS_WebSincronizar.ExecuteResponse></SOAP-ENV:Body></SOAP-ENV:Envelope>");
							c.Response.ContentType = "text/xml;charset=utf-8";
							c.Response.OutputStream.Write(body, 0, body.Length);
							c.Response.Close();
						}
					}
					catch (Exception)
					{
						// The listener stopped.
					}
				});
				// A background thread does not keep the process alive, and GetContext throws once
				// the listener is disposed at the end of the using block, which ends the loop.
				server.IsBackground = true;
				server.Start();
				string dir = Path.Combine(Path.GetTempPath(), db.Name + "_call_dorraviawebsincronizacion");
				Directory.CreateDirectory(dir);
				try
				{
					// RunIn's exit code is not checked; the run is judged by the request count and
					// the database.
					UpdateStarterTests.RunIn(dir, "call_dorraviawebsincronizacion", db.ConfigFile, "1");
				}
				finally
				{
					Directory.Delete(dir, true);
				}
			}
			// One pass: the package held all that was pending.
			Assert.Equal(1, requests);
			// 77 is the code the fake answer gave company 1, and 0 is its cleared pending flag.
			Assert.Equal(new[] { "77|0" }, db.Read("SELECT empwebcodigo, empwebsincronizar FROM tnuc007"));
		}
		[Fact]
		public void PendingPackageHoldsTheCompanysPendingRowsOnly()
		{
			// Company 1 with its RUC row is the one asked for; company 2 is also pending but has
			// another RUC.
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc,empwebsincronizar", 1, Ruc, (short)1);
			UpdateStarterTests.Row(db, "tnuc007", "empcodigo,empruc,empwebsincronizar", 2, "219999990017", (short)1);
			UpdateStarterTests.Row(db, "tnuc007rut", "empruc,rutwebsincronizar", Ruc, (short)1);
			// Users 1 and 2 pending, with rights on companies 1 and 2; user 3 has rights on company 1 and nothing pending.
			foreach (int user in new[] { 1, 2, 3 })
			{
				UpdateStarterTests.Row(db, "tnuc002", "usrcodigo,usremail,usrwebsincronizar", user, "u" + user + "@localhost", (short)(user < 3 ? 1 : 0));
				UpdateStarterTests.Row(db, "tnuc004", "empcodigo,usrcodigo,sisobjnome", user == 2 ? 2 : 1, user, "X");
			}
			UpdateStarterTests.Row(db, "tnuc030", "wlbcodigo,wlbwebsincronizar", 5, (short)1);
			SdtSDTWebSincronizar package;
			bool more;
			// pweb004 runs in this process, so it needs a GxContext with its data stores loaded,
			// and its connections are closed once the package is built.
			GeneXus.Application.GxContext context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			new pweb004(context).execute(1, out package, out more);
			context.CloseConnections();
			Assert.False(more);
			Assert.Equal(Ruc, package.gxTpr_Encabezado.gxTpr_Empruc.Trim());
			// Only company 1 is expected; user 1 alone qualifies, because user 2's rights are on
			// company 2 and user 3 has nothing pending; white label 5 is included.
			Assert.Equal(new[] { 1L }, package.gxTpr_Datos.gxTpr_Empresa.Select(e => e.gxTpr_Empcodigo));
			Assert.Single(package.gxTpr_Datos.gxTpr_Rut);
			Assert.Equal(new[] { 1L }, package.gxTpr_Datos.gxTpr_Usuario.Select(u => u.gxTpr_Usrcodigo));
			Assert.Equal(new[] { 5L }, package.gxTpr_Datos.gxTpr_Whitelabel.Select(w => w.gxTpr_Wlbcodigo));
		}
	}
}
