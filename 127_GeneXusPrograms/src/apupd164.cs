/*
 * Applies a schema update to the Default data store and then runs the 1.62 extension step. Every
 * entry point (command line, execute, executeUdp, executeSubmit) ends in executePrivate. That
 * method asks pnuc089 for the database type, and unless it is "oracle" it runs PROC1 (three new
 * tables) and PROC2 (new columns), sending each statement through S111. It then calls the reorg
 * procedure, whose outputs become this procedure's error code and description. An exception rolls
 * back and is reported as code 101, and the run then commits and calls cleanup.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.programs.general;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Programs.general;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using System.Threading;

namespace GeneXus.Programs
{
	public class apupd164 : GXProcedure
	{
		/// <summary>
		/// Any exception that escapes is written to the event log and the console, and the process
		/// exits with 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new apupd164().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Only the first argument changes behaviour; the second and third are parsed but then
		/// overwritten, because execute treats them as out parameters. The exit code comes from
		/// GXRuntime.ExitCode, not from the error code.
		/// </summary>
		public int executeCmdLine(string[] args)
		{
			short aP0_TipoDorraVia;
			short aP1_ErrorCode;
			string aP2_ErrorDsc = new string(' ',0);
			if ( 0 < args.Length )
				aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
			else
				aP0_TipoDorraVia = 0;
			if ( 1 < args.Length )
				aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
			else
				aP1_ErrorCode = 0;
			if ( 2 < args.Length )
				aP2_ErrorDsc = args[2];
			else
				aP2_ErrorDsc = "";
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// The standalone constructor builds its own context and data stores, and IsMain makes
		/// cleanup close those connections.
		/// </summary>
		public apupd164( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so the caller's connections and transaction are used and
		/// cleanup leaves them open.
		/// </summary>
		public apupd164( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates pr_default, which commit
		/// and rollback use, and it sets the program name used in error text.
		/// </summary>
		public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// The description goes into the field aP2_ErrorDsc, and the value returned is read back
		/// from AV11ErrorDsc.
		/// </summary>
		public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
		{
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// The work runs on a thread pool thread in a new instance whose context is configured from
		/// this one; the outputs are copied from this instance right after queuing, not from the
		/// worker.
		/// </summary>
		public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
		{
			apupd164 objapupd164;
			objapupd164 = new apupd164();
			objapupd164.AV13TipoDorraVia = aP0_TipoDorraVia;
			objapupd164.AV10ErrorCode = 0 ;
			objapupd164.AV11ErrorDsc = "" ;
			objapupd164.context.SetSubmitInitialConfig(context);
			objapupd164.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd164);
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// Exceptions on the worker thread are logged and printed but not rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd164)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		private void executePrivate( )
		{
			AV10ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			try
			{
				// When the returned name equals "oracle", PROC1 and PROC2 are skipped and only
				// REORG runs.
				new pnuc089(context).execute( out AV9DBMS, out  AV11ErrorDsc) ;
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
				{
					/* Execute user subroutine: 'PROC1' */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'PROC2' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				/* Execute user subroutine: 'REORG' */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception e)
			{
				context.RollbackDataStores( "pupd164",pr_default);
				AV10ErrorCode = 101 ;
				AV11ErrorDsc = "Exceptión no tratada" ;
				AV8AuxErrorDsc = e.ToString();
				// Example: "[APUPD164] 101 - Exceptión no tratada [ System.Exception: … ]", with
				// the code written three wide and then trimmed.
				AV11ErrorDsc = "[" + StringUtil.Trim( AV28Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// Runs on both the normal path and the exception path, in the second case after the
			// rollback.
			context.CommitDataStores( "pupd164",pr_default);
			cleanup();
		}

		/// <summary>
		/// Runs AV12SQL as a raw statement only if it is not blank after a right trim, then clears
		/// it so a later call cannot repeat the same statement.
		/// </summary>
		protected void S111( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer=" "+AV12SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand( dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV12SQL = "";
			}
		}

		/// <summary>
		/// When TipoDorraVia is 2, no tables are created. The primary key of each table extends the
		/// previous one by a single column: 5, then 6, then 7 columns.
		/// </summary>
		protected void S121( )
		{
			/* 'PROC1' Routine */
			if ( AV13TipoDorraVia == 2 )
			{
				return;
			}
			AV12SQL = "CREATE TABLE [DeclaracionClientes] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliRUC] char(12) NOT NULL , [DecClirRazSocial] varchar(150) NOT NULL , [DecCliTipo] smallint NOT NULL , [DecCliTipoRegistro] smallint NOT NULL , [DecCliFechaDesde] datetime NULL , [DecCliFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec]))";
			/* Execute user subroutine: 'EXECUTESQLSTMT' */
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "CREATE TABLE [DeclaracionClientesSol] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliSolSec] smallint NOT NULL , [DecCliSolTipoRegistro] smallint NOT NULL , [DecCliSolCodPro] decimal( 20) NOT NULL , [DecCliSolTipo] smallint NOT NULL , [DecCliSolFechaDesde] datetime NULL , [DecCliSolFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec]))";
			/* Execute user subroutine: 'EXECUTESQLSTMT' */
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "CREATE TABLE [DeclaracionClientesSolProc] ([DecRuc] char(12) NOT NULL , [DecAno] smallint NOT NULL , [DecMes] smallint NOT NULL , [DecSec] smallint NOT NULL , [DecCliSec] int NOT NULL , [DecCliSolSec] smallint NOT NULL , [DecCliSolProcSec] smallint NOT NULL , [DecCliSolProcTipoRegistro] smallint NOT NULL , [DecCliSolProcTipo] smallint NOT NULL , [DecCliSolProcFechaDesde] datetime NULL , [DecCliSolProcFechaHasta] datetime NULL , PRIMARY KEY([DecRuc], [DecAno], [DecMes], [DecSec], [DecCliSec], [DecCliSolSec], [DecCliSolProcSec]))";
			/* Execute user subroutine: 'EXECUTESQLSTMT' */
			S111 ();
		}

		protected void S131( )
		{
			/* 'PROC2' Routine */
			AV12SQL = "ALTER TABLE [TNUC035LicInHouse] ADD [LicInhSucCantidad] DECIMAL(18) NULL, [LicInhCasPriCantidad] DECIMAL(18) NULL";
			/* Execute user subroutine: 'EXECUTESQLSTMT' */
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [TNUC035Lic] ADD [LicSucCantidad] DECIMAL(18) NULL, [LicCasPriCantidad] DECIMAL(18) NULL";
			/* Execute user subroutine: 'EXECUTESQLSTMT' */
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			// Adding a NOT NULL column with a named default makes SQL Server fill existing rows
			// with 1. The next statement drops that constraint by name, so later inserts must
			// supply the value.
			AV12SQL = "ALTER TABLE [Declaracion] ADD [DecZonaInformada] smallint NOT NULL CONSTRAINT DecZonaInformadaDeclaracion_DEFAULT DEFAULT 1, [DecCantRUC] int NULL";
			/* Execute user subroutine: 'EXECUTESQLSTMT' */
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [Declaracion] DROP CONSTRAINT DecZonaInformadaDeclaracion_DEFAULT";
			/* Execute user subroutine: 'EXECUTESQLSTMT' */
			S111 ();
		}

		/// <summary>
		/// Passes the shared context, so the update runs on this procedure's connections and is
		/// covered by its commit or rollback.
		/// </summary>
		protected void S141( )
		{
			/* 'REORG' Routine */
			new GeneXus.Programs.extensoes.reorg_1_62_0_0(context).execute( out AV10ErrorCode, out AV11ErrorDsc) ;
		}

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
		/// pr_default gets a helper with no cursors, because every statement here goes through
		/// GxCommand directly.
		/// </summary>
		public override void initialize( )
		{
			AV9DBMS = "" ;
			AV8AuxErrorDsc = "" ;
			AV28Pgmname = "" ;
			AV12SQL = "" ;
			cmdBuffer = "" ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd164__default(),
				   new Object[][] {
				   }
			   );
			AV28Pgmname = "APUPD164" ;
			/* GeneXus formulas. */
			AV28Pgmname = "APUPD164" ;
			context.Gx_err = 0;
		}

		private short AV13TipoDorraVia ;
		private short AV10ErrorCode ;
		private string AV28Pgmname ;
		private string cmdBuffer ;
		private bool returnInSub ;
		private string AV12SQL ;
		private string AV11ErrorDsc ;
		private string AV9DBMS ;
		private string AV8AuxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GxCommand RGZ ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

	public class apupd164__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Static, so the empty definition array is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				  }
			   ;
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
