/*
               File: PMIG022
        Description: wMigraXMLValidadoSucursal
       Program type: Main program
          Main DBMS: SQL Server
*/
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pmig022 : GXProcedure
	{

		/// <summary>
		/// Standalone entry point: builds its own context and loads the data stores. IsMain is set
		/// so that cleanup also closes the connections this run opened.
		/// </summary>
		public pmig022( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry point: reuses the caller's context and its data stores. IsMain is false, so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public pmig022( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The three out values are reset before the run, so a run that finds nothing still reports
		/// isError false, an empty ErrorDsc and isReturn false. initialize must come before
		/// ExecutePrivate because it creates pr_default and the cursor buffers that S121 reads.
		/// </summary>
		public void execute( SdtSDTMigracionDatosXMLEmitidos aP0_SDTMigracionDatosXMLEmitidos ,
							 string aP1_MigRuc ,
							 long aP2_RepCodigo ,
							 out bool aP3_isError ,
							 out string aP4_ErrorDsc ,
							 out bool aP5_isReturn )
		{
			this.AV8SDTMigracionDatosXMLEmitidos = aP0_SDTMigracionDatosXMLEmitidos;
			this.AV29MigRuc = aP1_MigRuc;
			this.AV19RepCodigo = aP2_RepCodigo;
			this.AV12isError = false ;
			this.AV13ErrorDsc = "" ;
			this.AV28isReturn = false ;
			initialize();
			ExecutePrivate();
			aP3_isError=this.AV12isError;
			aP4_ErrorDsc=this.AV13ErrorDsc;
			aP5_isReturn=this.AV28isReturn;
		}

		/// <summary>
		/// Same run as execute, but isReturn is also given back as the result. Its out value is
		/// written to the aP5_isReturn field rather than to a caller variable.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosXMLEmitidos aP0_SDTMigracionDatosXMLEmitidos ,
								string aP1_MigRuc ,
								long aP2_RepCodigo ,
								out bool aP3_isError ,
								out string aP4_ErrorDsc )
		{
			execute(aP0_SDTMigracionDatosXMLEmitidos, aP1_MigRuc, aP2_RepCodigo, out aP3_isError, out aP4_ErrorDsc, out aP5_isReturn);
			return AV28isReturn ;
		}

		/// <summary>
		/// Takes the same inputs and outputs as execute, but runs through the base class SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosXMLEmitidos aP0_SDTMigracionDatosXMLEmitidos ,
								   string aP1_MigRuc ,
								   long aP2_RepCodigo ,
								   out bool aP3_isError ,
								   out string aP4_ErrorDsc ,
								   out bool aP5_isReturn )
		{
			this.AV8SDTMigracionDatosXMLEmitidos = aP0_SDTMigracionDatosXMLEmitidos;
			this.AV29MigRuc = aP1_MigRuc;
			this.AV19RepCodigo = aP2_RepCodigo;
			this.AV12isError = false ;
			this.AV13ErrorDsc = "" ;
			this.AV28isReturn = false ;
			SubmitImpl();
			aP3_isError=this.AV12isError;
			aP4_ErrorDsc=this.AV13ErrorDsc;
			aP5_isReturn=this.AV28isReturn;
		}

		/// <summary>
		/// A failed run is rolled back and retried up to three times. An exception raised by the
		/// last retry is logged and returned to the caller as an error.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Attempt counter. Traced: failures at 0, 1 and 2 raise it to 1, 2 and 3; a fourth
			// failure finds 3, which is not below 3, and reports. That makes at most four runs in
			// all.
			AV20tentativas = 0;
			tentativa:
			try
			{
				// S111 can set returnInSub to end the run early; cleanup must still run before
				// leaving.
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception _e_ab )
			{
				// Undoes anything the failed attempt did on the default store, so each retry or
				// the final error report starts from committed data.
				context.RollbackDataStores( "pmig022",pr_default);
				if ( AV20tentativas < 3 )
				{
					AV20tentativas = (short)(AV20tentativas+(short)(1));
					// Waits before the next attempt. The result is stored only because the call
					// returns a value.
					AV26slp = (short)(GXUtil.Sleep( 1));
					goto tentativa;
				}
				else
				{
					// ToString keeps the exception type, message and stack trace. The same text is
					// both logged and returned in ErrorDsc.
					AV11ExceptionErrorDsc = _e_ab.ToString();
					AV12isError = true;
					AV13ErrorDsc = AV11ExceptionErrorDsc;
					// The log entry is keyed by the header's in-house company code and
					// AV33Pgmname; the other arguments are passed as literals.
					new plog001(context ).execute(  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Empcodigoinhouse,  "",  0,  0,  "",  0,  0,  45,  0,  AV11ExceptionErrorDsc,  AV33Pgmname,  1) ;
					cleanup();
					if (true) return;
				}
			}
			// Normal completion path: S121 ran without throwing and without requesting an early
			// return.
			cleanup();
		}

		/// <summary>
		/// Only runs S121 and passes its early-return flag back to ExecutePrivate.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			S121 ();
			if (returnInSub) return;
		}

		protected void S121( )
		{
			returnInSub = false;
			// Cursor 0 walks every TMIG001 row for the given RUC in MigSec order.
			pr_default.execute(0, new Object[] {AV29MigRuc});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1882MigRuc = P013B2_A1882MigRuc[0];
				A1879MigSec = P013B2_A1879MigSec[0];
				AV31AuxMigSec = A1879MigSec;
				// For the current sequence, cursor 1 fetches at most one TMIG001Suc row matching
				// that sequence and the header's in-house company code.
				pr_default.execute(1, new Object[] {AV31AuxMigSec, AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Empcodigoinhouse});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1886MigEmpCodigoInHouse = P013B3_A1886MigEmpCodigoInHouse[0];
					A1879MigSec = P013B3_A1879MigSec[0];
					A1894MigEmpCodigoNube = P013B3_A1894MigEmpCodigoNube[0];
					n1894MigEmpCodigoNube = P013B3_n1894MigEmpCodigoNube[0];
					// The cloud company code is copied as read; the null flag beside it is stored
					// but not checked here.
					AV10EmpCodigo = A1894MigEmpCodigoNube;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// Stops at the first sequence that yields a nonzero code. Example: if sequence 1
				// has no branch row and sequence 2 maps to 500, the loop ends with AV10EmpCodigo
				// 500. AV10EmpCodigo is never reset, so with no match it keeps its earlier value,
				// which is 0 on a fresh instance but carries over between retries.
				if ( 0 != AV10EmpCodigo )
				{
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P013B4 */
			AV32isAchouCFE = false;
			// Cursor 2 is an existence check on TCFE001: it looks for an exact match on company,
			// CFE type, series and number. The flag is cleared first so a miss leaves it false.
			pr_default.execute(2, new Object[] {AV10EmpCodigo, AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo, AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie, AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A28CFENumero = P013B4_A28CFENumero[0];
				A27CFESerie = P013B4_A27CFESerie[0];
				A26CFEtipo = P013B4_A26CFEtipo[0];
				A1EmpCodigo = P013B4_A1EmpCodigo[0];
				// Only the existence of the row matters; the copied columns are not read again in
				// this class.
				AV32isAchouCFE = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// When no matching CFE exists, nothing else happens and isReturn stays false.
			if ( AV32isAchouCFE )
			{
				// For file type 2, the name comes from pnom001 built from the company and CFE key,
				// plus ".xml". Any other type uses the full name carried in the file section.
				if ( AV8SDTMigracionDatosXMLEmitidos.gxTpr_Archivo.gxTpr_Reptipo == 2 )
				{
					GXt_char1 = AV22NomArquivo;
					new pnom001(context ).execute(  AV10EmpCodigo,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero, out  GXt_char1) ;
					AV22NomArquivo = GXt_char1 + ".xml";
				}
				else
				{
					AV22NomArquivo = AV8SDTMigracionDatosXMLEmitidos.gxTpr_Archivo.gxTpr_Repnomecompleto;
				}
				// The Empty* fields supply blank arguments: the strings are set to "" in
				// initialize, and the numeric ones keep their default of zero. isReturn comes
				// straight from pmig020. AV15isGravou is received but not used here.
				new pmig020(context ).execute(  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Archivo.gxTpr_Reptipo,  AV27EmptyCaminhoArquivo,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Archivo.gxTpr_Base64archivo,  AV22NomArquivo,  AV16EmptyRepCAESeq,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfetipo,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfeserie,  AV8SDTMigracionDatosXMLEmitidos.gxTpr_Encabezado.gxTpr_Cfenumero,  AV10EmpCodigo,  AV21EmptyRptRucEmi,  AV17EmptyRepIdLote,  AV18EmptyRepEmiRuc,  AV19RepCodigo, out  AV15isGravou, out  AV28isReturn) ;
			}
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only when this program owns the
		/// context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Each buffer array is created here and handed to DataStoreProvider. getResults writes
		/// element 0 of these same objects, and S121 reads them after every fetch, so they must not
		/// be replaced later.
		/// </summary>
		public override void initialize( )
		{
			AV13ErrorDsc = "";
			AV11ExceptionErrorDsc = "";
			AV33Pgmname = "";
			P013B2_A1882MigRuc = new string[] {""} ;
			P013B2_A1879MigSec = new long[1] ;
			A1882MigRuc = "";
			P013B3_A1886MigEmpCodigoInHouse = new long[1] ;
			P013B3_A1879MigSec = new long[1] ;
			P013B3_A1894MigEmpCodigoNube = new long[1] ;
			P013B3_n1894MigEmpCodigoNube = new bool[] {false} ;
			P013B4_A28CFENumero = new int[1] ;
			P013B4_A27CFESerie = new string[] {""} ;
			P013B4_A26CFEtipo = new short[1] ;
			P013B4_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			AV22NomArquivo = "";
			GXt_char1 = "";
			AV27EmptyCaminhoArquivo = "";
			AV21EmptyRptRucEmi = "";
			AV18EmptyRepEmiRuc = "";
			// The dashboards and logs providers are given no buffers because their helpers define
			// no cursors.
			pr_dashboards = new DataStoreProvider(context, new pmig022__dashboards(),new Object[][]{
			});
			pr_logs = new DataStoreProvider(context, new pmig022__logs(),new Object[][]{
			});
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
			// Name of the program, passed to plog001 when the last attempt fails.
			AV33Pgmname = "PMIG022";
			/* GeneXus formulas. */
			AV33Pgmname = "PMIG022";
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
		private string AV29MigRuc ;
		private string AV33Pgmname ;
		private string A1882MigRuc ;
		private string GXt_char1 ;
		private string AV21EmptyRptRucEmi ;
		private string AV18EmptyRepEmiRuc ;
		private bool AV12isError ;
		private bool AV28isReturn ;
		private bool returnInSub ;
		private bool n1894MigEmpCodigoNube ;
		private bool AV32isAchouCFE ;
		private bool AV15isGravou ;
		private string AV13ErrorDsc ;
		private string AV11ExceptionErrorDsc ;
		private string A27CFESerie ;
		private string AV22NomArquivo ;
		private string AV27EmptyCaminhoArquivo ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTMigracionDatosXMLEmitidos AV8SDTMigracionDatosXMLEmitidos ;
		private IDataStoreProvider pr_default ;
		private string[] P013B2_A1882MigRuc ;
		private long[] P013B2_A1879MigSec ;
		private long[] P013B3_A1886MigEmpCodigoInHouse ;
		private long[] P013B3_A1879MigSec ;
		private long[] P013B3_A1894MigEmpCodigoNube ;
		private bool[] P013B3_n1894MigEmpCodigoNube ;
		private int[] P013B4_A28CFENumero ;
		private string[] P013B4_A27CFESerie ;
		private short[] P013B4_A26CFEtipo ;
		private long[] P013B4_A1EmpCodigo ;
		private bool aP3_isError ;
		private string aP4_ErrorDsc ;
		private bool aP5_isReturn ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	/// <summary>
	/// Helper for the Dashboards store. It defines no cursors, and its getResults has no cases.
	/// </summary>
	public class pmig022__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances. It is built once, on the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}
	/// <summary>
	/// Helper for the Logs store. Like the dashboards helper, it exposes no cursors and only
	/// supplies the store name.
	/// </summary>
	public class pmig022__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LOGS";
		}

	}

	/// <summary>
	/// Helper for the default store. Cursor positions 0, 1 and 2 are the numbers S121 passes to
	/// pr_default.execute, getStatus and close.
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

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P013B2 fetches up to 100 rows per block, while P013B3 and P013B4 use TOP 1 with
				 // a block of 1. All three read WITH (NOLOCK). Parameter types must fit the values
				 // bound in S121: a 12-character RUC, 10-digit decimals for codes, Int16 type, a
				 // 2-character series and an Int32 number.
				 def = new CursorDef[] {
					 new CursorDef("P013B2", "SELECT [MigRuc], [MigSec] FROM [TMIG001] WITH (NOLOCK) WHERE [MigRuc] = @AV29MigRuc ORDER BY [MigSec] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV29MigRuc", GXType.NChar, 12, 0)}, 100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P013B3", "SELECT TOP 1 [MigEmpCodigoInHouse], [MigSec], [MigEmpCodigoNube] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigSec] = @AV31AuxMigSec and [MigEmpCodigoInHouse] = @AV8SDTMi_1Encabezado_1Empcodi ORDER BY [MigSec] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV31AuxMigSec", GXType.Decimal, 10, 0) ,new ParDef("@AV8SDTMi_1Encabezado_1Empcodi", GXType.Decimal, 10, 0)}, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P013B4", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo and [CFEtipo] = @AV8SDTMi_4Encabezado_4Cfetipo and [CFESerie] = @AV8SDTMi_3Encabezado_3Cfeseri and [CFENumero] = @AV8SDTMi_2Encabezado_2Cfenume ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10EmpCodigo", GXType.Decimal, 10, 0) ,new ParDef("@AV8SDTMi_4Encabezado_4Cfetipo", GXType.Int16, 3, 0) ,new ParDef("@AV8SDTMi_3Encabezado_3Cfeseri", GXType.NVarChar, 2, 0) ,new ParDef("@AV8SDTMi_2Encabezado_2Cfenume", GXType.Int32, 7, 0)}, 1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column ordinals are 1-based. The buf slots follow the order of the arrays grouped
			// per cursor in initialize.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// wasNull(3) is read right after getLong(3) and records whether
					// MigEmpCodigoNube was null.
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// The series is read with getVarchar, matching its NVarChar parameter in
					// P013B4.
					case 2 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
			}
		}

		/// <summary>
		/// Store name reported for the default data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "DEFAULT";
		}

	}

}
