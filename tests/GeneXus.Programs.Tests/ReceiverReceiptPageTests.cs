using System;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The receipt page for receivers, reached as its link reaches it.</summary>
	public class ReceiverReceiptPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiverReceiptPageTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>The receipt page for receivers (hweb002), opened by the link of pnuc145's mails and pweb007: issuer RUC,
		/// DGI branch, type, series, number.</summary>
		[Fact]
		public void TheReceiptPageShowsTheWebCopyUnderTheIssuersHeaderAndANewLookupGoesToTheLookupPage()
		{
			site.Branch(58, "Emisora", "215858580011", "Sucursal Web");
			site.Db.Execute("UPDATE tnuc007 SET empcoddgisucursal = 4, empenddorraviaweb = 'http://web.example.com/', empbase64pdf = 'P' WHERE empcodigo = 58");
			site.Db.Execute("INSERT INTO tweb001 (webempruc, webcfetipo, webcfeserie, webcfenumero, webempcoddgisucursal, webempcodigo, webcfefchenvio, webcfedatos) " +
				"VALUES ('215858580011', 101, 'A', 1234, 4, 58, '2026-01-10', @p0) ON CONFLICT DO NOTHING",
				"{\"CFERcpRazSocial\":\"Cliente Final SA\",\"CFERcpNroDocumento\":\"12345678\",\"CFEDatEmiss\":\"2026-01-09\",\"CFETotMntIVABasica\":100,\"CFETotMntPagar\":122}");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			string page = browser.Get(Link("hweb002.aspx", "215858580011,4,101,A,1234,"));
			Assert.Equal(200, browser.Status);
			Assert.Contains("imgMarcaTopoWeb", page);
			Assert.Contains("http://web.example.com/", page);
			Assert.Contains("Cliente Final SA", page);
			Assert.Contains("Total a pagar", page);
			// 'NovaConsulta' (a new lookup) goes to hweb001, as the page's integrity hash of its file fields allows.
			browser.Submit(page, "E'NOVACONSULTA'.", "hsh", Hidden(page, "hsh"), "vDIRETORIOPDF", Hidden(page, "vDIRETORIOPDF"),
				"vDIRETORIOXML", Hidden(page, "vDIRETORIOXML"), "vFILENAMEPDF", Hidden(page, "vFILENAMEPDF"), "vFILENAMEXML", Hidden(page, "vFILENAMEXML"));
			Assert.Equal("hweb001.aspx", browser.Location);
		}

		/// <summary>An issuer whose trade name (the logo's alternative text) holds quotes and a subtotal whose description holds
		/// markup characters: the header script carries the name as a string constant, and the totals grid shows the text.</summary>
		[Fact]
		public void QuotesAndMarkupInTheIssuersValuesStayText()
		{
			site.Branch(59, "Ferretería \"El Tornillo\"", "215959590011", "Sucursal Web");
			site.Db.Execute("UPDATE tnuc007 SET empcoddgisucursal = 4, empenddorraviaweb = 'http://web.example.com/', empbase64pdf = 'P' WHERE empcodigo = 59");
			site.Db.Execute("INSERT INTO tweb001 (webempruc, webcfetipo, webcfeserie, webcfenumero, webempcoddgisucursal, webempcodigo, webcfefchenvio, webcfedatos) " +
				"VALUES ('215959590011', 101, 'A', 1234, 4, 59, '2026-01-10', @p0) ON CONFLICT DO NOTHING",
				"{\"CFERcpRazSocial\":\"Cliente Final SA\",\"CFEDatEmiss\":\"2026-01-09\",\"CFETotMntPagar\":122," +
				"\"SubTot\":[{\"CFESubTotDescricao\":\"Subtotal <IVA incluido>\",\"CFESubTotValor\":50}]}");
			WebProgramSite.Browser browser = new WebProgramSite.Browser(site.Url);
			string page = browser.Get(Link("hweb002.aspx", "215959590011,4,101,A,1234,"));
			Assert.Equal(200, browser.Status);
			Assert.Contains(".alt = \"Ferretería \\\"El Tornillo\\\"\";", page);
			Assert.Contains(">Subtotal &lt;IVA incluido&gt;</span>", page);
		}
	}
}
