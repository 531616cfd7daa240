using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The web program's pieces of parts 254-341 (issue 15): the item barcodes' business component (267).</summary>
	public class Parts254WebTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Parts254WebTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void TheBarcodeComponentSavesAnItemsCodeAndRefusesOneForAnUnknownItem()
		{
			site.Db.Execute("INSERT INTO tnuc019 (empruc, caditecodigo, caditenome, caditedescricao, caditeageresponsavel, caditeindfaturacao, caditeunimedida, caditevalunitario, caditeqtddecimais) " +
				"VALUES ('210000000254', 31, 'Tuerca', 'TUERCA 8MM', '', 3, 'N/A', 2, 2)");
			GxContext context = site.Context();
			SdtTNUC019GTIN code = new SdtTNUC019GTIN(context) { gxTpr_Empruc = "210000000254", gxTpr_Caditecodigo = 31, gxTpr_Caditegtinseq = 1, gxTpr_Caditegtintipo = "GTIN13", gxTpr_Caditegtincod = "7790001000012" };
			code.Save();
			Assert.True(code.Success());
			context.CommitDataStores();
			SdtTNUC019GTIN read = new SdtTNUC019GTIN(context);
			read.Load("210000000254", 31, 1);
			Assert.Equal("7790001000012", read.gxTpr_Caditegtincod);

			SdtTNUC019GTIN other = new SdtTNUC019GTIN(context) { gxTpr_Empruc = "210000000254", gxTpr_Caditecodigo = 32, gxTpr_Caditegtinseq = 1, gxTpr_Caditegtintipo = "GTIN13", gxTpr_Caditegtincod = "7790001000029" };
			other.Save();
			Assert.False(other.Success());
			Assert.Contains(other.GetMessages().Cast<SdtMessages_Message>(), m => m.gxTpr_Description == "No existe 'Cadastro de itens'.");
			context.RollbackDataStores("tests");
		}
	}
}
