/*
 * Applies a fixed set of schema changes to the "Default" data store, unless the database reported
 * by pnuc089 is "oracle". ExecutePrivate first runs S121, which creates three tables unless the
 * type argument is 2, and then S131, which adds columns with ALTER TABLE statements. Both routines
 * put each statement in AV12SQL and hand it to S111, which runs it as a one-off command. Any
 * exception rolls back and is turned into code 101 with a bracketed message, and the data stores
 * are committed before cleanup.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;

namespace GeneXus.Programs {

	/// <summary>
	/// Procedure object that can run from the command line, through Main, or be called in-process
	/// with a caller's context.
	/// </summary>
	public class apupd199 : GXProcedure {
		public static int Main( string [] args )
		{
			return new apupd199().MainImpl( args);
		}

		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		/// <summary>
		/// Missing command-line arguments default to 0 or "". Because the error code and
		/// description are out parameters, execute overwrites whatever args[1] and args[2] gave
		/// them.
		/// </summary>
		protected override int ExecuteCmdLine( string[] args)
		{
			short aP0_TipoDorraVia;
			if ( 0 < args.Length )
			{
				// For example, the argument "2" gives a type of 2, which makes S121 skip the
				// CREATE TABLE statements.
				aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_TipoDorraVia = 0;
			}
			short aP1_ErrorCode;
			if ( 1 < args.Length )
			{
				aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
			}
			else
			{
				aP1_ErrorCode = 0;
			}
			string aP2_ErrorDsc;
			if ( 2 < args.Length )
			{
				aP2_ErrorDsc = args[2];
			}
			else
			{
				aP2_ErrorDsc = "";
			}
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone constructor: it builds its own context and data stores and sets IsMain, so
		/// cleanup closes the connections.
		/// </summary>
		public apupd199( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for in-process calls: it shares the caller's context, and cleanup leaves the
		/// connections open.
		/// </summary>
		public apupd199( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// Resets the outputs, runs initialize before ExecutePrivate so that pr_default and the
		/// program name exist, and then copies the outputs back.
		/// </summary>
		public void execute( short aP0_TipoDorraVia ,
		                     out short aP1_ErrorCode ,
		                     out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		/// <summary>
		/// The description goes into the aP2_ErrorDsc field, and the same text is returned from
		/// AV11ErrorDsc.
		/// </summary>
		public string executeUdp( short aP0_TipoDorraVia ,
		                          out short aP1_ErrorCode )
		{
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Same parameter handling as execute, but the run goes through SubmitImpl, and initialize
		/// is not called here.
		/// </summary>
		public void executeSubmit( short aP0_TipoDorraVia ,
		                           out short aP1_ErrorCode ,
		                           out string aP2_ErrorDsc )
		{
			this.AV13TipoDorraVia = aP0_TipoDorraVia;
			this.AV10ErrorCode = 0 ;
			this.AV11ErrorDsc = "" ;
			SubmitImpl();
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV10ErrorCode = 0;
			AV11ErrorDsc = "";
			try
			{
				// Fills AV9DBMS with the database name. Any description it returns is then cleared
				// or overwritten by the rest of this method.
				new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
				// The comparison is exact, so an Oracle database makes no changes and only reaches
				// the commit.
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") == 0 )
				{
				}
				else
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'ADD.COLUMN.SQLSERVER' */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			catch ( Exception e )
			{
				context.RollbackDataStores("pupd199",pr_default);
				AV10ErrorCode = 101;
				AV11ErrorDsc = "Exceptión no tratada";
				AV8AuxErrorDsc = e.ToString();
				// Example: the message reads "[APUPD199] 101 - Exceptión no tratada [ " followed
				// by the exception text and " ]".
				AV11ErrorDsc = "[" + StringUtil.Trim( AV34Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// The commit also runs after the catch block's rollback.
			context.CommitDataStores("pupd199",pr_default);
			cleanup();
		}

		/// <summary>
		/// Runs AV12SQL as a standalone command and then drops that command. A blank or
		/// whitespace-only AV12SQL is skipped.
		/// </summary>
		protected void S111( )
		{
			/* 'EXECUTE.CMD' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer=" "+AV12SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
				// GX_MASKOBJEXIST is combined with GX_NOMASK for these DDL statements.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// The buffer is cleared so the next statement starts empty.
				AV12SQL = "";
			}
		}

		protected void S121( )
		{
			returnInSub = false;
			// Every type except 2 gets the three new tables.
			if ( ( AV13TipoDorraVia != 2 ) )
			{
				AV12SQL = "CREATE TABLE [TNUC053] ([BilIntSequencial]  SMALLINT    NOT NULL,[BilIntRUC]         CHAR(12)    NOT NULL,[BilIntParceiro]    VARCHAR(40)    NOT NULL,[BilIntTipoDorravia] SMALLINT    NOT NULL,[BilIntAno]         SMALLINT    NOT NULL,[BilIntMes]         SMALLINT    NOT NULL,[BilIntOrigem]      VARCHAR(200)    NOT NULL,[BilIntQtd]         VARCHAR(200)    NOT NULL,[BilIntSalt]        VARCHAR(40)    NOT NULL,PRIMARY KEY ( [BilIntSequencial] ))";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
				AV12SQL = "CREATE TABLE [TNUC051] ([ExtInTipo]  SMALLINT    NOT NULL,[ExtInSocio] VARCHAR(40)    NOT NULL,[ExtInHash]  VARCHAR(150)    NULL,PRIMARY KEY ( [ExtInTipo],[ExtInSocio] ))";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
				AV12SQL = "CREATE TABLE [TNUC051Empresas] ([ExtInTipo]     SMALLINT    NOT NULL,[ExtInSocio]    VARCHAR(40)    NOT NULL,[ExtInEmpRuc]   CHAR(12)    NOT NULL,[ExtInEmpAtiva] BIT    NOT NULL,PRIMARY KEY ( [ExtInTipo],[ExtInSocio],[ExtInEmpRuc] ))";
				S111 ();
				if ( returnInSub )
				{
					return;
				}
			}
		}

		protected void S131( )
		{
			/* 'ADD.COLUMN.SQLSERVER' Routine */
			returnInSub = false;
			AV12SQL = "ALTER TABLE [TNUC009] ADD [RepNomeUnico] VARCHAR(60)    NULL";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [TCFE001] ADD [CFENomeLogo] VARCHAR(60)    NULL";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			// WITH VALUES makes SQL Server write 'S' into existing rows. The next statement drops
			// the default, so later inserts leave the column NULL unless they give it a value.
			AV12SQL = "ALTER TABLE [TNUC007RUT] ADD [EmpEmailAutenticaServer] VARCHAR(1) NULL CONSTRAINT EmpEmailAutenticaServerTNUC007RUT_DEFAULT DEFAULT 'S' WITH VALUES";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [TNUC007RUT] DROP CONSTRAINT EmpEmailAutenticaServerTNUC007RUT_DEFAULT";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			// The same add-then-drop pattern as TNUC007RUT, applied to TNUC038.
			AV12SQL = "ALTER TABLE [TNUC038] ADD [EmailAutenticaServer] varchar(1) NULL CONSTRAINT EmailAutenticaServerTNUC038_DEFAULT DEFAULT 'S' WITH VALUES";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [TNUC038] DROP CONSTRAINT EmailAutenticaServerTNUC038_DEFAULT";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [TNUC050] ADD [IntEmpCodigo] decimal(10) NULL;";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [TNUC007] ADD [EmpPersonalizacionFmaPagamento] SMALLINT    NULL";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [ExtensionesSocios] ADD [ExtSocHash] VARCHAR(150) NULL";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
			AV12SQL = "ALTER TABLE [ExtensionesActivaciones] ADD [ExtEntInHouse] BIT NULL";
			S111 ();
			if ( returnInSub )
			{
				return;
			}
		}

		/// <summary>
		/// Connections are closed only when this object owns the context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11ErrorDsc = "" ;
			AV9DBMS = "" ;
			AV8AuxErrorDsc = "" ;
			AV34Pgmname = "" ;
			AV12SQL = "" ;
			cmdBuffer = "" ;
			pr_default = new DataStoreProvider(context, new apupd199__default(),
			   new Object[][] {
			   }
			);
			// Used as the bracketed prefix in error messages.
			AV34Pgmname = "APUPD199";
		}

		private short AV13TipoDorraVia ;
		private short AV10ErrorCode ;
		private string AV34Pgmname ;
		private string cmdBuffer ;
		private bool returnInSub ;
		private string AV12SQL ;
		private string AV11ErrorDsc ;
		private string AV9DBMS ;
		private string AV8AuxErrorDsc ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
	}

	/// <summary>
	/// Data helper with no cursors: all SQL in this procedure runs through the ad-hoc commands in
	/// S111.
	/// </summary>
	public class apupd199__default : DataStoreHelperBase, IDataStoreHelper
	{
			private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

			private void cursorDefinitions( )
			{
				// The cursor definitions are built once and shared through the static field.
				if ( def == null )
				{
					def= new CursorDef[] {
					};
				}
			}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

	}

}
