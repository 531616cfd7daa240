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
/// Returns whether a partner key and white-label key are valid, using pnuc657 in cloud mode and the
/// remote SOAP check in pnuc659 otherwise.
/// </summary>
public class pnuc658 : GXProcedure
{
   public pnuc658( )
   {
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc658( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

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

   public string executeUdp( string aP0_SocClaveSocio ,
                             string aP1_SocClaveWL ,
                             out bool aP2_isValida )
   {
      execute(aP0_SocClaveSocio, aP1_SocClaveWL, out aP2_isValida, out aP3_Exception );
      return AV8Exception ;
   }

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
      objpnuc658.context.SetSubmitInitialConfig(context);
      objpnuc658.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc658);
      aP2_isValida=this.AV9isValida;
      aP3_Exception=this.AV8Exception;
   }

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

   /// <summary>
   /// Both branches return, so the final cleanup is reached only if neither condition holds, which
   /// cannot happen for a bool.
   /// </summary>
   void executePrivate( )
   {
      /* GeneXus formulas. */
      GXt_boolean1 = AV12isNuvem;
      new pnuc308(context ).execute( out  GXt_boolean1) ;
      AV12isNuvem = GXt_boolean1;
      if ( AV12isNuvem )
      {
         // In cloud mode the outputs come directly from pnuc657 and no remote request is made.
         new pnuc657(context ).execute(  AV10SocClaveSocio,  AV11SocClaveWL, out  AV9isValida, out  AV8Exception) ;
         cleanup();
         return  ;
      }
      else if ( ! AV12isNuvem )
      {
         AV17SDTValidaClaveWL = new SdtSDTValidaClaveWL(context);
         AV17SDTValidaClaveWL.gxTpr_Datos.gxTpr_Chaveparceiro = AV10SocClaveSocio;
         AV17SDTValidaClaveWL.gxTpr_Datos.gxTpr_Chavewhitelabel = AV11SocClaveWL;
         // The error code and description from pnuc659 are not passed on; the caller sees only the
         // validity flag and the error text carried inside the reply header.
         new pnuc659(context ).execute(  AV17SDTValidaClaveWL, out  AV19SDTValidaClaveWLRetorno, out  AV18ErrorCode, out  AV16ErrorDsc) ;
         // On a transport failure or an exception the reply object is still fresh, so the flag
         // keeps that object's default value and the header error text may be empty even though
         // the call failed.
         AV9isValida = AV19SDTValidaClaveWLRetorno.gxTpr_Datos.gxTpr_Isvalida;
         AV8Exception = AV19SDTValidaClaveWLRetorno.gxTpr_Encabezado.gxTpr_Errordsc;
         cleanup();
         return  ;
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
      new pnuc547(context ).execute( out  GXt_int1) ;
      AV15auxTipoDorraVia = GXt_int1;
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

/// <summary>
/// Deletes a white-label by code: first the dependent TNUC030Empresas rows, then the TNUC030 row,
/// and commits both in cleanup.
/// </summary>
public class pnuc295 : GXProcedure
{
   public pnuc295( )
   {
      context = new GeneXus.Application.GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc295( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   public void execute( long aP0_WlbCodigo )
   {
      this.AV8WlbCodigo = aP0_WlbCodigo;
      initialize();
      executePrivate();
   }

   public void executeSubmit( long aP0_WlbCodigo )
   {
      pnuc295 objpnuc295;
      objpnuc295 = new pnuc295();
      objpnuc295.AV8WlbCodigo = aP0_WlbCodigo;
      objpnuc295.context.SetSubmitInitialConfig(context);
      objpnuc295.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc295);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc295)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      // Dependent rows go first so the parent delete that follows does not leave children
      // referring to a missing code.
      pr_default.execute(0, new Object[] {AV8WlbCodigo});
      pr_default.close(0);
      // Marks the table as changed so smart cache readers do not serve deleted rows.
      dsDefault.SmartCacheProvider.SetUpdated("TNUC030Empresas") ;
      pr_default.execute(1, new Object[] {AV8WlbCodigo});
      // Deletes the parent only if a row with this code exists; an unknown code only removes
      // children, if there are any, and commits without error.
      while ( (pr_default.getStatus(1) != 101) )
      {
         A1409WLbCodigo = P00SD3_A1409WLbCodigo[0];
         pr_default.execute(2, new Object[] {A1409WLbCodigo});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC030") ;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(1);
      cleanup();
   }

   public override void cleanup( )
   {
      // The commit happens here, so deletions done before an exception inside executePrivate are
      // not committed by this path.
      context.CommitDataStores("pnuc295",pr_default);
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
      scmdbuf = "";
      P00SD3_A1409WLbCodigo = new long[1] ;
      pr_default = new DataStoreProvider(context, new pnuc295__default(),
         new Object[][] {
             new Object[] {
            }
            , new Object[] {
            P00SD3_A1409WLbCodigo
            }
            , new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private long AV8WlbCodigo ;
   private long A1409WLbCodigo ;
   private string scmdbuf ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P00SD3_A1409WLbCodigo ;
}
}
