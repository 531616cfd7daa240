/*
 * Links one received migration document to its stored record by setting a report code on that
 * record. The five header key fields are first used to check that a matching row exists in
 * TENT001. If it does, the archive is passed to pmig020. If pmig020 reports the archive was
 * written, the row is locked and updated again: the report code goes into one of four columns,
 * chosen by the archive type. The whole attempt runs inside a retry loop that rolls back and tries
 * again after a failure. Every exit path ends in cleanup, which commits.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Data;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
	public class pmig021 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores. IsMain set to
		/// true makes cleanup close the connections afterwards.
		/// </summary>
		public pmig021( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program. It shares the caller's context and transaction,
		/// and IsMain set to false leaves closing connections to the caller.
		/// </summary>
		public pmig021( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The outputs are reset before the run, so a caller that stops
		/// early (no matching row) gets isError false, an empty description and isReturn false.
		/// </summary>
		public void execute( SdtSDTMigracionDatosXMLRecibidos aP0_SDTMigracionDatosXMLRecibidos ,
							 long aP1_RepCodigo ,
							 out bool aP2_isError ,
							 out string aP3_ErrorDsc ,
							 out bool aP4_isReturn )
		{
			this.AV13SDTMigracionDatosXMLRecibidos = aP0_SDTMigracionDatosXMLRecibidos;
			this.AV22RepCodigo = aP1_RepCodigo;
			this.AV10isError = false ;
			this.AV11ErrorDsc = "" ;
			this.AV28isReturn = false ;
			initialize();
			executePrivate();
			 aP2_isError=this.AV10isError;
			 aP3_ErrorDsc=this.AV11ErrorDsc;
			 aP4_isReturn=this.AV28isReturn;
		}

		/// <summary>
		/// Same as execute, but hands back the isReturn output as the return value and drops the
		/// separate out parameter.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosXMLRecibidos aP0_SDTMigracionDatosXMLRecibidos ,
								long aP1_RepCodigo ,
								out bool aP2_isError ,
								out string aP3_ErrorDsc )
		{
			execute(aP0_SDTMigracionDatosXMLRecibidos, aP1_RepCodigo, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
			return AV28isReturn ;
		}

		/// <summary>
		/// Queues the run on a thread-pool worker, using a new instance that gets its own context
		/// with the caller's submit configuration. The out values are copied from this instance,
		/// not from the queued one, before the worker has necessarily finished.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosXMLRecibidos aP0_SDTMigracionDatosXMLRecibidos ,
								   long aP1_RepCodigo ,
								   out bool aP2_isError ,
								   out string aP3_ErrorDsc ,
								   out bool aP4_isReturn )
		{
			pmig021 objpmig021;
			objpmig021 = new pmig021();
			objpmig021.AV13SDTMigracionDatosXMLRecibidos = aP0_SDTMigracionDatosXMLRecibidos;
			objpmig021.AV22RepCodigo = aP1_RepCodigo;
			objpmig021.AV10isError = false ;
			objpmig021.AV11ErrorDsc = "" ;
			objpmig021.AV28isReturn = false ;
			objpmig021.context.SetSubmitInitialConfig(context);
			objpmig021.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig021);
			aP2_isError=this.AV10isError;
			aP3_ErrorDsc=this.AV11ErrorDsc;
			aP4_isReturn=this.AV28isReturn;
		}

		/// <summary>
		/// Worker-thread wrapper: writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmig021)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Runs S111 with retries. AV8tentativas counts the retries. After a failure the data
		/// stores are rolled back, the code pauses briefly and jumps back to retryS111, so at most
		/// four attempts are made in total (the first one plus three retries). When the fourth
		/// attempt fails, the exception text becomes the error output and is logged through
		/// plog001, and the run stops.
		/// </summary>
		void executePrivate( )
		{
			AV8tentativas = 0;
			retryS111:
			try
			{
				/* Execute user subroutine: 'DO TENTAVIVA P' */
				S111 ();
				// returnInSub means S121 found no matching row. The run is cleaned up early, which
				// still commits.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception ex )
			{
				// Rolling back before the retry discards any partial update from the failed
				// attempt, so the next attempt starts from the committed state.
				context.RollbackDataStores( "pmig021",pr_default);
				if ( AV8tentativas < 3 )
				{
					AV8tentativas = (short)(AV8tentativas+1);
					AV9slp = GXUtil.Sleep( 1);
					goto retryS111;
				}
				else
				{
					AV12ExceptionErrorDsc = ex.ToString();
					AV10isError = true;
					AV11ErrorDsc = AV12ExceptionErrorDsc;
					// Passes the company RUC from the header and the program name as context for
					// the log entry. The other arguments are constants.
					new plog001(context ).execute(  0,  AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc,  0,  0,  "",  0,  0,  45,  0,  AV12ExceptionErrorDsc,  AV31Pgmname,  1) ;
					cleanup();
					if (true) return;
				}
			}
			// Normal completion: cleanup commits whatever S121 changed.
			cleanup();
		}

		/// <summary>
		/// Wrapper that runs S121 and passes its early-exit flag up to executePrivate unchanged.
		/// </summary>
		protected void S111( )
		{
			/* 'TENTAVIVA P' Routine */
			/* Execute user subroutine: 'PROCESSOVIVA P' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Existence check, then the call to pmig020, then an optional locked update of the same
		/// TENT001 row. AV32GXLvl28 becomes 1 only when the first cursor returns a row.
		/// </summary>
		protected void S121( )
		{
			/* 'PROCESSOVIVA P' Routine */
			AV32GXLvl28 = 0;
			/* Using cursor P013A2 */
			pr_default.execute(0, new Object[] {
												AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc,
												AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi,
												AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Enttipo,
												AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entserie,
												AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entnumero
												});
			// Reads at most one row (the query uses TOP 1 and the loop breaks at once). Status 101
			// is the value the loop treats as no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A282EntRutEmi = P013A2_A282EntRutEmi[0];
				A286EntNumero = P013A2_A286EntNumero[0];
				A285EntSerie = P013A2_A285EntSerie[0];
				A284EntTipo = P013A2_A284EntTipo[0];
				A156EmpRuc = P013A2_A156EmpRuc[0];
				AV32GXLvl28 = 1;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No row matches the five header keys, so nothing is written and pmig020 is not
			// called.
			if ( AV32GXLvl28 == 0 )
			{
				returnInSub = true;
				if (true) return;
			}
			AV25NomeArquivo = AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Repnomecompleto;
			AV27EmpRuc = AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc;
			// Passes the archive type, content, full name and company RUC along with the caller's
			// report code. The other arguments are empty fields that initialize leaves unset.
			// pmig020 fills AV14isGravou and this procedure's isReturn output.
			new pmig020(context ).execute(  AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo,  AV26EmptyCaminhoArquivo,  AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Base64archivo,  AV25NomeArquivo,  AV15EmptyRepCAESeq,  AV16EmptyRepTipCFE,  AV17EmptyRepCFESerie,  AV18EmptyRepCFENumero,  AV19EmptyEmpCodigo,  AV27EmpRuc,  AV20EmptyRepIdLote,  AV21EmptyRepEmiRuc,  AV22RepCodigo,  out  AV14isGravou,  out  AV28isReturn) ;
			// The row update happens only when pmig020 reports that it stored the archive.
			if ( AV14isGravou )
			{
				/* Using cursor P013A3 */
				pr_default.execute(1, new Object[] {
													AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc,
													AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi,
													AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Enttipo,
													AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entserie,
													AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entnumero
													});
				// Re-reads the same row with an update lock, so the following UPDATE writes over
				// values no other transaction can change in between.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A282EntRutEmi = P013A3_A282EntRutEmi[0];
					A286EntNumero = P013A3_A286EntNumero[0];
					A285EntSerie = P013A3_A285EntSerie[0];
					A284EntTipo = P013A3_A284EntTipo[0];
					A156EmpRuc = P013A3_A156EmpRuc[0];
					A193RepCodigo = P013A3_A193RepCodigo[0];
					// Each n* flag records whether the column was NULL. Keeping the read values
					// means the UPDATE writes untouched columns back as they were, NULL included.
					n193RepCodigo = P013A3_n193RepCodigo[0];
					A1368EntAnlRepCodigo = P013A3_A1368EntAnlRepCodigo[0];
					n1368EntAnlRepCodigo = P013A3_n1368EntAnlRepCodigo[0];
					A1375EntAcuRepCodigo = P013A3_A1375EntAcuRepCodigo[0];
					n1375EntAcuRepCodigo = P013A3_n1375EntAcuRepCodigo[0];
					A1369EntAckCFERepCodigo = P013A3_A1369EntAckCFERepCodigo[0];
					n1369EntAckCFERepCodigo = P013A3_n1369EntAckCFERepCodigo[0];
					// Exactly one of the four report-code columns takes AV22RepCodigo, chosen by
					// archive type 13, 16, 8 or 12. For example, with type 16 and report code 500,
					// EntAnlRepCodigo becomes 500 and its null flag is cleared, while the other
					// three are rewritten unchanged. Any other type rewrites all four unchanged.
					if ( AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo == 13 )
					{
						A193RepCodigo = AV22RepCodigo;
						n193RepCodigo = false;
					}
					else
					{
						if ( AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo == 16 )
						{
							A1368EntAnlRepCodigo = AV22RepCodigo;
							n1368EntAnlRepCodigo = false;
						}
						else
						{
							if ( AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo == 8 )
							{
								A1375EntAcuRepCodigo = AV22RepCodigo;
								n1375EntAcuRepCodigo = false;
							}
							else
							{
								if ( AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo == 12 )
								{
									A1369EntAckCFERepCodigo = AV22RepCodigo;
									n1369EntAckCFERepCodigo = false;
								}
							}
						}
					}
					/* Using cursor P013A4 */
					pr_default.execute(2, new Object[] {n193RepCodigo, A193RepCodigo, n1368EntAnlRepCodigo, A1368EntAnlRepCodigo, n1375EntAcuRepCodigo, A1375EntAcuRepCodigo, n1369EntAckCFERepCodigo, A1369EntAckCFERepCodigo, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
					pr_default.close(2);
					// Marks TENT001 as changed so that cached query results for that table are not
					// reused.
					dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
		}

		/// <summary>
		/// Commits first, then closes connections only for a standalone run, and exits. This is the
		/// last step on every exit path of executePrivate.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pmig021",pr_default);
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
		/// Creates the one-element buffers that the cursors fill. Each buffer is registered with
		/// the data store provider in cursor order (0: existence check, 1: locked read, 2: update
		/// with no result buffers).
		/// </summary>
		public override void initialize( )
		{
			AV12ExceptionErrorDsc = "";
			AV31Pgmname = "";
			scmdbuf = "";
			P013A2_A282EntRutEmi = new string[] {""} ;
			P013A2_A286EntNumero = new int[1] ;
			P013A2_A285EntSerie = new string[] {""} ;
			P013A2_A284EntTipo = new short[1] ;
			P013A2_A156EmpRuc = new string[] {""} ;
			A282EntRutEmi = "";
			A285EntSerie = "";
			A156EmpRuc = "";
			AV25NomeArquivo = "";
			AV26EmptyCaminhoArquivo = "";
			AV17EmptyRepCFESerie = "";
			AV27EmpRuc = "";
			AV21EmptyRepEmiRuc = "";
			P013A3_A282EntRutEmi = new string[] {""} ;
			P013A3_A286EntNumero = new int[1] ;
			P013A3_A285EntSerie = new string[] {""} ;
			P013A3_A284EntTipo = new short[1] ;
			P013A3_A156EmpRuc = new string[] {""} ;
			P013A3_A193RepCodigo = new long[1] ;
			P013A3_n193RepCodigo = new bool[] {false} ;
			P013A3_A1368EntAnlRepCodigo = new long[1] ;
			P013A3_n1368EntAnlRepCodigo = new bool[] {false} ;
			P013A3_A1375EntAcuRepCodigo = new long[1] ;
			P013A3_n1375EntAcuRepCodigo = new bool[] {false} ;
			P013A3_A1369EntAckCFERepCodigo = new long[1] ;
			P013A3_n1369EntAckCFERepCodigo = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new pmig021__default(),
				new Object[][] {
					new Object[] {
					P013A2_A282EntRutEmi, P013A2_A286EntNumero, P013A2_A285EntSerie, P013A2_A284EntTipo, P013A2_A156EmpRuc
					}
					,
					new Object[] {
					P013A3_A282EntRutEmi, P013A3_A286EntNumero, P013A3_A285EntSerie, P013A3_A284EntTipo, P013A3_A156EmpRuc, P013A3_A193RepCodigo, P013A3_n193RepCodigo, P013A3_A1368EntAnlRepCodigo, P013A3_n1368EntAnlRepCodigo, P013A3_A1375EntAcuRepCodigo,
					P013A3_n1375EntAcuRepCodigo, P013A3_A1369EntAckCFERepCodigo, P013A3_n1369EntAckCFERepCodigo
					}
					,
					new Object[] {
					}
				}
			);
			AV31Pgmname = "PMIG021";
			/* GeneXus formulas. */
			AV31Pgmname = "PMIG021";
			context.Gx_err = 0;
		}

		private int AV15EmptyRepCAESeq ;
		private int AV18EmptyRepCFENumero ;
		private int A286EntNumero ;
		private short AV8tentativas ;
		private short AV16EmptyRepTipCFE ;
		private short AV9slp ;
		private short AV32GXLvl28 ;
		private short A284EntTipo ;
		private long AV22RepCodigo ;
		private long AV19EmptyEmpCodigo ;
		private long AV20EmptyRepIdLote ;
		private long A193RepCodigo ;
		private long A1368EntAnlRepCodigo ;
		private long A1375EntAcuRepCodigo ;
		private long A1369EntAckCFERepCodigo ;
		private string AV31Pgmname ;
		private string scmdbuf ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string AV27EmpRuc ;
		private string AV21EmptyRepEmiRuc ;
		private bool AV28isReturn ;
		private bool returnInSub ;
		private bool AV10isError ;
		private bool AV14isGravou ;
		private bool n193RepCodigo ;
		private bool n1368EntAnlRepCodigo ;
		private bool n1375EntAcuRepCodigo ;
		private bool n1369EntAckCFERepCodigo ;
		private string AV12ExceptionErrorDsc ;
		private string AV11ErrorDsc ;
		private string A285EntSerie ;
		private string AV25NomeArquivo ;
		private string AV26EmptyCaminhoArquivo ;
		private string AV17EmptyRepCFESerie ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P013A2_A282EntRutEmi ;
		private int[] P013A2_A286EntNumero ;
		private string[] P013A2_A285EntSerie ;
		private short[] P013A2_A284EntTipo ;
		private string[] P013A2_A156EmpRuc ;
		private string[] P013A3_A282EntRutEmi ;
		private int[] P013A3_A286EntNumero ;
		private string[] P013A3_A285EntSerie ;
		private short[] P013A3_A284EntTipo ;
		private string[] P013A3_A156EmpRuc ;
		private long[] P013A3_A193RepCodigo ;
		private bool[] P013A3_n193RepCodigo ;
		private long[] P013A3_A1368EntAnlRepCodigo ;
		private bool[] P013A3_n1368EntAnlRepCodigo ;
		private long[] P013A3_A1375EntAcuRepCodigo ;
		private bool[] P013A3_n1375EntAcuRepCodigo ;
		private long[] P013A3_A1369EntAckCFERepCodigo ;
		private bool[] P013A3_n1369EntAckCFERepCodigo ;
		private bool aP2_isError ;
		private string aP3_ErrorDsc ;
		private bool aP4_isReturn ;
		private SdtSDTMigracionDatosXMLRecibidos AV13SDTMigracionDatosXMLRecibidos ;
	}

	/// <summary>
	/// Holds the SQL text, parameter layouts and result mapping for the three cursors that pmig021
	/// runs by index.
	/// </summary>
	public class pmig021__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Array positions are the cursor numbers used with pr_default: 0 and 1 are read cursors, 2
		/// is the update.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built on the first call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP013A2 ;
				prmP013A2 = new Object[] {
				new Object[] {"@AV13SDTM_5Encabezado_5Empruc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV13SDTM_4Encabezado_4Entrute",SqlDbType.Char,12,0} ,
				new Object[] {"@AV13SDTM_3Encabezado_3Enttipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV13SDTM_2Encabezado_2Entseri",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV13SDTM_1Encabezado_1Entnume",SqlDbType.Int,7,0}
				} ;
				Object[] prmP013A3 ;
				prmP013A3 = new Object[] {
				new Object[] {"@AV13SDTM_5Encabezado_5Empruc",SqlDbType.Char,12,0} ,
				new Object[] {"@AV13SDTM_4Encabezado_4Entrute",SqlDbType.Char,12,0} ,
				new Object[] {"@AV13SDTM_3Encabezado_3Enttipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV13SDTM_2Encabezado_2Entseri",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV13SDTM_1Encabezado_1Entnume",SqlDbType.Int,7,0}
				} ;
				Object[] prmP013A4 ;
				prmP013A4 = new Object[] {
				new Object[] {"@RepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EntAnlRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EntAcuRepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EntAckCFERepCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EntRutEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@EntTipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@EntSerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@EntNumero",SqlDbType.Int,7,0}
				} ;
				 // P013A2 reads WITH (NOLOCK) only to test whether the row exists. P013A3 reads
				 // the same key WITH (UPDLOCK) ahead of the update. P013A4 rewrites all four
				 // report-code columns for that key.
				 def = new CursorDef[] {
					 new CursorDef("P013A2", "SELECT TOP 1 [EntRutEmi], [EntNumero], [EntSerie], [EntTipo], [EmpRuc] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV13SDTM_5Encabezado_5Empruc and [EntRutEmi] = @AV13SDTM_4Encabezado_4Entrute and [EntTipo] = @AV13SDTM_3Encabezado_3Enttipo and [EntSerie] = @AV13SDTM_2Encabezado_2Entseri and [EntNumero] = @AV13SDTM_1Encabezado_1Entnume ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013A2, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P013A3", "SELECT [EntRutEmi], [EntNumero], [EntSerie], [EntTipo], [EmpRuc], [RepCodigo], [EntAnlRepCodigo], [EntAcuRepCodigo], [EntAckCFERepCodigo] FROM [TENT001] WITH (UPDLOCK) WHERE [EmpRuc] = @AV13SDTM_5Encabezado_5Empruc and [EntRutEmi] = @AV13SDTM_4Encabezado_4Entrute and [EntTipo] = @AV13SDTM_3Encabezado_3Enttipo and [EntSerie] = @AV13SDTM_2Encabezado_2Entseri and [EntNumero] = @AV13SDTM_1Encabezado_1Entnume ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013A3, 1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P013A4", "UPDATE [TENT001] SET [RepCodigo]=@RepCodigo, [EntAnlRepCodigo]=@EntAnlRepCodigo, [EntAcuRepCodigo]=@EntAcuRepCodigo, [EntAckCFERepCodigo]=@EntAckCFERepCodigo  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP013A4)
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of the buffers registered in initialize, by column
		/// position. Cursor 1 also stores a wasNull flag right after each report-code value, and
		/// S121 keeps those flags as the n* fields.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch (cursor)
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 12);
						break;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 12);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((long[]) buf[7])[0] = rslt.getLong(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((long[]) buf[9])[0] = rslt.getLong(8);
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						((long[]) buf[11])[0] = rslt.getLong(9);
						((bool[]) buf[12])[0] = rslt.wasNull(9);
						break;
			}
		}

		/// <summary>
		/// Binds parameters by position, in the order of the Object[] that S121 passes to
		/// pr_default.execute. Cursors 0 and 1 take the same five header keys.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch (cursor)
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (int)parms[4]);
						break;
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (int)parms[4]);
						break;
					case 2 :
						// For the update, each report-code column has a null flag followed by its
						// value. When the flag is true, a Decimal NULL is bound and the value is
						// ignored, so a column read as NULL stays NULL.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(1, (long)parms[1]);
						}
						if ( (bool)parms[2] )
						{
							stmt.setNull( 2 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(2, (long)parms[3]);
						}
						if ( (bool)parms[4] )
						{
							stmt.setNull( 3 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(3, (long)parms[5]);
						}
						if ( (bool)parms[6] )
						{
							stmt.setNull( 4 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(4, (long)parms[7]);
						}
						// Binds the five key values read from the locked row, so the UPDATE hits
						// the same row.
						stmt.SetParameter(5, (string)parms[8]);
						stmt.SetParameter(6, (string)parms[9]);
						stmt.SetParameter(7, (short)parms[10]);
						stmt.SetParameter(8, (string)parms[11]);
						stmt.SetParameter(9, (int)parms[12]);
						break;
			}
		}

	}

}
