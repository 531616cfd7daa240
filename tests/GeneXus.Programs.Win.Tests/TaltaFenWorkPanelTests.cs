using System.Collections.Generic;
using System.IO;
using System.Net;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The work panel TaltaFen (471's utaltafen), run as its README command does (mains/taltafen/bin/Debug/taltafen.exe
	/// with the company, the receipt's type, number and series, the kind of sending, the scheduled-task flag, the
	/// integrator's folder and the function) on the shared X display and a database of the test's own.
	/// </summary>
	public class TaltaFenWorkPanelTests : System.IDisposable
	{
		readonly Starters db = new Starters();

		public void Dispose() => db.Dispose();

		[Fact]
		public void TaltaFenHandsTheReceiptToTheProcessingFlowServiceAndLogsIt()
		{
			List<string> requests = new List<string>();
			string dir = Path.Combine(Path.GetTempPath(), db.Name + "_taltafen");
			Directory.CreateDirectory(dir);
			using (HttpListener service = ResolutionDateUpdateWindowTests.Service("<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body><WS_FlujoProcesamiento.ExecuteResponse xmlns=\"KB_DorraViaUY\"><Sdtenviocferetorno/></WS_FlujoProcesamiento.ExecuteResponse></SOAP-ENV:Body></SOAP-ENV:Envelope>", out int port, requests))
			{
				try
				{
					// The service's address, from the integrator's settings in the folder given.
					File.WriteAllText(Path.Combine(dir, "DorraViaIntegrador.xml"), "<SDTParCBD001><Host>127.0.0.1</Host><BaseURL>/</BaseURL><Port>" + port + "</Port><Secure>0</Secure></SDTParCBD001>");
					Assert.Equal(0, UpdateStarterTests.RunIn(dir, "taltafen", db.ConfigFile, "1 111 5 A 0 0 \"" + dir + "\" 1", "mains"));
				}
				finally
				{
					Directory.Delete(dir, true);
				}
			}
			string sent = Assert.Single(requests);
			Assert.Contains("<Dados xmlns=\"\"><CFENumero>5</CFENumero><CFESerie>A</CFESerie><CFETipo>111</CFETipo><EmpCodigo>1</EmpCodigo></Dados><EnvioFuncao xmlns=\"\">1</EnvioFuncao>", sent);
			Assert.Equal(new[] { "90|Inicio del proceso \"Envío de los CFE pendientes para la DGI\"|3", "91|Fin del proceso \"Envío de los CFE pendientes para la DGI\"|3" },
				db.Read("SELECT logerrcodigo, logerrdescricao, logtipo FROM tnuc010 WHERE empcodigo = 1 ORDER BY logsequencial"));
		}
	}
}
