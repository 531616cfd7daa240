/*
 * Works through a company's pending mail queue in blocks. It loads the company, its mail settings
 * and its active certificate, then reads the run and block limits. It then repeatedly marks queue
 * entries of task types 2, 4 and 7 and builds outgoing messages with XML or PDF attachments for
 * each. Each block goes to pcfe056, and entries whose message came back with a failure are
 * flagged. The S-routines share state only through instance fields: the entry keys
 * AV145FilSequencial and AV146FEmpCodigo, the current CFE fields, AV61ErrorDsc and AV62ErrorCode
 * for logging, and returnInSub, which callers check to unwind.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs as a GeneXus procedure. executePrivate drives the whole run, and each S-routine is one
	/// step of it. The routines take no arguments and read or write the fields declared at the end
	/// of the class, so the order in which they are called matters.
	/// </summary>
	public class pnuc078 : GXWinProcedure
	{
		/// <summary>
		/// Entry point for a standalone run. IsMain is true, so this instance creates its own
		/// context and data stores, and cleanup also closes the connections.
		/// </summary>
		public pnuc078( int remoteHandle ,
				        ModelContext jContext ) : base( remoteHandle , jContext )
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Also used by executeSubmit for the background copy. That copy therefore owns its own
		/// context and connections and closes them in its own cleanup.
		/// </summary>
		public pnuc078()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested call from another procedure. The caller's context is reused and IsMain is false,
		/// so cleanup commits but leaves the shared connections open.
		/// </summary>
		public pnuc078( IGxContext context ) : base( -1 , (ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc078( IGxContext context ,
						int remoteHandle ,
						ModelContext jContext ) : base( remoteHandle , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Ends every run, normal or early. It commits the work under the name PNUC078 and closes
		/// connections only for a main instance, then calls exitApplication. Each early return in
		/// executePrivate calls this first.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PNUC078" );
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. It stores the company code and RUC, then initialize builds the
		/// cursors and buffers before executePrivate uses them. A company code of 0 makes the run
		/// work from the RUC parameter alone.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     string aP1_pEmpRuc )
		{
			this.AV17EmpCodigo = aP0_EmpCodigo;
			this.AV115pEmpRuc = aP1_pEmpRuc;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues the run on the thread pool and returns at once. The copy is made with the
		/// parameterless constructor and receives both parameters and the caller's submit settings.
		/// It is initialized here before it is queued, so the worker thread only has to call
		/// executePrivate.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
		                           string aP1_pEmpRuc )
		{
			pnuc078 objpnuc078;
			objpnuc078 = new pnuc078();
			objpnuc078.AV17EmpCodigo = aP0_EmpCodigo;
			objpnuc078.AV115pEmpRuc = aP1_pEmpRuc;
			objpnuc078.context.SetSubmitInitialConfig(context);
			objpnuc078.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc078);
		}

		/// <summary>
		/// Worker-thread body for executeSubmit. An exception is written to the event log and then
		/// thrown again.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc078)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Runs the whole job in three phases. First it loads the company and mail settings and may
		/// end the run early. Second it reads the run and block limits and counts the eligible
		/// queue entries. Third it calls S111 once per block until one of three things happens: the
		/// processed count reaches the limit, S111 signals that nothing was done, or a block
		/// reports a failed send.
		/// </summary>
		void executePrivate( )
		{
			// AV86Now is set once here. It is reused as the execution timestamp that P00959 and
			// P009512 write on every failed entry of this run.
			GXt_dtime1 = AV86Now;
			new GeneXus.Programs.pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV86Now = GXt_dtime1;
			// With a company code, cursor P00952 reads only that company's first row, because the
			// loop breaks after one pass. Its RUC then drives the later lookups. With code 0, the
			// RUC parameter is used as is.
			if ( ! (0==AV17EmpCodigo) )
			{
				/* Using cursor P00952 */
				pr_default.execute(0, new Object[] {AV17EmpCodigo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1EmpCodigo = P00952_A1EmpCodigo[0];
					n1EmpCodigo = P00952_n1EmpCodigo[0];
					A1005EmpEndDorraviaWeb = P00952_A1005EmpEndDorraviaWeb[0];
					n1005EmpEndDorraviaWeb = P00952_n1005EmpEndDorraviaWeb[0];
					A160EmpEmailResponsavel = P00952_A160EmpEmailResponsavel[0];
					n160EmpEmailResponsavel = P00952_n160EmpEmailResponsavel[0];
					A156EmpRuc = P00952_A156EmpRuc[0];
					A1285EmpSucStatus = P00952_A1285EmpSucStatus[0];
					A2EmpNomComercial = P00952_A2EmpNomComercial[0];
					AV78EmpEndDorraViaWeb = A1005EmpEndDorraviaWeb;
					AV66EmpEmailResponsavel = A160EmpEmailResponsavel;
					AV53EmpRuc = A156EmpRuc;
					// A company row with status 3 stops the run before any queue entry is touched.
					// pnuc152 is called with the value 4, the cursor is closed and cleanup ends
					// the run.
					if ( A1285EmpSucStatus == 3 )
					{
						new GeneXus.Programs.pnuc152(context, remoteHandle, jContext ).execute(  AV17EmpCodigo,  ref A1285EmpSucStatus,  4, out  AV62ErrorCode, out  AV61ErrorDsc) ;
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					// The commercial name becomes the sender name. pnuc100 below receives this
					// structure by ref. A sender name that is blank after that call falls back to
					// the business name.
					AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = A2EmpNomComercial;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				// Without a company code nothing is read here. The web address, the responsible
				// e-mail and the sender name keep the values set in initialize for the mail
				// templates.
				AV53EmpRuc = AV115pEmpRuc;
			}
			// Filter value for the certificate cursor P00954, which reads the first certificate of
			// the RUC that has this status.
			AV153AtivoInativo = "A";
			/* Using cursor P00953 */
			pr_default.execute(1, new Object[] {AV53EmpRuc});
			// Cursor P00953 reads the first company row for AV53EmpRuc. If no row matches, the
			// loop body never runs, so the status checks and the mail configuration are skipped.
			// The run then continues with defaults; for example, AV60EmpEmailArchivos stays 2 from
			// initialize.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A156EmpRuc = P00953_A156EmpRuc[0];
				A810EmpRazSocial = P00953_A810EmpRazSocial[0];
				A979EmpEmailArchivos = P00953_A979EmpEmailArchivos[0];
				n979EmpEmailArchivos = P00953_n979EmpEmailArchivos[0];
				A240EmpEsqCodigo = P00953_A240EmpEsqCodigo[0];
				n240EmpEsqCodigo = P00953_n240EmpEsqCodigo[0];
				A869EmpEmailResponsavelRUT = P00953_A869EmpEmailResponsavelRUT[0];
				n869EmpEmailResponsavelRUT = P00953_n869EmpEmailResponsavelRUT[0];
				A1286EmpStatus = P00953_A1286EmpStatus[0];
				OV60EmpEmailArchivos = AV60EmpEmailArchivos;
				AV54EmpRazSocial = A810EmpRazSocial;
				AV60EmpEmailArchivos = A979EmpEmailArchivos;
				AV68EmpEsqCodigo = A240EmpEsqCodigo;
				AV112EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
				S211 ();
				if ( returnInSub )
				{
					pr_default.close(1);
					cleanup();
					if (true) return;
				}
				// Company status 3 ends the run the same way as branch status 3 above, this time
				// through pnuc153 keyed by RUC.
				if ( A1286EmpStatus == 3 )
				{
					new GeneXus.Programs.pnuc153(context, remoteHandle, jContext ).execute(  AV53EmpRuc,  ref A1286EmpStatus,  4, out  AV62ErrorCode, out  AV61ErrorDsc) ;
					pr_default.close(1);
					cleanup();
					if (true) return;
				}
				// A result of "I" from pnuc172 for this RUC with argument 2 ends the run without
				// processing any entry.
				if ( StringUtil.StrCmp(new GeneXus.Programs.pnuc172(context).executeUdp(  AV53EmpRuc,  2), "I") == 0 )
				{
					pr_default.close(1);
					cleanup();
					if (true) return;
				}
				// pnuc100 loads the RUC's mail configuration into AV18SDTFila_Email. With a blank
				// host nothing can be sent, so error 690 is logged as type 1 and the run ends.
				new GeneXus.Programs.pnuc100(context, remoteHandle, jContext ).execute(  AV53EmpRuc, ref  AV18SDTFila_Email) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Host)) )
				{
					AV62ErrorCode = 690;
					GXt_char2 = AV61ErrorDsc;
					new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
					AV61ErrorDsc = GXt_char2;
					AV83TipoLog = 1;
					S131 ();
					if ( returnInSub )
					{
						pr_default.close(1);
						cleanup();
						if (true) return;
					}
					pr_default.close(1);
					cleanup();
					if (true) return;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente)) )
				{
					AV18SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = A810EmpRazSocial;
				}
				/* Using cursor P00954 */
				pr_default.execute(2, new Object[] {A156EmpRuc, AV153AtivoInativo});
				// Only the first matching certificate is read. AV19CerX509Certificate is passed to
				// pcfe047 when the envelope XML is built; with no match it stays empty.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A180CerAtivoInativo = P00954_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P00954_n180CerAtivoInativo[0];
					A179CerX509Certificate = P00954_A179CerX509Certificate[0];
					n179CerX509Certificate = P00954_n179CerX509Certificate[0];
					A173CerSequencial = P00954_A173CerSequencial[0];
					AV19CerX509Certificate = A179CerX509Certificate;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(2);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closes the company cursor on both exits: after the single pass, or when no company
			// row matched.
			pr_default.close(1);
			/* Using cursor P00955 */
			pr_default.execute(3);
			// Cursor P00955 takes the first row for the run limits. With no row both limits stay
			// 0, so the block loop below never runs and the run only cleans up. TarQtdLote is
			// narrowed to short when it is copied.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A860TarTipo = P00955_A860TarTipo[0];
				A1543TarQtdExecucao = P00955_A1543TarQtdExecucao[0];
				n1543TarQtdExecucao = P00955_n1543TarQtdExecucao[0];
				A1544TarQtdLote = P00955_A1544TarQtdLote[0];
				n1544TarQtdLote = P00955_n1544TarQtdLote[0];
				A859TarEmpCodigo = P00955_A859TarEmpCodigo[0];
				AV158TarQtdExecucao = (long)(A1543TarQtdExecucao);
				AV159TarQtdLote = (short)(A1544TarQtdLote);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			// pnuc027 with argument 1 returns the working directory passed to pcfe047 and pcfe065.
			GXt_char2 = AV114Diretorio;
			new GeneXus.Programs.pnuc027(context, remoteHandle, jContext ).execute(  1, out  GXt_char2) ;
			AV114Diretorio = GXt_char2;
			AV130QtdRegistros = AV158TarQtdExecucao;
			AV154QtdBloco = AV159TarQtdLote;
			AV155QtdProcessadas = 0;
			// The block size never exceeds the run limit. For example, a limit of 50 with a block
			// size of 100 gives blocks of 50.
			if ( AV130QtdRegistros < AV154QtdBloco )
			{
				AV154QtdBloco = AV130QtdRegistros;
			}
			// Holds the task types 2, 4 and 7 that S111 later processes. The collection is passed
			// to dynParam so that cursor P00956 counts only those types.
			AV162CollectionTipoTarefaFila.Clear();
			AV162CollectionTipoTarefaFila.Add(2, 0);
			AV162CollectionTipoTarefaFila.Add(4, 0);
			AV162CollectionTipoTarefaFila.Add(7, 0);
			AV163CountFila = 0;
			// dynParam must come before execute(4). It hands the provider the current values it
			// needs to build the conditions of P00956 for this run.
			pr_default.dynParam(4, new Object[]{ new Object[]{
			                                     A847FilTipoTarefa ,
			                                     AV162CollectionTipoTarefaFila ,
			                                     AV17EmpCodigo ,
			                                     AV115pEmpRuc ,
			                                     A1EmpCodigo ,
			                                     A948FilRuc ,
			                                     A848FilStatus } ,
			                                     new int[]{ 2, 4, 7, 4, 10, 7, 10, 7 }
			});
			/* Using cursor P00956 */
			pr_default.execute(4, new Object[] {AV17EmpCodigo, AV115pEmpRuc});
			// Unlike the single-row cursors, this loop reads every row with readNext, so
			// AV163CountFila ends as the number of matching entries.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A847FilTipoTarefa = P00956_A847FilTipoTarefa[0];
				A848FilStatus = P00956_A848FilStatus[0];
				A948FilRuc = P00956_A948FilRuc[0];
				n948FilRuc = P00956_n948FilRuc[0];
				A1EmpCodigo = P00956_A1EmpCodigo[0];
				n1EmpCodigo = P00956_n1EmpCodigo[0];
				A846FilSequencial = P00956_A846FilSequencial[0];
				AV163CountFila = (long)(AV163CountFila+1);
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// Lowers the limit to what is actually queued. For example, a limit of 50 with 12
			// matching entries gives 12, and 0 entries means no block runs.
			if ( AV163CountFila < AV130QtdRegistros )
			{
				AV130QtdRegistros = AV163CountFila;
			}
			// Each pass handles one block. The three per-block counters and the outgoing list are
			// reset first, and S111 then fills and sends them. S121 is called once per task type
			// with AV154QtdBloco, so one pass can mark more entries than the block size.
			// AV155QtdProcessadas can therefore jump past the limit and end the loop.
			while ( AV155QtdProcessadas < AV130QtdRegistros )
			{
				AV84qtdEntreEmpresas = 0;
				AV85qtdAnulacao = 0;
				AV118qtdAcuseRecibo = 0;
				AV18SDTFila_Email.gxTpr_Sending.Clear();
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Commits after each block, so each block's entry updates are stored before the
				// next block starts.
				context.CommitDataStores("PNUC078");
				// S111 sets AV161isError when any message of the block came back with a code other
				// than 100. The run then stops after that block.
				if (AV161isError)
				{
					if (true) break;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Processes one block. S121 marks and handles entries of type 2, then 4, then 7, each
		/// adding messages to the Sending list of AV18SDTFila_Email. Afterwards the block is logged
		/// and sent, failures are flagged on their entries, and the files collected for deletion
		/// are removed.
		/// </summary>
		protected void S111( )
		{
			/* 'OBTEM_FILAS' Routine */
			AV138StatusTarefa = "N";
			// AV138StatusTarefa is reset to "N" before each call because S121 overwrites it with
			// "E" for every entry it marks. This way each fetch is made with "N" again.
			AV139TipoTarefaFila = 2;
			S121 ();
			if (returnInSub) return;
			AV138StatusTarefa = "N";
			AV139TipoTarefaFila = 4;
			S121 ();
			if (returnInSub) return;
			AV138StatusTarefa = "N";
			AV139TipoTarefaFila = 7;
			S121 ();
			if (returnInSub) return;
			// No counter rose in this block, so the processed count is pushed past the limit and
			// returnInSub is set; executePrivate then calls cleanup and returns. The type 2 and
			// annulment counters rise only for entries that passed the e-mail checks. A block made
			// up only of rejected type 2 and 4 entries, with no acknowledgement, therefore also
			// ends the run.
			if ( ((0==AV84qtdEntreEmpresas) && (0==AV85qtdAnulacao) && (0==AV118qtdAcuseRecibo)) )
			{
				AV155QtdProcessadas = (long)(AV130QtdRegistros+100);
				returnInSub = true;
				if (true) return;
			}
			// Message 96 from pnuc020 is a template filled with four counts: type 2 entries,
			// annulment entries, acknowledgements and queued messages. Each count is converted
			// with Str at width 10 and trimmed; for example, 3 becomes "3". The result is logged
			// as type 3.
			AV62ErrorCode = 96;
			GXt_char2 = AV61ErrorDsc;
			new GeneXus.Programs.pnuc020(context, remoteHandle, jContext ).execute(  AV62ErrorCode, out  GXt_char2) ;
			AV61ErrorDsc = GXt_char2;
			AV94qtdEntreEmpresasStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV84qtdEntreEmpresas), 10, 0));
			AV95qtdAnulacaoStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV85qtdAnulacao), 10, 0));
			AV117qtdAcuseReciboStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV118qtdAcuseRecibo), 10, 0));
			AV97qtdEmails = AV18SDTFila_Email.gxTpr_Sending.Count;
			AV96qtdEmailsStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV97qtdEmails), 10, 0));
			AV61ErrorDsc = StringUtil.Format( AV61ErrorDsc, AV94qtdEntreEmpresasStr, AV95qtdAnulacaoStr, AV117qtdAcuseReciboStr, AV96qtdEmailsStr, "", "", "", "", "");
			AV83TipoLog = 3;
			S131 ();
			if (returnInSub) return;
			// Only a non-empty block is sent. AV161isError is reset just before sending, so the
			// flag reflects this block only. pcfe056 gets AV18SDTFila_Email by ref, and each
			// item's return code is read afterwards.
			if ( AV18SDTFila_Email.gxTpr_Sending.Count > 0 )
			{
				AV161isError = false;
				new GeneXus.Programs.pcfe056(context, remoteHandle, jContext ).execute(  AV17EmpCodigo,  AV115pEmpRuc,  0, ref  AV18SDTFila_Email) ;
			}
			AV160QtdEmailEnviados = 0;
			AV176GXV1 = 1;
			// Counts the items whose return code is 100 as sent; any other code marks the block as
			// failed. For example, 5 items where one has another code give 4 sent and AV161isError
			// true.
			while ( AV176GXV1 <= AV18SDTFila_Email.gxTpr_Sending.Count )
			{
				AV51SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV18SDTFila_Email.gxTpr_Sending.Item(AV176GXV1));
				if ( AV51SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 100 )
				{
					AV160QtdEmailEnviados = (short)(AV160QtdEmailEnviados+1);
				}
				else
				{
					AV161isError = true;
				}
				AV176GXV1 = (int)(AV176GXV1+1);
			}
			// A single failure flags through P00957 every entry of the block that was not sent.
			if ( AV161isError )
			{
				AV177GXV2 = 1;
				while ( AV177GXV2 <= AV18SDTFila_Email.gxTpr_Sending.Count )
				{
					AV51SDTFila_Email_Sending = ((SdtSDTFila_Email_SendItem)AV18SDTFila_Email.gxTpr_Sending.Item(AV177GXV2));
					// Each failed item carries the FilSequencial and EmpCodigo of its queue entry,
					// set when the item was queued. P00957 therefore updates exactly the entry
					// that produced it, and the TNUC021 cache is then marked as changed.
					if ( AV51SDTFila_Email_Sending.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 )
					{
						/* Using cursor P00957 */
						pr_default.execute(5, new Object[] {AV51SDTFila_Email_Sending.gxTpr_Empcodigo, AV51SDTFila_Email_Sending.gxTpr_Filsequencial});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
						dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
					}
					AV177GXV2 = (int)(AV177GXV2+1);
				}
			}
			// Message 97 is a template filled with the sent count and the number of files
			// collected for deletion, and it is logged as type 3 like message 96.
			AV62ErrorCode = 97;
			GXt_char2 = AV61ErrorDsc;
			new GeneXus.Programs.pnuc020(context, remoteHandle, jContext ).execute(  AV62ErrorCode, out  GXt_char2) ;
			AV61ErrorDsc = GXt_char2;
			// AV81FilesToDelete is not cleared in this class. The count and the deletion loop
			// below therefore cover every file collected since the run began. The Exists check
			// skips files already removed in an earlier block.
			AV119qtdArquivos = AV81FilesToDelete.Count;
			AV120qtdArquivosStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV119qtdArquivos), 10, 0));
			AV97qtdEmails = AV18SDTFila_Email.gxTpr_Sending.Count;
			AV96qtdEmailsStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV160QtdEmailEnviados), 4, 0));
			AV61ErrorDsc = StringUtil.Format( AV61ErrorDsc, AV96qtdEmailsStr, AV120qtdArquivosStr, "", "", "", "", "", "", "");
			AV83TipoLog = 3;
			S131 ();
			if (returnInSub) return;
			AV179GXV3 = 1;
			// Deletes each collected XML or PDF file and skips blank paths. These collections are
			// 1-based, hence the index starting at 1.
			while ( AV179GXV3 <= AV81FilesToDelete.Count )
			{
				AV82Arquivo = ((string)AV81FilesToDelete.Item(AV179GXV3));
				if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV82Arquivo)) )
				{
					AV46File.Source = AV82Arquivo;
					if ( AV46File.Exists() )
					{
						AV46File.Delete();
					}
				}
				AV179GXV3 = (int)(AV179GXV3+1);
			}
		}

		/// <summary>
		/// Handles one queue entry of a type other than 7. It loads the entry's CFE and decides who
		/// may receive it. It then produces the XML envelope and/or PDF for task type 2, or the
		/// annulment file for any other type. The results go to S161, which builds the messages. If
		/// the CFE is not found, nothing is produced and no error is recorded.
		/// </summary>
		protected void S141( )
		{
			/* 'TENTA_ENTRE_EMPRESAS' Routine */
			AV90RetornoXML = "";
			AV91RetornoPDF = "";
			// Both results are cleared first because the checks after file generation choose
			// between S161 and error 805 by whether they are blank. Without this, values from the
			// previous entry would carry over.
			AV143SDT_PNUC078_TCFE001.Clear();
			/* Using cursor P00958 */
			pr_default.execute(6, new Object[] {AV17EmpCodigo, AV11CFEtipo, AV10CFESerie, AV9CFENumero});
			// P00958 reads at most one CFE for the entry's company, type, series and number. The
			// row is copied into an SDT collection, so the loop below runs zero or one time.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A26CFEtipo = P00958_A26CFEtipo[0];
				A27CFESerie = P00958_A27CFESerie[0];
				A28CFENumero = P00958_A28CFENumero[0];
				A1EmpCodigo = P00958_A1EmpCodigo[0];
				n1EmpCodigo = P00958_n1EmpCodigo[0];
				A499CFENumReferencia = P00958_A499CFENumReferencia[0];
				A452CFEIDEmissor = P00958_A452CFEIDEmissor[0];
				A50CFERcpNroDocumento = P00958_A50CFERcpNroDocumento[0];
				n50CFERcpNroDocumento = P00958_n50CFERcpNroDocumento[0];
				A386CFEAdenda = P00958_A386CFEAdenda[0];
				A446CFEEmpRuc = P00958_A446CFEEmpRuc[0];
				A447CFEEmpCodDGISucursal = P00958_A447CFEEmpCodDGISucursal[0];
				A32CFEDatEmiss = P00958_A32CFEDatEmiss[0];
				A48CFERcpTipDoc = P00958_A48CFERcpTipDoc[0];
				n48CFERcpTipDoc = P00958_n48CFERcpTipDoc[0];
				A56CFERcpEmail = P00958_A56CFERcpEmail[0];
				A51CFERcpRazSocial = P00958_A51CFERcpRazSocial[0];
				A71CFETotMntTotal = P00958_A71CFETotMntTotal[0];
				A72CFETotMntTotRetido = P00958_A72CFETotMntTotRetido[0];
				A74CFETotMntPagar = P00958_A74CFETotMntPagar[0];
				A448CFEDatAssinatura = P00958_A448CFEDatAssinatura[0];
				A273CFEHASH = P00958_A273CFEHASH[0];
				n273CFEHASH = P00958_n273CFEHASH[0];
				A976CFEEmlArchivos = P00958_A976CFEEmlArchivos[0];
				n976CFEEmlArchivos = P00958_n976CFEEmlArchivos[0];
				A866CFEImpFormato = P00958_A866CFEImpFormato[0];
				n866CFEImpFormato = P00958_n866CFEImpFormato[0];
				AV144SDT_PNUC078_TCFE001_Item = new SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item(context);
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetipo = A26CFEtipo;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeserie = A27CFESerie;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfenumero = A28CFENumero;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfenumreferencia = A499CFENumReferencia;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeidemissor = A452CFEIDEmissor;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercpnrodocumento = A50CFERcpNroDocumento;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeadenda = A386CFEAdenda;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeempruc = A446CFEEmpRuc;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeempcoddgisucursal = A447CFEEmpCodDGISucursal;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfedatemiss = A32CFEDatEmiss;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercptipdoc = A48CFERcpTipDoc;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercpemail = A56CFERcpEmail;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercprazsocial = A51CFERcpRazSocial;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmnttotal = A71CFETotMntTotal;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmnttotretido = A72CFETotMntTotRetido;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmntpagar = A74CFETotMntPagar;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfedatassinatura = A448CFEDatAssinatura;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfehash = A273CFEHASH;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeemlarchivos = A976CFEEmlArchivos;
				AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeimpformato = A866CFEImpFormato;
				AV143SDT_PNUC078_TCFE001.Add(AV144SDT_PNUC078_TCFE001_Item, 0);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(6);
			AV181GXV4 = 1;
			while ( AV181GXV4 <= AV143SDT_PNUC078_TCFE001.Count )
			{
				AV144SDT_PNUC078_TCFE001_Item = ((SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item)AV143SDT_PNUC078_TCFE001.Item(AV181GXV4));
				AV11CFEtipo = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetipo;
				AV10CFESerie = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeserie;
				AV9CFENumero = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfenumero;
				AV80CFENumReferencia = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfenumreferencia;
				AV26CFEIDEmissor = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeidemissor;
				AV25CFERcpNroDocumento = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercpnrodocumento;
				AV27CFEAdenda = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeadenda;
				AV20CFEEmpRuc = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeempruc;
				AV77CFEEmpCodDGISucursal = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeempcoddgisucursal;
				AV35CFEDatEmiss = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfedatemiss;
				AV37CFERcpTipDoc = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercptipdoc;
				AV49CFERcpEmail = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercpemail;
				AV50CFERcpRazSocial = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfercprazsocial;
				AV69CFETotMntTotal = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmnttotal;
				AV70CFETotMntTotRetido = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmnttotretido;
				AV71CFETotMntPagar = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfetotmntpagar;
				AV72CFEDatAssinatura = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfedatassinatura;
				AV73CFEHash = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfehash;
				AV56CFEEmlArchivos = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeemlarchivos;
				AV59CFEImpFormato = AV144SDT_PNUC078_TCFE001_Item.gxTpr_Cfeimpformato;
				// A CFE setting of 1 takes the company's setting read by P00953. The values used
				// below work as follows: 2 or 3 build the XML, 3 or 5 build the PDF, and 4 blocks
				// sending unless the receiver is electronic.
				if ( AV56CFEEmlArchivos == 1 )
				{
					AV56CFEEmlArchivos = AV60EmpEmailArchivos;
				}
				// For receiver document type 2, pnuc159 looks up the receiver by document number.
				// A non-blank e-mail there makes the receiver electronic. That forces the XML and
				// lets the entry pass even when the CFE's own e-mail fails its checks.
				if ( AV37CFERcpTipDoc == 2 )
				{
					new GeneXus.Programs.pnuc159(context, remoteHandle, jContext ).execute(  AV53EmpRuc,  AV25CFERcpNroDocumento, out  AV87RecRazSocial, out  AV88RecEmail, out  AV62ErrorCode, out  AV61ErrorDsc) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV88RecEmail)) )
					{
						AV89isEletronico = true;
					}
					else
					{
						AV89isEletronico = false;
					}
				}
				else
				{
					AV89isEletronico = false;
				}
				AV127isEmailInvalido = false;
				AV128auxRcpEmail = "";
				// A blank CFE e-mail is invalid at once. Otherwise pnuc232 splits it into a
				// collection, and each address is trimmed, stripped of accents and checked by
				// pnuc114. The first failing address marks the whole e-mail invalid and stops the
				// check.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49CFERcpEmail)) )
				{
					AV127isEmailInvalido = true;
				}
				else
				{
					GXt_objcol_char3 = AV126EmailCollection;
					new GeneXus.Programs.pnuc232(context, remoteHandle, jContext ).execute(  AV49CFERcpEmail, out  GXt_objcol_char3) ;
					AV126EmailCollection = GXt_objcol_char3;
					AV182GXV5 = 1;
					while ( AV182GXV5 <= AV126EmailCollection.Count )
					{
						AV128auxRcpEmail = AV126EmailCollection.GetString(AV182GXV5);
						AV128auxRcpEmail = StringUtil.Trim( AV128auxRcpEmail);
						// Table of accented letters, read by 1-based position: 1-11 become a,
						// 12-19 e, 20-27 i, 28-37 o, 38-44 u, and 45-46 c, for both upper and
						// lower case. For example, "josé@x" has é at position 16 and becomes
						// "jose@x".
						AV164A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
						AV165TotalA = (short)(StringUtil.Len( AV164A));
						AV166countA = 0;
						AV167isTemAcento = false;
						// Walks the 46 positions once: AV166countA counts up while AV165TotalA
						// counts down. Each letter found anywhere in the address is replaced
						// everywhere by its plain lower-case form.
						while ( AV165TotalA > 0 )
						{
							AV166countA = (short)(AV166countA+1);
							AV165TotalA = (short)(AV165TotalA-1);
							AV168auxA = StringUtil.Substring( AV164A, AV166countA, 1);
							if ( StringUtil.StringSearch( AV128auxRcpEmail, AV168auxA, 1) != 0 )
							{
								AV167isTemAcento = true;
								if ( AV166countA <= 11 )
								{
									AV128auxRcpEmail = StringUtil.StringReplace( AV128auxRcpEmail, AV168auxA, "a");
								}
								else if ( ( AV166countA >= 12 ) && ( AV166countA <= 19 ) )
								{
									AV128auxRcpEmail = StringUtil.StringReplace( AV128auxRcpEmail, AV168auxA, "e");
								}
								else if ( ( AV166countA >= 20 ) && ( AV166countA <= 27 ) )
								{
									AV128auxRcpEmail = StringUtil.StringReplace( AV128auxRcpEmail, AV168auxA, "i");
								}
								else if ( ( AV166countA >= 28 ) && ( AV166countA <= 37 ) )
								{
									AV128auxRcpEmail = StringUtil.StringReplace( AV128auxRcpEmail, AV168auxA, "o");
								}
								else if ( ( AV166countA >= 38 ) && ( AV166countA <= 44 ) )
								{
									AV128auxRcpEmail = StringUtil.StringReplace( AV128auxRcpEmail, AV168auxA, "u");
								}
								else if ( ( AV166countA >= 45 ) && ( AV166countA <= 46 ) )
								{
									AV128auxRcpEmail = StringUtil.StringReplace( AV128auxRcpEmail, AV168auxA, "c");
								}
							}
						}
						// Only the cleaned address is validated. The CFE e-mail itself is left
						// unchanged for the messages.
						if ( ! new GeneXus.Programs.pnuc114(context).executeUdp(  AV128auxRcpEmail) )
						{
							AV127isEmailInvalido = true;
							if (true) break;
						}
						AV182GXV5 = (int)(AV182GXV5+1);
					}
				}
				// Messages are built when the setting is not 4 and the e-mail passed, or whenever
				// the receiver is electronic. For example, setting 4 with a valid e-mail and a
				// non-electronic receiver falls to the else branch and records error 805.
				if ( ( ( AV56CFEEmlArchivos != 4 ) && ! AV127isEmailInvalido ) || AV89isEletronico )
				{
					// Task type 2 builds the CFE files; other task types take the annulment path.
					// Each entry that reaches either branch raises that path's block counter.
					if ( AV12FilTipoTarefa == 2 )
					{
						AV84qtdEntreEmpresas = (long)(AV84qtdEntreEmpresas+1);
						// S151 loads the CFE XML into AV31XMLEnvio, then pcfe047 builds the
						// envelope from it with the certificate and the working directory. A
						// failure becomes error 244 with the exception text in brackets, logged as
						// type 1. The entry still goes on to the checks below.
						if ( ( AV56CFEEmlArchivos == 2 ) || ( AV56CFEEmlArchivos == 3 ) || AV89isEletronico )
						{
							S151 ();
							if (returnInSub) return;
							try {
								new GeneXus.Programs.pcfe047(context, remoteHandle, jContext ).execute(  AV17EmpCodigo,  AV11CFEtipo,  AV10CFESerie,  AV9CFENumero,  AV19CerX509Certificate,  AV114Diretorio,  AV25CFERcpNroDocumento,  AV31XMLEnvio,  AV26CFEIDEmissor,  AV27CFEAdenda,  AV20CFEEmpRuc,  false,  true, out  AV36NomArquivoSobre, out  AV90RetornoXML, out  AV30XMLGerado) ;
							}
							catch (Exception e) {
								AV61ErrorDsc = e.Message ;
								AV62ErrorCode = 244;
								GXt_char2 = AV61ErrorDsc;
								new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
								AV61ErrorDsc = GXt_char2+" ["+AV61ErrorDsc+"]";
								AV83TipoLog = 1;
								S131 ();
								if (returnInSub) return;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90RetornoXML)) )
							{
								AV81FilesToDelete.Add(AV90RetornoXML, 0);
							}
						}
						// Settings 5 and 3 also produce the PDF through pcfe075, and a failure
						// becomes error 189 in the same way. The two outputs that are not kept go
						// to temporary variables.
						if ( ( AV56CFEEmlArchivos == 5 ) || ( AV56CFEEmlArchivos == 3 ) )
						{
							try {
								GXt_int4 = 0;
								GXt_char2 = "";
								new GeneXus.Programs.pcfe075(context, remoteHandle, jContext ).execute(  AV17EmpCodigo,  AV11CFEtipo,  AV9CFENumero,  AV10CFESerie, out  AV91RetornoPDF, ref  AV59CFEImpFormato, out  GXt_int4, out  GXt_char2) ;
							}
							catch (Exception e) {
								AV61ErrorDsc = e.Message ;
								AV62ErrorCode = 189;
								GXt_char2 = AV61ErrorDsc;
								new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
								AV61ErrorDsc = GXt_char2+" ["+AV61ErrorDsc+"]";
								AV83TipoLog = 1;
								S131 ();
								if (returnInSub) return;
							}
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91RetornoPDF)) )
							{
								AV81FilesToDelete.Add(AV91RetornoPDF, 0);
							}
						}
					}
					else
					{
						// Annulment path: pcfe065 builds the file from the CFE and receiver data.
						// It returns the file in AV30XMLGerado and its name in
						// AV36NomArquivoSobre, and a failure becomes error 245. AV114Diretorio is
						// passed by ref and may be changed by the call.
						AV85qtdAnulacao = (long)(AV85qtdAnulacao+1);
						try {
							new GeneXus.Programs.pcfe065(context, remoteHandle, jContext ).execute(  AV17EmpCodigo,  AV11CFEtipo,  AV10CFESerie,  AV9CFENumero,  AV25CFERcpNroDocumento,  AV35CFEDatEmiss, ref  AV114Diretorio, out  AV30XMLGerado, out  AV36NomArquivoSobre) ;
						}
						catch (Exception e) {
							AV61ErrorDsc = e.Message ;
							AV62ErrorCode = 245;
							GXt_char2 = AV61ErrorDsc;
							new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
							AV61ErrorDsc = GXt_char2+" ["+AV61ErrorDsc+"]";
							AV83TipoLog = 1;
							S131 ();
							if (returnInSub) return;
						}
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90RetornoXML)) )
						{
							AV81FilesToDelete.Add(AV90RetornoXML, 0);
						}
					}
					// S161 needs at least one of the XML path, the PDF path or the generated XML
					// to build messages. With none of them, error 805 lists the two paths and S171
					// records it on the entry.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90RetornoXML)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV91RetornoPDF)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV30XMLGerado)) )
					{
						S161 ();
						if (returnInSub) return;
					}
					else
					{
						AV62ErrorCode = 805;
						GXt_char2 = AV61ErrorDsc;
						new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
						AV61ErrorDsc = GXt_char2;
						AV61ErrorDsc = AV61ErrorDsc + " [Ningún archivo encontrado. ";
						AV61ErrorDsc = AV61ErrorDsc + "XML: " + AV90RetornoXML + ", ";
						AV61ErrorDsc = AV61ErrorDsc + "PDF: " + AV91RetornoPDF;
						AV61ErrorDsc = AV61ErrorDsc + "]";
						S171 ();
						if (returnInSub) return;
					}
				}
				else
				{
					// Invalid e-mail: error 628, with the e-mail in brackets, is written straight
					// to the entry through P00959 with this run's timestamp. This skips the log
					// entry that S171 would add.
					if ( AV127isEmailInvalido )
					{
						AV62ErrorCode = 628;
						GXt_char2 = AV61ErrorDsc;
						new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
						AV61ErrorDsc = GXt_char2+" ["+StringUtil.Trim( AV49CFERcpEmail)+"]";
						/* Using cursor P00959 */
						pr_default.execute(7, new Object[] {n1326FilFchHorEjecucion, AV86Now, n850FilErrDesc, AV61ErrorDsc, AV146FEmpCodigo, AV145FilSequencial});
						pr_default.close(7);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
						dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
					}
					else
					{
						// The setting was 4 with a non-electronic receiver. The entry is recorded
						// with error 805 and a note that sending to the receiver is switched off.
						AV62ErrorCode = 805;
						GXt_char2 = AV61ErrorDsc;
						new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
						AV61ErrorDsc = GXt_char2;
						AV61ErrorDsc = AV61ErrorDsc + " [DorraVia está configurado para no enviar el e-mail al receptor]";
						S171 ();
						if (returnInSub) return;
					}
				}
				AV181GXV4 = (int)(AV181GXV4+1);
			}
		}

		/// <summary>
		/// Builds the acknowledgement message for a type 7 entry. The counter rises before any
		/// check, so an entry whose XML is missing still counts as done for S111.
		/// </summary>
		protected void S181( )
		{
			/* 'GERAR_EMAIL' Routine */
			AV118qtdAcuseRecibo = (long)(AV118qtdAcuseRecibo+1);
			// pent011 takes the company RUT, the entry's issuer RUT and its lot. It returns the
			// acknowledgement XML and file name, the parsed envelope and a status. A blank XML is
			// recorded on the entry as error 805.
			new GeneXus.Programs.pent011(context, remoteHandle, jContext ).execute(  AV53EmpRuc,  AV116EntRutEmi,  AV121FilIdLote, out  AV99XMLRetorno, out  AV101NomeAcuseRecibo, out  AV100SDTEnvioCFE_EE, out  AV111EntStatusAcuseDGI) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV99XMLRetorno)) )
			{
				AV62ErrorCode = 805;
				GXt_char2 = AV61ErrorDsc;
				new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
				AV61ErrorDsc = GXt_char2;
				AV61ErrorDsc = AV61ErrorDsc + " [Ningún archivo encontrado. ";
				AV61ErrorDsc = AV61ErrorDsc + "XML: " + AV99XMLRetorno;
				AV61ErrorDsc = AV61ErrorDsc + "]";
				S171 ();
				if (returnInSub) return;
			}
			else
			{
				// The first CFE of the envelope supplies the fallback issuer. With none, an empty
				// one is used, so the fallback address and name are blank.
				if ( AV100SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 0 )
				{
					AV103SDTEnvioCFE_EE_CFE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV100SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(1));
				}
				else
				{
					AV103SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
				}
				// The issuer registered for this RUT is used only when both its name and e-mail
				// are set. Otherwise both come from the envelope's issuer header, never one from
				// each.
				new GeneXus.Programs.pnuc159(context, remoteHandle, jContext ).execute(  AV53EmpRuc,  AV116EntRutEmi, out  AV87RecRazSocial, out  AV88RecEmail, out  AV62ErrorCode, out  AV61ErrorDsc) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV87RecRazSocial)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV88RecEmail)) )
				{
					AV107FleEmail = AV88RecEmail;
					AV113FleEmitente = AV87RecRazSocial;
				}
				else
				{
					AV107FleEmail = AV103SDTEnvioCFE_EE_CFE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Correoemisor;
					AV113FleEmitente = AV103SDTEnvioCFE_EE_CFE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc;
				}
				// The message records the lot and the issuer RUT and goes to the chosen address
				// without address validation. pnuc147 with the template "ACS" gives its subject
				// and body.
				AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
				AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Lotcodigo = AV121FilIdLote;
				AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Rucemisor = AV116EntRutEmi;
				AV51SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV107FleEmail;
				AV51SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV113FleEmitente;
				AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
				AV64SDTVarEnvioEmailValores.gxTpr_Empruc = AV53EmpRuc;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = 2;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV116EntRutEmi;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV113FleEmitente;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV107FleEmail;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV100SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV54EmpRazSocial;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV112EmpEmailResponsavelRUT;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV100SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor;
				AV64SDTVarEnvioEmailValores.gxTpr_Entestsobre = AV111EntStatusAcuseDGI;
				AV64SDTVarEnvioEmailValores.gxTpr_Cfeidrespuesta = AV121FilIdLote;
				AV64SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Clear();
				AV184GXV6 = 1;
				// Copies each reason from AV105SDTEnvioCFE_EERetorno_Motivos_Collection into the
				// template values as motive, gloss and detail.
				while ( AV184GXV6 <= AV105SDTEnvioCFE_EERetorno_Motivos_Collection.Count )
				{
					AV104SDTEnvioCFE_EERetorno_Motivo = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV105SDTEnvioCFE_EERetorno_Motivos_Collection.Item(AV184GXV6));
					AV106SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
					AV106SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo = AV104SDTEnvioCFE_EERetorno_Motivo.gxTpr_Motivo;
					AV106SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa = AV104SDTEnvioCFE_EERetorno_Motivo.gxTpr_Glosa;
					AV106SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle = AV104SDTEnvioCFE_EERetorno_Motivo.gxTpr_Detalle;
					AV64SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Add(AV106SDTVarEnvioEmailValores_Motivo, 0);
					AV184GXV6 = (int)(AV184GXV6+1);
				}
				AV64SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV101NomeAcuseRecibo;
				new GeneXus.Programs.pnuc147(context, remoteHandle, jContext ).execute(  "ACS",  AV64SDTVarEnvioEmailValores, out  AV75AssuntoEmail, out  AV76ConteudoEmail) ;
				AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV75AssuntoEmail;
				AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV76ConteudoEmail;
				// The only attachment carries the XML content itself, named with the
				// acknowledgement name. Setting the entry keys lets S111 flag this exact entry if
				// sending fails.
				AV52SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
				AV52SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV99XMLRetorno;
				AV52SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV101NomeAcuseRecibo;
				AV51SDTFila_Email_Sending.gxTpr_Anexos.Add(AV52SDTFila_Email_Sending_Anexo, 0);
				AV51SDTFila_Email_Sending.gxTpr_Filsequencial = AV145FilSequencial;
				AV51SDTFila_Email_Sending.gxTpr_Empcodigo = AV146FEmpCodigo;
				AV18SDTFila_Email.gxTpr_Sending.Add(AV51SDTFila_Email_Sending, 0);
			}
		}

		/// <summary>
		/// Decides which files each recipient gets. An electronic receiver is mailed first at its
		/// registered address. The CFE's own recipient is then mailed too, unless the receiver is
		/// electronic and both addresses are equal; in that case one message covers both. S191
		/// builds each message from AV92RcpEmail, AV93RcpRazSocial and the two file variables.
		/// </summary>
		protected void S161( )
		{
			/* 'CONFIGURA_ANEXOS' Routine */
			AV16WsEmail = 2;
			// Default attachments: the generated XML always, and the PDF only for settings 3 and
			// 5.
			if ( ( AV56CFEEmlArchivos == 3 ) || ( AV56CFEEmlArchivos == 5 ) )
			{
				AV29ArquivoRetornoXML = AV30XMLGerado;
				AV58ArquivoRetornoPDF = AV91RetornoPDF;
			}
			else
			{
				AV29ArquivoRetornoXML = AV30XMLGerado;
				AV58ArquivoRetornoPDF = "";
			}
			if ( AV89isEletronico )
			{
				AV92RcpEmail = AV88RecEmail;
				AV93RcpRazSocial = AV87RecRazSocial;
				S191 ();
				if (returnInSub) return;
			}
			if ( !(AV89isEletronico) || ( StringUtil.StrCmp(AV49CFERcpEmail, AV88RecEmail) != 0 ) )
			{
				AV92RcpEmail = AV49CFERcpEmail;
				AV93RcpRazSocial = AV50CFERcpRazSocial;
				// For an electronic receiver, the CFE recipient gets files by setting: 3 both, 5
				// PDF only, 2 XML only, and anything else none. For example, setting 5 sends XML
				// and PDF to the registered address but only the PDF to the CFE address.
				if ( AV89isEletronico )
				{
					if ( AV56CFEEmlArchivos == 3 )
					{
						AV29ArquivoRetornoXML = AV30XMLGerado;
						AV58ArquivoRetornoPDF = AV91RetornoPDF;
					}
					else if ( AV56CFEEmlArchivos == 5 )
					{
						AV29ArquivoRetornoXML = "";
						AV58ArquivoRetornoPDF = AV91RetornoPDF;
					}
					else if ( AV56CFEEmlArchivos == 2 )
					{
						AV29ArquivoRetornoXML = AV30XMLGerado;
						AV58ArquivoRetornoPDF = "";
					}
					else
					{
						AV29ArquivoRetornoXML = "";
						AV58ArquivoRetornoPDF = "";
					}
				}
				S191 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Builds and queues one message for AV92RcpEmail, or records an error on the entry; a
		/// blank address does nothing. The addresses are split, cleaned of accents and validated as
		/// in S141. The valid ones are joined with ";" into AV128auxRcpEmail; for example, a@x and
		/// b@y give "a@x;b@y".
		/// </summary>
		protected void S191( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92RcpEmail)) )
			{
				GXt_objcol_char3 = AV126EmailCollection;
				new GeneXus.Programs.pnuc232(context, remoteHandle, jContext ).execute(  AV92RcpEmail, out  GXt_objcol_char3) ;
				AV126EmailCollection = GXt_objcol_char3;
				AV127isEmailInvalido = false;
				AV128auxRcpEmail = "";
				AV185GXV7 = 1;
				while ( AV185GXV7 <= AV126EmailCollection.Count )
				{
					AV92RcpEmail = AV126EmailCollection.GetString(AV185GXV7);
					AV92RcpEmail = StringUtil.Trim( AV92RcpEmail);
					AV164A = "ÄÅÁÂÀÃäáâàãÉÊËÈéêëèÍÎÏÌíîïìÖÓÔÒÕöóôòõÜÚÛüúûùÇç";
					AV165TotalA = (short)(StringUtil.Len( AV164A));
					AV166countA = 0;
					AV167isTemAcento = false;
					while ( AV165TotalA > 0 )
					{
						AV166countA = (short)(AV166countA+1);
						AV165TotalA = (short)(AV165TotalA-1);
						AV168auxA = StringUtil.Substring( AV164A, AV166countA, 1);
						if ( StringUtil.StringSearch( AV92RcpEmail, AV168auxA, 1) != 0 )
						{
							AV167isTemAcento = true;
							if ( AV166countA <= 11 )
							{
								AV92RcpEmail = StringUtil.StringReplace( AV92RcpEmail, AV168auxA, "a");
							}
							else if ( ( AV166countA >= 12 ) && ( AV166countA <= 19 ) )
							{
								AV92RcpEmail = StringUtil.StringReplace( AV92RcpEmail, AV168auxA, "e");
							}
							else if ( ( AV166countA >= 20 ) && ( AV166countA <= 27 ) )
							{
								AV92RcpEmail = StringUtil.StringReplace( AV92RcpEmail, AV168auxA, "i");
							}
							else if ( ( AV166countA >= 28 ) && ( AV166countA <= 37 ) )
							{
								AV92RcpEmail = StringUtil.StringReplace( AV92RcpEmail, AV168auxA, "o");
							}
							else if ( ( AV166countA >= 38 ) && ( AV166countA <= 44 ) )
							{
								AV92RcpEmail = StringUtil.StringReplace( AV92RcpEmail, AV168auxA, "u");
							}
							else if ( ( AV166countA >= 45 ) && ( AV166countA <= 46 ) )
							{
								AV92RcpEmail = StringUtil.StringReplace( AV92RcpEmail, AV168auxA, "c");
							}
						}
					}
					// The first invalid address stops the loop and stays in AV92RcpEmail, which
					// the 628 message below then shows.
					if ( ! new GeneXus.Programs.pnuc114(context).executeUdp(  AV92RcpEmail) )
					{
						AV127isEmailInvalido = true;
						if (true) break;
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV128auxRcpEmail)) )
					{
						AV128auxRcpEmail += AV92RcpEmail;
					}
					else
					{
						AV128auxRcpEmail = AV128auxRcpEmail + ";" + AV92RcpEmail;
					}
					AV185GXV7 = (int)(AV185GXV7+1);
				}
				// AV64SDTVarEnvioEmailValores is created anew for each message, so no value from
				// an earlier recipient or from the acknowledgement path reaches this one. It
				// gathers the CFE fields, the issuer company data and the scheme environment read
				// by S211.
				if ( ! AV127isEmailInvalido )
				{
					AV92RcpEmail = StringUtil.Trim( AV92RcpEmail);
					AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
					AV64SDTVarEnvioEmailValores.gxTpr_Empruc = AV53EmpRuc;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc = AV37CFERcpTipDoc;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento = AV25CFERcpNroDocumento;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial = AV50CFERcpRazSocial;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfercpemail = AV49CFERcpEmail;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfeempruc = AV20CFEEmpRuc;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfeempcoddgisucursal = AV77CFEEmpCodDGISucursal;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial = AV54EmpRazSocial;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfeemiemail = AV66EmpEmailResponsavel;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfetipo = AV11CFEtipo;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfeserie = AV10CFESerie;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfenumero = AV9CFENumero;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfeidemisor = AV26CFEIDEmissor;
					AV64SDTVarEnvioEmailValores.gxTpr_Esqambiente = AV67EsqAmbiente;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal = AV69CFETotMntTotal;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido = AV70CFETotMntTotRetido;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar = AV71CFETotMntPagar;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura = AV72CFEDatAssinatura;
					AV64SDTVarEnvioEmailValores.gxTpr_Cfehash = AV73CFEHash;
					AV64SDTVarEnvioEmailValores.gxTpr_Enddorraviaweb = AV78EmpEndDorraViaWeb;
					// The lot code is 0 here, whereas S181 stores the entry's lot. The recipient
					// is the joined list of valid addresses.
					AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
					AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Lotcodigo = 0;
					AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Rucemisor = AV116EntRutEmi;
					AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfenumero = AV9CFENumero;
					AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfeserie = AV10CFESerie;
					AV51SDTFila_Email_Sending.gxTpr_Cfe.gxTpr_Cfetipo = AV11CFEtipo;
					AV51SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV128auxRcpEmail;
					AV51SDTFila_Email_Sending.gxTpr_Nomerecebedor = AV93RcpRazSocial;
					// The XML attachment is added only when AV29ArquivoRetornoXML holds XML for
					// this recipient. Its content comes from AV29ArquivoRetornoXML.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29ArquivoRetornoXML)) )
					{
						AV52SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
						AV52SDTFila_Email_Sending_Anexo.gxTpr_Conteudoarquivo = AV29ArquivoRetornoXML;
						AV52SDTFila_Email_Sending_Anexo.gxTpr_Nomearquivo = AV36NomArquivoSobre;
						AV51SDTFila_Email_Sending.gxTpr_Anexos.Add(AV52SDTFila_Email_Sending_Anexo, 0);
					}
					// The PDF is attached by path and only if the file exists. Its file name also
					// fills the template's file name when that is still blank.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58ArquivoRetornoPDF)) )
					{
						AV46File.Source = AV58ArquivoRetornoPDF;
						if ( AV46File.Exists() )
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64SDTVarEnvioEmailValores.gxTpr_Nombrearchivo)) )
							{
								AV64SDTVarEnvioEmailValores.gxTpr_Nombrearchivo = AV46File.GetName();
							}
							AV52SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
							AV52SDTFila_Email_Sending_Anexo.gxTpr_Arquivo = AV58ArquivoRetornoPDF;
							AV51SDTFila_Email_Sending.gxTpr_Anexos.Add(AV52SDTFila_Email_Sending_Anexo, 0);
						}
					}
					// Template choice for task type 2: XML and PDF give "CXP", XML only gives
					// "XML", PDF only gives "PDF", and neither leaves it blank. Every other task
					// type uses "ANL".
					AV63EmlEnvTipo = "";
					if ( AV12FilTipoTarefa == 2 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29ArquivoRetornoXML)) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58ArquivoRetornoPDF)) )
							{
								AV63EmlEnvTipo = "CXP";
							}
							else
							{
								AV63EmlEnvTipo = "XML";
							}
						}
						else
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58ArquivoRetornoPDF)) )
							{
								AV63EmlEnvTipo = "PDF";
							}
						}
					}
					else
					{
						AV63EmlEnvTipo = "ANL";
					}
					new GeneXus.Programs.pnuc147(context, remoteHandle, jContext ).execute(  AV63EmlEnvTipo,  AV64SDTVarEnvioEmailValores, out  AV75AssuntoEmail, out  AV76ConteudoEmail) ;
					AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV75AssuntoEmail;
					AV51SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV76ConteudoEmail;
					// A message without attachments is not queued; instead error 805 lists both
					// file values. Queued messages carry the entry keys so that a failed send can
					// be flagged on the entry.
					if ( AV51SDTFila_Email_Sending.gxTpr_Anexos.Count >= 1 )
					{
						AV51SDTFila_Email_Sending.gxTpr_Filsequencial = AV145FilSequencial;
						AV51SDTFila_Email_Sending.gxTpr_Empcodigo = AV146FEmpCodigo;
						AV18SDTFila_Email.gxTpr_Sending.Add(AV51SDTFila_Email_Sending, 0);
					}
					else
					{
						AV62ErrorCode = 805;
						GXt_char2 = AV61ErrorDsc;
						new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
						AV61ErrorDsc = GXt_char2;
						AV61ErrorDsc = AV61ErrorDsc + " [No se encontró ningún archivo para anexar. ";
						AV61ErrorDsc = AV61ErrorDsc + "XML: " + AV29ArquivoRetornoXML + ", ";
						AV61ErrorDsc = AV61ErrorDsc + "PDF: " + AV58ArquivoRetornoPDF;
						AV61ErrorDsc = AV61ErrorDsc + "]";
						S171 ();
						if (returnInSub) return;
					}
				}
				else
				{
					// Invalid address: error 628 is logged and written to the entry by S171. S201
					// then raises a notification for the company with that text.
					AV62ErrorCode = 628;
					GXt_char2 = AV61ErrorDsc;
					new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV62ErrorCode,  0, out  GXt_char2) ;
					AV61ErrorDsc = GXt_char2+" ["+StringUtil.Trim( AV92RcpEmail)+"]";
					S171 ();
					if (returnInSub) return;
					S201 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Loads the CFE XML into AV31XMLEnvio for pcfe047. If P009510 finds a row of RepTipo 4 for
		/// the CFE, the XML is left empty. Otherwise the first RepTipo 2 row from P009511 is used.
		/// When its file type is 1, pnuc098 decodes its base64 content; any other type gives a file
		/// path that is read line by line.
		/// </summary>
		protected void S151( )
		{
			/* 'BUSCA_RPT' Routine */
			AV147RepTipo = 4;
			AV151IsExisteCFe = false;
			/* Using cursor P009510 */
			pr_default.execute(8, new Object[] {AV17EmpCodigo, AV147RepTipo, AV9CFENumero, AV10CFESerie, AV11CFEtipo});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A201RepTipCFE = P009510_A201RepTipCFE[0];
				n201RepTipCFE = P009510_n201RepTipCFE[0];
				A200RepCFESerie = P009510_A200RepCFESerie[0];
				n200RepCFESerie = P009510_n200RepCFESerie[0];
				A199RepCFENumFim = P009510_A199RepCFENumFim[0];
				n199RepCFENumFim = P009510_n199RepCFENumFim[0];
				A198RepCFENumIni = P009510_A198RepCFENumIni[0];
				n198RepCFENumIni = P009510_n198RepCFENumIni[0];
				A194RepTipo = P009510_A194RepTipo[0];
				A1EmpCodigo = P009510_A1EmpCodigo[0];
				n1EmpCodigo = P009510_n1EmpCodigo[0];
				A193RepCodigo = P009510_A193RepCodigo[0];
				AV151IsExisteCFe = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(8);
			AV31XMLEnvio = "";
			if ( ! AV151IsExisteCFe )
			{
				AV149ReqArqBase64 = "";
				// Reset before the lookup so that values from the previous entry are not reused
				// when no row matches.
				AV148ReqArqTipo = 0;
				AV150RepArquivo = "";
				AV147RepTipo = 2;
				/* Using cursor P009511 */
				pr_default.execute(9, new Object[] {AV17EmpCodigo, AV147RepTipo, AV9CFENumero, AV10CFESerie, AV11CFEtipo});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A201RepTipCFE = P009511_A201RepTipCFE[0];
					n201RepTipCFE = P009511_n201RepTipCFE[0];
					A200RepCFESerie = P009511_A200RepCFESerie[0];
					n200RepCFESerie = P009511_n200RepCFESerie[0];
					A199RepCFENumFim = P009511_A199RepCFENumFim[0];
					n199RepCFENumFim = P009511_n199RepCFENumFim[0];
					A198RepCFENumIni = P009511_A198RepCFENumIni[0];
					n198RepCFENumIni = P009511_n198RepCFENumIni[0];
					A194RepTipo = P009511_A194RepTipo[0];
					A1EmpCodigo = P009511_A1EmpCodigo[0];
					n1EmpCodigo = P009511_n1EmpCodigo[0];
					A196RepNome = P009511_A196RepNome[0];
					n196RepNome = P009511_n196RepNome[0];
					A341RepExtArquivo = P009511_A341RepExtArquivo[0];
					n341RepExtArquivo = P009511_n341RepExtArquivo[0];
					A1535ReqArqBase64 = P009511_A1535ReqArqBase64[0];
					n1535ReqArqBase64 = P009511_n1535ReqArqBase64[0];
					A1536ReqArqTipo = P009511_A1536ReqArqTipo[0];
					n1536ReqArqTipo = P009511_n1536ReqArqTipo[0];
					A193RepCodigo = P009511_A193RepCodigo[0];
					A195RepArquivo = P009511_A195RepArquivo[0];
					n195RepArquivo = P009511_n195RepArquivo[0];
					AV149ReqArqBase64 = A1535ReqArqBase64;
					AV148ReqArqTipo = A1536ReqArqTipo;
					AV150RepArquivo = A195RepArquivo;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(9);
				if ( AV148ReqArqTipo == 1 )
				{
					new GeneXus.Programs.pnuc098(context, remoteHandle, jContext ).execute(  "",ref  AV31XMLEnvio,ref  AV149ReqArqBase64) ;
				}
				else
				{
					AV31XMLEnvio = "";
					// Reads the stored file as text: each line is appended with a newline, and the
					// result is trimmed at the end. A non-zero open result becomes both the error
					// code and the key for its description, and S171 records it on the entry.
					AV32i = context.FileIOInstance.dfropen( AV150RepArquivo, 1024, "", "", "");
					if ( AV32i == 0 )
					{
						while ( context.FileIOInstance.dfrnext( )==0 )
						{
							GXt_int5 = context.FileIOInstance.dfrgtxt( out  AV33auxLongvarchar, 0);
							AV32i = GXt_int5;
							AV31XMLEnvio = AV31XMLEnvio + AV33auxLongvarchar + StringUtil.NewLine( );
						}
						AV32i = context.FileIOInstance.dfrclose( );
						AV31XMLEnvio = StringUtil.Trim( AV31XMLEnvio);
					}
					else
					{
						AV62ErrorCode = AV32i;
						GXt_char2 = AV61ErrorDsc;
						new GeneXus.Programs.pcfe025(context, remoteHandle, jContext ).execute(  AV32i,  0, out  GXt_char2) ;
						AV61ErrorDsc = "[Lectura del CFE para generación del EE] "+GXt_char2;
						S171 ();
						if (returnInSub) return;
					}
				}
			}
		}

		/// <summary>
		/// Records an error on the current entry. It logs AV61ErrorDsc as type 1. P009512 then
		/// writes this run's timestamp and the text to the entry keyed by AV146FEmpCodigo and
		/// AV145FilSequencial. Finally the TNUC021 cache is marked as changed. Callers set
		/// AV62ErrorCode and AV61ErrorDsc first.
		/// </summary>
		protected void S171( )
		{
			/* 'GRAVA_FILA_ERRO' Routine */
			AV83TipoLog = 1;
			S131 ();
			if (returnInSub) return;
			/* Using cursor P009512 */
			pr_default.execute(10, new Object[] {n1326FilFchHorEjecucion, AV86Now, n850FilErrDesc, AV61ErrorDsc, AV146FEmpCodigo, AV145FilSequencial});
			pr_default.close(10);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
			dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
		}

		/// <summary>
		/// Reads the environment of the company's scheme from the first P009513 row. With no row,
		/// AV67EsqAmbiente keeps its previous value, which is 0 at the start.
		/// </summary>
		protected void S211( )
		{
			/* 'AMBIENTE_ESQUEMA_TARIFAS' Routine */
			/* Using cursor P009513 */
			pr_default.execute(11, new Object[] {AV68EmpEsqCodigo});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A184EsqCodigo = P009513_A184EsqCodigo[0];
				A497EsqAmbiente = P009513_A497EsqAmbiente[0];
				AV67EsqAmbiente = A497EsqAmbiente;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Writes one log entry through plog005 with the company code, the RUC, the fixed value 6,
		/// the current error code and text, and the program name. A type of 0 is logged as 3. The
		/// type is reset to 0 afterwards, so each caller sets it again just before calling.
		/// </summary>
		protected void S131( )
		{
			/* 'GRAVA_LOG' Routine */
			if ( 0 == AV83TipoLog )
			{
				AV83TipoLog = 3;
			}
			new GeneXus.Programs.plog005(context, remoteHandle, jContext ).execute(  AV17EmpCodigo,  AV53EmpRuc,  6,  AV62ErrorCode,  AV61ErrorDsc,  AV190Pgmname,  AV83TipoLog) ;
			AV83TipoLog = 0;
		}

		/// <summary>
		/// Creates one notification for the company with code 76 and action 7, sent through
		/// pnuc025. Its description is pnuc023's text for that code followed by the error text in
		/// brackets. The list is cleared first so that only this notification is sent.
		/// </summary>
		protected void S201( )
		{
			/* 'CRIA_NOTIFICACAO' Routine */
			AV122NotCodigo = 76;
			GXt_char2 = AV123NotDescricao;
			new GeneXus.Programs.pnuc023(context, remoteHandle, jContext ).execute(  AV122NotCodigo, out  GXt_char2) ;
			AV123NotDescricao = StringUtil.Trim( GXt_char2)+" ["+StringUtil.Trim( AV61ErrorDsc)+"]";
			AV125SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
			AV125SDTCreaNotificacion.gxTpr_Empruc = AV53EmpRuc;
			AV124SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV122NotCodigo;
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV123NotDescricao;
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV53EmpRuc;
			AV124SDTCreaNotificacion_Notificacion.gxTpr_Notempcodigo = AV17EmpCodigo;
			AV125SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV124SDTCreaNotificacion_Notificacion, 0);
			new GeneXus.Programs.pnuc025(context, remoteHandle, jContext ).execute(  AV125SDTCreaNotificacion) ;
		}

		/// <summary>
		/// Marks and handles the queue entries of type AV139TipoTarefaFila that
		/// dp_pnuc078_tarefas_upd selects for the company, RUC, status and block size. Each entry
		/// is set to "E" through P009514 before its work starts. It is then routed to S181 for type
		/// 7 or to S141 otherwise.
		/// </summary>
		protected void S121( )
		{
			/* 'OBTEM_FILA_EMAIL' Routine */
			AV129SDT_PCFE078_Filas.Clear();
			// The result passes through two temporary collections because the data provider's out
			// parameter is typed as a collection of queue items.
			GXt_objcol_char3 = AV129SDT_PCFE078_Filas;
			GXt_objcol_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem6 = GXt_objcol_char3;
			new GeneXus.Programs.dp_pnuc078_tarefas_upd(context, remoteHandle, jContext ).execute(  AV17EmpCodigo,  AV115pEmpRuc,  AV138StatusTarefa,  AV139TipoTarefaFila,  AV154QtdBloco, out  GXt_objcol_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem6) ;
			GXt_objcol_char3 = GXt_objcol_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem6;
			AV129SDT_PCFE078_Filas = GXt_objcol_char3;
			AV191GXV8 = 1;
			while ( AV191GXV8 <= AV129SDT_PCFE078_Filas.Count )
			{
				AV131SDT_PCFE078_Filas_Item = ((SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem)AV129SDT_PCFE078_Filas.Item(AV191GXV8));
				// These two keys identify the entry for every later update: P00959, P009512 and
				// the P00957 flag after sending all use them.
				AV145FilSequencial = AV131SDT_PCFE078_Filas_Item.gxTpr_Filsequencial;
				AV146FEmpCodigo = AV131SDT_PCFE078_Filas_Item.gxTpr_Empcodigo;
				AV138StatusTarefa = "E";
				/* Using cursor P009514 */
				pr_default.execute(12, new Object[] {AV138StatusTarefa, AV146FEmpCodigo, AV145FilSequencial});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
				dsDefault.SmartCacheProvider.SetUpdated("TNUC021") ;
				AV75AssuntoEmail = "";
				AV76ConteudoEmail = "";
				AV116EntRutEmi = AV131SDT_PCFE078_Filas_Item.gxTpr_Filrucemisor;
				AV9CFENumero = AV131SDT_PCFE078_Filas_Item.gxTpr_Cfenumero;
				AV10CFESerie = AV131SDT_PCFE078_Filas_Item.gxTpr_Cfeserie;
				AV11CFEtipo = AV131SDT_PCFE078_Filas_Item.gxTpr_Cfetipo;
				AV12FilTipoTarefa = AV131SDT_PCFE078_Filas_Item.gxTpr_Filtipotarefa;
				AV121FilIdLote = AV131SDT_PCFE078_Filas_Item.gxTpr_Filidlote;
				// Type 7 entries run S181 only when a RUC parameter was given; otherwise the entry
				// is still counted as processed with no message. The CFE keys are cleared before
				// S181 runs.
				if ( AV139TipoTarefaFila == 7 )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV115pEmpRuc))) )
					{
						AV9CFENumero = 0;
						AV10CFESerie = "";
						AV11CFEtipo = 0;
						S181 ();
						if (returnInSub) return;
					}
				}
				else
				{
					S141 ();
					if (returnInSub) return;
				}
				// Counted after handling, whether or not a message was queued. This is what lets
				// executePrivate's block loop reach its limit.
				AV155QtdProcessadas = (long)(AV155QtdProcessadas+1);
				AV191GXV8 = (int)(AV191GXV8+1);
			}
		}

		/// <summary>
		/// Sets starting values and creates the cursor buffers. Each P00... array has one element,
		/// which the provider fills with the current row's column; the code then copies it into the
		/// A-fields. The defaults that matter are AV60EmpEmailArchivos 2, AV56CFEEmlArchivos 1 and
		/// AV138StatusTarefa "N".
		/// </summary>
		public override void initialize( )
		{
			AV86Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			P00952_A1EmpCodigo = new long[1] ;
			P00952_n1EmpCodigo = new bool[] {false} ;
			P00952_A1005EmpEndDorraviaWeb = new string[] {""} ;
			P00952_n1005EmpEndDorraviaWeb = new bool[] {false} ;
			P00952_A160EmpEmailResponsavel = new string[] {""} ;
			P00952_n160EmpEmailResponsavel = new bool[] {false} ;
			P00952_A156EmpRuc = new string[] {""} ;
			P00952_A1285EmpSucStatus = new short[1] ;
			P00952_A2EmpNomComercial = new string[] {""} ;
			A1005EmpEndDorraviaWeb = "";
			A160EmpEmailResponsavel = "";
			A156EmpRuc = "";
			A2EmpNomComercial = "";
			AV78EmpEndDorraViaWeb = "";
			AV66EmpEmailResponsavel = "";
			AV53EmpRuc = "";
			AV61ErrorDsc = "";
			AV18SDTFila_Email = new SdtSDTFila_Email(context);
			AV153AtivoInativo = "";
			P00953_A156EmpRuc = new string[] {""} ;
			P00953_A810EmpRazSocial = new string[] {""} ;
			P00953_A979EmpEmailArchivos = new short[1] ;
			P00953_n979EmpEmailArchivos = new bool[] {false} ;
			P00953_A240EmpEsqCodigo = new long[1] ;
			P00953_n240EmpEsqCodigo = new bool[] {false} ;
			P00953_A869EmpEmailResponsavelRUT = new string[] {""} ;
			P00953_n869EmpEmailResponsavelRUT = new bool[] {false} ;
			P00953_A1286EmpStatus = new short[1] ;
			A810EmpRazSocial = "";
			A869EmpEmailResponsavelRUT = "";
			AV60EmpEmailArchivos = 2;
			AV54EmpRazSocial = "";
			AV112EmpEmailResponsavelRUT = "";
			P00954_A156EmpRuc = new string[] {""} ;
			P00954_A180CerAtivoInativo = new string[] {""} ;
			P00954_n180CerAtivoInativo = new bool[] {false} ;
			P00954_A179CerX509Certificate = new string[] {""} ;
			P00954_n179CerX509Certificate = new bool[] {false} ;
			P00954_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A179CerX509Certificate = "";
			AV19CerX509Certificate = "";
			P00955_A860TarTipo = new short[1] ;
			P00955_A1543TarQtdExecucao = new long[1] ;
			P00955_n1543TarQtdExecucao = new bool[] {false} ;
			P00955_A1544TarQtdLote = new short[1] ;
			P00955_n1544TarQtdLote = new bool[] {false} ;
			P00955_A859TarEmpCodigo = new long[1] ;
			AV114Diretorio = "";
			AV162CollectionTipoTarefaFila = new GxSimpleCollection();
			A948FilRuc = "";
			A848FilStatus = "";
			P00956_A847FilTipoTarefa = new short[1] ;
			P00956_A848FilStatus = new string[] {""} ;
			P00956_A948FilRuc = new string[] {""} ;
			P00956_n948FilRuc = new bool[] {false} ;
			P00956_A1EmpCodigo = new long[1] ;
			P00956_n1EmpCodigo = new bool[] {false} ;
			P00956_A846FilSequencial = new long[1] ;
			AV138StatusTarefa = "N";
			AV94qtdEntreEmpresasStr = "";
			AV95qtdAnulacaoStr = "";
			AV117qtdAcuseReciboStr = "";
			AV96qtdEmailsStr = "";
			AV51SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV81FilesToDelete = new GxSimpleCollection();
			AV120qtdArquivosStr = "";
			AV82Arquivo = "";
			AV46File = new GxFile("");
			AV90RetornoXML = "";
			AV91RetornoPDF = "";
			AV143SDT_PNUC078_TCFE001 = new GxObjectCollection( context, "SDT_PNUC078_TCFE001.SDT_PNUC078_TCFE001Item", "KB_DorraViaUY", "SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item", "GeneXus.Programs");
			AV10CFESerie = "";
			P00958_A26CFEtipo = new short[1] ;
			P00958_A27CFESerie = new string[] {""} ;
			P00958_A28CFENumero = new int[1] ;
			P00958_A1EmpCodigo = new long[1] ;
			P00958_n1EmpCodigo = new bool[] {false} ;
			P00958_A499CFENumReferencia = new long[1] ;
			P00958_A452CFEIDEmissor = new long[1] ;
			P00958_A50CFERcpNroDocumento = new string[] {""} ;
			P00958_n50CFERcpNroDocumento = new bool[] {false} ;
			P00958_A386CFEAdenda = new string[] {""} ;
			P00958_A446CFEEmpRuc = new string[] {""} ;
			P00958_A447CFEEmpCodDGISucursal = new short[1] ;
			P00958_A32CFEDatEmiss = new DateTime[] {DateTime.MinValue} ;
			P00958_A48CFERcpTipDoc = new short[1] ;
			P00958_n48CFERcpTipDoc = new bool[] {false} ;
			P00958_A56CFERcpEmail = new string[] {""} ;
			P00958_A51CFERcpRazSocial = new string[] {""} ;
			P00958_A71CFETotMntTotal = new decimal[1] ;
			P00958_A72CFETotMntTotRetido = new decimal[1] ;
			P00958_A74CFETotMntPagar = new decimal[1] ;
			P00958_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00958_A273CFEHASH = new string[] {""} ;
			P00958_n273CFEHASH = new bool[] {false} ;
			P00958_A976CFEEmlArchivos = new short[1] ;
			P00958_n976CFEEmlArchivos = new bool[] {false} ;
			P00958_A866CFEImpFormato = new short[1] ;
			P00958_n866CFEImpFormato = new bool[] {false} ;
			A27CFESerie = "";
			A50CFERcpNroDocumento = "";
			A386CFEAdenda = "";
			A446CFEEmpRuc = "";
			A32CFEDatEmiss = (DateTime)(DateTime.MinValue);
			A56CFERcpEmail = "";
			A51CFERcpRazSocial = "";
			A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			A273CFEHASH = "";
			AV144SDT_PNUC078_TCFE001_Item = new SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item(context);
			AV25CFERcpNroDocumento = "";
			AV27CFEAdenda = "";
			AV20CFEEmpRuc = "";
			AV35CFEDatEmiss = (DateTime)(DateTime.MinValue);
			AV49CFERcpEmail = "";
			AV50CFERcpRazSocial = "";
			AV72CFEDatAssinatura = (DateTime)(DateTime.MinValue);
			AV73CFEHash = "";
			AV56CFEEmlArchivos = 1;
			AV59CFEImpFormato = 0;
			AV87RecRazSocial = "";
			AV88RecEmail = "";
			AV128auxRcpEmail = "";
			AV126EmailCollection = new GxSimpleCollection();
			AV164A = "";
			AV168auxA = "";
			AV31XMLEnvio = "";
			AV36NomArquivoSobre = "";
			AV30XMLGerado = "";
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			A850FilErrDesc = "";
			AV116EntRutEmi = "";
			AV99XMLRetorno = "";
			AV101NomeAcuseRecibo = "";
			AV100SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			AV111EntStatusAcuseDGI = "";
			AV103SDTEnvioCFE_EE_CFE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
			AV107FleEmail = "";
			AV113FleEmitente = "";
			AV64SDTVarEnvioEmailValores = new SdtSDTVarEnvioEmailValores(context);
			AV105SDTEnvioCFE_EERetorno_Motivos_Collection = new GxObjectCollection( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "", "SdtSDTEnvioCFE_EERetorno_Detalle_Motivos", "GeneXus.Programs");
			AV104SDTEnvioCFE_EERetorno_Motivo = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			AV106SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
			AV75AssuntoEmail = "";
			AV76ConteudoEmail = "";
			AV52SDTFila_Email_Sending_Anexo = new SdtSDTFila_Email_SendItem_AnexosItem(context);
			AV29ArquivoRetornoXML = "";
			AV58ArquivoRetornoPDF = "";
			AV92RcpEmail = "";
			AV93RcpRazSocial = "";
			AV63EmlEnvTipo = "";
			P009510_A201RepTipCFE = new short[1] ;
			P009510_n201RepTipCFE = new bool[] {false} ;
			P009510_A200RepCFESerie = new string[] {""} ;
			P009510_n200RepCFESerie = new bool[] {false} ;
			P009510_A199RepCFENumFim = new int[1] ;
			P009510_n199RepCFENumFim = new bool[] {false} ;
			P009510_A198RepCFENumIni = new int[1] ;
			P009510_n198RepCFENumIni = new bool[] {false} ;
			P009510_A194RepTipo = new short[1] ;
			P009510_A1EmpCodigo = new long[1] ;
			P009510_n1EmpCodigo = new bool[] {false} ;
			P009510_A193RepCodigo = new long[1] ;
			A200RepCFESerie = "";
			P009511_A201RepTipCFE = new short[1] ;
			P009511_n201RepTipCFE = new bool[] {false} ;
			P009511_A200RepCFESerie = new string[] {""} ;
			P009511_n200RepCFESerie = new bool[] {false} ;
			P009511_A199RepCFENumFim = new int[1] ;
			P009511_n199RepCFENumFim = new bool[] {false} ;
			P009511_A198RepCFENumIni = new int[1] ;
			P009511_n198RepCFENumIni = new bool[] {false} ;
			P009511_A194RepTipo = new short[1] ;
			P009511_A1EmpCodigo = new long[1] ;
			P009511_n1EmpCodigo = new bool[] {false} ;
			P009511_A196RepNome = new string[] {""} ;
			P009511_n196RepNome = new bool[] {false} ;
			P009511_A341RepExtArquivo = new string[] {""} ;
			P009511_n341RepExtArquivo = new bool[] {false} ;
			P009511_A1535ReqArqBase64 = new string[] {""} ;
			P009511_n1535ReqArqBase64 = new bool[] {false} ;
			P009511_A1536ReqArqTipo = new short[1] ;
			P009511_n1536ReqArqTipo = new bool[] {false} ;
			P009511_A193RepCodigo = new long[1] ;
			P009511_A195RepArquivo = new string[] {""} ;
			P009511_n195RepArquivo = new bool[] {false} ;
			A196RepNome = "";
			A341RepExtArquivo = "";
			A1535ReqArqBase64 = "";
			A195RepArquivo = "";
			AV149ReqArqBase64 = "";
			AV150RepArquivo = "";
			AV33auxLongvarchar = "";
			P009513_A184EsqCodigo = new long[1] ;
			P009513_A497EsqAmbiente = new short[1] ;
			AV190Pgmname = "";
			AV123NotDescricao = "";
			GXt_char2 = "";
			AV125SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			AV124SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV129SDT_PCFE078_Filas = new GxObjectCollection( context, "SDT_PCFE078_Filas.SDT_PCFE078_FilasItem", "KB_DorraViaUY", "SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem", "GeneXus.Programs");
			GXt_objcol_char3 = new GxSimpleCollection();
			GXt_objcol_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem6 = new GxObjectCollection( context, "SDT_PCFE078_Filas.SDT_PCFE078_FilasItem", "KB_DorraViaUY", "SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem", "GeneXus.Programs");
			AV131SDT_PCFE078_Filas_Item = new SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem(context);
			// Binds cursor numbers to buffers in this order: 0 P00952, 1 P00953, 2 P00954, 3
			// P00955, 4 P00956, 5 P00957, 6 P00958, 7 P00959, 8 P009510, 9 P009511, 10 P009512, 11
			// P009513, 12 P009514. The empty arrays belong to the update cursors, which return no
			// columns.
			pr_default = new DataStoreProvider(context, new pnuc078__default(),
				new Object[][] {
					new Object[] {
					P00952_A1EmpCodigo, P00952_A1005EmpEndDorraviaWeb, P00952_n1005EmpEndDorraviaWeb, P00952_A160EmpEmailResponsavel, P00952_n160EmpEmailResponsavel, P00952_A156EmpRuc, P00952_A1285EmpSucStatus, P00952_A2EmpNomComercial
					}
					, new Object[] {
					P00953_A156EmpRuc, P00953_A810EmpRazSocial, P00953_A979EmpEmailArchivos, P00953_n979EmpEmailArchivos, P00953_A240EmpEsqCodigo, P00953_n240EmpEsqCodigo, P00953_A869EmpEmailResponsavelRUT, P00953_n869EmpEmailResponsavelRUT, P00953_A1286EmpStatus
					}
					, new Object[] {
					P00954_A156EmpRuc, P00954_A180CerAtivoInativo, P00954_n180CerAtivoInativo, P00954_A179CerX509Certificate, P00954_n179CerX509Certificate, P00954_A173CerSequencial
					}
					, new Object[] {
					P00955_A860TarTipo, P00955_A1543TarQtdExecucao, P00955_n1543TarQtdExecucao, P00955_A1544TarQtdLote, P00955_n1544TarQtdLote, P00955_A859TarEmpCodigo
					}
					, new Object[] {
					P00956_A847FilTipoTarefa, P00956_A848FilStatus, P00956_A948FilRuc, P00956_n948FilRuc, P00956_A1EmpCodigo, P00956_A846FilSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P00958_A26CFEtipo, P00958_A27CFESerie, P00958_A28CFENumero, P00958_A1EmpCodigo, P00958_A499CFENumReferencia, P00958_A452CFEIDEmissor, P00958_A50CFERcpNroDocumento, P00958_n50CFERcpNroDocumento, P00958_A386CFEAdenda, P00958_A446CFEEmpRuc,
					P00958_A447CFEEmpCodDGISucursal, P00958_A32CFEDatEmiss, P00958_A48CFERcpTipDoc, P00958_n48CFERcpTipDoc, P00958_A56CFERcpEmail, P00958_A51CFERcpRazSocial, P00958_A71CFETotMntTotal, P00958_A72CFETotMntTotRetido, P00958_A74CFETotMntPagar, P00958_A448CFEDatAssinatura,
					P00958_A273CFEHASH, P00958_n273CFEHASH, P00958_A976CFEEmlArchivos, P00958_n976CFEEmlArchivos, P00958_A866CFEImpFormato, P00958_n866CFEImpFormato
					}
					, new Object[] {
					}
					, new Object[] {
					P009510_A201RepTipCFE, P009510_n201RepTipCFE, P009510_A200RepCFESerie, P009510_n200RepCFESerie, P009510_A199RepCFENumFim, P009510_n199RepCFENumFim, P009510_A198RepCFENumIni, P009510_n198RepCFENumIni, P009510_A194RepTipo, P009510_A1EmpCodigo,
					P009510_n1EmpCodigo, P009510_A193RepCodigo
					}
					, new Object[] {
					P009511_A201RepTipCFE, P009511_n201RepTipCFE, P009511_A200RepCFESerie, P009511_n200RepCFESerie, P009511_A199RepCFENumFim, P009511_n199RepCFENumFim, P009511_A198RepCFENumIni, P009511_n198RepCFENumIni, P009511_A194RepTipo, P009511_A1EmpCodigo,
					P009511_n1EmpCodigo, P009511_A196RepNome, P009511_n196RepNome, P009511_A341RepExtArquivo, P009511_n341RepExtArquivo, P009511_A1535ReqArqBase64, P009511_n1535ReqArqBase64, P009511_A1536ReqArqTipo, P009511_n1536ReqArqTipo, P009511_A193RepCodigo,
					P009511_A195RepArquivo, P009511_n195RepArquivo
					}
					, new Object[] {
					}
					, new Object[] {
					P009513_A184EsqCodigo, P009513_A497EsqAmbiente
					}
					, new Object[] {
					}
				}
			);
			// The program name that S131 writes with every log entry.
			AV190Pgmname = "PNUC078";
			/* GeneXus formulas. */
			AV190Pgmname = "PNUC078";
			context.Gx_err = 0;
		}

		private short A1285EmpSucStatus ;
		private short AV62ErrorCode ;
		private short A979EmpEmailArchivos ;
		private short A1286EmpStatus ;
		private short OV60EmpEmailArchivos ;
		private short AV60EmpEmailArchivos ;
		private short AV83TipoLog ;
		private short A860TarTipo ;
		private short A1544TarQtdLote ;
		private short AV159TarQtdLote ;
		private short A847FilTipoTarefa ;
		private short AV139TipoTarefaFila ;
		private short AV160QtdEmailEnviados ;
		private short AV11CFEtipo ;
		private short A26CFEtipo ;
		private short A447CFEEmpCodDGISucursal ;
		private short A48CFERcpTipDoc ;
		private short A976CFEEmlArchivos ;
		private short A866CFEImpFormato ;
		private short AV77CFEEmpCodDGISucursal ;
		private short AV37CFERcpTipDoc ;
		private short AV56CFEEmlArchivos ;
		private short AV59CFEImpFormato ;
		private short AV165TotalA ;
		private short AV166countA ;
		private short AV12FilTipoTarefa ;
		private short AV16WsEmail ;
		private short AV67EsqAmbiente ;
		private short AV147RepTipo ;
		private short A201RepTipCFE ;
		private short A194RepTipo ;
		private short A1536ReqArqTipo ;
		private short AV148ReqArqTipo ;
		private short AV32i ;
		private short GXt_int5 ;
		private short A497EsqAmbiente ;
		private short AV122NotCodigo ;
		private int AV176GXV1 ;
		private int AV177GXV2 ;
		private int AV179GXV3 ;
		private int AV9CFENumero ;
		private int A28CFENumero ;
		private int AV181GXV4 ;
		private int AV182GXV5 ;
		private int AV184GXV6 ;
		private int AV185GXV7 ;
		private int A199RepCFENumFim ;
		private int A198RepCFENumIni ;
		private int AV191GXV8 ;
		private long AV17EmpCodigo ;
		private long A1EmpCodigo ;
		private long A240EmpEsqCodigo ;
		private long AV68EmpEsqCodigo ;
		private long A173CerSequencial ;
		private long A1543TarQtdExecucao ;
		private long A859TarEmpCodigo ;
		private long AV158TarQtdExecucao ;
		/// <summary>
		/// Run limit: it starts as TarQtdExecucao and is lowered to the number of eligible entries.
		/// </summary>
		private long AV130QtdRegistros ;
		/// <summary>
		/// Block size passed to each fetch in S121; it is never larger than AV130QtdRegistros.
		/// </summary>
		private long AV154QtdBloco ;
		/// <summary>
		/// Entries handled so far, raised in S121. S111 pushes it past the limit to stop the run.
		/// </summary>
		private long AV155QtdProcessadas ;
		private long AV163CountFila ;
		private long A846FilSequencial ;
		private long AV84qtdEntreEmpresas ;
		private long AV85qtdAnulacao ;
		private long AV118qtdAcuseRecibo ;
		private long AV97qtdEmails ;
		private long AV119qtdArquivos ;
		private long A499CFENumReferencia ;
		private long A452CFEIDEmissor ;
		private long AV80CFENumReferencia ;
		private long AV26CFEIDEmissor ;
		private long GXt_int4 ;
		/// <summary>
		/// Company key of the entry being handled, set in S121.
		/// </summary>
		private long AV146FEmpCodigo ;
		/// <summary>
		/// Sequence key of the entry being handled, set in S121.
		/// </summary>
		private long AV145FilSequencial ;
		private long AV121FilIdLote ;
		private long A193RepCodigo ;
		private long A184EsqCodigo ;
		private decimal A71CFETotMntTotal ;
		private decimal A72CFETotMntTotRetido ;
		private decimal A74CFETotMntPagar ;
		private decimal AV69CFETotMntTotal ;
		private decimal AV70CFETotMntTotRetido ;
		private decimal AV71CFETotMntPagar ;
		private string AV115pEmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV53EmpRuc ;
		private string A948FilRuc ;
		private string A446CFEEmpRuc ;
		private string AV20CFEEmpRuc ;
		private string AV116EntRutEmi ;
		private string AV190Pgmname ;
		private string GXt_char2 ;
		/// <summary>
		/// Timestamp from pnuc140, written on failed entries.
		/// </summary>
		private DateTime AV86Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1326FilFchHorEjecucion ;
		private DateTime A32CFEDatEmiss ;
		private DateTime A448CFEDatAssinatura ;
		private DateTime AV35CFEDatEmiss ;
		private DateTime AV72CFEDatAssinatura ;
		private bool n1EmpCodigo ;
		private bool n1005EmpEndDorraviaWeb ;
		private bool n160EmpEmailResponsavel ;
		private bool n979EmpEmailArchivos ;
		private bool n240EmpEsqCodigo ;
		private bool n869EmpEmailResponsavelRUT ;
		/// <summary>
		/// A routine sets this to ask its callers to stop. Each caller returns at once when it is
		/// true, and executePrivate then calls cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n180CerAtivoInativo ;
		private bool n179CerX509Certificate ;
		private bool n1543TarQtdExecucao ;
		private bool n1544TarQtdLote ;
		private bool n948FilRuc ;
		/// <summary>
		/// True when the last sent block had a message with a code other than 100; this stops the
		/// block loop.
		/// </summary>
		private bool AV161isError ;
		private bool n50CFERcpNroDocumento ;
		private bool n48CFERcpTipDoc ;
		private bool n273CFEHASH ;
		private bool n976CFEEmlArchivos ;
		private bool n866CFEImpFormato ;
		private bool AV89isEletronico ;
		private bool AV127isEmailInvalido ;
		private bool AV167isTemAcento ;
		private bool n1326FilFchHorEjecucion ;
		private bool n850FilErrDesc ;
		private bool AV151IsExisteCFe ;
		private bool n201RepTipCFE ;
		private bool n200RepCFESerie ;
		private bool n199RepCFENumFim ;
		private bool n198RepCFENumIni ;
		private bool n196RepNome ;
		private bool n341RepExtArquivo ;
		private bool n1535ReqArqBase64 ;
		private bool n1536ReqArqTipo ;
		private bool n195RepArquivo ;
		private string AV82Arquivo ;
		private string AV90RetornoXML ;
		private string A386CFEAdenda ;
		private string AV27CFEAdenda ;
		private string AV31XMLEnvio ;
		private string AV30XMLGerado ;
		private string AV99XMLRetorno ;
		private string AV76ConteudoEmail ;
		private string AV29ArquivoRetornoXML ;
		private string A1535ReqArqBase64 ;
		private string AV149ReqArqBase64 ;
		private string AV33auxLongvarchar ;
		private string A1005EmpEndDorraviaWeb ;
		private string A160EmpEmailResponsavel ;
		private string A2EmpNomComercial ;
		private string AV78EmpEndDorraViaWeb ;
		private string AV66EmpEmailResponsavel ;
		private string AV61ErrorDsc ;
		private string AV153AtivoInativo ;
		private string A810EmpRazSocial ;
		private string A869EmpEmailResponsavelRUT ;
		private string AV54EmpRazSocial ;
		private string AV112EmpEmailResponsavelRUT ;
		private string A180CerAtivoInativo ;
		private string A179CerX509Certificate ;
		private string AV19CerX509Certificate ;
		private string AV114Diretorio ;
		private string A848FilStatus ;
		private string AV138StatusTarefa ;
		private string AV94qtdEntreEmpresasStr ;
		private string AV95qtdAnulacaoStr ;
		private string AV117qtdAcuseReciboStr ;
		private string AV96qtdEmailsStr ;
		private string AV120qtdArquivosStr ;
		private string AV91RetornoPDF ;
		private string AV10CFESerie ;
		private string A27CFESerie ;
		private string A50CFERcpNroDocumento ;
		private string A56CFERcpEmail ;
		private string A51CFERcpRazSocial ;
		private string A273CFEHASH ;
		private string AV25CFERcpNroDocumento ;
		private string AV49CFERcpEmail ;
		private string AV50CFERcpRazSocial ;
		private string AV73CFEHash ;
		private string AV87RecRazSocial ;
		private string AV88RecEmail ;
		private string AV128auxRcpEmail ;
		private string AV164A ;
		private string AV168auxA ;
		private string AV36NomArquivoSobre ;
		private string A850FilErrDesc ;
		private string AV101NomeAcuseRecibo ;
		private string AV111EntStatusAcuseDGI ;
		private string AV107FleEmail ;
		private string AV113FleEmitente ;
		private string AV75AssuntoEmail ;
		private string AV58ArquivoRetornoPDF ;
		private string AV92RcpEmail ;
		private string AV93RcpRazSocial ;
		private string AV63EmlEnvTipo ;
		private string A200RepCFESerie ;
		private string A196RepNome ;
		private string A341RepExtArquivo ;
		private string AV123NotDescricao ;
		private string A195RepArquivo ;
		private string AV150RepArquivo ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider created in initialize, where the cursor numbers are listed.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00952_A1EmpCodigo ;
		private bool[] P00952_n1EmpCodigo ;
		private string[] P00952_A1005EmpEndDorraviaWeb ;
		private bool[] P00952_n1005EmpEndDorraviaWeb ;
		private string[] P00952_A160EmpEmailResponsavel ;
		private bool[] P00952_n160EmpEmailResponsavel ;
		private string[] P00952_A156EmpRuc ;
		private short[] P00952_A1285EmpSucStatus ;
		private string[] P00952_A2EmpNomComercial ;
		private string[] P00953_A156EmpRuc ;
		private string[] P00953_A810EmpRazSocial ;
		private short[] P00953_A979EmpEmailArchivos ;
		private bool[] P00953_n979EmpEmailArchivos ;
		private long[] P00953_A240EmpEsqCodigo ;
		private bool[] P00953_n240EmpEsqCodigo ;
		private string[] P00953_A869EmpEmailResponsavelRUT ;
		private bool[] P00953_n869EmpEmailResponsavelRUT ;
		private short[] P00953_A1286EmpStatus ;
		private string[] P00954_A156EmpRuc ;
		private string[] P00954_A180CerAtivoInativo ;
		private bool[] P00954_n180CerAtivoInativo ;
		private string[] P00954_A179CerX509Certificate ;
		private bool[] P00954_n179CerX509Certificate ;
		private long[] P00954_A173CerSequencial ;
		private short[] P00955_A860TarTipo ;
		private long[] P00955_A1543TarQtdExecucao ;
		private bool[] P00955_n1543TarQtdExecucao ;
		private short[] P00955_A1544TarQtdLote ;
		private bool[] P00955_n1544TarQtdLote ;
		private long[] P00955_A859TarEmpCodigo ;
		private short[] P00956_A847FilTipoTarefa ;
		private string[] P00956_A848FilStatus ;
		private string[] P00956_A948FilRuc ;
		private bool[] P00956_n948FilRuc ;
		private long[] P00956_A1EmpCodigo ;
		private bool[] P00956_n1EmpCodigo ;
		private long[] P00956_A846FilSequencial ;
		private short[] P00958_A26CFEtipo ;
		private string[] P00958_A27CFESerie ;
		private int[] P00958_A28CFENumero ;
		private long[] P00958_A1EmpCodigo ;
		private bool[] P00958_n1EmpCodigo ;
		private long[] P00958_A499CFENumReferencia ;
		private long[] P00958_A452CFEIDEmissor ;
		private string[] P00958_A50CFERcpNroDocumento ;
		private bool[] P00958_n50CFERcpNroDocumento ;
		private string[] P00958_A386CFEAdenda ;
		private string[] P00958_A446CFEEmpRuc ;
		private short[] P00958_A447CFEEmpCodDGISucursal ;
		private DateTime[] P00958_A32CFEDatEmiss ;
		private short[] P00958_A48CFERcpTipDoc ;
		private bool[] P00958_n48CFERcpTipDoc ;
		private string[] P00958_A56CFERcpEmail ;
		private string[] P00958_A51CFERcpRazSocial ;
		private decimal[] P00958_A71CFETotMntTotal ;
		private decimal[] P00958_A72CFETotMntTotRetido ;
		private decimal[] P00958_A74CFETotMntPagar ;
		private DateTime[] P00958_A448CFEDatAssinatura ;
		private string[] P00958_A273CFEHASH ;
		private bool[] P00958_n273CFEHASH ;
		private short[] P00958_A976CFEEmlArchivos ;
		private bool[] P00958_n976CFEEmlArchivos ;
		private short[] P00958_A866CFEImpFormato ;
		private bool[] P00958_n866CFEImpFormato ;
		private short[] P009510_A201RepTipCFE ;
		private bool[] P009510_n201RepTipCFE ;
		private string[] P009510_A200RepCFESerie ;
		private bool[] P009510_n200RepCFESerie ;
		private int[] P009510_A199RepCFENumFim ;
		private bool[] P009510_n199RepCFENumFim ;
		private int[] P009510_A198RepCFENumIni ;
		private bool[] P009510_n198RepCFENumIni ;
		private short[] P009510_A194RepTipo ;
		private long[] P009510_A1EmpCodigo ;
		private bool[] P009510_n1EmpCodigo ;
		private long[] P009510_A193RepCodigo ;
		private short[] P009511_A201RepTipCFE ;
		private bool[] P009511_n201RepTipCFE ;
		private string[] P009511_A200RepCFESerie ;
		private bool[] P009511_n200RepCFESerie ;
		private int[] P009511_A199RepCFENumFim ;
		private bool[] P009511_n199RepCFENumFim ;
		private int[] P009511_A198RepCFENumIni ;
		private bool[] P009511_n198RepCFENumIni ;
		private short[] P009511_A194RepTipo ;
		private long[] P009511_A1EmpCodigo ;
		private bool[] P009511_n1EmpCodigo ;
		private string[] P009511_A196RepNome ;
		private bool[] P009511_n196RepNome ;
		private string[] P009511_A341RepExtArquivo ;
		private bool[] P009511_n341RepExtArquivo ;
		private string[] P009511_A1535ReqArqBase64 ;
		private bool[] P009511_n1535ReqArqBase64 ;
		private short[] P009511_A1536ReqArqTipo ;
		private bool[] P009511_n1536ReqArqTipo ;
		private long[] P009511_A193RepCodigo ;
		private string[] P009511_A195RepArquivo ;
		private bool[] P009511_n195RepArquivo ;
		private long[] P009513_A184EsqCodigo ;
		private short[] P009513_A497EsqAmbiente ;
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV162CollectionTipoTarefaFila ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV126EmailCollection ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection GXt_objcol_char3 ;
		/// <summary>
		/// Paths of generated XML and PDF files, deleted at the end of each block.
		/// </summary>
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV81FilesToDelete ;
		[ObjectCollection(ItemType=typeof( SdtSDTEnvioCFE_EERetorno_Detalle_Motivos ))]
		private IGxCollection AV105SDTEnvioCFE_EERetorno_Motivos_Collection ;
		[ObjectCollection(ItemType=typeof( SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem ))]
		private IGxCollection AV129SDT_PCFE078_Filas ;
		[ObjectCollection(ItemType=typeof( SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem ))]
		private IGxCollection GXt_objcol_SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem6 ;
		[ObjectCollection(ItemType=typeof( SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item ))]
		private IGxCollection AV143SDT_PNUC078_TCFE001 ;
		private GxFile AV46File ;
		private SdtSDTEnvioCFE_EE AV100SDTEnvioCFE_EE ;
		private SdtSDTEnvioCFE_EE_CFE_Adenda AV103SDTEnvioCFE_EE_CFE ;
		private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV104SDTEnvioCFE_EERetorno_Motivo ;
		/// <summary>
		/// Mail configuration plus the outgoing messages of the current block. Its Sending list is
		/// cleared at the start of each block.
		/// </summary>
		private SdtSDTFila_Email AV18SDTFila_Email ;
		private SdtSDTFila_Email_SendItem AV51SDTFila_Email_Sending ;
		private SdtSDTFila_Email_SendItem_AnexosItem AV52SDTFila_Email_Sending_Anexo ;
		private SdtSDTVarEnvioEmailValores AV64SDTVarEnvioEmailValores ;
		private SdtSDTVarEnvioEmailValores_Motivo AV106SDTVarEnvioEmailValores_Motivo ;
		private SdtSDTCreaNotificacion AV125SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV124SDTCreaNotificacion_Notificacion ;
		private SdtSDT_PCFE078_Filas_SDT_PCFE078_FilasItem AV131SDT_PCFE078_Filas_Item ;
		private SdtSDT_PNUC078_TCFE001_SDT_PNUC078_TCFE001Item AV144SDT_PNUC078_TCFE001_Item ;
	}

}
