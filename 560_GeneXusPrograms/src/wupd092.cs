/*
 * Acts as a thin launcher: executePrivate loads GeneXus.Programs.uwupd092 by name through
 * ClassLoader and calls its execute with no arguments. The target's constructor receives this
 * context, remoteHandle and jContext. executeSubmit runs the same path on a thread-pool thread
 * with a fresh instance. cleanup closes connections only when this instance created its own
 * context.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class wupd092 : GeneXus.Windows.GXWinProcedure {
      private IGxDataStore dsDefault;
      /// <summary>
      /// Argument list for the dynamically invoked execute; it is always empty.
      /// </summary>
      private Object[] args;
      public wupd092 (  int hnd , com.genexus.ModelContext jContext )  :base( hnd, jContext)
      {
         IsMain = true;
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
      }

      public wupd092 ()
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public wupd092 (GeneXus.Application.IGxContext context)  :base( -1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public wupd092 (	GeneXus.Application.IGxContext context,
			int hnd, 
			com.genexus.ModelContext jContext )  :base( hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute()
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once; the queued instance carries the caller's submit configuration and does
      /// the work in the background.
      /// </summary>
      public void executeSubmit( )
      {
         wupd092 objwupd092;
         objwupd092 = new GeneXus.Programs.wupd092();
         objwupd092.context.SetSubmitInitialConfig(context);
         objwupd092.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objwupd092);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((GeneXus.Programs.wupd092)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         args = new Object[]{};
         // Resolves the target type at run time by name, so a missing or renamed class fails only
         // when this line runs.
         GeneXus.Metadata.ClassLoader.Execute("wupd092","GeneXus.Programs.uwupd092", new Object[] {context
                                                  ,remoteHandle
                                                  ,jContext }, "execute", args);
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Only an instance that owns its context closes connections; a caller-supplied context stays
      /// open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

   }

}
