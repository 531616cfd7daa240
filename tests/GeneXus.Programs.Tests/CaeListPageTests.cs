using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The CAE list hcae002, opened from the control panel as its CAE link opens it.</summary>
	public class CaeListPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CaeListPageTests(WebProgramSite site) => this.site = site;

		void Cae(long seq, short tipo, string serie, int ini, int fim, DateTime vencimento)
		{
			site.Db.Row("tcae001", "caeseq,caeruc,caeid,caeserie,caenroini,caenrofim,caedtaautorizacao,caedtavencimento,caepadrao,caetipocfe,caeqtdnrodisponiveis,caeespecial",
				seq, "210000000012", 90000000000L + seq, serie, ini, fim, new DateTime(2026, 1, 10), vencimento, "N", tipo, fim - ini + 1, "N");
			site.Db.Row("tcae001empresas", "caeseq,fxacodigo,empcaenroini,empcaenrofim,fxaapelido,empcaeproxnumutilizar,empcodigo,empcaetpoemissao",
				seq, 1L, ini, fim, "Rango", ini, 1L, (short)1);
		}

		[Fact]
		public void TheCaeListShowsTheCompanysRangesFiltersThemAndChecksTheNumberFilter()
		{
			Browser browser = site.LoggedUser(6601, "cae66@example.com", "Celia");
			Cae(6601, 101, "A", 1, 1000, new DateTime(2030, 1, 10));
			Cae(6602, 201, "B", 1, 50, new DateTime(2030, 1, 10));
			// A receipt issued within the first range: that range can no longer be deleted (pcae017).
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeempruc", 1m, (short)101, "A", 7, (short)2, "210000000012");

			browser.Submit(browser.Get("pelnora020.aspx"), "E'CAE'.");
			Assert.Equal("hcae002.aspx", browser.Location);
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Lista de CAEs", page);
			Assert.Equal("6601", Hidden(page, "CAESEQ_0001"));
			Assert.Equal("1000", Hidden(page, "CAENROFIM_0001"));
			Assert.Equal("6602", Hidden(page, "CAESEQ_0002"));
			Assert.Equal("2", Hidden(page, "vTOTALREGISTORS"));
			// Only the contingency type's range links to its edit; only the unused range may be deleted.
			Assert.Contains("inactive", Hidden(page, "vEDITARCFC_0001"));
			Assert.Contains("hcae007.aspx", Hidden(page, "vEDITARCFC_0002"));
			Assert.Contains("Opción no disponible", Hidden(page, "vEXCLUIR_0001"));
			Assert.Contains("excluir(", Hidden(page, "vEXCLUIR_0002"));

			// Filtrar (Enter) with the series filter keeps the other range only.
			string found = browser.Submit(page, "EENTER.", "vCAESERIE", "b", "vMOSTRANDO2", "10");
			Assert.Equal("6602", Hidden(found, "CAESEQ_0001"));
			Assert.Equal("", Hidden(found, "CAESEQ_0002"));

			// An initial number past the final one: the page's own message.
			string refused = System.Net.WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", "vCAENROINI", "90", "vCAENROFIM", "10", "vMOSTRANDO2", "10"));
			Assert.Contains("Número inicial no puede ser mayor que el número final.", refused);
		}
	}
}
