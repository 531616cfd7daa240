/*
 * Applies schema and data changes to the default data store, and does so only when pnuc089 reports
 * a DBMS other than "oracle". First S131 adds columns with T-SQL ALTER TABLE statements. Then S141
 * looks for a provider row whose SMTP host is smtp-mail.outlook.com. If one exists, it deletes
 * that row and its domain rows and inserts a Microsoft provider row with office365 hosts plus
 * three linked domain rows. The routines share instance fields and the cursor buffers set up in
 * initialize, so initialize must run before executePrivate. Any exception rolls the work back and
 * reports code 101; otherwise the work is committed.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class apupd187 : GXProcedure {
		/// <summary>
		/// Command-line entry. Config.ParseArgs may rewrite args before they are read. Any
		/// exception escaping the run is logged to the event log and console, and the process
		/// returns 1.
		/// </summary>
		public static int Main( string[] args ) {
			try	{
				Config.ParseArgs(ref args);
				return new apupd187().executeCmdLine(args);
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				System.Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Reads up to three positional arguments. A missing first argument becomes 0, and parsing
		/// uses "." as the decimal separator, so "2" gives 2.
		/// </summary>
		public int executeCmdLine(string[] args)
		{
			short aP0_TipoDorraVia;
			short aP1_ErrorCode;
			string aP2_ErrorDsc= "";

			if (0 < args.Length)
			{
					aP0_TipoDorraVia = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
					aP0_TipoDorraVia = 0;
			}

			if (1 < args.Length)
			{
					aP1_ErrorCode = (short)(NumberUtil.Val( args[1], "."));
			}
			else
			{
					aP1_ErrorCode= 0;
			}

			if (2 < args.Length)
			{
					aP2_ErrorDsc = args[2];
			}
			else
			{
					aP2_ErrorDsc = "";
			}

			// The second and third arguments are only placeholders, because execute overwrites
			// both through its out parameters. The exit code comes from the runtime, not from the
			// error code.
			this.execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return GX.GXRuntime.ExitCode ;
		}

		/// <summary>
		/// Standalone construction loads the data stores and marks the instance as main, so cleanup
		/// will close the connections it opened.
		/// </summary>
		public apupd187( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested construction shares the caller's context. IsMain is false so that cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public apupd187( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The error outputs are reset, initialize builds the cursor
		/// buffers, and executePrivate does the work before the outputs are copied back.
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
		/// Same as execute, but it returns the error description and hands back only the code
		/// through the out parameter.
		/// </summary>
		public string executeUdp( short aP0_TipoDorraVia ,
			out short aP1_ErrorCode )
		{
			this.execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
			return AV11ErrorDsc ;
		}

		/// <summary>
		/// Prepares a fresh instance with the caller's submit configuration and runs its
		/// executePrivate on a thread-pool thread. The culture is propagated, and exceptions are
		/// caught and logged by executePrivateCatch.
		/// </summary>
		public void executeSubmit( short aP0_TipoDorraVia ,
			out short aP1_ErrorCode ,
			out string aP2_ErrorDsc )
		{
			apupd187 objapupd187;
			objapupd187 = new apupd187();
			objapupd187.AV13TipoDorraVia = aP0_TipoDorraVia;
			objapupd187.AV10ErrorCode = 0 ;
			objapupd187.AV11ErrorDsc = "" ;
			objapupd187.context.SetSubmitInitialConfig(context);
			objapupd187.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objapupd187);
			aP1_ErrorCode=this.AV10ErrorCode;
			aP2_ErrorDsc=this.AV11ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd187)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				System.Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Runs the three routines in order: S121, then the DDL in S131, then the DML in S141. Each
		/// returnInSub check ends the run through cleanup, which also commits.
		/// </summary>
		private void executePrivate( )
		{
			AV10ErrorCode = 0 ;
			AV11ErrorDsc = "" ;
			try
			{
				new pnuc089(context ).execute( out  AV9DBMS, out  AV11ErrorDsc) ;
				// An exact, case-sensitive comparison, so only the string "oracle" skips all
				// changes. Any other value, including an empty one, runs the T-SQL statements.
				if ( StringUtil.StrCmp(AV9DBMS, "oracle") != 0 )
				{
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
					/* Execute user subroutine: S141 */
					S141 ();
					if ( returnInSub )
					{
						this.cleanup();
						return;
					}
				}
			}
			catch ( Exception e )
			{
				// The failure text has the form "[APUPD187] 101 - <description> [ <exception text>
				// ]", where Str(101,3,0) trims to "101".
				context.RollbackDataStores("pupd187",pr_default);
				AV10ErrorCode = 101;
				AV11ErrorDsc = "Exceptión no tratada";
				AV8AuxErrorDsc = e.ToString();
				AV11ErrorDsc = "[" + StringUtil.Trim( AV39Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV11ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]";
			}
			// Reached after success and after a handled exception. On the exception path the
			// rollback has already run.
			context.CommitDataStores("pupd187",pr_default);
			cleanup();
		}

		/// <summary>
		/// Executes whatever statement is in AV12SQL and prefixes it with a space. Blank or
		/// whitespace-only text is skipped. Clearing AV12SQL afterward means a second call without
		/// new SQL does nothing.
		/// </summary>
		protected void S111( )
		{
			/* 'ALTERTABLE' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SQL)) )
			{
				cmdBuffer=" " + AV12SQL;
				RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
				RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				AV12SQL = "";
			}
		}

		/// <summary>
		/// Only resets the flag; it issues no statements.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
		}

		/// <summary>
		/// Each statement is stored in AV12SQL and run by S111 one at a time, in the order shown.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			// A NOT NULL column can be added to existing rows only with a default, so rows present
			// now get 0. Dropping the default right after means later inserts must supply the
			// value, as cursor P01HV2 does.
			AV12SQL = "ALTER TABLE [TNUC041] ADD [ProvIsMicrosoft] BIT NOT NULL CONSTRAINT ProvIsMicrosoftTNUC041_DEFAULT DEFAULT Convert(BIT,0) ";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TNUC041] DROP CONSTRAINT ProvIsMicrosoftTNUC041_DEFAULT ";
			S111 ();
			if (returnInSub) return;
			// Existing GALRORIO rows get 6 through the temporary default, which the next statement
			// drops.
			AV12SQL = "ALTER TABLE [GALRORIO] ADD [ParPerEnvConRepDiario] SMALLINT    NOT NULL CONSTRAINT ParPerEnvConRepDiarioGALRORIO_DEFAULT DEFAULT 6 ";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [GALRORIO] DROP CONSTRAINT ParPerEnvConRepDiarioGALRORIO_DEFAULT";
			S111 ();
			if (returnInSub) return;
			// Both of these columns are nullable, so no temporary default is needed.
			AV12SQL = "ALTER TABLE [TNUC007]ADD [EmpImpQtdPreServico] VARCHAR(1) NULL";
			S111 ();
			if (returnInSub) return;
			AV12SQL = "ALTER TABLE [TNUC005] ADD [PerChaveSocio] varchar(40) NULL";
			S111 ();
		}

		/// <summary>
		/// S151 first removes any old provider. AV36ProvSequencial is nonzero only if S151 found
		/// and deleted such a row, so the new rows are inserted only in that case.
		/// </summary>
		protected void S141( )
		{
			/* 'DML' Routine */
			returnInSub = false;
			S151 ();
			if (returnInSub) return;
			if ( AV36ProvSequencial != 0 )
			{
				AV36ProvSequencial = 0;
				GXt_int1 = AV36ProvSequencial;
				// pnuc019 returns the next key for TNUC041 through GXt_int1, and that key becomes
				// the new provider's ProvSequencial.
				new pnuc019(context ).execute( "TNUC041", out  GXt_int1) ;
				AV36ProvSequencial = GXt_int1;
				A1844ProvSequencial = AV36ProvSequencial;
				A1845ProvNome = "Microsoft";
				A1846ProvHostSMTP = "smtp.office365.com";
				A1847ProvPortaSMTP = 587;
				A1848ProvSSLSMTP = "S";
				A1849ProvHostPOP3 = "outlook.office365.com";
				A1850ProvPortaPOP3 = 995;
				A1851ProvSSLPOP3 = "S";
				A1853ProvMetodoAut = 2;
				A1937ProvIsGoogle = false;
				// Cursor 0 inserts these values into TNUC041, and its SQL also sets ProvAutPOP3 to
				// an empty string. The ports used are 587 for SMTP and 995 for POP3.
				A2275ProvIsMicrosoft = true;
				/* Using cursor P01HV2 */
				pr_default.execute(0, new Object[] {A1844ProvSequencial, A1845ProvNome, A1846ProvHostSMTP, A1847ProvPortaSMTP, A1848ProvSSLSMTP, A1849ProvHostPOP3, A1850ProvPortaPOP3, A1851ProvSSLPOP3, A1853ProvMetodoAut, A1937ProvIsGoogle, A2275ProvIsMicrosoft});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC041");
				// On status 1 the routine records GXM_noupdate and re-enters itself, which starts
				// again from S151 and repeats the search for the old host.
				if ( (pr_default.getStatus(0) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					/* Execute user subroutine: S141 */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Each of the three domain names gets its own TNUC042 key from pnuc019 and is
				// linked to the new provider key.
				AV31DomNomeCollection.Clear();
				AV31DomNomeCollection.Add("@hotmail.com", 0);
				AV31DomNomeCollection.Add("@outlook.com", 0);
				AV31DomNomeCollection.Add("@live.com", 0);
				// Collection items are read 1-based, so the counter runs from 1 to 3.
				AV40GXV1 = 1;
				while ( AV40GXV1 <= AV31DomNomeCollection.Count )
				{
					AV30DomNome = ((string)AV31DomNomeCollection.Item(AV40GXV1));
					GXt_int1 = AV35DomSequencial;
					new pnuc019(context ).execute( "TNUC042", out  GXt_int1) ;
					AV35DomSequencial = GXt_int1;
					A1854DomSequencial = AV35DomSequencial;
					A1844ProvSequencial = AV36ProvSequencial;
					A1855DomNome = AV30DomNome;
					/* Using cursor P01HV3 */
					pr_default.execute(1, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC042");
					// A failed insert only sets Gx_err and the message, and the loop goes on to
					// the next domain.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV40GXV1 = (int)(AV40GXV1+1);
				}
			}
		}

		/// <summary>
		/// Cursor 2 selects TOP 1 by ProvSequencial with UPDLOCK, matching the host
		/// case-insensitively through UPPER. If no row is found, AV36ProvSequencial stays 0.
		/// </summary>
		protected void S151( )
		{
			/* 'VerificarSeJaFoiInserido' Routine */
			returnInSub = false;
			AV36ProvSequencial = 0;
			/* Using cursor P01HV4 */
			pr_default.execute(2);
			// Status 101 means the cursor has no row, which ends the loop.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1846ProvHostSMTP = P01HV4_A1846ProvHostSMTP[0];
				A1844ProvSequencial = P01HV4_A1844ProvSequencial[0];
				// This key tells S164 which domain rows to delete, and it tells S141 that
				// replacement rows are needed.
				AV36ProvSequencial = A1844ProvSequencial;
				/* Execute user subroutine: S164 */
				S164 ();
				// After S164 removes the domain rows, cursor 3 deletes the provider row itself.
				// The break then ends the loop, so only one row is ever handled.
				if ( returnInSub )
				{
					pr_default.close(2);
					returnInSub = true;
					if (true) return;
				}
				/* Using cursor P01HV5 */
				pr_default.execute(3, new Object[] {A1844ProvSequencial});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC041");
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Walks every TNUC042 row linked to AV36ProvSequencial and deletes each one by its
		/// DomSequencial. The domain rows are removed before their provider row.
		/// </summary>
		protected void S164( )
		{
			/* 'REMOVERDOMINIOS' Routine */
			returnInSub = false;
			/* Using cursor P01HV6 */
			pr_default.execute(4, new Object[] {AV36ProvSequencial});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1844ProvSequencial = P01HV6_A1844ProvSequencial[0];
				A1854DomSequencial = P01HV6_A1854DomSequencial[0];
				/* Using cursor P01HV7 */
				pr_default.execute(5, new Object[] {A1854DomSequencial});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC042");
				// Advances cursor 4; the loop ends when its status reaches 101.
				pr_default.readNext(4);
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Commits, and closes connections only for a standalone run. Every exit path of
		/// executePrivate goes through here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pupd187",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working fields and builds the data store provider. The buffer arrays passed
		/// here are the ones getResults fills, indexed by cursor number.
		/// </summary>
		public override void initialize( )
		{
			AV11ErrorDsc = "" ;
			AV9DBMS = "" ;
			AV8AuxErrorDsc = "" ;
			AV39Pgmname = "" ;
			AV12SQL = "" ;
			cmdBuffer = "" ;
			A1845ProvNome = "" ;
			A1846ProvHostSMTP = "" ;
			A1848ProvSSLSMTP = "" ;
			A1849ProvHostPOP3 = "" ;
			A1851ProvSSLPOP3 = "" ;
			Gx_emsg = "" ;
			AV31DomNomeCollection = new GxSimpleCollection<string>();
			AV30DomNome = "" ;
			A1855DomNome = "" ;
			scmdbuf = "" ;
			// Single-element arrays, because getResults writes each column into element 0 for the
			// current row.
			P01HV4_A1846ProvHostSMTP = new string[] {""} ;
			P01HV4_A1844ProvSequencial = new long[1] ;
			P01HV6_A1844ProvSequencial = new long[1] ;
			P01HV6_A1854DomSequencial = new long[1] ;
			// The inner arrays line up with the cursor numbers. Only cursors 2 and 4 return
			// columns, so only they carry buffers.
			pr_default = new DataStoreProvider(context, new apupd187__default(),
				new Object[][] {
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P01HV4_A1846ProvHostSMTP, P01HV4_A1844ProvSequencial
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P01HV6_A1844ProvSequencial, P01HV6_A1854DomSequencial
					}
					,
					new Object[] {
					}
				}
			);
			// Program name used in the error text built by executePrivate.
			AV39Pgmname = "APUPD187";
			AV39Pgmname = "APUPD187";
			context.Gx_err = 0;
		}

		private short AV13TipoDorraVia ;
		private short AV10ErrorCode ;
		private short A1847ProvPortaSMTP ;
		private short A1850ProvPortaPOP3 ;
		private short A1853ProvMetodoAut ;
		private int GX_INS231 ;
		private int AV40GXV1 ;
		private int GX_INS232 ;
		private long AV36ProvSequencial ;
		private long A1844ProvSequencial ;
		private long AV35DomSequencial ;
		private long GXt_int1 ;
		private long A1854DomSequencial ;
		private string AV39Pgmname ;
		private string cmdBuffer ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private bool returnInSub ;
		private bool A1937ProvIsGoogle ;
		private bool A2275ProvIsMicrosoft ;
		private string AV12SQL ;
		private string AV11ErrorDsc ;
		private string AV9DBMS ;
		private string AV8AuxErrorDsc ;
		private string A1845ProvNome ;
		private string A1846ProvHostSMTP ;
		private string A1848ProvSSLSMTP ;
		private string A1849ProvHostPOP3 ;
		private string A1851ProvSSLPOP3 ;
		private string AV30DomNome ;
		private string A1855DomNome ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GxCommand RGZ ;
		private string[] P01HV4_A1846ProvHostSMTP ;
		private long[] P01HV4_A1844ProvSequencial ;
		private long[] P01HV6_A1844ProvSequencial ;
		private long[] P01HV6_A1854DomSequencial ;
		private short aP1_ErrorCode;
		private string aP2_ErrorDsc;
		private GxSimpleCollection<string> AV31DomNomeCollection ;
	}

	/// <summary>
	/// Defines the SQL for the six cursors, and the array position of each one is the number used
	/// with pr_default.
	/// </summary>
	public class apupd187__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and built once, on first use.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// The cursors are created in order. Insert and delete statements are update cursors,
			// and the two SELECTs are for-each cursors that are read row by row.
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new UpdateCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		private void cursorDefinitions( )
		{
			// Builds the parameter lists and statements only the first time this method runs.
			if ( def == null )
			{
				Object[] prmP01HV2;
				prmP01HV2 = new Object[] {
				new ParDef("@ProvSequencial",GXType.Decimal,10,0) ,
				new ParDef("@ProvNome",GXType.VarChar,120,0) ,
				new ParDef("@ProvHostSMTP",GXType.VarChar,50,0) ,
				new ParDef("@ProvPortaSMTP",GXType.Int16,4,0) ,
				new ParDef("@ProvSSLSMTP",GXType.VarChar,1,0) ,
				new ParDef("@ProvHostPOP3",GXType.VarChar,50,0) ,
				new ParDef("@ProvPortaPOP3",GXType.Int16,4,0) ,
				new ParDef("@ProvSSLPOP3",GXType.VarChar,1,0) ,
				new ParDef("@ProvMetodoAut",GXType.Int16,1,0) ,
				new ParDef("@ProvIsGoogle",GXType.Boolean,4,0) ,
				new ParDef("@ProvIsMicrosoft",GXType.Boolean,4,0)
				};
				Object[] prmP01HV3;
				prmP01HV3 = new Object[] {
				new ParDef("@DomSequencial",GXType.Decimal,10,0) ,
				new ParDef("@ProvSequencial",GXType.Decimal,10,0) ,
				new ParDef("@DomNome",GXType.VarChar,120,0)
				};
				Object[] prmP01HV4;
				prmP01HV4 = new Object[] {
				};
				Object[] prmP01HV5;
				prmP01HV5 = new Object[] {
				new ParDef("@ProvSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP01HV6;
				prmP01HV6 = new Object[] {
				new ParDef("@AV36ProvSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP01HV7;
				prmP01HV7 = new Object[] {
				new ParDef("@DomSequencial",GXType.Decimal,10,0)
				};
				 // Index 0 inserts the provider and 1 inserts a domain. Index 2 selects the old
				 // provider and 3 deletes it. Index 4 selects its domains and 5 deletes one
				 // domain.
				 def = new CursorDef[] {
					new CursorDef("P01HV2", "INSERT INTO [TNUC041]([ProvSequencial], [ProvNome], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvMetodoAut], [ProvIsGoogle], [ProvIsMicrosoft], [ProvAutPOP3]) VALUES(@ProvSequencial, @ProvNome, @ProvHostSMTP, @ProvPortaSMTP, @ProvSSLSMTP, @ProvHostPOP3, @ProvPortaPOP3, @ProvSSLPOP3, @ProvMetodoAut, @ProvIsGoogle, @ProvIsMicrosoft, '')", GxErrorMask.GX_NOMASK,prmP01HV2)
					,new CursorDef("P01HV3", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK,prmP01HV3)
					,new CursorDef("P01HV4", "SELECT TOP 1 [ProvHostSMTP], [ProvSequencial] FROM [TNUC041] WITH (UPDLOCK) WHERE UPPER([ProvHostSMTP]) = 'SMTP-MAIL.OUTLOOK.COM' ORDER BY [ProvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HV4,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01HV5", "DELETE FROM [TNUC041]  WHERE [ProvSequencial] = @ProvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HV5)
					,new CursorDef("P01HV6", "SELECT [ProvSequencial], [DomSequencial] FROM [TNUC042] WITH (UPDLOCK) WHERE [ProvSequencial] = @AV36ProvSequencial ORDER BY [ProvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HV6,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P01HV7", "DELETE FROM [TNUC042]  WHERE [DomSequencial] = @DomSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HV7)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a reading cursor into the buffers set up in initialize.
		/// Columns are 1-based in rslt and match the SELECT order.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 2 reads ProvHostSMTP, then ProvSequencial.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					break;
				// Cursor 4 reads ProvSequencial, then DomSequencial.
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1) ;
					((long[]) buf[1])[0] = rslt.getLong(2) ;
					break;
			}
		}
	}
}
