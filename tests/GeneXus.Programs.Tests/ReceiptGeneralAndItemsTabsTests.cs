using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>110's renvivel003 (a receipt's General tab) and 443's renvivel013 (its Ítems tab), built with their missing pieces, as renvivel002's W0045 loads them.</summary>
	public class ReceiptGeneralAndItemsTabsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceiptGeneralAndItemsTabsTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void AReceiptsGeneralTabShowsItsDataItsEnvelopeAndItsSendingAttemptsAndComesBackFromTheGeneralButton()
		{
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeempruc,cfercprazsocial,cfedatemiss,cfetotmntpagar,cfeidcompra,cfemntbruto,cfehash",
				1m, (short)111, "A", 7601, (short)5, "210000000012", "Cliente General", DateTime.Today, 10m, "OC-7601", (short)1, "QWERTY123");
			site.Db.Row("tcfe002", "empcodigo,lotcodigo,lotidrespuesta,lotidreceptor,lotsituacao,lottoken,lotdtahoraconsulta,lotdtahoracriacao,lotnomarch",
				1m, 7601m, 0m, 4242m, (short)5, "token-7601", DateTime.Now, DateTime.Now, "sobre7601");
			site.Db.Row("tcfe002cfes", "empcodigo,lotcodigo,lotcfenumero,lotcfeserie,lotcfetipo,lotcfexmlorden", 1m, 7601m, 7601, "A", (short)111, (short)1);
			site.Db.Row("tnuc021", "empcodigo,filsequencial,cfenumero,cfeserie,cfetipo,filtipotarefa,filstatus,filenvintentos", 1m, 7601m, 7601, "A", (short)111, (short)2, "P", 3m);
			Browser browser = site.LoggedUser(7601, "general@example.com", "Gala");
			string page = browser.Get(Link("renvivel002.aspx", "210000000012,111,A,7601,false"));
			Assert.Equal(200, browser.Status);
			// The details page opens on its General tab: renvivel003 in W0045, its fields prefixed with it.
			Assert.Equal("RENVIVEL003", Hidden(page, "W0045"));
			Assert.Contains("e-Factura", WebUtility.HtmlDecode(page));
			Assert.Equal("A", Hidden(page, "W0045vCFESERIE"));
			Assert.Equal("7601", Hidden(page, "W0045vCFENUMERO"));
			Assert.Equal("OC-7601", Hidden(page, "W0045vCFEIDCOMPRA"));
			Assert.Equal("QWERTY", Hidden(page, "W0045vCFECODIGOSEGURIDAD"));
			Assert.Matches("name=\"W0045vCFEMNTBRUTO\".*?<option value=\"1\" selected>IVA incluido</option>", page);
			// The envelope that carried it (H00222) and the attempts to send it to the receiving company (H00224).
			Assert.Equal("7601", Hidden(page, "W0045vLOTCODIGO"));
			Assert.Equal("4242", Hidden(page, "W0045vLOTIDRECEPTOR"));
			Assert.Contains(">token-7601</textarea>", page);
			Assert.Equal("3", Hidden(page, "W0045vFILENVINTENTOS"));
			// Back to the General tab from another: the component comes back with the same receipt.
			string tab = browser.Submit(page, "E'CAPA'.", "vCFESTATUS", Hidden(page, "vCFESTATUS"), "vTEMACESSO_DIGITACAO", Hidden(page, "vTEMACESSO_DIGITACAO"), "hsh", Hidden(page, "hsh"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("RENVIVEL003", Hidden(tab, "W0045"));
			Assert.Equal("OC-7601", Hidden(tab, "W0045vCFEIDCOMPRA"));
		}

		[Fact]
		public void AReceiptsItemsTabListsItsItemsFromTheItemsButton()
		{
			site.Db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeempruc,cfercprazsocial,cfedatemiss,cfetotmntpagar,cfetottipmoeda",
				1m, (short)111, "A", 7602, (short)5, "210000000012", "Cliente Items", DateTime.Today, 30m, "UYU");
			site.Db.Row("tcfe001itens", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeitenome,cfeitedescricao,cfeitequantidade,cfeiteunimedida,cfeitevalunitario,cfeitevalitem,cfeiteindfaturacao",
				1m, (short)111, "A", 7602, (short)1, "Tornillo", "Acero", 2m, "N/A", 10m, 20m, (short)3);
			site.Db.Row("tcfe001itens", "empcodigo,cfetipo,cfeserie,cfenumero,cfeiteseq,cfeitenome,cfeitedescricao,cfeitequantidade,cfeiteunimedida,cfeitevalunitario,cfeitevalitem,cfeiteindfaturacao",
				1m, (short)111, "A", 7602, (short)2, "Tuerca", "Bronce", 1m, "N/A", 10m, 10m, (short)1);
			Browser browser = site.LoggedUser(7602, "items@example.com", "Ines");
			string page = browser.Get(Link("renvivel002.aspx", "210000000012,111,A,7602,false"));
			Assert.Equal(200, browser.Status);
			// The Ítems button ('DETALHES'): renvivel013 in W0045, a row a receipt's item, its values in the receipt's currency.
			string tab = browser.Submit(page, "E'DETALHES'.", "vCFESTATUS", Hidden(page, "vCFESTATUS"), "vTEMACESSO_DIGITACAO", Hidden(page, "vTEMACESSO_DIGITACAO"), "hsh", Hidden(page, "hsh"));
			Assert.Equal(200, browser.Status);
			Assert.Equal("RENVIVEL013", Hidden(tab, "W0045"));
			Assert.Equal("Tornillo", Hidden(tab, "W0045vCFEITENOME_0001"));
			Assert.Equal("Tuerca", Hidden(tab, "W0045vCFEITENOME_0002"));
			Assert.Matches("^UYU +20,00$", Hidden(tab, "W0045vCFEITEVALITEM_0001"));
			Assert.Matches("name=\"W0045vCFEITEINDFATURACAO_0001\".*?<option value=\"3\" selected>Gravado a Tasa Básica</option>", WebUtility.HtmlDecode(tab));
			Assert.Contains("Ver más detalles del ítem", WebUtility.HtmlDecode(tab));
			// A row's "Ver más detalles del ítem" ('MAIS DETALHES', through renvivel002 to its component) opens that item's details (renvivel014).
			string more = browser.Submit(tab, "W0045E'MAIS DETALHES'.0002", "vCFESTATUS", Hidden(tab, "vCFESTATUS"), "vTEMACESSO_DIGITACAO", Hidden(tab, "vTEMACESSO_DIGITACAO"), "hsh", Hidden(tab, "hsh"),
				"W0045", Hidden(tab, "W0045"), "W0045vCFEITESEQ_0002", Hidden(tab, "W0045vCFEITESEQ_0002"), "W0045hsh_9_0002", Hidden(tab, "W0045hsh_9_0002"));
			Assert.Equal(200, browser.Status);
			// Its link: the receipt's table, RUC, DGI branch, company, type, series, number and the item's sequence.
			string query = System.Text.RegularExpressions.Regex.Match(WebUtility.HtmlDecode(more), "renvivel014\\.aspx\\?([\\w-]+)").Groups[1].Value;
			Assert.StartsWith("renvivel014.aspx", GeneXus.Encryption.Crypto.UriDecrypt64(query, GeneXus.Encryption.Crypto.GetSiteKey()));
			Assert.Contains(",210000000012,0,1,111,A,7602,2", GeneXus.Encryption.Crypto.UriDecrypt64(query, GeneXus.Encryption.Crypto.GetSiteKey()));
		}
	}
}
