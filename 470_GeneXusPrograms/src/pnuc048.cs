/*
 * Passes a text to pnuc046's gxep_md5string and returns the string it writes back. execute and
 * executeUdp run this inline and hand back the result. executeSubmit runs a separate instance on a
 * thread-pool thread. There is no state beyond the input and result fields.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Windows.Threading;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc048 : GXWinProcedure
	{
		public pnuc048( int remoteHandle ,
                        ModelContext context ) :base( remoteHandle , context )
		{
            IsMain = true;
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores( this.context);
			this.context.SetDefaultTheme("Blank");
		}

		public pnuc048( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc048( IGxContext context ) :base( -1 , null )
		{
			this.context = context;
			IsMain = false;
		}

		public pnuc048( IGxContext context, int remoteHandle, ModelContext mcontext ) :base( remoteHandle , mcontext )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		/// <summary>
		/// aP1_MD5 receives whatever pnuc046 produced for aP0_Dados.
		/// </summary>
		public void execute( string aP0_Dados ,
                             out string aP1_MD5 )
		{
			this.AV11Dados = aP0_Dados;
			this.AV10MD5 = "" ;
			initialize();
			executePrivate();
			aP1_MD5=this.AV10MD5;
		}

		public String executeUdp( string aP0_Dados )
		{
			this.AV11Dados = aP0_Dados;
			this.AV10MD5 = "" ;
			initialize();
			executePrivate();
			aP1_MD5=this.AV10MD5;
			return AV10MD5 ;
		}

		/// <summary>
		/// Returns immediately; aP1_MD5 gets this instance's AV10MD5, not the result computed on
		/// the pool thread.
		/// </summary>
		public void executeSubmit( string aP0_Dados ,
                                   out string aP1_MD5 )
		{
			pnuc048 objpnuc048;
			objpnuc048 = new pnuc048();
			objpnuc048.AV11Dados = aP0_Dados;
			objpnuc048.AV10MD5 = "" ;
			objpnuc048.context.SetSubmitInitialConfig(context);
			objpnuc048.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc048);
			aP1_MD5=this.AV10MD5;
		}

		/// <summary>
		/// Worker for executeSubmit: logs any exception to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc048)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// pnuc046 is built with this instance's context and handle. cleanup then closes
		/// connections only if this instance created its own context.
		/// </summary>
		void executePrivate( )
		{
			new GeneXus.Programs.pnuc046(context, remoteHandle, jContext ).gxep_md5string( AV11Dados, out  AV10MD5) ;
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Only clears the context error code; no objects need creating for this procedure.
		/// </summary>
		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV11Dados ;
		private string AV10MD5 ;
		private string aP1_MD5 ;
	}

	/// <summary>
	/// Thin GXJWin subclass that only forwards the handle and model context to its base.
	/// </summary>
	public class pnuc048_wrapper : GXJWin
	{
		public pnuc048_wrapper( int remoteHandle ,
                                ModelContext context ) :base( remoteHandle , context )
		{
		}
	}

}
