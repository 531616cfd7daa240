/*
 * Computes a boolean flag from the short code that pnuc547 writes. Built without a context, it
 * creates its own context, loads the data stores and closes the connections in cleanup. Given a
 * context, it passes that context to pnuc547 and leaves the connections open. execute clears the
 * flag, resets the error code, runs the test and copies the flag out, and executeUdp returns the
 * same flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// Reports cloud mode: true only when pnuc547 returns type 2 or 3, false for every other value
/// including 0.
/// </summary>
public class pnuc308 : GXProcedure
{
   public pnuc308( )
   {
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc308( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( out bool aP0_isNuvem )
   {
      this.AV9isNuvem = false ;
      initialize();
      executePrivate();
      aP0_isNuvem=this.AV9isNuvem;
   }

   public bool executeUdp( )
   {
      execute(out aP0_isNuvem);
      return AV9isNuvem ;
   }

   public void executeSubmit( out bool aP0_isNuvem )
   {
      pnuc308 objpnuc308;
      objpnuc308 = new pnuc308();
      objpnuc308.AV9isNuvem = false ;
      objpnuc308.context.SetSubmitInitialConfig(context);
      objpnuc308.initialize();
      // Only the worker instance runs executePrivate. The flag copied out next is this instance's
      // field, so it is not the worker's answer.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc308);
      aP0_isNuvem=this.AV9isNuvem;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc308)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      /* GeneXus formulas. */
      GXt_int1 = AV15auxTipoDorraVia;
      // pnuc547 is built with this procedure's context, so both run in one session. GXt_int1
      // carries the code back from the out argument.
      new pnuc547(context ).execute( out  GXt_int1) ;
      AV15auxTipoDorraVia = GXt_int1;
      // Worked example: a code of 2 or 3 sets the flag to true, while 1, 4 or 0 leave it false.
      if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
      {
         AV9isNuvem = true;
      }
      else
      {
         AV9isNuvem = false;
      }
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

   public override void initialize( )
   {
      context.Gx_err = 0;
   }

   private short AV15auxTipoDorraVia ;
   private short GXt_int1 ;
   private bool AV9isNuvem ;
   private bool aP0_isNuvem ;
}
}
