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
	public class pnuc089 : GXProcedure {
		public pnuc089()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc089( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_DBMS ,
		                     out string aP1_ErrorDsc )
		{
			this.AV9DBMS = "" ;
			this.AV10ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		public string executeUdp( out string aP0_DBMS )
		{
			execute(out aP0_DBMS, out aP1_ErrorDsc);
			return AV10ErrorDsc ;
		}

		public void executeSubmit( out string aP0_DBMS ,
		                           out string aP1_ErrorDsc )
		{
			pnuc089 objpnuc089;
			objpnuc089 = new pnuc089();
			objpnuc089.AV9DBMS = "" ;
			objpnuc089.AV10ErrorDsc = "" ;
			objpnuc089.context.SetSubmitInitialConfig(context);
			objpnuc089.initialize();
			Submit( executePrivateCatch,objpnuc089);
			// This copies the fields of this instance, not of objpnuc089, so the submitted run's
			// results never reach these out parameters.
			aP0_DBMS=this.AV9DBMS;
			aP1_ErrorDsc=this.AV10ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc089)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			this.AV10ErrorDsc = "" ;
			AV13isWebConfig = false;
			// web.config takes priority. client.exe.config is tried only when web.config is
			// absent, and each file is searched under a different section tag.
			AV11File.Source = "web.config";
			if ( AV11File.Exists( ) )
			{
				AV13isWebConfig = true;
			}
			else
			{
				AV11File.Source = "client.exe.config";
			}
			if ( ! AV11File.Exists( ))
			{
				// Returns with AV8DataBase still empty and AV9DBMS empty. The caller therefore
				// does not treat this as Oracle and goes on to run the SQL Server statements.
				AV10ErrorDsc = "Archivo de configuración de la base de datos no encontrado";
				/* Exit From */
				cleanup();
				if (true) return;
			}
			AV12XMLReader.Open(AV11File.GetAbsoluteName());
			if ( AV13isWebConfig )
			{
				AV12XMLReader.ReadType(1, "appSettings");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 )
				{
					AV12XMLReader.Read();
					// Skips sibling entries until the one keyed Connection-Default-DBMS. It stops
					// early at the closing appSettings tag or at end of file. In that case "value"
					// is read from wherever the reader stopped, so the engine name may come out
					// empty or unrelated.
					while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
					{
						if ( ( StringUtil.StrCmp(AV12XMLReader.Name, "appSettings") == 0 ) || AV12XMLReader.EOF )
						{
							break;
						}
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					/* Exit From */
					cleanup();
					if (true) return;
				}
			}
			else
			{
				AV12XMLReader.ReadType(1, "Default");
				if ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 )
				{
					AV12XMLReader.Read();
					while ( StringUtil.StrCmp(AV12XMLReader.GetAttributeByName("key"), "Connection-Default-DBMS") != 0 )
					{
						if ( ( StringUtil.StrCmp(AV12XMLReader.Name, "Default") == 0 ) || AV12XMLReader.EOF )
						{
							break;
						}
						AV12XMLReader.Read();
					}
					AV8DataBase = StringUtil.Lower( AV12XMLReader.GetAttributeByName("value"));
				}
				else
				{
					AV10ErrorDsc = "Tag \"Default\" no fue encontrada desde el archivo de configuración de la base de datos.";
					/* Exit From */
					cleanup();
					if (true) return;
				}
			}
			AV12XMLReader.Close();
			AV9DBMS = "";
			// Every name is lower-cased before these comparisons, so "SqlServer" and "SQLSERVER"
			// both match. "oracle7" is folded into "oracle", which is the only value the caller
			// acts on differently.
			if ( StringUtil.StrCmp(AV8DataBase, "sqlserver") == 0 )
			{
				AV9DBMS = "sqlserver";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "oracle") == 0 || StringUtil.StrCmp(AV8DataBase, "oracle7") == 0 )
			{
				AV9DBMS = "oracle";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "mysql") == 0 )
			{
				AV9DBMS = "mysql";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "postgresql") == 0 )
			{
				AV9DBMS = "postgresql";
			}
			else if ( StringUtil.StrCmp(AV8DataBase, "informix") == 0 )
			{
				AV9DBMS = "informix";
			}
			else
			{
				// An unrecognised or empty engine name is reported as "sqlserver". That makes
				// apupd199 run the SQL Server statements against it, and AV10ErrorDsc stays empty.
				AV9DBMS = "sqlserver";
				/* Exit From */
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// This is always empty, because this procedure opens no cursors.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9DBMS = "";
			AV10ErrorDsc = "";
			AV11File = new GxFile(context.GetPhysicalPath());
			AV12XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath() );
			AV8DataBase = "";
		}

		private bool AV13isWebConfig ;
		private string AV9DBMS ;
		private string AV10ErrorDsc ;
		private string AV8DataBase ;
		private string aP0_DBMS ;
		private string aP1_ErrorDsc ;
		private GeneXus.XML.GXXMLReader AV12XMLReader ;
		private GxFile AV11File ;
	}

	public class apupd199 : GXProcedure {
		public static int Main( string [] args )
		{
			return new apupd199().MainImpl( args);
		}

		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		protected override int ExecuteCmdLine( string[] args)
		{
			short aP0_TipoDorraVia;
			if ( 0 < args.Length )
			{
				// A missing argument counts as 0, which is not 2, so the table-creating step runs.
				// The value is truncated to short. ErrorCode and ErrorDsc are out values, so
				// whatever arguments are given for them are overwritten.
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

		public apupd199( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public apupd199( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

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

		public string executeUdp( short aP0_TipoDorraVia ,
		                          out short aP1_ErrorCode )
		{
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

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
				// This overwrites AV11ErrorDsc with pnuc089's message. A missing config file
				// therefore shows up only as text, and AV10ErrorCode stays 0.
				new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
				// Oracle gets no statements at all. Every other engine, including mysql,
				// postgresql and informix, receives the SQL Server (T-SQL) statements below.
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") == 0 )
				{
				}
				else
				{
					// The tables are created before the columns are added. Each routine clears
					// returnInSub first, and nothing in the shown code sets it to true, so both
					// routines always run in full.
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
				// Any statement failure rolls back, sets code 101 and wraps the exception text
				// into AV11ErrorDsc as "[APUPD199] 101 - ... [ ... ]". The commit below then runs
				// on both paths.
				context.RollbackDataStores("pupd199",pr_default);
				AV10ErrorCode = 101;
				AV11ErrorDsc = "Exceptión no tratada";
				AV8AuxErrorDsc = e.ToString();
				AV11ErrorDsc = "[" + StringUtil.Trim( AV34Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			context.CommitDataStores("pupd199",pr_default);
			cleanup();
		}

		protected void S111( )
		{
			/* 'EXECUTE.CMD' Routine */
			returnInSub = false;
			// An empty or blank statement is skipped. AV12SQL is cleared after each run so that a
			// statement is never executed twice.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer=" "+AV12SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, cmdBuffer, this.dsDefault, 0, true, false, null);
				// GX_MASKOBJEXIST lets an "object already exists" error pass without throwing.
				// That lets this upgrade be re-run after the tables or columns were already
				// created. Other errors still reach the catch in ExecutePrivate.
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST ;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV12SQL = "";
			}
		}

		protected void S121( )
		{
			returnInSub = false;
			// Invoicing type 2 gets no new tables, but it still receives the column changes in
			// S131.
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
			// The default 'S' applies to existing rows through WITH VALUES. The named constraint
			// is then dropped in the next statement, so new rows get NULL unless a value is given.
			// These two statements must stay in order.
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
			// The trailing semicolon is passed to the server as part of the batch.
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

	public class apupd199__default : DataStoreHelperBase, IDataStoreHelper
	{
			private static CursorDef[] def;

		/// <summary>
		/// There are no cursors here. All SQL is run through ad-hoc GxCommand objects in S111.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

			private void cursorDefinitions( )
			{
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
