/*
 * Tests the page of companies and branches open to one user. UserWithBranches logs the user in,
 * seeds profiles 7 and 3, and moves the user's existing access rows to profile 3. It then adds one
 * branch and one access row for each tuple. Grid cuts the rows out of the drawn page so checks
 * ignore the header and the filters. The tests list, filter, page, leave the page and open a cut
 * link.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The companies and branches a user may reach (pelnora096), as the user lists (renvoro,
	/// pelnora057) open it: its link carries the user and the screen to return to.
	/// </summary>
	public class UserBranchAccessPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public UserBranchAccessPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>Logs in this user (company 1, "Casa Central", as "Digitador") and gives the user access to more branches: code, name and profile (7: "Administrador") each.</summary>
		WebProgramSite.Browser UserWithBranches(int code, params (int company, string name, int profile)[] branches)
		{
			// Logging in comes first because the update below rewrites the access rows the user
			// already has. The update must also run before the loop, so the added branch rows keep
			// the profile passed in.
			WebProgramSite.Browser browser = site.LoggedUser(code, "user" + code + "@example.com", "Ana");
			// Profile 7 belongs to the branches' tax number and profile 3 to the other one, which
			// the tax number filter test searches. ON CONFLICT lets every test repeat this seed.
			site.Db.Execute("INSERT INTO tnuc005 (empruc, percodigo, pernome, perwebsincronizar) VALUES ('210000000029', 7, 'Administrador', 0), ('210000000012', 3, 'Digitador', 0) ON CONFLICT DO NOTHING");
			site.Db.Execute("UPDATE tnuc002empresas SET percodigo = 3 WHERE usrcodigo = @p0", code);
			foreach ((int company, string name, int profile) in branches)
			{
				// Each branch is created under the tax number that owns profile 7.
				site.Branch(company, "Norte", "210000000029", name);
				// ON CONFLICT leaves an existing access row, and its profile, unchanged.
				site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo, percodigo) VALUES (@p0, @p1, @p2) ON CONFLICT DO NOTHING", code, company, profile);
			}
			return browser;
		}

		/// <summary>The grid's rows as the page draws them.</summary>
		static string Grid(string page) => Regex.Match(page, "data-gxgridid=\"42\"(.*)TBL_PAG_AUX", RegexOptions.Singleline).Groups[1].Value;

		[Fact]
		public void TheUsersBranchesAreListedWithTheirTaxNumberAndProfile()
		{
			WebProgramSite.Browser browser = UserWithBranches(961, (2, "Sucursal Norte", 7));
			string page = browser.Get(WebProgramSite.Link("pelnora096.aspx", "961,RENVORO"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Empresas/Sucursales del usuario: Ana (user961@example.com)", page);
			Assert.Contains("vEMPRUC", page);
			// Checks run on the grid alone, since the header above also names the user.
			string grid = Grid(page);
			Assert.Contains("Casa Central", grid);
			Assert.Contains("Sucursal Norte", grid);
			Assert.Contains("210000000029", grid);
			Assert.Contains("Administrador", grid);
			Assert.Contains("Digitador", grid);
			Assert.Contains("eliminar el acceso del usuario a la empresa", grid);
		}

		[Fact]
		public void BuscarKeepsOnlyTheBranchesThatPassEveryFilter()
		{
			WebProgramSite.Browser browser = UserWithBranches(962, (2, "Sucursal Norte", 7));
			string page = browser.Get(WebProgramSite.Link("pelnora096.aspx", "962,RENVORO"));
			// The partial lower-case "admin" still matches the Administrador profile, so only the
			// profile 7 branch stays. Both searches post from the first page, so neither narrows
			// the other.
			string found = Grid(browser.Submit(page, "E'PRIMEIRO'.", "vPERNOME", "admin", "vMOSTRANDO2", "10", "GRDDADOS_Rows", "10"));
			Assert.Contains("Sucursal Norte", found);
			Assert.DoesNotContain("Casa Central", found);
			found = Grid(browser.Submit(page, "E'PRIMEIRO'.", "vEMPRUC", "210000000012", "vMOSTRANDO2", "10", "GRDDADOS_Rows", "10"));
			Assert.Contains("Casa Central", found);
			Assert.DoesNotContain("Sucursal Norte", found);
		}

		[Fact]
		public void TheNextPageShowsTheBranchesPastTheFirstPage()
		{
			// Six added branches plus the login company make seven rows, with F and G sixth and
			// seventh.
			WebProgramSite.Browser browser = UserWithBranches(963, (12, "Sucursal B", 7), (13, "Sucursal C", 7), (14, "Sucursal D", 7), (15, "Sucursal E", 7), (16, "Sucursal F", 7), (17, "Sucursal G", 7));
			string page = browser.Get(WebProgramSite.Link("pelnora096.aspx", "963,PELNORA057"));
			Assert.Contains("Sucursal F", Grid(page));
			// At 5 rows a page, the first page holds the company and branches B to E, so D shows
			// and F moves on.
			page = browser.Submit(page, "EVMOSTRANDO2.CLICK.", "vMOSTRANDO2", "5");
			Assert.Contains("Sucursal D", Grid(page));
			Assert.DoesNotContain("Sucursal F", Grid(page));
			// The next page after page 1 of 2 starts at the sixth row: F and G.
			string next = Grid(browser.Submit(page, "E'PROXIMO'.", "vMOSTRANDO2", "5", "GRDDADOS_Rows", "5", "vPAGATUAL", "1", "vTOTALPAGINAS", "2"));
			Assert.Contains("Sucursal F", next);
			Assert.Contains("Sucursal G", next);
			Assert.DoesNotContain("Sucursal D", next);
		}

		[Fact]
		public void VolverReturnsToTheScreenTheUserCameFromAndNuevoOpensTheAccessForm()
		{
			WebProgramSite.Browser browser = UserWithBranches(964);
			// The link's second value picks where VOLTAR returns.
			browser.Submit(browser.Get(WebProgramSite.Link("pelnora096.aspx", "964,RENVORO")), "E'VOLTAR'.");
			Assert.Equal("renvoro.aspx", browser.Location);
			browser.Submit(browser.Get(WebProgramSite.Link("pelnora096.aspx", "964,PELNORA057")), "E'VOLTAR'.");
			Assert.Equal("pelnora057.aspx", browser.Location);
			browser.Submit(browser.Get(WebProgramSite.Link("pelnora096.aspx", "964,PELNORA057")), "E'NOVO'.");
			Assert.StartsWith("pelnora097.aspx?", browser.Location);
			// With the first two characters cut from its query, the link gets a 403.
			browser.Get("pelnora096.aspx?" + WebProgramSite.Link("pelnora096.aspx", "965,RENVORO").Split('?')[1].Substring(2));
			Assert.Equal(403, browser.Status);
		}
	}
}
