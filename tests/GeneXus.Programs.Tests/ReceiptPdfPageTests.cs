using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The receipt's PDF page (renvivel016, 128), opened as the program's receipt pages link it (the
	/// receipt's keys as SDTChavesTabela's JSON) by a logged user of the receipt's company.
	/// </summary>
	public class ReceiptPdfPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptPdfPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>
		/// A company that keeps its receipts' PDFs in the repository (EmpBase64PDF "P"): the page hides its layout
		/// buttons, saves layout 3 on the receipt (pcfe108) and shows the range's stored PDF, copied out by pnuc080.
		/// </summary>
		[Fact]
		public void TheReceiptsPdfPageShowsTheStoredPdf()
		{
			WebProgramSite.Browser browser = site.LoggedUser(91, "pdf@example.com", "Pia");
			site.Db.Execute("UPDATE tnuc007 SET empbase64pdf = 'P' WHERE empcodigo = 1");
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfeempruc,cfeimpformato", 1m, (short)101, "A", 16, "210000000012", (short)0);
			site.Db.Row("tnuc009", "repcodigo,reptipo,empcodigo,repcfenumini,repcfenumfim,repcfeserie,reptipcfe,repnome,repextarquivo,reqarqtipo,reqarqbase64",
				1m, (short)1, 1m, 1, 50, "A", (short)101, "rango", "pdf", (short)1, Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4 rango A")));
			SdtSDTChavesTabela keys = new SdtSDTChavesTabela(site.Context());
			keys.gxTpr_Empcodigo = 1;
			keys.gxTpr_Tabela = "cfe1";
			keys.gxTpr_Tcfe001.gxTpr_Cfetipo = 101;
			keys.gxTpr_Tcfe001.gxTpr_Cfeserie = "A";
			keys.gxTpr_Tcfe001.gxTpr_Cfenumero = 16;
			string page = browser.Get(Link("renvivel016.aspx", Uri.EscapeDataString(keys.ToJSonString(false, true))));
			Assert.Equal(200, browser.Status);
			Assert.Contains("a displayNone", page);
			string pdf = System.Text.RegularExpressions.Regex.Match(page, "PublicTempStorage/([^\"]*_socio\\.pdf)").Groups[1].Value;
			Assert.NotEqual("", pdf);
			Assert.Equal("%PDF-1.4 rango A", File.ReadAllText(Directory.GetFiles(site.Folder, pdf, SearchOption.AllDirectories).Single()));
			Assert.Equal("3|16", Assert.Single(site.Db.Read("SELECT cfeimpformato, cfenumero FROM tcfe001 WHERE empcodigo = 1 AND cfenumero = 16")));
		}
	}
}
