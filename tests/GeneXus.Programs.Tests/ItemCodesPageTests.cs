/*
 * Checks pelnora055, the page of an item and its codes. It opens an existing item in update mode,
 * saves a new name and goes back to the item list. It also opens a new item and checks the page's
 * message when the name is empty. Item rows are inserted with ON CONFLICT DO NOTHING, so a row
 * left by an earlier run on the shared database is kept.
 */
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>267's pelnora055, an item with its codes, opened from the item list pelnora054 with the item's code and the mode.</summary>
	public class ItemCodesPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ItemCodesPageTests(WebProgramSite site) => this.site = site;

		/// <summary>
		/// The item's header fields as the form posts them; each test replaces only the name
		/// through Fields.
		/// </summary>
		static readonly string[] Item = { "CTLCADITENOME", "Tuerca", "CTLCADITEINDFATURACAO", "3", "CTLCADITEUNIMEDIDA", "UN", "CTLCADITEVALUNITARIO", "4.5",
			"CTLCADITEAGERESPONSAVEL", "0", "CTLCADITENCM", "7318", "CTLCADITEQTDDECIMAIS", "9", "CTLCADITEDESCRICAO", "Tuerca de acero" };

		[Fact]
		public void AnItemShowsItsCodesAndItsSaveChangesItAndGoesBackToTheList()
		{
			Browser browser = site.LoggedUser(9301, "dato93@example.com", "Dora");
			site.Db.Execute("INSERT INTO tnuc019 (empruc, caditecodigo, caditenome, caditedescricao, caditeageresponsavel, caditeindfaturacao, caditeunimedida, caditevalunitario, caditeqtddecimais, caditereciboelectronico, caditencm) " +
				"VALUES ('210000000012', 9301, 'Tuerca', 'Tuerca de acero', '0', 3, 'UN', 4.5, 9, 0, '7318') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc019gtin (empruc, caditecodigo, caditegtinseq, caditegtintipo, caditegtincod) VALUES ('210000000012', 9301, 1, 'GTIN13', '7790001000017') ON CONFLICT DO NOTHING");
			// Link builds the page address with the item's code and the mode, here 9301 in update
			// mode.
			string page = browser.Get(Link("pelnora055.aspx", "9301,UPD"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("Tuerca", Hidden(page, "CTLCADITENOME"));
			// The billing indicator is a combo, so its selected option is read.
			Assert.Equal("3", Selected(page, "CTLCADITEINDFATURACAO"));
			// The item's one GTIN13 code is shown in the first row of the codes grid.
			Assert.Equal("7790001000017", Hidden(page, "CTLCFEITECODCODIGO_0001"));

			// The company's RUT (TNUC007RUT) is the item's parent row that the item's business component checks on save.
			site.Db.Row("tnuc007rut", "empruc,empstatus", "210000000012", (short)1);
			browser.Submit(page, "EENTER.", Fields(Item, "CTLCADITENOME", "Tuerca M8"));
			// A successful save redirects back to the item list pelnora054.
			Assert.Equal("pelnora054.aspx", browser.Location);
			Assert.Equal(new[] { "Tuerca M8|UN" }, site.Db.Read("SELECT caditenome, caditeunimedida FROM tnuc019 WHERE empruc = '210000000012' AND caditecodigo = 9301"));
		}

		[Fact]
		public void ANewItemWithNoNameGetsThePagesMessage()
		{
			Browser browser = site.LoggedUser(9302, "nuevo93@example.com", "Nico");
			// Code 0 with INS opens an empty item for insertion.
			string page = browser.Get(Link("pelnora055.aspx", "0,INS"));
			Assert.Equal(200, browser.Status);
			// An empty name is refused by the page itself, with its own message.
			string refused = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Fields(Item, "CTLCADITENOME", "")));
			Assert.Contains("¡El nombre del ítem es obligatorio!", refused);
		}
	}
}
