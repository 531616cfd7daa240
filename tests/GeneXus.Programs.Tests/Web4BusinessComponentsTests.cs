using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The web program's business components, run in-process as the procedures that call them do: a row saved and read back, one rule refused with its message.</summary>
	public class Web4BusinessComponentsTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web4BusinessComponentsTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>A context on the site's database (the driver reloads the types that the reorganization made).</summary>
		GxContext Context()
		{
			string cs = System.Xml.Linq.XDocument.Load(site.Db.ConfigFile).Root.Element("appSettings").Elements().First(e => (string)e.Attribute("key") == "Connection-Default-ConnectionString").Attribute("value").Value;
			using (Npgsql.NpgsqlConnection c = new Npgsql.NpgsqlConnection(cs))
			{
				c.Open();
				c.ReloadTypes();
			}
			GxContext context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			return context;
		}

		static void Refused(GxSilentTrnSdt sdt, string message)
		{
			Assert.False(sdt.Success());
			Assert.Contains(sdt.GetMessages().Cast<SdtMessages_Message>(), m => m.gxTpr_Description == message);
		}

		[Fact]
		public void TheSchemaComponentSavesASchemaWithItsWebServiceAndRefusesAnUnknownEnvironment()
		{
			site.Db.Execute("INSERT INTO tnuc011 (wsvcodigo, wsvambiente, wsvprotocolo, wsvservidor, wsvurlbase, wsvdescricao) VALUES (801, 1, 1, '127.0.0.1', '/cfe', 'Recepción')");
			GxContext context = Context();
			SdtTNUC008 schema = new SdtTNUC008(context) { gxTpr_Esqcodigo = 801, gxTpr_Esqativoinativo = "A", gxTpr_Esqdescricao = "CFE 1.0", gxTpr_Esqambiente = 1, gxTpr_Esqvercfe = 1.0m, gxTpr_Esqwsvcodigo = 801 };
			schema.Save();
			Assert.True(schema.Success());
			context.CommitDataStores();
			SdtTNUC008 read = new SdtTNUC008(context);
			read.Load(801);
			Assert.Equal("CFE 1.0", read.gxTpr_Esqdescricao);
			Assert.Equal("Recepción", read.gxTpr_Esqwsvdescricao);

			SdtTNUC008 other = new SdtTNUC008(context) { gxTpr_Esqcodigo = 802, gxTpr_Esqativoinativo = "A", gxTpr_Esqdescricao = "CFE 2.0", gxTpr_Esqambiente = 4, gxTpr_Esqwsvcodigo = 801 };
			other.Save();
			Refused(other, "Campo Ambiente fuera de rango");
			context.RollbackDataStores("tests");
		}
	}
}
