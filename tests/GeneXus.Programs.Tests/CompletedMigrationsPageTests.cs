using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page hmig007 (part 441, "Migraciones ya realizadas"), which hmig008's breadcrumb links to.</summary>
	public class CompletedMigrationsPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CompletedMigrationsPageTests(WebProgramSite site) => this.site = site;

		/// <summary>
		/// A partner's user (type "P") sees only the migrations of the partner's key (S112's, TMIG001Suc), each with
		/// its link to hmig008; Enter with the company's name narrows the list.
		/// </summary>
		[Fact]
		public void APartnerSeesOnlyItsMigrationsAndTheFilterNarrowsThem()
		{
			site.LoggedUser(12001, "socio120@example.com", "Socio");
			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'P', usrchaveparceiro = 'SOCIO-120' WHERE usrcodigo = 12001");
			// The master page keeps a partner's user only in a company that carries the partner's key (TNUC007Produtos).
			site.Db.Execute("INSERT INTO tnuc007produtos (empcodigo, procodigo, empchvcript, empdadrelevantes, emplic, empambiente, empchaveparceiro, empstatuslicenca, emplicmigradainhouse) VALUES " +
				"(1, 1, '0123456789abcdef0123456789abcdef', '', '', 3, 'SOCIO-120', '', 0)");
			site.Db.Execute("INSERT INTO tmig001 (migsec, migtipo, migruc, migrazsocial, migestado, migfechaprog, migfechainicio, migfechafin, migusuarionombre, migusuarioemail, migsecremoto) VALUES " +
				"(12001, 1, '210000000012', 'Alfa SA', 1, '2024-05-01 10:00', NULL, NULL, 'Eva', 'eva@example.com', 0), " +
				"(12002, 1, '210000000013', 'Beta SA', 1, '2024-05-02 10:00', NULL, NULL, 'Eva', 'eva@example.com', 0), " +
				"(12003, 2, '210000000014', 'Gamma SA', 1, '2024-05-03 10:00', NULL, NULL, 'Eva', 'eva@example.com', 0)");
			site.Db.Execute("INSERT INTO tmig001suc (migsec, migempcodigoinhouse, migempclavesocio) VALUES (12001, 1, 'SOCIO-120'), (12002, 2, 'SOCIO-120'), (12003, 3, 'OTRO-SOCIO')");
			Browser browser = site.LoggedUser(12001, "socio120@example.com", "Socio");
			string page = browser.Get("hmig007.aspx");
			Assert.Equal(200, browser.Status);
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("Alfa SA", text);
			Assert.Contains("Beta SA", text);
			Assert.DoesNotContain("Gamma SA", text);
			Assert.Contains(Link("hmig008.aspx", "12001"), text);
			string narrowed = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", "vFILTROMIGRAZSOCIAL", "Beta", "vFILTROMIGESTADO", "1", "vMOSTRANDO2", "5", "GRDDADOS_Rows", "5"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Beta SA", narrowed);
			Assert.DoesNotContain("Alfa SA", narrowed);
		}

		/// <summary>A user without the consult right of HMIG007 (type "N", pnuc021's "ACCESO SOCIO") is sent to pelnora004.</summary>
		[Fact]
		public void AUserWithoutTheConsultRightIsSentToPelnora004()
		{
			site.LoggedUser(12002, "otro120@example.com", "Otro");
			site.Db.Execute("UPDATE tnuc002 SET usrtipo = 'N' WHERE usrcodigo = 12002; DELETE FROM tnuc004 WHERE usrcodigo = 12002");
			Browser browser = site.LoggedUser(12002, "otro120@example.com", "Otro");
			browser.Get("hmig007.aspx");
			Assert.StartsWith("pelnora004.aspx", browser.Location);
			Assert.StartsWith("pelnora004.aspx1,HMIG007", Parameters(browser.Location));
		}
	}
}
