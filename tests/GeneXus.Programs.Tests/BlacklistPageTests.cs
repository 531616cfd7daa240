using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The e-mail blacklist page of part 251, as the control panel reaches it, logged in as an administrator of company 1 of a cloud installation.</summary>
	public class BlacklistPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public BlacklistPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheBlacklistPageSwitchesAnAddressStateAndNamesWhatStandsInNoPart()
		{
			// The page opens only in a cloud installation (galrorio's ParTipoDorraVia 2).
			site.Db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
			site.Db.Row("blacklist", "blkemail,blktipo,blkcantbloqueos,blkestado,blkwhitelist", "blk176@example.com", (short)2, 3, "B", "N");
			Browser browser = site.LoggedUser(17601, "blk176@example.com", "Blk");
			browser.Submit(browser.Get("pelnora020.aspx"), "E'BLACKLIST'.");
			Assert.Equal("pelnora176.aspx", browser.Location);
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("Emails BlackList", text);
			Assert.Contains("name=\"vFILBLKEMAIL\"", page);
			Assert.Contains("the routine S112 (the addresses of the filters, counted and paged for the grid) stands in no part", text);
			Assert.Equal("0", Hidden(page, "vTOTALREGISTORS"));

			// A wrong date in the period's filter: the page's own message, and the switch does not run.
			string wrong = browser.Submit(page, "E'ALTSTATUS'.", "vID", "blk176@example.com", "vFILTROINIBLKFECHAREGISTRO", "99/99/99 10:00:00", "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh"));
			Assert.Contains("<span class=\"gx-error-message\">GXM_baddatetime</span>", wrong);
			Assert.Equal("blk176@example.com|B", site.Db.Read("SELECT trim(blkemail), blkestado FROM blacklist")[0]);

			// The state switch (a row's link, with its address in vID) unblocks the address; a page count changed in the browser fails its signed hash.
			browser.Submit(page, "E'ALTSTATUS'.", "vID", "blk176@example.com", "vTOTALPAGINAS", "7", "hsh", Hidden(page, "hsh"));
			Assert.Equal(403, browser.Status);
			browser.Submit(page, "E'ALTSTATUS'.", "vID", "blk176@example.com", "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("blk176@example.com|D", site.Db.Read("SELECT trim(blkemail), blkestado FROM blacklist")[0]);
		}
	}
}
