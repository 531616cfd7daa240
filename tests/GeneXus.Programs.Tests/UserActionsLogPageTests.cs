using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The users' log page (pelnora193, "Logs de las acciones de los usuarios"), opened from pelnora057's user rows
	/// and the master page with a user's code: the Logs store's tlog003 rows of the session's company, ten a page.</summary>
	public class UserActionsLogPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public UserActionsLogPageTests(WebProgramSite site)
		{
			this.site = site;
			// Twelve actions of company 1 a minute apart, the newest first: the odd ones of user 4531, the even ones of
			// user 4532; and one of company 2.
			site.Db.Execute("DELETE FROM tlog003");
			DateTime hour = DateTime.Now.AddHours(-1);
			for (int i = 1; i <= 13; i++)
				site.Db.Execute("INSERT INTO tlog003 (lgusrseq, lgusrdatahora, lgusrcodigo, lgusremail, lgusrdescricao, lgusrobjeto, lgusrempresa, lgusrnomsucursal) " +
					"VALUES (@p0, @p1, @p2, @p3, @p4, 'PELNORA057', @p5, 'Casa Central')",
					(long)(4500 + i), hour.AddMinutes(-i), (long)(i % 2 == 1 ? 4531 : 4532), i % 2 == 1 ? "log193@example.com" : "otro193@example.com",
					"Accion " + i, (long)(i == 13 ? 2 : 1));
		}

		/// <summary>The fields the page drew, as a browser posts them back, and these.</summary>
		static string[] Form(string page, params string[] more)
		{
			string[] fields = { "hsh", Hidden(page, "hsh"), "vFILUSRCODIGO", "0", "vDATAINI", Hidden(page, "vDATAINI"), "vDATAFIM", Hidden(page, "vDATAFIM"),
				"vFILDESCRICAO", "", "vMOSTRANDO2", "10", "vPAGATUAL", Selected(page, "vPAGATUAL"),
				"vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "vTOTALREGISTORS", Hidden(page, "vTOTALREGISTORS") };
			return Fields(fields, more);
		}

		/// <summary>An administrator (type "A") sees the actions of the user whose row opened it.</summary>
		[Fact]
		public void AUsersRowListsTheUsersActionsNewestFirstAndPagesThroughThem()
		{
			Browser browser = site.LoggedUser(4531, "log193@example.com", "Log");
			string page = browser.Get(Link("pelnora193.aspx", "4532"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Logs de las acciones de los usuarios", page);
			Assert.Equal("6", Hidden(page, "vTOTALREGISTORS"));
			Assert.Equal("1", Hidden(page, "vTOTALPAGINAS"));
			Assert.Equal("Accion 2", Hidden(page, "vLGUSRDESCRICAO_0001"));
			Assert.Equal("4532", Hidden(page, "vLGUSRCODIGO_0001"));
			Assert.Equal("Accion 12", Hidden(page, "vLGUSRDESCRICAO_0006"));
			Assert.DoesNotContain("value=\"Accion 1\"", page);
			Assert.DoesNotContain("Accion 13", page);
			// The description filter matches the whole text, whatever its case.
			string found = browser.Submit(page, "EENTER.", Form(page, "vFILDESCRICAO", "accion 4"));
			Assert.Equal("1", Hidden(found, "vTOTALREGISTORS"));
			Assert.Equal("otro193@example.com", Hidden(found, "vLGUSREMAIL_0001"));
			// Five a page: the next page holds the last one.
			page = browser.Submit(page, "EENTER.", Form(page, "vMOSTRANDO2", "5"));
			Assert.Equal("2", Hidden(page, "vTOTALPAGINAS"));
			page = browser.Submit(page, "E'PROXIMO'.", Form(page, "vMOSTRANDO2", "5"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("Accion 12", Hidden(page, "vLGUSRDESCRICAO_0001"));
			Assert.DoesNotContain("Accion 10", page);
			// Volver goes back to the system's users.
			browser.Submit(page, "E'VOLTAR'.", Form(page));
			Assert.Contains("pelnora057.aspx", browser.Location);
		}

		/// <summary>A user of another type ("N") has no user filter: the page lists the user it was opened for.</summary>
		[Fact]
		public void AnotherTypeOfUserSeesOnlyTheUsersOwnActions()
		{
			site.LoggedUser(4532, "otro193@example.com", "Otro");
			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'N' WHERE usrcodigo = 4532; DELETE FROM tnuc004 WHERE usrcodigo = 4532");
			// Without the right to look at the users' log the user is sent to pelnora004.
			Browser refused = site.LoggedUser(4532, "otro193@example.com", "Otro");
			refused.Get(Link("pelnora193.aspx", "4532"));
			Assert.StartsWith("pelnora004.aspx", refused.Location);
			// The right to look at the users' log (object PELNORA045) in company 1.
			site.Db.Execute("INSERT INTO tnuc004 (empcodigo, usrcodigo, sisobjnome, objusralterar, objusrexcluir, objusrincluir, objusrconsultar) VALUES (1, 4532, 'PELNORA045', 0, 0, 0, 1) ON CONFLICT DO NOTHING");
			Browser browser = site.LoggedUser(4532, "otro193@example.com", "Otro");
			string page = browser.Get(Link("pelnora193.aspx", "4532"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("6", Hidden(page, "vTOTALREGISTORS"));
			Assert.Equal("Accion 2", Hidden(page, "vLGUSRDESCRICAO_0001"));
			Assert.Matches("<select id=\"vFILUSRCODIGO\"[^>]*display:none", page);
			Assert.DoesNotContain("value=\"Accion 1\"", page);
			Assert.DoesNotContain("value=\"Accion 3\"", page);
		}

		/// <summary>The page count is signed: a post whose count was changed gets 403 and no rows.</summary>
		[Fact]
		public void APostWithAChangedPageCountIsRefused()
		{
			Browser browser = site.LoggedUser(4531, "log193@example.com", "Log");
			string page = browser.Get(Link("pelnora193.aspx", "4531"));
			string[] form = Fields(Form(page), "vTOTALPAGINAS", "9");
			page = browser.Submit(page, "E'ULTIMO'.", form);
			Assert.Equal(403, browser.Status);
			Assert.DoesNotContain("Accion", page);
		}
	}
}
