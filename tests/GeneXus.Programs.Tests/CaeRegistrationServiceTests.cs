using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>The web program's pieces of parts 400-428: the CAE registration service (421).</summary>
	public class CaeRegistrationServiceTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public CaeRegistrationServiceTests(WebProgramSite site)
		{
			this.site = site;
		}

		/// <summary>
		/// wse_registrocae's REST route runs its worker (written in 564): the company key check over the request's CAE
		/// comes first, as the points of emission's service runs it, and refuses the request (173) with its text.
		/// </summary>
		[Fact]
		public void TheCaeRegistrationServiceChecksTheCompanysKeyFirst()
		{
			(int status, string answer) = site.Send("POST", "rest/wse_registrocae", "{\"RegistroCAE\":{\"Encabezado\":{\"EmpCK\":\"CK\",\"EmpCodigo\":\"4211\",\"EmpPK\":\"PK4211\"},\"CAE\":{\"Caenroautorizacion\":\"90421\",\"CAENroIni\":\"1\",\"CAENroFin\":\"100\",\"CAEPadrao\":\"S\"}}}");
			Assert.Equal(200, status);
			JToken encabezado = JObject.Parse(answer)["RegistroCAERetorno"]["Encabezado"];
			Assert.True(173 == (int)encabezado["MsgCod"], answer);
			Assert.Equal(4211, (long)encabezado["EmpCodigo"]);
			Assert.NotEqual("", (string)encabezado["MsgDsc"]);
		}
	}
}
