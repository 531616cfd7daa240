/*
 * Runs an endless worker that takes email server checks from a message queue read through
 * SdtGxRabbit or, when none is buffered, from pending rows of table TTSP001, and inserts each
 * outcome as a new row. S111 loops: queue messages are parsed into the shared SDT
 * AV20SDTTestSmtpPop3, database rows are copied into it by S132, and both paths reach S121, which
 * calls the check procedure for the test type and then S141 to insert the result. An item is
 * dropped unrun once its test time plus 300 seconds is earlier than the value from pnuc140. If the
 * loop throws, the error is logged and S151 takes at most one pending row from the database alone.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GX;
using System;

namespace GeneXus.Programs
{
	public class apertestsmtppop3 : GXProcedure
	{
		/// <summary>
		/// Process entry point. The parameterless constructor gives the instance its own context,
		/// so IsMain is true and cleanup also closes the connections.
		/// </summary>
		public static int Main(string[] args)
		{
			return new apertestsmtppop3().MainImpl(args);
		}

		public int executeCmdLine(string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Runs the whole procedure and returns GXRuntime.ExitCode as the command-line result. When
		/// S111 or S151 ends the process through Environment.Exit, this return is never reached.
		/// </summary>
		protected override int ExecuteCmdLine(string[] args)
		{
			execute();
			return GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone construction: makes a new context, loads its data stores and applies the
		/// Blank theme. IsMain marks the context as owned, so cleanup closes its connections.
		/// </summary>
		public apertestsmtppop3()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Construction inside a caller: shares the given context and sets IsMain to false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public apertestsmtppop3(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must come first, because it creates the SDTs, the fetch buffers and the three
		/// data store providers that ExecutePrivate uses. A ReturnInErrorHandlerException raised
		/// from an error handler ends the run through cleanup.
		/// </summary>
		public void execute()
		{
			initialize();
			try
			{
				ExecutePrivate();
			}
			catch (ReturnInErrorHandlerException) { cleanup(); }
		}

		public void executeSubmit()
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			try
			{
				// Both start clean. AV24isReboot arms the disconnect exit in S111, and AV27count
				// tallies empty database polls made while the queue connection is down.
				AV24isReboot = false;
				AV27count = 0;
				/* Execute user subroutine: 'REBBIT_RECEIVE' */
				S111();
				// Each subroutine clears returnInSub on entry; if it is set on return, the run
				// stops through cleanup.
				if (returnInSub) 
				{
					cleanup();
					return;
				}
			}
			catch( Exception e)
			{
				// Any exception out of the queue loop lands here. Its text, followed by the SDT as
				// JSON, becomes the log description.
				AV18LogErrDescricao = e.ToString();
				// The password is blanked before the SDT is serialized, so it does not appear in
				// the logged JSON.
				AV20SDTTestSmtpPop3.gxTpr_Empemailsenha = "";
				AV18LogErrDescricao = AV18LogErrDescricao + " [" + AV20SDTTestSmtpPop3.ToJSonString(false, true) + "]";
				AV18LogErrDescricao = "Falha na Persistencia do rabbit: " + AV18LogErrDescricao;
				/* Execute user subroutine: 'LOGGERROR' */
				S161();
				if (returnInSub) 
				{
					cleanup();
					return;
				}
				// The fallback starts its own empty-poll tally from zero, so it allows ten empty
				// polls, and the eleventh ends the process.
				AV27count = 0;
				/* Execute user subroutine: 'THREADJOBREBBIT' */
				S151();
				if (returnInSub) 
				{
					cleanup();
					return;
				}
			}
			cleanup();
		}

		protected void S111()
		{
			/* 'REBBIT_RECEIVE' Routine */
			returnInSub = false;
			//Rabbit Fila
			GxRabbitConexao = new SdtGxRabbit(context).connect();
			GxRabbitConexao.startmessagebufferingservice("TestSmtpPop3Entrada", 100);
			// Never ends on its own. The process leaves only through Environment.Exit, an
			// exception caught in ExecutePrivate, or a subroutine setting returnInSub.
			while (true)
			{
				if (!(GxRabbitConexao.estaconectado()) && (AV24isReboot))
				{
					// Environment.Exit ends the process at once, so the cleanup in ExecutePrivate
					// is not reached.
					System.Environment.Exit(0);
				}
				// Cleared on each pass. AV23isBD is set only by S132, so for queue messages it
				// stays false and S121 acks them. AV24isReboot has already been read above.
				AV23isBD = false;
				AV24isReboot = false;
				//Rabbit Fila cached messages
				GxRabbitMensagensRecebidas = GxRabbitConexao.getbuffermessages(1);
				GxRabbitMensagemRecebidaCollection = GxRabbitMensagensRecebidas.gxTpr_Mensagens;
				AV8ContMensagem = GxRabbitMensagemRecebidaCollection.Count;
				// With messages buffered, they are processed and the database is not polled in
				// this pass.
				if ( AV8ContMensagem > 0 )
				{
					// Item is 1-based, so the index runs from 1 to Count inclusive.
					AV28GXV1 = 1;
					while ( AV28GXV1 <= GxRabbitMensagemRecebidaCollection.Count )
					{
						GxRabbitMensagemRecebida = (SdtGxRabbitMensagemRecebida)GxRabbitMensagemRecebidaCollection.Item(AV28GXV1);
						// The message body is JSON for the SDT and fills the shared
						// AV20SDTTestSmtpPop3 that S121 reads.
						AV20SDTTestSmtpPop3.FromJSonString(GxRabbitMensagemRecebida.getstring(), null);
						AV25DateTime = AV20SDTTestSmtpPop3.gxTpr_Testdatetime;
						// The deadline is the test time plus 300 seconds. For a test at 10:00:00
						// it is 10:05:00, so a pnuc140 value of 10:04:59 runs the check and
						// 10:05:01 does not.
						AV25DateTime = DateTimeUtil.TAdd(AV25DateTime, 300);
						if ( new pnuc140(context).executeUdp() <= AV25DateTime )
						{
							/* Execute user subroutine: 'INICIAR_THREADS' */
							S121();
							if (returnInSub) return;
							// Commits after each message, so the result row from S141 is stored
							// before the next message is handled.
							context.CommitDataStores("pertestsmtppop3",pr_default);
						}
						else
						{
							// A late message is acknowledged without running its check.
							GxRabbitMensagemRecebida.ack();
						}
						AV28GXV1 = (int)(AV28GXV1+1);
					}
				}
				else
				{
					// A new SDT on each empty-queue pass keeps values from the last item out of
					// this one; the test-type check further down depends on this.
					AV20SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
					// Set to 1 when a pending row is read or the fetch reports an error; it stays
					// 0 only for a clean empty result.
					AV29GXLvl52 = 0;
					/* Using cursor P010K2 */
					context.Gx_ope = "Fetch";
					context.Gx_etb = "TTSP001";
					pr_default.execute(0);
					if ( context.Gx_err != 0 )
					{
						AV29GXLvl52 = 1;
					}
					// Reads at most one row, because the break below leaves after the first.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1800testStatus = P010K2_A1800testStatus[0];
						n1800testStatus = P010K2_n1800testStatus[0];
						A1839testDateTime = P010K2_A1839testDateTime[0];
						n1839testDateTime = P010K2_n1839testDateTime[0];
						A1804testSeq = P010K2_A1804testSeq[0];
						A1805testSmtpPop3 = P010K2_A1805testSmtpPop3[0];
						A1797testEmpRuc = P010K2_A1797testEmpRuc[0];
						A1838testUsrCodigo = P010K2_A1838testUsrCodigo[0];
						A1783testEmail = P010K2_A1783testEmail[0];
						A1784testEmailHost = P010K2_A1784testEmailHost[0];
						A1785testEmailUser = P010K2_A1785testEmailUser[0];
						A1786testEmailSenha = P010K2_A1786testEmailSenha[0];
						A1787testEmailRemetente = P010K2_A1787testEmailRemetente[0];
						A2102testEmailNombreRemetente = P010K2_A2102testEmailNombreRemetente[0];
						A1788testEmailPort = P010K2_A1788testEmailPort[0];
						A1789testEmailSSL = P010K2_A1789testEmailSSL[0];
						A1790testEmailTimeout = P010K2_A1790testEmailTimeout[0];
						A1791testEmailArchivos = P010K2_A1791testEmailArchivos[0];
						A1973testAuthCntSeq = P010K2_A1973testAuthCntSeq[0];
						A1972testIsOAuth = P010K2_A1972testIsOAuth[0];
						A1985testHostApp = P010K2_A1985testHostApp[0];
						A1793testEmlEntAuthMethod = P010K2_A1793testEmlEntAuthMethod[0];
						A2090testEmlEntMailKitAuth = P010K2_A2090testEmlEntMailKitAuth[0];
						A1801testQtdMensagens = P010K2_A1801testQtdMensagens[0];
						A1802testErrorDsc = P010K2_A1802testErrorDsc[0];
						A1803testIsErro = P010K2_A1803testIsErro[0];
						AV29GXLvl52 = 1;
						AV25DateTime = A1839testDateTime;
						AV25DateTime = DateTimeUtil.TAdd(AV25DateTime, 300);
						// Same 300-second expiry as for queue messages. An expired row is not
						// loaded; only its sequence is kept, so it is deleted below without a test.
						if ( new pnuc140(context).executeUdp() <= AV25DateTime )
						{
							/* Execute user subroutine: 'LOAD_ITEM_FROM_DB' */
							S132();
							if (returnInSub)
							{
								pr_default.close(0);
								returnInSub = true;
								return;
							}
						}
						else
						{
							AV20SDTTestSmtpPop3.gxTpr_Sequencial = A1804testSeq;
						}
						break;
					}
					pr_default.close(0);
					// Counts empty polls only while the queue connection is down, and the count is
					// not reset in this loop. Trace: polls 1 to 10 raise it to 10; the eleventh
					// sees 10, arms AV24isReboot and raises it to 11; the next pass exits if the
					// connection is still down.
					if ( AV29GXLvl52 == 0 )
					{
						if ( AV27count == 10 )
						{
							AV24isReboot = true;
						}
						if ( ! ( GxRabbitConexao.estaconectado() ) )
						{
							AV27count = (short)(AV27count+1);
						}
					}
					/* Using cursor P010K3 */
					context.Gx_ope = "Fetch";
					context.Gx_etb = "TTSP001";
					// Removes the pending row that was taken, matched on its sequence number.
					pr_default.execute( 1, new Object[] {AV20SDTTestSmtpPop3.gxTpr_Sequencial});
					// Loops at most once because of the break. If no row matches the sequence,
					// nothing is deleted or committed here.
					while ((pr_default.getStatus(1) != 101))
					{
						GXT10K3 = 0;
						A1804testSeq = P010K3_A1804testSeq[0];
						context.Gx_ope = "Delete";
						context.Gx_etb = "TTSP001";
						pr_default.execute(2, new Object[] {A1804testSeq});
						pr_default.close(2);
						// Marks TTSP001 as changed for the smart cache, so earlier cached reads of
						// the table are not reused.
						pr_default.SmartCacheProvider.SetUpdated("TTSP001");
						GXT10K3 = 1;
						if ( GXT10K3 == 1 )
						{
							// The commit ends the transaction that holds the UPDLOCK rows. The
							// taken row is therefore gone, and other workers stop waiting on it,
							// before the check starts.
							context.CommitDataStores("pertestsmtppop3",pr_default);
						}
						break;
					}
					pr_default.close(1);
					if ( AV20SDTTestSmtpPop3.gxTpr_Smtppop3 != 0 )
					{
						/* Execute user subroutine: 'INICIAR_THREADS' */
						S121();
						if (returnInSub) return;
						// Commits the result row that S141 inserted for the loaded database item.
						context.CommitDataStores("pertestsmtppop3",pr_default);
					}
					// The pause happens only on passes with no buffered message; passes that
					// handled queue messages loop straight back.
					AV26i = GXUtil.Sleep( (short)(1));
				}
			}
		}

		/// <summary>
		/// Runs the check for test type Smtppop3 and records it. Types 1 and 2 call pnuc157 with
		/// identical arguments; type 3 calls pnuc101 and also gets a message count. Each branch
		/// acks the queue message unless the item came from the database, copies the outcome into
		/// the SDT, and inserts it with status S through S141. Any other type makes no call, no ack
		/// and no row.
		/// </summary>
		protected void S121()
		{
			/* 'INICIAR_THREADS' Routine */
			returnInSub = false;
			// This is a process-wide setting: it allows TLS 1.0, 1.1 and 1.2 for every connection
			// this process opens afterwards, not only for this check.
			System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls
					| System.Net.SecurityProtocolType.Tls11
					| System.Net.SecurityProtocolType.Tls12 ;
			if ( AV20SDTTestSmtpPop3.gxTpr_Smtppop3 == 1 )
			{
				// pnuc157 returns its error flag through an int, so the bool passes through
				// GXt_int1 and is converted back after the call.
				GXt_int1 = Convert.ToInt16(AV16isErro);
				new pnuc157(context).execute( AV20SDTTestSmtpPop3.gxTpr_Empruc , AV20SDTTestSmtpPop3.gxTpr_Testemail , AV20SDTTestSmtpPop3.gxTpr_Empemailhost , AV20SDTTestSmtpPop3.gxTpr_Empemailuser , AV20SDTTestSmtpPop3.gxTpr_Empemailsenha , AV20SDTTestSmtpPop3.gxTpr_Empemailremetente , AV20SDTTestSmtpPop3.gxTpr_Empemailnombreremetente , AV20SDTTestSmtpPop3.gxTpr_Empemailport , AV20SDTTestSmtpPop3.gxTpr_Empemailssl , AV20SDTTestSmtpPop3.gxTpr_Empemailtimeout , AV20SDTTestSmtpPop3.gxTpr_Empemailarchivos , AV20SDTTestSmtpPop3.gxTpr_Isoauth , AV20SDTTestSmtpPop3.gxTpr_Authcontaseq , AV20SDTTestSmtpPop3.gxTpr_Testhostapp , out  AV9ErrorDsc , out  GXt_int1 );
				AV16isErro = Convert.ToBoolean(GXt_int1);
				// Database items have no queue message of their own. GxRabbitMensagemRecebida may
				// still hold an earlier message, so the ack is skipped for them.
				if ( ! ( AV23isBD ) )
				{
					GxRabbitMensagemRecebida.ack();
				}
				AV20SDTTestSmtpPop3.gxTpr_Iserro = AV16isErro;
				AV20SDTTestSmtpPop3.gxTpr_Errordsc = AV9ErrorDsc;
				// Status "S" keeps the stored result out of the pending query, which selects only
				// status "E".
				AV22testStatus = "S";
				/* Execute user subroutine: 'SAVE_DB_CHEQUEO' */
				S141();
				if (returnInSub) return;
			}
			else if ( AV20SDTTestSmtpPop3.gxTpr_Smtppop3 == 2 )
			{
				GXt_int1 = Convert.ToInt16(AV16isErro);
				new pnuc157(context).execute( AV20SDTTestSmtpPop3.gxTpr_Empruc , AV20SDTTestSmtpPop3.gxTpr_Testemail , AV20SDTTestSmtpPop3.gxTpr_Empemailhost , AV20SDTTestSmtpPop3.gxTpr_Empemailuser , AV20SDTTestSmtpPop3.gxTpr_Empemailsenha , AV20SDTTestSmtpPop3.gxTpr_Empemailremetente , AV20SDTTestSmtpPop3.gxTpr_Empemailnombreremetente , AV20SDTTestSmtpPop3.gxTpr_Empemailport , AV20SDTTestSmtpPop3.gxTpr_Empemailssl , AV20SDTTestSmtpPop3.gxTpr_Empemailtimeout , AV20SDTTestSmtpPop3.gxTpr_Empemailarchivos , AV20SDTTestSmtpPop3.gxTpr_Isoauth , AV20SDTTestSmtpPop3.gxTpr_Authcontaseq , AV20SDTTestSmtpPop3.gxTpr_Testhostapp , out  AV9ErrorDsc , out  GXt_int1 );
				AV16isErro = Convert.ToBoolean(GXt_int1);
				if ( ! ( AV23isBD ) )
				{
					GxRabbitMensagemRecebida.ack();
				}
				AV20SDTTestSmtpPop3.gxTpr_Iserro = AV16isErro;
				AV20SDTTestSmtpPop3.gxTpr_Errordsc = AV9ErrorDsc;
				AV22testStatus = "S";
				/* Execute user subroutine: 'SAVE_DB_CHEQUEO' */
				S141();
				if (returnInSub) return;
			}
			else if ( AV20SDTTestSmtpPop3.gxTpr_Smtppop3 == 3 )
			{
				// Unlike types 1 and 2, this path fills Qtdmensagens and leaves Iserro as the SDT
				// already held it.
				new pnuc101(context).execute( AV20SDTTestSmtpPop3.gxTpr_Empruc , AV20SDTTestSmtpPop3.gxTpr_Empemailuser , AV20SDTTestSmtpPop3.gxTpr_Empemailsenha , AV20SDTTestSmtpPop3.gxTpr_Empemailhost , AV20SDTTestSmtpPop3.gxTpr_Empemailport , AV20SDTTestSmtpPop3.gxTpr_Empemailssl , AV20SDTTestSmtpPop3.gxTpr_Empemlentauthmethod , AV20SDTTestSmtpPop3.gxTpr_Empemlentmailkitauth , AV20SDTTestSmtpPop3.gxTpr_Isoauth , AV20SDTTestSmtpPop3.gxTpr_Authcontaseq , out  AV9ErrorDsc , out  AV21QtdMensagens );
				if ( ! ( AV23isBD ) )
				{
					GxRabbitMensagemRecebida.ack();
				}
				AV20SDTTestSmtpPop3.gxTpr_Errordsc = AV9ErrorDsc;
				AV20SDTTestSmtpPop3.gxTpr_Qtdmensagens = AV21QtdMensagens;
				AV22testStatus = "S";
				/* Execute user subroutine: 'SAVE_DB_CHEQUEO' */
				S141();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Inserts the SDT as a new TTSP001 row. testSeq comes from pnuc019 called with the table
		/// name, and every null flag is set to false so a value is always written. The status comes
		/// from AV22testStatus. Gx_err and Gx_emsg are then set from the insert status.
		/// </summary>
		protected void S141()
		{
			/* 'SAVE_DB_CHEQUEO' Routine */
			returnInSub = false;
			GXt_int2 = A1804testSeq;
			new pnuc019(context ).execute(  "TTSP001", out  GXt_int2) ;
			A1804testSeq = GXt_int2;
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
			GXt_char3 = "";
			new pnuc005(context ).execute( out  GXt_char3) ;
			// The password is stored through Encrypt64 with the key from pnuc005. S132 reads it
			// back with Decrypt64 and the same key, so both places must use one key source.
			A1786testEmailSenha = Encrypt64( AV20SDTTestSmtpPop3.gxTpr_Empemailsenha, GXt_char3);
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
			// Values go as pairs of null flag and value, in the parameter order of P010K5; only
			// testSeq has no flag. Reordering either side would put values into the wrong columns.
			pr_default.execute(3, new Object[] {A1804testSeq, n1805testSmtpPop3, A1805testSmtpPop3, n1800testStatus, A1800testStatus, n1797testEmpRuc, A1797testEmpRuc, n1783testEmail, A1783testEmail, n1784testEmailHost, A1784testEmailHost, n1785testEmailUser, A1785testEmailUser, n1786testEmailSenha, A1786testEmailSenha, n1787testEmailRemetente, A1787testEmailRemetente, n1788testEmailPort, A1788testEmailPort, n1789testEmailSSL, A1789testEmailSSL, n1790testEmailTimeout, A1790testEmailTimeout, n1791testEmailArchivos, A1791testEmailArchivos, n1793testEmlEntAuthMethod, A1793testEmlEntAuthMethod, n1801testQtdMensagens, A1801testQtdMensagens, n1802testErrorDsc, A1802testErrorDsc, n1803testIsErro, A1803testIsErro, n1838testUsrCodigo, A1838testUsrCodigo, n1839testDateTime, A1839testDateTime, n1972testIsOAuth, A1972testIsOAuth, n1973testAuthCntSeq, A1973testAuthCntSeq, n2090testEmlEntMailKitAuth, A2090testEmlEntMailKitAuth, n2102testEmailNombreRemetente, A2102testEmailNombreRemetente});
			pr_default.close(3);
			pr_default.SmartCacheProvider.SetUpdated("TTSP001");
			// Insert status 1 becomes Gx_err 1 with the GXM_noupdate message; any other status
			// clears both.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			/*
				INSERT RECORD ON TABLE TTSP001
			*/
		}

		/// <summary>
		/// Database-only fallback run after the queue loop fails. It fetches the first pending row,
		/// deletes it, runs and stores its check, then returns, so it handles at most one row. When
		/// no row is found it sleeps and calls itself. With AV27count reset to 0 by the caller,
		/// polls 1 to 10 raise the count to 10, and the eleventh empty poll ends the process.
		/// </summary>
		protected void S151()
		{
			/* 'THREADJOBREBBIT' Routine */
			returnInSub = false;
			// A fresh SDT on each call, including recursive ones, so nothing from an earlier item
			// reaches the type check at the end.
			AV20SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
			AV31GXLvl157 = 0;
			/* Using cursor P010K6 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TTSP001";
			pr_default.execute(4);
			// A fetch error counts as a found row, so the empty-poll retry is skipped and control
			// goes on to the delete.
			if ( context.Gx_err != 0 )
			{
				AV31GXLvl157 = 1;
			}
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1800testStatus = P010K6_A1800testStatus[0];
				n1800testStatus = P010K6_n1800testStatus[0];
				A1839testDateTime = P010K6_A1839testDateTime[0];
				n1839testDateTime = P010K6_n1839testDateTime[0];
				A1804testSeq = P010K6_A1804testSeq[0];
				A1805testSmtpPop3 = P010K6_A1805testSmtpPop3[0];
				A1797testEmpRuc = P010K6_A1797testEmpRuc[0];
				A1838testUsrCodigo = P010K6_A1838testUsrCodigo[0];
				A1783testEmail = P010K6_A1783testEmail[0];
				A1784testEmailHost = P010K6_A1784testEmailHost[0];
				A1785testEmailUser = P010K6_A1785testEmailUser[0];
				A1786testEmailSenha = P010K6_A1786testEmailSenha[0];
				A1787testEmailRemetente = P010K6_A1787testEmailRemetente[0];
				A2102testEmailNombreRemetente = P010K6_A2102testEmailNombreRemetente[0];
				A1788testEmailPort = P010K6_A1788testEmailPort[0];
				A1789testEmailSSL = P010K6_A1789testEmailSSL[0];
				A1790testEmailTimeout = P010K6_A1790testEmailTimeout[0];
				A1791testEmailArchivos = P010K6_A1791testEmailArchivos[0];
				A1973testAuthCntSeq = P010K6_A1973testAuthCntSeq[0];
				A1972testIsOAuth = P010K6_A1972testIsOAuth[0];
				A1985testHostApp = P010K6_A1985testHostApp[0];
				A1793testEmlEntAuthMethod = P010K6_A1793testEmlEntAuthMethod[0];
				A2090testEmlEntMailKitAuth = P010K6_A2090testEmlEntMailKitAuth[0];
				A1801testQtdMensagens = P010K6_A1801testQtdMensagens[0];
				A1802testErrorDsc = P010K6_A1802testErrorDsc[0];
				A1803testIsErro = P010K6_A1803testIsErro[0];
				AV31GXLvl157 = 1;
				AV25DateTime = A1839testDateTime;
				AV25DateTime = DateTimeUtil.TAdd(AV25DateTime, 300);
				// Expiry uses the same 300-second window as the main loop, measured from the
				// stored testDateTime.
				if ( new pnuc140(context).executeUdp() <= AV25DateTime )
				{
					/* Execute user subroutine: 'LOAD_ITEM_FROM_DB' */
					S132();
					if (returnInSub)
					{
						pr_default.close(4);
						returnInSub = true;
						return;
					}
				}
				else
				{
					// Expired: only its sequence is kept, so it is deleted below without a test.
					AV20SDTTestSmtpPop3.gxTpr_Sequencial = A1804testSeq;
				}
				break;
			}
			pr_default.close(4);
			if ( AV31GXLvl157 == 0 )
			{
				if ( AV27count == 10 )
				{
					// Ends the process at once; cleanup is not reached.
					System.Environment.Exit(0);
				}
				else
				{
					AV27count = (short)(AV27count+1);
					AV26i = GXUtil.Sleep( (short)(1));
					/* Execute user subroutine: 'THREADJOBREBBIT' */
					S151();
					return;
				}
			}
			/* Using cursor P010K7 */
			context.Gx_ope = "Fetch";
			context.Gx_etb = "TTSP001";
			// Deletes the taken row by its sequence and commits before the check runs, as the main
			// loop does.
			pr_default.execute( 5, new Object[] {AV20SDTTestSmtpPop3.gxTpr_Sequencial});
			while ((pr_default.getStatus(5) != 101))
			{
				GXT10K6 = 0;
				A1804testSeq = P010K7_A1804testSeq[0];
				context.Gx_ope = "Delete";
				context.Gx_etb = "TTSP001";
				pr_default.execute(6, new Object[] {A1804testSeq});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("TTSP001");
				GXT10K6 = 1;
				if ( GXT10K6 == 1 )
				{
					context.CommitDataStores("pertestsmtppop3",pr_default);
				}
				break;
			}
			pr_default.close(5);
			if ( AV20SDTTestSmtpPop3.gxTpr_Smtppop3 != 0 )
			{
				/* Execute user subroutine: 'INICIAR_THREADS' */
				S121();
				if (returnInSub) return;
				context.CommitDataStores("pertestsmtppop3",pr_default);
			}
		}

		/// <summary>
		/// Copies the row just fetched into the SDT in the same shape a queue message gives, and
		/// sets AV23isBD so S121 skips the queue ack. The password is decrypted with the key from
		/// pnuc005, the reverse of S141.
		/// </summary>
		protected void S132()
		{
			/* 'LOAD_ITEM_FROM_DB' Routine */
			returnInSub = false;
			AV23isBD = true;
			AV20SDTTestSmtpPop3.gxTpr_Sequencial = A1804testSeq;
			AV20SDTTestSmtpPop3.gxTpr_Smtppop3 = A1805testSmtpPop3;
			AV20SDTTestSmtpPop3.gxTpr_Status = A1800testStatus;
			AV20SDTTestSmtpPop3.gxTpr_Empruc = A1797testEmpRuc;
			AV20SDTTestSmtpPop3.gxTpr_Usrcodigo = A1838testUsrCodigo;
			AV20SDTTestSmtpPop3.gxTpr_Testdatetime = A1839testDateTime;
			AV20SDTTestSmtpPop3.gxTpr_Testemail = A1783testEmail;
			AV20SDTTestSmtpPop3.gxTpr_Empemailhost = A1784testEmailHost;
			AV20SDTTestSmtpPop3.gxTpr_Empemailuser = A1785testEmailUser;
			GXt_char3 = "";
			new pnuc005(context ).execute( out  GXt_char3) ;
			AV20SDTTestSmtpPop3.gxTpr_Empemailsenha = Decrypt64( A1786testEmailSenha, GXt_char3);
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
			AV20SDTTestSmtpPop3.gxTpr_Qtdmensagens = A1801testQtdMensagens;
			AV20SDTTestSmtpPop3.gxTpr_Errordsc = A1802testErrorDsc;
			// The stored flag is an int; Convert.ToBoolean maps 0 to false and any other value to
			// true.
			AV20SDTTestSmtpPop3.gxTpr_Iserro = Convert.ToBoolean(A1803testIsErro);
		}

		/// <summary>
		/// Writes AV18LogErrDescricao through plog005, together with the RUC from the current SDT,
		/// AV17LogErrCodigo and the program name. Callers set the description first.
		/// </summary>
		protected void S161()
		{
			/* 'LOGGERROR' Routine */
			returnInSub = false;
			new plog005(context ).execute( 0, AV20SDTTestSmtpPop3.gxTpr_Empruc, 13, AV17LogErrCodigo, AV18LogErrDescricao, AV33Pgmname, 1) ;
		}

		/// <summary>
		/// Error handler for all three data store providers, registered in initialize. It sets
		/// Gx_eop to 2 and logs the database error code and text.
		/// </summary>
		protected void S171()
		{
			/* 'ROLLBACK' Routine */
			returnInSub = false;
			context.Gx_eop = 2;
			// For Gx_err 1 the text starts with "1 - " followed by Gx_dbt. Str pads the code to
			// width 3, and Trim removes the padding.
			AV18LogErrDescricao = StringUtil.Trim( StringUtil.Str( (decimal)(context.Gx_err), 3, 0)) + " - " + context.Gx_dbt;
			AV18LogErrDescricao = "Falha na Persistencia: [Erro de Banco] " + AV18LogErrDescricao;
			/* Execute user subroutine: 'LOGGERROR' */
			S161();
			if (returnInSub) return;
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance created the context, then
		/// calls ExitApp.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates empty SDTs and the one-element arrays the providers fill on each fetch. The code
		/// then reads element [0] as the current row value.
		/// </summary>
		public override void initialize()
		{
			AV18LogErrDescricao = "";
			AV20SDTTestSmtpPop3 = new SdtSDTTestSmtpPop3(context);
			GxRabbitConexao = new SdtGxRabbitConexao(context);
			GxRabbitMensagensRecebidas = new SdtGxRabbitMensagensRecebidas(context);
			GxRabbitMensagemRecebidaCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
			GxRabbitMensagemRecebida = new SdtGxRabbitMensagemRecebida(context);
			AV25DateTime = (DateTime)(DateTime.MinValue);
			P010K2_A1800testStatus = new string[] {""} ;
			P010K2_n1800testStatus = new bool[] {false} ;
			P010K2_A1839testDateTime = new DateTime[] {DateTime.MinValue} ;
			P010K2_n1839testDateTime = new bool[] {false} ;
			P010K2_A1804testSeq = new long[1] ;
			P010K2_A1805testSmtpPop3 = new short[1] ;
			P010K2_A1797testEmpRuc = new string[] {""} ;
			P010K2_A1838testUsrCodigo = new long[1] ;
			P010K2_A1783testEmail = new string[] {""} ;
			P010K2_A1784testEmailHost = new string[] {""} ;
			P010K2_A1785testEmailUser = new string[] {""} ;
			P010K2_A1786testEmailSenha = new string[] {""} ;
			P010K2_A1787testEmailRemetente = new string[] {""} ;
			P010K2_A2102testEmailNombreRemetente = new string[] {""} ;
			P010K2_A1788testEmailPort = new int[1] ;
			P010K2_A1789testEmailSSL = new string[] {""} ;
			P010K2_A1790testEmailTimeout = new long[1] ;
			P010K2_A1791testEmailArchivos = new short[1] ;
			P010K2_A1973testAuthCntSeq = new long[1] ;
			P010K2_A1972testIsOAuth = new bool[] {false} ;
			P010K2_A1985testHostApp = new string[] {""} ;
			P010K2_A1793testEmlEntAuthMethod = new short[1] ;
			P010K2_A2090testEmlEntMailKitAuth = new short[1] ;
			P010K2_A1801testQtdMensagens = new short[1] ;
			P010K2_A1802testErrorDsc = new string[] {""} ;
			P010K2_A1803testIsErro = new int[1] ;
			A1800testStatus = "";
			A1839testDateTime = (DateTime)(DateTime.MinValue);
			P010K3_A1804testSeq = new long[1] ;
			AV9ErrorDsc = "";
			AV22testStatus = "";
			A1797testEmpRuc = "";
			A1783testEmail = "";
			A1784testEmailHost = "";
			A1785testEmailUser = "";
			A1786testEmailSenha = "";
			A1787testEmailRemetente = "";
			A2102testEmailNombreRemetente = "";
			A1789testEmailSSL = "";
			A1802testErrorDsc = "";
			Gx_emsg = "";
			P010K6_A1800testStatus = new string[] {""} ;
			P010K6_n1800testStatus = new bool[] {false} ;
			P010K6_A1839testDateTime = new DateTime[] {DateTime.MinValue} ;
			P010K6_n1839testDateTime = new bool[] {false} ;
			P010K6_A1804testSeq = new long[1] ;
			P010K6_A1805testSmtpPop3 = new short[1] ;
			P010K6_A1797testEmpRuc = new string[] {""} ;
			P010K6_A1838testUsrCodigo = new long[1] ;
			P010K6_A1783testEmail = new string[] {""} ;
			P010K6_A1784testEmailHost = new string[] {""} ;
			P010K6_A1785testEmailUser = new string[] {""} ;
			P010K6_A1786testEmailSenha = new string[] {""} ;
			P010K6_A1787testEmailRemetente = new string[] {""} ;
			P010K6_A2102testEmailNombreRemetente = new string[] {""} ;
			P010K6_A1788testEmailPort = new int[1] ;
			P010K6_A1789testEmailSSL = new string[] {""} ;
			P010K6_A1790testEmailTimeout = new long[1] ;
			P010K6_A1791testEmailArchivos = new short[1] ;
			P010K6_A1973testAuthCntSeq = new long[1] ;
			P010K6_A1972testIsOAuth = new bool[] {false} ;
			P010K6_A1985testHostApp = new string[] {""} ;
			P010K6_A1793testEmlEntAuthMethod = new short[1] ;
			P010K6_A2090testEmlEntMailKitAuth = new short[1] ;
			P010K6_A1801testQtdMensagens = new short[1] ;
			P010K6_A1802testErrorDsc = new string[] {""} ;
			P010K6_A1803testIsErro = new int[1] ;
			P010K7_A1804testSeq = new long[1] ;
			GXt_char3 = "";
			A1985testHostApp = "";
			AV33Pgmname = "";
			// Dashboards and Logs have no cursors. Their providers exist so that their errors also
			// route to S171.
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.apertestsmtppop3__dashboards(),
				new Object[][] {
				}
			);
			pr_dashboards.setErrorHandler(new GxErrorHandler(new ErrorHandler(S171), context.ErrorHandlerInfo));
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.apertestsmtppop3__logs(),
				new Object[][] {
				}
			);
			pr_logs.setErrorHandler(new GxErrorHandler(new ErrorHandler(S171), context.ErrorHandlerInfo));
			// The inner arrays line up with cursor indexes 0 to 6 in apertestsmtppop3__default.
			// Within each, the order must match the buf positions written in its getResults;
			// cursors 2, 3 and 6 run statements that return no rows and get empty buffers.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.apertestsmtppop3__default(),
				new Object[][] {
					new Object[] {
					P010K2_A1800testStatus, P010K2_n1800testStatus, P010K2_A1839testDateTime, P010K2_n1839testDateTime, P010K2_A1804testSeq,
					P010K2_A1805testSmtpPop3, P010K2_A1797testEmpRuc, P010K2_A1838testUsrCodigo, P010K2_A1783testEmail, P010K2_A1784testEmailHost, P010K2_A1785testEmailUser, P010K2_A1786testEmailSenha,
					P010K2_A1787testEmailRemetente, P010K2_A2102testEmailNombreRemetente, P010K2_A1788testEmailPort, P010K2_A1789testEmailSSL, P010K2_A1790testEmailTimeout, P010K2_A1791testEmailArchivos, P010K2_A1973testAuthCntSeq,
					P010K2_A1972testIsOAuth, P010K2_A1985testHostApp, P010K2_A1793testEmlEntAuthMethod, P010K2_A2090testEmlEntMailKitAuth, P010K2_A1801testQtdMensagens, P010K2_A1802testErrorDsc, P010K2_A1803testIsErro
					}
					, new Object[] {
					P010K3_A1804testSeq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P010K6_A1800testStatus, P010K6_n1800testStatus, P010K6_A1839testDateTime, P010K6_n1839testDateTime, P010K6_A1804testSeq,
					P010K6_A1805testSmtpPop3, P010K6_A1797testEmpRuc, P010K6_A1838testUsrCodigo, P010K6_A1783testEmail, P010K6_A1784testEmailHost, P010K6_A1785testEmailUser, P010K6_A1786testEmailSenha,
					P010K6_A1787testEmailRemetente, P010K6_A2102testEmailNombreRemetente, P010K6_A1788testEmailPort, P010K6_A1789testEmailSSL, P010K6_A1790testEmailTimeout, P010K6_A1791testEmailArchivos, P010K6_A1973testAuthCntSeq,
					P010K6_A1972testIsOAuth, P010K6_A1985testHostApp, P010K6_A1793testEmlEntAuthMethod, P010K6_A2090testEmlEntMailKitAuth, P010K6_A1801testQtdMensagens, P010K6_A1802testErrorDsc, P010K6_A1803testIsErro
					}
					, new Object[] {
					P010K7_A1804testSeq
					}
					, new Object[] {
					}
				}
			);
			pr_default.setErrorHandler(new GxErrorHandler(new ErrorHandler(S171), context.ErrorHandlerInfo));
			// AV33Pgmname is the program name passed to plog005 in every log entry.
			AV33Pgmname = "APerTestSmtpPop3";
			/* GeneXus formulas. */
			context.Gx_err = 0;
			AV33Pgmname = "APerTestSmtpPop3";
		}

		/// <summary>
		/// Empty-poll counter shared by S111 and S151. In S111 it only grows while the queue
		/// connection is down.
		/// </summary>
		private short AV27count ;
		private short AV29GXLvl52 ;
		private short GXT10K3 ;
		private short AV26i ;
		private short A1805testSmtpPop3 ;
		private short A1791testEmailArchivos ;
		private short A1793testEmlEntAuthMethod ;
		private short A2090testEmlEntMailKitAuth ;
		private short A1801testQtdMensagens ;
		private short AV31GXLvl157 ;
		private short GXT10K6 ;
		private short AV17LogErrCodigo ;
		private int AV28GXV1 ;
		private int GXt_int1 ;
		private int GX_INS223 ;
		private int A1788testEmailPort ;
		private int A1803testIsErro ;
		private long AV8ContMensagem ;
		private long A1804testSeq ;
		private long AV21QtdMensagens ;
		private long GXt_int2 ;
		private long A1838testUsrCodigo ;
		private long A1790testEmailTimeout ;
		private long A1973testAuthCntSeq ;
		private string A1797testEmpRuc ;
		private string Gx_emsg ;
		private string GXt_char3 ;
		private string AV33Pgmname ;
		private DateTime AV25DateTime ;
		private DateTime A1839testDateTime ;
		/// <summary>
		/// Armed by S111 on an empty disconnected poll once AV27count has reached 10. It is read at
		/// the top of the next pass and cleared right after.
		/// </summary>
		private bool AV24isReboot ;
		/// <summary>
		/// Set by a subroutine to stop the run; each subroutine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True while the current item came from the database through S132; it tells S121 not to
		/// ack a queue message.
		/// </summary>
		private bool AV23isBD ;
		private bool n1800testStatus ;
		private bool n1839testDateTime ;
		private bool AV16isErro ;
		private bool n1805testSmtpPop3 ;
		private bool n1797testEmpRuc ;
		private bool n1838testUsrCodigo ;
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
		private bool n1793testEmlEntAuthMethod ;
		private bool n2090testEmlEntMailKitAuth ;
		private bool n1801testQtdMensagens ;
		private bool A1972testIsOAuth ;
		private bool n1972testIsOAuth ;
		private bool n1973testAuthCntSeq ;
		private bool n1802testErrorDsc ;
		private bool n1803testIsErro ;
		private string AV18LogErrDescricao ;
		private string A1800testStatus ;
		private string AV9ErrorDsc ;
		private string AV22testStatus ;
		private string A1783testEmail ;
		private string A1784testEmailHost ;
		private string A1785testEmailUser ;
		private string A1786testEmailSenha ;
		private string A1787testEmailRemetente ;
		private string A2102testEmailNombreRemetente ;
		private string A1789testEmailSSL ;
		private string A1802testErrorDsc ;
		private string A1985testHostApp ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The current work item, shared by every subroutine. S111, S151 and S132 fill it, and S121
		/// and S141 read it.
		/// </summary>
		private SdtSDTTestSmtpPop3 AV20SDTTestSmtpPop3 ;
		private SdtGxRabbitConexao GxRabbitConexao ;
		private SdtGxRabbitMensagensRecebidas GxRabbitMensagensRecebidas ;
		private GXExternalCollection<SdtGxRabbitMensagemRecebida> GxRabbitMensagemRecebidaCollection ;
		private SdtGxRabbitMensagemRecebida GxRabbitMensagemRecebida ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for cursor 0, filled by getResults case 0 in the slot order listed in
		/// initialize.
		/// </summary>
		private string[] P010K2_A1800testStatus ;
		private bool[] P010K2_n1800testStatus ;
		private DateTime[] P010K2_A1839testDateTime ;
		private bool[] P010K2_n1839testDateTime ;
		private long[] P010K2_A1804testSeq ;
		private short[] P010K2_A1805testSmtpPop3 ;
		private string[] P010K2_A1797testEmpRuc ;
		private long[] P010K2_A1838testUsrCodigo ;
		private string[] P010K2_A1783testEmail ;
		private string[] P010K2_A1784testEmailHost ;
		private string[] P010K2_A1785testEmailUser ;
		private string[] P010K2_A1786testEmailSenha ;
		private string[] P010K2_A1787testEmailRemetente ;
		private string[] P010K2_A2102testEmailNombreRemetente ;
		private int[] P010K2_A1788testEmailPort ;
		private string[] P010K2_A1789testEmailSSL ;
		private long[] P010K2_A1790testEmailTimeout ;
		private short[] P010K2_A1791testEmailArchivos ;
		private long[] P010K2_A1973testAuthCntSeq ;
		private bool[] P010K2_A1972testIsOAuth ;
		private string[] P010K2_A1985testHostApp ;
		private short[] P010K2_A1793testEmlEntAuthMethod ;
		private short[] P010K2_A2090testEmlEntMailKitAuth ;
		private short[] P010K2_A1801testQtdMensagens ;
		private string[] P010K2_A1802testErrorDsc ;
		private int[] P010K2_A1803testIsErro ;
		private long[] P010K3_A1804testSeq ;
		private string[] P010K6_A1800testStatus ;
		private bool[] P010K6_n1800testStatus ;
		private DateTime[] P010K6_A1839testDateTime ;
		private bool[] P010K6_n1839testDateTime ;
		private long[] P010K6_A1804testSeq ;
		private short[] P010K6_A1805testSmtpPop3 ;
		private string[] P010K6_A1797testEmpRuc ;
		private long[] P010K6_A1838testUsrCodigo ;
		private string[] P010K6_A1783testEmail ;
		private string[] P010K6_A1784testEmailHost ;
		private string[] P010K6_A1785testEmailUser ;
		private string[] P010K6_A1786testEmailSenha ;
		private string[] P010K6_A1787testEmailRemetente ;
		private string[] P010K6_A2102testEmailNombreRemetente ;
		private int[] P010K6_A1788testEmailPort ;
		private string[] P010K6_A1789testEmailSSL ;
		private long[] P010K6_A1790testEmailTimeout ;
		private short[] P010K6_A1791testEmailArchivos ;
		private long[] P010K6_A1973testAuthCntSeq ;
		private bool[] P010K6_A1972testIsOAuth ;
		private string[] P010K6_A1985testHostApp ;
		private short[] P010K6_A1793testEmlEntAuthMethod ;
		private short[] P010K6_A2090testEmlEntMailKitAuth ;
		private short[] P010K6_A1801testQtdMensagens ;
		private string[] P010K6_A1802testErrorDsc ;
		private int[] P010K6_A1803testIsErro ;
		private long[] P010K7_A1804testSeq ;
		private IDataStoreProvider pr_dashboards;
		private GxErrorHandler ErrorHandler ; 
		private IDataStoreProvider pr_logs;
	}
}
