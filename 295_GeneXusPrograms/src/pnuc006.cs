/*
 * Works out four permission flags, Consultar, Incluir, Alterar and Excluir, for the logged-in user
 * in a SdtVariaveisGlobais on a named system object. Checks run in order: no logged user gives all
 * 0, and user type "A" gives all 1. The object name is then uppercased and passed through pnuc021;
 * type "P" gives all 1 unless the result is "SOLO ADMINISTRACIÓN", and the names "SOLO
 * ADMINISTRACIÓN" and "ACCESO SOCIO" give all 0. Otherwise the user's own access list is searched
 * first, then the profile's list. Only the lists already held in the object are used, with no
 * database read.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Handlers.Validation;
using GeneXus.Handlers.ErrorHandling;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.UI;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Web.Services;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc006 : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, so IsMain is true and cleanup closes
      /// the connections.
      /// </summary>
      public pnuc006( )
      {
         /* Constructor for standalone page */
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All four outputs start at 0, so any early return or an unmatched name grants no
      /// permission.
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
         ExecutePrivate();
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      /// <summary>
      /// Returns the Excluir flag as the result and the other three through out parameters.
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

      public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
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
         SubmitImpl();
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      protected override void ExecutePrivate( )
      {
         AV11Alterar = 0;
         AV12Excluir = 0;
         AV10Incluir = 0;
         AV9Consultar = 0;
         // A Usuariologado of 0 returns at once with all flags 0.
         if ( AV13VariaveisGlobais.gxTpr_Usuariologado == 0 )
         {
            cleanup();
            return  ;
         }
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            return  ;
         }
         // The uppercased name goes through pnuc021, and the special-name checks and list lookups
         // below compare against what it returns.
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
         GXt_char1 = AV15SisObjNome;
         new pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // Example: type "P" with any other name gets all four flags set to 1; with "SOLO
         // ADMINISTRACIÓN" it falls through to the next check and gets 0.
         if ( ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            return  ;
         }
         // Reached only by types other than "A"; for these two names no access list is consulted.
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
         AV22GXV1 = 1;
         // The first user entry whose uppercased name equals the looked-up name sets all four
         // flags and ends the search, so later duplicates are ignored. The 1-based index runs up
         // to Count, so an empty list skips the loop.
         while ( AV22GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
         {
            AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV22GXV1));
            if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
            {
               AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
               AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
               AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
               AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
               AV21isExiste = true;
               if (true) break;
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         // Profile entries are checked only when no user entry matched, so a user entry overrides
         // the profile even when its flags are 0. If neither list matches, all flags stay 0.
         if ( ! ( AV21isExiste ) )
         {
            AV23GXV2 = 1;
            while ( AV23GXV2 <= AV13VariaveisGlobais.gxTpr_Acessosperfil.Count )
            {
               AV14VariaveisGlobais_PerAcesso = ((SdtVariaveisGlobais_PerAcesso)AV13VariaveisGlobais.gxTpr_Acessosperfil.Item(AV23GXV2));
               if ( StringUtil.StrCmp(StringUtil.Upper( AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
               {
                  AV11Alterar = AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar;
                  AV12Excluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir;
                  AV10Incluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir;
                  AV9Consultar = AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar;
                  AV21isExiste = true;
                  if (true) break;
               }
               AV23GXV2 = (int)(AV23GXV2+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15SisObjNome = "";
         GXt_char1 = "";
         AV20EmpRuc = "";
         AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
         AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
      }

      private short AV9Consultar ;
      private short AV10Incluir ;
      private short AV11Alterar ;
      private short AV12Excluir ;
      private int AV22GXV1 ;
      private int AV23GXV2 ;
      private long AV17UsrCodigo ;
      private long AV18PerCodigo ;
      private long AV19EmpCodigo ;
      private string GXt_char1 ;
      private string AV20EmpRuc ;
      private bool AV21isExiste ;
      private string AV8pSisObjNome ;
      private string AV15SisObjNome ;
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
      private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
      private short aP2_Consultar ;
      private short aP3_Incluir ;
      private short aP4_Alterar ;
      private short aP5_Excluir ;
   }
}
