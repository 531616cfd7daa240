using GeneXus.Application;
using Xunit;

namespace GeneXus.Programs.Win.Tests
{
	/// <summary>
	/// The update step 098 through its starter, and through its wrapper on the caller's context as the version
	/// update (pupd001) runs it and then commits, each on a database of its own put back in the state before
	/// the step.
	/// </summary>
	public class Pupd098Tests
	{
		const string Before098 = "ALTER TABLE tnuc009 DROP reqarqtipo, DROP reqarqbase64; ALTER TABLE tnuc007 DROP empformaenvioold; ALTER TABLE tnuc022 DROP tarativaold;"
			+ " ALTER TABLE galrorio DROP parstatusdgi, DROP pardtahraerrcommigrate, DROP parqtddocrequisicao, DROP parqtdemailempresa";

		static string Columns(Starters s, string table) =>
			string.Join(",", s.Read("SELECT column_name FROM information_schema.columns WHERE table_name='" + table + "' ORDER BY column_name"));

		[Fact]
		public void Pupd098()
		{
			using (Starters s = new Starters())
			{
				s.Execute(Before098);
				UpdateStarterTests.Row(s, "galrorio", "parcodigo", 1L);
				UpdateStarterTests.Run("call_pupd098");
				Assert.Contains("reqarqbase64", Columns(s, "tnuc009"));
				Assert.Contains("tarativaold", Columns(s, "tnuc022"));
				Assert.Equal(new[] { "1" }, s.Read("SELECT parstatusdgi FROM galrorio"));
			}
		}

		/// <summary>Web service 18 is rewritten when it stands, and only a company with a parameter row gets its link.</summary>
		[Fact]
		public void Pupd098RowsCommittedByTheVersionUpdate()
		{
			using (Starters s = new Starters())
			{
				s.Execute(Before098);
				UpdateStarterTests.Row(s, "galrorio", "parcodigo", 1L);
				UpdateStarterTests.Row(s, "tnuc011", "wsvcodigo,wsvdescricao", 18L, "old");
				UpdateStarterTests.Row(s, "tnuc007", "empcodigo,empruc", 1L, "R1");
				UpdateStarterTests.Row(s, "tnuc007", "empcodigo,empruc", 2L, "R2");
				UpdateStarterTests.Row(s, "tnuc032", "empruc,prmcodigo", "R1", 7L);
				GxContext context = new GxContext();
				GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
				string error, previous = System.IO.Directory.GetCurrentDirectory();
				// From the starter's folder, as UpdateStarterTests.Run: pnuc089 reads the DBMS from client.exe.config there.
				System.IO.Directory.SetCurrentDirectory(System.IO.Path.Combine(Starters.Repo, "starters", "call_pupd098", "bin", "Debug"));
				try
				{
					new pupd098(context).execute(out error);
				}
				finally
				{
					System.IO.Directory.SetCurrentDirectory(previous);
				}
				Assert.Equal("", error);
				context.CommitDataStores("PUPD001");
				context.CloseConnections();
				Assert.Equal(new[] { "50|5000" }, s.Read("SELECT parqtddocrequisicao, parqtdemailempresa FROM galrorio"));
				Assert.Equal(new[] { "Comunicación con el proveedor|6|http://app.einvoice.example/Service/aws_comunicacion.aspx" },
					s.Read("SELECT wsvdescricao, wsvtipo, wsvdireccion FROM tnuc011 WHERE wsvcodigo = 18"));
				Assert.Equal(new[] { "TNUC032|R1|7" }, s.Read("SELECT unrtabela, rtrim(unrchvsequencial), unrcodigo FROM tnuc024"));
				Assert.Equal(new[] { "0|A|10|1" }, s.Read("SELECT tarempcodigo, tarativa, tarintervalo, tartipexecucao FROM tnuc022 WHERE tartipo = 17"));
			}
		}
	}
}
