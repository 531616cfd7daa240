/*
 * Runs a database upgrade step and reports the outcome as an error code and description. On any
 * DBMS other than "oracle", executePrivate sends a fixed sequence of statements to S111 through
 * AV44SQL, which create tables and add columns. On every DBMS, S121 then fills the new EmailApodo
 * and EmailTipoSMTP columns on each row of cursor 0, and the procedure hands over to pupd128.
 * Every entry point calls initialize before executePrivate, because initialize builds pr_default
 * and its fetch buffers. cleanup commits and, for a self-created context, closes connections.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class apupd127 : GXProcedure {
		/// <summary>
		/// Returns 0 whenever no exception escapes, even if the procedure reports a nonzero
		/// ErrorCode, because that value is never inspected. It returns 1 only from the catch.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				ArrayList parms = new System.Collections.ArrayList();
				foreach (string arg in args)
				{
					if (arg.StartsWith("\\config:"))
						Config.ConfigFileName = arg.Substring(8);
					else
						parms.Add(arg);
				}
				args = (string[])parms.ToArray(typeof(string));
				short gxtmpvar_AV30ErrorCode;
				string gxtmpvar_AV31ErrorDsc;
				gxtmpvar_AV31ErrorDsc = new string(' ',0) ;
				if (0<args.Length)
				{
					gxtmpvar_AV30ErrorCode = (short)(NumberUtil.Val( args[0], "."));
				}
				else
				{
					gxtmpvar_AV30ErrorCode = 0;
				}
				if (1<args.Length)
				{
					gxtmpvar_AV31ErrorDsc = (string)(args[1]);
				}
				else
				{
					gxtmpvar_AV31ErrorDsc = "";
				}
				// Both parsed values go into out parameters. execute assigns these before reading
				// them, so the parsed command-line input has no effect.
				new apupd127().execute(out gxtmpvar_AV30ErrorCode, out gxtmpvar_AV31ErrorDsc)  ;
				return 0;
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.43.0.0 -",  e) ;
				Console.WriteLine( e.ToString()) ;
				return 1;
			}
		}
		/// <summary>
		/// Parses arguments like Main, but runs on this instance, does no "\config:" handling, and
		/// discards the results.
		/// </summary>
		public void executeCmdLine( string [] args)
		{
			short gxtmpvar_AV30ErrorCode;
			string gxtmpvar_AV31ErrorDsc;
			gxtmpvar_AV31ErrorDsc = new string(' ',0) ;
			if (0<args.Length)
			{
				gxtmpvar_AV30ErrorCode = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				gxtmpvar_AV30ErrorCode = 0;
			}
			if (1<args.Length)
			{
				gxtmpvar_AV31ErrorDsc = (string)(args[1]);
			}
			else
			{
				gxtmpvar_AV31ErrorDsc = "";
			}
			execute(out gxtmpvar_AV30ErrorCode, out gxtmpvar_AV31ErrorDsc) ;
		}
		public apupd127()
		{
			// Owns a new context, so IsMain is true and cleanup will close its connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the connections open.
		/// </summary>
		public apupd127( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out short aP0_ErrorCode ,
							 out string aP1_ErrorDsc )
		{
			this.AV30ErrorCode = 0 ;
			this.AV31ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV30ErrorCode;
			aP1_ErrorDsc=this.AV31ErrorDsc;
		}

		/// <summary>
		/// Same run as execute, but the description is returned as the result instead of through an
		/// out parameter.
		/// </summary>
		public string executeUdp( out short aP0_ErrorCode )
		{
			this.AV30ErrorCode = 0 ;
			this.AV31ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV30ErrorCode;
			aP1_ErrorDsc=this.AV31ErrorDsc;
			return AV31ErrorDsc ;
		}

		public void executeSubmit( out short aP0_ErrorCode ,
								   out string aP1_ErrorDsc )
		{
			apupd127 objapupd127;
			objapupd127 = new apupd127();
			objapupd127.AV30ErrorCode = 0 ;
			objapupd127.AV31ErrorDsc = "" ;
			objapupd127.context.SetSubmitInitialConfig(context);
			objapupd127.initialize();
			// The work runs on a fresh instance on the thread pool. The out values below are
			// copied from this instance's fields, not from that background run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapupd127);
			aP0_ErrorCode=this.AV30ErrorCode;
			aP1_ErrorDsc=this.AV31ErrorDsc;
		}

		/// <summary>
		/// Exceptions are logged and printed here because no caller on the worker thread can
		/// receive them.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd127)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.43.0.0 -",  e) ;
				Console.WriteLine( e.ToString()) ;
			}
		}

		void executePrivate()
		{
			AV30ErrorCode = 0 ;
			AV31ErrorDsc = "" ;
			try
			{
				// pnuc089 supplies the DBMS name. Only an exact match with "oracle" skips the
				// bracket-quoted statements below.
				new pnuc089(context ).execute( out  AV18DBMS, out  AV31ErrorDsc) ;
				if ( StringUtil.StrCmp(AV18DBMS, "oracle") != 0 )
				{
					AV44SQL = "CREATE TABLE [TNUC041] ([ProvSequencial] DECIMAL(10) NOT NULL, [ProvNome] VARCHAR(120) NOT NULL, [ProvHostSMTP] VARCHAR(50) NOT NULL, [ProvPortaSMTP]  SMALLINT NOT NULL, [ProvSSLSMTP] VARCHAR(1) NOT NULL" +
					", [ProvHostPOP3] VARCHAR(50) NOT NULL, [ProvPortaPOP3] SMALLINT NOT NULL, [ProvSSLPOP3] VARCHAR(1) NOT NULL, [ProvAutPOP3] VARCHAR(1) NOT NULL, [ProvMetodoAut] SMALLINT NOT NULL, PRIMARY KEY ( [ProvSequencial] ))" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						returnInSub = true;
						if (true) return;
					}
					AV44SQL = "CREATE TABLE [TNUC042] ([DomSequencial]  DECIMAL(10) NOT NULL, [ProvSequencial] DECIMAL(10) NOT NULL, [DomNome] VARCHAR(120) NOT NULL, PRIMARY KEY ( [DomSequencial] ))" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						returnInSub = true;
						if (true) return;
					}
					// This ALTER adds the EmailApodo and EmailTipoSMTP columns that S121 writes,
					// so S121 must keep running after it.
					AV44SQL = "ALTER TABLE [TNUC038] ADD [EmailApodo] VARCHAR(100) NULL, [EmailTipoSMTP] SMALLINT NULL" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						returnInSub = true;
						if (true) return;
					}
					AV44SQL = "CREATE TABLE [TNUC038Uso] ( [EmailSeq] DECIMAL(10) NOT NULL, [EmailUsoSMTP] SMALLINT NOT NULL, PRIMARY KEY ( [EmailSeq],[EmailUsoSMTP] ))" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						returnInSub = true;
						if (true) return;
					}
					AV44SQL = "ALTER TABLE [TNUC019] ADD [CadIteReciboElectronico] BIT NULL" ;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						returnInSub = true;
						if (true) return;
					}
				}
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					returnInSub = true;
					if (true) return;
				}
				// Runs the next upgrade step, which overwrites both the error code and the
				// description.
				new pupd128(context ).execute( out  AV30ErrorCode, out  AV31ErrorDsc) ;
			}
			catch( Exception e )
			{
				// Any exception rolls back the data stores and sets code 101. The text then
				// becomes, for example, "[APUPD127] 101 - <pcfe025 text> [ <exception text> ]".
				context.RollbackDataStores("pupd127",pr_default);
				AV30ErrorCode = 101 ;
				GXt_char1 = AV31ErrorDsc ;
				new pcfe025(context ).execute( AV30ErrorCode, 0L, out  GXt_char1) ;
				AV31ErrorDsc = GXt_char1 ;
				AV8AuxErrorDsc = e.ToString() ;
				AV31ErrorDsc = "[" + StringUtil.Trim( AV68Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV31ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]" ;
			}
			// Runs on both the success and the failure path, so changes are committed after a
			// normal run.
			cleanup();
		}

		protected void S111( )
		{
			// SQL that is blank or only spaces is skipped, since RTrim("   ") is empty.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV44SQL)) ) )
			{
				cmdBuffer=" "+AV44SQL;
				RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
				RGZ.ErrorMask = (GxErrorMask)33;
				RGZ.ExecuteStmt();
				RGZ.Drop();
				// Clearing the text means a repeated call without new SQL executes nothing.
				AV44SQL = "";
			}
		}

		protected void S121( )
		{
			// Sets EmailApodo to "SMTP General" and EmailTipoSMTP to 1 on every row that cursor 0
			// returns. Each row is updated through cursor 1 using its EmailSeq.
			AV65isFirst = true;
			/* Using cursor P01112 */
			pr_default.execute(0);
			// The loop ends when cursor 0 reports status 101, i.e. no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The fetched values of the two columns are overwritten just below; only EmailSeq
				// feeds the update key.
				A1857EmailApodo = P01112_A1857EmailApodo[0];
				n1857EmailApodo = P01112_n1857EmailApodo[0];
				A1856EmailTipoSMTP = P01112_A1856EmailTipoSMTP[0];
				n1856EmailTipoSMTP = P01112_n1856EmailTipoSMTP[0];
				A1669EmailSeq = P01112_A1669EmailSeq[0];
				A1857EmailApodo = "SMTP General";
				n1857EmailApodo = false;
				A1856EmailTipoSMTP = 1;
				n1856EmailTipoSMTP = false;
				// pnuc019 runs once, before the first update, and never runs if the cursor returns
				// no rows.
				if ( AV65isFirst )
				{
					AV65isFirst = false;
					new pnuc019(context ).execute("TNUC038", out  AV64UnsCodigo) ;
				}
				pr_default.execute(1, new Object[] {n1857EmailApodo, A1857EmailApodo, n1856EmailTipoSMTP, A1856EmailTipoSMTP, A1669EmailSeq});
				pr_default.close(1);
				// Marks TNUC038 as changed in the smart cache after each row's update.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC038") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		public override void cleanup( )
		{
			// Commits before closing cursors and connections; exitApplication runs last.
			context.CommitDataStores( "pupd127",pr_default);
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

		public override void initialize( )
		{
			AV18DBMS = "";
			AV44SQL = "";
			GXt_char1 = "";
			AV8AuxErrorDsc = "";
			AV68Pgmname = "";
			cmdBuffer = "";
			scmdbuf = "";
			// These one-element arrays are the buffers cursor 0 fills on each fetch. They are read
			// back at index 0 in S121.
			P01112_A1857EmailApodo = new String[] {""} ;
			P01112_n1857EmailApodo = new bool[] {false} ;
			P01112_A1856EmailTipoSMTP = new short[1] ;
			P01112_n1856EmailTipoSMTP = new bool[] {false} ;
			P01112_A1669EmailSeq = new long[1] ;
			A1857EmailApodo = "";
			// The first buffer group belongs to cursor 0 and lists its columns in order; the empty
			// second group is for cursor 1, which returns nothing.
			pr_default = new DataStoreProvider(context, new apupd127__default(),
				new Object[][] {
					new Object[] {
					P01112_A1857EmailApodo, P01112_n1857EmailApodo, P01112_A1856EmailTipoSMTP, P01112_n1856EmailTipoSMTP, P01112_A1669EmailSeq
					}
					, new Object[] {
					}
				}
			);
			// This name becomes the bracketed prefix of the error description built in
			// executePrivate.
			AV68Pgmname = "APUPD127";
			AV68Pgmname = "APUPD127";
			context.Gx_err = 0;
		}

		private short AV30ErrorCode ;
		private short A1856EmailTipoSMTP ;
		private long A1669EmailSeq ;
		private long AV64UnsCodigo ;
		private string GXt_char1 ;
		private string AV68Pgmname ;
		private string cmdBuffer ;
		private string scmdbuf ;
		/// <summary>
		/// Checked after each subroutine call; when set, executePrivate cleans up and returns
		/// early.
		/// </summary>
		private bool returnInSub ;
		private bool AV65isFirst ;
		private bool n1857EmailApodo ;
		private bool n1856EmailTipoSMTP ;
		/// <summary>
		/// Holds the next statement for S111, which empties it after executing.
		/// </summary>
		private string AV44SQL ;
		private string AV31ErrorDsc ;
		private string AV18DBMS ;
		private string AV8AuxErrorDsc ;
		private string A1857EmailApodo ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// A new command is built for each statement in S111 and dropped right after it runs.
		/// </summary>
		private GeneXus.Data.ADO.GxCommand RGZ;
		private String[] P01112_A1857EmailApodo ;
		private bool[] P01112_n1857EmailApodo ;
		private short[] P01112_A1856EmailTipoSMTP ;
		private bool[] P01112_n1856EmailTipoSMTP ;
		private long[] P01112_A1669EmailSeq ;
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
	}

}
