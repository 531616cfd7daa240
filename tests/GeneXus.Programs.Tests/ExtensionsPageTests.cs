using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page hext001 (part 305), as the control panel's Extensiones shortcut reaches it, logged in as an administrator of company 1 of a Nube installation.</summary>
	public class ExtensionsPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ExtensionsPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheExtensionListsTheCompanysDeclarationsAndDeletesOne()
		{
			// Extension 2, whose access screen is hext001, listed for the administrator (no partner: sequence 0).
			site.Db.Row("galrorio", "parcodigo,partipodorravia", 1m, (short)2);
			site.Db.Execute("INSERT INTO extensiones (extseq, extnombre, extdescripcion, extestado, extactivapor, extmiradapor, exticono, extimagenmin, extimagen, extcolor, extpantallaacceso) " +
				"VALUES (2, 'Declaraciones', 'Declaración de proveedores', 'A', 1, 'E', 'ico-doc', '', '', '#336699', 'HEXT001') ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO extensionessocios (extseq, extsocsequencial) VALUES (2, 0) ON CONFLICT DO NOTHING");
			site.Db.Row("declaracion", "decruc,decano,decmes,decsec,deccantsoft,deczonainformada,deccantruc,decprimeiradeclaracion", "210000000012", (short)2026, (short)3, (short)1, (short)2, (short)1, 0, "S");
			Browser browser = site.LoggedUser(10401, "dec104@example.com", "Dec");
			Assert.Contains("redirectExtensao('hext001')", WebUtility.HtmlDecode(browser.Get("pelnora020.aspx")));

			string page = browser.Get("hext001.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Declaración de Proveedores", WebUtility.HtmlDecode(page));
			Assert.Equal("210000000012", Hidden(page, "vRUC_0001"));
			Assert.Equal("Marzo", Hidden(page, "vMESSTR_0001"));
			Assert.Equal("2", Hidden(page, "vQTDSOFT_0001"));
			Assert.Equal("No generado", Hidden(page, "vDATAASSSTR_0001"));
			Assert.Contains("DLTDECPROV('1','2026','3','210000000012')", WebUtility.HtmlDecode(page));

			string[] fields = { "vFILTROMES", "0", "vFILTROANO", "0", "vFILTROSEQ", "0", "vMOSTRANDO2", "10", "vPAGATUAL", "1", "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh") };

			// A year past its four digits: the page's own message.
			Assert.Contains("GXM_badnum", browser.Submit(page, "EENTER.", Fields(fields, "vFILTROANO", "99999")));

			// The row's Eliminar link fills the key fields and deletes the declaration (pext001, "DLT").
			string deleted = browser.Submit(page, "E'DLTDECPROV'.", Fields(fields, "vPARSEQ", "1", "vPARRUC", "210000000012", "vPARYEAR", "2026", "vPARMONTH", "3"));
			Assert.Equal(200, browser.Status);
			Assert.Empty(site.Db.Read("SELECT decsec FROM declaracion WHERE decruc = '210000000012' AND decano = 2026 AND decmes = 3"));
			Assert.Equal("", Hidden(deleted, "vRUC_0001"));
		}
	}
}
