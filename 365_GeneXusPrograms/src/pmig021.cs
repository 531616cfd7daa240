/*
 * Links a received migration document to its TENT001 entry, found by the header's company RUC,
 * issuer RUT, type, series and number. If no such entry exists, the procedure ends with no error
 * and isReturn false. Otherwise it passes the file's type, name, Base64 content and company RUC to
 * pmig020. If pmig020 reports the file as stored, it writes the received RepCodigo into one of
 * four TENT001 columns chosen by the file type. ExecutePrivate runs this inside a
 * rollback-and-retry loop, and cleanup commits the default data store. The three helper classes
 * supply the cursors: two selects and an update on the default store, and none on the other two.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pmig021 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain true makes cleanup close that
		/// context's connections at the end.
		/// </summary>
		public pmig021( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain false leaves the connections open for the caller
		/// after cleanup.
		/// </summary>
		public pmig021( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = this.context.GetDataStore("Dashboards");
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
		}

		string aP3_ErrorDsc ;

		/// <summary>
		/// Resets the three outputs before running, so a caller sees false, empty and false unless
		/// the run sets them.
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
			ExecutePrivate();
			aP2_isError=this.AV10isError;
			aP3_ErrorDsc=this.AV11ErrorDsc;
			aP4_isReturn=this.AV28isReturn;
		}

		/// <summary>
		/// Same as execute, but isReturn is the return value instead of an out parameter. The out
		/// slot is filled into the aP4_isReturn field.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosXMLRecibidos aP0_SDTMigracionDatosXMLRecibidos ,
								long aP1_RepCodigo ,
								out bool aP2_isError ,
								out string aP3_ErrorDsc )
		{
			execute(aP0_SDTMigracionDatosXMLRecibidos, aP1_RepCodigo, out aP2_isError, out aP3_ErrorDsc, out aP4_isReturn);
			return AV28isReturn;
		}

		/// <summary>
		/// Sets the same inputs as execute but runs through SubmitImpl instead of initialize and
		/// ExecutePrivate. The out values are whatever the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosXMLRecibidos aP0_SDTMigracionDatosXMLRecibidos ,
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
			SubmitImpl();
			aP2_isError=this.AV10isError;
			aP3_ErrorDsc=this.AV11ErrorDsc;
			aP4_isReturn=this.AV28isReturn;
		}

		protected override void ExecutePrivate( )
		{
			// Counts failed attempts. It starts at 0 and is raised before each retry, so the work
			// runs at most four times: the first run and three retries.
			AV8tentativas = 0;
			retryS111:
			try
			{
				/* Execute user subroutine: 'DO COMMON PART' */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// Undoes any partial TENT001 update before the retry or the final error report, so
				// the update is never left half applied.
				context.RollbackDataStores("pmig021",pr_default);
				if ( ! ( ( AV8tentativas >= 3 ) ) )
				{
					AV8tentativas = (short)(AV8tentativas+1);
					// Pauses briefly before jumping back. The value returned by Sleep is kept but
					// never read.
					AV9slp = GXUtil.Sleep( 1);
					goto retryS111;
				}
				else
				{
					// Reached on the fourth failure. The exception text becomes ErrorDsc, and
					// plog001 receives it with the header's company RUC and AV29Pgmname.
					AV12ExceptionErrorDsc = e.ToString();
					AV10isError = true;
					AV11ErrorDsc = AV12ExceptionErrorDsc;
					new plog001(context ).execute(  0,  AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc,  0,  0,  "",  0,  0,  45,  0, AV12ExceptionErrorDsc, AV29Pgmname,  1) ;
					this.cleanup();
					return;
				}
			}
			// Also reached when S121 ends without an exception, so the default data store is
			// committed on every path that does not throw.
			this.cleanup();
		}

		protected void S111( )
		{
			/* 'DO COMMON PART' Routine */
			returnInSub = false;
			/* Execute user subroutine: 'INDIVIDUALIZAR REGISTRO DE RFA' */
			S121 ();
			if (returnInSub) return;
		}

		protected void S121( )
		{
			/* 'INDIVIDUALIZAR REGISTRO DE RFA' Routine */
			returnInSub = false;
			// Found flag for the existence check. It stays 0 unless the cursor yields a row.
			AV30GXLvl28 = 0;
			/* Using cursor P013A2 */
			pr_default.execute(0, new Object[] {AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc, AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi, AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Enttipo, AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entserie, AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entnumero});
			// Reads at most one row because of the break. The copied attributes are not used
			// afterward; only the flag matters.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A282EntRutEmi = P013A2_A282EntRutEmi[0];
				A286EntNumero = P013A2_A286EntNumero[0];
				A285EntSerie = P013A2_A285EntSerie[0];
				A284EntTipo = P013A2_A284EntTipo[0];
				A156EmpRuc = P013A2_A156EmpRuc[0];
				AV30GXLvl28 = 1;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// No matching TENT001 entry means pmig020 is never called, and the caller gets isError
			// false and isReturn false.
			if ( AV30GXLvl28 == 0 )
			{
				returnInSub = true;
				if (true) return;
			}
			AV25NomeArquivo = AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Repnomecompleto;
			AV27EmpRuc = AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc;
			// Only the file type, content, name, company RUC and AV22RepCodigo carry values into pmig020. The
			// Empty variables keep their initialized defaults. AV28isReturn is set here and
			// reaches the caller as isReturn.
			new pmig020(context ).execute(  AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo,  AV26EmptyCaminhoArquivo,  AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Base64archivo,  AV25NomeArquivo,  AV15EmptyRepCAESeq,  AV16EmptyRepTipCFE,  AV17EmptyRepCFESerie,  AV18EmptyRepCFENumero,  AV19EmptyEmpCodigo,  AV27EmpRuc,  AV20EmptyRepIdLote,  AV21EmptyRepEmiRuc,  AV22RepCodigo, out  AV14isGravou, out  AV28isReturn) ;
			// The entry is read a second time, now with an update lock. If it disappeared after
			// the first check, this loop does nothing and no error is raised.
			if ( AV14isGravou )
			{
				/* Using cursor P013A3 */
				pr_default.execute(1, new Object[] {AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Empruc, AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entrutemi, AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Enttipo, AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entserie, AV13SDTMigracionDatosXMLRecibidos.gxTpr_Encabezado.gxTpr_Entnumero});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A282EntRutEmi = P013A3_A282EntRutEmi[0];
					A286EntNumero = P013A3_A286EntNumero[0];
					A285EntSerie = P013A3_A285EntSerie[0];
					A284EntTipo = P013A3_A284EntTipo[0];
					A156EmpRuc = P013A3_A156EmpRuc[0];
					A193RepCodigo = P013A3_A193RepCodigo[0];
					n193RepCodigo = P013A3_n193RepCodigo[0];
					A1368EntAnlRepCodigo = P013A3_A1368EntAnlRepCodigo[0];
					n1368EntAnlRepCodigo = P013A3_n1368EntAnlRepCodigo[0];
					A1375EntAcuRepCodigo = P013A3_A1375EntAcuRepCodigo[0];
					n1375EntAcuRepCodigo = P013A3_n1375EntAcuRepCodigo[0];
					A1369EntAckCFERepCodigo = P013A3_A1369EntAckCFERepCodigo[0];
					n1369EntAckCFERepCodigo = P013A3_n1369EntAckCFERepCodigo[0];
					// Only the column for the file type gets the new code; the other three keep
					// the values just read, nulls included, and the UPDATE writes them back
					// unchanged. For example, with Reptipo 16 and RepCodigo 500, only
					// EntAnlRepCodigo becomes 500. Any type other than 13, 16, 8 or 12 rewrites
					// all four columns as they were.
					if ( AV13SDTMigracionDatosXMLRecibidos.gxTpr_Archivo.gxTpr_Reptipo == 13 )
					{
						A193RepCodigo = AV22RepCodigo;
						// Clearing the null flag makes the UPDATE write the value instead of NULL.
						// The same holds for the other three branches.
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
					// Marks TENT001 as updated in the provider's smart cache once the write is
					// done.
					pr_default.SmartCacheProvider.SetUpdated("TENT001");
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(1);
			}
		}

		public override void cleanup( )
		{
			// Commits the default data store on both the success path and the final-error path. In
			// the error path a rollback has already run.
			this.context.CommitDataStores("pmig021",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Builds the one-element buffers that getResults fills. It must run before ExecutePrivate,
		/// because pr_default is created here.
		/// </summary>
		public override void initialize( )
		{
			AV11ErrorDsc = "";
			AV12ExceptionErrorDsc = "";
			AV29Pgmname = "";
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
			/* GeneXus formulas. */
			AV29Pgmname = "PMIG021";
			pr_dashboards = new DataStoreProvider(context, new pmig021__dashboards(),
				new Object[][]{
				}
			);
			pr_logs = new DataStoreProvider(context, new pmig021__logs(),
				new Object[][]{
				}
			);
			// The three inner arrays line up with cursor indexes 0, 1 and 2. The update cursor
			// returns no columns, so its buffer list is empty.
			pr_default = new DataStoreProvider(context, new pmig021__default(),
				new Object[][]{
					new Object[] {
					P013A2_A282EntRutEmi, P013A2_A286EntNumero, P013A2_A285EntSerie, P013A2_A284EntTipo, P013A2_A156EmpRuc
					}
					, new Object[] {
					P013A3_A282EntRutEmi, P013A3_A286EntNumero, P013A3_A285EntSerie, P013A3_A284EntTipo, P013A3_A156EmpRuc, P013A3_A193RepCodigo, P013A3_n193RepCodigo, P013A3_A1368EntAnlRepCodigo, P013A3_n1368EntAnlRepCodigo, P013A3_A1375EntAcuRepCodigo,
					P013A3_n1375EntAcuRepCodigo, P013A3_A1369EntAckCFERepCodigo, P013A3_n1369EntAckCFERepCodigo
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Retry counter used by ExecutePrivate.
		/// </summary>
		private short AV8tentativas ;
		private short AV9slp ;
		/// <summary>
		/// Set to 1 when P013A2 returns a row. Checked right after the cursor closes.
		/// </summary>
		private short AV30GXLvl28 ;
		private short A284EntTipo ;
		private short AV16EmptyRepTipCFE ;
		private int A286EntNumero ;
		/// <summary>
		/// The Empty variables are never assigned after initialize. They carry default values into
		/// pmig020.
		/// </summary>
		private int AV15EmptyRepCAESeq ;
		private int AV18EmptyRepCFENumero ;
		private long AV22RepCodigo ;
		private long AV19EmptyEmpCodigo ;
		private long AV20EmptyRepIdLote ;
		private long A193RepCodigo ;
		private long A1368EntAnlRepCodigo ;
		private long A1375EntAcuRepCodigo ;
		private long A1369EntAckCFERepCodigo ;
		private string AV29Pgmname ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string AV27EmpRuc ;
		private string AV21EmptyRepEmiRuc ;
		private bool AV10isError ;
		private bool AV28isReturn ;
		private bool returnInSub ;
		/// <summary>
		/// Set by pmig020. Only when it is true is TENT001 updated.
		/// </summary>
		private bool AV14isGravou ;
		/// <summary>
		/// The n-prefixed flags record whether the matching column was NULL. They are later sent
		/// back as the parameter null indicators.
		/// </summary>
		private bool n193RepCodigo ;
		private bool n1368EntAnlRepCodigo ;
		private bool n1375EntAcuRepCodigo ;
		private bool n1369EntAckCFERepCodigo ;
		private string AV11ErrorDsc ;
		private string AV12ExceptionErrorDsc ;
		private string A285EntSerie ;
		private string AV25NomeArquivo ;
		private string AV26EmptyCaminhoArquivo ;
		private string AV17EmptyRepCFESerie ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTMigracionDatosXMLRecibidos AV13SDTMigracionDatosXMLRecibidos ;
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
		private bool aP4_isReturn ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	public class pmig021__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		/// <summary>
		/// Static, so the cursor definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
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

	public class pmig021__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {};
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
	/// Cursor order in getCursors must match the indexes used in S121: 0 for the existence check, 1
	/// for the locked read and 2 for the update.
	/// </summary>
	public class pmig021__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP013A2;
				prmP013A2 = new Object[] {
				new ParDef("@AV13SDTM_5Encabezado_5Empruc",GXType.VarChar,12,0) ,
				new ParDef("@AV13SDTM_4Encabezado_4Entrute",GXType.VarChar,12,0) ,
				new ParDef("@AV13SDTM_3Encabezado_3Enttipo",GXType.Int16,3,0) ,
				new ParDef("@AV13SDTM_2Encabezado_2Entseri",GXType.NChar,2,0) ,
				new ParDef("@AV13SDTM_1Encabezado_1Entnume",GXType.Int32,7,0)
				};
				Object[] prmP013A3;
				prmP013A3 = new Object[] {
				new ParDef("@AV13SDTM_5Encabezado_5Empruc",GXType.VarChar,12,0) ,
				new ParDef("@AV13SDTM_4Encabezado_4Entrute",GXType.VarChar,12,0) ,
				new ParDef("@AV13SDTM_3Encabezado_3Enttipo",GXType.Int16,3,0) ,
				new ParDef("@AV13SDTM_2Encabezado_2Entseri",GXType.NChar,2,0) ,
				new ParDef("@AV13SDTM_1Encabezado_1Entnume",GXType.Int32,7,0)
				};
				Object[] prmP013A4;
				prmP013A4 = new Object[] {
				new ParDef("@RepCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EntAnlRepCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EntAcuRepCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EntAckCFERepCodigo",GXType.Int64,10,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.VarChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.VarChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0)
				};
				// P013A2 uses TOP 1 with NOLOCK as a plain existence test. P013A3 reads the same
				// key with UPDLOCK so the row stays locked until the commit.
				def = new CursorDef[] {
					new CursorDef("P013A2", "SELECT TOP 1 [EntRutEmi], [EntNumero], [EntSerie], [EntTipo], [EmpRuc] FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV13SDTM_5Encabezado_5Empruc and [EntRutEmi] = @AV13SDTM_4Encabezado_4Entrute and [EntTipo] = @AV13SDTM_3Encabezado_3Enttipo and [EntSerie] = @AV13SDTM_2Encabezado_2Entseri and [EntNumero] = @AV13SDTM_1Encabezado_1Entnume ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013A2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P013A3", "SELECT [EntRutEmi], [EntNumero], [EntSerie], [EntTipo], [EmpRuc], [RepCodigo], [EntAnlRepCodigo], [EntAcuRepCodigo], [EntAckCFERepCodigo] FROM [TENT001] WITH (UPDLOCK) WHERE [EmpRuc] = @AV13SDTM_5Encabezado_5Empruc and [EntRutEmi] = @AV13SDTM_4Encabezado_4Entrute and [EntTipo] = @AV13SDTM_3Encabezado_3Enttipo and [EntSerie] = @AV13SDTM_2Encabezado_2Entseri and [EntNumero] = @AV13SDTM_1Encabezado_1Entnume ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013A3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P013A4", "UPDATE [TENT001] SET [RepCodigo]=@RepCodigo, [EntAnlRepCodigo]=@EntAnlRepCodigo, [EntAcuRepCodigo]=@EntAcuRepCodigo, [EntAckCFERepCodigo]=@EntAckCFERepCodigo  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP013A4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// The buffer positions follow the array order given for this cursor in
						// initialize.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 12);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getVarchar(3);
							((short[]) buf[3])[0] = rslt.getShort(4);
							((string[]) buf[4])[0] = rslt.getString(5, 12);
							break;
						// Each nullable code column fills two slots: the value, then its wasNull
						// flag. The flag fills the n-prefixed array used by the update.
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
	}

}
