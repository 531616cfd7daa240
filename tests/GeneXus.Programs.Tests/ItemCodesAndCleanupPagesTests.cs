using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The item codes page (renvivel068) and the company data cleanup page (miriria), as a logged user of a company.</summary>
	public class ItemCodesAndCleanupPagesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ItemCodesAndCleanupPagesTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheItemCodesPageOffersTheCodeTypesAndStoresACodeOfTheItem()
		{
			site.Db.Execute("INSERT INTO tnuc047 (tipcodsigla, tipcoddesc) VALUES ('GTIN13', 'Código de barras'), ('INT1', 'Código interno') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = site.LoggedUser(12, "rita@example.com", "Rita");
			string page = browser.Get(Link("renvivel068.aspx", "cfe1,S,7"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("name=\"vCFEITECODTPOCODIGO\"", page);
			Assert.Contains("value=\"GTIN13\"", page);
			// Enter checks the code (pnuc713) and stores it for the item (codigosdelitem): the answer lists it.
			page = browser.Submit(page, "EENTER.", "vCFEITECODTPOCODIGO", "INT1", "vCFEITECODCODIGO", "A-100");
			Assert.Contains("value=\"A-100\"", page);
			Assert.Equal(new[] { "7|INT1 A-100" }, site.Db.Read("SELECT caditecodigo, caditegtintipo || ' ' || caditegtincod FROM tnuc019gtin WHERE empruc = '210000000012'"));
			// Without a code the page refuses, and nothing more is stored.
			page = browser.Submit(page, "EENTER.", "vCFEITECODTPOCODIGO", "INT1", "vCFEITECODCODIGO", "");
			Assert.Contains("El tipo de código y el código son obligatorios", System.Net.WebUtility.HtmlDecode(page));
			Assert.Single(site.Db.Read("SELECT caditecodigo, caditegtincod FROM tnuc019gtin"));
			// Deleting the grid's row removes the stored code of the item too (codigosdelitem, DLT).
			string seq = System.Text.RegularExpressions.Regex.Match(page, "name=\"CTLCADITEGTINSEQ_0001\" value=\"([0-9]+)\"").Groups[1].Value;
			page = browser.Submit(page, "EVEXCLUIR.CLICK.0001", "CTLCFEITECODTPOCODIGO_0001", "INT1", "CTLCFEITECODCODIGO_0001", "A-100", "CTLCADITEGTINSEQ_0001", seq);
			Assert.DoesNotContain("value=\"A-100\"", page);
			Assert.Empty(site.Db.Read("SELECT caditecodigo, caditegtincod FROM tnuc019gtin"));
		}
		[Fact]
		public void TheCleanupPageShowsTheStepsOfTheChosenCompanyAndTheirFailure()
		{
			// Company 1's cleanup: its first step done, the second failed (as pnuc229 records them).
			site.Db.Execute("INSERT INTO tnuc031 (empcodigo, cextpoprocesso, cexstatus, cexdtahrainicio, cexdtahrafim, cexmsgerro) VALUES " +
				"(1, 1, 2, '2026-01-05 10:00:00', '2026-01-05 10:00:30', ''), (1, 2, 3, '2026-01-05 10:00:30', '2026-01-05 10:00:40', 'disco lleno') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = site.LoggedUser(12, "rita@example.com", "Rita");
			string page = browser.Get("miriria.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("name=\"vAUXEMPCODIGO\"", page);
			// Choosing the company (selempresa's event) shows its steps: the failed one's message, and the later ones skipped.
			page = browser.Submit(page, "E'DETALHESEMPRESA'.", "vAUXEMPCODIGO", "1", "vAUXEMPNOMSUCURSAL", "Casa Central");
			Assert.Contains("Detalles Casa Central", page);
			Assert.Contains("disco lleno", page);
		}
	}
}
