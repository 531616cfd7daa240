/*
 * Runs the apwiz002 procedure through ClassLoader.Execute with the same six inputs and hands back
 * its result text. execute, executeUdp and executeSubmit store the inputs in fields.
 * executePrivate then packs them into a seven-element argument array and invokes apwiz002's
 * execute method by name, passing this object's context, remote handle and model context, and
 * reads the result from the last slot. Every constructor also looks up the "Default" data store.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Database;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Properties;
using GeneXus.Reorganization;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public class pwiz002_wrapper : GeneXus.Windows.GXJWin
	{
		public pwiz002_wrapper(int hnd, com.genexus.ModelContext jContext):base(hnd, jContext){}
	}
	public class pwiz002 : GeneXus.Windows.GXWinProcedure
	{
		/// <summary>
		/// The standalone constructors own a new context and mark the instance as main, so cleanup
		/// closes its connections; the context-taking constructors reuse the caller's context.
		/// </summary>
		public pwiz002( int hnd ,com.genexus.ModelContext jContext ) :base( hnd , jContext ) 
		{
			this.IsMain = true ;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
		}

		public pwiz002( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true ;
		}
		public pwiz002( IGxContext context )  : base(-1, null) 
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public pwiz002( IGxContext context ,
							int hnd ,
							com.genexus.ModelContext jContext )  : base(hnd,jContext)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}

		/// <summary>
		/// Blocks until apwiz002 finishes, then returns its result through the out parameter.
		/// </summary>
		public void execute( string aP0_DBHostName ,
							string aP1_DBHostPort ,
							string aP2_DBName ,
							string aP3_DBUserName ,
							string aP4_DBUserPassword ,
							string aP5_Ambiente ,
							out string aP6_Resultado )
		{
			this.AV2DBHostName = aP0_DBHostName;
			this.AV3DBHostPort = aP1_DBHostPort;
			this.AV4DBName = aP2_DBName;
			this.AV5DBUserName = aP3_DBUserName;
			this.AV6DBUserPassword = aP4_DBUserPassword;
			this.AV7Ambiente = aP5_Ambiente;
			this.AV8Resultado = "" ;
			initialize();
			executePrivate();
			aP6_Resultado=this.AV8Resultado;
		}

		public string executeUdp( string aP0_DBHostName ,
								 string aP1_DBHostPort ,
								 string aP2_DBName ,
								 string aP3_DBUserName ,
								 string aP4_DBUserPassword ,
								 string aP5_Ambiente )
		{
			this.AV2DBHostName = aP0_DBHostName;
			this.AV3DBHostPort = aP1_DBHostPort;
			this.AV4DBName = aP2_DBName;
			this.AV5DBUserName = aP3_DBUserName;
			this.AV6DBUserPassword = aP4_DBUserPassword;
			this.AV7Ambiente = aP5_Ambiente;
			this.AV8Resultado = "" ;
			initialize();
			executePrivate();
			aP6_Resultado=this.AV8Resultado;
			return AV8Resultado ;
		}

		/// <summary>
		/// Queues a new instance on the thread pool with the caller's submit configuration and
		/// returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_DBHostName ,
								  string aP1_DBHostPort ,
								  string aP2_DBName ,
								  string aP3_DBUserName ,
								  string aP4_DBUserPassword ,
								  string aP5_Ambiente ,
								  out string aP6_Resultado )
		{
			pwiz002 objpwiz002;
			objpwiz002 = new pwiz002();
			objpwiz002.AV2DBHostName = aP0_DBHostName;
			objpwiz002.AV3DBHostPort = aP1_DBHostPort;
			objpwiz002.AV4DBName = aP2_DBName;
			objpwiz002.AV5DBUserName = aP3_DBUserName;
			objpwiz002.AV6DBUserPassword = aP4_DBUserPassword;
			objpwiz002.AV7Ambiente = aP5_Ambiente;
			objpwiz002.AV8Resultado = "" ;
			objpwiz002.context.SetSubmitInitialConfig(context);
			objpwiz002.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpwiz002));
			aP6_Resultado=this.AV8Resultado;
		}

		/// <summary>
		/// Logs any exception from the queued run under "Design" and then throws it again on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwiz002)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Slot 6 carries the initial empty result. It is read back only when args is non-null
			// with exactly 7 entries; otherwise AV8Resultado stays empty.
			args = new Object[] {(string)AV2DBHostName,(string)AV3DBHostPort,(string)AV4DBName,(string)AV5DBUserName,(string)AV6DBUserPassword,(string)AV7Ambiente,(string)AV8Resultado} ;
			ClassLoader.Execute("pwiz002","GeneXus.Programs.apwiz002", new Object[] {context, remoteHandle, jContext}, "execute", args);
			if ( ( args != null ) && ( args.Length == 7 ) )
			{
				AV8Resultado = (string)(args[6]) ;
			}
			cleanup();
		}
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}
		/// <summary>
		/// Unlike apwiz002, this cleanup makes no exitApplication call; it only closes connections,
		/// and only for a main instance.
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
		private string AV2DBHostName ;
		private string AV3DBHostPort ;
		private string AV4DBName ;
		private string AV5DBUserName ;
		private string AV6DBUserPassword ;
		private string AV7Ambiente ;
		private string AV8Resultado ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private string aP6_Resultado ;
	}

}
