using System.Net;
using GeneXus.Application;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The user's own data and the access form (parts 347 and 360), as their links reach them, logged in as a user of company 1.</summary>
	public class UserDataAndAccessPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public UserDataAndAccessPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheUsersOwnDataOpenFromMisDatosWithTheAccessGridAndItsEnterChecksThePasswords()
		{
			Browser browser = site.LoggedUser(7301, "datos73@example.com", "Dora");
			site.Db.Execute("INSERT INTO sisobj (sisobjnome, sisobjdescricao, sisobjadcdescricao, sisobjgrupo) VALUES ('pelnora073', 'Clientes', NULL, 1) ON CONFLICT DO NOTHING");
			// The master page's "Mis Datos": the user, the company, "UPD" and the page's name.
			Match link = Regex.Match(browser.Get("pelnora130.aspx"), "pelnora035\\.aspx\\?[\\w\\-~.%=+/!*]+");
			Assert.StartsWith("pelnora035.aspx7301,1,UPD,", Parameters(link.Value));
			string page = browser.Get(link.Value);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Datos del usuario", page);
			Assert.Equal("Dora", Hidden(page, "CTLUSRNOME"));
			Assert.Equal("datos73@example.com", Hidden(page, "CTLUSREMAIL"));
			// The access grid, read through pnuc179 from SISOBJ: the screen's description in its row.
			Assert.Matches("name=\"vSISOBJDESCRICAO_0001\"[^>]*>CLIENTES</textarea>", page);

			string refused = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", "CTLUSRTPOLOGIN", "1", "CTLUSRNOME", "Dora", "CTLUSREMAIL", "datos73@example.com",
				"vUSRSENHA", "clave1", "vCONFIRMACAOUSRSENHA", "clave2", "CTLUSRATIVO", "true", "CTLUSRTIPO", "A"));
			Assert.Contains("Contraseñas informadas no son iguales", refused);
		}

		[Fact]
		public void TheAccessFormOpensFromNuevoChecksItsChoicesAndSavesTheUsersBranchProfileAndAccesses()
		{
			Browser browser = site.LoggedUser(7310, "accesos73@example.com", "Ana");
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrchaveparceiro, usrtpologin) " +
				"VALUES (7311, 'nico73@example.com', 'x', 'NICO', 0, 1, 0, 0, 0, 'N', '', 1)");
			site.Branch(7302, "Demo", "210000000012", "Sucursal Sur");
			site.Db.Execute("INSERT INTO tnuc005 (empruc, percodigo, pernome, perwebsincronizar) VALUES ('210000000012', 731, 'CAJEROS', 0)");
			site.Db.Execute("INSERT INTO sisobj (sisobjnome, sisobjdescricao, sisobjadcdescricao, sisobjgrupo) VALUES ('PELNORA073', 'Clientes', NULL, 1) ON CONFLICT DO NOTHING");
			// The user's branches (pelnora096) open it from Nuevo: the user, no branch, "INS" and the list to go back to.
			browser.Submit(browser.Get(Link("pelnora096.aspx", "7311,PELNORA057")), "E'NOVO'.");
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Empresas/Sucursales del usuario [Accesos] | NICO - nico73@example.com", page);
			Assert.Matches("<option value=\"7302\"[^>]*>Sucursal Sur</option>", page);
			Assert.Equal("CLIENTES", Hidden(page, "vSISOBJDESCRICAO_0001"));

			string refused = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", "vCHAVESIMNAO", "N", "vEMPCODIGO", "0", "hsh", Hidden(page, "hsh")));
			Assert.Contains("¡Sucursal y Perfil son necesarios!", refused);

			// Choosing the branch brings its RUC and profiles; Guardar saves the branch, the profile and the screens' accesses
			// (pnuc179, "G": the ticked maintenance screen with every right) and goes back to the list.
			string chosen = browser.Submit(page, "EVEMPCODIGO.CLICK.", "vCHAVESIMNAO", "N", "vEMPCODIGO", "7302", "hsh", Hidden(page, "hsh"));
			Assert.Equal("210000000012", Hidden(chosen, "vEMPRUC"));
			Assert.Matches("<option value=\"731\"[^>]*>CAJEROS</option>", chosen);
			// Ticking the screen's row (its VACESSOOBJETO.CLICK, checked against the row's hash) grants it to the user.
			chosen = browser.Submit(chosen, "EVACESSOOBJETO.CLICK.0001", "vCHAVESIMNAO", "N", "vEMPCODIGO", "7302", "vEMPRUC", "210000000012", "vPERCODIGO", "731",
				"vSISOBJGRUPO_0001", "1", "vACESSOOBJETO_0001", "true", "vSISOBJDESCRICAO_0001", "CLIENTES", "vTIPOACESSOOBJETO_0001", "M", "vSISOBJNOME_0001", "PELNORA073",
				"hsh_47_0001", Hidden(chosen, "hsh_47_0001"), "hsh", Hidden(chosen, "hsh"));
			browser.Submit(chosen, "EENTER.", "vCHAVESIMNAO", "N", "vEMPCODIGO", "7302", "vEMPRUC", "210000000012", "vPERCODIGO", "731", "hsh", Hidden(chosen, "hsh"));
			Assert.StartsWith("pelnora096.aspx", Parameters(browser.Location));
			Assert.Equal(new[] { "7302|731" }, site.Db.Read("SELECT empcodigo, percodigo FROM tnuc002empresas WHERE usrcodigo = 7311").ToArray());
			Assert.Equal(new[] { "PELNORA073|1" }, site.Db.Read("SELECT sisobjnome, objusralterar FROM tnuc004 WHERE usrcodigo = 7311 AND empcodigo = 7302").ToArray());
		}

		[Fact]
		public void SavingTheAccessesTakesBackAScreenLeftUnticked()
		{
			// A user who had every right on a screen of a branch; the access form saves again with that screen unticked (pnuc179, "G").
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (7321, 7303)");
			site.Db.Execute("INSERT INTO tnuc004 (empcodigo, usrcodigo, sisobjnome, objusralterar, objusrexcluir, objusrincluir, objusrconsultar) VALUES (7303, 7321, 'PELNORA073', 1, 1, 1, 1)");
			GxContext context = site.Context();
			SdtSDTPerUsuario_Grupos group = new SdtSDTPerUsuario_Grupos(context) { gxTpr_Sisobjgrupo = 1 };
			group.gxTpr_Objetoscollection.Add(new SdtSDTPerUsuario_Grupos_Objetos(context) { gxTpr_Sisobjnome = "PELNORA073", gxTpr_Sisobjdescricao = "Clientes", gxTpr_Sisobjtpoacesso = "M" }, 0);
			SdtSDTPerUsuario access = new SdtSDTPerUsuario(context) { gxTpr_Acao = "G", gxTpr_Usrcodigo = 7321, gxTpr_Empcodigo = 7303 };
			access.gxTpr_Gruposcollection.Add(group, 0);
			new pnuc179(context).execute(ref access);
			Assert.Empty(site.Db.Read("SELECT sisobjnome, objusralterar FROM tnuc004 WHERE usrcodigo = 7321 AND empcodigo = 7303"));
		}
	}
}
