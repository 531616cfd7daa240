using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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

		/// <summary>
		/// The RUCs that don't issue electronically (036's ageneralistarucnoelectronicos), in the cloud: of the production
		/// companies' receipts signed in the range, those of the listed types to a receiver identified by a RUC that isn't among
		/// the electronic issuers (TNUC016) go into the workbook once, with their valid e-mails; a RUC already listed, an
		/// electronic issuer, an e-ticket, a receiver's CI and a day outside the range don't.
		/// </summary>
		[Fact]
		public void GeneraListaRucNoElectronicosWritesTheReceiversThatDontIssue()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
				db.Row("tnuc007produtos", "empcodigo,procodigo,empambiente", 1m, 24m, (short)3);
				db.Row("tnuc016", "reccodigo,recruc", 1m, "210000000012");
				foreach ((int number, short type, int day, short document, string ruc, string email) in new[] {
					(1, (short)111, 1, (short)2, "210000000029", "compras@example.com;no es un correo"), (2, (short)111, 2, (short)2, "210000000029", "otro@example.com"),
					(3, (short)111, 1, (short)2, "210000000012", "e@example.com"), (4, (short)101, 1, (short)2, "210000000036", "t@example.com"),
					(5, (short)111, 2, (short)3, "12345678", "ci@example.com"), (6, (short)111, 5, (short)2, "210000000043", "d@example.com") })
					db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfedatassinatura,cfercptipdoc,cfercpnrodocumento,cfercpemail",
						1m, type, "A", number, new DateTime(2026, 3, day, 10, 0, 0), document, ruc, email);
				string folder = MainsTests.Folder(db, "generalistarucnoelectronicos");
				using (Process p = MainsTests.Start(folder, "generalistarucnoelectronicos", "01/03/26", "02/03/26"))
				{
					string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
					p.WaitForExit();
					Assert.Contains("Processo finalizado!", output);
				}
				using (var book = new ClosedXML.Excel.XLWorkbook(Directory.GetFiles(folder, "ruc_no_electronicos_*.xlsx", SearchOption.AllDirectories).Single()))
					Assert.Equal(new[] { "210000000029||compras@example.com" },
						book.Worksheets.First().RowsUsed().Skip(1).Select(r => r.Cell(1).GetString() + "|" + r.Cell(2).GetString() + "|" + r.Cell(3).GetString()));
				Directory.Delete(folder, true);
			}
		}
	}
}
