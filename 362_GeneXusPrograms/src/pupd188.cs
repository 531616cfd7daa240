/*
 * Runs a procedure named apupd188, loaded by name at run time, with one short input code, and
 * returns the error code and description it reports. Callers either run it inline through execute
 * or queue a fresh instance on the thread pool through executeSubmit. Both paths call initialize
 * and then executePrivate, which invokes the loaded procedure, copies its results into fields and
 * finally calls cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pupd188 : GXProcedure
   {
      public pupd188( )
      {
         // This instance owns the context it creates here, so IsMain is set and cleanup later
         // closes the connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public pupd188( IGxContext context )
      {
         this.context = context;
         // A context passed in by the caller stays open after cleanup because IsMain is false.
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV2TipoDorraVia = aP0_TipoDorraVia;
         this.AV3ErrorCode = 0 ;
         this.AV4ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP1_ErrorCode=this.AV3ErrorCode;
         aP2_ErrorDsc=this.AV4ErrorDsc;
      }

      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV4ErrorDsc ;
      }

      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         pupd188 objpupd188;
         objpupd188 = new pupd188();
         objpupd188.AV2TipoDorraVia = aP0_TipoDorraVia;
         objpupd188.AV3ErrorCode = 0 ;
         objpupd188.AV4ErrorDsc = "" ;
         objpupd188.context.SetSubmitInitialConfig(context);
         objpupd188.initialize();
         // The call returns without waiting for the queued work, so the outputs below are read
         // from this instance's fields rather than from the queued one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd188);
         aP1_ErrorCode=this.AV3ErrorCode;
         aP2_ErrorDsc=this.AV4ErrorDsc;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupd188)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.82.0.0 -", e);
            // The exception is logged before it is rethrown, so a failure on a pool thread leaves
            // a record.
            throw ;
         }
      }

      void executePrivate( )
      {
         args = new Object[] {(short)AV2TipoDorraVia,(short)AV3ErrorCode,(string)AV4ErrorDsc} ;
         ClassLoader.Execute("apupd188","GeneXus.Programs","apupd188", new Object[] {context }, "execute", args);
         // The loaded procedure returns its outputs by overwriting the array slots: slot 1 holds
         // the error code and slot 2 the description.
         if ( ( args != null ) && ( args.Length == 3 ) )
         {
            AV3ErrorCode = (short)(args[1]) ;
            AV4ErrorDsc = (string)(args[2]) ;
         }
         cleanup();
      }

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
         AV4ErrorDsc = "" ;
         context.Gx_err = 0 ;
      }

      private short AV2TipoDorraVia ;
      private short AV3ErrorCode ;
      private string AV4ErrorDsc ;
      private IGxDataStore dsDefault ;
      private Object[] args ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

}
