using System;
using System.IO;
using System.Net;
using System.Text;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The page hcae001 (part 145, Importación de la CAE), logged in as a user of company 1, opened as the CAE
	/// list hcae002's Importar opens it: from its address alone, without the list's flag, it sends the user back to the
	/// list; from Importar its import takes a CAE's XML through the company's schema (TNUC008's CAE file, in the files
	/// folder's schema folder of the XSD version in use) to its next panel, which shows what the CAE authorizes (the
	/// furthest its drawn controls go: that panel's buttons post events that stand in no part).
	/// </summary>
	public class CaeImportPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CaeImportPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheCaeListsImportTakesAValidCaeXmlToTheNextPanel()
		{
			// The company's RUT is one that passes the RUT check (the site's usual 210000000012 does not).
			site.Branch(1, "Demo", "210000000019", "Casa Central", "S");
			site.Db.Execute("INSERT INTO tnuc002preferencias VALUES (11701, 0, 5, '[{\"CodigoEmpresa\":1,\"RucEmpresa\":\"210000000019\",\"EmpSucStatus\":1}]')");
			Browser browser = site.LoggedUser(11701, "cae117@example.com", "Importa");
			browser.Get(Link("hcae001.aspx", "1"));
			Assert.Equal("hcae002.aspx", browser.Location);

			site.Db.Row("galrorio", "parcodigo,pardirarquivos,parverxsd", 1, site.Folder, (short)21);
			site.Db.Row("tnuc008", "esqcodigo,esqarquivocae", 1, "CAE.xsd");
			site.Db.Row("tnuc007rut", "empruc,empesqcodigo", "210000000019", 1);
			Directory.CreateDirectory(Path.Combine(site.Folder, "Esquemas", "v21"));
			File.WriteAllText(Path.Combine(site.Folder, "Esquemas", "v21", "CAE.xsd"), "<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"><xs:element name=\"CAE\"><xs:complexType><xs:sequence>" +
				"<xs:element name=\"RucE\" type=\"xs:string\"/><xs:element name=\"TCFE\" type=\"xs:short\"/><xs:element name=\"Serie\" type=\"xs:string\"/><xs:element name=\"DNro\" type=\"xs:int\"/>" +
				"<xs:element name=\"HNro\" type=\"xs:int\"/><xs:element name=\"TA\" type=\"xs:string\"/><xs:element name=\"NA\" type=\"xs:long\"/><xs:element name=\"FA\" type=\"xs:date\"/>" +
				"<xs:element name=\"FVD\" type=\"xs:date\"/></xs:sequence></xs:complexType></xs:element></xs:schema>");

			browser.Submit(browser.Get("hcae002.aspx"), "E'IMPORTAR'.");
			Assert.StartsWith("hcae001.aspx?", browser.Location);
			string page = browser.Get(browser.Location);
			string ruc = System.Text.RegularExpressions.Regex.Match(page, "name=\"vEMPRUC\" value=\"([^\"]*)\"").Groups[1].Value;
			byte[] xml = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><CAE><RucE>210000000019</RucE><TCFE>101</TCFE><Serie>A</Serie><DNro>1</DNro><HNro>500</HNro>" +
				"<TA>G</TA><NA>90012345678</NA><FA>2026-01-10</FA><FVD>" + DateTime.Today.AddYears(2).ToString("yyyy-MM-dd") + "</FVD></CAE>");

			string refused = browser.SubmitFile(page, "E'IMPORTAR XML'.", "vCAEXMLBLOB", "cae.xml", Encoding.UTF8.GetBytes("<CAE><RucE>210000000019</RucE></CAE>"), "vEMPRUC", ruc, "hsh", Hidden(page, "hsh"));
			Assert.Contains("¡CAE Inválida! Validación de esquema (XSD) falló.", WebUtility.HtmlDecode(refused));

			string next = WebUtility.HtmlDecode(browser.SubmitFile(refused, "E'IMPORTAR XML'.", "vCAEXMLBLOB", "cae.xml", xml, "vEMPRUC", ruc, "hsh", Hidden(refused, "hsh")));
			Assert.Equal(200, browser.Status);
			Assert.Contains("500 CFE del tipo [e-Ticket] y de la serie [ A], para sucursales con el RUT [210000000019].<br><strong>La numeración autorizada inicia en 1 y termina en 500.</strong>", next);
			Assert.DoesNotMatch("id=\"TBLETAPA2\"[^>]*display:none", next);
		}
	}
}
