/*
 * Works out four permission flags (consult, include, alter, delete) as shorts for an object name,
 * using the session globals passed in. If there is no logged-in user (code 0), all flags stay 0.
 * User type "A" gets all flags set to 1. For other types, the name is upper-cased and passed
 * through pnuc021, and the result decides the rest. Type "P" gets all flags unless that result is
 * "SOLO ADMINISTRACIÓN". Other types, for names other than "SOLO ADMINISTRACIÓN" and "ACCESO
 * SOCIO", take the flags from the first matching per-user access entry, or if none matches, from
 * the first matching profile entry. No match leaves every flag 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc006 : GXProcedure
   {
      public pnuc006( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and clears IsMain, so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public pnuc006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
      /// Returns the delete flag as its result, and gives the other three flags through the out
      /// parameters.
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
         // Zero means denied. These resets make every path that sets nothing end with all four
         // flags denied.
         AV11Alterar = 0;
         AV12Excluir = 0;
         AV10Incluir = 0;
         AV9Consultar = 0;
         if ( AV13VariaveisGlobais.gxTpr_Usuariologado != 0 )
         {
            if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
            {
               AV11Alterar = 1;
               AV12Excluir = 1;
               AV10Incluir = 1;
               AV9Consultar = 1;
            }
            else
            {
               // Comparisons below use pnuc021's output for the upper-cased name, not the raw
               // argument. Entry names are upper-cased too before comparing, so entries stored in
               // lower case still match.
               AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
               GXt_char1 = AV15SisObjNome;
               new GeneXus.Programs.pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
               AV15SisObjNome = GXt_char1;
               // For example, type "P" with name "CLIENTES" gets all four flags. Type "P" with
               // "SOLO ADMINISTRACIÓN" falls into the else branch, whose condition also excludes
               // that name, so all flags stay 0. Type "P" with "ACCESO SOCIO" is granted here.
               if ( ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) )
               {
                  AV11Alterar = 1;
                  AV12Excluir = 1;
                  AV10Incluir = 1;
                  AV9Consultar = 1;
               }
               else
               {
                  // Types other than "A" and "P" get nothing for "SOLO ADMINISTRACIÓN" or "ACCESO
                  // SOCIO", because both names skip the lookups.
                  if ( ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") != 0 ) )
                  {
                     AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
                     AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
                     AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
                     AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
                     AV21isExiste = false;
                     AV22GXV1 = 1;
                     // User entries are searched first and the first match wins, because of the
                     // break. Each flag is copied exactly as stored in the entry.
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
                     // The profile list is read only when no user entry named the object. For
                     // example, if there is no user entry for "CLIENTES" but a profile entry gives
                     // consult 1 and delete 0, those values are returned.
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
                  }
               }
            }
         }
         // Always reached, whichever branch set the flags.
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
      private short aP2_Consultar ;
      private short aP3_Incluir ;
      private short aP4_Alterar ;
      private short aP5_Excluir ;
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
      private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
   }

}
