/*
 * Works out four permission flags (consult, include, alter, delete) for one system object from a
 * logged-in session's global variables, each flag 0 or 1 as set below or copied from an access
 * entry. A user with code 0 gets all zeros, and user type "A" gets all ones. The object name is
 * uppercased and passed through pnuc021, whose output replaces it. Type "P" then gets all ones
 * unless the name is "SOLO ADMINISTRACIÓN", and that name and "ACCESO SOCIO" otherwise yield
 * zeros. Other cases take the first matching entry in the user's own access list, then fall back
 * to the profile list, and leave zeros if neither has the name.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Web;

namespace GeneXus.Programs {
  public class pnuc006 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes its connections.
      /// </summary>
      public pnuc006()
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public pnuc006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The flags start at 0 here and again in ExecutePrivate, so every early return yields zeros
      /// unless a branch set them first.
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
      /// Returns the delete flag as the method result and the other three through out arguments.
      /// The fourth out target is the field aP5_Excluir.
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
      /// Same setup as execute, but SubmitImpl runs the work, and the outputs are copied from the
      /// fields once it returns.
      /// </summary>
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
         // No logged-in user: leave with all four flags at 0.
         if ( 0 == AV13VariaveisGlobais.gxTpr_Usuariologado )
         {
            cleanup();
            if (true) return;
         }
         // User type "A" gets every permission without looking at the object name.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            if (true) return;
         }
         // The name is uppercased before pnuc021, and its output is what the later checks and list
         // searches compare against.
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
         GXt_char1 = AV15SisObjNome;
         new pnuc021(context ).execute( AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // Type "P" gets everything except on "SOLO ADMINISTRACIÓN"; that name falls through to
         // the next check and yields zeros.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 && StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            if (true) return;
         }
         // For everyone else, these two names always yield zeros, whatever the access lists hold.
         if ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 || StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 )
         {
            cleanup();
            if (true) return;
         }
         AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
         AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
         AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         AV21isExiste = false;
         AV22GXV1 = 1;
         // The list index is 1-based. Entry names are uppercased before comparing, and the first
         // match wins and stops the search.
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
         // The profile list is checked only when no user entry matched. For example, a user of
         // type "U" asking for "clientes" with no user entry, and a profile entry "Clientes" with
         // alter 0 and the others 1, gets Alterar 0 and the other three 1.
         if ( ! AV21isExiste )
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

      public override void cleanup( )
      {
         CloseCursors();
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
