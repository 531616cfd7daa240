using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>075's hcae006, a CAE's range with its branches, opened with the CAE, the range and the mode as its link carries them.</summary>
	public class CaeRangePageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CaeRangePageTests(WebProgramSite site) => this.site = site;

		/// <summary>A CAE of company 1's RUC (numbers 1 to 1000) with its range 1 (1 to 500, none used yet) on these branches.</summary>
		void Cae(long seq, params long[] branches)
		{
			site.Db.Row("tcae001", "caeseq,caeruc,caeid,caeserie,caenroini,caenrofim,caedtaautorizacao,caedtavencimento,caepadrao,caetipocfe,caeqtdnrodisponiveis,caeespecial",
				seq, "210000000012", 90000000000L + seq, "A", 1, 1000, new DateTime(2026, 1, 10), new DateTime(2028, 1, 10), "N", (short)101, 1000, "N");
			site.Db.Row("tcae001empresas", "caeseq,fxacodigo,empcaenroini,empcaenrofim,fxaapelido,empcaeproxnumutilizar,empcodigo,empcaetpoemissao,empcaeqtdnrodisponiveis",
				seq, 1L, 1, 500, "Rango Uno", 1, 1L, (short)1, 500);
			foreach (long branch in branches)
				site.Db.Row("tcae001rangossucursales", "caeseq,fxacodigo,fsuempcodigo", seq, 1L, branch);
		}

		[Fact]
		public void ARangeShowsItsNumbersAndBranchesAndItsDeleteRemovesIt()
		{
			Browser browser = site.LoggedUser(8501, "rango85@example.com", "Rita");
			site.Branch(8502, "Demo", "210000000012", "Sucursal Norte");
			Cae(8501, 1, 8502);
			string page = browser.Get(Link("hcae006.aspx", "8501,1,UPD"));
			Assert.Equal(200, browser.Status);
			string shown = WebUtility.HtmlDecode(page);
			Assert.Contains("Rango y Sucursales del CAE", shown);
			Assert.Contains("Esta CAE autoriza la emisión de    1000 CFE del tipo [e-Ticket]", shown);
			Assert.Equal("500", Hidden(page, "vEMPCAENROFIM"));
			Assert.Equal("Rango Uno", Hidden(page, "vFXAAPELIDO"));
			Assert.Equal("1", Selected(page, "vEMPCODIGO_0001"));
			Assert.Equal("8502", Selected(page, "vEMPCODIGO_0002"));

			// Its delete mode (the range's next number is still its first): Eliminar posts GRAVAR, pcae010 deletes the
			// range with its branches and the page goes back to the CAE's branches page with the CAE and its own name.
			string delete = browser.Get(Link("hcae006.aspx", "8501,1,DLT"));
			Assert.Contains("Confirme la eliminación del registro", WebUtility.HtmlDecode(delete));
			browser.Submit(delete, "E'GRAVAR'.");
			Assert.StartsWith("hcae005.aspx8501,HCAE006", Parameters(browser.Location));
			Assert.Empty(site.Db.Read("SELECT fxacodigo, fxaapelido FROM tcae001empresas WHERE caeseq = 8501"));
			Assert.Empty(site.Db.Read("SELECT fxacodigo, fsuempcodigo FROM tcae001rangossucursales WHERE caeseq = 8501"));
		}

		[Fact]
		public void ANewRangeWithNoBranchGetsThePagesMessage()
		{
			Browser browser = site.LoggedUser(8503, "nuevo85@example.com", "Nora");
			Cae(8503);
			string page = browser.Get(Link("hcae006.aspx", "8503,0,INS"));
			Assert.Equal(200, browser.Status);
			string refused = WebUtility.HtmlDecode(browser.Submit(page, "E'GRAVAR'.", "vEMPCAENROINI", "501", "vEMPCAENROFIM", "1000", "vFXAAPELIDO", "Rango Dos", "vTIPOEMISSAO", "1"));
			Assert.Contains("Informe al menos una sucursal para ese rango.", refused);
			Assert.Equal(new[] { "1|Rango Uno" }, site.Db.Read("SELECT fxacodigo, fxaapelido FROM tcae001empresas WHERE caeseq = 8503"));
		}
	}
}
