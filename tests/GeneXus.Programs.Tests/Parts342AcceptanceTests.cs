using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The answer to received receipts sent by a program (apact005, 393): the request's checksum over the
	/// program's hidden key and its acceptances is checked before pact003 stores any answer.
	/// </summary>
	public class Parts342AcceptanceTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Parts342AcceptanceTests(WebProgramSite site)
		{
			this.site = site;
		}

		[Fact]
		public void AnAcceptanceWithAWrongChecksumIsRefused()
		{
			(int status, string answer) = site.Send("POST", "apact005.aspx",
				"{\"EmpCodigo\":3931,\"CK\":\"0123\",\"ACKCFE\":[{\"EntRucEmi\":\"213931390017\",\"ACKCFE_Det\":[{\"EntTipo\":111,\"EntSerie\":\"A\",\"EntNumero\":1,\"StatusAceptacionUsuario\":\"A\"}]}]}");
			Assert.Equal(200, status);
			JObject reply = JObject.Parse(answer);
			Assert.True(3 == (int)reply["Mensagemtipo"], answer);
			Assert.NotEqual("", (string)reply["Mensagemprocessamento"]);
			Assert.Empty(site.Db.Read("SELECT entnumero FROM tent001 WHERE entrutemi = '213931390017' AND entestrespondido <> 0"));
		}
	}
}
