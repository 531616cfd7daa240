/*
 * Applies a batch of task status updates from a connector request: for each task row it finds the
 * matching stored task record, overwrites that record's status, error text and execution time,
 * logs the outcome, and returns one result row per request row. execute and executeUdp run the
 * work on the caller's thread, while executeSubmit queues it on the thread pool. executePrivate
 * drives the loop, S111 writes the update through cursors 2 and 3, and S121 builds and logs the
 * message from the key fields that executePrivate first copies into the Aux fields. initialize
 * must run before executePrivate because it creates the fetch buffers and the data store provider,
 * and cleanup commits once at the end.
 */
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
using System.Xml.Serialization;


namespace GeneXus.Programs{
	public class pcfe098 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup also closes the connections.
		/// </summary>
		public pcfe098( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context, and IsMain stays false so cleanup
		/// leaves the connections open for the caller.
		/// </summary>
		public pcfe098( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the update synchronously; the return object is created before initialize so the
		/// header code and result rows can be written into it during executePrivate.
		/// </summary>
		public void execute( SdtSDTAtualizaTarefaConector aP0_SDTAtualizaTarefaConector ,
							 out SdtSDTAtualizaTarefaConectorRetorno aP1_SDTAtualizaTarefaConectorRetorno )
		{
			this.AV16SDTAtualizaTarefaConector = aP0_SDTAtualizaTarefaConector;
			this.AV17SDTAtualizaTarefaConectorRetorno = new SdtSDTAtualizaTarefaConectorRetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTAtualizaTarefaConectorRetorno=this.AV17SDTAtualizaTarefaConectorRetorno;
		}

		/// <summary>
		/// Same as execute, but the out argument lands in the aP1 field and the method returns the
		/// AV17 object directly.
		/// </summary>
		public SdtSDTAtualizaTarefaConectorRetorno executeUdp( SdtSDTAtualizaTarefaConector aP0_SDTAtualizaTarefaConector )
		{
			execute(aP0_SDTAtualizaTarefaConector, out aP1_SDTAtualizaTarefaConectorRetorno);
			return AV17SDTAtualizaTarefaConectorRetorno ;
		}

		/// <summary>
		/// Queues the work on a new standalone instance with its own connections; the out value is
		/// read from this instance's AV17, not from the queued instance, so it does not carry the
		/// background result.
		/// </summary>
		public void executeSubmit( SdtSDTAtualizaTarefaConector aP0_SDTAtualizaTarefaConector ,
								   out SdtSDTAtualizaTarefaConectorRetorno aP1_SDTAtualizaTarefaConectorRetorno )
		{
			pcfe098 objpcfe098;
			objpcfe098 = new pcfe098();
			objpcfe098.AV16SDTAtualizaTarefaConector = aP0_SDTAtualizaTarefaConector;
			objpcfe098.AV17SDTAtualizaTarefaConectorRetorno = new SdtSDTAtualizaTarefaConectorRetorno(context) ;
			// Applies the caller's submit configuration to the new instance's context before
			// initialize builds the data store provider on it.
			objpcfe098.context.SetSubmitInitialConfig(context);
			objpcfe098.initialize();
			System.Threading.WaitCallback executePrivateDelegate;
			executePrivateDelegate = GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch ));
			// The state object is the new instance, which executePrivateCatch casts back before
			// running it.
			System.Threading.ThreadPool.QueueUserWorkItem( executePrivateDelegate, objpcfe098 );
			aP1_SDTAtualizaTarefaConectorRetorno=this.AV17SDTAtualizaTarefaConectorRetorno;
		}

