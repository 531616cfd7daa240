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

		/// <summary>
		/// Update step 137 (051), on a database as it stood before it (without what it and steps 139 and 187 add): it
		/// adds TNUC045 and TCFE001's CFEDatInclusao, web service 24 and its task;
		/// in the cloud (type 2, pnuc308) the task is active and the vendor's alert addresses are stored,
		/// in-house (type 1) the task is inactive and TNUC045 stays empty.
		/// </summary>
		[Theory]
		[InlineData((short)1, "I", 0)]
		[InlineData((short)2, "A", 6)]
		public void Pupd137AddsTheCounterServiceItsTaskAndInTheCloudTheAlertAddresses(short dorraViaType, string taskState, int addresses)
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Execute("DROP TABLE tnuc045; ALTER TABLE tcfe001 DROP cfedatinclusao; ALTER TABLE tnuc041 DROP provisgoogle, DROP provismicrosoft");
				db.Row("galrorio", "parcodigo,partipodorravia", 1, dorraViaType);
				Assert.StartsWith("0|", MainsTests.Run(db, "pupd137"));
				Assert.Equal(new[] { "24|https://www.efactura.dgi.gub.uy/eFactura/servlet/efaccontador" }, db.Read("SELECT wsvcodigo, wsvdireccion FROM tnuc011"));
				Assert.Equal(new[] { "24|" + taskState }, db.Read("SELECT tartipo, tarativa FROM tnuc022"));
				Assert.Equal(new[] { addresses + "|" }, db.Read("SELECT count(*), '' FROM tnuc045"));
			}
		}
	}
}
