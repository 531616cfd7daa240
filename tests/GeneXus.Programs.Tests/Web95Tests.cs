using System.Net;
using System.Text;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issue 30's page renvivel018 (part 143), Importación y Envío Manual, as a user of company 1 opens it.</summary>
	public class Web95Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web95Tests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheManualSendTakesAnXmlFileAndStopsAtTheBranchsLicence()
		{
			Browser browser = site.LoggedUser(1801, "envio018@example.com", "Envio");
			string page = browser.Get("renvivel018.aspx");
			Assert.Equal(200, browser.Status);
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("Importación y Envío Manual", text);
			Assert.Contains("type=\"file\" id=\"vARQUIVO\"", page);
			Assert.Contains("Importar", page);
			// The send's result (its grids and the answer's download) stays hidden until a send went through.
			Assert.Matches("id=\"TABLE4\"[^>]*display:none", page);

			// An XML of receipts: the branch holds no licence, which stays in force, so nothing is read or sent.
			byte[] xml = Encoding.UTF8.GetBytes("<SDTEntradaEnvioCFE><Encabezado><EmpCodigo>1</EmpCodigo></Encabezado></SDTEntradaEnvioCFE>");
			string done = WebUtility.HtmlDecode(browser.SubmitFile(page, "E'IMPORTAR'.", "vARQUIVO", "envio.xml", xml));
			Assert.Equal(200, browser.Status);
			Assert.Contains("¡La licencia no corresponde a esta sucursal!", done);
			Assert.Matches("id=\"TABLE4\"[^>]*display:none", done);

			// The answer's download before any send asks for the send first.
			done = WebUtility.HtmlDecode(browser.Submit(page, "E'BAIXAR RETORNO'."));
			Assert.Contains("No se encontró respuesta. ¡Por favor, haga primero el envío!", done);
		}
	}
}
