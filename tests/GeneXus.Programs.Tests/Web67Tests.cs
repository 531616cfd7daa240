using Xunit;
using static GeneXus.Programs.Tests.WebProgramSite;

namespace GeneXus.Programs.Tests
{
	/// <summary>Issue 30's pages of parts 237 and 155 (pelnora033, pelnora070), each as its menu or link reaches it, logged in as an administrator of company 1.</summary>
	public class Web67Tests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public Web67Tests(WebProgramSite site) => this.site = site;

		/// <summary>Consultar CFE in the back office (no login sets the DorraVia Web mode): its Start sends the user on to the receipts' list.</summary>
		[Fact]
		public void ConsultarCfeSendsTheBackOfficeToTheReceiptsList()
		{
			Browser browser = site.LoggedUser(3301, "consulta033@example.com", "Consulta");
			browser.Get("pelnora033.aspx");
			Assert.Equal("pelnora130.aspx", browser.Location);
		}
	}
}