		/// <summary>
		/// Pool-thread entry point: an exception is written to the event log and then rethrown,
		/// since no caller is waiting on this thread.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe098)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.52.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// pnuc140 supplies the timestamp that S111 writes as the execution time, so every
			// record updated in one call gets the same value.
			GXt_dtime1 = AV21Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV21Now = GXt_dtime1;
			// The request's header code is echoed into the response header first, so it is present
			// even when the task list is empty.
			AV17SDTAtualizaTarefaConectorRetorno.gxTpr_Encabezado.gxTpr_Pdecodigo = AV16SDTAtualizaTarefaConector.gxTpr_Encabezado.gxTpr_Pdecodigo;
			// An empty task list is answered with header message code 184 and the text pcfe025
			// returns for it; no result rows are added.
			if ( AV16SDTAtualizaTarefaConector.gxTpr_Tareas.Count == 0 )
			{
				AV17SDTAtualizaTarefaConectorRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 184;
				GXt_char2 = "";
				new pcfe025(context ).execute(  AV17SDTAtualizaTarefaConectorRetorno.gxTpr_Encabezado.gxTpr_Msgcod, 0, out  GXt_char2) ;
				AV17SDTAtualizaTarefaConectorRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
			}
			else
			{
				// The task collection is indexed from 1, so the counter runs from 1 to Count
				// inclusive.
				AV32GXV1 = 1;
				while ( AV32GXV1 <= AV16SDTAtualizaTarefaConector.gxTpr_Tareas.Count )
				{
					AV18SDTAtualizaTarefaConector_TareaFila = ((SdtSDTAtualizaTarefaConector_TareaFila)AV16SDTAtualizaTarefaConector.gxTpr_Tareas.Item(AV32GXV1));
					// Each result row starts as a copy of the request's company, sequence and
					// requested state; only the not-found case later adds a message to it.
					AV19SDTAtualizaTarefaConectorRetorno_TareaFila = new SdtSDTAtualizaTarefaConectorRetorno_TareaFila(context);
					AV19SDTAtualizaTarefaConectorRetorno_TareaFila.gxTpr_Empcodigo = AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Empcodigo;
					AV19SDTAtualizaTarefaConectorRetorno_TareaFila.gxTpr_Filsecuencial = AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filsecuencial;
					AV19SDTAtualizaTarefaConectorRetorno_TareaFila.gxTpr_Filestadotarea = AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filestadotarea;
					// A company code of 0 means the lookup uses the sequence alone, so cursor 0
					// can return several records, and each one is updated and logged in turn.
					if ( AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Empcodigo == 0 )
					{
						AV22isEncontrouRegistro = false;
						/* Using cursor P00FY2 */
						pr_default.execute(0, new Object[] {AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filsecuencial});
						// Rows are read until the provider reports status 101 for cursor 0.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A847FilTipoTarefa = P00FY2_A847FilTipoTarefa[0];
							A846FilSequencial = P00FY2_A846FilSequencial[0];
							A1EmpCodigo = P00FY2_A1EmpCodigo[0];
							A26CFEtipo = P00FY2_A26CFEtipo[0];
							n26CFEtipo = P00FY2_n26CFEtipo[0];
							A27CFESerie = P00FY2_A27CFESerie[0];
							n27CFESerie = P00FY2_n27CFESerie[0];
							A28CFENumero = P00FY2_A28CFENumero[0];
							n28CFENumero = P00FY2_n28CFENumero[0];
							OV28AuxFilStatus = AV28AuxFilStatus;
							AV22isEncontrouRegistro = true;
							// The stored key and document fields (type, series, number) are copied
							// into the Aux fields because S111 and S121 read them from there, not
							// from the cursor buffers.
							AV26AuxEmpCodigo = A1EmpCodigo;
							AV23AuxCFETipo = A26CFEtipo;
							AV25AuxCFESerie = A27CFESerie;
							AV24AuxCFENumero = A28CFENumero;
							AV27AuxFilSequencial = A846FilSequencial;
							AV28AuxFilStatus = AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filestadotarea;
							AV29AuxFilErrDesc = AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filerrdesc;
							// Origin 8 is passed through S121 to the logging procedures.
							AV20Origem = 8;
							S111 ();
							// When returnInSub is set the whole batch stops: the cursor is closed
							// and cleanup commits whatever was already updated.
							if (returnInSub) 
							{
								pr_default.close(0);
								cleanup();
								return  ;
							}
							S121 ();
							if (returnInSub) 
							{
								pr_default.close(0);
								cleanup();
								return  ;
							}
							pr_default.readNext(0);
						}
						pr_default.close(0);
						// With no stored record for the sequence, S121 takes its not-found branch
						// and only sets the result row's message.
						if ( ! AV22isEncontrouRegistro )
						{
							S121 ();
						}
					}
					else
					{
						// With a company code the key is complete, so only the first row of cursor
						// 1 is used; the loop breaks after one pass.
						AV22isEncontrouRegistro = false;
						/* Using cursor P00FY3 */
						pr_default.execute(1, new Object[] {AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Empcodigo, AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filsecuencial});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A846FilSequencial = P00FY3_A846FilSequencial[0];
							A1EmpCodigo = P00FY3_A1EmpCodigo[0];
							A26CFEtipo = P00FY3_A26CFEtipo[0];
							n26CFEtipo = P00FY3_n26CFEtipo[0];
							A27CFESerie = P00FY3_A27CFESerie[0];
							n27CFESerie = P00FY3_n27CFESerie[0];
							A28CFENumero = P00FY3_A28CFENumero[0];
							n28CFENumero = P00FY3_n28CFENumero[0];
							OV28AuxFilStatus = AV28AuxFilStatus;
							AV22isEncontrouRegistro = true;
							AV26AuxEmpCodigo = A1EmpCodigo;
							AV23AuxCFETipo = A26CFEtipo;
							AV25AuxCFESerie = A27CFESerie;
							AV24AuxCFENumero = A28CFENumero;
							AV27AuxFilSequencial = A846FilSequencial;
							AV28AuxFilStatus = AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filestadotarea;
							AV29AuxFilErrDesc = AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filerrdesc;
							AV20Origem = 8;
							S111 ();
							if (returnInSub) 
							{
								pr_default.close(1);
								cleanup();
								return  ;
							}
							if (true) break;
						}
						pr_default.close(1);
						// S121 runs once here whether or not a row was found;
						// AV22isEncontrouRegistro decides between logging the update and setting
						// the not-found message.
						S121 ();
						if (returnInSub) 
						{
							cleanup();
							return  ;
						}
					}
					AV17SDTAtualizaTarefaConectorRetorno.gxTpr_Tareasretorno.Add(AV19SDTAtualizaTarefaConectorRetorno_TareaFila, 0);
					AV32GXV1 = (int)(AV32GXV1+1);
				}
			}
			// Single commit point for the batch: every S111 update made in this call is committed
			// here together.
			cleanup();
		}

		/// <summary>
		/// Updates the stored task keyed by AV26AuxEmpCodigo and AV27AuxFilSequencial: cursor 2
		/// reads it, the requested status, the request's error text and the batch timestamp AV21Now
		/// replace its fields, and cursor 3 writes them back. Only the first matching row is
		/// touched. The null flags are cleared so the error text and timestamp are stored as values
		/// even when the text is empty, and the TNUC021 smart-cache entry is marked updated after
		/// the write.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00FY4 */
			pr_default.execute(2, new Object[] {AV26AuxEmpCodigo, AV27AuxFilSequencial});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A846FilSequencial = P00FY4_A846FilSequencial[0];
				A1EmpCodigo = P00FY4_A1EmpCodigo[0];
				A848FilStatus = P00FY4_A848FilStatus[0];
				A850FilErrDesc = P00FY4_A850FilErrDesc[0];
				n850FilErrDesc = P00FY4_n850FilErrDesc[0];
				A1326FilFchHorEjecucion = P00FY4_A1326FilFchHorEjecucion[0];
				n1326FilFchHorEjecucion = P00FY4_n1326FilFchHorEjecucion[0];
				A848FilStatus = AV28AuxFilStatus;
				A850FilErrDesc = AV29AuxFilErrDesc;
				n850FilErrDesc = false;
				A1326FilFchHorEjecucion = AV21Now;
				n1326FilFchHorEjecucion = false;
				/* Using cursor P00FY5 */
				pr_default.execute(3, new Object[] {A848FilStatus, n850FilErrDesc, A850FilErrDesc, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Builds the outcome text and logs it when a record was found; otherwise it only writes
		/// the code 193 text into the current result row. For a found record the code follows the
		/// requested state: C gives 127, R gives 126, and any other state gives 195 followed by ':
		/// ' and that state's domain description.
		/// </summary>
		protected void S121( )
		{
			if ( AV22isEncontrouRegistro )
			{
				if ( StringUtil.StrCmp(AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filestadotarea, "C") == 0 )
				{
					AV14ErrorCode = 127;
					GXt_char2 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV14ErrorCode, 0, out  GXt_char2) ;
					AV13ErrorDsc = GXt_char2;
				}
				else if ( StringUtil.StrCmp(AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filestadotarea, "R") == 0 )
				{
					AV14ErrorCode = 126;
					GXt_char2 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV14ErrorCode, 0, out  GXt_char2) ;
					AV13ErrorDsc = GXt_char2;
				}
				else
				{
					AV14ErrorCode = 195;
					GXt_char2 = AV13ErrorDsc;
					new pcfe025(context ).execute(  AV14ErrorCode, 0, out  GXt_char2) ;
					AV13ErrorDsc = GXt_char2;
					AV13ErrorDsc = AV13ErrorDsc + ": " + gxdomainstatustarefa.getDescription(context,AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filestadotarea);
				}
				// A non-blank request error text is appended trimmed in brackets; for example
				// state R with error ' timeout ' yields the code 126 text followed by '
				// [timeout]'.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filerrdesc)) )
				{
					AV13ErrorDsc = AV13ErrorDsc + " [" + StringUtil.Trim( AV18SDTAtualizaTarefaConector_TareaFila.gxTpr_Filerrdesc) + "]";
				}
				// Records whose document type, series and number are all set are logged through
				// pcfe005 with those document keys; otherwise plog001 receives the same code and
				// text with whatever Aux values are present.
				if ( AV23AuxCFETipo != 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV25AuxCFESerie)) && 0 != AV24AuxCFENumero )
				{
					new pcfe005(context ).execute(  AV26AuxEmpCodigo,  AV23AuxCFETipo,  AV25AuxCFESerie,  AV24AuxCFENumero, "", "", "",  AV36Pgmname,  AV20Origem, 1,  AV14ErrorCode,  AV13ErrorDsc, 3) ;
				}
				else
				{
					new plog001(context ).execute(  AV26AuxEmpCodigo, "",  AV23AuxCFETipo,  AV24AuxCFENumero,  AV25AuxCFESerie, 0, 0,  AV20Origem,  AV14ErrorCode,  AV13ErrorDsc,  AV36Pgmname, 3) ;
				}
			}
			else
			{
				GXt_char2 = "";
				new pcfe025(context ).execute(  193, 0, out  GXt_char2) ;
				AV19SDTAtualizaTarefaConectorRetorno_TareaFila.gxTpr_Mensaje = GXt_char2;
			}
		}

		/// <summary>
		/// Commits under the program name, then closes connections only for a standalone instance
		/// before exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe098",pr_default);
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

		/// <summary>
		/// Prepares buffers and defaults before executePrivate: each one-element P00FY array is the
		/// fetch target for one column, and the Object[][] entries follow cursor order (0 is
		/// P00FY2, 1 is P00FY3, 2 is P00FY4, 3 is the P00FY5 update with no output columns).
		/// </summary>
		public override void initialize( )
		{
			AV21Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV18SDTAtualizaTarefaConector_TareaFila = new SdtSDTAtualizaTarefaConector_TareaFila(context);
			AV19SDTAtualizaTarefaConectorRetorno_TareaFila = new SdtSDTAtualizaTarefaConectorRetorno_TareaFila(context);
			scmdbuf = "";
			P00FY2_A847FilTipoTarefa = new short[1] ;
			P00FY2_A846FilSequencial = new long[1] ;
			P00FY2_A1EmpCodigo = new long[1] ;
			P00FY2_A26CFEtipo = new short[1] ;
			P00FY2_n26CFEtipo = new bool[] {false} ;
			P00FY2_A27CFESerie = new string[] {""} ;
			P00FY2_n27CFESerie = new bool[] {false} ;
			P00FY2_A28CFENumero = new int[1] ;
			P00FY2_n28CFENumero = new bool[] {false} ;
			A27CFESerie = "";
			OV28AuxFilStatus = "";
			// AV28AuxFilStatus holds N until a found record copies the requested state into it.
			AV28AuxFilStatus = "N";
			AV25AuxCFESerie = "";
			AV29AuxFilErrDesc = "";
			P00FY3_A846FilSequencial = new long[1] ;
			P00FY3_A1EmpCodigo = new long[1] ;
			P00FY3_A26CFEtipo = new short[1] ;
			P00FY3_n26CFEtipo = new bool[] {false} ;
			P00FY3_A27CFESerie = new string[] {""} ;
			P00FY3_n27CFESerie = new bool[] {false} ;
			P00FY3_A28CFENumero = new int[1] ;
			P00FY3_n28CFENumero = new bool[] {false} ;
			P00FY4_A846FilSequencial = new long[1] ;
			P00FY4_A1EmpCodigo = new long[1] ;
			P00FY4_A848FilStatus = new string[] {""} ;
			P00FY4_A850FilErrDesc = new string[] {""} ;
			P00FY4_n850FilErrDesc = new bool[] {false} ;
			P00FY4_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P00FY4_n1326FilFchHorEjecucion = new bool[] {false} ;
			A848FilStatus = "";
			A850FilErrDesc = "";
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			AV13ErrorDsc = "";
			AV36Pgmname = "";
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new pcfe098__default(),
				new Object[][] {
					new Object[] {
					P00FY2_A847FilTipoTarefa, P00FY2_A846FilSequencial, P00FY2_A1EmpCodigo, P00FY2_A26CFEtipo, P00FY2_n26CFEtipo, P00FY2_A27CFESerie, P00FY2_n27CFESerie, P00FY2_A28CFENumero, P00FY2_n28CFENumero
					}
					, new Object[] {
					P00FY3_A846FilSequencial, P00FY3_A1EmpCodigo, P00FY3_A26CFEtipo, P00FY3_n26CFEtipo, P00FY3_A27CFESerie, P00FY3_n27CFESerie, P00FY3_A28CFENumero, P00FY3_n28CFENumero
					}
					, new Object[] {
					P00FY4_A846FilSequencial, P00FY4_A1EmpCodigo, P00FY4_A848FilStatus, P00FY4_A850FilErrDesc, P00FY4_n850FilErrDesc, P00FY4_A1326FilFchHorEjecucion, P00FY4_n1326FilFchHorEjecucion
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// AV36Pgmname is the program name handed to pcfe005 and plog001 as the log source.
			AV36Pgmname = "PCFE098";
			/* GeneXus formulas. */
			AV36Pgmname = "PCFE098";
			context.Gx_err = 0;
		}

		private short A847FilTipoTarefa ;
		private short A26CFEtipo ;
		private short AV23AuxCFETipo ;
		private short AV20Origem ;
		private short AV14ErrorCode ;
		private int AV32GXV1 ;
		private int A28CFENumero ;
		private int AV24AuxCFENumero ;
		private long A846FilSequencial ;
		private long A1EmpCodigo ;
		private long AV26AuxEmpCodigo ;
		private long AV27AuxFilSequencial ;
		private DateTime AV21Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1326FilFchHorEjecucion ;
		/// <summary>
		/// Reset for each task; becomes true once the lookup cursor returns a row, and S121 reads
		/// it to choose between logging and the not-found message.
		/// </summary>
		private bool AV22isEncontrouRegistro ;
		private bool n26CFEtipo ;
		private bool n27CFESerie ;
		private bool n28CFENumero ;
		/// <summary>
		/// Checked after S111 and S121 calls; when true the batch stops and cleanup runs at once.
		/// </summary>
		private bool returnInSub ;
		private bool n850FilErrDesc ;
		private bool n1326FilFchHorEjecucion ;
		private string scmdbuf ;
		private string A27CFESerie ;
		private string OV28AuxFilStatus ;
		private string AV28AuxFilStatus ;
		private string AV25AuxCFESerie ;
		private string AV29AuxFilErrDesc ;
		private string A848FilStatus ;
		private string A850FilErrDesc ;
		private string AV13ErrorDsc ;
		private string AV36Pgmname ;
		private string GXt_char2 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00FY2_A847FilTipoTarefa ;
		private long[] P00FY2_A846FilSequencial ;
		private long[] P00FY2_A1EmpCodigo ;
		private short[] P00FY2_A26CFEtipo ;
		private bool[] P00FY2_n26CFEtipo ;
		private string[] P00FY2_A27CFESerie ;
		private bool[] P00FY2_n27CFESerie ;
		private int[] P00FY2_A28CFENumero ;
		private bool[] P00FY2_n28CFENumero ;
		private long[] P00FY3_A846FilSequencial ;
		private long[] P00FY3_A1EmpCodigo ;
		private short[] P00FY3_A26CFEtipo ;
		private bool[] P00FY3_n26CFEtipo ;
		private string[] P00FY3_A27CFESerie ;
		private bool[] P00FY3_n27CFESerie ;
		private int[] P00FY3_A28CFENumero ;
		private bool[] P00FY3_n28CFENumero ;
		private long[] P00FY4_A846FilSequencial ;
		private long[] P00FY4_A1EmpCodigo ;
		private string[] P00FY4_A848FilStatus ;
		private string[] P00FY4_A850FilErrDesc ;
		private bool[] P00FY4_n850FilErrDesc ;
		private DateTime[] P00FY4_A1326FilFchHorEjecucion ;
		private bool[] P00FY4_n1326FilFchHorEjecucion ;
		private SdtSDTAtualizaTarefaConectorRetorno aP1_SDTAtualizaTarefaConectorRetorno ;
		private SdtSDTAtualizaTarefaConector AV16SDTAtualizaTarefaConector ;
		private SdtSDTAtualizaTarefaConector_TareaFila AV18SDTAtualizaTarefaConector_TareaFila ;
		private SdtSDTAtualizaTarefaConectorRetorno AV17SDTAtualizaTarefaConectorRetorno ;
		private SdtSDTAtualizaTarefaConectorRetorno_TareaFila AV19SDTAtualizaTarefaConectorRetorno_TareaFila ;
	}

}
