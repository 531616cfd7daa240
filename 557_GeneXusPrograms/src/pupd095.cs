/*
 * Runs two upgrade steps by loading a class by name at runtime and calling its execute method. The
 * names are "apupd095" and "apupd092". Each procedure passes a one-element array holding an error
 * description and copies back whatever the loaded class leaves in it. Constructors either build
 * their own context and load its data stores, or reuse a caller's context. IsMain records which
 * case applies, and cleanup closes connections only when the instance created its own context.
 * execute runs the step on the caller's thread, while executeSubmit queues a fresh instance on the
 * thread pool.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Windows;
namespace GeneXus.Programs {
   public class pupd095 : GXWinProcedure
   {
      public pupd095( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd,
                                                                  jContext)
      {
         // This instance built its own context, so IsMain is true and cleanup will close that
         // context's connections.
         IsMain = true;
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }

      public pupd095( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pupd095( IGxContext context ) : base( -1 , null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd095( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd,
                                                                  jContext)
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
         // Clears the description before each run so a value from an earlier call is not returned
         // when the loaded class leaves it unchanged.
         this.AV2ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV2ErrorDsc;
         return  ;
      }

      public string executeUdp( )
      {
         this.AV2ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorDsc=this.AV2ErrorDsc;
         return AV2ErrorDsc ;
      }

      public void executeSubmit( out string aP0_ErrorDsc )
      {
         pupd095 objpupd095;
         objpupd095 = new pupd095();
         objpupd095.AV2ErrorDsc = "" ;
         // The new instance has its own context, and SetSubmitInitialConfig takes configuration
         // from the submitting context.
         objpupd095.context.SetSubmitInitialConfig(context);
         objpupd095.initialize();
         // executePrivateCatch runs on a pool thread with the new instance as its state. This
         // method returns without waiting for it, so the out value is read from this instance, not
         // the queued one.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpupd095);
         aP0_ErrorDsc=this.AV2ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupd095)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is written to the event log before the exception is rethrown on the pool
            // thread.
            GXUtil.SaveToEventLog("Upgrades for Version Versão 1.",e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The array works as an in/out parameter: the loaded class's execute gets element 0 and
         // may replace it with an error description.
         args = new Object[] {(string)AV2ErrorDsc};
         ClassLoader.Execute("apupd095","GeneXus.Programs.apupd095", new Object[] {context,remoteHandle,jContext}, "execute", args);
         // Copies the value back only if the array still has exactly one element.
         if ( args != null && args.Length == 1 )
         {
            this.AV2ErrorDsc = (string)args[0] ;
         }
         // cleanup runs after the result has been read back from the array.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes its connections; a shared context
         // stays open for its owner.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the context's error code to 0 before each run.
         context.Gx_err = 0;
      }

      private string AV2ErrorDsc ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private string aP0_ErrorDsc ;
   }

  /// <summary>
  /// Adds nothing to GXJWin beyond passing the handle and model context to the base constructor.
  /// </summary>
  public class pupd092_wrapper : GXJWin
  {
     public pupd092_wrapper( int hnd ,
                             com.genexus.ModelContext jContext ) : base( hnd ,
                                                                         jContext)
     {
     }
  }

  /// <summary>
  /// Follows the same pattern as pupd095 but loads and runs "apupd092".
  /// </summary>
  public class pupd092 : GXWinProcedure
  {
     public pupd092( int hnd ,
                     com.genexus.ModelContext jContext ) : base( hnd,
                                                                 jContext)
     {
        IsMain = true;
        context = new GeneXus.Application.GxContext() ;
        DataStoreUtil.LoadDataStores( context);
        dsDefault = context.GetDataStore("Default");
     }

     public pupd092( )
     {
        context = new GeneXus.Application.GxContext() ;
        DataStoreUtil.LoadDataStores( context);
        dsDefault = context.GetDataStore("Default");
        IsMain = true;
     }

     public pupd092( IGxContext context ) : base( -1 , null )
     {
        this.context = context;
        IsMain = false;
        dsDefault = context.GetDataStore("Default");
     }

     public pupd092( IGxContext context ,
                     int hnd ,
                     com.genexus.ModelContext jContext ) : base( hnd,
                                                                 jContext)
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
        this.AV2ErrorDsc = "" ;
        initialize();
        executePrivate();
        aP0_ErrorDsc=this.AV2ErrorDsc;
        return  ;
     }

     public string executeUdp( )
     {
        this.AV2ErrorDsc = "" ;
        initialize();
        executePrivate();
        aP0_ErrorDsc=this.AV2ErrorDsc;
        return AV2ErrorDsc ;
     }

     public void executeSubmit( out string aP0_ErrorDsc )
     {
        pupd092 objpupd092;
        objpupd092 = new pupd092();
        objpupd092.AV2ErrorDsc = "" ;
        // Gives the queued instance's own context the submitting context's configuration before it
        // is initialized.
        objpupd092.context.SetSubmitInitialConfig(context);
        objpupd092.initialize();
        System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpupd092);
        aP0_ErrorDsc=this.AV2ErrorDsc;
     }

     private void executePrivateCatch( Object stateInfo )
     {
        try
        {
           ((pupd092)stateInfo).executePrivate();
        }
        catch ( Exception e )
        {
           GXUtil.SaveToEventLog("Upgrades for Version Versão 1.",e);
           throw ;
        }
     }

     void executePrivate( )
     {
        args = new Object[] {(string)AV2ErrorDsc};
        // The args array is filled by the loaded class's execute, and element 0 is read back below
        // as the error description.
        ClassLoader.Execute("apupd092","GeneXus.Programs.apupd092", new Object[] {context,remoteHandle,jContext}, "execute", args);
        if ( args != null && args.Length == 1 )
        {
           this.AV2ErrorDsc = (string)args[0] ;
        }
        cleanup();
     }

     public override int getOutputType( )
     {
        return GxReportUtils.OUTPUT_RVIEWER_DLL;
     }

     public override void cleanup( )
     {
        CloseOpenCursors();
        // Connections are closed only when this instance created the context in its constructor.
        if ( IsMain )
        {
           context.CloseConnections();
        }
     }

     protected void CloseOpenCursors( )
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
