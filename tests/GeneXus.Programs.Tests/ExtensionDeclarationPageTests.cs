/*
 * Marks the installation as Nube, seeds one extension linked to partner 0, and seeds a May 2026
 * declaration with one software solution. It then opens the declaration through hext001's edit
 * event and saves it three ways: unaccepted, accepted, and as a new month. The database is read
 * after each save to show what was and was not stored.
 */
using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page hext002 (part 499), as hext001's Editar link opens it, logged in as an administrator of company 1 of a Nube installation.</summary>
	public class ExtensionDeclarationPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ExtensionDeclarationPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void EditarOpensTheDeclarationWithItsSolutionsAndSavesIt()
		{
			// Row inserts the values into the named columns in order. Here galrorio gets code 1
			// and type 2.
			site.Db.Row("galrorio", "parcodigo,partipodorravia", 1m, (short)2);
			site.Db.Execute("INSERT INTO extensiones (extseq, extnombre, extdescripcion, extestado, extactivapor, extmiradapor, exticono, extimagenmin, extimagen, extcolor, extpantallaacceso) " +
				"VALUES (2, 'Declaraciones', 'Declaración de proveedores', 'A', 1, 'E', 'ico-doc', '', '', '#336699', 'HEXT001') ON CONFLICT DO NOTHING");
			// Links extension 2 to partner sequence 0.
			site.Db.Execute("INSERT INTO extensionessocios (extseq, extsocsequencial) VALUES (2, 0) ON CONFLICT DO NOTHING");
			// The header starts with a software count of 0, zone 1 and first-declaration 'S'. The
			// accepted save changes the count to 1.
			site.Db.Row("declaracion", "decruc,decano,decmes,decsec,deccantsoft,deczonainformada,deccantruc,decprimeiradeclaracion", "210000000012", (short)2026, (short)5, (short)1, (short)0, (short)1, 0, "S");
			// The single solution, "Facturador 106", is the one the page lists in its first grid
			// row.
			site.Db.Row("declaracionsoluciones", "decruc,decano,decmes,decsec,decsoftsec,decsofttiporegistro,decsoftnombre,decsoftmodulo,decsoftcodpro,decsofttipo,decsoftfechadesde",
				"210000000012", (short)2026, (short)5, (short)1, (short)1, (short)1, "Facturador 106", "Ventas", 1060m, (short)3, new DateTime(2026, 5, 1));
			Browser browser = site.LoggedUser(10601, "dec106@example.com", "Dec");

			string list = browser.Get("hext001.aspx");
			// The edit event posts the row's sequence, RUC, year and month with the page hash, and
			// the server redirects to hext002.
			browser.Submit(list, "E'UPDDECPROV'.", "vPARSEQ", "1", "vPARRUC", "210000000012", "vPARYEAR", "2026", "vPARMONTH", "5", "hsh", Hidden(list, "hsh"), "vTOTALPAGINAS", Hidden(list, "vTOTALPAGINAS"));
			Assert.StartsWith("hext002.aspx?", browser.Location);
			string page = browser.Get(browser.Location);
			Assert.Equal(200, browser.Status);
			Assert.Equal("210000000012", Hidden(page, "vRUC"));
			Assert.Equal("Facturador 106", Hidden(page, "vGRIDNOMBRESW_0001"));

			// The base post for every save. The later saves add acceptance, month and mode through
			// Fields.
			string[] fields = { "vRUC", "210000000012", "vMONTH", "5", "vYEAR", "2026", "vTELASEQ", "1", "vDECZONAINFORMADA", "1", "vDECPRIMEIRADECLARACION", "S",
				"vEXTPARAMETROS", Hidden(page, "vEXTPARAMETROS"), "vMODO", "UPD", "vISONCE", "true", "vCODSOLUCION", "0" };

			// Guardar without accepting the declaration's text: the page's own message, nothing saved.
			Assert.Contains("Es obligatorio ACEPTAR la Declaración", WebUtility.HtmlDecode(browser.Submit(page, "E'GUARDAR'.", fields)));
			// The first row read, "0|1", shows the count and zone unchanged after the unaccepted
			// save.
			Assert.Equal("0|1", site.Db.Read("SELECT deccantsoft, deczonainformada FROM declaracion WHERE decruc = '210000000012' AND decano = 2026 AND decmes = 5")[0]);

			// Accepted: pext001 ("UPD") saves the declaration with its one solution.
			string saved = WebUtility.HtmlDecode(browser.Submit(page, "E'GUARDAR'.", Fields(fields, "vISACEPTAR", "true")));
			Assert.Equal(200, browser.Status);
			Assert.Contains("Declaración cambiada correctamente", saved);
			// The accepted update stores a software count of 1 for its one solution.
			Assert.Equal("1|1", site.Db.Read("SELECT deccantsoft, deczonainformada FROM declaracion WHERE decruc = '210000000012' AND decano = 2026 AND decmes = 5")[0]);

			// Saved as a new declaration of another month: pext001 ("INS") inserts its header with the zone given, as not the first.
			string added = WebUtility.HtmlDecode(browser.Submit(page, "E'GUARDAR'.", Fields(fields, "vISACEPTAR", "true", "vMONTH", "6", "vMODO", "INS")));
			Assert.Contains("Declaración guardada correctamente", added);
			Assert.Equal("1|N", site.Db.Read("SELECT deczonainformada, decprimeiradeclaracion FROM declaracion WHERE decruc = '210000000012' AND decano = 2026 AND decmes = 6")[0]);
		}
	}
}
