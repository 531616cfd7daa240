using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// 107's main areprocessabilhetagembmscore (its exe) and 483's dashboard service
	/// renbedor_dash_cae (its route), each on statements given in their files that read tables of another schema.
	/// </summary>
	public class ReprocessingAndCaeDashboardTests : IClassFixture<WebProgramSite>
	{
		readonly WebProgramSite site;

		public ReprocessingAndCaeDashboardTests(WebProgramSite site) => this.site = site;

		/// <summary>
		/// The exe reads its settings first (ParDatosBMSCore of TNUC004, a column of another schema's parameters table):
		/// the run stops there, so the queued consumption record (task 12, status L, company 1) is neither published
		/// nor marked.
		/// </summary>
		[Fact]
		public void TheReprocessingStopsAtItsSettingsAndLeavesTheQueuedRecord()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("tnuc021", "empcodigo,filsequencial,filtipotarefa,filstatus,filtxtemail", 1m, 1m, (short)12, "L", "{\"ItemProdutoIdExterno\":\"42\"}");
				string run = MainsTests.Run(db, "areprocessabilhetagembmscore", "5");
				Assert.False(run.StartsWith("0|"), run);
				Assert.Contains("pardatosbmscore", run.ToLowerInvariant());
				Assert.Equal(new[] { "L|" }, db.Read("SELECT filstatus, filerrdesc FROM tnuc021"));
			}
		}

		/// <summary>
		/// The CAE dashboard of a company (headers EmpCodigo and tipo) reads the company's partner key from [Empresa], a table of
		/// another schema (here the older EMPRESA that fenravik reads, which has no such column): no list is answered.
		/// </summary>
		[Fact]
		public void TheCaeDashboardFailsAtItsCompanyTable()
		{
			(int status, string answer) = site.Send("GET", "renbedor_dash_cae.aspx", null, "EmpCodigo: 1", "tipo: 1");
			Assert.Equal(500, status);
			Assert.Contains("empchaveparceiro", answer.ToLowerInvariant());
		}
	}
}
