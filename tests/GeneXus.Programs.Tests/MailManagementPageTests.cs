/*
 * Exercises the mail management page on a shared site fixture. Each test seeds nine rows of
 * tnuc049 through Mail, logs in a user of its own and posts forms that Form rebuilds from the
 * hidden fields the page drew. Eight of the seeded mails fall on today and one on yesterday, so
 * the page's default date range is expected to list eight. The posts check filtering, paging, date
 * validation and the per-row attachments event. A tampered page total or row id, checked against
 * the form's signed hash, must answer 403.
 */
using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The DorraVia Mail management page (pelnora179, "Gestión DorraVia Mail"), which the control panel opens, as a logged administrator.</summary>
	public class MailManagementPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public MailManagementPageTests(WebProgramSite site)
		{
			// xUnit builds this class once per test while the fixture and its database are shared,
			// so this seeding runs again for every test; Mail's NOT EXISTS on the object key keeps
			// each mail to a single row.
			this.site = site;
			// Today: seven mails of "lote@" (two not imported), one of "otro@"; yesterday: one of "ayer@".
			for (int i = 1; i <= 7; i++)
				Mail(DateTime.Today.AddHours(8 + i), "lote@example.com", "Factura " + i, i <= 2 ? 3 : 2);
			Mail(DateTime.Today.AddHours(7), "otro@example.com", "Remito 1", 1);
			Mail(DateTime.Today.AddDays(-1).AddHours(12), "ayer@example.com", "Factura vieja", 2);
		}

		/// <summary>
		/// The object key, built from sender and subject, is what identifies a mail between runs,
		/// since the mail id is a fresh Guid on every call.
		/// </summary>
		void Mail(DateTime at, string sender, string subject, int status) =>
			site.Db.Execute("INSERT INTO tnuc049 (mailid, mailimportdatetime, mailbucketname, mailobjectkey, mailsender, mailreceiver, mailsubject, mailruc, mailcfetipo, mailcfeserie, mailcfenumero, mailorigin, mailimportstatus) " +
				"SELECT @p0, @p1, 'bucket', @p2, @p3, 'cfe@demo.example.com', @p4, '210000000012', 111, 'A', 1, 1, @p5 WHERE NOT EXISTS (SELECT 1 FROM tnuc049 WHERE mailobjectkey = @p2)",
				Guid.NewGuid(), at, "mails/" + sender + "/" + subject, sender, subject, (short)status);

		/// <summary>The posted filters and pager as the page drew them, with these fields in their place (or added).</summary>
		static string[] Form(string page, params string[] changed)
		{
			string[] fields = { "vFILDATETIME", Hidden(page, "vFILDATETIME"), "vFINDATETIME", Hidden(page, "vFINDATETIME"), "vFILIMPORTSTATUS", "0",
				"vFILSENDER", "", "vFILRECEIVER", "", "vFILSUBJECT", "", "vMOSTRANDO2", "10", "vPAGATUAL", "1",
				"vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh") };
			System.Collections.Generic.List<string> all = new System.Collections.Generic.List<string>(fields);
			// Changed names and values come in pairs: a name already present has its value
			// replaced in place, and an unknown name is appended with its value. A trailing
			// unpaired name is ignored because i + 1 must stay within the array. For example,
			// Form(page, "vMOSTRANDO2", "5") only turns the default "10" into "5".
			for (int i = 0; i + 1 < changed.Length; i += 2)
				if (all.IndexOf(changed[i]) >= 0)
					all[all.IndexOf(changed[i]) + 1] = changed[i + 1];
				else
					all.AddRange(new[] { changed[i], changed[i + 1] });
			return all.ToArray();
		}

		[Fact]
		public void TheControlPanelOpensTodaysMailsAndTheirSearchByStatusAndSender()
		{
			Browser browser = site.LoggedUser(4301, "mail179@example.com", "Adm");
			browser.Submit(browser.Get("pelnora020.aspx"), "E'GESTIONDORRAVIAMAIL'.");
			Assert.Equal("pelnora179.aspx", browser.Location);
			string page = WebUtility.HtmlDecode(browser.Get(browser.Location));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Gestión DorraVia Mail", page);
			// Today's eight mails (the newest first), not yesterday's.
			Assert.Equal("8", Hidden(page, "vTOTALREGISTORS"));
			Assert.Contains("Factura 7", page);
			Assert.Contains("Remito 1", page);
			Assert.DoesNotContain("Factura vieja", page);
			Assert.True(page.IndexOf("Factura 7") < page.IndexOf("Factura 6"));
			Assert.Contains("No importado", page);

			// The mails not imported (status 3) of senders beginning "lote".
			string found = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Form(page, "vFILIMPORTSTATUS", "3", "vFILSENDER", "lote")));
			Assert.Equal(200, browser.Status);
			Assert.Equal("2", Hidden(found, "vTOTALREGISTORS"));
			Assert.Contains("Factura 1", found);
			Assert.Contains("Factura 2", found);
			Assert.DoesNotContain("Factura 3", found);
			Assert.DoesNotContain("Remito 1", found);
		}

		[Fact]
		public void ThePagerMovesThroughTheMailsFiveAtATime()
		{
			Browser browser = site.LoggedUser(4302, "pager179@example.com", "Adm");
			string page = browser.Get("pelnora179.aspx");
			// Eight mails at five a page make two pages: the first holds Factura 7 down to Factura
			// 3, the second Factura 2, Factura 1 and Remito 1.
			string first = browser.Submit(page, "EVMOSTRANDO2.CLICK.", Form(page, "vMOSTRANDO2", "5"));
			Assert.Equal("2", Hidden(first, "vTOTALPAGINAS"));
			Assert.Contains("Factura 3", first);
			Assert.DoesNotContain("Factura 2", first);
			string next = browser.Submit(first, "E'PROXIMO'.", Form(first, "vMOSTRANDO2", "5"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Factura 2", next);
			Assert.Contains("Factura 1", next);
			Assert.Contains("Remito 1", next);
			Assert.DoesNotContain("Factura 3", next);
			// A page total changed in the browser doesn't match the form's signed hash.
			browser.Submit(first, "E'PROXIMO'.", Form(first, "vMOSTRANDO2", "5", "vTOTALPAGINAS", "9"));
			Assert.Equal(403, browser.Status);
		}

		[Fact]
		public void AStartDateAfterTheEndDateIsRefusedAndNoMailIsListed()
		{
			Browser browser = site.LoggedUser(4303, "fechas179@example.com", "Adm");
			string page = browser.Get("pelnora179.aspx");
			// Posting the page's own start and end dates swapped makes the start later than the
			// end.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Form(page, "vFILDATETIME", Hidden(page, "vFINDATETIME"), "vFINDATETIME", Hidden(page, "vFILDATETIME"))));
			Assert.Contains("La fecha de inicio no puede ser posterior a la fecha de finalización.", answer);
			Assert.Equal("0", Hidden(answer, "vTOTALREGISTORS"));
			Assert.DoesNotContain("Factura", answer);
		}
		[Fact]
		public void ARowsAttachmentsOpenItsMailsLogAndAnAlteredRowIsRefused()
		{
			Browser browser = site.LoggedUser(4304, "anexos179@example.com", "Adm");
			string page = browser.Get("pelnora179.aspx");
			// The newest mail ("Factura 7", imported) is the first row; its signed hash is written twice, the last one counts.
			System.Text.RegularExpressions.MatchCollection hashes = System.Text.RegularExpressions.Regex.Matches(page, "name=\"hsh_60_0001\"[^>]* value=\"([^\"]*)\"");
			string mail = Hidden(page, "vMAILID_0001");
			Assert.Equal(new[] { mail + "|Factura 7" }, site.Db.Read("SELECT mailid, mailsubject FROM tnuc049 WHERE mailsubject = 'Factura 7'").ToArray());
			// The row posts its status, id, object key and the last of its signed hashes; the
			// status 2 matches the value seeded for Factura 7.
			string[] row = { "vIMPORTSTATUS_0001", "2", "vMAILID_0001", mail, "vOBJECTKEY_0001", Hidden(page, "vOBJECTKEY_0001"), "hsh_60_0001", hashes[hashes.Count - 1].Groups[1].Value };
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EVATTACHMENTS.CLICK.0001", Form(page, row)));
			Assert.Equal(200, browser.Status);
			Assert.Contains("pelnora180.aspx?", answer);
			// Another mail's id posted in the row doesn't match the row's signed hash.
			row[3] = Guid.NewGuid().ToString();
			browser.Submit(page, "EVATTACHMENTS.CLICK.0001", Form(page, row));
			Assert.Equal(403, browser.Status);
		}
	}
}
