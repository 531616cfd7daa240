using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The system logs page (pelnora029, "Logs del sistema", the master page's menu) of the cloud installation
	/// (galrorio's ParTipoDorraVia 2), which lists the Logs store's tlog001, as a logged administrator of company 1.</summary>
	public class SystemLogsPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public SystemLogsPageTests(WebProgramSite site)
		{
			this.site = site;
			if (site.Db.Read("SELECT parcodigo, partipodorravia FROM galrorio").Count == 0)
				site.Db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 2");
			// Seven logs of company 1 an hour ago and earlier, minute by minute (the 4th an error, the others messages), and one of company 2.
			site.Db.Execute("DELETE FROM tlog001");
			DateTime hour = DateTime.Now.AddHours(-1);
			for (int i = 1; i <= 8; i++)
				site.Db.Execute("INSERT INTO tlog001 (lgcodigo, lgdata, lgcfetipo, lgcfenro, lgcfeserie, lglotcodigo, lgcaecodigo, lgorigem, lgerrcodigo, lgerrdescricao, lgobj, lgtipo, lgempresa, lgruc) " +
					"VALUES (@p0, @p1, 111, @p2, 'A', 0, 0, 2, 0, @p3, 'PCFE029', @p4, @p5, '')",
					4200 + i, hour.AddMinutes(-i), 100 + i, "Envio del CFE " + i, (short)(i == 4 ? 1 : 3), i == 8 ? 2 : 1);
		}

		/// <summary>The filters as the page drew them, a page size of 5, the page chosen in its selector, and these fields.</summary>
		static string[] Form(string page, params string[] more)
		{
			string[] fields = { "vFILINILOGDTAHORA", Hidden(page, "vFILINILOGDTAHORA"), "vFILFIMLOGDTAHORA", Hidden(page, "vFILFIMLOGDTAHORA"),
				"vFILLOGERRDESCRICAO", "", "vFILLOGORIGEM", "0", "vFILLOGNRO", "0", "vFILLOGSERIE", "", "vFILLOGTIPODOC", "0", "vMOSTRANDO2", "5",
				"vPAGATUAL", Selected(page, "vPAGATUAL"), "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "vTOTALREGISTORS", Hidden(page, "vTOTALREGISTORS") };
			return Fields(fields, more);
		}

		[Fact]
		public void TheSearchListsTheCompanysLogsNewestFirstAndPagesThroughThem()
		{
			Browser browser = site.LoggedUser(4290, "logs029@example.com", "Logs");
			string page = browser.Get("pelnora029.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Logs del sistema", page);
			// The grid stays empty until a search; the dates hold the default day.
			Assert.DoesNotContain("Envio del CFE", page);
			Assert.NotEqual("", Hidden(page, "vFILINILOGDTAHORA"));
			// Search: the company's seven logs, five a page, the newest first.
			page = browser.Submit(page, "E'PRIMEIRO'.", Form(page));
			Assert.Equal(200, browser.Status);
			Assert.Equal("7", Hidden(page, "vTOTALREGISTORS").Trim());
			Assert.Equal("2", Hidden(page, "vTOTALPAGINAS"));
			Assert.Contains("Envio del CFE 1", page);
			Assert.Contains("Envio del CFE 5", page);
			Assert.DoesNotContain("Envio del CFE 6", page);
			Assert.DoesNotContain("Envio del CFE 8", page);
			// The next page holds the last two.
			page = browser.Submit(page, "E'PROXIMO'.", Form(page));
			Assert.Contains("Envio del CFE 6", page);
			Assert.Contains("Envio del CFE 7", page);
			Assert.DoesNotContain("Envio del CFE 5", page);
			// The errors box keeps the error alone.
			page = browser.Submit(page, "E'PRIMEIRO'.", Form(page, "vFILLOGTIPOERRO", "1"));
			Assert.Equal("1", Hidden(page, "vTOTALREGISTORS").Trim());
			Assert.Contains("Envio del CFE 4", page);
		}

		[Fact]
		public void ARangeOfMoreThanSevenDaysIsRefused()
		{
			Browser browser = site.LoggedUser(4290, "logs029@example.com", "Logs");
			string page = browser.Get("pelnora029.aspx");
			string[] form = Fields(Form(page), "vFILINILOGDTAHORA", Hidden(page, "vFILINILOGDTAHORA").Replace(DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"), DateTime.Today.AddDays(-8).ToString("dd/MM/yyyy")));
			page = browser.Submit(page, "E'PRIMEIRO'.", form);
			Assert.Contains("Filtro de fecha no puede ser mayor que 7 d", page);
			Assert.Equal("0", Hidden(page, "vTOTALREGISTORS"));
			Assert.DoesNotContain("Envio del CFE", page);
		}

		/// <summary>The in-house installation (ParTipoDorraVia 1) keeps its logs in the Default store's TNUC010, which the page lists instead.</summary>
		[Fact]
		public void TheInHouseInstallationListsTheDefaultStoresLogs()
		{
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 1; DELETE FROM tnuc010");
			DateTime hour = DateTime.Now.AddHours(-1);
			site.Db.Execute("INSERT INTO tnuc010 (logsequencial, logcfetipo, logcfenro, logcfeserie, loglotcodigo, logcaecodigo, logorigem, logerrcodigo, logerrdescricao, logdtahora, logobj, logtipo, empcodigo, logruc) " +
				"VALUES (1, 101, 7, 'A', 0, 0, 13, 0, 'Certificado vencido', @p0, 'PNUC029', 2, 1, ''), (2, 101, 8, 'A', 0, 0, 13, 0, 'Firma realizada', @p0, 'PNUC029', 3, 1, '')", hour);
			Browser browser = site.LoggedUser(4290, "logs029@example.com", "Logs");
			string page = browser.Get("pelnora029.aspx");
			// The description filter matches a part of the text.
			page = browser.Submit(page, "E'PRIMEIRO'.", Form(page, "vFILLOGERRDESCRICAO", "vencido"));
			Assert.Equal("1", Hidden(page, "vTOTALREGISTORS").Trim());
			Assert.Equal("Certificado vencido", Hidden(page, "vLOGERRDESCRICAO_0001"));
			Assert.DoesNotContain("Envio del CFE", page);
		}
	}
}
