using System;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The CAE editor (hcae007) and the user page (pelnora098), built with their missing pieces written, opened as their links open them.</summary>
	public class CaeEditorAndUserPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CaeEditorAndUserPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheCaeEditorShowsTheRangeChecksItAndItsSaveStopsAtTheMissingStep()
		{
			Browser browser = site.LoggedUser(591, "cae@example.com", "Carla");
			site.Db.Row("tcae001", "caeseq,caeruc,caeid,caeserie,caenroini,caenrofim,caedtaautorizacao,caedtavencimento,caepadrao,caetipocfe,caeqtdnrodisponiveis",
				59L, "210000000012", 90123456789L, "B", 1, 500, new DateTime(2026, 1, 10), new DateTime(2027, 1, 10), "N", (short)201, 500);
			// As a row of the CAE list (hcae002) links to it: the sequence and the list's name.
			string page = browser.Get(Link("hcae007.aspx", "59,Lista de CAEs"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Editar CFC", page);
			Assert.Equal("90123456789", Hidden(page, "vCAEID"));
			Assert.Equal("500", Hidden(page, "vCAENROFIM"));
			Assert.Equal("10/01/2027", Hidden(page, "vCAEDTAVENCIMENTO"));

			string[] form = { "vCAETIPOCFE", "201", "vCAESERIE", "", "vCAEID", "90123456789", "vCAENROINI", "1", "vCAENROFIM", "800",
				"vCAEDTAVENCIMENTO", "10/01/2027", "vCAEDTAAUTORIZACAO", "10/01/2026", "vCAEESPECIAL", "N", "vCAETIPOCAEESPECIAL", "0", "vCAECCECODIGO", "0" };
			string refused = browser.Submit(page, "E'CADASTRAR'.", form);
			Assert.Contains("Serie no puede estar vac", refused);
			Assert.Equal(new[] { "500|B" }, site.Db.Read("SELECT caenrofim, caeserie FROM tcae001 WHERE caeseq = 59").ToArray());

			// pcae013 rewrites the range (unused: one branch range over the whole of it) and its header, then calls pnuc248,
			// which stands in no part: the page fails naming it, after the range is written.
			string stopped = browser.Submit(page, "E'CADASTRAR'.", Fields(form, "vCAESERIE", "c"));
			Assert.Contains("pnuc248", stopped);
			Assert.Equal(new[] { "800|C" }, site.Db.Read("SELECT caenrofim, caeserie FROM tcae001 WHERE caeseq = 59").ToArray());
			Assert.Equal(new[] { "1|800" }, site.Db.Read("SELECT empcaenroini, empcaenrofim FROM tcae001empresas WHERE caeseq = 59").ToArray());
		}

		[Fact]
		public void TheUserPageShowsAUserFromItsRowChecksThePasswordsAndSavesANewUser()
		{
			Browser browser = site.LoggedUser(592, "admin59@example.com", "Adan");
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrchaveparceiro, usrtpologin) " +
				"VALUES (593, 'socio59@example.com', 'x', 'SOFIA', 0, 1, 0, 0, 0, 'N', 'SOCIO59', 1)");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (593, 1)");
			site.Db.Execute("INSERT INTO empresas (empcodigo, empruc) VALUES (1, '210000000012')");
			site.Db.Row("parametros", "parcodigo,parwebtipo,parssogoogle,parssogoogleusuarios", 1, 1, "N", 1);
			// The system users' list (pelnora057) links each user's row (Editar): the user, the company, the mode and the list's name.
			string list = browser.Get("pelnora057.aspx"), link = null;
			foreach (Match m in Regex.Matches(list, "pelnora098\\.aspx\\?([\\w\\-~.%=+/!*]+)"))
				if (Parameters("?" + m.Groups[1].Value).StartsWith("pelnora098.aspx593,1,UPD,"))
					link = "pelnora098.aspx?" + m.Groups[1].Value;
			string page = browser.Get(link);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Datos del usuario", page);
			Assert.Equal("SOFIA", Hidden(page, "CTLUSRNOME"));
			Assert.Equal("socio59@example.com", Hidden(page, "CTLUSREMAIL"));
			Assert.Equal("SOCIO59", Hidden(page, "CTLUSRCHAVEPARCEIRO"));

			// Its Nuevo opens the page for a new user of the company.
			browser.Submit(list, "E'INCLUIR'.");
			Assert.StartsWith("pelnora098.aspx?", browser.Location);
			string blank = browser.Get(browser.Location);
			string[] form = { "CTLUSRTPOLOGIN", "1", "CTLUSRNOME", "Nuevo", "CTLUSREMAIL", "nuevo59@example.com", "vUSRSENHA", "clave1", "vCONFIRMACAOUSRSENHA", "clave2",
				"CTLUSRATIVO", "true", "CTLUSRTIPO", "N", "CTLUSRCHAVEPARCEIRO", "SOCIO59" };
			string refused = browser.Submit(blank, "EENTER.", form);
			Assert.Contains("Contraseñas informadas no son iguales", refused);
			Assert.Empty(site.Db.Read("SELECT usrnome, usrchaveparceiro FROM tnuc002 WHERE usremail = 'nuevo59@example.com'"));

			browser.Submit(blank, "EENTER.", Fields(form, "vCONFIRMACAOUSRSENHA", "clave1"));
			Assert.Equal(new[] { "NUEVO|SOCIO59" }, site.Db.Read("SELECT usrnome, usrchaveparceiro FROM tnuc002 WHERE usremail = 'nuevo59@example.com'").ToArray());
		}

		[Fact]
		public void AUserWhoIsNoAdministratorCreatesOnlyTypeNUsersWithTheirOwnPartnerKey()
		{
			site.LoggedUser(594, "socio594@example.com", "Pablo");
			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'P', usrchaveparceiro = 'SOCIO594' WHERE usrcodigo = 594");
			// The master page keeps a partner's user only in a company that carries the partner's key (TNUC007Produtos).
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES " +
				"(1, 1, '0123456789abcdef0123456789abcdef', '', '', 3, 'SOCIO594', '', 0)");
			Browser browser = site.LoggedUser(594, "socio594@example.com", "Pablo");
			// As the users' list's Nuevo opens it: no user, the company, "INS" and the list's name.
			string blank = browser.Get(Link("pelnora098.aspx", "0,1,INS,PELNORA057"));
			Assert.Equal(200, browser.Status);
			// The type and partner key are hidden from a partner; posted anyway, they do not replace the ones the page set.
			browser.Submit(blank, "EENTER.", "CTLUSRTPOLOGIN", "1", "CTLUSRNOME", "Nuevo", "CTLUSREMAIL", "nuevo594@example.com", "vUSRSENHA", "clave1", "vCONFIRMACAOUSRSENHA", "clave1",
				"CTLUSRATIVO", "true", "CTLUSRTIPO", "A", "CTLUSRCHAVEPARCEIRO", "OTRO594");
			Assert.Equal(new[] { "N|SOCIO594" }, site.Db.Read("SELECT rtrim(usrtipo), usrchaveparceiro FROM tnuc002 WHERE usremail = 'nuevo594@example.com'").ToArray());
		}

		/// <summary>Opened to delete a user (mode DLT), the page's Eliminar removes that user and its company link.</summary>
		[Fact]
		public void TheUserPageInDeleteModeRemovesTheLoadedUser()
		{
			Browser browser = site.LoggedUser(595, "admin595@example.com", "Adan");
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrchaveparceiro, usrtpologin) " +
				"VALUES (596, 'baja59@example.com', 'x', 'BETO', 0, 1, 0, 0, 0, 'N', 'SOCIO59', 1)");
			site.Db.Execute("INSERT INTO tnuc002empresas (usrcodigo, empcodigo) VALUES (596, 1)");
			string page = browser.Get(Link("pelnora098.aspx", "596,1,DLT,PELNORA057"));
			Assert.Equal("BETO", Hidden(page, "CTLUSRNOME"));
			browser.Submit(page, "EENTER.", "CTLUSRTPOLOGIN", "1", "CTLUSRNOME", "BETO", "CTLUSREMAIL", "baja59@example.com", "CTLUSRATIVO", "true", "CTLUSRTIPO", "N", "CTLUSRCHAVEPARCEIRO", "SOCIO59");
			Assert.Empty(site.Db.Read("SELECT usrcodigo FROM tnuc002 WHERE usrcodigo = 596 UNION ALL SELECT usrcodigo FROM tnuc002empresas WHERE usrcodigo = 596"));
		}
	}
}
