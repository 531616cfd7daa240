/*
 * Works out the four flags Consultar, Incluir, Alterar and Excluir for the logged-in user on a
 * named system object. If no user is logged in, every flag is 0. User type "A" gets 1 in all
 * flags, and type "P" gets 1 in all flags unless the object name, after upper-casing and passing
 * through pnuc021, is "SOLO ADMINISTRACIÓN". In every other case, except that object and "ACCESO
 * SOCIO", the flags are copied from the first matching per-user access entry, or failing that from
 * the first matching profile entry. If neither list matches, all flags stay 0.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class pnuc006 : GXProcedure
{
   public pnuc006( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   public pnuc006( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// The outputs are zeroed and then filled by executePrivate before they are copied to the out
   /// parameters.
   /// </summary>
   public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                        string aP1_pSisObjNome ,
                        out short aP2_Consultar ,
                        out short aP3_Incluir ,
                        out short aP4_Alterar ,
                        out short aP5_Excluir )
   {
      this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
      this.AV8pSisObjNome = aP1_pSisObjNome;
      this.AV9Consultar = 0 ;
      this.AV10Incluir = 0 ;
      this.AV11Alterar = 0 ;
      this.AV12Excluir = 0 ;
      initialize();
      executePrivate();
      aP2_Consultar=this.AV9Consultar;
      aP3_Incluir=this.AV10Incluir;
      aP4_Alterar=this.AV11Alterar;
      aP5_Excluir=this.AV12Excluir;
   }

   /// <summary>
   /// Only four of the five outputs are out parameters here: Excluir is returned instead, and its
   /// out slot goes to the private field aP5_Excluir.
   /// </summary>
   public short executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                            string aP1_pSisObjNome ,
                            out short aP2_Consultar ,
                            out short aP3_Incluir ,
                            out short aP4_Alterar )
   {
      execute(aP0_VariaveisGlobais, aP1_pSisObjNome, out aP2_Consultar, out aP3_Incluir, out aP4_Alterar, out aP5_Excluir);
      return AV12Excluir ;
   }

   /// <summary>
   /// The out values are read from this instance's fields right after queuing, so they are the
   /// values this instance already holds, not the ones computed by the queued copy.
   /// </summary>
   public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                              string aP1_pSisObjNome ,
                              out short aP2_Consultar ,
                              out short aP3_Incluir ,
                              out short aP4_Alterar ,
                              out short aP5_Excluir )
   {
      pnuc006 objpnuc006;
      objpnuc006 = new pnuc006();
      objpnuc006.AV13VariaveisGlobais = aP0_VariaveisGlobais;
      objpnuc006.AV8pSisObjNome = aP1_pSisObjNome;
      objpnuc006.AV9Consultar = 0 ;
      objpnuc006.AV10Incluir = 0 ;
      objpnuc006.AV11Alterar = 0 ;
      objpnuc006.AV12Excluir = 0 ;
      objpnuc006.context.SetSubmitInitialConfig(context);
      objpnuc006.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc006);
      aP2_Consultar=this.AV9Consultar;
      aP3_Incluir=this.AV10Incluir;
      aP4_Alterar=this.AV11Alterar;
      aP5_Excluir=this.AV12Excluir;
   }

   /// <summary>
   /// Logs any exception from the background run to the event log and then rethrows it on the pool
   /// thread.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((pnuc006)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog( "Upgrades for Vers\u00e3o 1.25.0.0 -",e);
         throw e;
      }
   }

   private void executePrivate( )
   {
      // The flags are reset here too, so every early return below leaves them at a defined value.
      this.AV11Alterar = 0 ;
      this.AV12Excluir = 0 ;
      this.AV10Incluir = 0 ;
      this.AV9Consultar = 0 ;
      // A logged-in user code of 0 ends the run with all four flags at 0.
      if ( AV13VariaveisGlobais.gxTpr_Usuariologado == 0 )
      {
         cleanup();
         if (true) return;
      }
      // User type "A" skips every lookup and has all four flags set to 1.
      if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
      {
         this.AV11Alterar = 1 ;
         this.AV12Excluir = 1 ;
         this.AV10Incluir = 1 ;
         this.AV9Consultar = 1 ;
         cleanup();
         if (true) return;
      }
      // The object name is upper-cased and then replaced by pnuc021's output; every comparison
      // below uses that result.
      AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome) ;
      GXt_char1 = AV15SisObjNome;
      new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
      AV15SisObjNome = GXt_char1;
      // Type "P" gets every flag for any object except "SOLO ADMINISTRACIÓN"; for that object it
      // falls through to the checks below.
      if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
      {
         if ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 )
         {
            this.AV11Alterar = 1 ;
            this.AV12Excluir = 1 ;
            this.AV10Incluir = 1 ;
            this.AV9Consultar = 1 ;
            cleanup();
            if (true) return;
         }
      }
      // For "SOLO ADMINISTRACIÓN" and "ACCESO SOCIO" no lookup is made, so the flags stay 0. For
      // example, a type "P" user asking for "SOLO ADMINISTRACIÓN" gets all zeros.
      if ( ! ( (StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN")==0) || (StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO")==0) ) )
      {
         AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
         AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
         AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         AV21isExiste = false;
         AV24GXV1 = 1;
         // User entries are searched first with a 1-based index. The first entry whose name
         // matches supplies all four flags and stops the search, so later duplicates are ignored.
         while ( AV24GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
         {
            AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV24GXV1));
            // Only the entry name is upper-cased here; it does not pass through pnuc021, so it
            // must equal the transformed object name as it stands.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
            {
               this.AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
               this.AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
               this.AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
               this.AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
               AV21isExiste = true;
               break;
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // Profile entries are searched only when no user entry matched, using the same
         // first-match rule.
         if ( ! AV21isExiste )
         {
            AV25GXV2 = 1;
            while ( AV25GXV2 <= AV13VariaveisGlobais.gxTpr_Acessosperfil.Count )
            {
               AV14VariaveisGlobais_PerAcesso = ((SdtVariaveisGlobais_PerAcesso)AV13VariaveisGlobais.gxTpr_Acessosperfil.Item(AV25GXV2));
               if ( StringUtil.StrCmp(StringUtil.Upper( AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
               {
                  this.AV11Alterar = AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar;
                  this.AV12Excluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir;
                  this.AV10Incluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir;
                  this.AV9Consultar = AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar;
                  AV21isExiste = true;
                  break;
               }
               AV25GXV2 = (int)(AV25GXV2+1);
            }
         }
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
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Resets the working strings and the loop item objects, and sets Gx_err to 0 before the run.
   /// </summary>
   public override void initialize( )
   {
      AV15SisObjNome = "";
      GXt_char1 = "";
      AV20EmpRuc = "";
      AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
      AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
      context.Gx_err = 0;
   }

   private short AV12Excluir ;
   private short AV11Alterar ;
   private short AV10Incluir ;
   private short AV9Consultar ;
   private int AV24GXV1 ;
   private int AV25GXV2 ;
   private long AV17UsrCodigo ;
   private long AV18PerCodigo ;
   private long AV19EmpCodigo ;
   private string GXt_char1 ;
   private string AV20EmpRuc ;
   private bool AV21isExiste ;
   private string AV8pSisObjNome ;
   private string AV15SisObjNome ;
   private short aP2_Consultar ;
   private short aP3_Incluir ;
   private short aP4_Alterar ;
   private short aP5_Excluir ;
   private SdtVariaveisGlobais AV13VariaveisGlobais ;
   private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
   private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
}

}
