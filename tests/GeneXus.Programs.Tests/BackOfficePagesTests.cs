/*
 * Opens back-office and company pages through the class-wide WebProgramSite fixture, logged in as
 * user 51. Each test seeds rows with site.Db.Execute, requests one page, and checks the status,
 * the redirect target or text in the answer. Pages that show data only to the cloud installation
 * are checked to answer 200 without that data. Link, imported statically from WebProgramSite,
 * builds the encrypted parameter links.
 */
using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Pages of the web program's back office and company screens, through the web host, as a logged user of a company.</summary>
	public class BackOfficePagesTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public BackOfficePagesTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheMigrationPageOfAnInstallationOutsideTheCloudReturnsAtOnce()
		{
			// Migration 7, for RUT 210000000012, gets one data row, so the page would have data to
			// show if it drew any.
			site.Db.Execute("INSERT INTO tmig001 (migsec, migtipo, migruc, migrazsocial, migestado, migfechaprog, migfechainicio, migfechafin, migusuarionombre, migusuarioemail, migsecremoto) " +
				"VALUES (7, 1, '210000000012', 'Demo SA', 3, '2024-05-01 10:00', '2024-05-01 10:00', '2024-05-01 11:30', 'Eva', 'eva@example.com', 0)");
			site.Db.Execute("INSERT INTO tmig001datos (migsec, migdatosmigracion, migdatestado, migdatfechainicio, migdatfechafin, migdattotalregistros, migdatregistrosmigrados) " +
				"VALUES (7, 1, 3, '2024-05-01 10:00', '2024-05-01 11:30', 2000, 2000)");
			WebProgramSite.Browser browser = site.LoggedUser(51, "eva@example.com", "Eva");
			// The parameter "7" comes back in the page's vMIGSEC field, which shows that the
			// encrypted link was read.
			string page = browser.Get(Link("hmig008.aspx", "7"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("name=\"vMIGSEC\" id=\"vMIGSEC\" value=\"7\"", page);
			// Only the cloud installation (TipoDorraVia 2) shows the migration's data.
			Assert.DoesNotContain("Demo SA", page);
		}

		[Fact]
		public void TheAnsweredReceiptsPageWithNoAnswersInTheSessionGoesBackToTheReceivedReceipts()
		{
			WebProgramSite.Browser browser = site.LoggedUser(51, "eva@example.com", "Eva");
			browser.Get("hent020.aspx");
			// With no answers in the session the page redirects at once, with a 302, to the
			// received-receipts list.
			Assert.Equal(302, browser.Status);
			Assert.Contains("norvato.aspx", browser.Location);
		}

		[Fact]
		public void TheProcessesPageOfAnInstallationOutsideTheCloudReturnsAtOnce()
		{
			WebProgramSite.Browser browser = site.LoggedUser(51, "eva@example.com", "Eva");
			string page = browser.Get("hext003.aspx");
			Assert.Equal(200, browser.Status);
			// The TEXTBLOCK9 caption shows that the page answered even though the rest of it was
			// not drawn.
			Assert.Contains("name=\"TEXTBLOCK9_Caption\"", page);
			// Its permissions routine lets only the cloud installation (TipoDorraVia 2) draw the page.
			Assert.DoesNotContain("Bienvenido(a), Eva", page);
		}

		[Fact]
		public void TheNotificationsPageListsTheCompanysNotifications()
		{
			site.Db.Execute("INSERT INTO tnuc017 (notsequencial, notempcodigo, notempruc, notacao, notstatus, notdescricao, notdatahora, notcodigo) VALUES " +
				"(1, 1, '210000000012', 1, 1, 'Certificado por vencer', now(), 1), (2, 1, '210000000012', 1, 2, 'Rango de CAE agotado', now(), 1), (3, 9, '219999999999', 1, 1, 'Otra empresa', now(), 1)");
			WebProgramSite.Browser browser = site.LoggedUser(51, "eva@example.com", "Eva");
			string page = browser.Get(Link("pelnora018.aspx", ""));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Certificado por vencer", page);
			Assert.Contains("Rango de CAE agotado", page);
			Assert.DoesNotContain("Otra empresa", page);

		}

		[Fact]
		public void ThePaymentMethodsPageListsTheCompanysPaymentMethods()
		{
			// Company code 1 is the one that the notifications test pairs with RUT 210000000012,
			// the logged user's company.
			site.Db.Execute("INSERT INTO tnuc007meiospagamento (empcodigo, empmeipagcodigo, empmeipagdescricao) VALUES (1, 1, 'EFECTIVO'), (1, 2, 'TARJETA DE CREDITO')");
			WebProgramSite.Browser browser = site.LoggedUser(51, "eva@example.com", "Eva");
			string page = browser.Get("pelnora182.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("EFECTIVO", page);
			Assert.Contains("TARJETA DE CREDITO", page);
		}
	}
}
