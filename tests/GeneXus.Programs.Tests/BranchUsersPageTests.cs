using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The branch's users (renvoro, "Usuarios de la Sucursal"), which the control panel's Usuarios link opens.</summary>
	public class BranchUsersPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public BranchUsersPageTests(WebProgramSite site)
		{
			this.site = site;
			site.Db.Execute("INSERT INTO tnuc005 (empruc, percodigo, pernome, perwebsincronizar) VALUES ('210000000012', 72, 'Cajero Sucursal', 0) ON CONFLICT DO NOTHING");
			// Two users of branch 1 with the profile 72: the first one inactive, the second one of Google's login.
			for (int i = 1; i <= 2; i++)
			{
				site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrtpologin) " +
					"VALUES (@p0, @p1, '', @p2, 0, @p3, 0, 0, 0, 'N', @p4) ON CONFLICT DO NOTHING", 7200 + i, "sucursal" + i + "@example.com", "RENVORO " + i, i == 1 ? 0 : 1, i);
				site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo, percodigo) VALUES (@p0, 1, 72) ON CONFLICT DO NOTHING", 7200 + i);
			}
		}

		/// <summary>The row of the grid whose user has this name (its row number, e.g. "0002").</summary>
		static string Row(string page, string name) => Regex.Match(page, "name=\"vGRIDUSRNOME_(\\d{4})\"[^>]* value=\"" + name + "\"").Groups[1].Value;

		/// <summary>The signed hash of a row: the page writes a row's hash field twice (the second time from the load,
		/// after the row), and a browser's post carries both, of which the last one counts.</summary>
		static string LastHash(string page, string row)
		{
			MatchCollection hashes = Regex.Matches(page, "name=\"hsh_48_" + row + "\"[^>]* value=\"([^\"]*)\"");
			return hashes[hashes.Count - 1].Groups[1].Value;
		}

		[Fact]
		public void TheControlPanelOpensTheBranchsUsersWithTheirProfileAndState()
		{
			Browser browser = site.LoggedUser(7290, "admin072@example.com", "Adm");
			browser.Submit(browser.Get("pelnora020.aspx"), "E'USUARIOS'.");
			Assert.Equal("renvoro.aspx", browser.Location);
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Usuarios de la Sucursal", page);
			string row = Row(page, "RENVORO 1");
			Assert.NotEqual("", row);
			Assert.Equal("sucursal1@example.com", Hidden(page, "vGRIDEMAILUSUARIO_" + row));
			Assert.Equal("Inactivo", Hidden(page, "vATIVO_" + row));
			Assert.Equal("CAJERO SUCURSAL", Hidden(page, "vGRIDPERFILNOME_" + row));
			Assert.Equal("Activo", Hidden(page, "vATIVO_" + Row(page, "RENVORO 2")));
			Assert.Contains("pelnora035.aspx?", Hidden(page, "vALTERAR_" + row));
			Assert.Equal(Regex.Matches(page, "name=\"vGRIDUSRNOME_\\d{4}\"").Count.ToString(), Hidden(page, "vTOTALREGISTORS"));
		}

		[Fact]
		public void EnterKeepsTheUsersOfTheLoginAndEmailTypedAndARowOpensItsCompanies()
		{
			Browser browser = site.LoggedUser(7291, "admin072b@example.com", "Adm");
			string page = browser.Get("renvoro.aspx");
			string found = browser.Submit(page, "EENTER.", "vUSRNOME", "", "vFILEMAIL", "Sucursal2@example.com", "vPERCODIGO", "0", "vUSUATIVOCOMBO", "T", "vUSRTPOLOGIN", "2",
				"vMOSTRANDO2", "10", "GRDDADOS_Rows", "10", "vPAGATUAL", "1", "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh"));
			Assert.Equal(200, browser.Status);
			Assert.NotEqual("", Row(found, "RENVORO 2"));
			Assert.Equal("", Row(found, "RENVORO 1"));
			Assert.Equal("", Row(found, "ADM"));
			// The companies link of a row posts the row's signed values and opens the user's companies.
			string row = Row(page, "RENVORO 2");
			string[] fields = { "vGRIDUSRCODIGO_" + row, Hidden(page, "vGRIDUSRCODIGO_" + row), "vGRIDUSRNOME_" + row, "RENVORO 2", "vGRIDEMAILUSUARIO_" + row, "sucursal2@example.com",
				"vGRIDPERCODIGO_" + row, "72", "vGRIDUSRTPOLOGIN_" + row, "2", "hsh_48_" + row, LastHash(page, row),
				"vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh") };
			browser.Submit(page, "EVEMPUSUARIO.CLICK." + row, fields);
			Assert.StartsWith("pelnora096.aspx?", browser.Location);
			Assert.Equal("7202,RENVORO", Parameters(browser.Location).Substring("pelnora096.aspx".Length, 12));
			fields[5] = "sucursal9@example.com";
			browser.Submit(page, "EVEMPUSUARIO.CLICK." + row, fields);
			Assert.Equal(403, browser.Status);
		}

		[Fact]
		public void TheListCarriesNoUsersPassword()
		{
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrtpologin) " +
				"VALUES (7203, 'sucursal3@example.com', 'Clave7203', 'RENVORO 3', 0, 1, 0, 0, 0, 'N', 1) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo, percodigo) VALUES (7203, 1, 72) ON CONFLICT DO NOTHING");
			Browser browser = site.LoggedUser(7292, "admin072c@example.com", "Adm");
			string page = browser.Get("renvoro.aspx");
			Assert.NotEqual("", Row(page, "RENVORO 3"));
			Assert.DoesNotContain("Clave7203", page);
		}
	}
}
