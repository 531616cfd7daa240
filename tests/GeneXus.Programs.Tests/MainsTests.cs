using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using Migrate.Library.GeneXus.RabbitMQ;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The main procedures' exes (mains/&lt;object&gt;/bin/Debug/&lt;object&gt;.exe), each run by mono from its
	/// folder as a user runs it, its client.exe.config pointed at the test's own database.
	/// </summary>
	public class MainsTests
	{
		/// <summary>Runs the exe from a folder of its own files with the config pointed at the database: its exit code and output.</summary>
		internal static string Run(ProgramDatabase db, string exe, params string[] args)
		{
			string folder = Folder(db, exe);
			using (Process p = Start(folder, exe, args))
			{
				string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
				p.WaitForExit();
				Directory.Delete(folder, true);
				return p.ExitCode + "|" + output;
			}
		}

		/// <summary>The exe's folder as a user has it (its files), its client.exe.config pointed at the database.</summary>
		internal static string Folder(ProgramDatabase db, string exe)
		{
			string from = Path.Combine(ProgramDatabase.Repo, "mains", exe, "bin", "Debug");
			string folder = Path.Combine(Path.GetTempPath(), db.Name + "_" + exe);
			Process.Start("cp", "-rs " + from + " " + folder).WaitForExit();
			string config = File.ReadAllText(Path.Combine(from, "client.exe.config"));
			File.Delete(Path.Combine(folder, "client.exe.config"));
			File.WriteAllText(Path.Combine(folder, "client.exe.config"), config.Replace("Database=gxprograms;", "Pooling=false;Database=" + db.Name + ";"));
			// Mono 6.8 aborts its timer thread at exit; caught mid-sort (a timer that SqlClient left), the
			// abort ends the exe with 1 after its work is done. Only the main thread's exceptions count here.
			string exeConfig = File.ReadAllText(Path.Combine(from, exe + ".exe.config"));
			File.Delete(Path.Combine(folder, exe + ".exe.config"));
			File.WriteAllText(Path.Combine(folder, exe + ".exe.config"), exeConfig.Replace("<runtime>", "<runtime><legacyUnhandledExceptionPolicy enabled=\"1\" />"));
			return folder;
		}

		internal static Process Start(string folder, string exe, params string[] args) =>
			Process.Start(new ProcessStartInfo("mono", exe + ".exe " + string.Join(" ", System.Array.ConvertAll(args, a => "\"" + a + "\"")))
			{ WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });

		/// <summary>The queue on RabbitMQ (tests/servers/rabbitmq.sh), bound to the exchange when one is named, with no message in it.</summary>
		internal static GxRabbitConexao EmptyQueue(string name, string exchange = null)
		{
			Configs.Host = "127.0.0.1";
			Configs.Port = 5672;
			Configs.UserName = Configs.Password = "guest";
			Configs.VirtualHost = "/";
			GxRabbitConexao queue = GxRabbit.Connect();
			queue.CriarFila(name);
			if (exchange != null)
			{
				queue.CriarExchange(exchange);
				queue.VincularFilaRoutingKey(name, exchange, name);
			}
			while (queue.ReceberUnicaMensagem(name) != "")
			{
			}
			return queue;
		}

		[Fact]
		public void ReorganizationCreatesTheDatabaseOfItsConfig()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				Assert.EndsWith("Reorganization completed.", Run(db, "reorganization").Trim());
				Assert.Equal(228, db.Read("SELECT table_name, table_type FROM information_schema.tables WHERE table_schema = 'public'").Count);
			}
		}

		/// <summary>
		/// The installation's prerequisite checks (548's apwiz001, the exe pwiz001): the six checks (ASP.NET, IIS, the
		/// administrator, memory, processors, disk) run through on this machine and the exe ends with 0; their results
		/// are the procedure's outputs, which the exe doesn't print.
		/// </summary>
		[Fact]
		public void Pwiz001RunsTheInstallationChecks()
		{
			using (ProgramDatabase db = new ProgramDatabase())
				Assert.Equal("0|", Run(db, "pwiz001"));
		}

		/// <summary>
		/// The update steps that the Windows program builds (apupd001 runs them in order): each exe, on a
		/// database put back as before its step, makes what its step adds.
		/// </summary>
		[Theory]
		[InlineData("pupd116", "", "DROP TABLE tnuc002recuperasenha, tnuc038; ALTER TABLE tnuc007produtoshistorico ADD emphistemailsolicitante varchar(1)", "SELECT table_name, 1 FROM information_schema.tables WHERE table_name = 'tnuc002recuperasenha'")]
		[InlineData("pupd146", "1", "ALTER TABLE tnuc017 DROP notqtdupdates", "SELECT table_name, column_name FROM information_schema.columns WHERE column_name = 'notqtdupdates'")]
		[InlineData("pupd196", "1", "ALTER TABLE tnuc007rut DROP empdorraviamailnomeemitente", "SELECT table_name, column_name FROM information_schema.columns WHERE column_name = 'empdorraviamailnomeemitente'")]
		[InlineData("pupd211", "1", "ALTER TABLE galrorio DROP parformatov25", "SELECT table_name, column_name FROM information_schema.columns WHERE column_name = 'parformatov25'")]
		[InlineData("pupd201", "1", "DELETE FROM tnuc022", "SELECT tartipo, tarintervalo FROM tnuc022 WHERE tartipo IN (34, 35) ORDER BY 1")]
		[InlineData("pupd180", "1", "ALTER TABLE tauth002 DROP empruc, DROP authidtpprovedoroauth; ALTER TABLE tauth003 DROP authcontatpprovedoroauth, DROP authcontatpemail, ADD authcontauserid varchar(10)", "SELECT table_name, column_name FROM information_schema.columns WHERE column_name = 'empruc' AND table_name = 'tauth002'")]
		[InlineData("pupd161", "1", "ALTER TABLE tnuc007 DROP empcasaprincipal", "SELECT table_name, column_name FROM information_schema.columns WHERE column_name = 'empcasaprincipal'")]
		[InlineData("pupd182", "1", "DELETE FROM tnuc037", "SELECT cerdgitipo, cerdgirequerentenome FROM tnuc037")]
		[InlineData("pupd138", "", "ALTER TABLE tcfe001itens DROP cfeitedatemiss", "SELECT table_name, column_name FROM information_schema.columns WHERE column_name = 'cfeitedatemiss'")]
		[InlineData("pupd187", "1", "ALTER TABLE tnuc041 DROP provismicrosoft", "SELECT table_name, column_name FROM information_schema.columns WHERE column_name = 'provismicrosoft'")]
		[InlineData("pupd119", "", "ALTER TABLE tnuc007 DROP empimpdadosemissora5", "SELECT table_name, column_name FROM information_schema.columns WHERE column_name = 'empimpdadosemissora5'")]
		[InlineData("pupd127", "", "DROP TABLE tnuc041, tnuc042, tnuc038uso; ALTER TABLE tnuc038 DROP emailapodo, DROP emailtiposmtp; ALTER TABLE tnuc019 DROP caditereciboelectronico", "SELECT table_name, 1 FROM information_schema.tables WHERE table_name = 'tnuc042'")]
		[InlineData("pupd164", "1", "DROP TABLE declaracionclientes, declaracionclientessol, declaracionclientessolproc; ALTER TABLE tnuc035licinhouse DROP licinhsuccantidad, DROP licinhcaspricantidad; ALTER TABLE tnuc035lic DROP licsuccantidad, DROP liccaspricantidad; ALTER TABLE declaracion DROP deczonainformada, DROP deccantruc", "SELECT table_name, 1 FROM information_schema.tables WHERE table_name = 'declaracionclientessolproc'")]
		[InlineData("pupd199", "1", "DROP TABLE tnuc053; ALTER TABLE tnuc009 DROP repnomeunico", "SELECT table_name, 1 FROM information_schema.tables WHERE table_name = 'tnuc053'")]
		[InlineData("pupd214", "1", "DELETE FROM tnuc028", "SELECT ictclaventa, ictclausos FROM tnuc028 WHERE ictclaventa = 'DPU'")]
		public void UpdateStepExeMakesWhatItsStepAdds(string exe, string args, string before, string check)
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Execute(before);
				Assert.Empty(db.Read(check));
				Assert.StartsWith("0|", Run(db, exe, args.Length == 0 ? new string[0] : args.Split(' ')));
				Assert.NotEmpty(db.Read(check));
			}
		}

		/// <summary>
		/// Update step 126 (Windows program): on a database as before it, it adds its tables and columns,
		/// writes web service 22 and brings each company's e-mail timeout into 30..180.
		/// </summary>
		[Fact]
		public void Pupd126AddsItsTablesAndClampsTheMailTimeouts()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Execute("DROP TABLE tinh003histsocio, tinh003hist, tnuc035qtdlic, ttsp001 CASCADE; ALTER TABLE tnuc034 DROP reqidinhouse; ALTER TABLE tnuc007 DROP emppersomntbruto, DROP emppersotpooperacion;"
					+ " ALTER TABLE galrorio DROP pardialimiteactivaciones, DROP pardialimiteinactivaciones, DROP parverhashnovo, DROP parverhashnovosimplificado");
				foreach (object[] company in new[] { new object[] { "A", 10m }, new object[] { "B", 60m }, new object[] { "C", 500m } })
					db.Row("tnuc007rut", "empruc,empemailtimeout", company);
				Assert.StartsWith("0|", Run(db, "pupd126"));
				Assert.Equal(new[] { "A|30", "B|60", "C|180" }, db.Read("SELECT trim(empruc), empemailtimeout FROM tnuc007rut ORDER BY 1"));
				Assert.Equal(new[] { "22|https://licensing.example/DorraVia/aws_solicitacionlicencia.aspx" }, db.Read("SELECT wsvcodigo, wsvdireccion FROM tnuc011"));
				Assert.NotEmpty(db.Read("SELECT table_name, 1 FROM information_schema.tables WHERE table_name = 'tinh003histsocio'"));
			}
		}

		[Fact]
		public void Pupd001RunsTheStepOfTheVersionItIsGiven()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				// The database as version 119 left it: without what step 120 (apupd211) adds and changes.
				db.Execute("ALTER TABLE galrorio DROP parformatov25; ALTER TABLE tcbd001 ALTER cbdemigiroemis SET NOT NULL");
				foreach (string t in new[] { "tcbd001refer|cbdref", "tcfe001refer|cferef", "tent001referencias|entref" })
					db.Execute(Regex.Replace(t, "(.*)\\|(.*)", "ALTER TABLE $1 DROP $2tpomoneda, DROP $2monto, DROP $2tipcambio"));
				db.Row("galrorio", "parcodigo,partipodorravia,parverdatabase", 1, (short)1, 119m);
				Assert.StartsWith("0|", Run(db, "pupd001", "119"));
				Assert.Equal(new[] { "120.0000|N" }, db.Read("SELECT parverdatabase, parformatov25 FROM galrorio"));
			}
		}

		[Fact]
		public void Pwiz005WritesTheWebServiceRowsOfTheServersItIsGiven()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				Assert.StartsWith("0|", Run(db, "pwiz005", "firma.example", "dorravia.example", "web.example", "1", "1"));
				Assert.Equal(new[] { "9|https://firma.example/DorraViaFirma/", "12|https://dorravia.example/DorraVia/", "13|https://web.example/DorraViaWeb/" },
					db.Read("SELECT wsvcodigo, wsvdireccion FROM tnuc011 WHERE wsvcodigo IN (9, 12, 13) ORDER BY 1"));
				Assert.Equal(new[] { "TNUC011|18" }, db.Read("SELECT unstabela, unscodigo FROM tnuc015 WHERE unstabela = 'TNUC011'"));
			}
		}

		[Fact]
		public void Pwiz005RewritesItsRowsKeepsAHigherCounterAndLeavesTheWebRowToPnuc113OnWebType3()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				Run(db, "pwiz005", "firma.example", "dorravia.example", "web.example", "1", "1");
				db.Execute("UPDATE tnuc015 SET unscodigo = 25 WHERE unstabela = 'TNUC011'; DELETE FROM tnuc011 WHERE wsvcodigo = 13");
				// Protocol 0: port 80; web type 3: pnuc113 writes row 13 (the portal) in place of the DorraVia server.
				Assert.StartsWith("0|", Run(db, "pwiz005", "firma.example", "other.example", "web.example", "3", "0"));
				Assert.Equal(new[] { "12|http://other.example/DorraVia/", "13|https://appuy.migrate.info/ConsultaCFE/" },
					db.Read("SELECT wsvcodigo, wsvdireccion FROM tnuc011 WHERE wsvcodigo IN (12, 13) ORDER BY 1"));
				Assert.Equal(new[] { "TNUC011|25" }, db.Read("SELECT unstabela, unscodigo FROM tnuc015 WHERE unstabela = 'TNUC011'"));
			}
		}

		/// <summary>
		/// The request-log writer on RabbitMQ (tests/servers/rabbitmq.sh), its queue settings in the web.config
		/// of its folder: each message of LogsRequisicao becomes a row of TNUC034, and a second message of the
		/// same request fills in what the first left blank and keeps what the second leaves blank.
		/// </summary>
		[Fact]
		public void VelnotroWritesTheQueuedRequestsAndMergesASecondMessageOfTheSameRequest()
		{
			GxRabbitConexao queue = EmptyQueue("LogsRequisicao");
			string guid = System.Guid.NewGuid().ToString();
			foreach (string json in new[] { "{\"ReqGUID\":\"" + guid + "\",\"ReqTipo\":1,\"ReqServidor\":\"srv1\",\"ReqKBEntrada\":2.5}", "{\"ReqGUID\":\"" + guid + "\",\"ReqKBSaida\":4}" })
			{
				GxRabbitMensagemEnviar message = new GxRabbitMensagemEnviar();
				message.SetContentString(json);
				Assert.True(queue.EnviarMensagem("", "LogsRequisicao", message, 5000));
			}
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string folder = Folder(db, "velnotro");
				File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/>"
					+ "<add key='RabbitUserPassword' value='guest'/></appSettings></configuration>");
				string check = "SELECT reqtipo, concat_ws('|', reqservidor, reqkbentrada, reqkbsaida, reqmetodoapi) FROM tnuc034 WHERE reqguid = '" + guid + "'";
				using (Process writer = Start(folder, "velnotro"))
				{
					for (int i = 0; i < 60 && !string.Join("", db.Read(check)).Contains("|4.00|"); i++)
						Thread.Sleep(1000);
					writer.Kill();
				}
				Assert.Equal(new[] { "1|srv1|2.50|4.00|2" }, db.Read(check));
				Directory.Delete(folder, true);
			}
			GxRabbit.Desconectar();
		}

		/// <summary>
		/// The log consumer on RabbitMQ (tests/servers/rabbitmq.sh), its queue settings in the web.config of
		/// its folder: in-house (GALRORIO's type 1) each queued log message becomes a row of TLOG001 (the Logs
		/// store), its code drawn per day (pnuc095); in the cloud (type 2) it ends at once and leaves the
		/// queue to others.
		/// </summary>
		[Fact]
		public void SelradexsdorraviaWritesTheQueuedLogsInHouseAndLeavesThemInTheCloud()
		{
			GxRabbitConexao queue = EmptyQueue("Logs_DorraVia", "logs");
			GxRabbitMensagemEnviar message = new GxRabbitMensagemEnviar();
			message.SetContentString("{\"LogDtaHora\":\"2026-12-01T10:00:00\",\"LogCFETipo\":101,\"LogCFENro\":7,\"LogCFESerie\":\"A\",\"LogErrCodigo\":350,\"LogErrDescricao\":\"falha\",\"LogObj\":\"PCFE115\",\"LogTipo\":1}");
			Assert.True(queue.EnviarMensagem("logs", "Logs_DorraVia", message, 5000));
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string folder = Folder(db, "selradexsdorravia");
				File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/>"
					+ "<add key='RabbitUserPassword' value='guest'/><add key='RabbitBufferLimit' value='10'/><add key='RabbitAmount' value='10'/></appSettings></configuration>");
				db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)1);
				string check = "SELECT lgcfenro, concat_ws('|', lgcfeserie, lgerrcodigo, lgerrdescricao, lgobj) FROM tlog001";
				using (Process consumer = Start(folder, "selradexsdorravia"))
				{
					for (int i = 0; i < 60 && db.Read(check).Count == 0; i++)
						Thread.Sleep(1000);
					consumer.Kill();
				}
				Assert.Equal(new[] { "7|A|350|falha|PCFE115" }, db.Read(check));
				db.Execute("UPDATE galrorio SET partipodorravia = 2");
				Assert.True(queue.EnviarMensagem("logs", "Logs_DorraVia", message, 5000));
				using (Process cloud = Start(folder, "selradexsdorravia"))
				{
					bool ended = cloud.WaitForExit(60000);
					if (!ended)
						cloud.Kill();
					Assert.True(ended);
					Assert.Equal(0, cloud.ExitCode);
				}
				Assert.Equal(1, queue.CountMensangens("Logs_DorraVia"));
				Directory.Delete(folder, true);
			}
			GxRabbit.Desconectar();
		}
	}
}
