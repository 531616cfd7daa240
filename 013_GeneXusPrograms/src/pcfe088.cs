/*
 * Sets the state of task rows, one per entry in the input, for a single company, and returns one
 * result row per input entry. Every public entry point stores the input and a fresh return object,
 * calls initialize to build the cursor buffers, and then runs executePrivate. For each task entry,
 * executePrivate reads the matching rows through cursor 0. It keeps only the rows of the requested
 * company, logs a message about each one and updates it through cursor 1. cleanup then commits the
 * data store and ends the run, so a single instance serves one call.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	using System.Data.Common;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class pcfe088 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so this instance owns its connections
		/// and closes them in cleanup (IsMain is true).
		/// </summary>
		public pcfe088( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup commits but leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe088( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: the return object is created before initialize, so executePrivate can
		/// fill its header and task list.
		/// </summary>
		public void execute( SdtSDTUpdEstadoTareaFila aP0_SDTUpdEstadoTareaFila ,
							 out SdtSDTUpdEstadoTareaFilaRetorno aP1_SDTUpdEstadoTareaFilaRetorno )
		{
			this.AV9SDTUpdEstadoTareaFila = aP0_SDTUpdEstadoTareaFila;
			this.AV10SDTUpdEstadoTareaFilaRetorno = new SdtSDTUpdEstadoTareaFilaRetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTUpdEstadoTareaFilaRetorno=this.AV10SDTUpdEstadoTareaFilaRetorno;
		}

		/// <summary>
		/// Same flow as execute, but hands the result back as a return value.
		/// </summary>
		public SdtSDTUpdEstadoTareaFilaRetorno executeUdp( SdtSDTUpdEstadoTareaFila aP0_SDTUpdEstadoTareaFila )
		{
			this.AV9SDTUpdEstadoTareaFila = aP0_SDTUpdEstadoTareaFila;
			this.AV10SDTUpdEstadoTareaFilaRetorno = new SdtSDTUpdEstadoTareaFilaRetorno(context) ;
			initialize();
			executePrivate();
			aP1_SDTUpdEstadoTareaFilaRetorno=this.AV10SDTUpdEstadoTareaFilaRetorno;
			return AV10SDTUpdEstadoTareaFilaRetorno ;
		}

		/// <summary>
		/// Queues a new instance on the thread pool with a copy of this context's submit settings.
		/// The out value comes from this instance's field, not from the queued instance.
		/// </summary>
		public void executeSubmit( SdtSDTUpdEstadoTareaFila aP0_SDTUpdEstadoTareaFila ,
								   out SdtSDTUpdEstadoTareaFilaRetorno aP1_SDTUpdEstadoTareaFilaRetorno )
		{
			pcfe088 objpcfe088;
			objpcfe088 = new pcfe088();
			objpcfe088.AV9SDTUpdEstadoTareaFila = aP0_SDTUpdEstadoTareaFila;
			objpcfe088.AV10SDTUpdEstadoTareaFilaRetorno = new SdtSDTUpdEstadoTareaFilaRetorno(context) ;
			objpcfe088.context.SetSubmitInitialConfig(context);
			objpcfe088.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpcfe088);
			aP1_SDTUpdEstadoTareaFilaRetorno=this.AV10SDTUpdEstadoTareaFilaRetorno;
		}

		/// <summary>
		/// Thread-pool callback: stateInfo is the instance queued by executeSubmit. Errors are
		/// written to the event log before they are rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pcfe088)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}

		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			GXt_dtime1 = AV18Now ;
			// One timestamp taken from pnuc140 is used as the execution time of every row updated
			// in this call.
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV18Now = GXt_dtime1 ;
			AV8EmpCodigo = AV9SDTUpdEstadoTareaFila.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV10SDTUpdEstadoTareaFilaRetorno.gxTpr_Encabezado.gxTpr_Empcodigo = AV8EmpCodigo;
			// A company code of 0 ends the call early: only the header message is set, and no task
			// is read or returned.
			if ( 0 == AV8EmpCodigo )
			{
				AV10SDTUpdEstadoTareaFilaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 165;
				GXt_char2 = "";
				// pcfe025 turns the message code into the text stored as the header description;
				// the same pattern is used for each later code.
				new pcfe025(context ).execute(  AV10SDTUpdEstadoTareaFilaRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char2) ;
				AV10SDTUpdEstadoTareaFilaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
			}
			else if ( AV9SDTUpdEstadoTareaFila.gxTpr_Tareas.Count == 0 )
			{
				AV10SDTUpdEstadoTareaFilaRetorno.gxTpr_Encabezado.gxTpr_Msgcod = 184;
				GXt_char2 = "";
				new pcfe025(context ).execute(  AV10SDTUpdEstadoTareaFilaRetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char2) ;
				AV10SDTUpdEstadoTareaFilaRetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char2;
			}
			else
			{
				// The task collection is indexed from 1, so the loop runs from 1 to Count
				// inclusive.
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV9SDTUpdEstadoTareaFila.gxTpr_Tareas.Count )
				{
					AV11SDTUpdEstadoTareaFila_TareaFila = ((SdtSDTUpdEstadoTareaFila_TareaFila)AV9SDTUpdEstadoTareaFila.gxTpr_Tareas.Item(AV21GXV1));
					// Each input entry gets a fresh result row echoing its sequence number and
					// requested state, whether or not a database row matches.
					AV12SDTUpdEstadoTareaFilaRetorno_TareaFila = new SdtSDTUpdEstadoTareaFilaRetorno_TareaFila(context);
					AV12SDTUpdEstadoTareaFilaRetorno_TareaFila.gxTpr_Filsecuencial = AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filsecuencial;
					AV12SDTUpdEstadoTareaFilaRetorno_TareaFila.gxTpr_Filestadotarea = AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filestadotarea;
					// Stays 0 unless a row of the requested company is found for this entry;
					// checked after the cursor closes.
					AV22GXLvl33 = 0;
					/* Using cursor P00DQ2 */
					pr_default.execute(0, new Object[] {AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filsecuencial});
					// The cursor is read until it reports status 101; the one-element P00DQ2
					// buffers are refreshed on each read, so their values are copied into the A
					// fields first.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A846FilSequencial = P00DQ2_A846FilSequencial[0] ;
						A848FilStatus = P00DQ2_A848FilStatus[0] ;
						A850FilErrDesc = P00DQ2_A850FilErrDesc[0] ;
						n850FilErrDesc = P00DQ2_n850FilErrDesc[0] ;
						A1326FilFchHorEjecucion = P00DQ2_A1326FilFchHorEjecucion[0] ;
						n1326FilFchHorEjecucion = P00DQ2_n1326FilFchHorEjecucion[0] ;
						A847FilTipoTarefa = P00DQ2_A847FilTipoTarefa[0] ;
						A28CFENumero = P00DQ2_A28CFENumero[0] ;
						n28CFENumero = P00DQ2_n28CFENumero[0] ;
						A27CFESerie = P00DQ2_A27CFESerie[0] ;
						n27CFESerie = P00DQ2_n27CFESerie[0] ;
						A26CFEtipo = P00DQ2_A26CFEtipo[0] ;
						n26CFEtipo = P00DQ2_n26CFEtipo[0] ;
						A1EmpCodigo = P00DQ2_A1EmpCodigo[0] ;
						// Cursor 0 is keyed only by the sequence number, so rows of other
						// companies are skipped here without being changed.
						if ( A1EmpCodigo != AV8EmpCodigo )
						{
							pr_default.readNext(0);
							continue;
						}
						AV22GXLvl33 = 1;
						// Marks the fields to write to the row: the new state, the error text
						// (flagged non-null) and the shared timestamp.
						A848FilStatus = AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filestadotarea;
						A850FilErrDesc = AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filerrdesc;
						n850FilErrDesc = false;
						A1326FilFchHorEjecucion = AV18Now;
						n1326FilFchHorEjecucion = false;
						// Task types 5 and 3 use origin 8. State "C" picks code 127 and state "R"
						// picks code 126. Any other type uses code 195 and origin 13, and the
						// state's domain description is appended to the message.
						if ( ( A847FilTipoTarefa == 5 ) || ( A847FilTipoTarefa == 3 ) )
						{
							if ( StringUtil.StrCmp(AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filestadotarea, "C") == 0 )
							{
								AV14ErrorCode = 127;
								GXt_char2 = AV13ErrorDsc;
								new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char2) ;
								AV13ErrorDsc = GXt_char2;
								AV17Origem = 8;
							}
							else if ( StringUtil.StrCmp(AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filestadotarea, "R") == 0 )
							{
								AV14ErrorCode = 126;
								GXt_char2 = AV13ErrorDsc;
								new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char2) ;
								AV13ErrorDsc = GXt_char2;
								AV17Origem = 8;
							}
							else
							{
								AV17Origem = 8;
							}
						}
						else
						{
							AV14ErrorCode = 195;
							GXt_char2 = AV13ErrorDsc;
							new pcfe025(context ).execute(  AV14ErrorCode,  0, out  GXt_char2) ;
							AV13ErrorDsc = GXt_char2;
							AV13ErrorDsc = AV13ErrorDsc + ": " + gxdomainstatustarefa.getDescription(context,AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filestadotarea);
							AV17Origem = 13;
						}
						// Non-blank error text from the input is appended in brackets, e.g. "msg
						// [timeout]".
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filerrdesc)) )
						{
							AV13ErrorDsc = AV13ErrorDsc + " [" + StringUtil.Trim( AV11SDTUpdEstadoTareaFila_TareaFila.gxTpr_Filerrdesc) + "]";
						}
						// The caller's remote address from the HTTP request is appended to every
						// logged message.
						AV13ErrorDsc = AV13ErrorDsc + " IP: " + AV16HttpRequest.RemoteAddress;
						// When document type, series and number are all set, the message is logged
						// against that document through pcfe005; otherwise it goes to plog001 with
						// the same origin, code and text.
						if ( ( A26CFEtipo != 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( A27CFESerie)) ) && ( 0 != A28CFENumero ) )
						{
							new pcfe005(context ).execute(  A1EmpCodigo,  A26CFEtipo,  A27CFESerie,  A28CFENumero,  "",  "",  "",  AV23Pgmname,  AV17Origem,  1,  AV14ErrorCode,  AV13ErrorDsc,  3) ;
						}
						else
						{
							new plog001(context ).execute(  A1EmpCodigo,  "",  A26CFEtipo,  A28CFENumero,  A27CFESerie,  0,  0,  AV17Origem,  AV14ErrorCode,  AV13ErrorDsc,  AV23Pgmname,  3) ;
						}
						/* Using cursor P00DQ3 */
						pr_default.execute(1, new Object[] {A848FilStatus, n850FilErrDesc, A850FilErrDesc, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
						pr_default.close(1);
						// Tells the smart cache that TNUC021 changed, so later cached reads of it
						// are not reused.
						dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// No row of this company matched the sequence number, so the result row
					// carries message 193 instead.
					if ( AV22GXLvl33 == 0 )
					{
						GXt_char2 = "";
						new pcfe025(context ).execute(  193,  0, out  GXt_char2) ;
						AV12SDTUpdEstadoTareaFilaRetorno_TareaFila.gxTpr_Mensaje = GXt_char2;
					}
					// Result rows are added in the same order as the input entries, one for each.
					AV10SDTUpdEstadoTareaFilaRetorno.gxTpr_Tareasretorno.Add(AV12SDTUpdEstadoTareaFilaRetorno_TareaFila, 0);
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
			cleanup();
		}

		/// <summary>
		/// Commits all work of the call in one step after the loop, then closes connections only if
		/// this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcfe088",pr_default);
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
		/// Flag per task entry: 1 once a matching row of the requested company was processed.
		/// </summary>
		private short AV22GXLvl33 ;
		private short A847FilTipoTarefa ;
		private short A26CFEtipo ;
		private short AV14ErrorCode ;
		private short AV17Origem ;
		/// <summary>
		/// One-based loop index over the input task collection.
		/// </summary>
		private int AV21GXV1 ;
		private int A28CFENumero ;
		/// <summary>
		/// Company code from the input header; 0 stops the call before any database access.
		/// </summary>
		private long AV8EmpCodigo ;
		private long A846FilSequencial ;
		private long A1EmpCodigo ;
		private string scmdbuf ;
		private string AV23Pgmname ;
		private string GXt_char2 ;
		private DateTime AV18Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1326FilFchHorEjecucion ;
		private bool n850FilErrDesc ;
		private bool n1326FilFchHorEjecucion ;
		private bool n28CFENumero ;
		private bool n27CFESerie ;
		private bool n26CFEtipo ;
		private string A848FilStatus ;
		private string A850FilErrDesc ;
		private string A27CFESerie ;
		private string AV13ErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element output buffers for cursor 0, bound in initialize; the n-prefixed arrays
		/// carry the null indicators for the nullable columns.
		/// </summary>
		private long[] P00DQ2_A846FilSequencial ;
		private string[] P00DQ2_A848FilStatus ;
		private string[] P00DQ2_A850FilErrDesc ;
		private bool[] P00DQ2_n850FilErrDesc ;
		private DateTime[] P00DQ2_A1326FilFchHorEjecucion ;
		private bool[] P00DQ2_n1326FilFchHorEjecucion ;
		private short[] P00DQ2_A847FilTipoTarefa ;
		private int[] P00DQ2_A28CFENumero ;
		private bool[] P00DQ2_n28CFENumero ;
		private string[] P00DQ2_A27CFESerie ;
		private bool[] P00DQ2_n27CFESerie ;
		private short[] P00DQ2_A26CFEtipo ;
		private bool[] P00DQ2_n26CFEtipo ;
		private long[] P00DQ2_A1EmpCodigo ;
		private SdtSDTUpdEstadoTareaFilaRetorno aP1_SDTUpdEstadoTareaFilaRetorno ;
		private GeneXus.Http.Server.GxHttpRequest AV16HttpRequest ;
		private SdtSDTUpdEstadoTareaFila AV9SDTUpdEstadoTareaFila ;
		private SdtSDTUpdEstadoTareaFila_TareaFila AV11SDTUpdEstadoTareaFila_TareaFila ;
		private SdtSDTUpdEstadoTareaFilaRetorno AV10SDTUpdEstadoTareaFilaRetorno ;
		private SdtSDTUpdEstadoTareaFilaRetorno_TareaFila AV12SDTUpdEstadoTareaFilaRetorno_TareaFila ;
		/// <summary>
		/// Resets the working fields and binds the cursor buffers; it must run before
		/// executePrivate, because the cursors write into these arrays.
		/// </summary>
		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV18Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV11SDTUpdEstadoTareaFila_TareaFila = new SdtSDTUpdEstadoTareaFila_TareaFila(context);
			AV12SDTUpdEstadoTareaFilaRetorno_TareaFila = new SdtSDTUpdEstadoTareaFilaRetorno_TareaFila(context);
			scmdbuf = "";
			P00DQ2_A846FilSequencial = new long[1] ;
			P00DQ2_A848FilStatus = new string[] {""} ;
			P00DQ2_A850FilErrDesc = new string[] {""} ;
			P00DQ2_n850FilErrDesc = new bool[] {false} ;
			P00DQ2_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P00DQ2_n1326FilFchHorEjecucion = new bool[] {false} ;
			P00DQ2_A847FilTipoTarefa = new short[1] ;
			P00DQ2_A28CFENumero = new int[1] ;
			P00DQ2_n28CFENumero = new bool[] {false} ;
			P00DQ2_A27CFESerie = new string[] {""} ;
			P00DQ2_n27CFESerie = new bool[] {false} ;
			P00DQ2_A26CFEtipo = new short[1] ;
			P00DQ2_n26CFEtipo = new bool[] {false} ;
			P00DQ2_A1EmpCodigo = new long[1] ;
			A848FilStatus = "";
			A850FilErrDesc = "";
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			A27CFESerie = "";
			AV13ErrorDsc = "";
			AV16HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
			AV23Pgmname = "";
			GXt_char2 = "";
			// The first array binds the P00DQ2 buffers to cursor 0 in the column order that cursor
			// reads. The empty second array belongs to the update cursor, which returns nothing.
			pr_default = new DataStoreProvider(context, new pcfe088__default(),
				new Object[][] {
					new Object[] {
					P00DQ2_A846FilSequencial, P00DQ2_A848FilStatus, P00DQ2_A850FilErrDesc, P00DQ2_n850FilErrDesc, P00DQ2_A1326FilFchHorEjecucion, P00DQ2_n1326FilFchHorEjecucion, P00DQ2_A847FilTipoTarefa, P00DQ2_A28CFENumero, P00DQ2_n28CFENumero, P00DQ2_A27CFESerie,
					P00DQ2_n27CFESerie, P00DQ2_A26CFEtipo, P00DQ2_n26CFEtipo, P00DQ2_A1EmpCodigo
					}
					, new Object[] {
					}
				}
			);
			// Program name passed to pcfe005 and plog001 with each logged message.
			AV23Pgmname = "PCFE088";
			AV23Pgmname = "PCFE088";
			// Clears the context error code so the run starts with no error set.
			context.Gx_err = 0;
		}

	}

}
