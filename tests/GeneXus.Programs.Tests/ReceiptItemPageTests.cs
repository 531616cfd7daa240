using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page renvivel049 (part 444), an item of a receipt being keyed in, built with its missing pieces.</summary>
	public class ReceiptItemPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptItemPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void AnItemShowsItsFieldsAndCodesAndDeletesTheCodeOfTheClickedRow()
		{
			Browser browser = site.LoggedUser(1031, "digita@example.com", "Dora");
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfeempruc", 1m, (short)111, "A", 9, "210000000012");
			site.Db.Row("tcfe001itens", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeitenome,cfeitequantidade", 1m, (short)111, "A", 9, (short)1, "Tornillo", 3m);
			site.Db.Row("tcfe001itenscodi", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeitecodseq,cfeitecodtpocodigo,cfeitecodcodigo", 1m, (short)111, "A", 9, (short)1, (short)1, "EAN", "7791234567890");
			site.Db.Row("tcfe001itenscodi", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeitecodseq,cfeitecodtpocodigo,cfeitecodcodigo", 1m, (short)111, "A", 9, (short)1, (short)2, "INT", "A-77");
			// The item's keys as setparameters takes them: company, type, series, number, item, CAE range.
			string page = browser.Get(Link("renvivel049.aspx", "1,111,A,9,1,0"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Detalles del", page);
			Assert.Contains("value=\"Tornillo\"", page);
			Assert.Contains("value=\"3.000\"", page);
			Assert.Contains("7791234567890", page);
			Assert.Contains("A-77", page);
			// An e-Factura outside the special CAE ranges (pcfe149) is not offered indicator 16, though the refresh rebuilds the list.
			Assert.Contains("<option value=\"3\"", page);
			Assert.DoesNotContain("<option value=\"16\"", page);
			// The second code's delete: its row's sequence and hash go back with the grid's rows.
			string done = browser.Submit(page, "EVITECODDELHTML.CLICK.0002", "nRC_GXsfl_122", "2",
				"vCFEITECODSEQ_0001", "1", "vCFEITECODTPOCODIGO_0001", "EAN", "vCFEITECODCODIGO_0001", "7791234567890", "hsh_122_0001", Hidden(page, "hsh_122_0001"),
				"vCFEITECODSEQ_0002", "2", "vCFEITECODTPOCODIGO_0002", "INT", "vCFEITECODCODIGO_0002", "A-77", "hsh_122_0002", Hidden(page, "hsh_122_0002"));
			Assert.Equal(200, browser.Status);
			Assert.Equal(new[] { "1|7791234567890" }, site.Db.Read("SELECT cfeitecodseq, cfeitecodcodigo FROM tcfe001itenscodi WHERE cfenumero = 9 ORDER BY 1").ToArray());
			Assert.DoesNotContain("A-77", done);
			// A negative quantity on Confirmar is the page's bad number for that field, and nothing is saved.
			string refused = browser.Submit(done, "EENTER.", "vCFEITENOME", "Tuerca", "vCFEITEQUANTIDADE", "-1");
			Assert.Contains("GXM_badnum", refused);
			Assert.Equal(new[] { "Tornillo|3.0000" }, site.Db.Read("SELECT cfeitenome, cfeitequantidade FROM tcfe001itens WHERE cfenumero = 9").ToArray());
			// An altered link is refused.
			browser.Get("renvivel049.aspx?x" + Link("renvivel049.aspx", "1,111,A,9,1,0").Split('?')[1]);
			Assert.Equal(403, browser.Status);
		}
	}
}
