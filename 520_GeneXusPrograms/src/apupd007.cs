/*
 * Works out whether the database needs updating by comparing two versions obtained from pnuc009.
 * One call with its flag set to false fills the system-version string and number. A second call
 * with the flag set to true fills the database-version pair, and the flag's value afterwards
 * decides whether any comparison is made. Callers run the check synchronously through execute or
 * executeUdp, which reset the six result fields, run executePrivate and copy the fields out, or
 * queue it with executeSubmit. Main also runs it as a stand-alone program.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Session;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Printer;
using GeneXus.Windows;

namespace GeneXus.Programs
{
	/// <summary>
	/// GXJWin subclass that only forwards the window handle and model context to its base. Main
	/// builds one and registers it as the application's real main program.
	/// </summary>
	public class apupd007_wrapper : GXJWin
	{
		public apupd007_wrapper( int hnd ,com.genexus.ModelContext jContext):base(hnd, jContext) {}
	}
	public class apupd007 : GXWinProcedure
	{
		private decimal AV9VersaoSistema ;
		private decimal AV15VersaoSistemaNumeric ;
		private decimal AV14VersaoBancoNumeric ;
		/// <summary>
		/// Scratch flag passed as false to the first pnuc009 call, so that call's outputs land in
		/// the system-version fields.
		/// </summary>
		private bool GXt_boolean1 ;
		private bool AV13isConexaoBancoDados ;
		private bool AV8isPrecisaAtualizar ;
		private string AV16VersaoSistemaStr ;
		private string AV11VersaoBancoStr ;
		/// <summary>
		/// These fields share names with the methods' out parameters, which hide them. executeUdp
		/// has no sixth parameter, so its assignment to aP5_VersaoSistemaStr writes this field.
		/// </summary>
		private bool aP0_isPrecisaAtualizar ;
		private bool aP1_isConexaoBancoDados ;
		private decimal aP2_VersaoBancoNumeric ;
		private string aP3_VersaoBancoStr ;
		private decimal aP4_VersaoSistemaNumeric ;
		private string aP5_VersaoSistemaStr ;
		public static int Main( string [] args )
		{
			try
			{
				// Strips every "\config:" argument before the rest are treated as positional. The
				// prefix is 8 characters long, so "\config:app.config" sets ConfigFileName to
				// "app.config".
				ArrayList filteredArgs = new ArrayList();
				foreach (string arg in args)
				{
					if (arg.StartsWith("\\config:"))
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					else
						filteredArgs.Add(arg);
				}
				args = (string[])filteredArgs.ToArray(typeof(string));
				// The wrapper type and the procedure share one model context, and the wrapper must
				// be registered as realMainProgram before executeCmdLine runs.
				java.lang.Class mainClass = java.lang.Class.FromType(typeof(GeneXus.Programs.apupd007_wrapper));
				com.genexus.Application.init(mainClass);
				com.genexus.ModelContext context = new com.genexus.ModelContext(mainClass);
				GeneXus.Programs.apupd007_wrapper page = new GeneXus.Programs.apupd007_wrapper(-1, context);
				GeneXus.Programs.apupd007 mainObj = new GeneXus.Programs.apupd007(-1, context);
				com.genexus.Application.realMainProgram = page;
				mainObj.executeCmdLine(args);
				return 0;
			}
			catch (Exception e)
			{
				// Any startup or run failure is logged under "Design" and printed, and the process
				// exit code becomes 1 instead of 0.
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Positional arguments map in order to the six outputs: two booleans, then the database
		/// number and string, then the system number and string. Missing trailing arguments keep
		/// their defaults.
		/// </summary>
		public void executeCmdLine( string[] args )
		{
			bool aP0_isPrecisaAtualizar = false ;
			bool aP1_isConexaoBancoDados = false ;
			decimal aP2_VersaoBancoNumeric = 0 ;
			string aP3_VersaoBancoStr = "" ;
			decimal aP4_VersaoSistemaNumeric = 0 ;
			string aP5_VersaoSistemaStr = "" ;

			if ( 0 < args.Length )
				aP0_isPrecisaAtualizar = BooleanUtil.Val(args[0]);

			if ( 1 < args.Length )
				aP1_isConexaoBancoDados = BooleanUtil.Val(args[1]);

			if ( 2 < args.Length )
				aP2_VersaoBancoNumeric = NumberUtil.Val(args[2], ".");

			if ( 3 < args.Length )
				aP3_VersaoBancoStr = (string) args[3];

			if ( 4 < args.Length )
				aP4_VersaoSistemaNumeric = NumberUtil.Val(args[4], ".");

			if ( 5 < args.Length )
				aP5_VersaoSistemaStr = (string) args[5];

			execute( out aP0_isPrecisaAtualizar ,
				 out aP1_isConexaoBancoDados ,
				 out aP2_VersaoBancoNumeric ,
				 out aP3_VersaoBancoStr ,
				 out aP4_VersaoSistemaNumeric ,
				 out aP5_VersaoSistemaStr );
		}

		/// <summary>
		/// Constructors that build their own GxContext and load the data stores set IsMain to true,
		/// so cleanup closes that context's connections.
		/// </summary>
		public apupd007( int hnd ,  com.genexus.ModelContext jContext):base( hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( this.context);
			context.SetDefaultTheme("Blank");
		}
		public apupd007( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( this.context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// A caller-supplied context is shared, so IsMain is false and cleanup leaves its
		/// connections open for the caller.
		/// </summary>
		public apupd007( IGxContext context ):base( -1, null)
		{
			this.context = context;
			IsMain = false;
		}
		public apupd007( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext):base( hnd, jContext)
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// Resets all result fields first, so a reused instance never returns an earlier run's
		/// values. Then it runs the check and copies the fields into the out parameters.
		/// </summary>
		public void execute( out bool aP0_isPrecisaAtualizar ,
							out bool aP1_isConexaoBancoDados ,
							out decimal aP2_VersaoBancoNumeric ,
							out string aP3_VersaoBancoStr ,
							out decimal aP4_VersaoSistemaNumeric ,
							out string aP5_VersaoSistemaStr )
		{
			this.AV8isPrecisaAtualizar = false ;
			this.AV13isConexaoBancoDados = false ;
			this.AV14VersaoBancoNumeric = 0 ;
			this.AV11VersaoBancoStr = "" ;
			this.AV15VersaoSistemaNumeric = 0 ;
			this.AV16VersaoSistemaStr = "" ;
			initialize();
			executePrivate();
			aP0_isPrecisaAtualizar=this.AV8isPrecisaAtualizar;
			aP1_isConexaoBancoDados=this.AV13isConexaoBancoDados;
			aP2_VersaoBancoNumeric=this.AV14VersaoBancoNumeric;
			aP3_VersaoBancoStr=this.AV11VersaoBancoStr;
			aP4_VersaoSistemaNumeric=this.AV15VersaoSistemaNumeric;
			aP5_VersaoSistemaStr=this.AV16VersaoSistemaStr;
		}
		/// <summary>
		/// Same flow as execute, but the system-version string is returned instead of being passed
		/// out.
		/// </summary>
		public string executeUdp( out bool aP0_isPrecisaAtualizar ,
								 out bool aP1_isConexaoBancoDados ,
								 out decimal aP2_VersaoBancoNumeric ,
								 out string aP3_VersaoBancoStr ,
								 out decimal aP4_VersaoSistemaNumeric )
		{
			this.AV8isPrecisaAtualizar = false ;
			this.AV13isConexaoBancoDados = false ;
			this.AV14VersaoBancoNumeric = 0 ;
			this.AV11VersaoBancoStr = "" ;
			this.AV15VersaoSistemaNumeric = 0 ;
			this.AV16VersaoSistemaStr = "" ;
			initialize();
			executePrivate();
			aP0_isPrecisaAtualizar=this.AV8isPrecisaAtualizar;
			aP1_isConexaoBancoDados=this.AV13isConexaoBancoDados;
			aP2_VersaoBancoNumeric=this.AV14VersaoBancoNumeric;
			aP3_VersaoBancoStr=this.AV11VersaoBancoStr;
			aP4_VersaoSistemaNumeric=this.AV15VersaoSistemaNumeric;
			aP5_VersaoSistemaStr=this.AV16VersaoSistemaStr;
			return AV16VersaoSistemaStr ;
		}
		/// <summary>
		/// Runs the check on a thread-pool thread using a fresh instance with its own context,
		/// seeded from this context's submit configuration. The method returns without waiting for
		/// that run.
		/// </summary>
		public void executeSubmit( out bool aP0_isPrecisaAtualizar ,
								  out bool aP1_isConexaoBancoDados ,
								  out decimal aP2_VersaoBancoNumeric ,
								  out string aP3_VersaoBancoStr ,
								  out decimal aP4_VersaoSistemaNumeric ,
								  out string aP5_VersaoSistemaStr )
		{
			apupd007 objapupd007;
			objapupd007 = new apupd007();
			objapupd007.AV8isPrecisaAtualizar = false ;
			objapupd007.AV13isConexaoBancoDados = false ;
			objapupd007.AV14VersaoBancoNumeric = 0 ;
			objapupd007.AV11VersaoBancoStr = "" ;
			objapupd007.AV15VersaoSistemaNumeric = 0 ;
			objapupd007.AV16VersaoSistemaStr = "" ;
			objapupd007.context.SetSubmitInitialConfig(context);
			objapupd007.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapupd007);
			aP0_isPrecisaAtualizar=this.AV8isPrecisaAtualizar;
			aP1_isConexaoBancoDados=this.AV13isConexaoBancoDados;
			aP2_VersaoBancoNumeric=this.AV14VersaoBancoNumeric;
			aP3_VersaoBancoStr=this.AV11VersaoBancoStr;
			aP4_VersaoSistemaNumeric=this.AV15VersaoSistemaNumeric;
			aP5_VersaoSistemaStr=this.AV16VersaoSistemaStr;
		}

		/// <summary>
		/// Exceptions from the queued run are logged and printed here, not rethrown, so the worker
		/// thread ends normally.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apupd007)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		private void executePrivate( )
		{
			AV9VersaoSistema = 0 ;
			GXt_boolean1 = false ;
			// The false flag passed by reference selects the system-version outputs.
			new pnuc009(context, remoteHandle, jContext ).execute( ref  GXt_boolean1, out  AV16VersaoSistemaStr, ref  AV15VersaoSistemaNumeric) ;
			AV13isConexaoBancoDados = true ;
			// Starts the flag at true. Whatever pnuc009 leaves in it is stored as
			// isConexaoBancoDados and gates the comparison below.
			new pnuc009(context, remoteHandle, jContext ).execute( ref  AV13isConexaoBancoDados, out  AV11VersaoBancoStr, ref  AV14VersaoBancoNumeric) ;
			if ( ! AV13isConexaoBancoDados )
			{
				AV8isPrecisaAtualizar = false ;
			}
			else
			{
				// A database version of 0 always needs updating. Otherwise an update is needed
				// only when the database is strictly behind: with 3.5 against 4.0 the result is
				// true, while 4.0 against 4.0 or 4.1 against 4.0 gives false.
				if ( ( Convert.ToDecimal(0) == AV14VersaoBancoNumeric ) || ( AV14VersaoBancoNumeric < AV15VersaoSistemaNumeric ) )
				{
					AV8isPrecisaAtualizar = true ;
				}
				else
				{
					AV8isPrecisaAtualizar = false ;
				}
			}
			this.cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Connections close only for an instance that owns its context, and exitApplication is
		/// called in every case.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Clears the context's error code before each run.
			context.Gx_err = 0;
		}

	}

}
