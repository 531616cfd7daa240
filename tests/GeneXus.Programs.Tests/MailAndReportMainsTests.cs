using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Migrate.Library.GeneXus.RabbitMQ;
using Xunit;
using static GeneXus.Programs.Tests.MainsTests;

namespace GeneXus.Programs.Tests
{
	/// <summary>
	/// Main procedures of the web parts: each exe run from its folder as a user
	/// runs it, on the test's own database.
	/// </summary>
	public class MailAndReportMainsTests
	{
		/// <summary>
		/// The users' e-mail confirmation (feature 7 on for all): each active user not yet asked gets the
		/// mail (SMTP 2525, tests/servers/mail.sh), a confirmation token and a login deadline; a receiver
		/// the mail refuses stops the batch, is logged in TNUC010 and stays to be asked on the next run.
		/// </summary>
		[Fact]
		public void ConfirmacionusuariosMailsTheActiveUsersAndStopsAtARefusedReceiver()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("funcionalidades", "functipo,funcestado,funcentidade,funcactivotodos,funcparametros", (short)7, "A", (short)3, "S", "{\"LimiteDiasLiberacaoUsuario\":3}");
				db.Row("tnuc038", "emailseq,emailremetente,emailhost,emailporta,emailssl,emailtimeout,emailautenticaserver", 1, "tests@localhost", "127.0.0.1", 2525, "N", 30, "N");
				db.Row("tnuc038uso", "emailseq,emailusosmtp", 1, (short)4);
				foreach (object[] user in new[] { new object[] { 5, "ana@example.com", (short)1 }, new object[] { 6, "bo@example.com", (short)0 }, new object[] { 7, "eva@localhost", (short)1 } })
					db.Row("tnuc002", "usrcodigo,usremail,usrnome,usrativo,usrtipo", user[0], user[1], "Usuario", user[2], "A");
				Assert.StartsWith("0|", Run(db, "confirmacionusuarios"));
				Assert.Equal(new[] { "5|0", "6|", "7|" }, db.Read("SELECT usrcodigo, usremailconfirmado FROM tnuc002 ORDER BY 1"));
				Assert.Equal(new[] { "5|1" }, db.Read("SELECT usrcodigo, count(*) FROM tnuc002confirmaemail GROUP BY 1"));
				Assert.Equal(new[] { "45|1" }, db.Read("SELECT round(extract(epoch FROM usremaillimitelogin - now()) / 86400), 1 FROM tnuc002 WHERE usrcodigo = 5"));
				Assert.Equal(new[] { "999|Falha no executável ConfirmacionUsuarios: [Erro de Processo] [628] E-mail del receptor no es valido: eva@localhost" },
					db.Read("SELECT logerrcodigo, trim(logerrdescricao) FROM tnuc010"));
			}
		}
			/// <summary>
		/// The volume report's encryption: in the cloud (GALRORIO type 2) each plain row of TNUC029 from
		/// last month back gets a salt of its own and its origin, type and quantity encrypted with it
		/// (pnuc397 reads them back); a row that has a salt keeps its values; in-house it only says so.
		/// </summary>
		[Fact]
		public void ReorganizarInformevolumenEncryptsThePlainRowsInTheCloudOnly()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				System.DateTime month = System.DateTime.Today.AddMonths(-2);
				db.Row("tnuc029", "tcosequencial,tcoano,tcomes,tcoorigem,tcotipo,tcocantidad", 1, (short)month.Year, (short)month.Month, "W", "101", "7");
				db.Row("tnuc029", "tcosequencial,tcoano,tcomes,tcoorigem,tcotipo,tcocantidad,tcosal", 2, (short)month.Year, (short)month.Month, "x1", "x2", "x3", "salt");
				Assert.EndsWith("Proceso disponible sólo para la nube de Migrate...", Run(db, "reorganizar_informevolumen").Trim());
				Assert.Equal(new[] { "1|W", "2|x1" }, db.Read("SELECT tcosequencial, tcoorigem FROM tnuc029 ORDER BY 1"));
				db.Row("galrorio", "parcodigo,partipodorravia", 1, (short)2);
				Assert.StartsWith("0|", Run(db, "reorganizar_informevolumen"));
				Assert.Equal(new[] { "1|1", "2|1" }, db.Read("SELECT tcosequencial, tcodadosintegros FROM tnuc029 ORDER BY 1"));
				Assert.Equal(new[] { "2|x1|x2|x3|salt" }, db.Read("SELECT tcosequencial, concat_ws('|', tcoorigem, tcotipo, tcocantidad, tcosal) FROM tnuc029 WHERE tcosequencial = 2"));
				string[] row = db.Read("SELECT tcosal, concat_ws('|', tcoorigem, tcotipo, tcocantidad) FROM tnuc029 WHERE tcosequencial = 1")[0].Split('|');
				Assert.NotEqual("", row[0]);
				foreach (string[] field in new[] { new[] { row[1], "W" }, new[] { row[2], "101" }, new[] { row[3], "7" } })
				{
					new pnuc397().gxep_sdecrypt(row[0], field[0], out string plain, out bool intact);
					Assert.Equal(field[1] + "|True", plain + "|" + intact);
				}
			}
		}
			/// <summary>
		/// The mail account tester on RabbitMQ (tests/servers/rabbitmq.sh), its queue settings in the web.config
		/// of its folder: a POP3 test asked on TestSmtpPop3Entrada (POP3 1110, tests/servers/mail.sh) is run and
		/// its result stored in TTSP001 with status S; a request older than five minutes is dropped untested.
		/// </summary>
		[Fact]
		public void Pertestsmtppop3TestsTheQueuedAccountsAndStoresTheResults()
		{
			GxRabbitConexao queue = MainsTests.EmptyQueue("TestSmtpPop3Entrada");
			foreach (string[] test in new[] { new[] { "211111110019", "tests", "0" }, new[] { "211111110027", "wrong", "0" }, new[] { "211111110035", "tests", "-600" } })
			{
				GxRabbitMensagemEnviar message = new GxRabbitMensagemEnviar();
				message.SetContentString("{\"Smtppop3\":3,\"EmpRuc\":\"" + test[0] + "\",\"EmpEmailHost\":\"127.0.0.1\",\"EmpEmailUser\":\"tests@localhost\",\"EmpEmailSenha\":\"" + test[1]
					+ "\",\"EmpEmailPort\":1110,\"EmpEmailSSL\":\"N\",\"testDateTime\":\"" + System.DateTime.Now.AddSeconds(int.Parse(test[2])).ToString("yyyy-MM-ddTHH:mm:ss") + "\"}");
				Assert.True(queue.EnviarMensagem("", "TestSmtpPop3Entrada", message, 5000));
			}
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				string folder = Folder(db, "pertestsmtppop3");
				File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/>"
					+ "<add key='RabbitUserPassword' value='guest'/></appSettings></configuration>");
				string check = "SELECT testempruc, concat_ws('|', teststatus, testsmtppop3, testiserro, testerrordsc <> '') FROM ttsp001 ORDER BY 1";
				using (Process tester = Start(folder, "pertestsmtppop3"))
				{
					for (int i = 0; i < 60 && db.Read(check).Count < 2; i++)
						Thread.Sleep(1000);
					tester.Kill();
				}
				Assert.Equal(new[] { "211111110019|S|3|0|f", "211111110027|S|3|0|t" }, db.Read(check));
				Assert.Equal(0, queue.CountMensangens("TestSmtpPop3Entrada"));
				Directory.Delete(folder, true);
			}
			GxRabbit.Desconectar();
		}
			/// <summary>
		/// The mail account tester's pending rows: a POP3 test that the account page left in TTSP001 (status E,
		/// through pnuc428, as it does when the queue cannot take it) is taken while the queue is empty, run with
		/// the row's own settings and its result stored with status S in its place.
		/// </summary>
		[Fact]
		public void Pertestsmtppop3TestsAPendingRowWithItsOwnSettings()
		{
			MainsTests.EmptyQueue("TestSmtpPop3Entrada");
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				new pnuc428().execute(new SdtSDTTestSmtpPop3 { gxTpr_Sequencial = new pnuc019().executeUdp("TTSP001"), gxTpr_Smtppop3 = 3, gxTpr_Status = "E",
					gxTpr_Empruc = "211111110019", gxTpr_Testdatetime = System.DateTime.Now, gxTpr_Empemailhost = "127.0.0.1", gxTpr_Empemailuser = "tests@localhost",
					gxTpr_Empemailsenha = "tests", gxTpr_Empemailport = 1110, gxTpr_Empemailssl = "N" }, false);
				string folder = Folder(db, "pertestsmtppop3");
				File.WriteAllText(Path.Combine(folder, "web.config"), "<configuration><appSettings><add key='RabbitHostName' value='127.0.0.1'/><add key='RabbitUserName' value='guest'/>"
					+ "<add key='RabbitUserPassword' value='guest'/></appSettings></configuration>");
				string check = "SELECT testempruc, concat_ws('|', teststatus, testsmtppop3, testiserro, testerrordsc <> '') FROM ttsp001 ORDER BY 1";
				using (Process tester = Start(folder, "pertestsmtppop3"))
				{
					for (int i = 0; i < 60 && !db.Read(check).Contains("211111110019|S|3|0|f"); i++)
						Thread.Sleep(1000);
					tester.Kill();
				}
				Assert.Equal(new[] { "211111110019|S|3|0|f" }, db.Read(check));
				Directory.Delete(folder, true);
			}
			GxRabbit.Desconectar();
		}
			/// <summary>
		/// The daily report (Windows program): with the tax office offline (GALRORIO's DGI status) it logs so
		/// between its start and end; online, an issuer whose task 6 is on but whose branch holds no licence
		/// (plic023) gets no report.
		/// </summary>
		[Fact]
		public void ReportediarioStopsWhenTheTaxOfficeIsOfflineAndWritesNoReportWithoutALicence()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("tnuc007rut", "empruc,empstatus", "211111110019", (short)1);
				db.Row("tnuc007", "empcodigo,empruc", 1, "211111110019");
				db.Row("tnuc007ruttareasagendadas", "empruc,emptartipo,emptarstatus", "211111110019", (short)6, "A");
				db.Row("galrorio", "parcodigo,parstatusdgi", 1, (short)2);
				string log = "SELECT logerrcodigo, logerrdescricao FROM tnuc010 WHERE logobj = 'AReporteDiario' ORDER BY logsequencial";
				Assert.StartsWith("0|", Run(db, "reportediario"));
				Assert.Equal(new[] { "90|Inicio del proceso de tarea agendada \"Envío del Reporte Diario\"", "99|DGI está OFFLINE", "91|Fin del proceso de tarea agendada \"Envío del Reporte Diario\"" }, db.Read(log));
				db.Execute("DELETE FROM tnuc010; UPDATE galrorio SET parstatusdgi = 1");
				Assert.StartsWith("0|", Run(db, "reportediario", "1"));
				Assert.Equal(new[] { "90", "91" }, db.Read(log).ConvertAll(l => l.Split('|')[0]));
				Assert.Empty(db.Read("SELECT rptrucemi, rptseq FROM trpt001"));
			}
		}
			/// <summary>
		/// The daily reports' reprocessing (Windows program): offline it logs so and reprocesses nothing; online
		/// an issuer whose branch holds no licence (plic023) keeps its rejected report as it is.
		/// </summary>
		[Fact]
		public void ReprocessareportesdiariosLeavesTheReportsOfflineOrWithoutALicence()
		{
			using (ProgramDatabase db = new ProgramDatabase())
			{
				new reorganization().execute();
				db.Row("tnuc007rut", "empruc,empstatus", "211111110019", (short)1);
				db.Row("tnuc007", "empcodigo,empruc", 1, "211111110019");
				db.Row("trpt001", "rptrucemi,rptdtaassinatura,rptseq,rptstatus", "211111110019", new System.DateTime(2026, 11, 2), 1, (short)5);
				db.Row("galrorio", "parcodigo,parstatusdgi", 1, (short)2);
				Assert.EndsWith("0 Reportes en gestión fueron reprocesados", Run(db, "reprocessareportesdiarios").Trim());
				Assert.Equal(new[] { "99|DGI está OFFLINE" }, db.Read("SELECT logerrcodigo, logerrdescricao FROM tnuc010 WHERE logobj = 'AReprocessaReportesDiarios'"));
				db.Execute("UPDATE galrorio SET parstatusdgi = 1");
				Assert.EndsWith("0 Reportes en gestión fueron reprocesados", Run(db, "reprocessareportesdiarios", "0", "01/11/2026", "30/11/2026").Trim());
				Assert.Equal(new[] { "1|5" }, db.Read("SELECT rptseq, rptstatus FROM trpt001"));
				Assert.Equal(new[] { "99|DGI está OFFLINE" }, db.Read("SELECT logerrcodigo, logerrdescricao FROM tnuc010 WHERE logobj = 'AReprocessaReportesDiarios'"));
			}
		}
	}
}
