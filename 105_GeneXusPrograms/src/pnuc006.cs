/*
 * Decides four short permission flags for a named object and for the session held in an
 * SdtVariaveisGlobais structure. executePrivate applies fixed rules by user type and object name
 * first. If none of them applies, it copies the flags from the user's own access list, or failing
 * that from the profile's list. execute, executeUdp and executeSubmit differ only in how results
 * reach the caller and on which thread the work runs.
 */
using GeneXus;
using System;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Application;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Attributes;
using GeneXus.Security;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Encryption ;
using GeneXus.Http.Client;
using GeneXus.Http.Server ;
using GeneXus.Http ;
using GeneXus.XML ;
using GeneXus.Services ;
using System.Xml.Serialization;
using GxClasses = GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc006 : GXProcedure
   {
      public pnuc006( )
      {
         // Owns a fresh context, so cleanup closes its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc006( IGxContext context )
      {
         // Borrows the caller's context; cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                           string aP1_pSisObjNome ,
                           out short aP2_Consultar ,
                           out short aP3_Incluir ,
                           out short aP4_Alterar ,
                           out short aP5_Excluir )
      {
         this.AV13VariaveisGlobais = aP0_VariaveisGlobais;
         this.AV8pSisObjNome = aP1_pSisObjNome;
         // Flags start at 0 on every call, since the fields persist on the instance.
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

      public short executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                               string aP1_pSisObjNome ,
                               out short aP2_Consultar ,
                               out short aP3_Incluir ,
                               out short aP4_Alterar )
      {
         // The fourth flag goes to a private field and is also the return value.
         execute(aP0_VariaveisGlobais, aP1_pSisObjNome, out aP2_Consultar, out aP3_Incluir, out aP4_Alterar, out aP5_Excluir );
         return AV12Excluir ;
      }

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
         // Runs asynchronously on a separate instance and returns at once.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc006);
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc006)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Zeroed again so each early return below yields the stated defaults.
         AV11Alterar = 0 ;
         AV12Excluir = 0 ;
         AV10Incluir = 0 ;
         AV9Consultar = 0 ;
         // 0 means no logged user: every flag stays 0.
         if ( AV13VariaveisGlobais.gxTpr_Usuariologado == 0 )
         {
            cleanup();
            return  ;
         }
         // Type "A" gets every flag set to 1, whatever the object name.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV11Alterar = 1 ;
            AV12Excluir = 1 ;
            AV10Incluir = 1 ;
            AV9Consultar = 1 ;
            cleanup();
            return  ;
         }
         // The name is upper-cased, then replaced by pnuc021's output, and every later comparison
         // uses that result; "clientes", for example, reaches pnuc021 as "CLIENTES".
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
         GXt_char1 = AV15SisObjNome;
         new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // Type "P" gets all ones for any name except "SOLO ADMINISTRACIÓN"; for that name it
         // falls through to the next check and ends with zeros.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
         {
            if ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 )
            {
               AV11Alterar = 1 ;
               AV12Excluir = 1 ;
               AV10Incluir = 1 ;
               AV9Consultar = 1 ;
               cleanup();
               return  ;
            }
         }
         // Any user who reaches here is denied these two names, and the flags stay 0.
         if ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 || StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 )
         {
            cleanup();
            return  ;
         }
         AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
         AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
         AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         AV21isExiste = false;
         // The list is read with 1-based indexes, from 1 to Count inclusive.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
         {
            AV16VariaveisGlobais_UsrAcesso = (GeneXus.Programs.SdtVariaveisGlobais_UsrAcesso)((GeneXus.Programs.SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV24GXV1));
            // Only the entry name is upper-cased here, so a match needs pnuc021's output to be
            // upper case as well.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
            {
               AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
               AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
               AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
               AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
               AV21isExiste = true;
               // The first matching user entry wins; any later duplicate is ignored.
               if (true) break;
            }
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // The profile list is searched only when no user entry matched, so a user entry overrides
         // the profile. If neither list matches, all four flags remain 0.
         if ( ! AV21isExiste )
         {
            AV25GXV2 = 1;
            while ( AV25GXV2 <= AV13VariaveisGlobais.gxTpr_Acessosperfil.Count )
            {
               AV14VariaveisGlobais_PerAcesso = (GeneXus.Programs.SdtVariaveisGlobais_PerAcesso)((GeneXus.Programs.SdtVariaveisGlobais_PerAcesso)AV13VariaveisGlobais.gxTpr_Acessosperfil.Item(AV25GXV2));
               if ( StringUtil.StrCmp(StringUtil.Upper( AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
               {
                  AV11Alterar = AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar;
                  AV12Excluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir;
                  AV10Incluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir;
                  AV9Consultar = AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar;
                  AV21isExiste = true;
                  if (true) break;
               }
               AV25GXV2 = (int)(AV25GXV2+1);
            }
         }
         // Every path out of executePrivate, including the early returns, passes through cleanup.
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
         // Working fields are cleared here because initialize runs at the start of every execute.
         AV15SisObjNome = "";
         GXt_char1 = "";
         AV20EmpRuc = "";
         AV16VariaveisGlobais_UsrAcesso = new GeneXus.Programs.SdtVariaveisGlobais_UsrAcesso(context);
         AV14VariaveisGlobais_PerAcesso = new GeneXus.Programs.SdtVariaveisGlobais_PerAcesso(context);
         context.Gx_err = 0 ;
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
      /// <summary>
      /// Set when a user entry matched; it decides whether the profile list is searched.
      /// </summary>
      private bool AV21isExiste ;
      private string AV8pSisObjNome ;
      private string AV15SisObjNome ;
      private short aP2_Consultar ;
      private short aP3_Incluir ;
      private short aP4_Alterar ;
      private short aP5_Excluir ;
      private GeneXus.Programs.SdtVariaveisGlobais AV13VariaveisGlobais ;
      private GeneXus.Programs.SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
      private GeneXus.Programs.SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
   }

}
