using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The extension's pop-up (fenvorio), as a logged user of a company.</summary>
	public class ExtensionPopUpTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ExtensionPopUpTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheExtensionPopUpShowsTheExtensionAndActivatesItsInterchangeForAReceiver()
		{
			site.Db.Execute("INSERT INTO extensiones (extseq, extnombre, extdescripcion, extestado, extactivapor, extmiradapor, exticono, extimagenmin, extimagen, extcolor) " +
				"VALUES (3, 'Intercambio', 'Recibe los comprobantes de sus proveedores', 'A', 1, 'E', 'ico-mail', '', '', '#336699') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = site.LoggedUser(91, "eva@example.com", "Eva");
			// The pop-up draws the extension's name, description and colour from its row (buscatodosdatos).
			string page = browser.Get(Link("fenvorio.aspx", "3,1"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Intercambio", page);
			Assert.Contains("Recibe los comprobantes de sus proveedores", page);
			Assert.Contains("--bg-ico:#336699", page);
			// Saving the interchange of a RUC activates the extension for it (interfacebd, insereatualizaentidades).
			browser.Submit(page, "E'SAVEINTERCAMBIO'.", "hsh", Hidden(page, "hsh"), "vRUCINT", "210000000012", "vISENVIOINT", "true");
			Assert.Equal(new[] { "A|3" }, site.Db.Read("SELECT extentestado, extseq FROM extensionesactivaciones WHERE extseq = 3 AND extentchave = '210000000012'"));
		}

		[Fact]
		public void TheMailExtensionPopUpKeepsTheSendingStateOfACompanyAndTurnsItOff()
		{
			site.Db.Execute("INSERT INTO extensiones (extseq, extnombre, extdescripcion, extestado, extactivapor, extmiradapor, exticono, extimagenmin, extimagen, extcolor) " +
				"VALUES (1, 'DorraVia Mail', 'Envia los comprobantes por e-mail', 'A', 1, 'E', 'ico-mail', '', '', '#993300') ON CONFLICT DO NOTHING");
			WebProgramSite.Browser browser = site.LoggedUser(91, "eva@example.com", "Eva");
			string page = browser.Get(Link("fenvorio.aspx", "1,1"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("DorraVia Mail", page);
			// Turning sending on keeps the sender and marks the company's activation active (pnuc606).
			browser.Submit(page, "E'SAVE'.", "hsh", Hidden(page, "hsh"), "vRUC", "210000000012", "vISENVIO", "true", "vREMITENTE", "avisos@demo.com.uy", "vISRECEPCION", "false");
			string stored = site.Db.Read("SELECT extentestado, extentparametros FROM extensionesactivaciones WHERE extseq = 1 AND extentchave = '210000000012'")[0];
			Assert.StartsWith("A|", stored);
			Assert.Contains("avisos@demo.com.uy", stored);
			// With both services off the activation turns inactive, the stored sender kept.
			page = browser.Get(Link("fenvorio.aspx", "1,1"));
			browser.Submit(page, "E'SAVE'.", "hsh", Hidden(page, "hsh"), "vRUC", "210000000012", "vISENVIO", "false", "vREMITENTE", "", "vISRECEPCION", "false");
			stored = site.Db.Read("SELECT extentestado, extentparametros FROM extensionesactivaciones WHERE extseq = 1 AND extentchave = '210000000012'")[0];
			Assert.StartsWith("I|", stored);
			Assert.Contains("avisos@demo.com.uy", stored);
		}
	}
}
