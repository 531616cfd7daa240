/*
 * Drives the functions transaction page through the browser helper. It seeds function 4 with one
 * company, one branch and one user, and opens it for viewing. It then loads it for change and
 * posts Enter twice, once with a state out of range and once valid. The database is read after
 * each post to see what was written.
 */
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page of part 497: the functions transaction (funcionalidades.funcionalidades).</summary>
	public class FunctionsTransactionTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public FunctionsTransactionTests(WebProgramSite site) => this.site = site;

		/// <summary>A function with its companies, branches and users: shown by its key, loaded for change, Enter saves
		/// it with a company added to its grid, and a state out of range gets the page's own message.</summary>
		[Fact]
		public void TheFunctionShowsItsLevelsAndSavesItsChanges()
		{
			Browser browser = site.LoggedUser(7331, "func@example.com", "Flor");
			// Clears the companies of function 4 so that the saved grid can be compared with
			// exactly the two expected rows.
			site.Db.Execute("DELETE FROM funcionalidadesempresas WHERE functipo = 4");
			// The upsert resets the description and the state, so a row changed by an earlier run
			// starts again from the same values.
			site.Db.Execute("INSERT INTO funcionalidades (functipo, funcnombre, funcdesc, funcestado, funcentidade, funcactivotodos) VALUES " +
				"(4, 'Vencimiento', 'Vence la contraseña', 'A', 1, 'N') ON CONFLICT (functipo) DO UPDATE SET funcdesc = 'Vence la contraseña', funcestado = 'A'");
			site.Db.Execute("INSERT INTO funcionalidadesempresas VALUES (4, '210000000012') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO funcionalidadessucursales VALUES (4, 31) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO funcionalidadesusuarios VALUES (4, 7331) ON CONFLICT DO NOTHING");

			string blank = browser.Get("funcionalidades.funcionalidades.aspx");
			Assert.Contains("name=\"FUNCTIPO\"", blank);
			Assert.Equal("INS", Hidden(blank, "Mode"));
			// "viewer,4" opens function 4 for display. The answer is HTML-decoded so that the
			// accented description can be matched.
			string shown = System.Net.WebUtility.HtmlDecode(browser.Get("funcionalidades.funcionalidades.aspx?viewer,4"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Vence la contraseña", shown);
			Assert.Contains("210000000012", shown);
			// The _0001 suffix is the first row of a grid; the branch and user grids each hold one
			// row here.
			Assert.Equal("31", Hidden(shown, "FUNCEMPCODIGO_0001"));
			Assert.Equal("7331", Hidden(shown, "FUNCUSRCODIGO_0001"));

			// Posting ELSCR. with the key 4 loads the record, which turns the page into update
			// mode.
			string loaded = browser.Submit(shown, "ELSCR.", "FUNCTIPO", "4");
			Assert.Equal("UPD", Hidden(loaded, "Mode"));
			// Copies the mode, confirmation flags, Z* old values and grid row counts from the
			// loaded page into name/value pairs, so the post is taken as a change of the same
			// record.
			string[] kept = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.SelectMany(new[] { "Mode", "IsConfirmed", "IsModified", "Z2017FuncTipo",
				"Z2039FuncNombre", "Z2018FuncDesc", "Z2019FuncEstado", "Z2020FuncEntidade", "Z2021FuncActivoTodos", "nRC_GXsfl_84", "nRC_GXsfl_92" }, n => new[] { n, Hidden(loaded, n) }));
			// nRC_GXsfl_76 of 2 declares two company rows. Row 1 exists already (nRcdExists and
			// its old value), and row 2 is a new modified row that adds 219999999019.
			string[] header = { "FUNCTIPO", "4", "FUNCNOMBRE", "Vencimiento", "FUNCDESC", "Vence cada 90 días", "FUNCENTIDADE", "1", "FUNCACTIVOTODOS", "N",
				"FUNCPARAMETROS", "{\"Dias\":90}", "nRC_GXsfl_76", "2", "FUNCRUC_0001", "210000000012", "Z2022FuncRUC_0001", "210000000012",
				"nRcdExists_262_0001", "1", "FUNCRUC_0002", "219999999019", "nIsMod_262_0002", "1", "FUNCRUC_0002Enabled", "1" };

			string wrong = System.Net.WebUtility.HtmlDecode(browser.Submit(loaded, "EENTER.", Fields(kept, Fields(header, "FUNCESTADO", "X"))));
			// State "X" is refused with the page's range message, and the database still holds the
			// old description and state.
			Assert.Contains("Campo Estado fuera de rango", wrong);
			Assert.Equal("Vence la contraseña|A", site.Db.Read("SELECT funcdesc, funcestado FROM funcionalidades WHERE functipo = 4")[0]);

			browser.Submit(loaded, "EENTER.", Fields(kept, Fields(header, "FUNCESTADO", "I")));
			// The same post with state "I" saves both the header and the new company row.
			Assert.Equal("Vence cada 90 días|I", site.Db.Read("SELECT funcdesc, funcestado FROM funcionalidades WHERE functipo = 4")[0]);
			Assert.Equal(new[] { "4|210000000012", "4|219999999019" }, site.Db.Read("SELECT functipo, trim(funcruc) FROM funcionalidadesempresas WHERE functipo = 4 ORDER BY 1"));
		}
	}
}
