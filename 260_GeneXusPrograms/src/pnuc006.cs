/*
 * Works out four permission flags (consult, insert, alter, delete), each 0 or 1, for one system
 * object from the session data in SdtVariaveisGlobais. Rules are applied in priority order: no
 * logged-in user, user type "A", user type "P", two fixed object names, then the user's own access
 * list, then the profile's access list. Every early exit calls cleanup before returning. If
 * nothing matches, all four flags stay 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc006 : GXProcedure
   {
      public pnuc006( )
      {
         // A standalone run creates its own context. IsMain makes cleanup close the connections.
         context = new GxContext( ) ;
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
      /// The outputs are zeroed before the run, so a caller gets 0 for every flag when an early
      /// rule denies access.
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
      /// Returns the delete flag as the function result. Its out value lands in the aP5_Excluir
      /// field.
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
         AV11Alterar = 0 ;
         AV12Excluir = 0 ;
         AV10Incluir = 0 ;
         AV9Consultar = 0 ;
         // A logged-in user code of zero means no session, so all flags stay 0.
         if ( (0==AV13VariaveisGlobais.gxTpr_Usuariologado) )
         {
            cleanup();
            if (true) return;
         }
         // Type "A" gets every permission regardless of the object name. The comparison is exact
         // and case-sensitive.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            /* Optimized group. */
            AV11Alterar = 1 ;
            AV12Excluir = 1 ;
            AV10Incluir = 1 ;
            AV9Consultar = 1 ;
            /* End optimized group. */
            cleanup();
            if (true) return;
         }
         // The name is uppercased and then passed through pnuc021. The result is what every later
         // comparison uses.
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome) ;
         GXt_char1 = AV15SisObjNome;
         new pnuc021(context ).execute( AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // Type "P" gets full access except for "SOLO ADMINISTRACIÓN". For example, a "P" user
         // asking for "ACCESO SOCIO" is granted everything here, before the next check can deny
         // it.
         if ( (StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P")==0) && StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 )
         {
            /* Optimized group. */
            AV11Alterar = 1 ;
            AV12Excluir = 1 ;
            AV10Incluir = 1 ;
            AV9Consultar = 1 ;
            /* End optimized group. */
            cleanup();
            if (true) return;
         }
         // For any other type, and for "P" on "SOLO ADMINISTRACIÓN", these two names always deny
         // with all flags at 0.
         if ( (StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN")==0) || (StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO")==0) )
         {
            cleanup();
            if (true) return;
         }
         AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
         AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
         AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         AV21isExiste = false ;
         AV22GXV1 = 1;
         // Scans the user's access list (1-based) and uppercases each entry before comparing. The
         // first match supplies all four flags and stops the search.
         while ( AV22GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
         {
            AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV22GXV1));
            if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
            {
               /* Optimized group. */
               AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar ;
               AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir ;
               AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir ;
               AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar ;
               /* End optimized group. */
               AV21isExiste = true;
               break;
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         // The profile list is consulted only when the user list had no entry. A user entry, even
         // with all flags 0, therefore overrides the profile.
         if ( ! ( AV21isExiste ) )
         {
            AV23GXV2 = 1;
            while ( AV23GXV2 <= AV13VariaveisGlobais.gxTpr_Acessosperfil.Count )
            {
               AV14VariaveisGlobais_PerAcesso = ((SdtVariaveisGlobais_PerAcesso)AV13VariaveisGlobais.gxTpr_Acessosperfil.Item(AV23GXV2));
               if ( StringUtil.StrCmp(StringUtil.Upper( AV14VariaveisGlobais_PerAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
               {
                  /* Optimized group. */
                  AV11Alterar = AV14VariaveisGlobais_PerAcesso.gxTpr_Peralterar ;
                  AV12Excluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perexcluir ;
                  AV10Incluir = AV14VariaveisGlobais_PerAcesso.gxTpr_Perincluir ;
                  AV9Consultar = AV14VariaveisGlobais_PerAcesso.gxTpr_Perconsultar ;
                  /* End optimized group. */
                  AV21isExiste = true;
                  break;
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
         AV15SisObjNome = "" ;
         GXt_char1 = "" ;
         AV20EmpRuc = "" ;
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
