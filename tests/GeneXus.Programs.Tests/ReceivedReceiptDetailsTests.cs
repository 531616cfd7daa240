using System;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>112's hent002 (a received receipt's details) and 134's hent013 (its Ítems tab), built with their missing pieces, as norvato's rows open hent002 and its 'DETALHES' loads hent013.</summary>
	public class ReceivedReceiptDetailsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceivedReceiptDetailsTests(WebProgramSite site) => this.site = site;

		/// <summary>A received receipt (TENT001) of the company: issuer, type, series, number, and its response status.</summary>
		void Received(int number, short status)
		{
			site.Db.Execute("INSERT INTO tent001 (empruc, entrutemi, enttipo, entserie, entnumero, entcoddgisucursal, entestsobre, entestado, entestrespuesta, entnsu, entcaeid, entcaenroini, entcaenrofim, entcaefchvencimiento, entfchhorfirma, entfchemis, entperdesde, entperhasta, entmntbruto, entfmapago, entfchvencimiento, enttiptraslado, entemirazsocial, enteminomcomercial, entemigiroemis, entemitelefono, entemitelefono2, entemicorreo, enteminomsucursal, entemidomfiscal, entemiciudad, entemidepartamento, entrcptipdocumento, entrcpcodpais, entrcpnrodocumento, entrcprazsocial, entrcpdireccion, entrcpciudad, entrcpdepartamento, entrcpcodpostal, enttottipmoneda, enttottipcambio, enttotmntnogravado, enttotmntexpoyasim, enttotmntimppercibido, enttotmntivasuspenso, enttotmntnetoivatasamin, enttotmntnetoivatasabasica, enttotmntnetoivaotra, enttotivatasamin, enttotivatasabasica, enttotmntivatasamin, enttotmntivatasabasica, enttotmntivaotra, enttotmnttotal, enttotmnttotretenido, enttotmntcreditofiscal, enttotmntnofacturable, enttotmntpagar, entadenda, entestrespondido, entdtahraimportacao) " +
				"VALUES ('210000000012', '219999990087', 111, 'A', @p0, 1, 'AS', 5, @p1, @p0, 1, 1, 1000, '2030-01-01', now(), current_date, '1753-01-01', '1753-01-01', 0, 1, current_date, 0, 'Emisora Detalle', 'Emisora', '', '', '', 'emisora@example.com', '', '', '', '', 2, 'UY', '210000000012', 'Receptora', '', '', '', 0, 'UYU', 1, 0, 0, 0, 0, 0, 0, 0, 10, 22, 0, 0, 0, 100, 0, 0, 0, 100, '', 0, now()) ON CONFLICT DO NOTHING", number, status);
		}

		/// <summary>
		/// norvato's row link ('DETALHES': the issuer's RUC, type, series, number and the signature flag, blank to read it
		/// from the receipt; any row, since each row's hash goes out under its own name) passes the page's checksum and
		/// its permission; its Start reads the receipt through 058's pnuc097 (WEB_eTicket.ENTCAEMANUAL_*: the header, an
		/// item and a payment means) into the page's state and draws its tabs with the General tab (hent003, TENT001) in
		/// W0043. A link whose checksum does not match is refused.
		/// </summary>
		[Fact]
		public void AReceivedReceiptsDetailsShowTheReceiptAndItsGeneralTab()
		{
			Received(8701, 1);
			site.Db.Execute("INSERT INTO web_eticket.entcaemanual_etiqueta (empruc, entrutemi, enttipo, entserie, entnumero, entcaeid, entcaenroini, entcaenrofim, entcaefchvencimiento, entcoddgisucursal, entfchhorfirma, entfchemis, entperdesde, entperhasta, entmntbruto, entfmapago, entfchvencimiento, enttiptraslado, entadenda, entemirazsocial, enteminomcomercial, entemigiroemis, entemitelefono, entemitelefono2, entemicorreo, enteminomsucursal, entemidomfiscal, entemiciudad, entemidepartamento, entrcptipdocumento, entrcpcodpais, entrcpnrodocumento, entrcprazsocial, entrcpdireccion, entrcpciudad, entrcpdepartamento, entrcpcodpostal, enttottipmoneda, enttottipcambio, enttotmntnogravado, enttotmntexpoyasim, enttotmntimppercibido, enttotmntivasuspenso, enttotmntnetoivatasamin, enttotmntnetoivatasabasica, enttotmntnetoivaotra, enttotivatasamin, enttotivatasabasica, enttotmntivatasamin, enttotmntivatasabasica, enttotmntivaotra, enttotmnttotal, enttotmnttotretenido, enttotmntnofacturable, enttotmntpagar, enttotmntcreditofiscal) " +
				"VALUES ('210000000012', '219999990087', 111, 'A', 8701, 90000000001, 1, 1000, '2030-01-01', 1, now(), current_date, '1753-01-01', '1753-01-01', 0, 1, current_date, 0, '', 'Emisora Detalle', 'Emisora', '', '', '', 'emisora@example.com', '', '', '', '', 2, 'UY', '210000000012', 'Receptora', '', '', '', 0, 'UYU', 1, 0, 0, 0, 0, 0, 0, 0, 10, 22, 0, 0, 0, 100, 0, 0, 100, 0) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO web_eticket.entcaemanual_item VALUES ('210000000012', '219999990087', 111, 'A', 8701, 1, 3, '', 'Tornillo', 'Acero', 2, 'N/A', 10, 0, 0, 0, 0, 20) ON CONFLICT DO NOTHING");
			site.Db.Execute("INSERT INTO web_eticket.entcaemanual_mediopago VALUES ('210000000012', '219999990087', 111, 'A', 8701, 1, 'Efectivo', 1, 100, 1) ON CONFLICT DO NOTHING");
			Browser browser = site.LoggedUser(8701, "recibido@example.com", "Rosa");
			// CFE Recibidos (norvato, the menu's entry): the receipt's row; its 'DETALHES' opens hent002 with the row's key.
			string list = browser.Get("norvato.aspx");
			string at = System.Text.RegularExpressions.Regex.Match(list, "name=\"vENTNUMEROGRID_(\\d{4})\"[^>]* value=\"8701\"").Groups[1].Value;
			var row = new System.Collections.Generic.List<string> { "vTIPODTAFILTRO", "2", "vMOSTRANDO2", "10", "vPAGATUAL", "1" };
			foreach (string n in new[] { "vDATAINICIAL", "vDATAFINAL", "vTOTALPAGINAS", "vISVEIODAMESMATELA", "hsh", "hsh_254_" + at })
				row.AddRange(new[] { n, Hidden(list, n) });
			foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(list, "name=\"(v\\w+_" + at + ")\"[^>]* value=\"([^\"]*)\""))
				row.AddRange(new[] { m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value) });
			browser.Submit(list, "E'DETALHES'." + at, row.ToArray());
			Assert.StartsWith("hent002.aspx219999990087,111,A,8701,", Parameters(browser.Location));
			string page = browser.Get(browser.Location.Substring(browser.Location.IndexOf("hent002.aspx")));
			Assert.Equal(200, browser.Status);
			string state = Hidden(page, "GXState");
			Assert.Contains("\"CAEId\":90000000001", state);
			Assert.Matches("\"Itens\":\\[\\{[^]]*\"CFEIteNome\":\"Tornillo\"", state);
			Assert.Contains("\"MeioPag\":[{\"CFEMeioPagCodigo\":1,\"CFEMeioPagDescricao\":\"Efectivo\",\"CFEMeioPagOrdem\":1", state);
			Assert.Contains(">Detalles del CFE recibido<", page);
			Assert.Equal("8701", Hidden(page, "W0043ENTNUMERO"));
			Assert.Equal("1", Hidden(page, "W0043ENTCAEID"));
			string forged = Link("hent002.aspx", "219999990087,111,A,8701,");
			browser.Get(forged.Substring(0, forged.Length - 2) + "AA");
			Assert.Equal(403, browser.Status);
		}

		/// <summary>
		/// hent013, the Ítems tab that hent002's 'DETALHES' loads into W0043, run as hent002 runs it (created by name,
		/// prepared with the receipt's key, started and drawn), since its host stops at pnuc097: a row an item of the
		/// receipt (TENT001Items), its values in the receipt's currency, each row signed under its own name.
		/// </summary>
		[Fact]
		public void TheReceivedReceiptsItemsTabListsItsItems()
		{
			Received(8702, 1);
			site.Db.Execute("INSERT INTO tent001items (empruc, entrutemi, enttipo, entserie, entnumero, entitesecuencial, entiteindfacturacion, entiteindageresponsable, entitenombre, entitedescripcion, entitecantidad, entiteunimedida, entitepreunitario, entitepctdescuento, entitemntdescuento, entitepctrecargo, entitemntrecargo, entitemonto) " +
				"VALUES ('210000000012', '219999990087', 111, 'A', 8702, 1, 3, '', 'Tornillo', 'Acero', 2, 'N/A', 10, 0, 0, 0, 0, 20), ('210000000012', '219999990087', 111, 'A', 8702, 2, 1, '', 'Tuerca', 'Bronce', 1, 'N/A', 5, 0, 0, 0, 0, 5) ON CONFLICT DO NOTHING");
			GeneXus.Application.GxContext context = site.Context();
			GeneXus.Http.GXWebComponent tab = GeneXus.Http.GXHttpHandler.getWebComponent(typeof(hent002), "GeneXus.Programs", "HENT013", new object[] { context });
			Assert.IsType<hent013>(tab);
			tab.ComponentInit();
			tab.setjustcreated();
			tab.componentprepare(new object[] { "W0043", "", "210000000012", "219999990087", (short)111, "A", 8702 });
			tab.componentstart();
			tab.componentdraw();
			string drawn = WebUtility.HtmlDecode(context.Output.ToString());
			Assert.Equal("Tornillo", Hidden(drawn, "W0043ENTITENOMBRE_0001"));
			Assert.Equal("Tuerca", Hidden(drawn, "W0043ENTITENOMBRE_0002"));
			Assert.Matches("^UYU +20,00$", Hidden(drawn, "W0043vENTITEMONTO_0001"));
			Assert.Contains("name=\"W0043hsh_9_0002\"", drawn);
			Assert.DoesNotContain("name=\"W0043hsh_9_0003\"", drawn);
			Assert.Contains("Ver más detalles del ítem", drawn);
		}
	}
}
