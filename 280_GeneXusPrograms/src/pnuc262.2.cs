/*
 * Sets a new status on each listed queue row in the database and logs one message per row it
 * changes. execute runs the work on the caller's thread, while executeSubmit copies the inputs
 * into a new instance and runs it on the thread pool. For every input row with a nonzero sequence
 * number, S111 reads the matching record by company code and sequence number. It writes the target
 * status, the user code and a timestamp, then marks the cached table as updated and records a
 * formatted log entry. cleanup then commits the data stores, and it closes connections only when
 * this instance owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pnuc262 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup later
		/// closes the connections it opened.
		/// </summary>
		public pnuc262( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public pnuc262( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Stores the four inputs in fields before initialize, because initialize resets the
		/// working state but not these fields.
		/// </summary>
		public void execute( GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP0_SDT_PNUC081_Filas ,
							 string aP1_StatusTarefa ,
							 long aP2_FilUsrCodigo ,
							 string aP3_UsrEmail )
		{
			this.AV12SDT_PNUC081_Filas = aP0_SDT_PNUC081_Filas;
			this.AV10StatusTarefa = aP1_StatusTarefa;
			this.AV11FilUsrCodigo = aP2_FilUsrCodigo;
			this.AV18UsrEmail = aP3_UsrEmail;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the inputs into a fresh instance, carries over the caller's submit configuration
		/// and queues it, so this call returns before any row is processed.
		/// </summary>
		public void executeSubmit( GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> aP0_SDT_PNUC081_Filas ,

								   string aP1_StatusTarefa ,
								   long aP2_FilUsrCodigo ,
								   string aP3_UsrEmail )
		{
			pnuc262 objpnuc262;
			objpnuc262 = new pnuc262();
			objpnuc262.AV12SDT_PNUC081_Filas = aP0_SDT_PNUC081_Filas;
			objpnuc262.AV10StatusTarefa = aP1_StatusTarefa;
			objpnuc262.AV11FilUsrCodigo = aP2_FilUsrCodigo;
			objpnuc262.AV18UsrEmail = aP3_UsrEmail;
			objpnuc262.context.SetSubmitInitialConfig(context);
			objpnuc262.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc262);
		}

		/// <summary>
		/// Runs on a pool thread; any exception is written to the event log and then raised again
		/// on that thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc262)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The current time is read once through pnuc140, so every row in the batch gets the
			// same timestamp.
			GXt_dtime1 = AV15Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV15Now = GXt_dtime1;
			AV27GXV1 = 1;
			// The collection is 1-based, so the index runs from 1 to Count inclusive. An empty
			// collection skips the loop and goes straight to cleanup and commit.
			while ( AV27GXV1 <= AV12SDT_PNUC081_Filas.Count )
			{
				AV13Fila = ((SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem)AV12SDT_PNUC081_Filas.Item(AV27GXV1));
				// Rows whose sequence number is 0 are skipped without any database access or log
				// entry.
				if ( ! ( 0 == AV13Fila.gxTpr_Filsequencial ) )
				{
					AV14EmpCodigo = AV13Fila.gxTpr_Empcodigo;
					AV9FilSequencial = AV13Fila.gxTpr_Filsequencial;
					// This status is the one carried in the input row. It appears as the old
					// status in the log message, not a value read from the database.
					AV19FilStatus = AV13Fila.gxTpr_Filstatus;
					S111 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Updates at most one record per call, because each fetch loop breaks after its first row.
		/// AV17isAtualizou stays false when no record matches, so nothing is logged for that row.
		/// </summary>
		protected void S111( )
		{
			AV17isAtualizou = false;
			// Status "C" stamps the execution time. Any other status stamps the creation time
			// instead and writes the execution time as null.
			if ( StringUtil.StrCmp(AV10StatusTarefa, "C") == 0 )
			{
				/* Using cursor P00PM2 */
				pr_default.execute(0, new Object[] {AV14EmpCodigo, AV9FilSequencial});
				// Status 101 means the cursor has no more rows. If it holds right after the
				// select, no record matched the key.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A846FilSequencial = P00PM2_A846FilSequencial[0];
					A1EmpCodigo = P00PM2_A1EmpCodigo[0];
					A848FilStatus = P00PM2_A848FilStatus[0];
					A1399FilUsrCodigo = P00PM2_A1399FilUsrCodigo[0];
					n1399FilUsrCodigo = P00PM2_n1399FilUsrCodigo[0];
					A1326FilFchHorEjecucion = P00PM2_A1326FilFchHorEjecucion[0];
					n1326FilFchHorEjecucion = P00PM2_n1326FilFchHorEjecucion[0];
					// Only status, user and execution time are changed. The values just fetched
					// are overwritten, and the key fields are passed back as the update's WHERE
					// values.
					A848FilStatus = AV10StatusTarefa;
					A1399FilUsrCodigo = AV11FilUsrCodigo;
					n1399FilUsrCodigo = false;
					A1326FilFchHorEjecucion = AV15Now;
					n1326FilFchHorEjecucion = false;
					AV17isAtualizou = true;
					pr_default.execute(1, new Object[] {A848FilStatus, n1399FilUsrCodigo, A1399FilUsrCodigo, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
					pr_default.close(1);
					// Tells the smart cache that the table has changed, so readers do not get
					// stale cached results.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
					break;
				}
				pr_default.close(0);
			}
			else
			{
				/* Using cursor P00PM5 */
				pr_default.execute(3, new Object[] {AV14EmpCodigo, AV9FilSequencial});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A846FilSequencial = P00PM5_A846FilSequencial[0];
					A1EmpCodigo = P00PM5_A1EmpCodigo[0];
					A848FilStatus = P00PM5_A848FilStatus[0];
					A1399FilUsrCodigo = P00PM5_A1399FilUsrCodigo[0];
					n1399FilUsrCodigo = P00PM5_n1399FilUsrCodigo[0];
					A1325FilFchHorCreacion = P00PM5_A1325FilFchHorCreacion[0];
					n1325FilFchHorCreacion = P00PM5_n1325FilFchHorCreacion[0];
					A1326FilFchHorEjecucion = P00PM5_A1326FilFchHorEjecucion[0];
					n1326FilFchHorEjecucion = P00PM5_n1326FilFchHorEjecucion[0];
					A848FilStatus = AV10StatusTarefa;
					A1399FilUsrCodigo = AV11FilUsrCodigo;
					n1399FilUsrCodigo = false;
					A1325FilFchHorCreacion = AV15Now;
					n1325FilFchHorCreacion = false;
					// The null flag is set to true last, so the execution time is sent with its
					// null flag set rather than as DateTime.MinValue.
					A1326FilFchHorEjecucion = DateTime.MinValue;
					n1326FilFchHorEjecucion = false;
					n1326FilFchHorEjecucion = true;
					AV17isAtualizou = true;
					pr_default.execute(4, new Object[] {A848FilStatus, n1399FilUsrCodigo, A1399FilUsrCodigo, n1325FilFchHorCreacion, A1325FilFchHorCreacion, n1326FilFchHorEjecucion, A1326FilFchHorEjecucion, A1EmpCodigo, A846FilSequencial});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
					break;
				}
				pr_default.close(3);
			}
			if ( AV17isAtualizou )
			{
				// Message code 768 selects the template from pcfe025 and is also the code passed
				// to plog004.
				AV21ErrCodigo = 768;
				GXt_char2 = AV20descricaoMensagem;
				new pcfe025(context ).execute(  AV21ErrCodigo,  0, out  GXt_char2) ;
				AV20descricaoMensagem = GXt_char2;
				// Formats the sequence number as a 10-digit field with no decimals, then trims it;
				// for example 42 becomes "42".
				AV22str_FilSequencial = StringUtil.Trim( StringUtil.Str( (decimal)(AV9FilSequencial), 10, 0));
				AV23status1 = gxdomainstatustarefa.getDescription(context,AV19FilStatus);
				AV24status2 = gxdomainstatustarefa.getDescription(context,AV10StatusTarefa);
				// Fills the template with the sequence number, user e-mail, and old and new status
				// descriptions. The empty strings fill the remaining argument positions.
				AV20descricaoMensagem = StringUtil.Format( AV20descricaoMensagem, AV22str_FilSequencial, AV18UsrEmail, AV23status1, AV24status2, "", "", "", "", "");
				new plog004(context ).execute(  0,  39,  768,  AV20descricaoMensagem,  AV30Pgmname,  3) ;
			}
		}

		public override void cleanup( )
		{
			// Commits all updates made in this run in one step, after every row is processed.
			context.CommitDataStores( "pnuc262", pr_default);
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
		/// Each single-element array receives one column of the current fetched row. The arrays
		/// must exist before pr_default binds them.
		/// </summary>
		public override void initialize( )
		{
			AV15Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV13Fila = new SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem(context);
			AV19FilStatus = "N";
			scmdbuf = "";
			P00PM2_A846FilSequencial = new long[1] ;
			P00PM2_A1EmpCodigo = new long[1] ;
			P00PM2_A848FilStatus = new string[] {""} ;
			P00PM2_A1399FilUsrCodigo = new long[1] ;
			P00PM2_n1399FilUsrCodigo = new bool[] {false} ;
			P00PM2_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P00PM2_n1326FilFchHorEjecucion = new bool[] {false} ;
			A848FilStatus = "";
			A1326FilFchHorEjecucion = (DateTime)(DateTime.MinValue);
			P00PM5_A846FilSequencial = new long[1] ;
			P00PM5_A1EmpCodigo = new long[1] ;
			P00PM5_A848FilStatus = new string[] {""} ;
			P00PM5_A1399FilUsrCodigo = new long[1] ;
			P00PM5_n1399FilUsrCodigo = new bool[] {false} ;
			P00PM5_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P00PM5_n1325FilFchHorCreacion = new bool[] {false} ;
			P00PM5_A1326FilFchHorEjecucion = new DateTime[] {DateTime.MinValue} ;
			P00PM5_n1326FilFchHorEjecucion = new bool[] {false} ;
			A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			AV20descricaoMensagem = "";
			GXt_char2 = "";
			AV22str_FilSequencial = "";
			AV23status1 = "";
			AV24status2 = "";
			AV30Pgmname = "";
			// Slots 0 and 3 are bound to the output arrays of the two selects. Slots 1 and 4 are
			// the updates, which return no columns.
			pr_default = new DataStoreProvider(context, new pnuc262__default(),
				new Object[][] {
					new Object[] {
					P00PM2_A846FilSequencial, P00PM2_A1EmpCodigo, P00PM2_A848FilStatus, P00PM2_A1399FilUsrCodigo, P00PM2_n1399FilUsrCodigo, P00PM2_A1326FilFchHorEjecucion, P00PM2_n1326FilFchHorEjecucion
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00PM5_A846FilSequencial, P00PM5_A1EmpCodigo, P00PM5_A848FilStatus, P00PM5_A1399FilUsrCodigo, P00PM5_n1399FilUsrCodigo, P00PM5_A1325FilFchHorCreacion, P00PM5_n1325FilFchHorCreacion, P00PM5_A1326FilFchHorEjecucion, P00PM5_n1326FilFchHorEjecucion
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV30Pgmname = "PNUC262";
			/* GeneXus formulas. */
			AV30Pgmname = "PNUC262";
			// Clears the error code so that a later check sees only errors from this run.
			context.Gx_err = 0;
		}

		#pragma warning disable 219
		#pragma warning restore 219
		#pragma warning disable 162
		/// <summary>
		/// A 1-based loop index over the input collection.
		/// </summary>
		private int AV27GXV1 ;
		private long AV11FilUsrCodigo ;
		private long AV14EmpCodigo ;
		private long AV9FilSequencial ;
		private long A846FilSequencial ;
		private long A1EmpCodigo ;
		private long A1399FilUsrCodigo ;
		private long AV21ErrCodigo ;
		private string scmdbuf ;
		private string GXt_char2 ;
		private string AV30Pgmname ;
		private DateTime AV15Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1326FilFchHorEjecucion ;
		private DateTime A1325FilFchHorCreacion ;
		private bool returnInSub ;
		private bool AV17isAtualizou ;
		private bool n1399FilUsrCodigo ;
		private bool n1326FilFchHorEjecucion ;
		private bool n1325FilFchHorCreacion ;
		private string AV10StatusTarefa ;
		private string AV18UsrEmail ;
		private string AV19FilStatus ;
		private string A848FilStatus ;
		private string AV20descricaoMensagem ;
		private string AV22str_FilSequencial ;
		private string AV23status1 ;
		private string AV24status2 ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00PM2_A846FilSequencial ;
		private long[] P00PM2_A1EmpCodigo ;
		private string[] P00PM2_A848FilStatus ;
		private long[] P00PM2_A1399FilUsrCodigo ;
		private bool[] P00PM2_n1399FilUsrCodigo ;
		private DateTime[] P00PM2_A1326FilFchHorEjecucion ;
		private bool[] P00PM2_n1326FilFchHorEjecucion ;
		private long[] P00PM5_A846FilSequencial ;
		private long[] P00PM5_A1EmpCodigo ;
		private string[] P00PM5_A848FilStatus ;
		private long[] P00PM5_A1399FilUsrCodigo ;
		private bool[] P00PM5_n1399FilUsrCodigo ;
		private DateTime[] P00PM5_A1325FilFchHorCreacion ;
		private bool[] P00PM5_n1325FilFchHorCreacion ;
		private DateTime[] P00PM5_A1326FilFchHorEjecucion ;
		private bool[] P00PM5_n1326FilFchHorEjecucion ;
		/// <summary>
		/// The input rows; only their company code, sequence number and status are read.
		/// </summary>
		private GXBaseCollection<SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem> AV12SDT_PNUC081_Filas ;
		private SdtSDT_PNUC081_Filas_SDT_PNUC081_FilasItem AV13Fila ;
	}

}
