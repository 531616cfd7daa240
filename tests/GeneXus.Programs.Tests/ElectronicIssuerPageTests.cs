/*
 * Opens the electronic issuer transaction in update mode through an encrypted link, as a row of
 * the issuers list would. It then posts the form back to check a successful save and a save
 * refused for a malformed e-mail. The Form helper rebuilds the post so the server receives its own
 * hidden and old values, and each test adds only the field edits.
 */
using System.Linq;
using System.Net;
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The electronic issuer's transaction (tnuc016.aspx), opened as the issuers list's rows open it: code, RUC and mode, encrypted.</summary>
	public class ElectronicIssuerPageTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ElectronicIssuerPageTests(WebProgramSite site)
		{
			this.site = site;
			// Issuer 532 starts with an empty URL and an empty technical e-mail, which the save
			// test fills in. ON CONFLICT keeps a row once it exists, so later instances do not
			// undo that test's update.
			site.Db.Execute("INSERT INTO tnuc016 (reccodigo, recruc, rectipolayout, recativo, recrazsocial, recemail, recfchinicio, recwsvurl, recresptecemail) VALUES " +
				"(531, '215300000011', 1, 'S', 'Gamma SA', 'gamma@example.com', '2024-03-01', 'https://gamma.example.com/ws', 'soporte@gamma.example.com'), " +
				"(532, '215300000029', 1, 'S', 'Delta SRL', 'delta@example.com', '2023-05-10', '', '') ON CONFLICT DO NOTHING");
		}

		/// <summary>The fields a browser posts back: the form's edits as given, and its hidden values as the page wrote them.</summary>
		static string[] Form(string page, params string[] edits)
		{
			// Every one of these names is posted with the value the page wrote into its hidden
			// field: the hash, the mode, the flags and the Z-prefixed old values.
			string[] hidden = { "hsh", "Mode", "IsConfirmed", "IsModified", "RECTIPOLAYOUT", "vPGMNAME", "vPGMDESC", "WSVACUSEENVIO", "WSVACEITACAOCFE", "WSVACUSEENVIOMETODO",
				"WSVACEITACAOCFEMETODO", "RECVERACUSE", "RECVERACEPTACION", "RECVERACUSEANULACAO", "Z257RecCodigo", "Z258RecRUC", "Z264RecTipoLayout", "Z261WsvAcuseEnvioMetodo",
				"Z263WsvAceitacaoCFEMetodo", "Z265RecAtivo", "Z494RecVerAcuse", "Z495RecVerAceptacion", "Z557RecVerAcuseAnulacao", "Z973RecRazSocial", "Z972RecEmail",
				"Z1179RecFchInicio", "Z2065RecFchFinTransicion", "Z1593RecFchFin", "Z1596RecDatHorActualizacionCorreo", "Z2316RecWsvURL", "Z2317RecRespTecEmail",
				"Z260WsvAcuseEnvio", "Z262WsvAceitacaoCFE" };
			// The key fields RECCODIGO and RECRUC are taken from their Z old values, and the two
			// end dates are posted empty. The test's edits are added last.
			return hidden.SelectMany(h => new[] { h, Hidden(page, h) }).Concat(new[] { "RECCODIGO", Hidden(page, "Z257RecCodigo"), "RECRUC", Hidden(page, "Z258RecRUC"),
				"RECDATHORACTUALIZACIONCORREO", Hidden(page, "RECDATHORACTUALIZACIONCORREO"), "RECFCHFINTRANSICION", "", "RECFCHFIN", "" }).Concat(edits).ToArray();
		}

		Browser Open(long code, string ruc, out string page)
		{
			Browser browser = site.LoggedUser(530, "emisores@example.com", "Emma");
			// The link parameters are the code, the RUC and the mode UPD, joined by commas.
			page = browser.Get(Link("tnuc016.aspx", code + "," + ruc + ",UPD"));
			Assert.Equal(200, browser.Status);
			return browser;
		}

		[Fact]
		public void TheRowLinkOpensTheIssuerWithItsFields()
		{
			Open(531, "215300000011", out string page);
			// Decoding the HTML entities makes accented labels and values comparable as plain
			// text.
			string text = WebUtility.HtmlDecode(page);
			Assert.Contains("Datos del Emisor Electrónico", text);
			Assert.Contains("Fecha de inicio en producción", text);
			Assert.Contains("value=\"Gamma SA\"", text);
			Assert.Contains("value=\"gamma@example.com\"", text);
			// The stored date 2024-03-01 is shown as dd/mm/yyyy, 01/03/2024.
			Assert.Contains("value=\"01/03/2024\"", text);
			Assert.Contains("value=\"https://gamma.example.com/ws\"", text);
			Assert.Contains("Emisores Electrónicos", text);
			Assert.Equal("UPD", Hidden(page, "Mode"));
		}

		[Fact]
		public void SavingTheIssuerUpdatesItsRow()
		{
			Browser browser = Open(532, "215300000029", out string page);
			browser.Submit(page, "EENTER.", Form(page, "RECRAZSOCIAL", "Delta Uruguay SRL", "RECEMAIL", "facturas@delta.example.com", "RECFCHINICIO", "15/06/2024",
				"RECWSVURL", "https://delta.example.com/ws", "RECRESPTECEMAIL", "ti@delta.example.com", "RECATIVO", "N"));
			// Read returns each row with its columns joined by '|', and concat_ws joins the rest
			// with spaces. The date posted as 15/06/2024 is read back as 2024-06-15.
			Assert.Equal(new[] { "Delta Uruguay SRL|facturas@delta.example.com 2024-06-15 https://delta.example.com/ws ti@delta.example.com N" },
				site.Db.Read("SELECT recrazsocial, concat_ws(' ', recemail, to_char(recfchinicio, 'YYYY-MM-DD'), recwsvurl, recresptecemail, recativo) FROM tnuc016 WHERE reccodigo = 532"));
		}

		[Fact]
		public void AnEmailOutOfThePatternIsRefused()
		{
			Browser browser = Open(531, "215300000011", out string page);
			string answer = WebUtility.HtmlDecode(browser.Submit(page, "EENTER.", Form(page, "RECRAZSOCIAL", "Gamma Cambiada SA", "RECEMAIL", "no es un correo",
				"RECFCHINICIO", "01/03/2024", "RECWSVURL", "https://gamma.example.com/ws", "RECRESPTECEMAIL", "soporte@gamma.example.com", "RECATIVO", "S")));
			Assert.Contains("El valor de E-mail del receptor no coincide con el patrón especificado", answer);
			// After the refusal, the row still has its seeded name and e-mail.
			Assert.Equal(new[] { "Gamma SA|gamma@example.com" }, site.Db.Read("SELECT recrazsocial, recemail FROM tnuc016 WHERE reccodigo = 531"));
		}
	}
}
