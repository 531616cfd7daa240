using System;
using System.Linq;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The company's certificates (pelnora011), opened as the company list (pelnora010) opens it: its
	/// link carries the company's RUC and the previous page, encrypted and signed.
	/// </summary>
	public class CompanyCertificatesPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CompanyCertificatesPageTests(WebProgramSite site)
		{
			this.site = site;
			site.Db.Execute("DELETE FROM tnuc007certificados");
			// Twelve certificates of company 1's RUC (the last one inactive, of type 2) and one of another RUC.
			for (int i = 1; i <= 12; i++)
				Certificate("210000000012", i, "CN=Certificado " + i.ToString("00"), i == 12 ? "I" : "A", i == 12 ? 2 : 1);
			Certificate("219999999999", 1, "CN=Certificado ajeno", "A", 1);
		}

		void Certificate(string ruc, int sequence, string id, string state, int type) =>
			site.Db.Execute("INSERT INTO tnuc007certificados (empruc, cersequencial, cerid, certype, cerativoinativo, cerusasistemafirma, cerhost, cerport, cerrequerentedoc) VALUES (@p0, @p1, @p2, @p3, @p4, 'N', '', 0, '12345678')",
				ruc, sequence, id, type, state);

		static readonly string Page = Link("pelnora011.aspx", "210000000012,PELNORA010");

		/// <summary>The pager's fields as the browser posts them after the first page: page size 10, first record and end flag as drawn.</summary>
		static string[] Pager(string page) =>
			new[] { "vMOSTRANDO2", "10", "vPAGATUAL", "1", "vTOTALPAGINAS", "2", "GRID1_Rows", "10", "GRID1_nFirstRecordOnPage", Hidden(page, "GRID1_nFirstRecordOnPage"), "GRID1_nEOF", Hidden(page, "GRID1_nEOF") };

		[Fact]
		public void TheCompanysCertificatesAreListedTenAPage()
		{
			// The user's company, kept with its name as the login keeps it (the title shows the name).
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (491, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000012\",\"EmpSucStatus\":1,\"EmpRazSocial\":\"Demo S.A.\"}]') ON CONFLICT DO NOTHING");
			Browser browser = site.LoggedUser(491, "user491@example.com", "Ana");
			string page = browser.Get(Page);
			Assert.Equal(200, browser.Status);
			Assert.Contains("Certificados Digitales de la empresa Demo S.A.", System.Net.WebUtility.HtmlDecode(page));
			Assert.Contains("CN=Certificado 01", page);
			Assert.Contains("CN=Certificado 10", page);
			Assert.DoesNotContain("CN=Certificado 11", page);
			Assert.DoesNotContain("ajeno", page);
			Assert.Equal("0", Hidden(page, "GRID1_nEOF"));

			string next = browser.Submit(page, "E'PROXIMO'.", Pager(page));
			Assert.Equal(200, browser.Status);
			Assert.Contains("CN=Certificado 11", next);
			Assert.Contains("CN=Certificado 12", next);
			Assert.DoesNotContain("CN=Certificado 01", next);
			Assert.Equal("10", Hidden(next, "GRID1_nFirstRecordOnPage"));
		}

		[Fact]
		public void AddingACertificateIsLoggedAndOpensTheRegistrationPageAndVolverGoesBack()
		{
			Browser browser = site.LoggedUser(492, "user492@example.com", "Bea");
			string page = browser.Get(Page);
			browser.Submit(page, "E'ADICIONARCERTIFICADO'.", Pager(page));
			Assert.StartsWith("pelnora012.aspx?", browser.Location);
			string parameters = Parameters(browser.Location);
			Assert.StartsWith("pelnora012.aspx210000000012,1,S", parameters);
			Assert.Equal(new[] { "Inicio del proceso de registro del nuevo certificado.|PELNORA011" },
				site.Db.Read("SELECT usrlogdescricao, usrlogobjeto FROM tnuc002usrlog WHERE usrcodigo = 492"));

			browser.Submit(browser.Get(Page), "E'VOLTAR'.", Pager(page));
			Assert.Equal("pelnora020.aspx", browser.Location);
		}

		[Fact]
		public void AUserWithoutTheRightIsSentAwayAndAnAlteredLinkIsRefused()
		{
			Browser browser = site.LoggedUser(493, "user493@example.com", "Cia");
			browser.Get(Page.Substring(0, Page.Length - 2) + (Page.EndsWith("AA") ? "BB" : "AA"));
			Assert.Equal(403, browser.Status);

			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'U' WHERE usrcodigo = 493");
			browser = site.LoggedUser(493, "user493@example.com", "Cia");
			browser.Get(Page);
			Assert.StartsWith("pelnora004.aspx?", browser.Location);
			string parameters = Parameters(browser.Location);
			Assert.StartsWith("pelnora004.aspx1,", parameters);
		}
	}
}
