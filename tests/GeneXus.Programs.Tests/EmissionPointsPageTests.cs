using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The emission points page (quarilin, "Puntos de emisión"), opened from the control panel pelnora020 with the
	/// session's company: the company's points (TNUC026 with TNUC026Empresas) drawn as HTML, filtered by the posted filters.</summary>
	public class EmissionPointsPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public EmissionPointsPageTests(WebProgramSite site)
		{
			this.site = site;
			// Two points of company 1 and one of company 2.
			site.Db.Execute("DELETE FROM tnuc026empresas WHERE pdecodigo BETWEEN 5401 AND 5403; DELETE FROM tnuc026 WHERE pdecodigo BETWEEN 5401 AND 5403");
			for (int i = 1; i <= 3; i++)
			{
				site.Db.Execute("INSERT INTO tnuc026 (pdecodigo, pdeatualizar, pdeapodo, pdeestado, pdefuncion, pdeversao, pdefchhorcreacion, pdefchhorcomunicacion, pdemaxsincronizacion) " +
					"VALUES (@p0, 0, @p1, 1, 'EI', '2.1.0', @p2, @p2, 0)", (long)(5400 + i), i == 2 ? "Caja Norte" : "Caja Sur " + i, DateTime.Now.AddDays(-i));
				site.Db.Execute("INSERT INTO tnuc026empresas (pdecodigo, empcodigo) VALUES (@p0, @p1)", (long)(5400 + i), (long)(i == 3 ? 2 : 1));
			}
		}

		/// <summary>The fields the page drew, as a browser posts them back, and these.</summary>
		static string[] Form(string page, params string[] more)
		{
			string[] fields = { "hsh", Hidden(page, "hsh"), "vFILTROEMPCODIGO", "0", "vFILTROEMPCODDGISUCURSAL", "0", "vPDECODIGOINI", "0",
				"vPDECODIGOFINAL", "0", "vPDEAPODO", "", "vSTATUSPDEORDEM", "0", "vFILTROTIPOVERSAO", "0", "vTIPODATA", "",
				"vDATAFILTROINI", "", "vDATAFILTROFIM", "", "vTIPOBUSCASOCIO", "0", "vFUNJSPDECODIGO", "0", "vQTDRETSDT", "0", "vCTRLINDEXSDT", "0",
				"vPARFCHHORACTUALIZACIONCONECTOR", "", "vISVEIODAMESMATELA", "true" };
			return Fields(fields, more);
		}

		/// <summary>The company's points are drawn with their nicknames; "Buscar" lists again with the posted nickname.</summary>
		[Fact]
		public void TheCompanysPointsAreListedAndBuscarFiltersThemByNickname()
		{
			Browser browser = site.LoggedUser(5401, "pde54@example.com", "Pde");
			string page = browser.Get(Link("quarilin.aspx", "1"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Puntos de emisión", page);
			Assert.Contains("Caja Sur 1", page);
			Assert.Contains("Caja Norte", page);
			Assert.DoesNotContain("Caja Sur 3", page);
			// The nickname filter keeps the points whose nickname starts with it.
			string found = browser.Submit(page, "E'BUSCAR'.", Form(page, "vPDEAPODO", "Caja N"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Caja Norte", found);
			Assert.DoesNotContain("Caja Sur 1", found);
		}

		/// <summary>"Actualizar PDE" (the confirm script posts the point's code) saves the point through the PDE business
		/// component and tells when it updates.</summary>
		[Fact]
		public void UpdatingAPointSavesItThroughItsBusinessComponent()
		{
			Browser browser = site.LoggedUser(5401, "pde54@example.com", "Pde");
			string page = browser.Get(Link("quarilin.aspx", "1"));
			string[] form = Fields(Form(page), "vFUNJSPDECODIGO", "5402");
			page = browser.Submit(page, "E'ATUALIZAPDEEVT'.", form);
			Assert.Equal(200, browser.Status);
			Assert.Contains("El PDE 5402 debe actualizar en la pr", page);
			Assert.Equal(new[] { "Caja Norte|1" }, site.Db.Read("SELECT pdeapodo, pdeestado FROM tnuc026 WHERE pdecodigo = 5402"));
		}

		/// <summary>A start date after the end date lists nothing and says so.</summary>
		[Fact]
		public void AStartDateAfterTheEndDateIsRefused()
		{
			Browser browser = site.LoggedUser(5401, "pde54@example.com", "Pde");
			string page = browser.Get(Link("quarilin.aspx", "1"));
			string found = browser.Submit(page, "E'BUSCAR'.", Form(page, "vTIPODATA", "R", "vDATAFILTROINI", DateTime.Today.ToString("dd/MM/yy"),
				"vDATAFILTROFIM", DateTime.Today.AddDays(-5).ToString("dd/MM/yy")));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Fecha inicial no puede ser mayor que la fecha final", found);
			Assert.DoesNotContain("Caja Norte", found);
		}

		/// <summary>The "came from this page" flag is signed: a post whose flag was changed gets 403.</summary>
		[Fact]
		public void APostWithAChangedFlagIsRefused()
		{
			Browser browser = site.LoggedUser(5401, "pde54@example.com", "Pde");
			string page = browser.Get(Link("quarilin.aspx", "1"));
			string[] form = Fields(Form(page), "vISVEIODAMESMATELA", "false");
			page = browser.Submit(page, "E'BUSCAR'.", form);
			Assert.Equal(403, browser.Status);
			Assert.DoesNotContain("Caja Norte", page);
		}
	}
}
