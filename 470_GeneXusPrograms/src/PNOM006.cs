/*
 * Builds a unique file name for a RUC: "email_descarga_", the RUC, the date as yyyymmdd, the time
 * without colons, and six characters of a new GUID, joined by underscores. The date and time are
 * captured in initialize, which every entry point calls before executePrivate. No data store is
 * opened.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;
using System.Threading;
namespace GeneXus.Programs {
	public class pnom006 : GXWinProcedure {
		public pnom006( int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pnom006( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnom006( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
		}

		public pnom006( IGxContext context ,
		                int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Returns the name through the out parameter after a synchronous run.
		/// </summary>
		public void execute( String aP0_RUC ,
		                     out String aP1_Filename )
		{
			this.AV9RUC = aP0_RUC;
			this.AV8Filename = "" ;
			initialize();
			executePrivate();
			aP1_Filename=this.AV8Filename;
		}

		/// <summary>
		/// Does the same run as execute but returns the name as its result.
		/// </summary>
		public String executeUdp( String aP0_RUC )
		{
			this.AV9RUC = aP0_RUC;
			this.AV8Filename = "" ;
			initialize();
			executePrivate();
			aP1_Filename=this.AV8Filename;
			return AV8Filename ;
		}

		public void executeSubmit( String aP0_RUC ,
		                           out String aP1_Filename )
		{
			pnom006 objpnom006;
			objpnom006 = new pnom006();
			objpnom006.AV9RUC = aP0_RUC;
			objpnom006.AV8Filename = "" ;
			objpnom006.context.SetSubmitInitialConfig(context);
			objpnom006.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnom006);
			aP1_Filename=this.AV8Filename;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnom006)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		/// <summary>
		/// Month and day are left-padded to two digits, so month 3 and day 7 give "0307". Every ':'
		/// is removed from Gx_time, so "14:05:09" becomes "140509".
		/// </summary>
		void executePrivate( )
		{
			/* 'CREAFILENAME' Routine */
			AV8Filename = "email_descarga_" + AV9RUC + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0") + "_" + StringUtil.StringReplace( Gx_time, ":", "");
			// Takes six characters starting at position 1, the first hex digits of the GUID, so
			// names built within the same second are unlikely to collide.
			AV10GUIDStr = (System.Guid.NewGuid()).ToString();
			AV8Filename = AV8Filename + "_" + StringUtil.Substring( AV10GUIDStr, 1, 6);
			cleanup();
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
		/// Today's date and the current time come from the context that the constructor created or
		/// received.
		/// </summary>
		public override void initialize( )
		{
			Gx_date = DateTime.MinValue;
			Gx_time = "";
			AV10GUIDStr = "";
			/* GeneXus formulas. */
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			Gx_time = context.localUtil.Time( );
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private String AV9RUC ;
		private String Gx_time ;
		private DateTime Gx_date ;
		private String AV8Filename ;
		private String AV10GUIDStr ;
		private String aP1_Filename ;
	}

}
