/*
 * Drives the manual branch data page from start to finish through the shared web site fixture. It
 * first writes a parameter row, a partner and one existing branch to the database. It then logs
 * in, reaches the page by posting the previous panel's event, and posts the page's events back
 * with field lists built from what the page drew. Each step checks the returned HTML through
 * hidden field values, and also checks the database rows. The steps depend on their order: the
 * edit and the delete both post back the page returned by the add, and the delete removes the
 * branch written at the start.
 */
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The page pelnora173 (part 314), opened from pelnora172's "Agregar datos", logged in as an administrator of a Nube installation.</summary>
	public class ManualBranchDataPageTests : IClassFixture<WebProgramSite>
	{
		/// <summary>
		/// The fixture is shared by every test of the class, so rows written here stay in the
		/// database the other tests see.
		/// </summary>
		readonly WebProgramSite site;

		public ManualBranchDataPageTests(WebProgramSite site) => this.site = site;

		[Fact]
		public void TheManualDataListAddsChecksAndDeletesTheInHouseBranches()
		{
			// The parameter row's second value matches the "2" posted as vTIPODORRAVIA when the
			// panel's event is sent below.
			site.Db.Row("galrorio", "parcodigo,partipodorravia", 1m, (short)2);
			site.Db.Row("tnuc035", "socsequencial,socclavesocio,socrazaosocial", 31m, "SOCIO31", "Beta Socios");
			// Clearing both RUTs first lets the test run again on a database that kept an earlier
			// run's rows. Without it, the empty check after the refused save could find the branch
			// saved last time.
			site.Db.Execute("DELETE FROM tinh003 WHERE licempinhrut IN ('210000000029', '210000000019')");
			// This branch is the one the grid shows when the page opens, and the one the edit and
			// delete steps act on later.
			site.Db.Row("tinh003", "licempinhrut,licempinhcoddgi,licempinhempcodigo,licempinhnombresucursal,licempinhchavesocio,licempinhcasaprincipal,licempinhfechaactivacion,licempinhfechacambio",
				"210000000029", (short)2, 5m, "Sucursal Norte", "SOCIO31", "N", new System.DateTime(2026, 1, 10), new System.DateTime(2026, 1, 10));
			Browser browser = site.LoggedUser(17301, "manual173@example.com", "Manual");
			string panel = browser.Get("pelnora172.aspx");
			// Posting the panel's event with the type does not draw the page. The answer sends the
			// browser on, which is why Location is checked and the page is fetched with a separate
			// Get.
			browser.Submit(panel, "E'AGREGARDADOSMANUALMENTE'.", "vTIPODORRAVIA", "2");
			Assert.Equal("pelnora173.aspx", browser.Location);

			// The branches with their partners, and the partners to choose from.
			string page = browser.Get("pelnora173.aspx");
			Assert.Equal(200, browser.Status);
			Assert.Contains("Agregar datos manualmente", WebUtility.HtmlDecode(page));
			Assert.Contains("<option value=\"31\">Beta Socios</option>", page);
			Assert.Equal("210000000029", Hidden(page, "vGRIDRUT_0001"));
			Assert.Equal("Beta Socios", Hidden(page, "vGRIDSOCIO_0001"));
			// The activation date is drawn day first with a two-digit year, not as the stored
			// timestamp.
			Assert.Equal("10/01/26", Hidden(page, "vGRIDFECHAACTIVACION_0001"));

			// These name and value pairs mirror the form's inputs as drawn in insert mode (vMODO
			// INS). The counters and hsh are copied from the page, and Fields later replaces
			// single pairs by name.
			string[] drawn = { "vLICEMPINHRUT", "", "vLICEMPINHCODDGI", "0", "vLICEMPINHNOMBRESUCURSAL", "", "vCASAPRINCIPAL", "N", "vLICEMPINHEMPCODIGO", "0",
				"vFILSOCSEQUENCIAL", "0", "vLICEMPINHFECHAACTIVACION", "", "vLICEMPINHFECHAINACTIVACION", "", "vMOSTRANDO2", "50", "vPAGATUAL", "1",
				"vTOTALREGISTORS", Hidden(page, "vTOTALREGISTORS"), "vTOTALPAGINAS", Hidden(page, "vTOTALPAGINAS"), "hsh", Hidden(page, "hsh"), "vMODO", "INS",
				"vAUXCODDGI", "0", "vAUXRUT", "", "vCURRENTPAGE", Hidden(page, "vCURRENTPAGE"), "vPONTEIROSDT", "0", "vTOTALREGISTROSSDT", Hidden(page, "vTOTALREGISTROSSDT"),
				"vISVAIAOBANCO", "false", "vISEXECREFRESH", "false" };

			// A branch without its name and partner gets the page's own message, and nothing is saved.
			string missing = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Fields(drawn, "vLICEMPINHRUT", "210000000019", "vLICEMPINHCODDGI", "3")));
			Assert.Contains("¡Un o más campos obligatorios no fueron informados!", missing);
			// No row under the new RUT shows the refusal came before any insert.
			Assert.Empty(site.Db.Read("SELECT licempinhrut, licempinhcoddgi FROM tinh003 WHERE licempinhrut = '210000000019'"));

			// A new branch is saved with its partner's key and listed.
			string added = browser.Submit(page, "EENTER.", Fields(drawn, "vLICEMPINHRUT", "210000000019", "vLICEMPINHCODDGI", "3", "vLICEMPINHNOMBRESUCURSAL", "Sucursal Sur",
				"vLICEMPINHEMPCODIGO", "7", "vFILSOCSEQUENCIAL", "31", "vLICEMPINHFECHAACTIVACION", "15/02/26 00:00"));
			Assert.Equal(200, browser.Status);
			// Db.Read yields each row as its columns joined by '|', which gives "SOCIO31|Sucursal
			// Sur" here.
			Assert.Equal(new[] { "SOCIO31|Sucursal Sur" }, site.Db.Read("SELECT licempinhchavesocio, licempinhnombresucursal FROM tinh003 WHERE licempinhrut = '210000000019' AND licempinhcoddgi = 3").ToArray());
			// The new branch takes the grid's first row, which moves the branch written at setup
			// to row 0002.
			Assert.Equal("210000000019", Hidden(added, "vGRIDRUT_0001"));
			Assert.Equal("Sucursal Sur", Hidden(added, "vGRIDNOMBRESUCURSAL_0001"));

			// The second row's Editar puts its branch in the fields, its RUT and DGI code locked.
			string[] row = { "vGRIDEMPCODIGO_0002", Hidden(added, "vGRIDEMPCODIGO_0002"), "vGRIDSOCIOSEQUENCIAL_0002", Hidden(added, "vGRIDSOCIOSEQUENCIAL_0002"),
				"vGRIDRUT_0002", Hidden(added, "vGRIDRUT_0002"), "vGRIDNOMBRESUCURSAL_0002", Hidden(added, "vGRIDNOMBRESUCURSAL_0002"), "vGRIDCASAPRINCIPAL_0002", "N",
				"vGRIDCODDGISUCURSAL_0002", Hidden(added, "vGRIDCODDGISUCURSAL_0002"), "vGRIDFECHAACTIVACION_0002", Hidden(added, "vGRIDFECHAACTIVACION_0002"),
				"vGRIDFECHAINACTIVACION_0002", Hidden(added, "vGRIDFECHAINACTIVACION_0002"), "hsh_81_0002", Hidden(added, "hsh_81_0002") };
			// The page count and hsh are taken again from the page returned by the add, since the
			// form being posted back is that page.
			string[] addedDrawn = Fields(drawn, "vTOTALPAGINAS", Hidden(added, "vTOTALPAGINAS"), "hsh", Hidden(added, "hsh"));
			// The event name ends in the row number 0002, which selects the row whose Editar was
			// clicked.
			string edit = browser.Submit(added, "EVBTNEDITAR.CLICK.0002", Fields(addedDrawn, row));
			Assert.Equal(200, browser.Status);
			Assert.Equal("Sucursal Norte", Hidden(edit, "vLICEMPINHNOMBRESUCURSAL"));
			// The ReadonlyDetalhes class on the RUT input is what shows the RUT is locked; its
			// value is the RUT of the branch written at setup.
			Assert.Contains("id=\"vLICEMPINHRUT\" name=\"vLICEMPINHRUT\" value=\"210000000029\" class=\"ReadonlyDetalhes\"", edit);

			// A row's Eliminar deletes its branch.
			browser.Submit(added, "E'DELETE'.", Fields(addedDrawn, "vAUXRUT", "210000000029", "vAUXCODDGI", "2"));
			Assert.Equal(200, browser.Status);
			Assert.Empty(site.Db.Read("SELECT licempinhrut, licempinhcoddgi FROM tinh003 WHERE licempinhrut = '210000000029'"));
		}
	}
}
