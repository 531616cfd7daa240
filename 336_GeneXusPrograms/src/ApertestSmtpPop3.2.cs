/*
 * Runs a long-lived worker that carries out queued SMTP/POP3 connection tests. It connects to a
 * Rabbit queue and keeps polling. Each queued message is decoded into an SdtSDTTestSmtpPop3
 * object, and when the queue is idle one pending row is taken from table TTSP001 instead. Either
 * way, the test runs only if the current time returned by pnuc140 is within 300 seconds of the
 * test's timestamp. S121 picks the test by type, and S131 stores the result as a new TTSP001 row.
 * When an exception escapes the loop, it is logged, and S141 drains at most one stored row before
 * the program ends.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class apertestsmtppop3 : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Command-line entry point. It parses the configuration arguments and runs the procedure,
		/// returning GXRuntime.ExitCode. Any exception is written to the event log and the console,
		/// and the process then returns 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new apertestsmtppop3().executeCmdLine(args);
			}
			catch (Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
				Console.WriteLine(ex.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Runs synchronously, so the exit code reflects whatever the run left in
		/// GXRuntime.ExitCode; the arguments themselves are not used here.
		/// </summary>
		public int executeCmdLine(string[] args)
		{
			execute();
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// A standalone instance creates and owns its own context and data stores, so IsMain is
		/// true and cleanup will close its connections.
		/// </summary>
		public apertestsmtppop3()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// An embedded instance shares the caller's context. IsMain is false so that cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public apertestsmtppop3(GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		public void execute()
		{
			// initialize must run first, because it builds pr_default, the cursor buffers and the
			// S161 error handler that executePrivate relies on.
			initialize();
			try
			{
				executePrivate();
			}
			catch ( GeneXus.Data.ReturnInErrorHandlerException )
			{
				// Raised by the data layer's error handling to unwind out of a failed operation;
				// cleanup still runs so cursors and owned connections are released.
				cleanup();
			}
		}

		/// <summary>
		/// Asynchronous variant that returns at once. It runs the work on a thread-pool thread,
		/// using a fresh instance with its own context that copies this instance's submit
		/// configuration.
		/// </summary>
		public void executeSubmit( )
		{
			apertestsmtppop3 objapertestsmtppop3;
			objapertestsmtppop3 = new apertestsmtppop3();
			objapertestsmtppop3.context.SetSubmitInitialConfig(context);
			objapertestsmtppop3.initialize();
			// PropagateCulture wraps the callback so the worker thread uses the submitting
			// thread's culture; the new instance is passed as the state object.
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch) ), objapertestsmtppop3);
		}

		/// <summary>
		/// Thread-pool callback; exceptions are logged here because an unhandled exception on a
		/// thread-pool thread would terminate the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apertestsmtppop3)stateInfo).executePrivate();
			}
			catch (Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", ex);
				Console.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Main flow: S111 loops until the process exits or a subroutine asks to return. If an
		/// exception escapes, the failure is logged, then S141 processes one stored row, starting
		/// from a fresh retry counter.
		/// </summary>
		void executePrivate()
		{
			try
			{
				// Both flags start cleared so the reboot check in S111 cannot fire on the first
				// pass.
				AV24isReboot = false;
				AV27count = 0;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch ( Exception ex )
			{
				// Builds the log text from the exception, followed by the JSON of the test object
				// that was being handled.
				AV18LogErrDescricao = ex.ToString();
				// Blanked before serializing so the JSON appended to the log does not carry the
				// decrypted mailbox password.
				AV20SDTTestSmtpPop3.gxTpr_Empemailsenha = "";
				AV18LogErrDescricao = AV18LogErrDescricao + " [" + AV20SDTTestSmtpPop3.ToJSonString(false, true) + "]";
				AV18LogErrDescricao = "Falha na Persistencia do rabbit: " + AV18LogErrDescricao;
				// S151 writes the composed description through plog005.
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// S141 counts empty fetches in AV27count, so the counter is reset here. This gives
				// it a fresh budget of 10 retries regardless of how far S111 had counted.
				AV27count = 0;
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Endless polling loop. Each pass first checks whether to exit. It then processes any
		/// buffered queue messages, or otherwise at most one pending TTSP001 row, and sleeps after
		/// an idle or database pass.
		/// </summary>
		protected void S111( )
		{
			GxRabbitConexao = new SdtGxRabbit(context ).connect();
			// Starts buffering messages from the TestSmtpPop3Entrada queue; the loop below reads
			// from that buffer rather than from the queue directly.
			GxRabbitConexao.startmessagebufferingservice( "TestSmtpPop3Entrada", 100);
			while ( true )
			{
				// Exit needs both a down connection and the reboot flag raised on the previous
				// idle pass. Example: ten idle disconnected passes raise AV27count from 0 to 10.
				// The eleventh sets AV24isReboot, and if the connection is still down at the next
				// check, the process exits with code 0.
				if ( ! GxRabbitConexao.estaconectado() && AV24isReboot )
				{
					Environment.Exit(0);
				}
				// Both flags are cleared every pass: isBD is false so S121 acknowledges queue
				// messages, and reboot must be re-armed by a fresh idle pass.
				AV23isBD = false;
				AV24isReboot = false;
				// Takes buffered messages with an argument of 1; the loop below handles however
				// many the returned collection holds.
				GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages( 1);
				GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
				AV8ContMensagem = GxRabbitMensagemRecebidaCollection.Count;
				if ( AV8ContMensagem > 0 )
				{
					AV30GXV1 = 1;
					while ( AV30GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
					{
						GxRabbitMensagemRecebida = ((SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV30GXV1));
						// The message body is JSON that overwrites the shared test object; S121
						// and S131 read from that object afterwards.
						AV20SDTTestSmtpPop3.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
						AV25DateTime = AV20SDTTestSmtpPop3.gxTpr_Testdatetime;
						// Builds the deadline for this test: its timestamp plus 300 seconds.
						// Example: a test stamped 10:00:00 runs if pnuc140 returns 10:04:59 or
						// anything up to 10:05:00. At 10:05:01 it is only acknowledged and
						// dropped.
						AV25DateTime = DateTimeUtil.TAdd( AV25DateTime, 300);
						if ( new pnuc140(context ).executeUdp( ) <= AV25DateTime )
						{
							S121 ();
							if (returnInSub) return;
							// Commits the row S131 inserted. This follows S121 even when the test
							// type is not 1, 2 or 3 and nothing was inserted or acknowledged.
							context.CommitDataStores("pertestsmtppop3", pr_default);
						}
						else
						{
							// An expired message is acknowledged without running the test, so it
							// is removed from the queue and no result row is written.
							GxRabbitMensagemRecebida.ack();
						}
						AV30GXV1 = (int)(AV30GXV1+1);
					}
				}
				else
				{
					// The found flag starts at 0. It becomes 1 if the fetch reports an error or a
					// row is read, and only a 0 counts as an idle pass.
					AV31GXLvl59 = 0;
					context.Gx_ope = "Fetch";
					context.Gx_etb = "TTSP001";
					/* Using cursor P010K2 */
					pr_default.execute(0);
					if ( context.Gx_err != 0 )
					{
						AV31GXLvl59 = 1;
					}
					// Status 101 means the cursor has no more rows. The loop body ends in break,
					// so at most one row is processed per pass.
					while ( (pr_default.getStatus(0) != 101) )
					{
						GXT10K2 = 0;
						// Copies the fetched columns, with their null flags, from the
						// single-element cursor buffers into the row variables.
						A1800testStatus = P010K2_A1800testStatus[0];
						n1800testStatus = P010K2_n1800testStatus[0];
						A1805testSmtpPop3 = P010K2_A1805testSmtpPop3[0];
						n1805testSmtpPop3 = P010K2_n1805testSmtpPop3[0];
						A1797testEmpRuc = P010K2_A1797testEmpRuc[0];
						n1797testEmpRuc = P010K2_n1797testEmpRuc[0];
						A1838testUsrCodigo = P010K2_A1838testUsrCodigo[0];
						n1838testUsrCodigo = P010K2_n1838testUsrCodigo[0];
						A1839testDateTime = P010K2_A1839testDateTime[0];
						n1839testDateTime = P010K2_n1839testDateTime[0];
						A1783testEmail = P010K2_A1783testEmail[0];
						n1783testEmail = P010K2_n1783testEmail[0];
						A1784testEmailHost = P010K2_A1784testEmailHost[0];
						n1784testEmailHost = P010K2_n1784testEmailHost[0];
						A1785testEmailUser = P010K2_A1785testEmailUser[0];
						n1785testEmailUser = P010K2_n1785testEmailUser[0];
						A1786testEmailSenha = P010K2_A1786testEmailSenha[0];
						n1786testEmailSenha = P010K2_n1786testEmailSenha[0];
						A1787testEmailRemetente = P010K2_A1787testEmailRemetente[0];
						n1787testEmailRemetente = P010K2_n1787testEmailRemetente[0];
						A2102testEmailNombreRemetente = P010K2_A2102testEmailNombreRemetente[0];
						n2102testEmailNombreRemetente = P010K2_n2102testEmailNombreRemetente[0];
						A1788testEmailPort = P010K2_A1788testEmailPort[0];
						n1788testEmailPort = P010K2_n1788testEmailPort[0];
						A1789testEmailSSL = P010K2_A1789testEmailSSL[0];
						n1789testEmailSSL = P010K2_n1789testEmailSSL[0];
						A1790testEmailTimeout = P010K2_A1790testEmailTimeout[0];
						n1790testEmailTimeout = P010K2_n1790testEmailTimeout[0];
						A1791testEmailArchivos = P010K2_A1791testEmailArchivos[0];
						n1791testEmailArchivos = P010K2_n1791testEmailArchivos[0];
						A1973testAuthCntSeq = P010K2_A1973testAuthCntSeq[0];
						n1973testAuthCntSeq = P010K2_n1973testAuthCntSeq[0];
						A1972testIsOAuth = P010K2_A1972testIsOAuth[0];
						n1972testIsOAuth = P010K2_n1972testIsOAuth[0];
						A1985testHostApp = P010K2_A1985testHostApp[0];
						n1985testHostApp = P010K2_n1985testHostApp[0];
						A1793testEmlEntAuthMethod = P010K2_A1793testEmlEntAuthMethod[0];
						n1793testEmlEntAuthMethod = P010K2_n1793testEmlEntAuthMethod[0];
						A2090testEmlEntMailKitAuth = P010K2_A2090testEmlEntMailKitAuth[0];
						n2090testEmlEntMailKitAuth = P010K2_n2090testEmlEntMailKitAuth[0];
						A1801testQtdMensagens = P010K2_A1801testQtdMensagens[0];
						n1801testQtdMensagens = P010K2_n1801testQtdMensagens[0];
						A1802testErrorDsc = P010K2_A1802testErrorDsc[0];
						n1802testErrorDsc = P010K2_n1802testErrorDsc[0];
						A1803testIsErro = P010K2_A1803testIsErro[0];
						n1803testIsErro = P010K2_n1803testIsErro[0];
						A1804testSeq = P010K2_A1804testSeq[0];
						AV31GXLvl59 = 1;
						// A new test object is built from the row, so nothing left over from a
						// previous message leaks into this test.
						AV20SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
						AV20SDTTestSmtpPop3.gxTpr_Smtppop3 = A1805testSmtpPop3;
						AV20SDTTestSmtpPop3.gxTpr_Status = A1800testStatus;
						AV20SDTTestSmtpPop3.gxTpr_Empruc = A1797testEmpRuc;
						AV20SDTTestSmtpPop3.gxTpr_Usrcodigo = A1838testUsrCodigo;
						AV20SDTTestSmtpPop3.gxTpr_Testdatetime = A1839testDateTime;
						AV20SDTTestSmtpPop3.gxTpr_Testemail = A1783testEmail;
						AV20SDTTestSmtpPop3.gxTpr_Empemailhost = A1784testEmailHost;
						AV20SDTTestSmtpPop3.gxTpr_Empemailuser = A1785testEmailUser;
						// The key comes from pnuc005 and decrypts the stored password; S131
						// re-encrypts with a key from the same call when it writes the result.
						GXt_char1 = "";
						new pnuc005(context ).execute( out  GXt_char1) ;
						AV20SDTTestSmtpPop3.gxTpr_Empemailsenha = Decrypt64( A1786testEmailSenha, GXt_char1) ;
						AV20SDTTestSmtpPop3.gxTpr_Empemailremetente = A1787testEmailRemetente;
						AV20SDTTestSmtpPop3.gxTpr_Empemailnombreremetente = A2102testEmailNombreRemetente;
						AV20SDTTestSmtpPop3.gxTpr_Empemailport = A1788testEmailPort;
						AV20SDTTestSmtpPop3.gxTpr_Empemailssl = A1789testEmailSSL;
						AV20SDTTestSmtpPop3.gxTpr_Empemailtimeout = A1790testEmailTimeout;
						AV20SDTTestSmtpPop3.gxTpr_Empemailarchivos = A1791testEmailArchivos;
						AV20SDTTestSmtpPop3.gxTpr_Authcontaseq = A1973testAuthCntSeq;
						AV20SDTTestSmtpPop3.gxTpr_Isoauth = A1972testIsOAuth;
						AV20SDTTestSmtpPop3.gxTpr_Testhostapp = A1985testHostApp;
						AV20SDTTestSmtpPop3.gxTpr_Empemlentauthmethod = A1793testEmlEntAuthMethod;
						AV20SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth = A2090testEmlEntMailKitAuth;
						AV20SDTTestSmtpPop3.gxTpr_Qtdmensagens = (long)(A1801testQtdMensagens);
						AV20SDTTestSmtpPop3.gxTpr_Errordsc = A1802testErrorDsc;
						AV20SDTTestSmtpPop3.gxTpr_Iserro = Convert.ToBoolean(A1803testIsErro);
						context.Gx_ope = "Delete";
						context.Gx_etb = "TTSP001";
						// The pending row is deleted by its sequence number before the test runs.
						// It is therefore removed whether or not it is still within the time
						// window.
						pr_default.execute(1, new Object[] {A1804testSeq});
						pr_default.close(1);
						// Marks TTSP001 as changed so the smart cache does not serve data from
						// before the delete.
						dsDefault.SmartCacheProvider.SetUpdated("TTSP001");
						AV25DateTime = AV20SDTTestSmtpPop3.gxTpr_Testdatetime;
						AV25DateTime = DateTimeUtil.TAdd( AV25DateTime, 300);
						if ( new pnuc140(context ).executeUdp( ) <= AV25DateTime )
						{
							// Tells S121 not to acknowledge anything, because this test came from
							// the table and not from a queue message.
							AV23isBD = true;
							S121 ();
							if ( returnInSub )
							{
								// Leaving early still closes the fetch cursor before returning.
								pr_default.close(0);
								returnInSub = true;
								return;
							}
							// Records that a test ran, so the commit below covers both the delete
							// and S131's insert.
							GXT10K2 = 1;
						}
						if ( GXT10K2 == 1 )
						{
							context.CommitDataStores("pertestsmtppop3", pr_default);
						}
						break;
					}
					pr_default.close(0);
					// Only a pass where the fetch ran without error and found no row counts as
					// idle. The counter grows only while the queue connection is down.
					if ( AV31GXLvl59 == 0 )
					{
						if ( AV27count == 10 )
						{
							AV24isReboot = true;
						}
						if ( ! GxRabbitConexao.estaconectado() )
						{
							AV27count = (short)(AV27count+1);
						}
					}
					// Waits between database passes so an empty queue and table are not polled in
					// a tight loop.
					AV26i = GXUtil.Sleep( 1);
				}
			}
		}

		/// <summary>
		/// Runs the test described by the shared test object and records its outcome. Types 1 and 2
		/// both call pnuc157 with the same arguments, type 3 calls pnuc101, and any other value
		/// does nothing.
		/// </summary>
		protected void S121( )
		{
			if ( AV20SDTTestSmtpPop3.gxTpr_Smtppop3 == 1 )
			{
				// The out parameter returns the error flag as an integer, converted back to bool
				// on the next line.
				GXt_int2 = Convert.ToInt16(AV16isErro);
				new pnuc157(context ).execute(  AV20SDTTestSmtpPop3.gxTpr_Empruc,  AV20SDTTestSmtpPop3.gxTpr_Testemail,  AV20SDTTestSmtpPop3.gxTpr_Empemailhost,  AV20SDTTestSmtpPop3.gxTpr_Empemailuser,  AV20SDTTestSmtpPop3.gxTpr_Empemailsenha,  AV20SDTTestSmtpPop3.gxTpr_Empemailremetente,  AV20SDTTestSmtpPop3.gxTpr_Empemailnombreremetente,  AV20SDTTestSmtpPop3.gxTpr_Empemailport,  AV20SDTTestSmtpPop3.gxTpr_Empemailssl,  AV20SDTTestSmtpPop3.gxTpr_Empemailtimeout,  AV20SDTTestSmtpPop3.gxTpr_Empemailarchivos,  AV20SDTTestSmtpPop3.gxTpr_Isoauth,  AV20SDTTestSmtpPop3.gxTpr_Authcontaseq,  AV20SDTTestSmtpPop3.gxTpr_Testhostapp, out  AV9ErrorDsc, out  GXt_int2) ;
				AV16isErro = Convert.ToBoolean(GXt_int2);
				// Queue messages are acknowledged only after the test call returns; rows read from
				// TTSP001 have no message to acknowledge.
				if ( ! AV23isBD )
				{
					GxRabbitMensagemRecebida.ack();
				}
				AV20SDTTestSmtpPop3.gxTpr_Iserro = AV16isErro;
				AV20SDTTestSmtpPop3.gxTpr_Errordsc = AV9ErrorDsc;
				// The status is set to S before S131 copies it into the stored row.
				AV22testStatus = "S";
				S131 ();
				if (returnInSub) return;
			}
			else if ( AV20SDTTestSmtpPop3.gxTpr_Smtppop3 == 2 )
			{
				GXt_int2 = Convert.ToInt16(AV16isErro);
				new pnuc157(context ).execute(  AV20SDTTestSmtpPop3.gxTpr_Empruc,  AV20SDTTestSmtpPop3.gxTpr_Testemail,  AV20SDTTestSmtpPop3.gxTpr_Empemailhost,  AV20SDTTestSmtpPop3.gxTpr_Empemailuser,  AV20SDTTestSmtpPop3.gxTpr_Empemailsenha,  AV20SDTTestSmtpPop3.gxTpr_Empemailremetente,  AV20SDTTestSmtpPop3.gxTpr_Empemailnombreremetente,  AV20SDTTestSmtpPop3.gxTpr_Empemailport,  AV20SDTTestSmtpPop3.gxTpr_Empemailssl,  AV20SDTTestSmtpPop3.gxTpr_Empemailtimeout,  AV20SDTTestSmtpPop3.gxTpr_Empemailarchivos,  AV20SDTTestSmtpPop3.gxTpr_Isoauth,  AV20SDTTestSmtpPop3.gxTpr_Authcontaseq,  AV20SDTTestSmtpPop3.gxTpr_Testhostapp, out  AV9ErrorDsc, out  GXt_int2) ;
				AV16isErro = Convert.ToBoolean(GXt_int2);
				if ( ! AV23isBD )
				{
					GxRabbitMensagemRecebida.ack();
				}
				AV20SDTTestSmtpPop3.gxTpr_Iserro = AV16isErro;
				AV20SDTTestSmtpPop3.gxTpr_Errordsc = AV9ErrorDsc;
				AV22testStatus = "S";
				S131 ();
				if (returnInSub) return;
			}
			else if ( AV20SDTTestSmtpPop3.gxTpr_Smtppop3 == 3 )
			{
				// Type 3 returns an error description and a message count; the error flag in the
				// test object keeps whatever value it already had.
				new pnuc101(context ).execute(  AV20SDTTestSmtpPop3.gxTpr_Empruc,  AV20SDTTestSmtpPop3.gxTpr_Empemailuser,  AV20SDTTestSmtpPop3.gxTpr_Empemailsenha,  AV20SDTTestSmtpPop3.gxTpr_Empemailhost,  AV20SDTTestSmtpPop3.gxTpr_Empemailport,  AV20SDTTestSmtpPop3.gxTpr_Empemailssl,  AV20SDTTestSmtpPop3.gxTpr_Empemlentauthmethod,  AV20SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth,  AV20SDTTestSmtpPop3.gxTpr_Isoauth,  AV20SDTTestSmtpPop3.gxTpr_Authcontaseq, out  AV9ErrorDsc, out  AV21QtdMensagens) ;
				if ( ! AV23isBD )
				{
					GxRabbitMensagemRecebida.ack();
				}
				AV20SDTTestSmtpPop3.gxTpr_Errordsc = AV9ErrorDsc;
				AV20SDTTestSmtpPop3.gxTpr_Qtdmensagens = AV21QtdMensagens;
				AV22testStatus = "S";
				S131 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Inserts the current test object as a new TTSP001 row with a fresh sequence number. Every
		/// column is marked non-null, and the password is re-encrypted. Gx_err and Gx_emsg then
		/// report whether the insert took effect.
		/// </summary>
		protected void S131( )
		{
			// pnuc019 supplies the next sequence for TTSP001 through its out parameter, and that
			// value becomes the new row's key.
			GXt_int3 = A1804testSeq;
			new pnuc019(context ).execute( "TTSP001", out  GXt_int3) ;
			A1804testSeq = GXt_int3;
			A1805testSmtpPop3 = AV20SDTTestSmtpPop3.gxTpr_Smtppop3;
			n1805testSmtpPop3 = false;
			A1800testStatus = AV22testStatus;
			n1800testStatus = false;
			A1797testEmpRuc = AV20SDTTestSmtpPop3.gxTpr_Empruc;
			n1797testEmpRuc = false;
			A1838testUsrCodigo = AV20SDTTestSmtpPop3.gxTpr_Usrcodigo;
			n1838testUsrCodigo = false;
			A1839testDateTime = AV20SDTTestSmtpPop3.gxTpr_Testdatetime;
			n1839testDateTime = false;
			A1783testEmail = AV20SDTTestSmtpPop3.gxTpr_Testemail;
			n1783testEmail = false;
			A1784testEmailHost = AV20SDTTestSmtpPop3.gxTpr_Empemailhost;
			n1784testEmailHost = false;
			A1785testEmailUser = AV20SDTTestSmtpPop3.gxTpr_Empemailuser;
			n1785testEmailUser = false;
			GXt_char1 = A1786testEmailSenha;
			new pnuc005(context ).execute( out  GXt_char1) ;
			// Encrypts the plain password held in the test object with the key from pnuc005, so
			// the column never stores it in clear text.
			A1786testEmailSenha = Encrypt64( AV20SDTTestSmtpPop3.gxTpr_Empemailsenha, GXt_char1) ;
			n1786testEmailSenha = false;
			A1787testEmailRemetente = AV20SDTTestSmtpPop3.gxTpr_Empemailremetente;
			n1787testEmailRemetente = false;
			A2102testEmailNombreRemetente = AV20SDTTestSmtpPop3.gxTpr_Empemailnombreremetente;
			n2102testEmailNombreRemetente = false;
			A1788testEmailPort = AV20SDTTestSmtpPop3.gxTpr_Empemailport;
			n1788testEmailPort = false;
			A1789testEmailSSL = AV20SDTTestSmtpPop3.gxTpr_Empemailssl;
			n1789testEmailSSL = false;
			A1790testEmailTimeout = AV20SDTTestSmtpPop3.gxTpr_Empemailtimeout;
			n1790testEmailTimeout = false;
			A1791testEmailArchivos = AV20SDTTestSmtpPop3.gxTpr_Empemailarchivos;
			n1791testEmailArchivos = false;
			A1793testEmlEntAuthMethod = AV20SDTTestSmtpPop3.gxTpr_Empemlentauthmethod;
			n1793testEmlEntAuthMethod = false;
			A2090testEmlEntMailKitAuth = AV20SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth;
			n2090testEmlEntMailKitAuth = false;
			// The object holds the count as long but the column is short, so counts above 32767 do
			// not fit.
			A1801testQtdMensagens = (short)(AV20SDTTestSmtpPop3.gxTpr_Qtdmensagens);
			n1801testQtdMensagens = false;
			A1972testIsOAuth = AV20SDTTestSmtpPop3.gxTpr_Isoauth;
			n1972testIsOAuth = false;
			A1973testAuthCntSeq = AV20SDTTestSmtpPop3.gxTpr_Authcontaseq;
			n1973testAuthCntSeq = false;
			A1802testErrorDsc = AV20SDTTestSmtpPop3.gxTpr_Errordsc;
			n1802testErrorDsc = false;
			A1803testIsErro = Convert.ToInt16(AV20SDTTestSmtpPop3.gxTpr_Iserro);
			n1803testIsErro = false;
			context.Gx_ope = "Insert";
			context.Gx_etb = "TTSP001";
			// The parameter order, a null flag before each value, must match the insert statement
			// of cursor 2.
			pr_default.execute(2, new Object[] {A1804testSeq, n1805testSmtpPop3, A1805testSmtpPop3, n1800testStatus, A1800testStatus, n1797testEmpRuc, A1797testEmpRuc, n1783testEmail, A1783testEmail, n1784testEmailHost, A1784testEmailHost, n1785testEmailUser, A1785testEmailUser, n1786testEmailSenha, A1786testEmailSenha, n1787testEmailRemetente, A1787testEmailRemetente, n1788testEmailPort, A1788testEmailPort, n1789testEmailSSL, A1789testEmailSSL, n1790testEmailTimeout, A1790testEmailTimeout, n1791testEmailArchivos, A1791testEmailArchivos, n1793testEmlEntAuthMethod, A1793testEmlEntAuthMethod, n1801testQtdMensagens, A1801testQtdMensagens, n1802testErrorDsc, A1802testErrorDsc, n1803testIsErro, A1803testIsErro, n1838testUsrCodigo, A1838testUsrCodigo, n1839testDateTime, A1839testDateTime, n1972testIsOAuth, A1972testIsOAuth, n1973testAuthCntSeq, A1973testAuthCntSeq, n2090testEmlEntMailKitAuth, A2090testEmlEntMailKitAuth, n2102testEmailNombreRemetente, A2102testEmailNombreRemetente});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("TTSP001");
			// Status 1 after the insert is treated as the row not being written: Gx_err becomes 1
			// with the GXM_noupdate message, otherwise both are reset.
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Recovery pass used after an exception. It fetches one pending TTSP001 row, deletes it
		/// and runs its test if still within 300 seconds, then returns. Empty fetches retry after a
		/// pause, and the process exits once the counter has reached 10.
		/// </summary>
		protected void S141( )
		{
			AV32GXLvl202 = 0;
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TTSP001";
			/* Using cursor P010K5 */
			pr_default.execute(3);
			// A fetch error sets the found flag, so it ends the retries instead of counting as an
			// empty result.
			if ( context.Gx_err != 0 )
			{
				AV32GXLvl202 = 1;
			}
			// Same single-row handling as the database branch of S111, using cursor 3 to read and
			// cursor 4 to delete.
			while ( (pr_default.getStatus(3) != 101) )
			{
				GXT10K4 = 0;
				A1800testStatus = P010K5_A1800testStatus[0];
				n1800testStatus = P010K5_n1800testStatus[0];
				A1805testSmtpPop3 = P010K5_A1805testSmtpPop3[0];
				n1805testSmtpPop3 = P010K5_n1805testSmtpPop3[0];
				A1797testEmpRuc = P010K5_A1797testEmpRuc[0];
				n1797testEmpRuc = P010K5_n1797testEmpRuc[0];
				A1838testUsrCodigo = P010K5_A1838testUsrCodigo[0];
				n1838testUsrCodigo = P010K5_n1838testUsrCodigo[0];
				A1839testDateTime = P010K5_A1839testDateTime[0];
				n1839testDateTime = P010K5_n1839testDateTime[0];
				A1783testEmail = P010K5_A1783testEmail[0];
				n1783testEmail = P010K5_n1783testEmail[0];
				A1784testEmailHost = P010K5_A1784testEmailHost[0];
				n1784testEmailHost = P010K5_n1784testEmailHost[0];
				A1785testEmailUser = P010K5_A1785testEmailUser[0];
				n1785testEmailUser = P010K5_n1785testEmailUser[0];
				A1786testEmailSenha = P010K5_A1786testEmailSenha[0];
				n1786testEmailSenha = P010K5_n1786testEmailSenha[0];
				A1787testEmailRemetente = P010K5_A1787testEmailRemetente[0];
				n1787testEmailRemetente = P010K5_n1787testEmailRemetente[0];
				A2102testEmailNombreRemetente = P010K5_A2102testEmailNombreRemetente[0];
				n2102testEmailNombreRemetente = P010K5_n2102testEmailNombreRemetente[0];
				A1788testEmailPort = P010K5_A1788testEmailPort[0];
				n1788testEmailPort = P010K5_n1788testEmailPort[0];
				A1789testEmailSSL = P010K5_A1789testEmailSSL[0];
				n1789testEmailSSL = P010K5_n1789testEmailSSL[0];
				A1790testEmailTimeout = P010K5_A1790testEmailTimeout[0];
				n1790testEmailTimeout = P010K5_n1790testEmailTimeout[0];
				A1791testEmailArchivos = P010K5_A1791testEmailArchivos[0];
				n1791testEmailArchivos = P010K5_n1791testEmailArchivos[0];
				A1793testEmlEntAuthMethod = P010K5_A1793testEmlEntAuthMethod[0];
				n1793testEmlEntAuthMethod = P010K5_n1793testEmlEntAuthMethod[0];
				A2090testEmlEntMailKitAuth = P010K5_A2090testEmlEntMailKitAuth[0];
				n2090testEmlEntMailKitAuth = P010K5_n2090testEmlEntMailKitAuth[0];
				A1801testQtdMensagens = P010K5_A1801testQtdMensagens[0];
				n1801testQtdMensagens = P010K5_n1801testQtdMensagens[0];
				A1972testIsOAuth = P010K5_A1972testIsOAuth[0];
				n1972testIsOAuth = P010K5_n1972testIsOAuth[0];
				A1985testHostApp = P010K5_A1985testHostApp[0];
				n1985testHostApp = P010K5_n1985testHostApp[0];
				A1973testAuthCntSeq = P010K5_A1973testAuthCntSeq[0];
				n1973testAuthCntSeq = P010K5_n1973testAuthCntSeq[0];
				A1802testErrorDsc = P010K5_A1802testErrorDsc[0];
				n1802testErrorDsc = P010K5_n1802testErrorDsc[0];
				A1803testIsErro = P010K5_A1803testIsErro[0];
				n1803testIsErro = P010K5_n1803testIsErro[0];
				A1804testSeq = P010K5_A1804testSeq[0];
				AV32GXLvl202 = 1;
				AV20SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
				AV20SDTTestSmtpPop3.gxTpr_Smtppop3 = A1805testSmtpPop3;
				AV20SDTTestSmtpPop3.gxTpr_Status = A1800testStatus;
				AV20SDTTestSmtpPop3.gxTpr_Empruc = A1797testEmpRuc;
				AV20SDTTestSmtpPop3.gxTpr_Usrcodigo = A1838testUsrCodigo;
				AV20SDTTestSmtpPop3.gxTpr_Testdatetime = A1839testDateTime;
				AV20SDTTestSmtpPop3.gxTpr_Testemail = A1783testEmail;
				AV20SDTTestSmtpPop3.gxTpr_Empemailhost = A1784testEmailHost;
				AV20SDTTestSmtpPop3.gxTpr_Empemailuser = A1785testEmailUser;
				GXt_char1 = "";
				new pnuc005(context ).execute( out  GXt_char1) ;
				AV20SDTTestSmtpPop3.gxTpr_Empemailsenha = Decrypt64( A1786testEmailSenha, GXt_char1) ;
				AV20SDTTestSmtpPop3.gxTpr_Empemailremetente = A1787testEmailRemetente;
				AV20SDTTestSmtpPop3.gxTpr_Empemailnombreremetente = A2102testEmailNombreRemetente;
				AV20SDTTestSmtpPop3.gxTpr_Empemailport = A1788testEmailPort;
				AV20SDTTestSmtpPop3.gxTpr_Empemailssl = A1789testEmailSSL;
				AV20SDTTestSmtpPop3.gxTpr_Empemailtimeout = A1790testEmailTimeout;
				AV20SDTTestSmtpPop3.gxTpr_Empemailarchivos = A1791testEmailArchivos;
				AV20SDTTestSmtpPop3.gxTpr_Empemlentauthmethod = A1793testEmlEntAuthMethod;
				AV20SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth = A2090testEmlEntMailKitAuth;
				AV20SDTTestSmtpPop3.gxTpr_Qtdmensagens = (long)(A1801testQtdMensagens);
				AV20SDTTestSmtpPop3.gxTpr_Isoauth = A1972testIsOAuth;
				AV20SDTTestSmtpPop3.gxTpr_Testhostapp = A1985testHostApp;
				AV20SDTTestSmtpPop3.gxTpr_Authcontaseq = A1973testAuthCntSeq;
				AV20SDTTestSmtpPop3.gxTpr_Errordsc = A1802testErrorDsc;
				AV20SDTTestSmtpPop3.gxTpr_Iserro = Convert.ToBoolean(A1803testIsErro);
				context.Gx_ope = "Delete";
				context.Gx_etb = "TTSP001";
				pr_default.execute(4, new Object[] {A1804testSeq});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TTSP001");
				AV25DateTime = AV20SDTTestSmtpPop3.gxTpr_Testdatetime;
				AV25DateTime = DateTimeUtil.TAdd( AV25DateTime, 300);
				if ( new pnuc140(context ).executeUdp( ) <= AV25DateTime )
				{
					// Prevents S121 from acknowledging the last queue message, which may still be
					// held from before the exception.
					AV23isBD = true;
					S121 ();
					if ( returnInSub )
					{
						pr_default.close(3);
						returnInSub = true;
						return;
					}
					GXT10K4 = 1;
				}
				if ( GXT10K4 == 1 )
				{
					context.CommitDataStores("pertestsmtppop3", pr_default);
				}
				// Only the first row is handled, and S141 then returns to executePrivate, which
				// ends the run.
				break;
			}
			pr_default.close(3);
			if ( AV32GXLvl202 == 0 )
			{
				// With the counter reset to 0 by the caller, ten empty fetches raise it to 10
				// through nested calls; the eleventh empty fetch ends the process with code 0.
				if ( AV27count == 10 )
				{
					Environment.Exit(0);
				}
				else
				{
					AV27count = (short)(AV27count+1);
					AV26i = GXUtil.Sleep( 1);
					// Retries by calling itself, so each empty fetch adds one level of nesting, at
					// most 10 deep.
					S141 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Writes one log entry through plog005 using the current description, the test's company
		/// key taken from the test object, the fixed code 13 and the program name.
		/// </summary>
		protected void S151( )
		{
			new plog005(context ).execute( (long)(0), AV20SDTTestSmtpPop3.gxTpr_Empruc, 13, AV17LogErrCodigo, AV18LogErrDescricao, AV33Pgmname, 1) ;
		}

		/// <summary>
		/// Database error handler registered in initialize. It logs the error number and the data
		/// layer's Gx_dbt text.
		/// </summary>
		protected void S161( )
		{
			context.Gx_eop = 2;
			// Example: Gx_err 1 is formatted with width 3 and trimmed to "1", giving "1 - "
			// followed by the Gx_dbt text.
			AV18LogErrDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_err), 3, 0)) + " - " + context.Gx_dbt;
			AV18LogErrDescricao = "Falha na Persistencia: [Erro de Banco] " + AV18LogErrDescricao;
			S151 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then exits the application.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Prepares all state before execution. Every cursor column gets a one-element array
		/// buffer, and those buffers are bound to the data store provider with S161 set as its
		/// error handler.
		/// </summary>
		public override void initialize( )
		{
			AV18LogErrDescricao = "";
			AV20SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GeneXus.Utils.GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV25DateTime = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			// Each P010K2 buffer receives one column of the current row from cursor 0, read as
			// element 0 after every fetch.
			P010K2_A1800testStatus = new string[] {""} ;
			P010K2_n1800testStatus = new bool[] {false} ;
			P010K2_A1805testSmtpPop3 = new short[1] ;
			P010K2_n1805testSmtpPop3 = new bool[] {false} ;
			P010K2_A1797testEmpRuc = new string[] {""} ;
			P010K2_n1797testEmpRuc = new bool[] {false} ;
			P010K2_A1838testUsrCodigo = new long[1] ;
			P010K2_n1838testUsrCodigo = new bool[] {false} ;
			P010K2_A1839testDateTime = new DateTime[] {DateTime.MinValue} ;
			P010K2_n1839testDateTime = new bool[] {false} ;
			P010K2_A1783testEmail = new string[] {""} ;
			P010K2_n1783testEmail = new bool[] {false} ;
			P010K2_A1784testEmailHost = new string[] {""} ;
			P010K2_n1784testEmailHost = new bool[] {false} ;
			P010K2_A1785testEmailUser = new string[] {""} ;
			P010K2_n1785testEmailUser = new bool[] {false} ;
			P010K2_A1786testEmailSenha = new string[] {""} ;
			P010K2_n1786testEmailSenha = new bool[] {false} ;
			P010K2_A1787testEmailRemetente = new string[] {""} ;
			P010K2_n1787testEmailRemetente = new bool[] {false} ;
			P010K2_A2102testEmailNombreRemetente = new string[] {""} ;
			P010K2_n2102testEmailNombreRemetente = new bool[] {false} ;
			P010K2_A1788testEmailPort = new int[1] ;
			P010K2_n1788testEmailPort = new bool[] {false} ;
			P010K2_A1789testEmailSSL = new string[] {""} ;
			P010K2_n1789testEmailSSL = new bool[] {false} ;
			P010K2_A1790testEmailTimeout = new long[1] ;
			P010K2_n1790testEmailTimeout = new bool[] {false} ;
			P010K2_A1791testEmailArchivos = new short[1] ;
			P010K2_n1791testEmailArchivos = new bool[] {false} ;
			P010K2_A1973testAuthCntSeq = new long[1] ;
			P010K2_n1973testAuthCntSeq = new bool[] {false} ;
			P010K2_A1972testIsOAuth = new bool[] {false} ;
			P010K2_n1972testIsOAuth = new bool[] {false} ;
			P010K2_A1985testHostApp = new string[] {""} ;
			P010K2_n1985testHostApp = new bool[] {false} ;
			P010K2_A1793testEmlEntAuthMethod = new short[1] ;
			P010K2_n1793testEmlEntAuthMethod = new bool[] {false} ;
			P010K2_A2090testEmlEntMailKitAuth = new short[1] ;
			P010K2_n2090testEmlEntMailKitAuth = new bool[] {false} ;
			P010K2_A1801testQtdMensagens = new short[1] ;
			P010K2_n1801testQtdMensagens = new bool[] {false} ;
			P010K2_A1802testErrorDsc = new string[] {""} ;
			P010K2_n1802testErrorDsc = new bool[] {false} ;
			P010K2_A1803testIsErro = new int[1] ;
			P010K2_n1803testIsErro = new bool[] {false} ;
			P010K2_A1804testSeq = new long[1] ;
			A1800testStatus = "";
			A1797testEmpRuc = "";
			A1839testDateTime = (DateTime)(DateTime.MinValue);
			A1783testEmail = "";
			A1784testEmailHost = "";
			A1785testEmailUser = "";
			A1786testEmailSenha = "";
			A1787testEmailRemetente = "";
			A2102testEmailNombreRemetente = "";
			A1789testEmailSSL = "";
			A1985testHostApp = "";
			A1802testErrorDsc = "";
			AV9ErrorDsc = "";
			AV22testStatus = "";
			Gx_emsg = "";
			P010K5_A1800testStatus = new string[] {""} ;
			P010K5_n1800testStatus = new bool[] {false} ;
			P010K5_A1805testSmtpPop3 = new short[1] ;
			P010K5_n1805testSmtpPop3 = new bool[] {false} ;
			P010K5_A1797testEmpRuc = new string[] {""} ;
			P010K5_n1797testEmpRuc = new bool[] {false} ;
			P010K5_A1838testUsrCodigo = new long[1] ;
			P010K5_n1838testUsrCodigo = new bool[] {false} ;
			P010K5_A1839testDateTime = new DateTime[] {DateTime.MinValue} ;
			P010K5_n1839testDateTime = new bool[] {false} ;
			P010K5_A1783testEmail = new string[] {""} ;
			P010K5_n1783testEmail = new bool[] {false} ;
			P010K5_A1784testEmailHost = new string[] {""} ;
			P010K5_n1784testEmailHost = new bool[] {false} ;
			P010K5_A1785testEmailUser = new string[] {""} ;
			P010K5_n1785testEmailUser = new bool[] {false} ;
			P010K5_A1786testEmailSenha = new string[] {""} ;
			P010K5_n1786testEmailSenha = new bool[] {false} ;
			P010K5_A1787testEmailRemetente = new string[] {""} ;
			P010K5_n1787testEmailRemetente = new bool[] {false} ;
			P010K5_A2102testEmailNombreRemetente = new string[] {""} ;
			P010K5_n2102testEmailNombreRemetente = new bool[] {false} ;
			P010K5_A1788testEmailPort = new int[1] ;
			P010K5_n1788testEmailPort = new bool[] {false} ;
			P010K5_A1789testEmailSSL = new string[] {""} ;
			P010K5_n1789testEmailSSL = new bool[] {false} ;
			P010K5_A1790testEmailTimeout = new long[1] ;
			P010K5_n1790testEmailTimeout = new bool[] {false} ;
			P010K5_A1791testEmailArchivos = new short[1] ;
			P010K5_n1791testEmailArchivos = new bool[] {false} ;
			P010K5_A1793testEmlEntAuthMethod = new short[1] ;
			P010K5_n1793testEmlEntAuthMethod = new bool[] {false} ;
			P010K5_A2090testEmlEntMailKitAuth = new short[1] ;
			P010K5_n2090testEmlEntMailKitAuth = new bool[] {false} ;
			P010K5_A1801testQtdMensagens = new short[1] ;
			P010K5_n1801testQtdMensagens = new bool[] {false} ;
			P010K5_A1972testIsOAuth = new bool[] {false} ;
			P010K5_n1972testIsOAuth = new bool[] {false} ;
			P010K5_A1985testHostApp = new string[] {""} ;
			P010K5_n1985testHostApp = new bool[] {false} ;
			P010K5_A1973testAuthCntSeq = new long[1] ;
			P010K5_n1973testAuthCntSeq = new bool[] {false} ;
			P010K5_A1802testErrorDsc = new string[] {""} ;
			P010K5_n1802testErrorDsc = new bool[] {false} ;
			P010K5_A1803testIsErro = new int[1] ;
			P010K5_n1803testIsErro = new bool[] {false} ;
			P010K5_A1804testSeq = new long[1] ;
			GXt_char1 = "";
			AV33Pgmname = "";
			// Buffer lists are given by cursor index: cursor 0 and cursor 3 return columns in the
			// order listed, while cursors 1, 2 and 4 return none.
			pr_default = new DataStoreProvider(context, new apertestsmtppop3__default(),
				new Object[][] {
					new Object[] {
					P010K2_A1800testStatus, P010K2_n1800testStatus, P010K2_A1805testSmtpPop3, P010K2_n1805testSmtpPop3, P010K2_A1797testEmpRuc, P010K2_n1797testEmpRuc, P010K2_A1838testUsrCodigo, P010K2_n1838testUsrCodigo, P010K2_A1839testDateTime, P010K2_n1839testDateTime,
					P010K2_A1783testEmail, P010K2_n1783testEmail, P010K2_A1784testEmailHost, P010K2_n1784testEmailHost, P010K2_A1785testEmailUser, P010K2_n1785testEmailUser, P010K2_A1786testEmailSenha, P010K2_n1786testEmailSenha, P010K2_A1787testEmailRemetente, P010K2_n1787testEmailRemetente,
					P010K2_A2102testEmailNombreRemetente, P010K2_n2102testEmailNombreRemetente, P010K2_A1788testEmailPort, P010K2_n1788testEmailPort, P010K2_A1789testEmailSSL, P010K2_n1789testEmailSSL, P010K2_A1790testEmailTimeout, P010K2_n1790testEmailTimeout, P010K2_A1791testEmailArchivos, P010K2_n1791testEmailArchivos,
					P010K2_A1973testAuthCntSeq, P010K2_n1973testAuthCntSeq, P010K2_A1972testIsOAuth, P010K2_n1972testIsOAuth, P010K2_A1985testHostApp, P010K2_n1985testHostApp, P010K2_A1793testEmlEntAuthMethod, P010K2_n1793testEmlEntAuthMethod, P010K2_A2090testEmlEntMailKitAuth, P010K2_n2090testEmlEntMailKitAuth,
					P010K2_A1801testQtdMensagens, P010K2_n1801testQtdMensagens, P010K2_A1802testErrorDsc, P010K2_n1802testErrorDsc, P010K2_A1803testIsErro, P010K2_n1803testIsErro, P010K2_A1804testSeq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010K5_A1800testStatus, P010K5_n1800testStatus, P010K5_A1805testSmtpPop3, P010K5_n1805testSmtpPop3, P010K5_A1797testEmpRuc, P010K5_n1797testEmpRuc, P010K5_A1838testUsrCodigo, P010K5_n1838testUsrCodigo, P010K5_A1839testDateTime, P010K5_n1839testDateTime,
					P010K5_A1783testEmail, P010K5_n1783testEmail, P010K5_A1784testEmailHost, P010K5_n1784testEmailHost, P010K5_A1785testEmailUser, P010K5_n1785testEmailUser, P010K5_A1786testEmailSenha, P010K5_n1786testEmailSenha, P010K5_A1787testEmailRemetente, P010K5_n1787testEmailRemetente,
					P010K5_A2102testEmailNombreRemetente, P010K5_n2102testEmailNombreRemetente, P010K5_A1788testEmailPort, P010K5_n1788testEmailPort, P010K5_A1789testEmailSSL, P010K5_n1789testEmailSSL, P010K5_A1790testEmailTimeout, P010K5_n1790testEmailTimeout, P010K5_A1791testEmailArchivos, P010K5_n1791testEmailArchivos,
					P010K5_A1793testEmlEntAuthMethod, P010K5_n1793testEmlEntAuthMethod, P010K5_A2090testEmlEntMailKitAuth, P010K5_n2090testEmlEntMailKitAuth, P010K5_A1801testQtdMensagens, P010K5_n1801testQtdMensagens, P010K5_A1972testIsOAuth, P010K5_n1972testIsOAuth, P010K5_A1985testHostApp, P010K5_n1985testHostApp,
					P010K5_A1973testAuthCntSeq, P010K5_n1973testAuthCntSeq, P010K5_A1802testErrorDsc, P010K5_n1802testErrorDsc, P010K5_A1803testIsErro, P010K5_n1803testIsErro, P010K5_A1804testSeq
					}
					, new Object[] {
					}
				}
			);
			// From here on, database errors go to S161, which logs them.
			pr_default.setErrorHandler(new GxErrorHandler(new GeneXus.Data.ErrorHandler(S161), context.ErrorHandlerInfo));
			AV33Pgmname = "APerTestSmtpPop3";
			AV33Pgmname = "APerTestSmtpPop3";
			// Clears any error left over from setup so the first check in S111 sees only the
			// cursor's own result.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Retry counter: it counts idle passes while disconnected in S111 and empty fetches in
		/// S141, and decides when the process exits.
		/// </summary>
		private short AV27count ;
		/// <summary>
		/// Found flags for the fetch in S111 and in S141; 0 afterwards means the pass found nothing
		/// and reported no error.
		/// </summary>
		private short AV31GXLvl59 ;
		/// <summary>
		/// Commit flags: set to 1 when a fetched row's test ran, so that block commits.
		/// </summary>
		private short GXT10K2 ;
		private short A1805testSmtpPop3 ;
		private short A1791testEmailArchivos ;
		private short A1793testEmlEntAuthMethod ;
		private short A2090testEmlEntMailKitAuth ;
		private short A1801testQtdMensagens ;
		private short AV26i ;
		private short AV32GXLvl202 ;
		private short GXT10K4 ;
		private short AV17LogErrCodigo ;
		private int AV30GXV1 ;
		private int A1788testEmailPort ;
		private int A1803testIsErro ;
		private int GXt_int2 ;
		private int GX_INS223 ;
		private long AV8ContMensagem ;
		private long A1838testUsrCodigo ;
		private long A1790testEmailTimeout ;
		private long A1973testAuthCntSeq ;
		private long A1804testSeq ;
		private long AV21QtdMensagens ;
		private long GXt_int3 ;
		private string scmdbuf ;
		private string A1797testEmpRuc ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private string AV33Pgmname ;
		private DateTime AV25DateTime ;
		private DateTime A1839testDateTime ;
		/// <summary>
		/// Armed by an idle pass with the counter at 10; checked at the top of the next S111 pass
		/// together with the connection state.
		/// </summary>
		private bool AV24isReboot ;
		/// <summary>
		/// Checked after each subroutine call; when true, callers stop and return toward cleanup.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True while testing a row read from TTSP001, which suppresses queue acknowledgement in
		/// S121.
		/// </summary>
		private bool AV23isBD ;
		private bool n1800testStatus ;
		private bool n1805testSmtpPop3 ;
		private bool n1797testEmpRuc ;
		private bool n1838testUsrCodigo ;
		private bool n1839testDateTime ;
		private bool n1783testEmail ;
		private bool n1784testEmailHost ;
		private bool n1785testEmailUser ;
		private bool n1786testEmailSenha ;
		private bool n1787testEmailRemetente ;
		private bool n2102testEmailNombreRemetente ;
		private bool n1788testEmailPort ;
		private bool n1789testEmailSSL ;
		private bool n1790testEmailTimeout ;
		private bool n1791testEmailArchivos ;
		private bool n1973testAuthCntSeq ;
		private bool A1972testIsOAuth ;
		private bool n1972testIsOAuth ;
		private bool n1985testHostApp ;
		private bool n1793testEmlEntAuthMethod ;
		private bool n2090testEmlEntMailKitAuth ;
		private bool n1801testQtdMensagens ;
		private bool n1802testErrorDsc ;
		private bool n1803testIsErro ;
		private bool AV16isErro ;
		private string AV18LogErrDescricao ;
		private string A1800testStatus ;
		private string A1783testEmail ;
		private string A1784testEmailHost ;
		private string A1785testEmailUser ;
		private string A1786testEmailSenha ;
		private string A1787testEmailRemetente ;
		private string A2102testEmailNombreRemetente ;
		private string A1789testEmailSSL ;
		private string A1985testHostApp ;
		private string A1802testErrorDsc ;
		private string AV9ErrorDsc ;
		private string AV22testStatus ;
		/// <summary>
		/// Shared test object: filled from a queue message or a table row, updated by S121 with
		/// results and persisted by S131.
		/// </summary>
		private SdtSDTTestSmtpPop3 AV20SDTTestSmtpPop3 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Buffers for cursor 0, the pending-row fetch used in S111.
		/// </summary>
		private string[] P010K2_A1800testStatus ;
		private bool[] P010K2_n1800testStatus ;
		private short[] P010K2_A1805testSmtpPop3 ;
		private bool[] P010K2_n1805testSmtpPop3 ;
		private string[] P010K2_A1797testEmpRuc ;
		private bool[] P010K2_n1797testEmpRuc ;
		private long[] P010K2_A1838testUsrCodigo ;
		private bool[] P010K2_n1838testUsrCodigo ;
		private DateTime[] P010K2_A1839testDateTime ;
		private bool[] P010K2_n1839testDateTime ;
		private string[] P010K2_A1783testEmail ;
		private bool[] P010K2_n1783testEmail ;
		private string[] P010K2_A1784testEmailHost ;
		private bool[] P010K2_n1784testEmailHost ;
		private string[] P010K2_A1785testEmailUser ;
		private bool[] P010K2_n1785testEmailUser ;
		private string[] P010K2_A1786testEmailSenha ;
		private bool[] P010K2_n1786testEmailSenha ;
		private string[] P010K2_A1787testEmailRemetente ;
		private bool[] P010K2_n1787testEmailRemetente ;
		private string[] P010K2_A2102testEmailNombreRemetente ;
		private bool[] P010K2_n2102testEmailNombreRemetente ;
		private int[] P010K2_A1788testEmailPort ;
		private bool[] P010K2_n1788testEmailPort ;
		private string[] P010K2_A1789testEmailSSL ;
		private bool[] P010K2_n1789testEmailSSL ;
		private long[] P010K2_A1790testEmailTimeout ;
		private bool[] P010K2_n1790testEmailTimeout ;
		private short[] P010K2_A1791testEmailArchivos ;
		private bool[] P010K2_n1791testEmailArchivos ;
		private long[] P010K2_A1973testAuthCntSeq ;
		private bool[] P010K2_n1973testAuthCntSeq ;
		private bool[] P010K2_A1972testIsOAuth ;
		private bool[] P010K2_n1972testIsOAuth ;
		private string[] P010K2_A1985testHostApp ;
		private bool[] P010K2_n1985testHostApp ;
		private short[] P010K2_A1793testEmlEntAuthMethod ;
		private bool[] P010K2_n1793testEmlEntAuthMethod ;
		private short[] P010K2_A2090testEmlEntMailKitAuth ;
		private bool[] P010K2_n2090testEmlEntMailKitAuth ;
		private short[] P010K2_A1801testQtdMensagens ;
		private bool[] P010K2_n1801testQtdMensagens ;
		private string[] P010K2_A1802testErrorDsc ;
		private bool[] P010K2_n1802testErrorDsc ;
		private int[] P010K2_A1803testIsErro ;
		private bool[] P010K2_n1803testIsErro ;
		private long[] P010K2_A1804testSeq ;
		/// <summary>
		/// Buffers for cursor 3, the pending-row fetch used in S141.
		/// </summary>
		private string[] P010K5_A1800testStatus ;
		private bool[] P010K5_n1800testStatus ;
		private short[] P010K5_A1805testSmtpPop3 ;
		private bool[] P010K5_n1805testSmtpPop3 ;
		private string[] P010K5_A1797testEmpRuc ;
		private bool[] P010K5_n1797testEmpRuc ;
		private long[] P010K5_A1838testUsrCodigo ;
		private bool[] P010K5_n1838testUsrCodigo ;
		private DateTime[] P010K5_A1839testDateTime ;
		private bool[] P010K5_n1839testDateTime ;
		private string[] P010K5_A1783testEmail ;
		private bool[] P010K5_n1783testEmail ;
		private string[] P010K5_A1784testEmailHost ;
		private bool[] P010K5_n1784testEmailHost ;
		private string[] P010K5_A1785testEmailUser ;
		private bool[] P010K5_n1785testEmailUser ;
		private string[] P010K5_A1786testEmailSenha ;
		private bool[] P010K5_n1786testEmailSenha ;
		private string[] P010K5_A1787testEmailRemetente ;
		private bool[] P010K5_n1787testEmailRemetente ;
		private string[] P010K5_A2102testEmailNombreRemetente ;
		private bool[] P010K5_n2102testEmailNombreRemetente ;
		private int[] P010K5_A1788testEmailPort ;
		private bool[] P010K5_n1788testEmailPort ;
		private string[] P010K5_A1789testEmailSSL ;
		private bool[] P010K5_n1789testEmailSSL ;
		private long[] P010K5_A1790testEmailTimeout ;
		private bool[] P010K5_n1790testEmailTimeout ;
		private short[] P010K5_A1791testEmailArchivos ;
		private bool[] P010K5_n1791testEmailArchivos ;
		private short[] P010K5_A1793testEmlEntAuthMethod ;
		private bool[] P010K5_n1793testEmlEntAuthMethod ;
		private short[] P010K5_A2090testEmlEntMailKitAuth ;
		private bool[] P010K5_n2090testEmlEntMailKitAuth ;
		private short[] P010K5_A1801testQtdMensagens ;
		private bool[] P010K5_n1801testQtdMensagens ;
		private bool[] P010K5_A1972testIsOAuth ;
		private bool[] P010K5_n1972testIsOAuth ;
		private string[] P010K5_A1985testHostApp ;
		private bool[] P010K5_n1985testHostApp ;
		private long[] P010K5_A1973testAuthCntSeq ;
		private bool[] P010K5_n1973testAuthCntSeq ;
		private string[] P010K5_A1802testErrorDsc ;
		private bool[] P010K5_n1802testErrorDsc ;
		private int[] P010K5_A1803testIsErro ;
		private bool[] P010K5_n1803testIsErro ;
		private long[] P010K5_A1804testSeq ;
		private GxErrorHandler ErrorHandler ;
		private GeneXus.Utils.GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
	}

}
