/*
 * Runs apupd091 through ClassLoader.Execute, passing this procedure's context, handle and model
 * context, and returns the error description the update produced. An argument array carries the
 * error text in and back out. cleanup then closes connections only when this instance created its
 * own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Printer;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Windows;
using com.genexus;
namespace GeneXus.Programs {
	public class pupd091 : GXWinProcedure
   {
		/// <summary>
		/// Standalone constructors own a new context, so IsMain is true; those given a context set
		/// IsMain to false and leave its connections open.
		/// </summary>
		public pupd091( int remoteHandle ,
                      ModelContext jContext ) : base( remoteHandle , jContext )
		{
			IsMain = true;
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }
		public pupd091( )
		{
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
      }
		public pupd091( IGxContext context ) : base( -1 , (ModelContext)null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
      }
		public pupd091( IGxContext context ,
                      int remoteHandle ,
                      ModelContext jContext ) : base( remoteHandle , jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

		public void execute( out string aP0_ErrorDsc )
		{
			AV2ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		public string executeUdp( )
      {
			execute(out aP0_ErrorDsc);
			return AV2ErrorDsc ;
		}

		/// <summary>
		/// Runs executePrivate on a thread-pool thread with a fresh instance that copies this
		/// context's submit settings; the out value is read at once, without waiting for the
		/// worker.
		/// </summary>
		public void executeSubmit( out string aP0_ErrorDsc )
		{
			pupd091 objpupd091;
			objpupd091 = new pupd091();
			objpupd091.AV2ErrorDsc = "" ;
			objpupd091.context.SetSubmitInitialConfig(context);
			objpupd091.initialize();
			ThreadPool.QueueUserWorkItem((o) =>
			{
				try
				{
					objpupd091.executePrivate();
				}
				catch (Exception e)
				{
					GXUtil.SaveToEventLog("Design", e);
					throw e;
				}
			}, objpupd091);
			aP0_ErrorDsc=this.AV2ErrorDsc;
		}

		void executePrivate( )
		{
			args = new Object[] {AV2ErrorDsc} ;
			ClassLoader.Execute("pupd091", "GeneXus.Programs.apupd091", new Object[] {context, remoteHandle, jContext}, "execute", args);
			// The result is read back from args[0] only when the array is still present with
			// exactly one entry after the call.
			if ( ( args != null ) && ( args.Length == 1 ) )
			{
				AV2ErrorDsc = (string)(args[0]) ;
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Unlike apupd091.cleanup, it neither commits nor calls exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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

		private string AV2ErrorDsc ;
		private IGxDataStore dsDefault ;
		private Object[] args ;
		private string aP0_ErrorDsc ;
	}

}
