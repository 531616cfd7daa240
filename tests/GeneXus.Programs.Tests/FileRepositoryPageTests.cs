using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The file repository (pelnora037, "Repositorio de Archivos", on the master page's menu): the company's files of TNUC009, searched by kind and date window.</summary>
	public class FileRepositoryPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public FileRepositoryPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A file of TNUC009 stored the given minutes ago, of company 1 unless another is given.</summary>
		void File(long code, int kind, string name, int minutesAgo, string serie = "A", long company = 1, string ruc = "210000000012")
		{
			site.Db.Execute("INSERT INTO tnuc009 (repcodigo, reptipo, repnomecompleto, repfchhora, repcfeserie, reptipcfe, repcfenumini, repcfenumfim, empcodigo, repempruc) " +
				"VALUES (@p0, @p1, @p2, @p3, @p4, 111, @p0, @p0, @p5, @p6)", code, kind, name, DateTime.Now.AddMinutes(-minutesAgo), serie, company, ruc);
		}

		/// <summary>The page's filters and paging fields as the browser posts them, with the search window and kind given.</summary>
		static string[] Search(string page, string kind, DateTime from, DateTime to, string serie = "") => new[] {
			"hsh", Hidden(page, "hsh"), "vTOTALREGISTROS", Hidden(page, "vTOTALREGISTROS"), "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"),
			"GRDDADOS_Rows", Hidden(page, "GRDDADOS_Rows"), "vMOSTRANDO2", "50", "vPAGATUAL", "1", "vFILREPTIPO", kind,
			"vFILINIREPFCHHORA", from.ToString("dd/MM/yyyy HH:mm:ss"), "vFILFINREPFCHHORA", to.ToString("dd/MM/yyyy HH:mm:ss"),
			"vFILREPTIPCFE", "0", "vFILREPCFESERIE", serie, "vFILREPCFENUMINI", "0", "vFILREPCFENUMFIM", "0" };

		/// <summary>The page opens on the company's receipts (kind 2) of the last hour, each with its download link.</summary>
		[Fact]
		public void TheRepositoryShowsTheCompanysReceiptsOfTheLastHour()
		{
			Browser browser = site.LoggedUser(321, "repo321@example.com", "Rita");
			File(3201, 2, "CFE_111_A_3201.XML", 10);
			File(3202, 2, "CFE_111_A_3202.XML", 180);
			File(3203, 7, "REPORTE_3203.XML", 5);
			File(3204, 2, "CFE_111_A_3204.XML", 5, company: 9, ruc: "219999999990");
			string page = browser.Get("pelnora037.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Repositorio de Archivos", page);
			Assert.Contains("CFE_111_A_3201.XML", page);
			Assert.DoesNotContain("CFE_111_A_3202.XML", page);
			Assert.DoesNotContain("REPORTE_3203.XML", page);
			Assert.DoesNotContain("CFE_111_A_3204.XML", page);
			Assert.Contains("pelnora118.aspx?", page);
			Assert.Equal("1", Hidden(page, "vTOTALREGISTROS"));
		}

		/// <summary>Buscar (Enter) searches TNUC009 with the posted kind, window and series.</summary>
		[Fact]
		public void SearchingFindsTheFilesOfTheKindWindowAndSeriesPosted()
		{
			Browser browser = site.LoggedUser(322, "repo322@example.com", "Raul");
			File(3211, 8, "ACUSE_3211.XML", 120);
			File(3212, 8, "ACUSE_3212.XML", 200, "B");
			File(3213, 8, "ACUSE_3213.XML", 2000);
			string page = browser.Get("pelnora037.aspx");
			page = browser.Submit(page, "EENTER.", Search(page, "8", DateTime.Now.AddHours(-20), DateTime.Now));
			Assert.Contains("ACUSE_3211.XML", page);
			Assert.Contains("ACUSE_3212.XML", page);
			Assert.DoesNotContain("ACUSE_3213.XML", page);
			Assert.Equal("2", Hidden(page, "vTOTALREGISTROS"));
			page = browser.Submit(page, "EENTER.", Search(page, "8", DateTime.Now.AddHours(-20), DateTime.Now, "B"));
			Assert.DoesNotContain("ACUSE_3211.XML", page);
			Assert.Contains("ACUSE_3212.XML", page);
		}

		/// <summary>A window longer than 24 hours is refused with the page's own message, and a changed total is refused (403).</summary>
		[Fact]
		public void AWindowOverADayIsRefusedAndAChangedTotalIsForbidden()
		{
			Browser browser = site.LoggedUser(323, "repo323@example.com", "Rosa");
			File(3221, 2, "CFE_111_A_3221.XML", 90);
			string page = browser.Get("pelnora037.aspx");
			string refused = browser.Submit(page, "EENTER.", Search(page, "2", DateTime.Now.AddHours(-30), DateTime.Now));
			Assert.Contains("Intervalo de fechas no puede ser superior a 24 horas.", refused);
			Assert.DoesNotContain("CFE_111_A_3221.XML", refused);
			string[] fields = Search(page, "2", DateTime.Now.AddHours(-2), DateTime.Now);
			fields[3] = "7";
			browser.Submit(page, "EENTER.", fields);
			Assert.Equal(403, browser.Status);
		}
	}
}
