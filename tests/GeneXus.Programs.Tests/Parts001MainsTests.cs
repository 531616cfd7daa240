using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The main procedures of parts 001-089, each through its exe.
	/// </summary>
	public class Parts001MainsTests
	{
		/// <summary>
		/// Update step 162 (026): on a database as before it (DorraVia type 2, so no in-house tables), it adds
		/// its columns and registers web service 28, the white-label key check, with the address pnuc111 builds (no port for https on 443).
		/// </summary>
		[Fact]
		public void Pupd162AddsItsColumnsAndTheWhiteLabelService()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Execute("ALTER TABLE tnuc035 DROP socclavewl; ALTER TABLE tcae001 DROP caenormaexoneracion; ALTER TABLE tnuc007produtos DROP emplicmigradainhouse");
				Assert.StartsWith("0|", MainsTests.Run(db, "pupd162", "2"));
				Assert.Equal(new[] { "tcae001|caenormaexoneracion", "tnuc007produtos|emplicmigradainhouse", "tnuc035|socclavewl" },
					db.Read("SELECT table_name, column_name FROM information_schema.columns WHERE column_name IN ('socclavewl', 'caenormaexoneracion', 'emplicmigradainhouse') ORDER BY column_name"));
				Assert.Equal(new[] { "28|https://service.example/DorraVia/aws_validaclavewl.aspx" }, db.Read("SELECT wsvcodigo, wsvdireccion FROM tnuc011"));
			}
		}
	}
}
