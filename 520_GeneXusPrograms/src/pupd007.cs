/*
 * Runs apupd007 indirectly. It packs its six result fields into an object array and has
 * ClassLoader.Execute create GeneXus.Programs.apupd007 by name, passing this procedure's context,
 * handle and model context, and call its execute method. The array is then copied back into the
 * fields. The public entry points match apupd007's: execute and executeUdp reset the fields, run
 * synchronously and copy the fields out, while executeSubmit queues a fresh instance on the thread
 * pool. Passing the context selects apupd007's constructor that takes a context, which marks that
 * instance as non-main.
 */
using System;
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
using GeneXus.Programs;

namespace GeneXus.Programs
{
	/// <summary>
	/// GXJWin subclass that only forwards the window handle and model context to its base.
	/// </summary>
	public class pupd007_wrapper : GXJWin
	{
		public pupd007_wrapper( int hnd ,com.genexus.ModelContext jContext):base(hnd, jContext) {}
	}
	public class pupd007 : GXWinProcedure
	{
		private decimal AV4VersaoBancoNumeric ;
		private decimal AV6VersaoSistemaNumeric ;
		private bool AV2isPrecisaAtualizar ;
		private bool AV3isConexaoBancoDados ;
		private string AV7VersaoSistemaStr ;
		private string AV5VersaoBancoStr ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Argument array for the by-name call. It is rebuilt on every run, and its slots are read
		/// back afterwards as the results.
		/// </summary>
		private Object[] args ;
		private bool aP0_isPrecisaAtualizar ;
		private bool aP1_isConexaoBancoDados ;
		private decimal aP2_VersaoBancoNumeric ;
		private string aP3_VersaoBancoStr ;
		private decimal aP4_VersaoSistemaNumeric ;
		private string aP5_VersaoSistemaStr ;
		/// <summary>
		/// Self-contained constructors create and load their own context and set IsMain to true.
		/// Every constructor also looks up the "Default" data store from whichever context it ends
		/// up with.
		/// </summary>
		public pupd007( int hnd ,  com.genexus.ModelContext jContext):base( hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( this.context);
			dsDefault = context.GetDataStore("Default");
		}
		public pupd007( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( this.context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup does not close the caller's
		/// connections.
		/// </summary>
		public pupd007( IGxContext context ):base( -1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public pupd007( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext):base( hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// Resets the six fields, runs the by-name call, then hands the fields back through the out
		/// parameters.
		/// </summary>
		public void execute( out bool aP0_isPrecisaAtualizar ,
							out bool aP1_isConexaoBancoDados ,
							out decimal aP2_VersaoBancoNumeric ,
							out string aP3_VersaoBancoStr ,
							out decimal aP4_VersaoSistemaNumeric ,
							out string aP5_VersaoSistemaStr )
		{
			this.AV2isPrecisaAtualizar = false ;
			this.AV3isConexaoBancoDados = false ;
			this.AV4VersaoBancoNumeric = 0 ;
			this.AV5VersaoBancoStr = "" ;
			this.AV6VersaoSistemaNumeric = 0 ;
			this.AV7VersaoSistemaStr = "" ;
			initialize();
			executePrivate();
			aP0_isPrecisaAtualizar=this.AV2isPrecisaAtualizar;
			aP1_isConexaoBancoDados=this.AV3isConexaoBancoDados;
			aP2_VersaoBancoNumeric=this.AV4VersaoBancoNumeric;
			aP3_VersaoBancoStr=this.AV5VersaoBancoStr;
			aP4_VersaoSistemaNumeric=this.AV6VersaoSistemaNumeric;
			aP5_VersaoSistemaStr=this.AV7VersaoSistemaStr;
		}
		/// <summary>
		/// As execute, but the system-version string is returned. With no sixth parameter, that
		/// value is also stored in the aP5_VersaoSistemaStr field.
		/// </summary>
		public string executeUdp( out bool aP0_isPrecisaAtualizar ,
								 out bool aP1_isConexaoBancoDados ,
								 out decimal aP2_VersaoBancoNumeric ,
								 out string aP3_VersaoBancoStr ,
								 out decimal aP4_VersaoSistemaNumeric )
		{
			this.AV2isPrecisaAtualizar = false ;
			this.AV3isConexaoBancoDados = false ;
			this.AV4VersaoBancoNumeric = 0 ;
			this.AV5VersaoBancoStr = "" ;
			this.AV6VersaoSistemaNumeric = 0 ;
			this.AV7VersaoSistemaStr = "" ;
			initialize();
			executePrivate();
			aP0_isPrecisaAtualizar=this.AV2isPrecisaAtualizar;
			aP1_isConexaoBancoDados=this.AV3isConexaoBancoDados;
			aP2_VersaoBancoNumeric=this.AV4VersaoBancoNumeric;
			aP3_VersaoBancoStr=this.AV5VersaoBancoStr;
			aP4_VersaoSistemaNumeric=this.AV6VersaoSistemaNumeric;
			aP5_VersaoSistemaStr=this.AV7VersaoSistemaStr;
			return AV7VersaoSistemaStr ;
		}
		/// <summary>
		/// Queues a fresh, separately initialized instance on the thread pool and returns without
		/// waiting for it to finish.
		/// </summary>
		public void executeSubmit( out bool aP0_isPrecisaAtualizar ,
								  out bool aP1_isConexaoBancoDados ,
								  out decimal aP2_VersaoBancoNumeric ,
								  out string aP3_VersaoBancoStr ,
								  out decimal aP4_VersaoSistemaNumeric ,
								  out string aP5_VersaoSistemaStr )
		{
			pupd007 objpupd007;
			objpupd007 = new pupd007();
			objpupd007.AV2isPrecisaAtualizar = false ;
			objpupd007.AV3isConexaoBancoDados = false ;
			objpupd007.AV4VersaoBancoNumeric = 0 ;
			objpupd007.AV5VersaoBancoStr = "" ;
			objpupd007.AV6VersaoSistemaNumeric = 0 ;
			objpupd007.AV7VersaoSistemaStr = "" ;
			objpupd007.context.SetSubmitInitialConfig(context);
			objpupd007.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpupd007);
			aP0_isPrecisaAtualizar=this.AV2isPrecisaAtualizar;
			aP1_isConexaoBancoDados=this.AV3isConexaoBancoDados;
			aP2_VersaoBancoNumeric=this.AV4VersaoBancoNumeric;
			aP3_VersaoBancoStr=this.AV5VersaoBancoStr;
			aP4_VersaoSistemaNumeric=this.AV6VersaoSistemaNumeric;
			aP5_VersaoSistemaStr=this.AV7VersaoSistemaStr;
		}

		/// <summary>
		/// Unlike apupd007's handler, this one logs the exception and then rethrows it out of the
		/// thread-pool callback.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd007)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Slot order must match apupd007.execute's parameter order: update flag, connection
			// flag, database number, database string, system number, system string.
			args = new Object[] {(bool)AV2isPrecisaAtualizar,(bool)AV3isConexaoBancoDados,(decimal)AV4VersaoBancoNumeric,(string)AV5VersaoBancoStr,(decimal)AV6VersaoSistemaNumeric,(string)AV7VersaoSistemaStr} ;
			ClassLoader.Execute("pupd007","GeneXus.Programs.apupd007", new Object[] {context ,remoteHandle ,jContext}, "execute", args);
			// Results are copied back only when the array still holds exactly six slots. Otherwise
			// the fields keep the values they were packed with.
			if ( ( args != null ) && ( args.Length == 6 ) )
			{
				AV2isPrecisaAtualizar = (bool)(args[0]) ;
				AV3isConexaoBancoDados = (bool)(args[1]) ;
				AV4VersaoBancoNumeric = (decimal)(args[2]) ;
				AV5VersaoBancoStr = (string)(args[3]) ;
				AV6VersaoSistemaNumeric = (decimal)(args[4]) ;
				AV7VersaoSistemaStr = (string)(args[5]) ;
			}
			this.cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Unlike apupd007.cleanup, this does not call exitApplication. It only closes connections
		/// when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
