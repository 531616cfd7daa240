/*
 * Exercises a solution's data page, whose process grid (nRC_GXsfl_170) and partner grid
 * (nRC_GXsfl_259) grow and shrink with each posted event. The constructor resets solution 7 to one
 * partner and one process before every test. Form builds each post from the page being answered,
 * copying the grid counts and row hashes. The first test chains every submit on the previous
 * answer up to the save; the second posts each refused action from the same opened page.
 */
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// A solution's data page (pelnora175) of a DorraVia installation (galrorio's ParTipoDorraVia 2),
	/// opened by a logged administrator with its solution's number and mode "UPD": solution 7 with
	/// partner 1 and process 3, and partner 2 to add.
	/// </summary>
	public class SolutionDataPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		/// <summary>
		/// Runs before each test. The link tables are emptied before tnuc048, and extensiones is
		/// emptied too, so each test starts from solution 7 with partner 1 and process 3 and no
		/// process limit row until it writes one.
		/// </summary>
		public SolutionDataPageTests(WebProgramSite site)
		{
			this.site = site;
			site.Db.Execute("DELETE FROM tnuc048socios");
			site.Db.Execute("DELETE FROM tnuc048processos");
			site.Db.Execute("DELETE FROM tnuc048");
			site.Db.Execute("DELETE FROM extensiones");
			site.Db.Row("tnuc048", "solsequencial,solnomsoftware,solcodproduto,solsolsoftware,solmodulo", 7m, "Caja Rápida", 4455m, (short)4, "Ventas");
			site.Db.Row("tnuc048socios", "solsequencial,socsequencial", 7m, 1m);
			site.Db.Row("tnuc048processos", "solsequencial,solprosequencial,solprocesso", 7m, 1m, (short)3);
			// Site and partner rows are seeded only while galrorio is empty. Once any row exists
			// the method returns, so later tests reuse the rows an earlier run left.
			if (site.Db.Read("SELECT parcodigo, partipodorravia FROM galrorio").Count > 0)
				return;
			site.Db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socrazaosocial,socativo", 1, "SOC1", "Socio Uno", "A");
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socrazaosocial,socativo", 2, "SOC2", "Socio Dos", "A");
		}

		/// <summary>The fields the form posts, as the browser posts them: the solution's fields, then the grids' row counts and their first rows.</summary>
		static string[] Form(string page, string name, params string[] more) => Fields(new[] {
			"vNOMBRESW", name, "vCODIGOPRODUTO", "4455", "vMODULO", "Ventas y caja", "vSOLUCIONSOFTWARE", "5",
			"nRC_GXsfl_170", Hidden(page, "nRC_GXsfl_170"), "vGRIDPROCESSOS_0001", "3", "hsh_170_0001", Hidden(page, "hsh_170_0001"),
			"nRC_GXsfl_259", Hidden(page, "nRC_GXsfl_259"), "vGRIDSOCSEQUENCIAL_0001", "1", "hsh_259_0001", Hidden(page, "hsh_259_0001") }, more);

		[Fact]
		public void TheSolutionsDataAndLinksAreShownAndSavedWithAnAddedPartnerAndProcess()
		{
			Browser browser = site.LoggedUser(471, "sol@example.com", "Sol");
			string page = browser.Get(Link("pelnora175.aspx", "7,UPD"));
			Assert.Equal(200, browser.Status);
			// Decoding the HTML lets accented texts match as plain characters.
			string shown = WebUtility.HtmlDecode(page);
			Assert.Contains("<title>Datos de la Solución</title>", shown);
			Assert.Contains("name=\"vNOMBRESW\" value=\"Caja Rápida\"", shown);
			Assert.Contains("name=\"vCODIGOPRODUTO\" value=\"4455\"", shown);
			Assert.Contains("<option value=\"3\" selected>Generación del xml</option>", shown);
			Assert.Contains("name=\"vGRIDSOCRAZAOSOCIAL_0001\" value=\"Socio Uno\"", shown);

			// Adding partner 2 draws it as the grid's second row and raises the partner count to
			// 2.
			string added = browser.Submit(page, "E'ADDSOCIO'.", Form(page, "Caja Rápida", "vGRIDSOCIOADICIONAR", "2"));
			Assert.Contains("name=\"vGRIDSOCRAZAOSOCIAL_0002\" value=\"Socio Dos\"", WebUtility.HtmlDecode(added));
			Assert.Equal("2", Hidden(added, "nRC_GXsfl_259"));

			// The limit row of three processes is written only now, before the first process is
			// added.
			site.Db.Row("extensiones", "extseq,extparametros", 2m, "{\"CantidadMaxProcesos\":3}");
			// Process 5 joins process 3, so the count becomes 2.
			string linked = browser.Submit(added, "E'ADDPROCESSO'.", Form(added, "Caja Rápida", "vPROCESSOFATURACAO", "5"));
			Assert.Contains("<option value=\"5\" selected>Envío del xml</option>", WebUtility.HtmlDecode(linked));
			Assert.Equal("2", Hidden(linked, "nRC_GXsfl_170"));

			// Also posts row 2 (process 5) with its own hash and picks process 7, bringing the
			// count to 3, the limit set above.
			string second = browser.Submit(linked, "E'ADDPROCESSO'.", Form(linked, "Caja Rápida", "vPROCESSOFATURACAO", "7", "vGRIDPROCESSOS_0002", "5", "hsh_170_0002", Hidden(linked, "hsh_170_0002")));
			Assert.Equal("3", Hidden(second, "nRC_GXsfl_170"));
			// The event's .0002 suffix names the grid row to remove. Dropping process 5 leaves
			// processes 3 and 7, as the saved rows below confirm.
			string removed = browser.Submit(second, "E'REMOVEPROCESSO'.0002", Form(second, "Caja Rápida", "vGRIDPROCESSOS_0002", "5", "hsh_170_0002", Hidden(second, "hsh_170_0002")));
			Assert.Equal(200, browser.Status);
			Assert.Equal("2", Hidden(removed, "nRC_GXsfl_170"));

			// Form also posts module and software 5. The query filters on code 4455 and software
			// 5, so the saved row must carry both.
			browser.Submit(removed, "E'GUARDAR'.", Form(removed, "Caja Rápida 2"));
			Assert.Equal(new[] { "Caja Rápida 2|Ventas y caja" }, site.Db.Read("SELECT solnomsoftware, solmodulo FROM tnuc048 WHERE solsequencial = 7 AND solcodproduto = 4455 AND solsolsoftware = 5"));
			Assert.Equal(new[] { "7|1", "7|2" }, site.Db.Read("SELECT solsequencial, socsequencial FROM tnuc048socios ORDER BY 2"));
			Assert.Equal(new[] { "7|3", "7|7" }, site.Db.Read("SELECT solsequencial, solprocesso FROM tnuc048processos ORDER BY 2"));
		}

		[Fact]
		public void SavingWantsTheSoftwaresNameAPartnerIsAddedOnceAndTheProcessesAreLimited()
		{
			Browser browser = site.LoggedUser(472, "ana@example.com", "Ana");
			string page = browser.Get(Link("pelnora175.aspx", "7,UPD"));
			// An empty name is refused, and tnuc048 still holding the seeded name and module shows
			// nothing was written.
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "E'GUARDAR'.", Form(page, "")));
			Assert.Contains("¡Es obligatorio informar el Nombre del SW!", answer);
			Assert.Equal(new[] { "Caja Rápida|Ventas" }, site.Db.Read("SELECT solnomsoftware, solmodulo FROM tnuc048"));

			// Posting from the original page again, partner 1 is already in its grid, so it is
			// refused.
			string again = WebUtility.HtmlDecode(browser.Submit(page, "E'ADDSOCIO'.", Form(page, "Caja Rápida", "vGRIDSOCIOADICIONAR", "1")));
			Assert.Contains("¡Socio ya agregado!", again);

			// With the limit at 1 and process 3 already linked, adding process 5 is refused and
			// the grid count stays 1.
			site.Db.Row("extensiones", "extseq,extparametros", 2m, "{\"CantidadMaxProcesos\":1}");
			string full = WebUtility.HtmlDecode(browser.Submit(page, "E'ADDPROCESSO'.", Form(page, "Caja Rápida", "vPROCESSOFATURACAO", "5")));
			Assert.Contains("¡La cantidad máxima de procesos permitidos es de 1!", full);
			Assert.Equal("1", Hidden(full, "nRC_GXsfl_170"));
		}
	}
}
