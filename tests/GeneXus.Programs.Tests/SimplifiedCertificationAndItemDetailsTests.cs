using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The simplified certification (fenravik) and an item's details (renvivel014), built with their missing pieces, each reached as its menu or address opens it.</summary>
	public class SimplifiedCertificationAndItemDetailsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public SimplifiedCertificationAndItemDetailsTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheSimplifiedCertificationOpensOnlyForAHomologationCompanyAndConfirmStopsAtTheVoid()
		{
			Browser browser = site.LoggedUser(601, "cert@example.com", "Celia");
			browser.Get("fenravik.aspx");
			// Without the company's homologation environment the page sends the user back to the certification types.
			Assert.Equal("pelnora140.aspx", browser.Location);
			site.Db.Execute("INSERT INTO empresa (procodigo, empcodigo, empambiente, empstatuslicenca) VALUES (1, 1, 2, 'H') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO parametros (parcodigo, pardirarquivos, parstatusdgi) VALUES (1, @p0, 1) ON CONFLICT DO NOTHING", site.Folder);
			// The e-Factura range 1-100 of series A whose next number the void takes.
			site.Db.Execute("INSERT INTO cafempresa (caeseq, caeruc, caetipocfe, caeserie, caenroini, caenrofim) VALUES (3, '210000000012', 111, 'A', 1, 100)");
			site.Db.Execute("INSERT INTO caesequencial (fsuempcodigo, caeseq, empcaeproxnumutilizar) VALUES (1, 3, 5)");
			site.Db.Execute("INSERT INTO associationfsuempxcaeseq (fsuempcodigo, caeseq, fxacodigo) VALUES (1, 3, 1)");
			string page = browser.Get("fenravik.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Certificación Simplificada de la empresa", WebUtility.HtmlDecode(page));
			for (int i = 1; i <= 6; i++)
				Assert.Contains("name=\"vOPCAOCFE" + i + "\"", page);
			// Confirmar with no template in the files folder sends nothing; the void of the range's next number is refused
			// (pcfe036 answers it with an error), and the page says so.
			string done = WebUtility.HtmlDecode(browser.Submit(page, "E'CONFIRMAR'.", "vOPCAOCFE1", "true"));
			Assert.Contains("Hubo un error en la anulación de la e-Factura A 5.", done);
			Assert.DoesNotContain("fueron enviados correctamente", done);
		}

		[Fact]
		public void AnItemsDetailsListItsCodesDiscountsAndWithholdingsFromItsSignedLink()
		{
			Browser browser = site.LoggedUser(602, "item@example.com", "Ines");
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfeempruc", 1m, (short)111, "A", 7, "210000000012");
			site.Db.Row("tcfe001itens", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeitenome", 1m, (short)111, "A", 7, (short)1, "Tornillo");
			site.Db.Row("tcfe001itenscodi", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeitecodseq,cfeitecodtpocodigo,cfeitecodcodigo", 1m, (short)111, "A", 7, (short)1, (short)1, "EAN", "7791234567890");
			site.Db.Row("tcfe001itenssubdesc", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeitesubdescseq,cfeitesubdesctipo,cfeitesubdescvalor", 1m, (short)111, "A", 7, (short)1, (short)1, (short)1, 12.5m);
			site.Db.Row("tcfe001itensitensretperc", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeiteretpercseq,cfeiteretperc,cfeiteretperccodigo,cfeiteretpercdescricao,cfeiteretperctaxa,cfeiteretpercvalsujretencao,cfeiteretpercvalretencao",
				1m, (short)111, "A", 7, (short)1, (short)1, "R", "2183164", "Retencion IVA", 22m, 100m, 22m);
			// The link renvivel013 opens for an issued receipt's item: table, RUC, branch, company, type, series, number, item.
			string page = browser.Get(Link("renvivel014.aspx", "cfe1,210000000012,1,1,111,A,7,1"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Detalles del", page);
			Assert.Contains("Codificaci", page);
			Assert.Contains("7791234567890", page);
			Assert.Contains("EAN", page);
			Assert.Contains("12,50", page);
			Assert.Contains("Retencion IVA", page);
			// An altered link is refused.
			browser.Get("renvivel014.aspx?" + "x" + Link("renvivel014.aspx", "cfe1,210000000012,1,1,111,A,7,1").Split('?')[1]);
			Assert.Equal(403, browser.Status);
		}
	}
}
