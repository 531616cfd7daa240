using System.Net;
using System.Text;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page renvivel018 (part 143), Importación y Envío Manual, as a user of company 1 opens it.</summary>
	public class ManualImportAndSendPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ManualImportAndSendPageTests(WebProgramSite site) => this.site = site;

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

		/// <summary>
		/// The send's answer, as the page keeps it between posts (Sdtenviocferetorno), is drawn in the result's grids:
		/// a rejected receipt without a print link, an authorised one with its link to renvivel016, and each error.
		/// </summary>
		[Fact]
		public void TheSendsAnswerListsItsReceiptsWithTheirPrintLinksAndTheirErrors()
		{
			Browser browser = site.LoggedUser(1802, "retorno018@example.com", "Retorno");
			string page = browser.Get("renvivel018.aspx");
			GeneXus.Application.GxContext context = site.Context();
			SdtSDTEnvioCFERetorno answer = new SdtSDTEnvioCFERetorno(context);
			SdtSDTEnvioCFERetorno_CFE rejected = new SdtSDTEnvioCFERetorno_CFE(context) { gxTpr_Cfetipo = 111, gxTpr_Cfeserie = "A", gxTpr_Cfenro = 42, gxTpr_Cfestatus = 3, gxTpr_Cfemsgcod = 5, gxTpr_Cfemsgdsc = "Rechazado" };
			rejected.gxTpr_Erros.Add(new SdtSDTEnvioCFERetorno_CFE_ErrosItem(context) { gxTpr_Cfeerrcod = 77, gxTpr_Cfeerrdesc = "Falta el receptor" }, 0);
			answer.gxTpr_Listacfe.Add(rejected, 0);
			answer.gxTpr_Listacfe.Add(new SdtSDTEnvioCFERetorno_CFE(context) { gxTpr_Cfetipo = 101, gxTpr_Cfeserie = "B", gxTpr_Cfenro = 43, gxTpr_Cfestatus = 5 }, 0);
			string done = browser.Submit(page, "ERFR.", "Sdtenviocferetorno", answer.ToJSonString(false), "vSECONDSTART", "true");
			Assert.Equal(200, browser.Status);
			Assert.DoesNotMatch("id=\"TABLE4\"[^>]*display:none", done);
			Assert.Equal("A", Hidden(done, "vGRIDCFESERIE_0001"));
			Assert.Equal("43", Hidden(done, "vGRIDCFENUMERO_0002"));
			Assert.Contains("<option value=\"111\" selected>e-Factura</option>", done);
			Assert.Contains("Imprimir documento indisponible", WebUtility.HtmlDecode(done));
			Assert.Contains("href=\"renvivel016.aspx?", done);
			Assert.Equal("Falta el receptor", Hidden(done, "vLOGERRDESCRICAO_0001"));
			Assert.Equal("42", Hidden(done, "vLOGCFENRO_0001"));
		}
	}
}
