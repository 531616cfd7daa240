/*
 * Maps the short AV8CFETipo to a short result: 111 gives 1, 112 gives 2, and any other value, 0
 * included, gives 0. No database is used. execute and executeUdp set the input, reset the result
 * to 0 and run executePrivate on the calling thread. executeSubmit runs a separate instance on a
 * thread-pool thread.
 */
using System;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Windows;
using com.genexus;
using com.genexus.reports;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	/// <summary>
	/// Contains only a constructor that hands the handle and model context to GXJWin.
	/// </summary>
	public class pcfe102_wrapper : GXJWin
	{
		public pcfe102_wrapper( int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
		}
	}
	public class pcfe102 : GXWinProcedure
	{
		/// <summary>
		/// Unlike the constructors that take a context, this one and the parameterless one own a
		/// new GxContext, so cleanup closes its connections.
		/// </summary>
		public pcfe102( int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public pcfe102( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe102( IGxContext context )
			: base(-1, null)
		{
			this.context = context;
			IsMain = false;
		}

		public pcfe102( IGxContext context, int hnd, ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute(short aP0_CFETipo,
                           out short aP1_CodBarTipDocumento )
		{
			this.AV8CFETipo = aP0_CFETipo;
			// The reset makes an unmatched type return 0 rather than the result of an earlier call
			// on this instance.
			this.AV9CodBarTipDocumento = 0 ;
			initialize();
			executePrivate();
         aP1_CodBarTipDocumento=this.AV9CodBarTipDocumento;
		}

		public short executeUdp(short aP0_CFETipo)
		{
			this.AV8CFETipo = aP0_CFETipo;
			this.AV9CodBarTipDocumento = 0 ;
			initialize();
			executePrivate();
         // executeUdp has no out parameter of this name, so this writes the aP1_CodBarTipDocumento
         // field.
         aP1_CodBarTipDocumento=this.AV9CodBarTipDocumento;
			return AV9CodBarTipDocumento ;
		}

		public void executeSubmit(short aP0_CFETipo,
                                 out short aP1_CodBarTipDocumento )
		{
			pcfe102 objpcfe102;
			objpcfe102 = new pcfe102();
			objpcfe102.AV8CFETipo = aP0_CFETipo;
			objpcfe102.AV9CodBarTipDocumento = 0 ;
			objpcfe102.context.SetSubmitInitialConfig(context);
			objpcfe102.initialize();
			// The new instance computes its result on a thread-pool thread, and this call returns
			// without waiting.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe102);
         aP1_CodBarTipDocumento=this.AV9CodBarTipDocumento;
		}

		private void executePrivateCatch( object stateInfo)
		{
			try
			{
				((pcfe102)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure, then rethrows with throw e, which restarts the stack trace
				// here.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
		   // With 112 the first test fails and the second sets 2. With 113 neither test matches,
		   // and the 0 set by the entry point stays.
		   if (AV8CFETipo == 111)
		   {
			   AV9CodBarTipDocumento = 1;
		   }
		   else if (AV8CFETipo == 112)
		   {
			   AV9CodBarTipDocumento = 2;
		   }
		   // cleanup still runs although nothing was opened. For an instance that owns its
		   // context, it closes connections and then calls exitApplication.
		   cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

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

		/// <summary>
		/// Only resets Gx_err, because this procedure has no buffers or provider to build.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV8CFETipo ;
		private short AV9CodBarTipDocumento ;
		private short aP1_CodBarTipDocumento ;
	}

}
