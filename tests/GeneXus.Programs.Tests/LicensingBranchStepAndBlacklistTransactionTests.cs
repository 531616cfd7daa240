using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The licensing wizard's branch step and the blacklist transaction, each as its menu, link or host reaches it.</summary>
	public class LicensingBranchStepAndBlacklistTransactionTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public LicensingBranchStepAndBlacklistTransactionTests(WebProgramSite site) => this.site = site;

		/// <summary>The licensing wizard's branch step (hlic007), a web component that no page hosts: opened alone it
		/// refuses to run; as a dynamic component it needs the session's ajax token, and with it runs its start and
		/// its grid's statement over the products of the RUC's branches.</summary>
		[Fact]
		public void TheBranchStepRunsOnlyAsAComponentWithTheSessionsToken()
		{
			Browser browser = site.LoggedUser(571, "lic@example.com", "Lia");
			site.Branch(2, "Demo", "210000000012", "Sucursal Norte");
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES " +
				"(1, 1, '0123456789abcdef0123456789abcdef', '', '', 3, 'SOCIO-1', '', 0), (2, 1, 'fedcba9876543210fedcba9876543210', '', '', 3, 'SOCIO-1', '', 0) ON CONFLICT DO NOTHING");
			browser.Get(Link("hlic007.aspx", "210000000012"));
			Assert.Equal(500, browser.Status);
			browser.Get("hlic007.aspx?dyncomponent,W0001,,210000000012");
			Assert.Equal(403, browser.Status);
			string token = Hidden(browser.Get("pelnora020.aspx"), "AJAX_SECURITY_TOKEN");
			browser.Post("hlic007.aspx?dyncomponent,W0001,,210000000012", "AJAX_SECURITY_TOKEN=" + System.Uri.EscapeDataString(token));
			Assert.Equal(200, browser.Status);
		}

		/// <summary>The blacklist transaction (blacklistemails.blacklist), which no menu links to: its navigation
		/// shows an address with its logs, Enter saves its changes, and a bad date gets the page's own message.</summary>
		[Fact]
		public void TheBlacklistShowsAnAddressWithItsLogsAndSavesIt()
		{
			Browser browser = site.LoggedUser(572, "blk@example.com", "Bruno");
			site.Db.Execute("INSERT INTO blacklist (blkemail, blktipo, blkcantbloqueos, blkfecharegistro, blkestado, blkwhitelist) VALUES " +
				"('aaa@example.com', 2, 3, '2026-11-01 10:00', 'A', 'N'), ('bbb@example.com', 3, 1, '2026-11-02 11:00', 'A', 'N') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO blacklistblacklistlogs (blkemail, blklogseq, blklogtipo, blklogdesc, blkfechalog) VALUES " +
				"('aaa@example.com', 1, 2, 'Mailbox does not exist', '2026-11-01 10:00') ON CONFLICT DO NOTHING");
			string page = browser.Get("blacklistemails.blacklist.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Black List", page);
			Assert.Contains("name=\"BLKEMAIL\"", page);

			string first = browser.Submit(page, "EFIRST.");
			Assert.Equal("aaa@example.com", Hidden(first, "BLKEMAIL"));
			Assert.Contains("Mailbox does not exist", first);
			Assert.Contains("Permanent", first);

			string[] kept = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(new[] { "Mode", "IsConfirmed", "IsModified", "Z2068BlkEmail", "Z2069BlkTipo",
				"Z2070BlkCantBloqueos", "Z2071BlkFechaRegistro", "Z2072BlkFechaLiberacion" }, n => new[] { n, Hidden(first, n) }));
			string wrong = System.Net.WebUtility.HtmlDecode(browser.Submit(first, "EENTER.", Fields(kept, "BLKEMAIL", "aaa@example.com", "BLKTIPO", "2", "BLKCANTBLOQUEOS", "5",
				"BLKFECHAREGISTRO", "99/99/99 99:99", "BLKFECHALIBERACION", "")));
			Assert.Contains("Data de quando o e-mail foi registrado na tabela", wrong);
			Assert.Equal("3|2", site.Db.Read("SELECT blkcantbloqueos, blktipo FROM blacklist WHERE blkemail = 'aaa@example.com'")[0]);

			browser.Submit(first, "EENTER.", Fields(kept, "BLKEMAIL", "aaa@example.com", "BLKTIPO", "2", "BLKCANTBLOQUEOS", "5",
				"BLKFECHAREGISTRO", "01/11/26 10:00", "BLKFECHALIBERACION", ""));
			Assert.Equal("5|2", site.Db.Read("SELECT blkcantbloqueos, blktipo FROM blacklist WHERE blkemail = 'aaa@example.com'")[0]);
		}
	}
}
