using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The main procedures whose files hold their own copy of a class that the program builds once
	/// (apupd186, areprocesarcfebloqueadointentos), each run as its exe from a folder of its own.
	/// </summary>
	public class MainsWithOwnClassCopiesTests
	{
		/// <summary>
		/// Update step 186: creates the barcode table and grants its two system objects to the profile
		/// of each company that has one by that name (matched without case); a company without it gets none.
		/// </summary>
		[Fact]
		public void Pupd186CreatesTheBarcodeTableAndGrantsItsObjectsToTheNamedProfiles()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Execute("DROP TABLE tnuc019gtin");
				foreach (string ruc in new[] { "A", "B" })
					db.Row("tnuc007rut", "empruc", ruc);
				db.Row("tnuc005", "empruc,percodigo,pernome", "A", 1m, "Mantenimiento");
				db.Row("tnuc005", "empruc,percodigo,pernome", "A", 2m, "digitación");
				db.Row("tnuc005", "empruc,percodigo,pernome", "B", 1m, "Otro");
				Assert.StartsWith("0|", MainsTests.Run(db, "pupd186", "1"));
				Assert.NotEmpty(db.Read("SELECT table_name, 1 FROM information_schema.tables WHERE table_name = 'tnuc019gtin'"));
				Assert.Equal(new[] { "A|1 REGISTRO DE MEDIO DE PAGO", "A|1 SIN LÍMITE DE DÍAS PARA GENERAR INFORME", "A|2 REGISTRO DE MEDIO DE PAGO" },
					db.Read("SELECT trim(empruc), percodigo || ' ' || sisobjnome || CASE WHEN peralterar + perincluir + perexcluir + perconsultar = 4 THEN '' ELSE ' (partial)' END FROM tnuc006 ORDER BY 1, 2"));
			}
		}

		/// <summary>
		/// The step on a database that already has the barcode table: type 1 fails on creating it and
		/// rolls back all it did; type 2 (cloud) leaves the table alone and adds the objects.
		/// </summary>
		[Fact]
		public void Pupd186RollsBackWhenTheTableStandsExceptInTheCloud()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				MainsTests.Run(db, "pupd186", "1");
				Assert.Empty(db.Read("SELECT sisobjnome, sisobjgrupo FROM tnuc003"));
				MainsTests.Run(db, "pupd186", "2");
				Assert.Equal(new[] { "REGISTRO DE MEDIO DE PAGO|5", "SIN LÍMITE DE DÍAS PARA GENERAR INFORME|3" }, db.Read("SELECT sisobjnome, sisobjgrupo FROM tnuc003 ORDER BY 1"));
			}
		}

		/// <summary>
		/// The receipts of the given day blocked after 25 sending tries: listed in the debug dump under
		/// Temp/ beside the config and, with isProcessar 1, put back to be sent (status 1, no tries) and
		/// out of their batch; fewer tries or another day stay as they are, and isProcessar 0 only lists.
		/// </summary>
		[Fact]
		public void ReprocesarcfebloqueadointentosPutsBackTheBlockedReceiptsOfTheDay()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				DateTime day = new DateTime(2026, 3, 15, 10, 0, 0);
				foreach (object[] cfe in new[] { new object[] { 1, 25L, day }, new object[] { 2, 24L, day }, new object[] { 3, 30L, day.AddDays(1) } })
				{
					db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeenvintentos,cfedathorassinatura", 7m, (short)101, "A", cfe[0], (short)2, cfe[1], cfe[2]);
					db.Row("tcfe002cfes", "empcodigo,lotcodigo,lotcfenumero,lotcfeserie,lotcfetipo", 7m, 1m, cfe[0], "A", (short)101);
				}
				string folder = MainsTests.Folder(db, "reprocesarcfebloqueadointentos");
				foreach (string isProcessar in new[] { "0", "1" })
					using (Process p = MainsTests.Start(folder, "reprocesarcfebloqueadointentos", "15/03/2026", isProcessar))
					{
						p.StandardOutput.ReadToEnd();
						p.WaitForExit();
						Assert.Equal(0, p.ExitCode);
					}
				string[] dumps = Directory.GetFiles(Path.Combine(folder, "Temp"), "*_AReprocesarCFEBloqueadoIntentos_CFEValidados_*.xml");
				Assert.Equal(2, dumps.Length);
				Assert.All(dumps, dump => Assert.Equal("Cod. Integracion;Tipo;Serie;Numero\n7;101;A;1\n", File.ReadAllText(dump).Replace("\r", "")));
				Directory.Delete(folder, true);
				Assert.Equal(new[] { "1|1 0", "2|2 24", "3|2 30" }, db.Read("SELECT cfenumero, cfestatus || ' ' || cfeenvintentos FROM tcfe001 ORDER BY 1"));
				Assert.Equal(new[] { "2|A", "3|A" }, db.Read("SELECT lotcfenumero, lotcfeserie FROM tcfe002cfes ORDER BY 1"));
			}
		}

		/// <summary>
		/// The consumer of the queue SincronizaciorenviDex on RabbitMQ (tests/servers/rabbitmq.sh), its
		/// queue settings in the web.config of its folder: an installation's sync package lands in TINH001.
		/// </summary>
		[Fact]
		public void PersincronizaciorenvidexStoresTheQueuedInstallation()
		{
			Migrate.Library.GeneXus.RabbitMQ.GxRabbitConexao queue = MainsTests.EmptyQueue("SincronizaciorenviDex");
			string id = Guid.NewGuid().ToString();
			Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar message = new Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar();
			message.SetContentString("{\"Datosinstalacion\":{\"InsId\":\"" + id + "\",\"InsVerDatabase\":210,\"InsWinNombreServidor\":\"SRV1\"}}");
			Assert.True(queue.EnviarMensagem("", "SincronizaciorenviDex", message, 5000));
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string folder = MainsTests.Folder(db, "persincronizaciorenvidex");
				File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/>"
					+ "<add key='RabbitUserPassword' value='guest'/></appSettings></configuration>");
				string check = "SELECT insverdatabase, inswinnombreservidor FROM tinh001 WHERE insid = '" + id + "'";
				using (Process consumer = MainsTests.Start(folder, "persincronizaciorenvidex"))
				{
					for (int i = 0; i < 60 && db.Read(check).Count == 0; i++)
						System.Threading.Thread.Sleep(1000);
					consumer.Kill();
				}
				Assert.Equal(new[] { "210.0000|SRV1" }, db.Read(check));
				Directory.Delete(folder, true);
			}
			Migrate.Library.GeneXus.RabbitMQ.GxRabbit.Desconectar();
		}
	}
}
