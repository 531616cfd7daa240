/*
 * Checks the login page and the pages around it through the web host. It covers the form's fields,
 * the checks on empty and wrong credentials, and the redirect of a good login to the welcome page.
 * From there a company can be registered. It also covers the redirect of a visitor without a
 * session to the login, the forgotten password form and the host's 404 for an unknown page.
 */
using System;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The program's first page, the login (jallaren), in its master page, through the web host.</summary>
	public class LoginPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public LoginPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A user of the program, with the password stored as the program itself salts and hashes it.</summary>
		void User(long code, string email, string password)
		{
			Guid salt = Guid.Empty;
			// pnuc408 returns the salt by ref and the hash by out, and both are stored so that the
			// login can check the password the same way.
			new pnuc408().execute(password, ref salt, out string hash);
			// The code is passed as decimal, and the email is also stored as the user's name.
			site.Db.Execute("INSERT INTO tnuc002 (usrcodigo, usremail, usrsenha, usrnome, usrcorporativo, usrativo, usrautenticacao, usrwebsincronizar, usrwebeliminar, usrtipo, usrsal, usrtpologin) " +
				"VALUES (@p0, @p1, @p2, @p3, 0, 1, 0, 0, 0, 'A', @p4, 1)", (decimal)code, email, hash, email, salt);
		}

		[Fact]
		public void TheLoginPageAnswersWithItsFormAndFields()
		{
			string html = new WebProgramSite.Browser(site.Url).Get("jallaren.aspx");

			Assert.Contains("<form id=\"MAINFORM\"", html);
			Assert.Contains("name=\"vUSREMAIL\"", html);
			Assert.Contains("type=\"password\" id=\"vUSRSENHA\"", html);
			Assert.Contains("id=\"BTNENTRAR\"", html);
		}

		[Fact]
		public void LoggingInChecksTheUserAndPasswordAgainstTheDatabase()
		{
			User(41, "ana@example.com", "secreta");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			string page = browser.Get("jallaren.aspx");

			// With both fields empty the first check is the user's: the page asks for it.
			string answer = browser.Submit(page, "E'LOGIN'.", "vUSREMAIL", "", "vUSRSENHA", "");
			Assert.Contains("&#161;Informe su usuario!", answer);

			answer = browser.Submit(page, "E'LOGIN'.", "vUSREMAIL", "ana@example.com", "vUSRSENHA", "otra");
			Assert.Contains("&#161;Usuario o Contrase&#241;a no v&#225;lidos!", answer);
			// A wrong password empties the password field in the answer.
			Assert.Contains("name=\"vUSRSENHA\" value=\"\"", answer);

			// The right password: the session gets the user, who has no company yet and is welcomed by
			// pelnora056 in the master page, which offers to register one.
			browser.Submit(page, "E'LOGIN'.", "vUSREMAIL", "ANA@example.com", "vUSRSENHA", "secreta");
			Assert.Equal(302, browser.Status);
			Assert.Contains("pelnora056.aspx?", browser.Location);
			// Location is site-relative with a leading slash, which is removed so that Get
			// resolves it against the site's address.
			string welcome = browser.Get(browser.Location.TrimStart('/'));
			Assert.Equal(200, browser.Status);
			Assert.Contains("id=\"BTNNOVAEMPRESA\"", welcome);
			Assert.Contains("ana@example.com", welcome);
			// The new company button redirects to the company registration page pelnora026.
			browser.Submit(welcome, "E'NOVAEMPRESA'.");
			Assert.Equal(302, browser.Status);
			Assert.Contains("pelnora026.aspx?", browser.Location);
		}

		[Fact]
		public void APageOfTheMasterPageSendsAVisitorWithoutSessionToTheLogin()
		{
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			// A page of the master page opened with no session redirects to the login page.
			browser.Get("pelnora056.aspx");
			Assert.Equal(302, browser.Status);
			Assert.Contains("jallaren.aspx?", browser.Location);
		}

		[Fact]
		public void TheForgottenPasswordPageChecksTheEmail()
		{
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			string page = browser.Get("pelnora034.aspx");
			Assert.Contains("name=\"vUSREMAIL\"", page);
			// An empty email gets the page's own message.
			string answer = browser.Submit(page, "EENTER.", "vUSREMAIL", "");
			Assert.Contains("&#161;Informe su e-mail!", answer);
		}

		[Fact]
		public void AnUnknownPageGetsTheHostsNotFound()
		{
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			// No page by this name exists, so the host answers 404.
			browser.Get("nosuchpage.aspx");
			Assert.Equal(404, browser.Status);
		}
	}
}
