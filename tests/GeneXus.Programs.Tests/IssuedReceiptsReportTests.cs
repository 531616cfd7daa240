using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The page renvivel026 (part 229, Informe de Comprobantes Emitidos), as the master page's Reportes
	/// link reaches it for a user of company 1 whose only report right is this one.
	/// </summary>
	public class IssuedReceiptsReportTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public IssuedReceiptsReportTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheReportShowsTheSavedChoiceAndSaysWhatIsMissing()
		{
			// A user (type N) whose one right is this report's ("INFORME DE COMPROBANTES EMITIDOS", pnuc021's name for RENVIVEL026).
			site.LoggedUser(11601, "emitidos@example.com", "Emitidos");
			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'N' WHERE usrcodigo = 11601; DELETE FROM tnuc004 WHERE usrcodigo = 11601");
			site.Db.Execute("INSERT INTO tnuc004 (empcodigo, usrcodigo, sisobjnome, objusralterar, objusrexcluir, objusrincluir, objusrconsultar) VALUES (1, 11601, 'INFORME DE COMPROBANTES EMITIDOS', 0, 0, 0, 1) ON CONFLICT DO NOTHING");
			Browser browser = site.LoggedUser(11601, "emitidos@example.com", "Emitidos");
			// The user's saved choice (preference 2, as pnuc108 keeps it): two fields and March 2031 by issue date.
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (11601, 1, 2, @p0) ON CONFLICT DO NOTHING",
				"{\"Camposexportar\":[{\"Descricao\":\"\",\"NOme\":\"CFEtipo\"},{\"Descricao\":\"\",\"NOme\":\"CFESerie\"}],\"FechaIni\":\"2031-03-01T00:00:00\",\"FechaFin\":\"2031-03-31T00:00:00\",\"FilDatEmiAss\":1}");
			string page = browser.Get("renvivel026.aspx");
			Assert.Equal(200, browser.Status);
			// The master page's Reportes entry leads to this report, the user's only one.
			Assert.Matches("id=\"TXBREPORTE_MPAGE\"[^>]*><a [^>]*href=\"renvivel026.aspx\"", page);
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("Informe de Comprobantes Emitidos", text);
			Assert.Equal("01/03/2031", Hidden(page, "vDATAINICIAL"));
			Assert.Equal("31/03/2031", Hidden(page, "vDATAFINAL"));
			// The saved fields are the chosen ones (their descriptions from pnuc106's list); the rest are available.
			Assert.Equal("CFEtipo", Hidden(page, "vCAMPOEXPORTADONOME_0001"));
			Assert.Equal("Tipo del Comprobante", Hidden(page, "vCAMPOEXPORTADO_0001"));
			Assert.Equal("CFESerie", Hidden(page, "vCAMPOEXPORTADONOME_0002"));
			Assert.Equal("2", Hidden(page, "nRC_GXsfl_286"));
			Assert.NotEqual("", Hidden(page, "vCAMPODISPONIVELNOME_0001"));
			Assert.DoesNotContain("CFEtipo", Hidden(page, "vCAMPODISPONIVELNOME_0001"));
			Assert.Contains("the Refresh event (E395N2) stands in no version", text);

			// Generar informe: its event stands in no version, and the page says so.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'GENERAR INFORME'.", "vFILDATEMIASS", "1", "vDATAINICIAL", "01/03/2031", "vDATAFINAL", "31/03/2031"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("the event 'GENERAR INFORME' (the report rnuc003 was not written) stands in no version", answer);

			// A chosen field's row posts its own signed name; its 'EXCLUIRCAMPO' stands in no version either.
			answer = WebUtility.HtmlDecode(browser.Submit(page, "E'EXCLUIRCAMPO'.0002", "vCAMPOEXPORTADONOME_0002", "CFESerie", "hsh_286_0002", Hidden(page, "hsh_286_0002")));
			Assert.Equal(200, browser.Status);
			Assert.Contains("the event 'EXCLUIRCAMPO' (of the field CFESerie) stands in no version", answer);

			// A date that is no date gets the page's own message.
			answer = browser.Submit(page, "E'GENERAR INFORME'.", "vFILDATEMIASS", "1", "vDATAINICIAL", "31/02/2031", "vDATAFINAL", "31/03/2031");
			Assert.Contains("GXM_faildate", answer);
		}
	}
}
