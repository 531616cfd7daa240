/*
 * Checks whether a partner key and a white-label key form a valid pair, returning a validity flag
 * and an error text. The flag from pnuc308 picks one of two paths. When it is true, the check is
 * handed to pnuc657 unchanged. Otherwise the keys go into an SdtSDTValidaClaveWL request, pnuc659
 * runs it, and the answer is read from the returned SdtSDTValidaClaveWLRetorno. Call execute,
 * executeUdp or executeSubmit; each sets the inputs and then calls initialize before
 * executePrivate runs.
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
public class pnuc658 : GXProcedure
{
   /// <summary>
   /// Standalone constructor: builds its own context and loads the data stores. IsMain is true, so
   /// cleanup closes this context's connections.
   /// </summary>
   public pnuc658( )
   {
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Nested constructor: shares the caller's context. IsMain is false, so cleanup leaves the
   /// caller's connections open.
   /// </summary>
   public pnuc658( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Resets both outputs before running, so a path that never sets them still returns false and an
   /// empty string.
   /// </summary>
   public void execute( string aP0_SocClaveSocio ,
                        string aP1_SocClaveWL ,
                        out bool aP2_isValida ,
                        out string aP3_Exception )
   {
      this.AV10SocClaveSocio = aP0_SocClaveSocio;
      this.AV11SocClaveWL = aP1_SocClaveWL;
      this.AV9isValida = false ;
      this.AV8Exception = "" ;
      initialize();
      executePrivate();
      aP2_isValida=this.AV9isValida;
      aP3_Exception=this.AV8Exception;
   }

   /// <summary>
   /// Same as execute, but the error text comes back as the return value and not through an out
   /// parameter.
   /// </summary>
   public string executeUdp( string aP0_SocClaveSocio ,
                             string aP1_SocClaveWL ,
                             out bool aP2_isValida )
   {
      execute(aP0_SocClaveSocio, aP1_SocClaveWL, out aP2_isValida, out aP3_Exception );
      return AV8Exception ;
   }

   /// <summary>
   /// Runs the check on a fresh standalone instance on a thread-pool thread, and returns without
   /// waiting for it to finish.
   /// </summary>
   public void executeSubmit( string aP0_SocClaveSocio ,
                              string aP1_SocClaveWL ,
                              out bool aP2_isValida ,
                              out string aP3_Exception )
   {
      pnuc658 objpnuc658;
      objpnuc658 = new pnuc658();
      objpnuc658.AV10SocClaveSocio = aP0_SocClaveSocio;
      objpnuc658.AV11SocClaveWL = aP1_SocClaveWL;
      objpnuc658.AV9isValida = false ;
      objpnuc658.AV8Exception = "" ;
      // Copies the submit settings from this context into the worker's own context before
      // initialize runs.
      objpnuc658.context.SetSubmitInitialConfig(context);
      objpnuc658.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc658);
      aP2_isValida=this.AV9isValida;
      aP3_Exception=this.AV8Exception;
   }

   /// <summary>
   /// Thread-pool entry point: logs any failure to the event log and rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc658)stateInfo).executePrivate();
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
      GXt_boolean1 = AV12isNuvem;
      // pnuc308 sets the flag that chooses between delegating to pnuc657 and calling pnuc659.
      new pnuc308(context ).execute( out  GXt_boolean1) ;
      AV12isNuvem = GXt_boolean1;
      if ( AV12isNuvem )
      {
         // The same inputs and outputs are passed straight through, so pnuc657 decides both the
         // flag and the error text.
         new pnuc657(context ).execute(  AV10SocClaveSocio,  AV11SocClaveWL, out  AV9isValida, out  AV8Exception) ;
         cleanup();
         return  ;
      }
      else if ( ! AV12isNuvem )
      {
         AV17SDTValidaClaveWL = new SdtSDTValidaClaveWL(context);
         // Each key goes into its own field of the request's Datos part, which pnuc659 serializes
         // for the web service.
         AV17SDTValidaClaveWL.gxTpr_Datos.gxTpr_Chaveparceiro = AV10SocClaveSocio;
         AV17SDTValidaClaveWL.gxTpr_Datos.gxTpr_Chavewhitelabel = AV11SocClaveWL;
         new pnuc659(context ).execute(  AV17SDTValidaClaveWL, out  AV19SDTValidaClaveWLRetorno, out  AV18ErrorCode, out  AV16ErrorDsc) ;
         // Only the returned SDT is read: the validity flag from Datos and the error text from
         // Encabezado. The ErrorCode and ErrorDsc outputs of pnuc659 are not passed on.
         AV9isValida = AV19SDTValidaClaveWLRetorno.gxTpr_Datos.gxTpr_Isvalida;
         AV8Exception = AV19SDTValidaClaveWLRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
         cleanup();
         return  ;
      }
      cleanup();
   }

   /// <summary>
   /// Each path in executePrivate calls cleanup just before it returns.
   /// </summary>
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
      AV17SDTValidaClaveWL = new SdtSDTValidaClaveWL(context);
      AV19SDTValidaClaveWLRetorno = new SdtSDTValidaClaveWLRetorno(context);
      AV16ErrorDsc = "";
      context.Gx_err = 0;
   }

   private short AV18ErrorCode ;
   private bool AV12isNuvem ;
   private bool GXt_boolean1 ;
   private bool AV9isValida ;
   private string AV10SocClaveSocio ;
   private string AV11SocClaveWL ;
   private string AV8Exception ;
   private string AV16ErrorDsc ;
   private bool aP2_isValida ;
   private string aP3_Exception ;
   private SdtSDTValidaClaveWL AV17SDTValidaClaveWL ;
   private SdtSDTValidaClaveWLRetorno AV19SDTValidaClaveWLRetorno ;
}
}
