using System.Linq;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The web program's pieces of parts 254-341 (issue 15): the item barcodes' business component (267) and the partner's printing service (254).</summary>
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

		/// <summary>
		/// wse_impresiondelsocio's REST route runs its worker (written in 564): the company key check over the request's
		/// printouts comes first, as the points of emission's service runs it, and refuses the request (173) with its text.
		/// </summary>
		[Fact]
		public void ThePartnersPrintingServiceChecksTheCompanysKeyFirst()
		{
			(int status, string answer) = site.Send("POST", "rest/wse_impresiondelsocio", "{\"ImpresionDelSocio\":{\"Encabezado\":{\"EmpCK\":\"CK\",\"EmpCodigo\":\"2541\",\"EmpPK\":\"PK2541\"},\"Datosrepimpresa\":[{\"CFETipo\":\"101\",\"CFESerie\":\"A\",\"CFENumero\":\"1\"}]}}");
			Assert.Equal(200, status);
			JToken encabezado = JObject.Parse(answer)["ImpresionDelSocioRetorno"]["Encabezado"];
			Assert.True(173 == (int)encabezado["MsgCod"], answer);
			Assert.Equal(2541, (long)encabezado["EmpCodigo"]);
			Assert.NotEqual("", (string)encabezado["MsgDsc"]);
		}
	}
}
