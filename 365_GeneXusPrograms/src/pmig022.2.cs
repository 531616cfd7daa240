/*
               File: PMIG022
        Description: Migracao de Arquivos CFE Emitidos
*/
using GeneXus.Application;
using System;
using System.Threading;
using System.Data;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that maps a migration RUC and an in-house company code to a company code, checks
	/// that the CFE named in the input header exists for that company, and only then passes the
	/// file content to pmig020 to be stored.
	/// </summary>
	public class pmig022 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It builds its own context and sets IsMain, so cleanup will also
		/// close the database connections.
		/// </summary>
		public pmig022( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Constructor used when another program calls this one. It shares the caller's context and
		/// connections, and IsMain stays false so that cleanup leaves them open.
		/// </summary>
		public pmig022( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. It copies the inputs into fields, resets the three outputs,
		/// runs initialize and then executePrivate, and copies the outputs back. initialize must
		/// come first because it creates pr_default, which every cursor call uses.
		/// </summary>
		public void execute( SdtSDTMigracionDatosXMLEmitidos aP0_SDTMigracionDatosXMLEmitidos ,
							 String aP1_MigRuc ,
							 long aP2_RepCodigo ,
							 out bool aP3_isError ,
							 out String aP4_ErrorDsc ,
							 out bool aP5_isReturn )
		{
			this.AV8SDTMigracionDatosXMLEmitidos = aP0_SDTMigracionDatosXMLEmitidos;
			this.AV29MigRuc = aP1_MigRuc;
			this.AV19RepCodigo = aP2_RepCodigo;
			this.AV12isError = false ;
			this.AV13ErrorDsc = "" ;
			this.AV28isReturn = false ;
			initialize();
			executePrivate();
			aP3_isError=this.AV12isError;
			aP4_ErrorDsc=this.AV13ErrorDsc;
			aP5_isReturn=this.AV28isReturn;
		}

		/// <summary>
		/// Same work as execute, but the isReturn flag set by pmig020 becomes the function result.
		/// The out value itself is written into the field aP5_isReturn.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosXMLEmitidos aP0_SDTMigracionDatosXMLEmitidos ,
								String aP1_MigRuc ,
								long aP2_RepCodigo ,
								out bool aP3_isError ,
								out String aP4_ErrorDsc )
		{
			execute(aP0_SDTMigracionDatosXMLEmitidos, aP1_MigRuc, aP2_RepCodigo, out aP3_isError, out aP4_ErrorDsc, out aP5_isReturn);
			return AV28isReturn ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a new instance set up from this context's
		/// configuration. It returns without waiting, and its out values are copied from this
		/// instance's fields right after queuing.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosXMLEmitidos aP0_SDTMigracionDatosXMLEmitidos ,
								   String aP1_MigRuc ,
								   long aP2_RepCodigo ,
								   out bool aP3_isError ,
								   out String aP4_ErrorDsc ,
								   out bool aP5_isReturn )
		{
			pmig022 objpmig022;
			objpmig022 = new pmig022();
			objpmig022.AV8SDTMigracionDatosXMLEmitidos = aP0_SDTMigracionDatosXMLEmitidos;
			objpmig022.AV29MigRuc = aP1_MigRuc;
			objpmig022.AV19RepCodigo = aP2_RepCodigo;
			objpmig022.AV12isError = false ;
			objpmig022.AV13ErrorDsc = "" ;
			objpmig022.AV28isReturn = false ;
			objpmig022.context.SetSubmitInitialConfig(context);
			objpmig022.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmig022);
			aP3_isError=this.AV12isError;
			aP4_ErrorDsc=this.AV13ErrorDsc;
			aP5_isReturn=this.AV28isReturn;
		}

		/// <summary>
		/// Thread-pool callback. It writes any exception to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmig022)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// Runs S111 inside a retry loop. Each failure first rolls back the context's data stores,
		/// then pauses through GXUtil.Sleep(1) before jumping back to the label. Whether the run
		/// succeeds or fails, it ends with cleanup.
		/// </summary>
		void executePrivate( )
		{
			// Set to zero on every call, so retries are counted per execution only.
			AV20tentativas = 0;
			tentativa:
			try
			{
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			catch ( System.Exception e )
			{
				// Discards any pending changes from the failed attempt before deciding whether to
				// retry, so a retry does not build on those writes.
				context.RollbackDataStores("pmig022", pr_default);
				// One first attempt plus up to three retries. Only the fourth failure sets
				// isError, logs through plog001 and returns. Each retry runs inside the same try,
				// so its failure is caught here too.
				if ( AV20tentativas < 3 )
				{
					AV20tentativas = (short)(AV20tentativas+1);
					AV26slp = GXUtil.Sleep( 1);
					goto tentativa;
				}
				else
				{
					// The full exception text, including the stack trace, is both returned as
					// ErrorDsc and sent to plog001, together with the in-house company code and
					// the program name.
					AV11ExceptionErrorDsc = e.ToString();
					AV12isError = true;
					AV13ErrorDsc = AV11ExceptionErrorDsc;
					new plog001(context ).execute(  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Empcodigoinhouse,  "",  0,  0,  "",  0,  0,  45,  0,  AV11ExceptionErrorDsc,  AV35Pgmname,  1) ;
					this.cleanup();
					return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Delegates all of its work to S121.
		/// </summary>
		protected void S111( )
		{
			S121 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// Works in two stages. First, it walks the TMIG001 rows for the RUC in MigSec order and
		/// checks TMIG001Suc for each sequence plus the in-house code, stopping at the first
		/// nonzero cloud code. Example: sequence 1 has no match and sequence 2 yields 57, so
		/// AV10EmpCodigo becomes 57. If nothing matches, the field keeps its earlier value (zero on
		/// a new instance), and the CFE lookup uses that value.
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P013B2 */
			pr_default.execute(0, new Object[] {AV29MigRuc});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1882MigRuc = P013B2_A1882MigRuc[0];
				A1879MigSec = P013B2_A1879MigSec[0];
				AV31AuxMigSec = A1879MigSec;
				/* Using cursor P013B3 */
				pr_default.execute(1, new Object[] {AV31AuxMigSec, AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Empcodigoinhouse});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1886MigEmpCodigoInHouse = P013B3_A1886MigEmpCodigoInHouse[0];
					A1879MigSec = P013B3_A1879MigSec[0];
					A1894MigEmpCodigoNube = P013B3_A1894MigEmpCodigoNube[0];
					n1894MigEmpCodigoNube = P013B3_n1894MigEmpCodigoNube[0];
					AV10EmpCodigo = A1894MigEmpCodigoNube;
					// Only the first matching row is read; the query also limits the result to TOP
					// 1.
					break;
				}
				// Closed on every pass, so the next execute of cursor 1 can run with the next
				// sequence.
				pr_default.close(1);
				// A nonzero value means a company was found, so the outer scan stops there. A zero
				// sends it on to the next sequence.
				if ( ! (0==AV10EmpCodigo) )
				{
					break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Reset before the existence check, so the flag reflects only this lookup.
			AV32isAchouCFE = false;
			/* Using cursor P013B4 */
			pr_default.execute(2, new Object[] {AV10EmpCodigo, AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo, AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie, AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A28CFENumero = P013B4_A28CFENumero[0];
				A27CFESerie = P013B4_A27CFESerie[0];
				A26CFEtipo = P013B4_A26CFEtipo[0];
				A1EmpCodigo = P013B4_A1EmpCodigo[0];
				AV32isAchouCFE = true;
				break;
			}
			pr_default.close(2);
			// When no CFE is found, nothing is stored and isError and isReturn both stay false.
			if ( AV32isAchouCFE )
			{
				// File type 2 takes its name from pnom001, built from the company and the CFE key,
				// with ".xml" appended. Example: if pnom001 returns "A", the name is "A.xml". Any
				// other type uses the full name supplied in the input.
				if ( AV8SDTMigracionDatosXMLEmitidos.gxTpr_Archivo.gxTpr_Reptipo == 2 )
				{
					GXt_char1 = AV22NomArquivo;
					new pnom001(context ).execute(  AV10EmpCodigo,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero, out  GXt_char1) ;
					AV22NomArquivo = (GXt_char1+".xml");
				}
				else
				{
					AV22NomArquivo = AV8SDTMigracionDatosXMLEmitidos.gxTpr_Archivo.gxTpr_Repnomecompleto;
				}
				// The Empty* arguments are always blank: strings set to "" in initialize and
				// numbers left at zero. AV28isReturn comes back from pmig020 and is what
				// executeUdp returns.
				new pmig020(context ).execute(  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Archivo.gxTpr_Reptipo,  AV27EmptyCaminhoArquivo,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Archivo.gxTpr_Base64archivo,  AV22NomArquivo,  AV16EmptyRepCAESeq,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero,  AV10EmpCodigo,  AV21EmptyRptRucEmi,  AV17EmptyRepIdLote,  AV18EmptyRepEmiRuc,  AV19RepCodigo, out  AV15isGravou, out  AV28isReturn) ;
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, but calls exitApplication
		/// in both cases.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element buffers that the cursors fill and builds pr_default with them.
		/// Each inner array must be in the same order as the buf indices that getResults writes for
		/// that cursor.
		/// </summary>
		public override void initialize( )
		{
			AV11ExceptionErrorDsc = "" ;
			AV35Pgmname = "" ;
			scmdbuf = "" ;
			P013B2_A1882MigRuc = new String[] {""} ;
			P013B2_A1879MigSec = new long[1] ;
			A1882MigRuc = "" ;
			P013B3_A1886MigEmpCodigoInHouse = new long[1] ;
			P013B3_A1879MigSec = new long[1] ;
			P013B3_A1894MigEmpCodigoNube = new long[1] ;
			// Becomes true when the fetched MigEmpCodigoNube column was null.
			P013B3_n1894MigEmpCodigoNube = new bool[] {false} ;
			P013B4_A28CFENumero = new int[1] ;
			P013B4_A27CFESerie = new String[] {""} ;
			P013B4_A26CFEtipo = new short[1] ;
			P013B4_A1EmpCodigo = new long[1] ;
			A27CFESerie = "" ;
			AV22NomArquivo = "" ;
			GXt_char1 = "" ;
			AV27EmptyCaminhoArquivo = "" ;
			AV21EmptyRptRucEmi = "" ;
			AV18EmptyRepEmiRuc = "" ;
			pr_default = new DataStoreProvider(context, new pmig022__default(),
				new Object[][] {
					new Object[] {
					P013B2_A1882MigRuc, P013B2_A1879MigSec
					}
					, new Object[] {
					P013B3_A1886MigEmpCodigoInHouse, P013B3_A1879MigSec, P013B3_A1894MigEmpCodigoNube, P013B3_n1894MigEmpCodigoNube
					}
					, new Object[] {
					P013B4_A28CFENumero, P013B4_A27CFESerie, P013B4_A26CFEtipo, P013B4_A1EmpCodigo
					}
				}
			);
			// Program name passed to plog001 as the source of the log entry.
			AV35Pgmname = "PMIG022";
			context.Gx_err = 0;
		}

		private short AV20tentativas ;
		private short AV26slp ;
		private short A26CFEtipo ;
		private int A28CFENumero ;
		private int AV16EmptyRepCAESeq ;
		private long AV19RepCodigo ;
		private long A1879MigSec ;
		private long AV31AuxMigSec ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1894MigEmpCodigoNube ;
		private long AV10EmpCodigo ;
		private long A1EmpCodigo ;
		private long AV17EmptyRepIdLote ;
		private String AV29MigRuc ;
		private String AV35Pgmname ;
		private String scmdbuf ;
		private String A1882MigRuc ;
		private String GXt_char1 ;
		private String AV21EmptyRptRucEmi ;
		private String AV18EmptyRepEmiRuc ;
		private bool AV28isReturn ;
		private bool returnInSub ;
		private bool AV12isError ;
		private bool n1894MigEmpCodigoNube ;
		private bool AV32isAchouCFE ;
		private bool AV15isGravou ;
		private String AV11ExceptionErrorDsc ;
		private String AV13ErrorDsc ;
		private String A27CFESerie ;
		private String AV22NomArquivo ;
		private String AV27EmptyCaminhoArquivo ;
		private IGxDataStore dsDefault ;
		private bool aP3_isError ;
		private String aP4_ErrorDsc ;
		private bool aP5_isReturn ;
		private IDataStoreProvider pr_default ;
		private String[] P013B2_A1882MigRuc ;
		private long[] P013B2_A1879MigSec ;
		private long[] P013B3_A1886MigEmpCodigoInHouse ;
		private long[] P013B3_A1879MigSec ;
		private long[] P013B3_A1894MigEmpCodigoNube ;
		private bool[] P013B3_n1894MigEmpCodigoNube ;
		private int[] P013B4_A28CFENumero ;
		private String[] P013B4_A27CFESerie ;
		private short[] P013B4_A26CFEtipo ;
		private long[] P013B4_A1EmpCodigo ;
		private SdtSDTMigracionDatosXMLEmitidos AV8SDTMigracionDatosXMLEmitidos ;
	}

	/// <summary>
	/// Holds the SQL text and the parameter and result binding for the three cursors. A cursor's
	/// position in getCursors is the number passed to pr_default.execute, readNext and close.
	/// </summary>
	public class pmig022__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built only on the first call; later calls reuse them.
			if ( def == null )
			{
				Object[] prmP013B2 ;
				prmP013B2 = new Object[] {
				new Object[] {"@AV29MigRuc",SqlDbType.Char,12,0}
				} ;
				Object[] prmP013B3 ;
				prmP013B3 = new Object[] {
				new Object[] {"@AV31AuxMigSec",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV8SDTMi_1Encabezado_1Empcodi",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP013B4 ;
				prmP013B4 = new Object[] {
				new Object[] {"@AV10EmpCodigo",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV8SDTMi_4Encabezado_4Cfetipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV8SDTMi_3Encabezado_3Cfeseri",SqlDbType.VarChar,2,0} ,
				new Object[] {"@AV8SDTMi_2Encabezado_2Cfenume",SqlDbType.Int,7,0}
				} ;
				 // All three queries read WITH (NOLOCK), so they can see rows that other
				 // transactions have not yet committed. P013B2 sorts by MigSec, which gives lower
				 // sequences priority in the company search.
				 def = new CursorDef[] {
					  new CursorDef("P013B2", "SELECT [MigRuc], [MigSec] FROM [TMIG001] WITH (NOLOCK) WHERE [MigRuc] = @AV29MigRuc ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013B2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P013B3", "SELECT TOP 1 [MigEmpCodigoInHouse], [MigSec], [MigEmpCodigoNube] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigSec] = @AV31AuxMigSec and [MigEmpCodigoInHouse] = @AV8SDTMi_1Encabezado_1Empcodi ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013B3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P013B4", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV8SDTMi_4Encabezado_4Cfetipo and [CFESerie] = @AV8SDTMi_3Encabezado_3Cfeseri and [CFENumero] = @AV8SDTMi_2Encabezado_2Cfenume ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013B4,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers by column position. The case number is the
		/// cursor number, and each buf index matches the array order given in initialize.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// MigRuc is read as 12 characters, the same size as its Char(12) parameter.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 12);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// wasNull(3) records whether MigEmpCodigoNube was null; getLong(3) still fills
					// the value slot.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
			}
		}

		/// <summary>
		/// Binds parameters by position. The order must match both the @ placeholders in the SQL
		/// and the Object[] passed to pr_default.execute.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// The order here is company, type, series and number, as in the parameter list
					// and the WHERE clause of P013B4.
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
			}
		}

	}

}
