/*
 * Runs upgrade step apupd088 through ClassLoader and returns its error description through an out
 * parameter or a return value. A constructor that creates its own GxContext marks the instance as
 * main, and cleanup then closes that context's connections. A constructor that receives a context
 * leaves those connections to the caller. Synchronous calls reset the description and Gx_err
 * before running. executeSubmit hands a new instance to the thread pool instead.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Metadata;
using System.Threading;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Windows;
namespace GeneXus.Programs {
	/// <summary>
	/// Forwards the handle and model context to GXJWin and adds nothing of its own.
	/// </summary>
	public class pupd088_wrapper : GXJWin
	{
		public pupd088_wrapper( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
		}
	}

	/// <summary>
	/// Upgrade step 088: same layout as step 091, but it loads apupd088.
	/// </summary>
	public class pupd088 : GXWinProcedure
	{
		/// <summary>
		/// Creates a private context and loads its data stores, so this instance is main and closes
		/// its own connections.
		/// </summary>
		public pupd088( int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.IsMain = true;
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd088( )
		{
			context = (IGxContext) new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			return  ;
		}

		/// <summary>
		/// Uses the caller's context with a handle of -1 and no model context. Its connections are
		/// not closed here.
		/// </summary>
		public pupd088( IGxContext context )
			: base( -1 , (com.genexus.ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public pupd088( IGxContext context ,  int hnd ,  com.genexus.ModelContext jContext )
			: base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
			return  ;
		}

		public void execute( out string aP0_ErrorDsc )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		public string executeUdp( )
		{
			this.AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// Returns immediately. The out value is read from this instance, while apupd088 runs on
		/// the queued copy.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd088 objpupd088;
			objpupd088 = new pupd088();
			objpupd088.AV2ErrorDsc = "" ;
			objpupd088.context.SetSubmitInitialConfig(context);
			objpupd088.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd088);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		/// <summary>
		/// Runs on a thread-pool thread, where stateInfo is the queued pupd088. Failures are logged
		/// and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd088)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Invokes apupd088.execute with the context, remoteHandle and jContext as constructor
		/// arguments, then reads the description back from args.
		/// </summary>
		private void executePrivate( )
		{
			this.args = new Object[] {(string)AV2ErrorDsc } ;
			ClassLoader.Execute("apupd088","GeneXus.Programs.apupd088", new Object[] {(Object)(context),(Object)(remoteHandle),(Object)(jContext) },"execute", args);
			// The description is copied back only when args still holds exactly one element.
			if ( args != null && args.Length == 1 )
			{
				AV2ErrorDsc = (string)(args[0]);
			}
			cleanup();
		}

		public override  int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// CloseOpenCursors is empty because this procedure opens no cursors of its own. Only main
		/// instances close connections.
		/// </summary>
		public override  void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets Gx_err before each run so that an error code from an earlier call is not reported
		/// again.
		/// </summary>
		public override  void initialize( )
		{
			context.Gx_err = 0;
			return  ;
		}

		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private string aP0_ErrorDsc ;
	}
}
