/*
 * Hands its caller a fixed text through an out parameter. Built without a context, it creates its
 * own context, loads the data stores and marks itself main, so cleanup closes the connections.
 * Built with a caller's context, it leaves them open. execute clears the output, resets the error
 * code, sets the text and cleans up before copying the value out, and executeUdp returns that same
 * value.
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
/// Returns the fixed login screen title text; no data access is involved.
/// </summary>
public class pnuc115 : GXProcedure
{
   public pnuc115( )
   {
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc115( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   public void execute( out string aP0_SisObjNome )
   {
      this.AV8SisObjNome = "" ;
      initialize();
      executePrivate();
      aP0_SisObjNome=this.AV8SisObjNome;
   }

   public string executeUdp( )
   {
      execute(out aP0_SisObjNome);
      return AV8SisObjNome ;
   }

   public void executeSubmit( out string aP0_SisObjNome )
   {
      pnuc115 objpnuc115;
      objpnuc115 = new pnuc115();
      objpnuc115.AV8SisObjNome = "" ;
      objpnuc115.context.SetSubmitInitialConfig(context);
      objpnuc115.initialize();
      // The work runs on a pool thread in a second instance. The out value copied on the next line
      // is this instance's field, not the worker's result.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc115);
      aP0_SisObjNome=this.AV8SisObjNome;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc115)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         // After logging, the exception is rethrown so that it is not swallowed silently on the
         // worker thread.
         throw ;
      }
   }

   void executePrivate( )
   {
      /* GeneXus formulas. */
      AV8SisObjNome = "LOGIN EN DORRAVIA WEB";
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

   private string AV8SisObjNome ;
   private string aP0_SisObjNome ;
}
}
