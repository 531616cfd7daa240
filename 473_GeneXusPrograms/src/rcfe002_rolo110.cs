/*
 * Runs two print procedures in a fixed order, rcfe003_rolo110 and then rcfe004_rolo110, over one
 * shared report record. The line, page and output values go to each by reference, so the second
 * one continues from where the first stopped drawing. An instance built without a caller context
 * makes its own context and closes its connections in cleanup. An instance built with a caller
 * context reuses it and leaves the connections open. executeSubmit runs a new instance on a
 * thread-pool thread instead of the caller's.
 */
using GeneXus.DataAccess;
using GeneXus.Reorg;
using GeneXus.Resorces;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Windows;
using System;
using GeneXus.XML;
namespace GeneXus.Programs {
	/// <summary>
	/// Empty shell that only passes the handle and model context to the GXJWin base.
	/// </summary>
	public class rcfe002_rolo110_wrapper : GXJWin
	{
		public  rcfe002_rolo110_wrapper( int hnd ,  com.genexus.ModelContext jContext ) :base( hnd , jContext )
		{
		}
	}

	public class rcfe002_rolo110 : GXWinProcedure {
		/// <summary>
		/// Standalone constructor: creates and owns a fresh context with data stores loaded, so
		/// IsMain is true and cleanup will close its connections.
		/// </summary>
		public rcfe002_rolo110( int hnd ,  com.genexus.ModelContext jContext ) :base( hnd , jContext )
		{
			IsMain = true;
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}
		public rcfe002_rolo110( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Nested-call constructor: reuses the caller's context, and IsMain false keeps cleanup
		/// from closing connections the caller still needs.
		/// </summary>
		public rcfe002_rolo110( Application.IGxContext context ) :base( -1 , null )
		{
			this.context = context;
			IsMain = false;
		}
		public rcfe002_rolo110( Application.IGxContext context ,
							int hnd,
				   com.genexus.ModelContext	jContext ) :base( hnd , jContext )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// Copies the ref arguments into fields, runs the body, then copies the fields back so the
		/// caller sees the advanced line and page counters.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 ref int aP1_Gx_line ,
							 ref int aP2_Gx_page ,
							 ref string aP3_Gx_out )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}
		/// <summary>
		/// Same as execute, but the output value is returned rather than passed in; the aP3_Gx_out
		/// read here is the private field, not an argument.
		/// </summary>
		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  ref int aP1_Gx_line ,
								  ref int aP2_Gx_page )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
			return Gx_out ;
		}

		/// <summary>
		/// Builds a separate instance whose context is set up from this one, and queues its run on
		/// the thread pool. It returns without waiting, and the values copied back are this
		/// instance's fields, not the worker's.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   ref int aP1_Gx_line ,
								   ref int aP2_Gx_page ,
								   ref string aP3_Gx_out )
		{
			rcfe002_rolo110 objrcfe002_rolo110;
			objrcfe002_rolo110 = new rcfe002_rolo110();
			objrcfe002_rolo110.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe002_rolo110.Gx_line = aP1_Gx_line;
			objrcfe002_rolo110.Gx_page = aP2_Gx_page;
			objrcfe002_rolo110.Gx_out = aP3_Gx_out;
			objrcfe002_rolo110.context.SetSubmitInitialConfig(context);
			objrcfe002_rolo110.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe002_rolo110);
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread-pool entry point: writes any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe002_rolo110)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Both calls share the same ref line/page/output variables, so order matters:
		/// rcfe004_rolo110 starts drawing at the position rcfe003_rolo110 left.
		/// </summary>
		void executePrivate( )
		{
			new GeneXus.Programs.rcfe003_rolo110(context, remoteHandle, jContext ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			new GeneXus.Programs.rcfe004_rolo110(context, remoteHandle, jContext ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context (IsMain).
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			context.Gx_err = 0;
		}

		private int Gx_line ;
		private int Gx_page ;
		private string Gx_out ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private string aP3_Gx_out ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
	}

}
