using System;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>130's hent003 (a received receipt's General tab), built with its missing pieces, run as hent002 runs it in W0043.</summary>
	public class ReceivedReceiptGeneralTabTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReceivedReceiptGeneralTabTests(WebProgramSite site) => this.site = site;

		/// <summary>A received receipt (TENT001) of the company with these type, export clause, reference and own collection.</summary>
		void Received(short type, int number, string clause, string reference, short ownCollection)
		{
			site.Db.Execute("INSERT INTO tent001 (empruc, entrutemi, enttipo, entserie, entnumero, entcoddgisucursal, entestsobre, entestado, entestrespuesta, entnsu, entcaeid, entcaenroini, entcaenrofim, entcaefchvencimiento, entfchhorfirma, entfchemis, entperdesde, entperhasta, entmntbruto, entfmapago, entfchvencimiento, enttiptraslado, entemirazsocial, enteminomcomercial, entemigiroemis, entemitelefono, entemitelefono2, entemicorreo, enteminomsucursal, entemidomfiscal, entemiciudad, entemidepartamento, entrcptipdocumento, entrcpcodpais, entrcpnrodocumento, entrcprazsocial, entrcpdireccion, entrcpciudad, entrcpdepartamento, entrcpcodpostal, enttottipmoneda, enttottipcambio, enttotmntnogravado, enttotmntexpoyasim, enttotmntimppercibido, enttotmntivasuspenso, enttotmntnetoivatasamin, enttotmntnetoivatasabasica, enttotmntnetoivaotra, enttotivatasamin, enttotivatasabasica, enttotmntivatasamin, enttotmntivatasabasica, enttotmntivaotra, enttotmnttotal, enttotmnttotretenido, enttotmntcreditofiscal, enttotmntnofacturable, enttotmntpagar, entadenda, entestrespondido, entdtahraimportacao, entorigem, entexpclaventa, entnumreferencia, entcobranzapropia, entemailremcorreo, entemailtitulo) " +
				"VALUES ('210000000012', '219999990087', @p0, 'A', @p1, 1, 'AS', 5, 1, @p1, 90000000001, 1, 1000, '2030-01-01', now(), '2026-12-01', '1753-01-01', '1753-01-01', 1, 2, '2026-12-31', 0, 'Emisora General', 'Emisora', '', '', '', 'emisora@example.com', '', '', '', '', 2, 'UY', '210000000012', 'Receptora', '', '', '', 0, 'UYU', 1, 0, 0, 0, 0, 0, 0, 0, 10, 22, 0, 0, 0, 100, 0, 0, 0, 100, '', 0, now(), 1, @p2, @p3, @p4, 'proveedor@example.com', 'Factura diciembre') ON CONFLICT DO NOTHING",
				type, number, (object)clause ?? DBNull.Value, (object)reference ?? DBNull.Value, ownCollection);
		}

		/// <summary>The tab drawn as hent002's Start loads it by name into W0043 with the receipt's key (prepared, started, drawn).</summary>
		string Tab(short type, int number)
		{
			GeneXus.Application.GxContext context = site.Context();
			GeneXus.Http.GXWebComponent tab = GeneXus.Http.GXHttpHandler.getWebComponent(typeof(hent003), "GeneXus.Programs", "HENT003", new object[] { context });
			Assert.IsType<hent003>(tab);
			tab.ComponentInit();
			tab.setjustcreated();
			tab.componentprepare(new object[] { "W0043", "", "210000000012", "219999990087", type, "A", number });
			tab.componentbind(new object[] { "", "", "", "", "" });
			tab.componentstart();
			tab.componentdraw();
			return WebUtility.HtmlDecode(context.Output.ToString());
		}

		static bool Shown(string drawn, string id) => !Regex.IsMatch(drawn, "id=\"" + id + "\"[^>]*display:none");

		/// <summary>
		/// An e-Factura received by e-mail: its series, number, CAE, dates, payment, origin, reference and the
		/// e-mail that carried it; its own collection marks the type " (Recibo Elect.)"; the export fields and
		/// the transfer stay hidden; the values that a post is checked against go out signed.
		/// </summary>
		[Fact]
		public void AReceivedReceiptsGeneralTabShowsTheReceipt()
		{
			Received(111, 9401, null, "OC-77", 1);
			string drawn = Tab(111, 9401);
			Assert.Equal("A", Hidden(drawn, "W0043ENTSERIE"));
			Assert.Equal("9401", Hidden(drawn, "W0043ENTNUMERO"));
			Assert.Equal("90000000001", Hidden(drawn, "W0043ENTCAEID"));
			Assert.Equal("01/12/2026", Hidden(drawn, "W0043ENTFCHEMIS"));
			Assert.Equal("<b>e-Factura (Recibo Elect.)</b>", Hidden(drawn, "W0043vTELAENTTIPO"));
			Assert.Equal("2", Selected(drawn, "W0043ENTFMAPAGO"));
			Assert.Equal("1", Selected(drawn, "W0043ENTORIGEM"));
			Assert.Equal("OC-77", Hidden(drawn, "W0043ENTNUMREFERENCIA"));
			Assert.Equal("proveedor@example.com", Hidden(drawn, "W0043ENTEMAILREMCORREO"));
			Assert.Equal("Factura diciembre", Hidden(drawn, "W0043ENTEMAILTITULO"));
			Assert.True(Shown(drawn, "W0043DIVCOBRANZAPROPIA"));
			Assert.False(Shown(drawn, "W0043DIVEXPCLAVENTA"));
			Assert.False(Shown(drawn, "W0043DIVTIPTRANSLADO"));
			Assert.DoesNotContain("displayNone", drawn);
			Assert.NotEqual("", Hidden(drawn, "W0043hsh"));
			Assert.Equal("111", Hidden(drawn, "W0043wcpOA284EntTipo"));
		}

		/// <summary>
		/// An export e-Factura: its sale clause shown with its detail and its help (TNUC028); with no reference
		/// its cell is hidden by its class; with no own collection that section is hidden.
		/// </summary>
		[Fact]
		public void AnExportReceiptShowsItsSaleClause()
		{
			site.Db.Execute("INSERT INTO tnuc028 (ictclaventa, ictcladescripcion, ictcladetalle, ictclaglosa, ictclausos) VALUES ('FOB', 'Free on board', 'Franco a bordo', 'Puerto de carga', 0) ON CONFLICT DO NOTHING");
			Received(121, 9402, "FOB", null, 0);
			string drawn = Tab(121, 9402);
			Assert.True(Shown(drawn, "W0043DIVEXPCLAVENTA"));
			Assert.Equal("FOB - Franco a bordo", Hidden(drawn, "W0043vENTEXPCLAVENTADSC"));
			Assert.Contains("Free on board - Puerto de carga", drawn);
			Assert.Matches("id=\"W0043CELLNUMREFERENCIA\" class=\"displayNone\"", drawn);
			Assert.False(Shown(drawn, "W0043DIVCOBRANZAPROPIA"));
		}
	}
}
