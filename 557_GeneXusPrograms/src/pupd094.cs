/*
 * Calls a procedure that is found and loaded by name at run time, handing it a one-element
 * argument array that starts with an empty error description and reading that description back
 * afterwards. Callers choose between a synchronous run through execute or executeUdp, and
 * executeSubmit, which prepares a new instance and hands it to the thread pool. Each run clears
 * the context's error state first and finishes with cleanup. Connection closing is tied to IsMain,
 * which is true only for instances that built their own context.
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
   public class pupd094_wrapper : GXJWin
   {
      public pupd094_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd ,
                                                                          jContext)
      {
      }
   }

   public class pupd094 : GXWinProcedure
   {
      public pupd094( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd,
                                                                  jContext)
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Creating a context here also loads the data stores into it, and IsMain marks this instance
      /// as the owner that must close the connections.
      /// </summary>
      public pupd094( )
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public pupd094( IGxContext context ) : base( -1 , null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public pupd094( IGxContext context ,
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

      /// <summary>
      /// Performs the same run as execute but returns the description directly; it also stores the
      /// description in the aP0_ErrorDsc field.
      /// </summary>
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
         pupd094 objpupd094;
         objpupd094 = new pupd094();
         objpupd094.AV2ErrorDsc = "" ;
         objpupd094.context.SetSubmitInitialConfig(context);
         objpupd094.initialize();
         // The queued instance, not this one, is passed as state, so executePrivateCatch runs
         // against that instance's fields and context.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpupd094);
         aP0_ErrorDsc=this.AV2ErrorDsc;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupd094)stateInfo).executePrivate();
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
         ClassLoader.Execute("apupd094","GeneXus.Programs.apupd094", new Object[] {context,remoteHandle,jContext}, "execute", args);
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

      /// <summary>
      /// Closes connections only for an instance that owns its context, so a procedure called with
      /// a shared context does not close connections its caller still uses.
      /// </summary>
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
      /// Clearing Gx_err before each run keeps error state from an earlier call from carrying into
      /// this one.
      /// </summary>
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
