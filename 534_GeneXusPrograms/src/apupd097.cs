/*
 * Applies a one-time schema and data update to the Default data store, then adds three rows to
 * TNUC022. pnuc089 supplies the DBMS name and an initial error description; on "oracle" one list
 * of ALTER TABLE and UPDATE statements runs, otherwise a list with bracketed identifiers runs.
 * Each statement goes through S111, and S121 then builds start times from pnuc140 and the current
 * day and formats them with pcfe010 for the inserts. The call order is initialize, then
 * executePrivate, and cleanup ends every path. An exception rolls back the data stores and is
 * folded into the error description that execute hands back.
 */
using System;
using System.Collections;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Adapter;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class apupd097 : GXWinProcedure
	{
		/// <summary>
		/// Command-line entry: strips configuration switches, sets up the wrapper and ModelContext
		/// that the base class needs, then runs the update. Any exception is written to the event
		/// log under "Design" before being rethrown.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				ArrayList a = new ArrayList();
				foreach (string s in args)
				{
					// The prefix "\config:" is 8 characters long, so Substring(8) keeps only the
					// file name; "\config:app.config" sets ConfigFileName to "app.config" and is
					// left out of the arguments that are passed on.
					if (s.StartsWith("\\config:")) GeneXus.Configuration.Config.ConfigFileName = s.Substring(8);
			       	else a.Add(s);
				}
				args = (string[]) a.ToArray(typeof (string));
				java.lang.Class wrapper = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.apupd097_wrapper"));
				com.genexus.Application.init(wrapper);
				com.genexus.ModelContext context = new com.genexus.ModelContext(wrapper);
				GXJWin proc = new apupd097_wrapper(-1, context);
				apupd097 obj = new apupd097(-1, context);
				com.genexus.Application.realMainProgram = proc;
				obj.executeCmdLine(args);
				return 0;
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		public void executeCmdLine( string[] args)
		{
			String aP0_ErrorDsc = new String(' ', 0)  ;
			// With no arguments the variable starts as an empty string; execute assigns the out
			// parameter itself.
			if ( args.Length >= 1 )
			{
				aP0_ErrorDsc = (String)args[0] ;
			}
			else
			{
				aP0_ErrorDsc = "" ;
			}
			this.execute(out aP0_ErrorDsc );
		}

		/// <summary>
		/// Takes the ModelContext for the base class but builds its own GeneXus context and loads
		/// its data stores; IsMain is true, so cleanup closes this context's connections.
		/// </summary>
		public apupd097( int hnd ,
							com.genexus.ModelContext context ) : base(hnd, context)
		{
			IsMain = true;
			this.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
			this.context.SetDefaultTheme("Blank");
			dsDefault = this.context.GetDataStore("Default");
		}

		public apupd097( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Uses the caller's context, so IsMain is false and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public apupd097( IGxContext context ) : base(-1, (com.genexus.ModelContext) null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public apupd097( IGxContext context ,
							int hnd ,
							com.genexus.ModelContext context2 ) : base(hnd, context2)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Clears the description, resets all state in initialize, runs the update and returns
		/// whatever executePrivate left in AV15ErrorDsc: the text from pnuc089, or that text
		/// wrapped with an exception.
		/// </summary>
		public void execute( out String aP0_ErrorDsc )
		{
			this.AV15ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Same sequence as execute, but returns the description instead of using an out parameter.
		/// </summary>
		public String executeUdp( )
		{
			this.AV15ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV15ErrorDsc;
			return AV15ErrorDsc ;
		}

		/// <summary>
		/// Runs the update on a thread-pool thread with a new instance whose context copies this
		/// context's submit configuration. The queued instance keeps its own fields, so the value
		/// returned here is this instance's AV15ErrorDsc.
		/// </summary>
		public void executeSubmit( out String aP0_ErrorDsc )
		{
			apupd097 objapupd097;
			objapupd097 = new apupd097();
			objapupd097.AV15ErrorDsc = "" ;
			objapupd097.context.SetSubmitInitialConfig(context);
			objapupd097.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objapupd097);
			aP0_ErrorDsc=this.AV15ErrorDsc;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((apupd097)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				// On a pool thread nothing else reports the exception, so it is logged here and not
				// rethrown, since nothing there would catch it.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			try
			{
				// pnuc089 sets both the DBMS name that picks the branch below and the starting
				// error description.
				new pnuc089( context, remoteHandle, jContext ) .execute( out  AV20DBMS, out  AV15ErrorDsc ) ;
				// Only the exact lowercase text "oracle" selects the Oracle syntax; any other
				// value uses the bracketed form.
				if ( StringUtil.StrCmp(AV20DBMS, "oracle") == 0 )
				{
					// Oracle form: parenthesized ADD lists with NUMERIC and VARCHAR2 types. Every
					// step sets AV18SQL, runs it through S111, and stops with cleanup if
					// returnInSub is set.
					AV18SQL = "ALTER TABLE TNUC007 ADD (EmpSucVerDadLimpeza NUMERIC(18) , EmpSucVerDados NUMERIC(18) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE GALRORIO ADD (ParVerDados NUMERIC(18) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TCAE001 ADD (CAEVerDados NUMERIC(18) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TNUC007RUT ADD (EmpVerDados NUMERIC(18) , EmpVOCChave VARCHAR2(100) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TNUC007Certificados ADD (CerVerDados NUMERIC(18) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TNUC026 ADD (PdeVerDados NUMERIC(18) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TCFE001ItensItensRetPerc ADD ( CFEIteRetPercInfoAdicional VARCHAR2(150) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TCBD001ItensItensRetPerc ADD ( CBDIteRetPercInfoAdicional VARCHAR2(150) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TENT001ItemsRetencionesPercepc ADD ( EntIteRetPerInfoAdicional VARCHAR2(150) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TENT001 ADD (ENTPrmCodPais CHAR(2) , ENTPrmRznSoc VARCHAR2(150) , ENTPrmNumDoc VARCHAR2(20) , ENTPrmTipDoc NUMERIC(2) , ENTMrcTerceiros NUMERIC(1) DEFAULT 0 , EntNroDGIConsultas NUMERIC(2) )" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					// The UPDATEs come after the ALTERs because they write to the columns those
					// ALTERs add; they set the new column to 1 on every row of each table.
					AV18SQL = "UPDATE TNUC007 SET EmpSucVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TNUC007RUT SET EmpVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TCAE001 SET CAEVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TNUC007Certificados SET CerVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TNUC026 SET PdeVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE GALRORIO SET ParVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
				else
				{
					// Bracketed form: each added column is NULL, and ENTMrcTerceiros is a BIT with
					// no default, where the Oracle branch uses NUMERIC(1) DEFAULT 0.
					AV18SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpVOCChave] varchar(100) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TENT001] ADD [EntNroDGIConsultas] smallint NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TNUC007] ADD [EmpSucVerDadLimpeza] decimal( 18) NULL , [EmpSucVerDados] decimal( 18) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [GALRORIO] ADD [ParVerDados] decimal( 18) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TCAE001] ADD [CAEVerDados] decimal( 18) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpVerDados] decimal( 18) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TNUC007Certificados] ADD [CerVerDados] decimal( 18) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TNUC026] ADD [PdeVerDados] decimal( 18) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TCFE001ItensItensRetPerc] ADD [CFEIteRetPercInfoAdicional] VARCHAR(150) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TCBD001ItensItensRetPerc] ADD [CBDIteRetPercInfoAdicional] VARCHAR(150) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE [TENT001ItemsRetencionesPercepc] ADD [EntIteRetPerInfoAdicional] VARCHAR(150) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "ALTER TABLE TENT001 ADD [ENTMrcTerceiros] BIT NULL , [ENTPrmTipDoc] smallint NULL , [ENTPrmNumDoc] varchar(20) NULL , [ENTPrmRznSoc] varchar(150) NULL , [ENTPrmCodPais] char(2) NULL" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					// Only this branch sets EmpImpDtaVenCAE to 'S' on all TNUC007 rows.
					AV18SQL = "UPDATE TNUC007 SET EmpImpDtaVenCAE = 'S'" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TNUC007 SET EmpSucVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TNUC007RUT SET EmpVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TCAE001 SET CAEVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TNUC007Certificados SET CerVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE TNUC026 SET PdeVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					AV18SQL = "UPDATE GALRORIO SET ParVerDados = 1" ;
					S111 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
				// The TNUC022 inserts run after either branch, so the tables have been altered
				// before them.
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			catch ( Exception e )
			{
				// The rollback covers the statements run before the failure; the error code is set
				// to 101.
				context.RollbackDataStores("PUPD097");
				AV14ErrorCode = 101 ;
				AV13ErroDsc = e.ToString() ;
				// The exception text comes first and the earlier description is kept in brackets:
				// exception text "E" with description "D" gives "E - [ D ]".
				AV15ErrorDsc = AV13ErroDsc + " - [ " + AV15ErrorDsc + " ]" ;
			}
			// Reached after normal completion or after the catch; cleanup also calls
			// exitApplication.
			this.cleanup();
		}

		/// <summary>
		/// Runs the SQL text in AV18SQL once on the Default data store. Text that is empty or only
		/// trailing spaces is skipped. The command is built with the not-found and object-exists
		/// error masks and dropped after it executes. AV18SQL is cleared afterwards, so calling
		/// again without setting new text does nothing.
		/// </summary>
		protected void S111( )
		{
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV18SQL)) ) )
			{
				cmdBuffer=" " + AV18SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null) ;
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV18SQL = "" ;
			}
		}

		protected void S121( )
		{
			// GXt_dtime1 carries the value through the out parameter of pnuc140 and is then copied
			// back.
			GXt_dtime1 = AV22TarIniciarEm ;
			new pnuc140( context, remoteHandle, jContext ).execute( out  GXt_dtime1) ;
			AV22TarIniciarEm = GXt_dtime1 ;
			// The start time is the value from pnuc140 moved one hour later. For example, 10:15:30
			// becomes 11:15:30, and 23:15:30 becomes 00:15:30 of the next day.
			AV22TarIniciarEm = DateTimeUtil.TAdd( AV22TarIniciarEm, 3600) ;
			AV23TarHra = DateTimeUtil.Now( context) ;
			// Today's date at 04:00:00 taken from the current time; a current time of 14:30 gives
			// 04:00 of the same day, even though that time has passed.
			AV24TarHra04 = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV23TarHra)), (short)(DateTimeUtil.Month( AV23TarHra)), (short)(DateTimeUtil.Day( AV23TarHra)), 4, 0, 0) ;
			if ( StringUtil.StrCmp(AV20DBMS, "oracle") == 0 )
			{
				GXt_char2 = AV25TarIniciarEm_Str ;
				// pcfe010 formats the date-time with option 2. For TO_DATE's 'yyyy/mm/dd
				// hh24:mi:ss' mask, every "T" becomes a space and every "-" becomes "/"; text of
				// the form YYYY-MM-DDThh:mi:ss would become YYYY/MM/DD hh:mi:ss.
				new pcfe010( context, remoteHandle, jContext ).execute( AV22TarIniciarEm,  2, out  GXt_char2) ;
				AV25TarIniciarEm_Str = GXt_char2 ;
				AV25TarIniciarEm_Str = StringUtil.StringReplace( AV25TarIniciarEm_Str, "T", " ") ;
				AV25TarIniciarEm_Str = StringUtil.StringReplace( AV25TarIniciarEm_Str, "-", "/") ;
				GXt_char2 = AV26TarHra04_Str ;
				new pcfe010( context, remoteHandle, jContext ).execute( AV24TarHra04,  2, out  GXt_char2) ;
				AV26TarHra04_Str = GXt_char2 ;
				AV26TarHra04_Str = StringUtil.StringReplace( AV26TarHra04_Str, "T", " ") ;
				AV26TarHra04_Str = StringUtil.StringReplace( AV26TarHra04_Str, "-", "/") ;
				// Three rows with TarEmpCodigo 0: types 14 and 15 start at the time one hour after
				// pnuc140's value, with intervals 60 and 1440 and status 'I'; type 16 starts at
				// today 04:00 with interval 1440, status 'A' and TarExecucao type 2.
				AV18SQL = "INSERT INTO TNUC022 (TarEmpCodigo,TarTipo,TarAtiva,TarIntervalo,TarIniciarEm,TarTipExecucao) VALUES (0,14,'I',60,TO_DATE('" + AV25TarIniciarEm_Str + "', 'yyyy/mm/dd hh24:mi:ss'),1)" ;
				S111 ();
				// Leaves S121 early; executePrivate checks returnInSub again after S121 returns.
				if (returnInSub) return;
				AV18SQL = "INSERT INTO TNUC022 (TarEmpCodigo,TarTipo,TarAtiva,TarIntervalo,TarIniciarEm,TarTipExecucao) VALUES (0,15,'I',1440,TO_DATE('" + AV25TarIniciarEm_Str + "', 'yyyy/mm/dd hh24:mi:ss'),1)" ;
				S111 ();
				if (returnInSub) return;
				AV18SQL = "INSERT INTO TNUC022 (TarEmpCodigo,TarTipo,TarAtiva,TarIntervalo,TarIniciarEm,TarTipExecucao) VALUES (0,16,'A',1440,TO_DATE('" + AV26TarHra04_Str + "', 'yyyy/mm/dd hh24:mi:ss'),2)" ;
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				GXt_char2 = AV25TarIniciarEm_Str ;
				new pcfe010( context, remoteHandle, jContext ).execute( AV22TarIniciarEm,  2, out  GXt_char2) ;
				AV25TarIniciarEm_Str = GXt_char2 ;
				GXt_char2 = AV26TarHra04_Str ;
				new pcfe010( context, remoteHandle, jContext ).execute( AV24TarHra04,  2, out  GXt_char2) ;
				AV26TarHra04_Str = GXt_char2 ;
				// Here the pcfe010 text goes into the statement as a quoted literal, without the
				// replacements used for Oracle.
				AV18SQL = "INSERT TNUC022 (TarEmpCodigo,TarTipo,TarAtiva,TarIntervalo,TarIniciarEm,TarTipExecucao) VALUES (0,14,'I',60,'" + AV25TarIniciarEm_Str + "',1)" ;
				S111 ();
				if (returnInSub) return;
				AV18SQL = "INSERT TNUC022 (TarEmpCodigo,TarTipo,TarAtiva,TarIntervalo,TarIniciarEm,TarTipExecucao) VALUES (0,15,'I',1440,'" + AV25TarIniciarEm_Str + "',1)" ;
				S111 ();
				if (returnInSub) return;
				AV18SQL = "INSERT TNUC022 (TarEmpCodigo,TarTipo,TarAtiva,TarIntervalo,TarIniciarEm,TarTipExecucao) VALUES (0,16,'A',1440,'" + AV26TarHra04_Str + "',2)" ;
				S111 ();
				if (returnInSub) return;
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain);
		/// exitApplication runs in every case.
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
		/// Resets the text and date fields to empty and DateTime.MinValue so each execute starts
		/// clean. It creates a data-store provider with no cursors and clears Gx_err.
		/// </summary>
		public override void initialize( )
		{
			AV20DBMS = "";
			AV18SQL = "";
			AV13ErroDsc = "";
			cmdBuffer="";
			AV22TarIniciarEm = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV23TarHra = (DateTime)(DateTime.MinValue);
			AV24TarHra04 = (DateTime)(DateTime.MinValue);
			AV25TarIniciarEm_Str = "";
			AV26TarHra04_Str = "";
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new apupd097__default(),
				new Object[][] {
					}
			);
			context.Gx_err = 0;
		}

		private short AV14ErrorCode ;
		private string cmdBuffer ;
		private string GXt_char2 ;
		private DateTime AV22TarIniciarEm ;
		private DateTime GXt_dtime1 ;
		private DateTime AV23TarHra ;
		private DateTime AV24TarHra04 ;
		private String aP0_ErrorDsc ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Checked after every S111 and S121 call in executePrivate to stop early.
		/// </summary>
		private bool returnInSub ;
		private String AV18SQL ;
		private String AV15ErrorDsc ;
		private String AV20DBMS ;
		private String AV13ErroDsc ;
		private String AV25TarIniciarEm_Str ;
		private String AV26TarHra04_Str ;
		private GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Cursor helper for the provider built in initialize; it defines no cursors, so getResults and
	/// setParameters have nothing to read or bind.
	/// </summary>
	public class apupd097__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the empty definition array is created once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
