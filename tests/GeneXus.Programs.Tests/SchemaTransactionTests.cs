/*
 * Drives the schema transaction page through a shared site fixture. The constructor seeds a
 * reception service (901) and a signing service (902). NewSchemaForm logs a user in and fetches
 * the insert form, and Schema turns that page into the posted field list. Every submit must come
 * from the browser that fetched the page and carry that page's hsh and Mode, so both helpers hand
 * them back.
 */
using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>The schemas transaction (tnuc008.aspx), opened as the list of schemas opens it: key, mode and previous screen, encrypted.</summary>
	public class SchemaTransactionTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		/// <summary>
		/// xUnit builds this class anew for every test while sharing one site, so the insert runs
		/// before each test. ON CONFLICT DO NOTHING turns the later runs into no-ops instead of key
		/// errors on 901 and 902.
		/// </summary>
		public SchemaTransactionTests(WebProgramSite site)
		{
			this.site = site;
			// The DGI reception service of production (WsvTipo 1) and a signing one (WsvTipo 3).
			site.Db.Execute("INSERT INTO tnuc011 (wsvcodigo, wsvambiente, wsvprotocolo, wsvservidor, wsvurlbase, wsvdescricao, wsvtipo, wsvdireccion) VALUES " +
				"(901, 3, 1, 'efactura.dgi.gub.uy', 'efactura/ws_efactura', 'DGI Recepción', 1, 'https://efactura.dgi.gub.uy/ws'), " +
				"(902, 3, 0, 'firma.local', '/FirmaCFE/services', 'Firma local', 3, NULL) ON CONFLICT DO NOTHING");
		}

		/// <summary>
		/// Returns the browser as well as the page because only that logged session can post the
		/// form back. With the link values ordered key, mode, previous screen, key 0 with INS asks
		/// for a blank insert form.
		/// </summary>
		Browser NewSchemaForm(out string page)
		{
			Browser browser = site.LoggedUser(281, "esquemas@example.com", "Eva");
			page = browser.Get(Link("tnuc008.aspx", "0,INS,PELNORA021"));
			Assert.Equal(200, browser.Status);
			return browser;
		}

		/// <summary>
		/// Name/value pairs in posting order: 901 and 902 are the seeded services, 0 leaves the
		/// other service fields unset, and versions are typed with a comma decimal separator.
		/// </summary>
		string[] Schema(string page, string code, string ambiente) => new[] { "hsh", Hidden(page, "hsh"), "Mode", Hidden(page, "Mode"),
			"ESQCODIGO", code, "ESQDESCRICAO", "Esquema v2", "ESQATIVOINATIVO", "A", "ESQAMBIENTE", ambiente, "ESQWSVCODIGO", "901",
			"ESQDGICNSWSVCODIGO", "0", "ESQDGICNRWSVCODIGO", "0", "WSVASSADMIN", "0", "WSVASSGESTAO", "0", "WSVASSFIRMA", "902",
			"ESQVERSOBRE", "1,5", "ESQVERCFE", "2,0", "ESQVERREPORTE", "1,0", "ESQVERCONSULTA", "1,0", "ESQVERANULACAO", "1,0",
			"ESQARQUIVOSOBRE", "xsd/EnvioCFE.xsd", "ESQARQUIVOCFE", "xsd/CFE.xsd", "ESQARQUIVOREPORTE", "xsd/Reporte.xsd",
			"ESQARQUIVOCAE", "xsd/CAE.xsd", "ESQARQUIVOANULACAO", "xsd/Anulacion.xsd", "ESQARQUIVOACEITACAO", "xsd/Aceptacion.xsd" };

		[Fact]
		public void TheNewSchemaFormShowsItsFieldsAndTheServicesOfItsKind()
		{
			NewSchemaForm(out string page);
			Assert.Contains("Datos del esquema", page);
			Assert.Contains("Listado de Esquemas", page);
			foreach (string field in new[] { "ESQDESCRICAO", "ESQATIVOINATIVO", "ESQAMBIENTE", "ESQARQUIVOSOBRE", "ESQVERCFE", "ESQWSVCODIGO", "WSVASSFIRMA" })
				Assert.Contains("name=\"" + field + "\"", page);
			// The description of service 902, whose type is 3, shows on the new form.
			Assert.Contains("Firma local", page);
			Assert.Equal("INS", Hidden(page, "Mode"));
		}

		[Fact]
		public void SavingANewSchemaInsertsItWithTheFirstCfeVersion()
		{
			Browser browser = NewSchemaForm(out string page);
			// Read joins a row's columns with "|". concat_ws drops null arguments, so the coalesce
			// turns an unset wsvassadmin into the word null to keep it visible, next to the 1.0000
			// stored although "2,0" was posted.
			browser.Submit(page, "EENTER.", Schema(page, "71", "3"));
			// A new schema starts at CFE version 1.0 whatever was typed; an unset service is stored empty.
			Assert.Equal(new[] { "71|Esquema v2 A 3 1.0000 901 902 null" },
				site.Db.Read("SELECT esqcodigo, concat_ws(' ', esqdescricao, esqativoinativo, esqambiente, esqvercfe, esqwsvcodigo, wsvassfirma, coalesce(wsvassadmin::text, 'null')) FROM tnuc008 WHERE esqcodigo = 71"));
		}

		[Fact]
		public void AnEnvironmentOutOfRangeIsRefused()
		{
			Browser browser = NewSchemaForm(out string page);
			// The same form with environment 3 saves in the test above, so the accepted range
			// holds 3 but not 5.
			string answer = browser.Submit(page, "EENTER.", Schema(page, "72", "5"));
			Assert.Contains("Campo Ambiente fuera de rango", answer);
			// No row under code 72 shows the refusal came before any write.
			Assert.Empty(site.Db.Read("SELECT esqcodigo, esqdescricao FROM tnuc008 WHERE esqcodigo = 72"));
		}
	}
}
