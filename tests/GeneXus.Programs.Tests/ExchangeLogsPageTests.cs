using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The exchange logs page (pelnora196, "Logs do Intercambio", the master page's menu): the in-house
	/// installation (galrorio's ParTipoDorraVia 1) lists the Default store's TNUC054, the cloud one (2) the Logs store's
	/// tlog008, as a logged administrator of company 1.</summary>
	public class ExchangeLogsPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ExchangeLogsPageTests(WebProgramSite site)
		{
			this.site = site;
			if (site.Db.Read("SELECT parcodigo, partipodorravia FROM galrorio").Count == 0)
				site.Db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)1);
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 1; DELETE FROM tnuc054; DELETE FROM tlog008");
		}

		/// <summary>Seven exchanges an hour ago and earlier, minute by minute, into this table with its columns' prefix
		/// (the 3rd a reception "R", the others sendings "E").</summary>
		void Exchanges(string table, string prefix)
		{
			DateTime hour = DateTime.Now.AddHours(-1);
			for (int i = 1; i <= 7; i++)
				site.Db.Execute(("INSERT INTO " + table + " (#secuencial, #datetime, #emiempruc, #rcpempruc, #acaointercambio, #tipo, #cfenumero, #cfeserie, #cfetipo, #descripcion, #ruc) " +
					"VALUES (@p0, @p1, '210000000012', '219999990019', @p2, 'EE', @p3, 'A', 111, @p4, '210000000012')").Replace("#", prefix),
					(long)(4600 + i), hour.AddMinutes(-i), i == 3 ? "R" : "E", 300 + i, "Sobre enviado " + i);
		}

		/// <summary>The filters as the page drew them, a page size of 5, the page chosen in its selector, and these fields.</summary>
		static string[] Form(string page, params string[] more)
		{
			string[] fields = { "vFILINILOGDTAHORA", Hidden(page, "vFILINILOGDTAHORA"), "vFILFIMLOGDTAHORA", Hidden(page, "vFILFIMLOGDTAHORA"),
				"vFILLOGERRDESCRICAO", "", "vFILTROACAOINTERCAMBIO", "", "vFILTRORUC", "", "vFILLOGNRO", "0", "vFILLOGSERIE", "", "vFILLOGTIPODOC", "0", "vMOSTRANDO2", "5",
				"vPAGATUAL", Selected(page, "vPAGATUAL"), "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "vTOTALREGISTORS", Hidden(page, "vTOTALREGISTORS") };
			return Fields(fields, more);
		}

		[Fact]
		public void TheSearchListsTheExchangesNewestFirstAndPagesThroughThem()
		{
			Exchanges("tnuc054", "logint");
			Browser browser = site.LoggedUser(4690, "logs196@example.com", "Intercambio");
			string page = browser.Get("pelnora196.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Logs do Intercambio", page);
			Assert.Contains("Tipo de CFE", page);
			// The grid stays empty until a search; the dates hold the default day.
			Assert.DoesNotContain("Sobre enviado", page);
			Assert.NotEqual("", Hidden(page, "vFILINILOGDTAHORA"));
			// Search: the seven exchanges, five a page, the newest first.
			page = browser.Submit(page, "E'PRIMEIRO'.", Form(page));
			Assert.Equal(200, browser.Status);
			Assert.Equal("7", Hidden(page, "vTOTALREGISTORS").Trim());
			Assert.Equal("2", Hidden(page, "vTOTALPAGINAS"));
			Assert.Equal("Sobre enviado 1", Hidden(page, "vLOGERRDESCRICAO_0001"));
			Assert.Equal("301", Hidden(page, "vLOGCFENRO_0001"));
			Assert.Contains("Sobre enviado 5", page);
			Assert.DoesNotContain("Sobre enviado 6", page);
			// The next page holds the last two.
			page = browser.Submit(page, "E'PROXIMO'.", Form(page));
			Assert.Equal("Sobre enviado 6", Hidden(page, "vLOGERRDESCRICAO_0001"));
			Assert.Contains("Sobre enviado 7", page);
			Assert.DoesNotContain("Sobre enviado 5", page);
		}

		/// <summary>The cloud installation reads the Logs store's tlog008 (plog009's table); the action filter keeps the reception.</summary>
		[Fact]
		public void TheCloudInstallationFiltersTheLogsStoresExchangesByAction()
		{
			site.Db.Execute("UPDATE galrorio SET partipodorravia = 2");
			Exchanges("tlog008", "lgint");
			Browser browser = site.LoggedUser(4690, "logs196@example.com", "Intercambio");
			string page = browser.Get("pelnora196.aspx");
			page = browser.Submit(page, "E'PRIMEIRO'.", Form(page));
			Assert.Equal("7", Hidden(page, "vTOTALREGISTORS").Trim());
			Assert.Equal("Sobre enviado 1", Hidden(page, "vLOGERRDESCRICAO_0001"));
			page = browser.Submit(page, "E'PRIMEIRO'.", Form(page, "vFILTROACAOINTERCAMBIO", "R"));
			Assert.Equal("1", Hidden(page, "vTOTALREGISTORS").Trim());
			Assert.Equal("Sobre enviado 3", Hidden(page, "vLOGERRDESCRICAO_0001"));
			Assert.DoesNotContain("Sobre enviado 1", page);
		}

		[Fact]
		public void ARangeOfMoreThanThreeDaysOrEndingBeforeItStartsIsRefused()
		{
			Exchanges("tnuc054", "logint");
			Browser browser = site.LoggedUser(4690, "logs196@example.com", "Intercambio");
			string page = browser.Get("pelnora196.aspx");
			string[] form = Fields(Form(page), "vFILINILOGDTAHORA", Hidden(page, "vFILINILOGDTAHORA").Replace(DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"), DateTime.Today.AddDays(-4).ToString("dd/MM/yyyy")));
			page = browser.Submit(page, "E'PRIMEIRO'.", form);
			Assert.Contains("Filtro de fecha no puede ser mayor que 3 d", page);
			Assert.Equal("0", Hidden(page, "vTOTALREGISTORS"));
			Assert.DoesNotContain("Sobre enviado", page);
			form = Fields(Form(page), "vFILINILOGDTAHORA", Hidden(page, "vFILFIMLOGDTAHORA"), "vFILFIMLOGDTAHORA", Hidden(page, "vFILINILOGDTAHORA"));
			page = browser.Submit(page, "E'PRIMEIRO'.", form);
			Assert.Contains("Fecha inicial no puede ser mayor que fecha final.", page);
			Assert.DoesNotContain("Sobre enviado", page);
		}
	}
}
