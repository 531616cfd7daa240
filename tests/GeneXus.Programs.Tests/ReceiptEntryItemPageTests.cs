/*
 * Opens the item page with the fixture's Link helper, passing an item code and a receipt hash as
 * its parameters. It checks the fields filled from the item row and the code types listed from
 * their table, then posts the page's save event. Both inserts use ON CONFLICT DO NOTHING, so a
 * database that kept an earlier run's rows does not stop the test.
 */
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>354's renvivel040, the digitation's item page, opened with the item's code and the receipt's hash.</summary>
	public class ReceiptEntryItemPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptEntryItemPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void AnItemShowsItsFieldsAndCodeTypesAndItsSaveSaysItsRoutineIsMissing()
		{
			Browser browser = site.LoggedUser(9201, "item92@example.com", "Ines");
			site.Db.Execute("INSERT INTO tnuc047 (tipcodsigla, tipcoddesc) VALUES ('GTIN13', 'Código de barras'), ('INT1', 'Código interno') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc019 (empruc, caditecodigo, caditenome, caditedescricao, caditeageresponsavel, caditeindfaturacao, caditeunimedida, caditevalunitario, caditeqtddecimais, caditereciboelectronico, caditencm) " +
				"VALUES ('210000000012', 9201, 'Tornillo', 'Tornillo de acero', 'R', 3, 'UN', 12.5, 2, 0, '7318') ON CONFLICT DO NOTHING");
			// The parameters are "9201,hash92". Code 9201 matches the item inserted above under
			// the company's RUT.
			string page = browser.Get(Link("renvivel040.aspx", "9201,hash92"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("Tornillo", Hidden(page, "vCFEITENOME"));
			Assert.Equal("UN", Hidden(page, "vCFEITEUNIMEDIDA"));
			Assert.Equal("Tornillo de acero", Hidden(page, "vCFEITEDESCRICAO"));
			// Selected reads the chosen option of the dropdown; 3 is the stored
			// caditeindfaturacao.
			Assert.Equal("3", Selected(page, "vCFEITEINDFATURACAO"));
			Assert.Contains("<option value=\"GTIN13\"", page);
			Assert.Contains("<option value=\"INT1\"", page);

			// The save posts only the name, the unit and the price, and the answer is HtmlDecoded
			// so its quotes match the expected text.
			string saved = WebUtility.HtmlDecode(browser.Submit(page, "E'GRAVAR'.", "vCFEITENOME", "Tornillo", "vCFEITEUNIMEDIDA", "UN", "vCFEITEVALUNITARIO", "12.5"));
			Assert.Contains("the event 'GRAVAR' (E116W2, saving the item through pdig010) stands in no part", saved);
		}

		[Fact]
		public void ANegativeUnitPriceGetsThePagesMessage()
		{
			Browser browser = site.LoggedUser(9202, "precio92@example.com", "Pablo");
			// Code 0 matches no inserted item, so the price check below runs on the posted values
			// alone.
			string page = browser.Get(Link("renvivel040.aspx", "0,hash92"));
			Assert.Equal(200, browser.Status);
			string refused = WebUtility.HtmlDecode(browser.Submit(page, "E'GRAVAR'.", "vCFEITENOME", "Tuerca", "vCFEITEVALUNITARIO", "-1"));
			// A price of -1 is answered with the message key GXM_badnum.
			Assert.Contains("GXM_badnum", refused);
		}
	}
}
