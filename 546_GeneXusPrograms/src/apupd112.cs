/*
 * Runs a one-off schema and data upgrade. It asks pnuc089 which DBMS is in use, then sends Oracle
 * or non-Oracle DDL through S111: a date column is added to TNUC007, and two columns with defaults
 * are added to GALRORIO. It then walks every RUC in TNUC007RUT and sets
 * TNUC007.EmpCerFchVencimiento from that RUC's active certificates. apupd112__default holds the
 * SQL for the five cursors that pr_default runs by index, and copies their columns into the
 * one-element arrays registered in initialize. All work commits once at the end; an exception
 * rolls it back and is folded into the returned error description.
 */
using System;
using System.Collections;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Widgets;
using GeneXus.Windows;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Upgrade step: adds columns to TNUC007 and GALRORIO, then fills each company's certificate
	/// expiry date.
	/// </summary>
	public class apupd112 : GXWinProcedure
	{
		/// <summary>
		/// Any "\config:" argument names the config file, taking the text after its 8-character
		/// prefix. Every other argument is passed on to executeCmdLine. The wrapper instance is
		/// registered as the main program, but job2 does the actual work.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				ArrayList largs = new ArrayList() ;
				String arg;
				foreach (String tempArg in args)
				{
					arg = tempArg;
					if (arg.StartsWith("\\config:"))
						Config.ConfigFileName = arg.Substring(8) ;
					else
						largs.Add(arg);
				}
				args = (String[]) largs.ToArray(typeof(String)) ;
				java.lang.Class page = java.lang.Class.FromType(Type.GetType("GeneXus.Programs.apupd112_wrapper")) ;
				com.genexus.Application.init(page);
				com.genexus.ModelContext context = new com.genexus.ModelContext( page );
				GXJWin job = new apupd112_wrapper(-1, context);
				apupd112 job2 = new apupd112(-1, context);
				com.genexus.Application.realMainProgram = job ;
				job2.executeCmdLine(args);
				return 0 ;
			}
			catch ( Exception e )
			{
				// The exception is logged to the event log before it is rethrown, so a failed
				// start is recorded even if the caller ignores it.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// The text taken from args[0] does not reach the procedure. execute takes it as an out
		/// parameter and resets the description to empty before running.
		/// </summary>
		public void executeCmdLine( String[] args)
		{
			System.String aP0_ErrorDsc;
			aP0_ErrorDsc = new System.String(' ', 0) ;
			if ( args.Length > 0 )
			{
				aP0_ErrorDsc = args[0];
			}
			else
			{
				aP0_ErrorDsc = "" ;
			}
			execute(out aP0_ErrorDsc);
		}

		/// <summary>
		/// The two constructors that build their own GxContext set IsMain to true, so cleanup
		/// closes the connections they opened.
		/// </summary>
		public apupd112( int remoteHandle ,
						 com.genexus.ModelContext modelContext ) : base( remoteHandle ,modelContext)
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public apupd112( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The two constructors that take a context borrow the caller's context and set IsMain to
		/// false. Because of that, cleanup leaves the caller's connections open.
		/// </summary>
		public apupd112( IGxContext context ) : base( -1 , (com.genexus.ModelContext) null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public apupd112( IGxContext context ,
						 int remoteHandle ,
						 com.genexus.ModelContext modelContext ) : base( remoteHandle ,modelContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it creates pr_default and the receive
		/// buffers that the cursors fill. Calling executePrivate first would leave pr_default null.
		/// </summary>
		public void execute( out String aP0_ErrorDsc )
		{
			this.AV24ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV24ErrorDsc;
		}

		public String executeUdp( )
		{
			this.AV24ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV24ErrorDsc;
			return AV24ErrorDsc ;
		}

		/// <summary>
		/// A fresh instance does the work on a thread-pool thread, so this returns without waiting.
		/// The out value is this instance's AV24ErrorDsc, not the worker's result.
		/// </summary>
		public void executeSubmit( out String aP0_ErrorDsc )
		{
			apupd112 objapupd112;
			objapupd112 = new apupd112();
			objapupd112.AV24ErrorDsc = "" ;
			objapupd112.context.SetSubmitInitialConfig(context);
			objapupd112.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapupd112);
			aP0_ErrorDsc=this.AV24ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd112)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Columns are added with a default and NOT NULL so that existing rows get a value (1 and
		/// 5000). Afterwards the default is removed, so later inserts must supply the value.
		/// </summary>
		void executePrivate( )
		{
			try
			{
				new pnuc089(context, remoteHandle, jContext ).execute( out  AV16DBMS, out  AV24ErrorDsc ) ;
				// The DBMS name is compared exactly and case-sensitively. Any other name,
				// including an empty one, takes the bracketed non-Oracle branch.
				if ( StringUtil.StrCmp(AV16DBMS, "oracle") == 0 )
				{
					AV37SQL = "ALTER TABLE TNUC007 ADD (EmpCerFchVencimiento DATE )";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV37SQL = "ALTER TABLE GALRORIO ADD (ParUtiPelnora130 NUMERIC(1) DEFAULT 1 NOT NULL , ParQtdRangoAnular NUMERIC(7) DEFAULT 5000 NOT NULL )";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV37SQL = "ALTER TABLE GALRORIO MODIFY ParUtiPelnora130 DEFAULT NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV37SQL = "ALTER TABLE GALRORIO MODIFY ParQtdRangoAnular DEFAULT NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					// The defaults here are named constraints so that the next statement can drop
					// them by name. An unnamed default would get a generated name that could not
					// be written here.
					AV37SQL = "ALTER TABLE [GALRORIO] ADD [ParQtdRangoAnular] int NOT NULL CONSTRAINT ParQtdRangoAnularGALRORIO_DEFAULT DEFAULT 5000";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV37SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParQtdRangoAnularGALRORIO_DEFAULT";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV37SQL = "ALTER TABLE [GALRORIO] ADD [ParUtiPelnora130] BIT NOT NULL CONSTRAINT ParUtiPelnora130GALRORIO_DEFAULT DEFAULT convert(int, 1)";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV37SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParUtiPelnora130GALRORIO_DEFAULT";
					S111 ();
					if (returnInSub) { cleanup(); return; }
					AV37SQL = "ALTER TABLE [TNUC007] ADD [EmpCerFchVencimiento] datetime NULL";
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				// The certificate dates are filled only after every ALTER has run, because the
				// UPDATE cursors write the new EmpCerFchVencimiento column.
				S121 ();
				if (returnInSub) { cleanup(); return; }
				context.CommitDataStores("PUPD112");
			}
			catch ( Exception e )
			{
				// If pnuc089 left "x" in AV24ErrorDsc, the result is the exception text followed
				// by " - [ x ]". Nothing done since the last commit survives the rollback.
				context.RollbackDataStores("PUPD112");
				AV23ErrorCode = 101;
				AV22ErroDsc = e.ToString();
				AV24ErrorDsc = AV22ErroDsc + " - [ " + AV24ErrorDsc + " ]";
			}
			cleanup();
		}

		/// <summary>
		/// Blank or whitespace-only SQL is skipped. After it runs, AV37SQL is cleared so that a
		/// repeated call does not run the same statement again. The mask makes not-found and
		/// lock-loop conditions non-fatal for the statement.
		/// </summary>
		protected void S111( )
		{
			/* 'EXECUTASQL' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37SQL)) )
			{
				cmdBuffer=" "+AV37SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt() ;
				RGZ.Drop();
				AV37SQL = "";
			}
		}

		/// <summary>
		/// Cursor 0 walks every TNUC007RUT row in EmpRuc order. Status 101 means no more rows, and
		/// S132 handles one RUC per row.
		/// </summary>
		protected void S121( )
		{
			/* Using cursor P00VP2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1522EmpVerDados = P00VP2_A1522EmpVerDados[0] ;
				n1522EmpVerDados = P00VP2_n1522EmpVerDados[0] ;
				A156EmpRuc = P00VP2_A156EmpRuc[0] ;
				AV39EmpRuc = A156EmpRuc;
				S132 ();
				if (returnInSub) { pr_default.close(0); returnInSub = true; return; }
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// AV40CerFchVencimiento is reset to DateTime.MinValue for each RUC. MinValue is the marker
		/// for "no active certificate found".
		/// </summary>
		protected void S132( )
		{
			/* 'PROCESSACERTIFICADO' Routine */
			AV40CerFchVencimiento = DateTime.MinValue;
			/* Using cursor P00VP3 */
			pr_default.execute(1, new Object[] {AV39EmpRuc});
			// This loop keeps only the first row. The cursor returns the RUC's active ('A')
			// certificates with the latest expiry first, so for expiries D1 < D2 the loop takes
			// D2.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A180CerAtivoInativo = P00VP3_A180CerAtivoInativo[0] ;
				n180CerAtivoInativo = P00VP3_n180CerAtivoInativo[0] ;
				A156EmpRuc = P00VP3_A156EmpRuc[0] ;
				A984CerFchVencimiento = P00VP3_A984CerFchVencimiento[0] ;
				n984CerFchVencimiento = P00VP3_n984CerFchVencimiento[0] ;
				A173CerSequencial = P00VP3_A173CerSequencial[0] ;
				AV40CerFchVencimiento = A984CerFchVencimiento;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(1);
			// A first row whose date reads as DateTime.MinValue is handled the same as having no
			// active certificate.
			if ( DateTime.MinValue == AV40CerFchVencimiento )
			{
				/* Using cursor P00VP4 */
				pr_default.execute(2, new Object[] {AV39EmpRuc});
				// With no active certificate, each TNUC007 row for the RUC is updated one at a
				// time by EmpCodigo. Each row gets DateTime.MinValue with the null flag cleared.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A156EmpRuc = P00VP4_A156EmpRuc[0] ;
					A1652EmpCerFchVencimiento = P00VP4_A1652EmpCerFchVencimiento[0] ;
					n1652EmpCerFchVencimiento = P00VP4_n1652EmpCerFchVencimiento[0] ;
					A1EmpCodigo = P00VP4_A1EmpCodigo[0] ;
					// The buffer values are overwritten just before the update, so the date read
					// from the row is never used.
					A1652EmpCerFchVencimiento = DateTime.MinValue;
					n1652EmpCerFchVencimiento = false;
					/* Using cursor P00VP5 */
					pr_default.execute(3, new Object[] {n1652EmpCerFchVencimiento, A1652EmpCerFchVencimiento, A1EmpCodigo});
					pr_default.close(3);
					// Marking TNUC007 as updated makes the smart cache treat any cached TNUC007
					// queries as stale.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			else
			{
				/* Using cursor P00VP6 */
				pr_default.execute(4, new Object[] {n1652EmpCerFchVencimiento, AV40CerFchVencimiento, AV39EmpRuc});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Cursors are closed first. Connections are closed only when this instance owns its
		/// context, and then the application exit is signalled.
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
		/// Each one-element array is a receive buffer. Its position in the Object[][] must match
		/// the buf index that getResults writes for that cursor. Cursors 3 and 4 are updates that
		/// return no columns, so their entries are empty.
		/// </summary>
		public override void initialize( )
		{
			AV16DBMS = "";
			AV37SQL = "";
			AV22ErroDsc = "";
			cmdBuffer = "";
			scmdbuf = "";
			P00VP2_A1522EmpVerDados = new long[1] ;
			P00VP2_n1522EmpVerDados = new bool[] {false} ;
			P00VP2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV39EmpRuc = "";
			AV40CerFchVencimiento = DateTime.MinValue;
			P00VP3_A180CerAtivoInativo = new string[] {""} ;
			P00VP3_n180CerAtivoInativo = new bool[] {false} ;
			P00VP3_A156EmpRuc = new string[] {""} ;
			P00VP3_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00VP3_n984CerFchVencimiento = new bool[] {false} ;
			P00VP3_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A984CerFchVencimiento = DateTime.MinValue;
			P00VP4_A156EmpRuc = new string[] {""} ;
			P00VP4_A1652EmpCerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00VP4_n1652EmpCerFchVencimiento = new bool[] {false} ;
			P00VP4_A1EmpCodigo = new long[1] ;
			A1652EmpCerFchVencimiento = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new apupd112__default(),
				new Object[][] {
					new Object[] {
					P00VP2_A1522EmpVerDados, P00VP2_n1522EmpVerDados, P00VP2_A156EmpRuc
					}
					, new Object[] {
					P00VP3_A180CerAtivoInativo, P00VP3_n180CerAtivoInativo, P00VP3_A156EmpRuc, P00VP3_A984CerFchVencimiento, P00VP3_n984CerFchVencimiento, P00VP3_A173CerSequencial
					}
					, new Object[] {
					P00VP4_A156EmpRuc, P00VP4_A1652EmpCerFchVencimiento, P00VP4_n1652EmpCerFchVencimiento, P00VP4_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV23ErrorCode ;
		private long A1522EmpVerDados ;
		private long A173CerSequencial ;
		private long A1EmpCodigo ;
		private String cmdBuffer ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String AV39EmpRuc ;
		/// <summary>
		/// Holds the latest active expiry for the current RUC. DateTime.MinValue means none was
		/// found.
		/// </summary>
		private DateTime AV40CerFchVencimiento ;
		private DateTime A984CerFchVencimiento ;
		private DateTime A1652EmpCerFchVencimiento ;
		private bool returnInSub ;
		/// <summary>
		/// Flags starting with n hold the wasNull result for the column that has the same suffix.
		/// </summary>
		private bool n1522EmpVerDados ;
		private bool n180CerAtivoInativo ;
		private bool n984CerFchVencimiento ;
		private bool n1652EmpCerFchVencimiento ;
		private String AV37SQL ;
		private String AV24ErrorDsc ;
		private String AV16DBMS ;
		private String AV22ErroDsc ;
		private String A180CerAtivoInativo ;
		private IGxDataStore dsDefault ;
		private GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		private long[] P00VP2_A1522EmpVerDados ;
		private bool[] P00VP2_n1522EmpVerDados ;
		private String[] P00VP2_A156EmpRuc ;
		private String[] P00VP3_A180CerAtivoInativo ;
		private bool[] P00VP3_n180CerAtivoInativo ;
		private String[] P00VP3_A156EmpRuc ;
		private DateTime[] P00VP3_A984CerFchVencimiento ;
		private bool[] P00VP3_n984CerFchVencimiento ;
		private long[] P00VP3_A173CerSequencial ;
		private String[] P00VP4_A156EmpRuc ;
		private DateTime[] P00VP4_A1652EmpCerFchVencimiento ;
		private bool[] P00VP4_n1652EmpCerFchVencimiento ;
		private long[] P00VP4_A1EmpCodigo ;
		private String aP0_ErrorDsc ;
	}

	/// <summary>
	/// Maps the cursor numbers used with pr_default to SQL text, parameter definitions, and result
	/// unpacking.
	/// </summary>
	public class apupd112__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order must match the indexes passed to pr_default.execute. Indexes 0–2 are
		/// row-reading selects, and 3–4 are UPDATE statements.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			}
		;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column numbers are 1-based positions in each SELECT list. wasNull is read right
			// after the column it refers to. The length 15 matches the NChar(15) RUC parameter.
			switch ( cursor )
			{
				case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((bool[]) buf[1])[0] = rslt.wasNull();
				((String[]) buf[2])[0] = rslt.getString(2, 15);
				break;
				// In case 1, buf[1] is the null flag for CerAtivoInativo and buf[4] is the null
				// flag for CerFchVencimiento. The buffer indexes run one ahead of the column
				// numbers after each flag.
				case 1 :
				((String[]) buf[0])[0] = rslt.getString(1, 1);
				((bool[]) buf[1])[0] = rslt.wasNull();
				((String[]) buf[2])[0] = rslt.getString(2, 15);
				((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
				((bool[]) buf[4])[0] = rslt.wasNull();
				((long[]) buf[5])[0] = rslt.getLong(4);
				break;
				case 2 :
				((String[]) buf[0])[0] = rslt.getString(1, 15);
				((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				((bool[]) buf[2])[0] = rslt.wasNull();
				((long[]) buf[3])[0] = rslt.getLong(3);
				break;
			}
		}

		protected void cursorDefinitions( )
		{
			 Object[] prmP00VP2;
			 prmP00VP2 = new Object[] {
			} ;
			 Object[] prmP00VP3;
			 prmP00VP3 = new Object[] {
			new ParDef("@AV39EmpRuc",GXType.NChar,15,0)
			} ;
			 Object[] prmP00VP4;
			 prmP00VP4 = new Object[] {
			new ParDef("@AV39EmpRuc",GXType.NChar,15,0)
			} ;
			 // The Nullable date parameter takes two entries from the value array: the null flag,
			 // then the value. That is why execute(3, ...) and execute(4, ...) each pass three
			 // objects for two ParDefs.
			 Object[] prmP00VP5;
			 prmP00VP5 = new Object[] {
			new ParDef("@EmpCerFchVencimiento",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("EmpCodigo",GXType.Int64,10,0)
			} ;
			 Object[] prmP00VP6;
			 prmP00VP6 = new Object[] {
			new ParDef("@EmpCerFchVencimiento",GXType.DateTime,8,5){Nullable=true} ,
			new ParDef("@AV39EmpRuc",GXType.NChar,15,0)
			} ;
			// Cursor 1 filters for active certificates (CerAtivoInativo = 'A') and sorts them by
			// expiry descending. S132 relies on this order when it keeps only the first row.
			def = new CursorDef[] {
			 new CursorDef("P00VP2", "SELECT EmpVerDados, EmpRuc FROM TNUC007RUT ORDER BY EmpRuc ASC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VP2,100, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P00VP3", "SELECT CerAtivoInativo, EmpRuc, CerFchVencimiento, CerSequencial FROM TNUC007Certificados WHERE (EmpRuc = @AV39EmpRuc) AND (CerAtivoInativo = 'A') ORDER BY CerFchVencimiento DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VP3,100, GxCacheFrequency.OFF ,true,true )
			,new CursorDef("P00VP4", "SELECT EmpRuc, EmpCerFchVencimiento, EmpCodigo FROM TNUC007 WHERE EmpRuc = @AV39EmpRuc ORDER BY EmpRuc ASC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VP4,100, GxCacheFrequency.OFF ,true,false )
			,new CursorDef("P00VP5", "UPDATE TNUC007 SET EmpCerFchVencimiento=@EmpCerFchVencimiento  WHERE EmpCodigo = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP00VP5)
			,new CursorDef("P00VP6", "UPDATE TNUC007 SET EmpCerFchVencimiento=@EmpCerFchVencimiento  WHERE EmpRuc = @AV39EmpRuc", GxErrorMask.GX_NOMASK,prmP00VP6)
			};
		}

		private CursorDef[] def ;
	}

}
