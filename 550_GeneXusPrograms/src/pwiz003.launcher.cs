/*
 * Starts another program by name: executePrivate asks the class loader to build
 * GeneXus.Programs.apwiz003 with this context, remote handle and model context and to call its
 * execute with no arguments, then cleans up. execute runs this on the calling thread, while
 * executeSubmit runs it on a thread-pool thread with a freshly constructed instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs {
   public class pwiz003 : GXWinProcedure
   {
      public pwiz003( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain =  true ;
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }

      public pwiz003( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain =  true ;
      }

      /// <summary>
      /// With an existing context IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwiz003( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain =  false ;
         dsDefault = context.GetDataStore("Default");
      }

      public pwiz003( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain =  false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         pwiz003 objpwiz003;
         // The background copy uses the parameterless constructor, so it owns its context and
         // closes its connections when it finishes.
         objpwiz003 = new pwiz003();
         objpwiz003.context.SetSubmitInitialConfig(context);
         objpwiz003.initialize();
         // The queued instance arrives as stateInfo in executePrivateCatch; executeSubmit returns
         // without waiting for it.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch)), objpwiz003);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwiz003)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the worker thread are written to the event log under "Design" before
            // being rethrown.
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         args = new Object[] {} ;
         string programName = "pwiz003";
         string className = "GeneXus.Programs.apwiz003";
         // The constructor arguments go to the loaded class in this order: context, handle, model
         // context.
         Object[] constructorArgs = new Object[3];
         constructorArgs[0] = context;
         constructorArgs[1] = remoteHandle;
         constructorArgs[2] = jContext;
         GeneXus.Metadata.ClassLoader.Execute(programName, className, constructorArgs, "execute", args);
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
      }

      /// <summary>
      /// Empty because this launcher opens no cursors of its own.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private Object[] args ;
   }

}
