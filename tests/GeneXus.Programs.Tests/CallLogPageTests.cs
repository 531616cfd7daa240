using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The request log (pelnora191, "Log de llamadas", linked from the control panel pelnora020): the calls that
	/// plog008 writes into the Logs store's tlog002, as a logged administrator of company 1 ("Casa Central").</summary>
	public class CallLogPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CallLogPageTests(WebProgramSite site)
		{
			this.site = site;
			site.Db.Execute("DELETE FROM tlog002");
		}

		/// <summary>A call of this type into tlog002 (as plog008 writes it), entered this many minutes ago.</summary>
		void Call(string guid, int minutesAgo, short type, long company, string ruc, long documents, string server)
		{
			DateTime entry = DateTime.Now.AddMinutes(-minutesAgo);
			site.Db.Execute("INSERT INTO tlog002 (lgreqguid, lgreqdtahraentrada, lgreqtipo, lgreqempresa, lgreqruc, lgreqpdecodigo, lgreqservidor, lgreqqtddocumentos, " +
				"lgreqkbentrada, lgreqdtahrasaida, lgreqkbsaida, lgreqtmpprocessamento, lgreqmetodoapi) VALUES (@p0, @p1, @p2, @p3, @p4, 0, @p5, @p6, 2.5, @p7, 1.25, 340, 0)",
				Guid.Parse(guid), entry, type, company, ruc, server, documents, entry.AddMilliseconds(340));
		}

		/// <summary>The filters as the page drew them, the kind of identifier chosen, the other combos at their first
		/// choice (20 a page), and these fields in place of theirs.</summary>
		static string[] Form(string page, string kind, params string[] more)
		{
			string[] fields = { "vFILREQTIPO", "0", "vMETODOAPI", "0", "vINDIDENTIFICADOR", kind, "vFILEMPCODIGO", Hidden(page, "vFILEMPCODIGO"),
				"vFILREQRUC", "", "vFILPDECODIGO", "0", "vIDENTIFICADORINHOUSE", "", "vFILREQSERVIDOR", "",
				"vFILDTAHRAINICIAL", Hidden(page, "vFILDTAHRAINICIAL"), "vFILDTAHRAFINAL", Hidden(page, "vFILDTAHRAFINAL"),
				"vFILKB", "0", "vFILREQTMPPROCESSAMENTO", "0", "vFILREQQTDDOCUMENTOS", "0", "vMOSTRANDO2", "20", "vPAGATUAL", "1" };
			return Fields(fields, more);
		}

		[Fact]
		public void ThePageListsTheLastHoursCallsOfTheCompany()
		{
			Call("10000000-0000-0000-0000-000000000001", 10, 1, 1, "", 1, "srv-a");
			Call("20000000-0000-0000-0000-000000000002", 20, 2, 1, "", 3, "srv-b");
			Call("30000000-0000-0000-0000-000000000003", 180, 1, 1, "", 1, "srv-old");
			Call("40000000-0000-0000-0000-000000000004", 5, 1, 2, "", 1, "srv-other");
			Browser browser = site.LoggedUser(5191, "logs191@example.com", "Llamadas");
			string page = browser.Get("pelnora191.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Log de llamadas", page);
			Assert.Contains("Tipo de Llamada", page);
			// The default window (an hour ago to half an hour ahead) of company 1: its two recent calls, by GUID.
			Assert.Equal("2", Hidden(page, "vTOTALREGISTROS"));
			Assert.Equal("1", Hidden(page, "vTOTALPAGINAS"));
			Assert.Equal("10000000-0000-0000-0000-000000000001", Hidden(page, "vREQGUID_0001"));
			Assert.Equal("1 - Casa Central", Hidden(page, "vIDENTIFICADOR_0001"));
			Assert.Equal("srv-a", Hidden(page, "vREQSERVIDOR_0001"));
			Assert.Equal("srv-b", Hidden(page, "vREQSERVIDOR_0002"));
			Assert.DoesNotContain("srv-old", page);
			Assert.DoesNotContain("srv-other", page);
		}

		[Fact]
		public void TheSearchByRutListsThatRutsCalls()
		{
			Call("10000000-0000-0000-0000-000000000001", 10, 1, 0, "219999990019", 1, "srv-rut");
			Call("20000000-0000-0000-0000-000000000002", 15, 8, 1, "", 1, "srv-company");
			Browser browser = site.LoggedUser(5191, "logs191@example.com", "Llamadas");
			string page = browser.Get("pelnora191.aspx");
			Assert.Contains("srv-company", page);
			Assert.DoesNotContain("srv-rut", page);
			page = browser.Submit(page, "E'PESQUISAR'.", Form(page, "2", "vFILREQRUC", "219999990019"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("1", Hidden(page, "vTOTALREGISTROS"));
			Assert.Equal("RUT 219999990019", Hidden(page, "vIDENTIFICADOR_0001"));
			Assert.Equal("srv-rut", Hidden(page, "vREQSERVIDOR_0001"));
			Assert.DoesNotContain("srv-company", page);
		}

		[Fact]
		public void ASearchWithoutAFilterOrWithAShortRutIsRefused()
		{
			Call("10000000-0000-0000-0000-000000000001", 10, 1, 1, "", 1, "srv-a");
			Browser browser = site.LoggedUser(5191, "logs191@example.com", "Llamadas");
			string page = browser.Get("pelnora191.aspx");
			page = browser.Submit(page, "E'PESQUISAR'.", Form(page, "2", "vFILREQRUC", "2199"));
			Assert.Contains("RUT debe tener 12 caracteres!", page);
			Assert.DoesNotContain("srv-a", page);
			page = browser.Submit(page, "E'PESQUISAR'.", Form(page, "0", "vFILEMPCODIGO", "0", "vFILDTAHRAINICIAL", "", "vFILDTAHRAFINAL", ""));
			Assert.Contains("Filtro obligatorio no informado!", page);
			Assert.DoesNotContain("srv-a", page);
		}
	}
}
