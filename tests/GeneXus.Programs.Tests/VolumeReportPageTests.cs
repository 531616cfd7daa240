using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The volume report (hweb005, "Informe de Volumen", the master page's Reportes link): the document counts of TWEB002 per month, company, branch and type.</summary>
	public class VolumeReportPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public VolumeReportPageTests(WebProgramSite site)
		{
			this.site = site;
			site.Db.Execute("INSERT INTO tweb002 VALUES (2031, 3, '210000000012', 1, 111, 5), (2031, 3, '210000000012', 1, 112, 2), (2031, 3, '210000000012', 1, 101, 4), " +
				"(2031, 4, '210000000012', 1, 101, 9), (2031, 3, '219999999999', 0, 101, 70) ON CONFLICT DO NOTHING");
		}

		/// <summary>An administrator of company 1, whose business name is kept by its RUC.</summary>
		WebProgramSite.Browser LoggedUser(int code = 135)
		{
			WebProgramSite.Browser browser = site.LoggedUser(code, "user" + code + "@example.com", "Ana");
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES ('210000000012', 0, 0, 0, 'Demo S.A.', '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0) ON CONFLICT (empruc) DO UPDATE SET emprazsocial = EXCLUDED.emprazsocial");
			site.Db.Execute("UPDATE tnuc007 SET empcoddgisucursal = 1 WHERE empcodigo = 1");
			return browser;
		}

		[Fact]
		public void TheFormOffersTheYearsMonthsAndCompaniesOfTheCounts()
		{
			string page = LoggedUser().Get("hweb005.aspx");
			Assert.Contains("<title>Informe de Volumen</title>", page);
			Assert.Contains("value=\"2031\"", page);
			Assert.Contains(">Marzo<", page);
			Assert.Contains(">Demo<", page);
			Assert.Contains("Consultar", page);
			// The results stay hidden until a query.
			Assert.DoesNotContain("Casa", page.Substring(page.IndexOf("TBLCONSDADOS")));
		}

		[Fact]
		public void ConsultarShowsTheMonthsCountsPerBranchAndTypeWithTheirTotal()
		{
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Submit(browser.Get("hweb005.aspx"), "EENTER.", "vYEAR", "2031", "vMONTH", "3", "vRELATORIOEMPCODIGO", "1");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Marzo/2031", page);
			Assert.DoesNotContain("Abril/2031", page);
			Assert.Contains("210000000012", page);
			Assert.Contains("Demo S.A.", page);
			// e-Tickets (101) 4; the credit note of an e-Factura (112) counts as an e-Factura: 5 + 2; the branch's total 11.
			Assert.Contains("id=\"vCANTIDAD_0001000100010001\" name=\"vCANTIDAD_0001000100010001\" value=\"4\"", page);
			Assert.Contains("id=\"vCANTIDAD_0002000100010001\" name=\"vCANTIDAD_0002000100010001\" value=\"7\"", page);
			Assert.Contains("id=\"vCANTIDAD_0003000100010001\" name=\"vCANTIDAD_0003000100010001\" value=\"11\"", page);
			Assert.Contains("id=\"vTOTAL_000100010001\" name=\"vTOTAL_000100010001\" value=\"11\"", page);
			Assert.DoesNotContain("219999999999", page);
			Assert.True(page.IndexOf("Marzo/2031") > page.IndexOf("<body"));
		}

		[Fact]
		public void ExportarAExcelWritesTheReportAndOffersItsDownload()
		{
			WebProgramSite.Browser browser = LoggedUser();
			string page = browser.Submit(browser.Get("hweb005.aspx"), "E'GERAEXCEL'.", "vYEAR", "2031", "vMONTH", "3", "vRELATORIOEMPCODIGO", "1");
			// The download link (renvivel017) carries the spreadsheet's path, encrypted under the site key.
			string link = GeneXus.Encryption.Crypto.Decrypt64(System.Text.RegularExpressions.Regex.Match(page, "renvivel017.aspx\\?([^\"]+)").Groups[1].Value, GeneXus.Encryption.Crypto.GetSiteKey());
			string file = Uri.UnescapeDataString(link.Substring("renvivel017.aspx".Length).Split(',')[0]).Replace('\\', '/');
			Assert.EndsWith("informe_de_volumen_1_03.2031.xlsx", file);
			using (ClosedXML.Excel.XLWorkbook book = new ClosedXML.Excel.XLWorkbook(file))
			{
				string cells = string.Join("|", System.Linq.Enumerable.Select(book.Worksheet(1).CellsUsed(), c => c.GetFormattedString()));
				Assert.StartsWith("Informe de Volumen|Año:|2031|Mes:|Marzo|", cells);
				// Year, month, RUT, branch, name, then e-Ticket, e-Factura, e-Remito, e-Resguardo and e-Boleta.
				Assert.Contains("|2031|Marzo|210000000012|1|Demo|4|7|0|0|0|", cells);
			}
		}

		/// <summary>A user without the right to see the report (not an administrator, no grant of HWEB005) is sent to the no-access page.</summary>
		[Fact]
		public void AUserWithoutTheRightIsSentToTheNoAccessPage()
		{
			LoggedUser(136);
			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'U' WHERE usrcodigo = 136");
			WebProgramSite.Browser browser = site.LoggedUser(136, "user136@example.com", "Ana");
			browser.Get("hweb005.aspx");
			Assert.StartsWith("pelnora004.aspx?", browser.Location);
			string parameters = WebProgramSite.Parameters(browser.Location);
			Assert.StartsWith("pelnora004.aspx1,HWEB005", parameters);
		}
	}
}
