using System.Diagnostics;
using System.IO;
using Migrate.Library.GeneXus.RabbitMQ;
using Xunit;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// The receipts' sending runs jalrotix and norteriaintegrador (through pcfe069) and the users' log
	/// writer selradexsusuario, each run as its exe. A company with a pending receipt reaches pnuc025,
	/// whose given statement reads a table of another schema: the run fails there and its own error
	/// path logs code 98, so nothing is signed or sent.
	/// </summary>
	public class SendingAndUserLogMainsTests
	{
		/// <summary>Companies 1 to 3, the sending task (type 5) and a pending receipt of the company given.</summary>
		static void Companies(ProgramDatabase db, long pending, long resumeAt)
		{
			new reorganization().execute();
			for (long company = 1; company <= 3; company++)
				db.Row("tnuc007", "empcodigo,empruc,empformaenvio", (decimal)company, "21000000000" + company, "A");
			db.Row("tnuc022", "tartipo,tarempcodigo,tarultimoempcodigo,tarqtdexecucao,tarqtdlote", (short)5, 0m, (decimal)resumeAt, 100, (short)10);
			db.Row("galrorio", "parcodigo", 1);
			db.Row("tcfe001", "empcodigo,cfetipo,cfeserie,cfenumero,cfestatus,cfedatassinatura", (decimal)pending, (short)101, "A", 1, (short)1, System.DateTime.Today.AddDays(-1));
		}

		/// <summary>
		/// A scheduled run with no company range resumes from the task's last company (2): company 1's
		/// receipt is not reached and the run ends (91), the task now at company 3. From the last
		/// company (3) it starts over at 1, whose receipt stops at pnuc025 (98), the task left at 1.
		/// </summary>
		[Theory]
		[InlineData(2, "91|", "5|3")]
		[InlineData(3, "98|Falla en lo proceso", "5|1")]
		public void JalrotixResumesAtTheTasksLastCompanyAndStartsOverAfterTheLast(long resumeAt, string end, string task)
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				Companies(db, 1, resumeAt);
				Assert.StartsWith("0|", MainsTests.Run(db, "jalrotix", "0", "0", "0", "", "0", "1", "", "1", "0", "0"));
				string log = string.Join("\n", db.Read("SELECT logerrcodigo, logerrdescricao FROM tnuc010 WHERE logobj = 'JalroTix' ORDER BY logsequencial"));
				Assert.StartsWith("90|", log);
				Assert.Contains("\n" + end, log);
				if (resumeAt == 3)
					Assert.Contains("dorraviaconfiguracionnotemp", log);
				Assert.Equal(new[] { task }, db.Read("SELECT tartipo, tarultimoempcodigo FROM tnuc022"));
			}
		}

		/// <summary>
		/// Given a list file, norteriaintegrador sends for each company it names (lines that are no
		/// number are skipped) and waits 5 minutes to read it again; a failure ends it.
		/// </summary>
		[Theory]
		[InlineData("notes\n2\n", 91)]
		[InlineData("3\n", 98)]
		public void NorteriaintegradorSendsForTheCompaniesOfItsList(string list, int end)
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				Companies(db, 3, 0);
				string folder = MainsTests.Folder(db, "norteriaintegrador");
				File.WriteAllText(Path.Combine(folder, "list.txt"), list);
				string check = "SELECT logerrcodigo, logerrdescricao FROM tnuc010 WHERE logobj = 'NorteRiaIntegrador' AND logerrcodigo <> 90";
				using (Process run = MainsTests.Start(folder, "norteriaintegrador", "0", "0", "0", "", "0", "0", "", "1", "0", "0", Path.Combine(folder, "list.txt")))
				{
					for (int i = 0; i < 60 && db.Read(check).Count == 0; i++)
						System.Threading.Thread.Sleep(1000);
					Assert.Equal(end == 98, run.WaitForExit(10000));
					if (!run.HasExited)
						run.Kill();
				}
				Assert.StartsWith(end == 98 ? "98|Falla en lo proceso" : "91|Fin del proceso", Assert.Single(db.Read(check)));
				Directory.Delete(folder, true);
			}
		}

		/// <summary>
		/// The users' log writer on RabbitMQ (tests/servers/rabbitmq.sh), its queue settings in the
		/// web.config of its folder: each message of Logs_Usuario becomes a row of TLOG003 with the
		/// user's e-mail and the company's branch; an unknown user of pnuc385 is the web service.
		/// </summary>
		[Fact]
		public void SelradexsusuarioWritesTheQueuedUserLogs()
		{
			Configs.Host = "127.0.0.1";
			Configs.Port = 5672;
			Configs.UserName = Configs.Password = "guest";
			Configs.VirtualHost = "/";
			GxRabbitConexao queue = GxRabbit.Connect();
			queue.CriarFila("Logs_Usuario");
			while (queue.ReceberUnicaMensagem("Logs_Usuario") != "")
			{
			}
			foreach (string json in new[] { "{\"UsrCodigo\":5,\"UsrLogDatahora\":\"2026-03-04T10:20:30\",\"UsrLogDescricao\":\"entrou\",\"UsrLogEmpCodigo\":2,\"UsrLogObjeto\":\"pelnora001\"}",
				"{\"UsrCodigo\":99,\"UsrLogDatahora\":\"2026-03-04T11:00:00\",\"UsrLogDescricao\":\"consultou\",\"UsrLogEmpCodigo\":2,\"UsrLogObjeto\":\"PNUC385\"}" })
			{
				GxRabbitMensagemEnviar message = new GxRabbitMensagemEnviar();
				message.SetContentString(json);
				Assert.True(queue.EnviarMensagem("", "Logs_Usuario", message, 5000));
			}
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("tnuc002", "usrcodigo,usremail", 5m, "ana@example.com");
				db.Row("tnuc007", "empcodigo,empnomsucursal", 2m, "Centro");
				string folder = MainsTests.Folder(db, "selradexsusuario");
				File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/>"
					+ "<add key='RabbitUserPassword' value='guest'/><add key='RabbitBufferLimit' value='10'/><add key='RabbitAmount' value='10'/></appSettings></configuration>");
				string check = "SELECT lgusrseq, concat_ws('|', lgusrcodigo, lgusremail, lgusrdescricao, lgusrobjeto, lgusrempresa, lgusrnomsucursal) FROM tlog003 ORDER BY lgusrseq";
				using (Process writer = MainsTests.Start(folder, "selradexsusuario"))
				{
					for (int i = 0; i < 60 && db.Read(check).Count < 2; i++)
						System.Threading.Thread.Sleep(1000);
					writer.Kill();
				}
				Assert.Equal(new[] { "1|5|ana@example.com|entrou|pelnora001|2|Centro", "2|99|WEB SERVICE|consultou|PNUC385|2|Centro" }, db.Read(check));
				Directory.Delete(folder, true);
			}
			GxRabbit.Desconectar();
		}

		/// <summary>
		/// pnuc581 turns each hexadecimal half of the value's bytes into decimal digits: a value of
		/// more than 16 bytes (a half of more than 16 digits) and an empty one give their digits, not
		/// an exception; a value of up to 16 bytes gives what it gave before.
		/// </summary>
		[Fact]
		public void Pnuc581SplitsTheDigitsOfAValueOfAnyLength()
		{
			new pnuc581(new GeneXus.Application.GxContext()).execute("ABCDEFGHIJKLMNOP", out string hash1, out string hash2);
			Assert.Equal(new[] { "47023949214272899285", "281116304131903312" }, new[] { hash1, hash2 });
			new pnuc581(new GeneXus.Application.GxContext()).execute("ABCDEFGHIJKLMNOPQ", out hash1, out hash2);
			Assert.Equal(new[] { "75238318742836638852", "171374153140355944529" }, new[] { hash1, hash2 });
			new pnuc581(new GeneXus.Application.GxContext()).execute("", out hash1, out hash2);
			Assert.Equal(new[] { "", "" }, new[] { hash1, hash2 });
		}
	}
}
