/*
 * Runs apupd109, resolved by name at run time, and passes back the error description it produces.
 * Each run clears the description, calls initialize, then executePrivate sends the description to
 * apupd109 inside a one-element array, takes element 0 back and calls cleanup. pupd108_wrapper,
 * also in this file, simply forwards its handle and context to GXJWin.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pupd109 : GXWinProcedure {
      public pupd109( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         // A self-created GxContext sets IsMain true, so cleanup closes its connections;
         // constructors given a caller's context set IsMain false and leave those connections to
         // the caller.
         IsMain = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }

      public pupd109( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public pupd109( IGxContext context ) : base(-1, (com.genexus.ModelContext)null)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd109( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out String aP0_ErrorDsc )
      {
         this.AV2ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV2ErrorDsc;
      }

      public String executeUdp( )
      {
         this.AV2ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV2ErrorDsc;
         return AV2ErrorDsc ;
      }

      /// <summary>
      /// A fresh instance with its own context, seeded with this context's submit settings, runs on
      /// the thread pool; the method doesn't wait, so the out value reflects this instance only.
      /// </summary>
      public void executeSubmit( out String aP0_ErrorDsc )
      {
         pupd109 objpupd109;
         objpupd109 = new pupd109();
         objpupd109.AV2ErrorDsc = "" ;
         objpupd109.context.SetSubmitInitialConfig(context);
         objpupd109.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd109);
         aP0_ErrorDsc=this.AV2ErrorDsc;
      }

      /// <summary>
      /// Runs on the pool thread with the queued instance as stateInfo; exceptions go to the event
      /// log and are then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd109)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Version Versão 1.", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Element 0 carries the description, empty on both entry paths, into apupd109, which may
         // overwrite it.
         args = new Object[] {(String)AV2ErrorDsc} ;
         ClassLoader.Execute("apupd109","GeneXus.Programs.apupd109", new Object[] {context ,remoteHandle, jContext }, "execute", args);
         // The description takes element 0 only when args still has exactly one element.
         if ( ( args != null ) && ( args.Length == 1 ) )
         {
            AV2ErrorDsc = (String)(args[0]) ;
         }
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
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the context's error code to 0 before each run.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private String AV2ErrorDsc ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private String aP0_ErrorDsc ;
   }

   public class pupd108_wrapper : GXJWin
   {
      public pupd108_wrapper( int handle,
                              com.genexus.ModelContext context) : base(handle, context)
      {
      }
   }
}
