using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The emission point page (pelnora078, "Datos del Punto de Emisión"), opened from quarilin's "Editar PDE" link
	/// of a point: its data and branches (TNUC026, TNUC026Empresas), saved through the point's business component.</summary>
	public class EmissionPointPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public EmissionPointPageTests(WebProgramSite site)
		{
			this.site = site;
			site.Db.Execute("DELETE FROM tnuc026empresas WHERE pdecodigo = 10101; DELETE FROM tnuc026 WHERE pdecodigo = 10101");
			site.Db.Execute("INSERT INTO tnuc026 (pdecodigo, pdeatualizar, pdeapodo, pdeestado, pdefuncion, pdeversao, pdemaxsincronizacion, pdenomemaquina) " +
				"VALUES (10101, 0, 'Caja Oeste', 1, 'EI', '2.1.0', 10, 'CAJA-01')");
			site.Db.Execute("INSERT INTO tnuc026empresas (pdecodigo, empcodigo) VALUES (10101, 1)");
		}

		/// <summary>The page as quarilin's "Editar PDE" link of the point opens it (its parameters: the point, UPD, company 1).</summary>
		string EditPage(Browser browser)
		{
			string list = browser.Get(Link("quarilin.aspx", "1"));
			string link = Regex.Matches(list, "pelnora078\\.aspx\\?[^\"'\\\\]+").Cast<Match>().Select(m => System.Net.WebUtility.HtmlDecode(m.Value))
				.First(l => Parameters(l).StartsWith("pelnora078.aspx10101,UPD,1"));
			return browser.Get(link);
		}

		/// <summary>The drawn values a browser posts back with Enter (the signed ones among them), and these.</summary>
		static string[] Form(string page, params string[] more)
		{
			string[] fields = { "hsh", Hidden(page, "hsh"), "hsh_150_0001", Hidden(page, "hsh_150_0001"), "nRC_GXsfl_150", Hidden(page, "nRC_GXsfl_150"),
				"vGRIDEMPCODIGO_0001", Hidden(page, "vGRIDEMPCODIGO_0001"), "vSESSIONNAME", Hidden(page, "vSESSIONNAME"), "vPDECODIGO", Hidden(page, "vPDECODIGO"),
				"vMODO", "UPD", "vPDEESTADO", "1", "vPDEMACADDRESS", Hidden(page, "vPDEMACADDRESS"), "vPDEIP", Hidden(page, "vPDEIP"),
				"vPDEFCHHORCOMUNICACION", Hidden(page, "vPDEFCHHORCOMUNICACION"), "vPDEFCHHORCREACION", Hidden(page, "vPDEFCHHORCREACION"),
				"vPDEDTAHRAATUALIZACAO", Hidden(page, "vPDEDTAHRAATUALIZACAO"), "vPDEAPODO", Hidden(page, "vPDEAPODO"), "vPDEMAXSINCRONIZACION", "10",
				"vPDEFUNCIONEMITIR", "true", "vPDEFUNCIONIMPRIMIR", "true", "vPDELMTATUALIZACOES", "0", "vPDETIMEOUT", "0", "vPDETIMEOUTBLOQUEIO", "0" };
			return Fields(fields, more);
		}

		[Fact]
		public void QuarilinsEditLinkShowsThePointAndItsBranches()
		{
			Browser browser = site.LoggedUser(10101, "pde101@example.com", "Pde");
			string page = EditPage(browser);
			Assert.Equal(200, browser.Status);
			Assert.Contains("<title>Datos del Punto de Emisi", page);
			Assert.Equal("Caja Oeste", Hidden(page, "vPDEAPODO"));
			Assert.Equal("PDE10101", Hidden(page, "vPDENOME"));
			Assert.Equal("CAJA-01", Hidden(page, "vPDENOMEMAQUINA"));
			// The point's branch is the grid's row; the add combo offers no other branch.
			Assert.Equal("1", Hidden(page, "vGRIDEMPCODIGO_0001"));
			Assert.Equal("Casa Central", Hidden(page, "vGRIDEMPNOMSUCURSAL_0001"));
			Assert.Contains("Ya esta vinculado para todas las sucursales", page);
		}

		[Fact]
		public void EnterSavesTheNicknameThroughTheBusinessComponent()
		{
			Browser browser = site.LoggedUser(10101, "pde101@example.com", "Pde");
			string page = EditPage(browser);
			string saved = browser.Submit(page, "EENTER.", Form(page, "vPDEAPODO", "Caja Este"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("cambiado con", saved);
			Assert.Equal("Caja Este|10101", site.Db.Read("SELECT pdeapodo, pdecodigo FROM tnuc026 WHERE pdecodigo = 10101")[0]);
			// The branch stays linked.
			Assert.Equal("0|10101", site.Db.Read("SELECT COUNT(*), 10101 FROM tnuc026empresas WHERE pdecodigo = 10101 AND pdefchhoreliminado IS NOT NULL")[0]);
		}

		[Fact]
		public void EnterWithoutANicknameAsksForIt()
		{
			Browser browser = site.LoggedUser(10101, "pde101@example.com", "Pde");
			string page = EditPage(browser);
			string answer = browser.Submit(page, "EENTER.", Form(page, "vPDEAPODO", ""));
			Assert.Contains("llenar el apodo del punto de emisi", answer);
			Assert.Equal("Caja Oeste|10101", site.Db.Read("SELECT pdeapodo, pdecodigo FROM tnuc026 WHERE pdecodigo = 10101")[0]);
		}
	}
}
