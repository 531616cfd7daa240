using System.Diagnostics;
using System.IO;
using System.Threading;
using Migrate.Library.GeneXus.RabbitMQ;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The main procedures' exes of the DGI queues and the installation's database step, run as
	/// MainsTests runs them. The tax office's web service can't be had: the companies have no service
	/// set, so its calls fail and each procedure's own path runs.
	/// </summary>
	public class TaxOfficeQueuesAndDatabaseStepTests
	{
		/// <summary>Empties the queue on RabbitMQ (tests/servers/rabbitmq.sh) and puts these messages on it.</summary>
		static GxRabbitConexao Queue(string name, params string[] messages)
		{
			GxRabbitConexao queue = MainsTests.EmptyQueue(name);
			foreach (string json in messages)
			{
				GxRabbitMensagemEnviar message = new GxRabbitMensagemEnviar();
				message.SetContentString(json);
				Assert.True(queue.EnviarMensagem("", name, message, 5000));
			}
			return queue;
		}

		/// <summary>Runs the queue worker from its folder (queue settings in its web.config) until the check reads something, then stops it.</summary>
		static void RunWorker(ProgramDatabase db, string exe, string check)
		{
			string folder = MainsTests.Folder(db, exe);
			File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/>"
				+ "<add key='RabbitUserPassword' value='guest'/><add key='RabbitBufferLimit' value='10'/><add key='RabbitAmount' value='10'/></appSettings></configuration>");
			using (Process worker = MainsTests.Start(folder, exe))
			{
				for (int i = 0; i < 90 && db.Read(check).Count == 0; i++)
					Thread.Sleep(1000);
				Thread.Sleep(2000);
				if (!worker.HasExited)
					worker.Kill();
			}
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// The state query worker: for a queued lot the tax office's answer fails (801), so the receipt is
		/// treated as cancelled: pcfe116's query fails too and the receipt's log gets code 15; a message
		/// without a lot is logged and dropped.
		/// </summary>
		[Fact]
		public void PerfilaconsultadgiLogsTheReceiptOfALotTheTaxOfficeDidNotAnswerAndDropsAMessageWithoutLot()
		{
			GxRabbitConexao queue = Queue("DGI_Consulta", "[{\"EmpCodigo\":1,\"LotCodigo\":5,\"IDReceptor\":\"99\",\"Token\":\"tok\"}]", "[]");
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,parstatusdgi", 1, (short)1);
				db.Row("tnuc007", "empcodigo,empruc", 1m, "210000000012");
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus", 1m, (short)101, "A", 7, (short)2);
				db.Row("tcfe002", "empcodigo,lotcodigo", 1m, 5m);
				db.Row("tcfe002cfes", "empcodigo,lotcodigo,lotcfetipo,lotcfeserie,lotcfenumero", 1m, 5m, (short)101, "A", 7);
				RunWorker(db, "perfilaconsultadgi", "SELECT cfenumero, cfereterrcodigo FROM tcfe001retornosdgi");
				Assert.Equal(new[] { "7|APerFilaConsultaDGI|15" }, db.Read("SELECT cfenumero, concat_ws('|', cferetobjeto, cfereterrcodigo) FROM tcfe001retornosdgi"));
				Assert.Contains("APerFilaConsultaDGI|Falha na Persistencia da mensagem do rabbit", db.Read("SELECT logobj, left(logerrdescricao, 43) FROM tnuc010"));
				Assert.Equal(new[] { "PCFE018|801", "PCFE018|801" }, db.Read("SELECT logobj, logerrcodigo FROM tnuc010 WHERE logobj = 'PCFE018'"));
			}
			Assert.Equal(0, queue.CountMensangens("DGI_Consulta"));
			GxRabbit.Desconectar();
		}

		/// <summary>
		/// The sending worker: the tax office does not answer an envelope, so its receipt counts one more
		/// sending attempt; the 25th attempt is logged as the limit (350).
		/// </summary>
		[Fact]
		public void PerfilaenviodgiCountsTheAttemptsOfUnansweredEnvelopesUpToTheLimit()
		{
			string envelope = "{\"EmpCodigo\":1,\"LotCodigo\":6,\"CFETipo\":101,\"CFESerie\":\"A\",\"CFENumero\":#,\"CFECerSequencial\":1,\"XMLSobre\":\"<EnvioCFE/>\"}";
			Queue("DGI_Envio", envelope.Replace("#", "8"), envelope.Replace("#", "9"));
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("galrorio", "parcodigo,parstatusdgi", 1, (short)1);
				db.Row("tnuc007", "empcodigo,empruc", 1m, "210000000012");
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeenvintentos", 1m, (short)101, "A", 8, (short)2, 3m);
				db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfeenvintentos", 1m, (short)101, "A", 9, (short)2, 24m);
				RunWorker(db, "perfilaenviodgi", "SELECT cfenumero, cfereterrcodigo FROM tcfe001retornosdgi");
				Assert.Equal(new[] { "8|4", "9|25" }, db.Read("SELECT cfenumero, cfeenvintentos FROM tcfe001 ORDER BY 1"));
				Assert.Equal(new[] { "9|PCFE115|350" }, db.Read("SELECT cfenumero, concat_ws('|', cferetobjeto, cfereterrcodigo) FROM tcfe001retornosdgi"));
			}
			GxRabbit.Desconectar();
		}

		/// <summary>
		/// The installation's database step (Windows program): it connects to the database its arguments
		/// name and writes the web-service rows of the chosen module only (here DorraVia, also the portal).
		/// </summary>
		[Fact]
		public void Pwiz018ConnectsToTheGivenDatabaseAndWritesTheRowsOfTheChosenModule()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				Assert.StartsWith("0|", MainsTests.Run(db, "pwiz018", "true", "false", "false", "false", "dorravia.example", "1", "1", "sqlserver", "127.0.0.1", db.Name, "gxprograms", "gxprograms"));
				Assert.Equal(new[] { "12|https://dorravia.example/DorraVia/", "13|https://dorravia.example/DorraViaWeb/" }, db.Read("SELECT wsvcodigo, wsvdireccion FROM tnuc011 ORDER BY 1"));
			}
		}

		/// <summary>
		/// Asked for a new database, the step first runs the wizard's creation (pwiz003, which launches
		/// apwiz003, a class this program can't build): it fails, so the rows are not written.
		/// </summary>
		[Fact]
		public void Pwiz018WritesNothingWhenCreatingTheDatabaseFails()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				Assert.StartsWith("0|", MainsTests.Run(db, "pwiz018", "true", "false", "false", "true", "dorravia.example", "1", "1", "sqlserver", "127.0.0.1", db.Name, "gxprograms", "gxprograms"));
				Assert.Empty(db.Read("SELECT wsvcodigo, wsvdireccion FROM tnuc011"));
			}
		}
	}
}
