/*
 * Runs one database update step. It asks pnuc089 for the DBMS name, and unless that name equals
 * "oracle" it runs a fixed series of SQL Server schema statements one at a time through S111. In
 * every case it then goes through the entity keys returned by interfacebd.gxep_buscaativacoes. For
 * each active entity whose JSON parameters have the send flag set, it sets EmpEmailArchivos to 3
 * on the matching TNUC007RUT rows. The routines share the AV44SQL statement buffer and the
 * returnInSub flag. An exception rolls the work back and becomes error code 101 with a formatted
 * message; otherwise the data stores are committed.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.extensoes;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Sign;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebServices;
using GeneXus.WebServices.WSDL;
namespace GeneXus.Programs {
	public class apupd222 : GXProcedure {
		public static int Main( string[] args )
		{
			return new apupd222().MainImpl(args);
		}

		public int executeCmdLine( string[] args)
		{
			return ExecuteCmdLine(args);
		}

		protected override int ExecuteCmdLine( string[] args)
		{
			short aP0_TipoDorraVia;
			short aP1_ErrorCode;
			string aP2_ErrorDsc;
			if ( 0 < args.Length )
			{
				// NumberUtil.Val uses "." as the decimal separator and the result is cast to
				// short, so "2" gives 2 and "2.7" truncates to 2.
				aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_TipoDorraVia = 0;
			}
			// ErrorCode and ErrorDsc are out parameters of execute, so whatever is parsed into
			// them here is replaced by the values the run produces.
			if ( 1 < args.Length )
			{
				aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
			}
			else
			{
				aP1_ErrorCode = 0;
			}
			if ( 2 < args.Length )
			{
				aP2_ErrorDsc = args[2];
			}
			else
			{
				aP2_ErrorDsc = "";
			}
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			// The process exit code comes from the runtime, not from the ErrorCode returned by
			// execute.
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores. IsMain is
		/// set so that cleanup also closes the connections.
		/// </summary>
		public apupd222( )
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
		/// Constructor used when another program calls this one: it shares the caller's context,
		/// and with IsMain false cleanup leaves the connections open.
		/// </summary>
		public apupd222( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( short aP0_TipoDorraVia ,
							 out short aP1_ErrorCode ,
							 out string aP2_ErrorDsc )
		{
			this.AV47TipoDorraVia = aP0_TipoDorraVia;
			this.AV23ErrorCode = 0;
			this.AV24ErrorDsc = "";
			// initialize must run before ExecutePrivate because it creates the collection, the SDT
			// and the data store providers that the routines use.
			initialize();
			ExecutePrivate();
			aP1_ErrorCode=this.AV23ErrorCode;
			aP2_ErrorDsc=this.AV24ErrorDsc;
		}

		public string executeUdp( short aP0_TipoDorraVia ,
								  out short aP1_ErrorCode )
		{
			// The description is both written to the aP2_ErrorDsc field and returned, so callers
			// of this overload get the error code through out and the text as the return value.
			execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV24ErrorDsc ;
		}

		public void executeSubmit( short aP0_TipoDorraVia ,
								   out short aP1_ErrorCode ,
								   out string aP2_ErrorDsc )
		{
			this.AV47TipoDorraVia = aP0_TipoDorraVia;
			this.AV23ErrorCode = 0;
			this.AV24ErrorDsc = "";
			// Unlike execute, this path does not call initialize itself before handing off to
			// SubmitImpl.
			SubmitImpl();
			aP1_ErrorCode=this.AV23ErrorCode;
			aP2_ErrorDsc=this.AV24ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV23ErrorCode = 0;
			AV24ErrorDsc = "";
			try
			{
				// pnuc089 also writes AV24ErrorDsc, which later steps may overwrite.
				new pnuc089(context ).execute( out  AV14DBMS, out  AV24ErrorDsc) ;
				// Only an exact match on "oracle" skips the two schema routines; any other name,
				// including an empty one, runs them before S141.
				if ( StringUtil.StrCmp(AV14DBMS, "oracle") == 0 )
				{
				}
				else
				{
					S121 ();
					// Returning early still commits, because cleanup calls CommitDataStores.
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception e )
			{
				// The rollback comes before the message is built, and the commit after the catch
				// block still runs.
				context.RollbackDataStores("pupd222",pr_default);
				AV23ErrorCode = 101;
				AV24ErrorDsc = "Exceptión no tratada";
				AV8AuxErrorDsc = e.ToString();
				// Worked example: the message becomes "[APUPD222] 101 - Exceptión no tratada [
				// <exception text> ]", where Str(101, 3, 0) yields "101".
				AV24ErrorDsc = "[" + StringUtil.Trim( AV65Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV23ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV24ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// cleanup commits a second time, closes cursors and exits, so nothing after it runs.
			context.CommitDataStores("pupd222",pr_default);
			cleanup();
		}

		protected void S111( )
		{
			/* 'Execute' Routine */
			returnInSub = false;
			// Empty or whitespace-only text is skipped, so calling S111 with nothing pending does
			// no work.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SQL)) )
			{
				cmdBuffer=" "+AV44SQL;
				// A new ad hoc command is built for each statement on the Default store and
				// dropped right after it runs.
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Clearing the buffer means a later S111 call cannot run the same statement again.
				AV44SQL = "";
			}
		}

		protected void S121( )
		{
			returnInSub = false;
		}

		protected void S131( )
		{
			/* 'ALTER' Routine */
			returnInSub = false;
			// The statements run in this order, each loaded into AV44SQL and consumed by S111.
			// Only the two TNUC035 additions check sys.columns first, so they are the only ones
			// written to run when their column already exists.
			AV44SQL = "ALTER TABLE [TNUC018] ADD [CadRcpCodInterno] VARCHAR(20) NULL";
			S111 ();
			if (returnInSub) return;
			AV44SQL = "ALTER TABLE [TNUC030] ADD [WlbImgLoginRepCodigo] DECIMAL(10) NULL, [WlbImgLoginRepTipo] SMALLINT NULL";
			S111 ();
			if (returnInSub) return;
			// With the 'INDEX' object type, sp_rename renames index ITNUC0301 on TNUC030 to
			// ITNUC32.
			AV44SQL = "EXEC sp_rename N'TNUC030.ITNUC0301', N'ITNUC32', N'INDEX'";
			S111 ();
			if (returnInSub) return;
			// WITH VALUES fills existing rows with 'S' instead of NULL. The next statement drops
			// the constraint by the name declared here, so only existing rows receive 'S' and
			// later inserts get NULL unless they give a value.
			AV44SQL = "ALTER TABLE [TNUC007] ADD [EmpPermiteEliminarDoc] VARCHAR(1) NULL CONSTRAINT EmpPermiteEliminarDocTNUC007_DEFAULT DEFAULT 'S' WITH VALUES";
			S111 ();
			if (returnInSub) return;
			AV44SQL = "ALTER TABLE [TNUC007] DROP CONSTRAINT EmpPermiteEliminarDocTNUC007_DEFAULT";
			S111 ();
			if (returnInSub) return;
			AV44SQL = "IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('TNUC035') AND name = 'SocClienteIdBmsCore') ALTER TABLE [TNUC035] ADD [SocClienteIdBmsCore] DECIMAL(10) NULL";
			S111 ();
			if (returnInSub) return;
			AV44SQL = "IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE object_id = OBJECT_ID('TNUC035') AND name = 'SocContaFaturamentoIdBmsCore') ALTER TABLE [TNUC035] ADD [SocContaFaturamentoIdBmsCore] DECIMAL(10) NULL";
			S111 ();
			if (returnInSub) return;
			AV44SQL = "ALTER TABLE [TNUC007] ADD [EmpPersoNCNDFchRef] VARCHAR(1) NULL";
			S111 ();
			if (returnInSub) return;
		}

		protected void S141( )
		{
			/* 'PARAMETROS' Routine */
			returnInSub = false;
			// The collection is cleared so that keys from an earlier run are not processed again.
			AV59CollectionExtEntChave.Clear();
			new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscaativacoes( 1L, false, true, out  AV59CollectionExtEntChave) ;
			// The collection is indexed from 1. For example, with three keys the counter takes 1,
			// 2 and 3, and the loop stops at 4.
			AV66GXV1 = 1;
			while ( AV66GXV1 <= AV59CollectionExtEntChave.Count )
			{
				AV60ExtEntChave = ((string)AV59CollectionExtEntChave.Item(AV66GXV1));
				GXt_char1 = "";
				// GXt_char1 and AV63Exception receive outputs that nothing below reads; only the
				// parameters and the active flag decide what happens.
				new GeneXus.Programs.extensoes.interfacebd(context ).gxep_buscadadosentidade( 1L, AV60ExtEntChave, out  AV61ExtEntParametros, out  AV62isActiva, out  GXt_char1, out  AV63Exception) ;
				if ( AV62isActiva )
				{
					// Inactive entities and entities with blank parameters are skipped without an
					// update.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61ExtEntParametros)) )
					{
						AV64SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMailPopUp(context);
						// A new SDT is created for each entity, so flags from the previous key do
						// not carry over.
						AV64SDTParametrosDorraViaMail.FromJSonString(AV61ExtEntParametros, null);
						if ( AV64SDTParametrosDorraViaMail.gxTpr_Isenvio )
						{
							n979EmpEmailArchivos = false;
							/* Using cursor P01MY2 */
							pr_default.execute(0, new Object[] {AV60ExtEntChave});
							// The update cursor is closed as soon as it runs. Every TNUC007RUT row
							// whose EmpRuc equals the key is set in one statement.
							pr_default.close(0);
							// Marks TNUC007RUT as changed in the smart cache, so cached reads of
							// that table are not reused.
							pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
						}
					}
				}
				AV66GXV1 = (int)(AV66GXV1+1);
			}
		}

		public override void cleanup( )
		{
			// Commits under the name "pupd222", closes cursors, closes the connections only when
			// running standalone, then exits.
			context.CommitDataStores("pupd222",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV24ErrorDsc = "";
			AV14DBMS = "";
			AV8AuxErrorDsc = "";
			AV65Pgmname = "";
			AV44SQL = "";
			cmdBuffer="";
			AV59CollectionExtEntChave = new GxSimpleCollection<string>();
			AV60ExtEntChave = "";
			AV61ExtEntParametros = "";
			GXt_char1 = "";
			AV63Exception = "";
			AV64SDTParametrosDorraViaMail = new SdtSDTParametrosDorraViaMailPopUp(context);
			// The Dashboards and Logs providers have no cursors. pr_default has one slot, with no
			// output buffers, for update cursor P01MY2.
			pr_dashboards = new DataStoreProvider(context, new GeneXus.Programs.apupd222__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(context, new GeneXus.Programs.apupd222__logs(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.apupd222__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// The program name is the prefix of error messages built in the catch block.
			AV65Pgmname = "APUPD222";
			/* GeneXus formulas. */
			AV65Pgmname = "APUPD222";
		}

		private short AV47TipoDorraVia ;
		private short AV23ErrorCode ;
		private int AV66GXV1 ;
		private string AV65Pgmname ;
		private string cmdBuffer ;
		private string GXt_char1 ;
		/// <summary>
		/// Set false at the start of each routine; callers test it after every call to decide
		/// whether to stop.
		/// </summary>
		private bool returnInSub ;
		private bool AV62isActiva ;
		private bool n979EmpEmailArchivos ;
		/// <summary>
		/// The pending raw statement; S111 runs it and clears it.
		/// </summary>
		private string AV44SQL ;
		private string AV61ExtEntParametros ;
		private string AV24ErrorDsc ;
		private string AV14DBMS ;
		private string AV8AuxErrorDsc ;
		private string AV60ExtEntChave ;
		private string AV63Exception ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private GxSimpleCollection<string> AV59CollectionExtEntChave ;
		private SdtSDTParametrosDorraViaMailPopUp AV64SDTParametrosDorraViaMail ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
		private IDataStoreProvider pr_dashboards ;
		private IDataStoreProvider pr_logs ;
	}

	public class apupd222__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by all instances.
			if ( def != null )
				return;
			def = new CursorDef[] {  } ;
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

		private static CursorDef[] def;
	}

	public class apupd222__logs : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def != null )
				return;
			def = new CursorDef[] {  } ;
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

		private static CursorDef[] def;
	}


	/// <summary>
	/// Index 0 of this helper's cursor array is the one pr_default.execute(0) runs in S141.
	/// </summary>
	public class apupd222__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def != null )
				return;
			Object[] prmP01MY2;
			prmP01MY2 = new Object[] {
			new ParDef("@AV60ExtEntChave",GXType.NVarChar,200,0)
			} ;
			// The key is bound as NVarChar(200) and compared with EmpRuc.
			def = new CursorDef[] {
				new CursorDef("P01MY2", "UPDATE [TNUC007RUT] SET [EmpEmailArchivos]=3  WHERE [EmpRuc] = @AV60ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01MY2)
			};
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		private static CursorDef[] def;
	}

}
