/*
 * Finds the cloud company code for a migration RUC, checks that the CFE named in the incoming PDF
 * data exists for that company, and if so hands the Base64 file to pmig020 to be stored. The
 * execute entry points copy arguments into fields, initialize builds the result buffers and the
 * DataStoreProvider, and executePrivate runs S111, which delegates the database work to S121.
 * Cursor rows reach the procedure through one-element arrays that pmig023__default fills. An
 * exception rolls back and retries, and the final failure is returned through the out parameters
 * and logged through plog001.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object whose fields hold the arguments, cursor buffers and intermediate results
	/// for a single run.
	/// </summary>
	public class pmig023 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and sets IsMain, so cleanup later closes
		/// the connections it opened.
		/// </summary>
		public pmig023( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pmig023( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset before the run, so a successful run reports isError false and an empty
		/// ErrorDsc. initialize must come before executePrivate because it creates pr_default and
		/// the buffers the cursors write into.
		/// </summary>
		public void execute( SdtSDTMigracionDatosPDFSocio aP0_SDTMigracionDatosPDFSocio ,
							 string aP1_MigRuc ,
							 long aP2_RepCodigo ,
							 out bool aP3_isError ,
							 out string aP4_ErrorDsc ,
							 out bool aP5_isReturn )
		{
			this.AV9SDTMigracionDatosPDFSocio = aP0_SDTMigracionDatosPDFSocio;
			this.AV27MigRuc = aP1_MigRuc;
			this.AV10RepCodigo = aP2_RepCodigo;
			this.AV11isError = false ;
			this.AV12ErrorDsc = "" ;
			this.AV26isReturn = false ;
			initialize();
			executePrivate();
			aP3_isError=this.AV11isError;
			aP4_ErrorDsc=this.AV12ErrorDsc;
			aP5_isReturn=this.AV26isReturn;
		}

		/// <summary>
		/// Same run as execute, but the isReturn flag set by pmig020 becomes the return value; the
		/// sixth out value lands in the aP5_isReturn field.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosPDFSocio aP0_SDTMigracionDatosPDFSocio ,
								string aP1_MigRuc ,
								long aP2_RepCodigo ,
								out bool aP3_isError ,
								out string aP4_ErrorDsc )
		{
			this.execute(aP0_SDTMigracionDatosPDFSocio, aP1_MigRuc, aP2_RepCodigo, out aP3_isError, out aP4_ErrorDsc, out aP5_isReturn);
			return AV26isReturn ;
		}

		/// <summary>
		/// Runs a fresh pmig023 on the thread pool with the caller's culture. The out values are
		/// copied from this instance's fields, not from the queued one, so they do not carry the
		/// background run's results.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosPDFSocio aP0_SDTMigracionDatosPDFSocio ,
								   string aP1_MigRuc ,
								   long aP2_RepCodigo ,
								   out bool aP3_isError ,
								   out string aP4_ErrorDsc ,
								   out bool aP5_isReturn )
		{
			pmig023 objpmig023;
			objpmig023 = new pmig023();
			objpmig023.AV9SDTMigracionDatosPDFSocio = aP0_SDTMigracionDatosPDFSocio;
			objpmig023.AV27MigRuc = aP1_MigRuc;
			objpmig023.AV10RepCodigo = aP2_RepCodigo;
			objpmig023.AV11isError = false ;
			objpmig023.AV12ErrorDsc = "" ;
			objpmig023.AV26isReturn = false ;
			// Carries the calling context's configuration into the new instance's own context
			// before it is initialized.
			objpmig023.context.SetSubmitInitialConfig(context);
			objpmig023.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmig023);
			aP3_isError=this.AV11isError;
			aP4_ErrorDsc=this.AV12ErrorDsc;
			aP5_isReturn=this.AV26isReturn;
		}

		/// <summary>
		/// Thread-pool entry point: writes the exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pmig023)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e); throw;
			}
		}

		void executePrivate( )
		{
			// The retry budget starts at zero on every call, allowing four attempts in all: the
			// first plus three retries with GXUtil.Sleep(1) between them.
			AV25tentativas = 0 ;
			retryS111:
			try
			{
				/* Execute user subroutine: 'DO ALTERADADOS' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// Undoes uncommitted work on the Default data store before either retrying or
				// reporting the error.
				context.RollbackDataStores("pmig023", pr_default);
				// Up to three retries follow the first attempt. Each retry runs inside the try
				// again, so the error log below is reached when all retries have failed.
				if ( AV25tentativas < 3 )
				{
					AV25tentativas++;
					AV24slp = GXUtil.Sleep( 1);
					goto retryS111;
				}
				else
				{
					// The full exception text, stack included, becomes both the returned ErrorDsc
					// and the logged message.
					AV15ExceptionErrorDsc = e.ToString();
					AV11isError = true;
					AV12ErrorDsc = AV15ExceptionErrorDsc;
					// Logs the header's in-house company code and the program name set in
					// initialize, alongside the exception text.
					new plog001(context ).execute( AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Empcodigoinhouse, "", 0, 0, "", 0L, 0L, 45, 0, AV15ExceptionErrorDsc, AV32Pgmname, 1) ;
					cleanup();
					return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Only delegates to S121, then honours returnInSub so a subroutine can end the run early.
		/// </summary>
		protected void S111( )
		{
			/* 'DO ALTERADADOS' Routine */
			/* Execute user subroutine: 'DO DADOS' */
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Resolves EmpCodigo from TMIG001 and TMIG001Suc, checks TCFE001 for the header's CFE,
		/// then stores the file if the CFE was found.
		/// </summary>
		protected void S121( )
		{
			/* 'DO DADOS' Routine */
			/* Using cursor P013C2 */
			pr_default.execute(0, new Object[] {AV27MigRuc});
			// Zero means no company found yet; the loop below ends as soon as this turns non-zero.
			AV13EmpCodigo = 0;
			// Status 101 marks the end of the result set for that cursor.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1882MigRuc = P013C2_A1882MigRuc[0];
				A1879MigSec = P013C2_A1879MigSec[0];
				// Each MigSec row for the RUC, in ascending order, is looked up in TMIG001Suc
				// together with the header's in-house company code.
				AV28AuxMigSec = A1879MigSec;
				/* Using cursor P013C3 */
				pr_default.execute(1, new Object[] {AV28AuxMigSec, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Empcodigoinhouse});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1886MigEmpCodigoInHouse = P013C3_A1886MigEmpCodigoInHouse[0];
					A1879MigSec = P013C3_A1879MigSec[0];
					A1894MigEmpCodigoNube = P013C3_A1894MigEmpCodigoNube[0];
					n1894MigEmpCodigoNube = P013C3_n1894MigEmpCodigoNube[0];
					// Cursor 1 is TOP 1, so only the first matching row supplies the code.
					AV13EmpCodigo = A1894MigEmpCodigoNube;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// Stops at the first MigSec yielding a non-zero code. Example: if MigSec 1 has no
				// matching branch and MigSec 2 gives 500, EmpCodigo becomes 500 and later rows are
				// not read.
				if ( ! (0==AV13EmpCodigo) )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// If no code was found, EmpCodigo is still 0 and the CFE lookup below runs with
			// company 0.
			AV29isAchouCFE = false;
			/* Using cursor P013C4 */
			pr_default.execute(2, new Object[] {AV13EmpCodigo, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfetipo, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfeserie, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfenumero});
			// A single row proves the CFE exists; its column values are copied but only the found
			// flag is used afterwards.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A28CFENumero = P013C4_A28CFENumero[0];
				A27CFESerie = P013C4_A27CFESerie[0];
				A26CFEtipo = P013C4_A26CFEtipo[0];
				A1EmpCodigo = P013C4_A1EmpCodigo[0];
				AV29isAchouCFE = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
			if ( AV29isAchouCFE )
			{
				// Only for RepTipo 19 is a file name built, from pnom001's result plus ".pdf"
				// (e.g. "X" becomes "X.pdf"); otherwise the name stays the empty string set in
				// initialize.
				if ( AV9SDTMigracionDatosPDFSocio.gxTpr_Archivo.gxTpr_Reptipo == 19 )
				{
					GXt_char1 = AV22NomArquivo;
					new pnom001(context ).execute( AV13EmpCodigo, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfetipo, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfeserie, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfenumero, out  GXt_char1) ;
					AV22NomArquivo = GXt_char1 + ".pdf";
				}
				// The Empty* fields go in as blanks or zeros. pmig020 sets isReturn; when no CFE
				// was found it is never called and isReturn stays false.
				new pmig020(context ).execute( AV9SDTMigracionDatosPDFSocio.gxTpr_Archivo.gxTpr_Reptipo, AV23EmptyCaminhoArquivo, AV9SDTMigracionDatosPDFSocio.gxTpr_Archivo.gxTpr_Base64archivo, AV22NomArquivo, AV17EmptyRepCAESeq, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfetipo, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfeserie, AV9SDTMigracionDatosPDFSocio.gxTpr_Encabezado.gxTpr_Cfenumero, AV13EmpCodigo, AV18EmptyRptRucEmi, AV19EmptyRepIdLote, AV20EmptyRepEmiRuc, AV10RepCodigo, out  AV16isGravou, out  AV26isReturn) ;
			}
		}

		/// <summary>
		/// Called on every exit path of executePrivate; connections are closed only when this
		/// instance owns its context.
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
		/// Resets fields and allocates the one-element buffers that getResults writes into.
		/// </summary>
		public override void initialize( )
		{
			AV15ExceptionErrorDsc = "";
			AV32Pgmname = "";
			scmdbuf = "";
			P013C2_A1882MigRuc = new string[] {""} ;
			P013C2_A1879MigSec = new long[1] ;
			A1882MigRuc = "";
			P013C3_A1886MigEmpCodigoInHouse = new long[1] ;
			P013C3_A1879MigSec = new long[1] ;
			P013C3_A1894MigEmpCodigoNube = new long[1] ;
			P013C3_n1894MigEmpCodigoNube = new bool[] {false} ;
			P013C4_A28CFENumero = new int[1] ;
			P013C4_A27CFESerie = new string[] {""} ;
			P013C4_A26CFEtipo = new short[1] ;
			P013C4_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			AV8SDTMigracionDatosXMLEmitidos = new SdtSDTMigracionDatosXMLEmitidos(context);
			AV22NomArquivo = "";
			GXt_char1 = "";
			AV23EmptyCaminhoArquivo = "";
			AV18EmptyRptRucEmi = "";
			AV20EmptyRepEmiRuc = "";
			// Each inner array must list its buffers in the same order getResults indexes buf for
			// that cursor number (0 to 2).
			pr_default = new DataStoreProvider(context, new pmig023__default(),
				new Object[][] {
					new Object[] {
					P013C2_A1882MigRuc, P013C2_A1879MigSec
					}
					, new Object[] {
					P013C3_A1886MigEmpCodigoInHouse, P013C3_A1879MigSec, P013C3_A1894MigEmpCodigoNube, P013C3_n1894MigEmpCodigoNube
					}
					, new Object[] {
					P013C4_A28CFENumero, P013C4_A27CFESerie, P013C4_A26CFEtipo, P013C4_A1EmpCodigo
					}
				}
			);
			/* GeneXus formulas. */
			AV32Pgmname = "PMIG023";
			context.Gx_err = 0;
		}

		private short AV25tentativas ;
		private short AV24slp ;
		private short A26CFEtipo ;
		private int A28CFENumero ;
		private int AV17EmptyRepCAESeq ;
		private long AV10RepCodigo ;
		private long A1879MigSec ;
		private long AV28AuxMigSec ;
		private long A1886MigEmpCodigoInHouse ;
		private long A1894MigEmpCodigoNube ;
		private long AV13EmpCodigo ;
		private long A1EmpCodigo ;
		private long AV19EmptyRepIdLote ;
		private string AV27MigRuc ;
		private string AV32Pgmname ;
		private string scmdbuf ;
		private string A1882MigRuc ;
		private string GXt_char1 ;
		private string AV18EmptyRptRucEmi ;
		private string AV20EmptyRepEmiRuc ;
		private bool AV26isReturn ;
		private bool returnInSub ;
		private bool AV11isError ;
		private bool n1894MigEmpCodigoNube ;
		private bool AV29isAchouCFE ;
		private bool AV16isGravou ;
		private string AV15ExceptionErrorDsc ;
		private string AV12ErrorDsc ;
		private string A27CFESerie ;
		private string AV22NomArquivo ;
		private string AV23EmptyCaminhoArquivo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P013C2_A1882MigRuc ;
		private long[] P013C2_A1879MigSec ;
		private long[] P013C3_A1886MigEmpCodigoInHouse ;
		private long[] P013C3_A1879MigSec ;
		private long[] P013C3_A1894MigEmpCodigoNube ;
		private bool[] P013C3_n1894MigEmpCodigoNube ;
		private int[] P013C4_A28CFENumero ;
		private string[] P013C4_A27CFESerie ;
		private short[] P013C4_A26CFEtipo ;
		private long[] P013C4_A1EmpCodigo ;
		private bool aP3_isError ;
		private string aP4_ErrorDsc ;
		private bool aP5_isReturn ;
		private SdtSDTMigracionDatosXMLEmitidos AV8SDTMigracionDatosXMLEmitidos ;
		private SdtSDTMigracionDatosPDFSocio AV9SDTMigracionDatosPDFSocio ;
	}

	/// <summary>
	/// Supplies the SQL, parameter binding and result mapping for the three cursors used by
	/// pmig023.
	/// </summary>
	public class pmig023__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Shared by all instances and built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // All three queries read WITH (NOLOCK); P013C3 and P013C4 use TOP 1 since only
				 // the first row matters.
				 def = new CursorDef[] {
					  new CursorDef("P013C2", "SELECT [MigRuc], [MigSec] FROM [TMIG001] WITH (NOLOCK) WHERE [MigRuc] = @AV27MigRuc ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV27MigRuc",SqlDbType.Char,12,0}}, 100, GxCacheFrequency.OFF, true, false )
					 ,new CursorDef("P013C3", "SELECT TOP 1 [MigEmpCodigoInHouse], [MigSec], [MigEmpCodigoNube] FROM [TMIG001Suc] WITH (NOLOCK) WHERE [MigSec] = @AV28AuxMigSec and [MigEmpCodigoInHouse] = @AV9SDTMi_1Encabezado_1Empcodi ORDER BY [MigSec] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV28AuxMigSec",SqlDbType.Decimal,10,0} ,new Object[]{"@AV9SDTMi_1Encabezado_1Empcodi",SqlDbType.Decimal,10,0}}, 1, GxCacheFrequency.OFF, false, true )
					 ,new CursorDef("P013C4", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13EmpCodigo and [CFEtipo] = @AV9SDTMi_4Encabezado_4Cfetipo and [CFESerie] = @AV9SDTMi_3Encabezado_3Cfeseri and [CFENumero] = @AV9SDTMi_2Encabezado_2Cfenume ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV13EmpCodigo",SqlDbType.Decimal,10,0} ,new Object[]{"@AV9SDTMi_4Encabezado_4Cfetipo",SqlDbType.SmallInt,3,0} ,new Object[]{"@AV9SDTMi_3Encabezado_3Cfeseri",SqlDbType.VarChar,2,0} ,new Object[]{"@AV9SDTMi_2Encabezado_2Cfenume",SqlDbType.Int,7,0}}, 1, GxCacheFrequency.OFF, false, true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer; column numbers start at 1 and
		/// follow the SELECT order.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
					// The third column's null flag goes into buf[3], so a null MigEmpCodigoNube
					// can be told apart from a stored value.
					case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
					case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

		/// <summary>
		/// Binds parameters by position in the order of the Object array passed to
		/// pr_default.execute, which must match the @ placeholders in each query.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
					case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
					case 2 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
			}
		}

	}

}
