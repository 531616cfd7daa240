/*
 * Runs the business components of the files, the profiles, the tasks and two code tables against
 * the test database through one shared GxContext, the way the procedures use them. The constructor
 * reads the connection string from the site's configuration, refreshes the driver's types and
 * loads the data stores. Each test saves a component, checks Success or the joined messages, and
 * commits. It then reloads the row by its key to prove it was kept. Refused saves are rolled back,
 * so nothing they left is kept.
 */
using System.Linq;
using GeneXus.Application;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The business components of the files, the profiles, the tasks and two code tables, run in-process as the procedures run them.</summary>
	public class FileProfileAndTaskBusinessComponentsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;
		readonly GxContext context;

		public FileProfileAndTaskBusinessComponentsTests(WebProgramSite site)
		{
			this.site = site;
			// The connection string is the value of the appSettings entry keyed
			// Connection-Default-ConnectionString in the site's configuration file; First throws
			// if that entry is absent.
			string connection = System.Xml.Linq.XDocument.Load(site.Db.ConfigFile).Root.Element("appSettings").Elements().First(e => (string)e.Attribute("key") == "Connection-Default-ConnectionString").Attribute("value").Value;
			// The reorganization of this process made the text type (citext) after the driver had read the database's types.
			using (Npgsql.NpgsqlConnection c = new Npgsql.NpgsqlConnection(connection))
			{
				c.Open();
				// The types are refreshed on a connection that is opened and dropped at once,
				// before any business component opens its own connection in this process.
				c.ReloadTypes();
			}
			context = new GxContext();
			// The data stores must be loaded into the context before any component saves or loads
			// through it.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
		}

		/// <summary>
		/// Joins every message description with single spaces, giving an empty string when there
		/// are none; it serves as the failure text of a Success assertion.
		/// </summary>
		static string Messages(GeneXus.Utils.GxSilentTrnSdt bc) => string.Join(" ", bc.GetMessages().Select(m => m.gxTpr_Description));

		[Fact]
		public void TheRepositoryKeepsAFileAndRefusesAnUnknownType()
		{
			SdtTNUC009 file = new SdtTNUC009(context) { gxTpr_Repcodigo = 501, gxTpr_Reptipo = 1, gxTpr_Repnome = "logo", gxTpr_Repextarquivo = "png", gxTpr_Repcfeserie = "A" };
			file.Save();
			Assert.True(file.Success(), Messages(file));
			// The good row is committed before the refused save, so the rollback at the end
			// discards only what the refused save left.
			context.CommitDataStores();
			SdtTNUC009 read = new SdtTNUC009(context);
			// The repository's key is the code and the type: 501 and 1 here.
			read.Load(501, 1);
			Assert.Equal("logo", read.gxTpr_Repnome);

			SdtTNUC009 wrong = new SdtTNUC009(context) { gxTpr_Repcodigo = 502, gxTpr_Reptipo = 99 };
			wrong.Save();
			// Type 99 falls outside the field's allowed values, so the save is refused with the
			// range message.
			Assert.Contains("Campo Tipo fuera de rango", Messages(wrong));
			context.RollbackDataStores("tests");
		}

		[Fact]
		public void AProfileIsSavedForAKnownCompanyOnly()
		{
			site.Db.Execute("INSERT INTO tnuc007rut (empruc, empemlentauthmethod, empemailtimeout, rutwebsincronizar, emprazsocial, empsite, empvldnumreferencia, empstatus, empemisiondigitacion, empemisionws, empemisionconector, empemisionbd, empemailestado, empemailisgoogle, empemailisoauth, empemlestado, empemlisgoogle, empemlisoauth) " +
				"VALUES ('210000000017', 0, 0, 0, 'Empresa', '', 'N', 1, 0, 0, 0, 0, 'A', 0, 0, 'A', 0, 0)");
			SdtTNUC005 profile = new SdtTNUC005(context) { gxTpr_Empruc = "210000000017", gxTpr_Pernome = "Contador" };
			profile.Save();
			Assert.True(profile.Success(), Messages(profile));
			context.CommitDataStores();
			SdtTNUC005 read = new SdtTNUC005(context);
			read.Load("210000000017", profile.gxTpr_Percodigo);	// numbered by the component
			Assert.Equal("Contador", read.gxTpr_Pernome);

			SdtTNUC005 orphan = new SdtTNUC005(context) { gxTpr_Empruc = "219999999999", gxTpr_Pernome = "Otro" };
			orphan.Save();
			// RUC 219999999999 has no tnuc007rut row, so the company check refuses the profile.
			Assert.Contains("No existe 'Cadastro de Empresas'.", Messages(orphan));
			context.RollbackDataStores("tests");
		}

		[Fact]
		public void ATaskIsScheduledAndAnUnknownStateRefused()
		{
			SdtTNUC022 task = new SdtTNUC022(context) { gxTpr_Tarempcodigo = 31, gxTpr_Tartipo = 1, gxTpr_Tarativa = "A", gxTpr_Tarintervalo = 60, gxTpr_Tariniciarem = new System.DateTime(2024, 5, 1, 8, 0, 0), gxTpr_Tartipexecucao = 1 };
			task.Save();
			Assert.True(task.Success(), Messages(task));
			context.CommitDataStores();
			SdtTNUC022 read = new SdtTNUC022(context);
			read.Load(0, 1);	// the component keeps every task under company 0
			Assert.Equal(60, read.gxTpr_Tarintervalo);

			SdtTNUC022 wrong = new SdtTNUC022(context) { gxTpr_Tarempcodigo = 31, gxTpr_Tartipo = 2, gxTpr_Tarativa = "X", gxTpr_Tarintervalo = 60, gxTpr_Tariniciarem = new System.DateTime(2024, 5, 1), gxTpr_Tartipexecucao = 1 };
			wrong.Save();
			// The active flag accepts only its listed values, so "X" is refused with the range
			// message.
			Assert.Contains("Campo A tarefa está ativa? fuera de rango", Messages(wrong));
			context.RollbackDataStores("tests");
		}

		[Fact]
		public void TheCodeTablesKeepTheirRows()
		{
			SdtTNUC033 code = new SdtTNUC033(context) { gxTpr_Ccecodigo = 4, gxTpr_Ccedescricao = "Centro" };
			code.Save();
			SdtTNUC028 sale = new SdtTNUC028(context) { gxTpr_Ictclaventa = "V1", gxTpr_Ictcladescripcion = "Venta", gxTpr_Ictclausos = 2 };
			sale.Save();
			Assert.True(code.Success() && sale.Success(), Messages(code) + Messages(sale));
			// Nothing is rolled back here: both code table rows stay committed for the rest of the
			// run.
			context.CommitDataStores();
			SdtTNUC033 readCode = new SdtTNUC033(context);
			readCode.Load(4);
			SdtTNUC028 readSale = new SdtTNUC028(context);
			readSale.Load("V1");
			Assert.Equal("Centro", readCode.gxTpr_Ccedescricao);
			Assert.Equal(2, readSale.gxTpr_Ictclausos);
		}
	}
}
