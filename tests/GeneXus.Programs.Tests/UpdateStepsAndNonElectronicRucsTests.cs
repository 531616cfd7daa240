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
	public class UpdateStepsAndNonElectronicRucsTests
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
		/// Update step 139 (033) in-house (type 1), on a database as before it: it creates the sign-in tables and adds the RUCs'
		/// and accounts' e-mail columns, flags the provider of smtp.gmail.com as Google with its three domains, and flags each
		/// RUC whose sending or receiving host is that provider's (either case, padded) for that side.
		/// </summary>
		[Fact]
		public void Pupd139FlagsTheGoogleProviderItsDomainsAndTheRucsThatUseIt()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Execute("DROP TABLE tauth002, tauth003; ALTER TABLE tnuc041 DROP provisgoogle; ALTER TABLE tnuc038 DROP emailisoauth, DROP authcontaseq; ALTER TABLE ttsp001 DROP testauthcntseq, DROP testisoauth; " +
					"ALTER TABLE tnuc007rut DROP empemisionbd, DROP empemisionconector, DROP empemisionws, DROP empemisiondigitacion, DROP empemailestado, DROP empemailisgoogle, DROP empemailisoauth, " +
					"DROP empemailauthcontaseq, DROP empemlestado, DROP empemlisgoogle, DROP empemlisoauth, DROP empemlauthcontaseq");
				db.Row("tnuc041", "provsequencial,provnome,provhostsmtp,provhostpop3", 5m, "Gmail", "smtp.gmail.com", "pop.gmail.com");
				db.Row("tnuc041", "provsequencial,provnome,provhostsmtp,provhostpop3", 6m, "Otro", "smtp.otro.com", "pop.otro.com");
				foreach ((string ruc, string smtp, string pop) in new[] { ("210000000012", " SMTP.GMAIL.COM", "pop.gmail.com"), ("210000000029", "smtp.gmail.com", "pop.otro.com"),
					("210000000036", "smtp.otro.com", "POP.GMAIL.COM"), ("210000000043", "smtp.otro.com", "pop.otro.com") })
					db.Row("tnuc007rut", "empruc,empemailhost,empemlenthost", ruc, smtp, pop);
				Assert.StartsWith("0|", MainsTests.Run(db, "pupd139", "1"));
				Assert.Equal(new[] { "tauth002|1", "tauth003|1" }, db.Read("SELECT table_name, 1 FROM information_schema.tables WHERE table_name LIKE 'tauth%' ORDER BY 1"));
				Assert.Equal(new[] { "5|1", "6|0" }, db.Read("SELECT provsequencial, provisgoogle FROM tnuc041 ORDER BY 1"));
				Assert.Equal(new[] { "5|@gmail.com.br", "5|@gmail.com.py", "5|@gmail.com.uy" }, db.Read("SELECT provsequencial, domnome FROM tnuc042 ORDER BY 2"));
				Assert.Equal(new[] { "210000000012|1|1|A|1", "210000000029|1|0|A|1", "210000000036|0|1|A|1", "210000000043|0|0|A|1" },
					db.Read("SELECT empruc, concat_ws('|', empemailisgoogle, empemlisgoogle, empemailestado, empemisionws) FROM tnuc007rut ORDER BY 1"));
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
