/*
 * Decides the consult, include, alter and exclude flags for a system object from the session's
 * global variables. The checks run in a fixed order. A user code of 0 returns all zeros, and user
 * type "A" returns all ones. Otherwise the uppercased name is translated by pnuc021, and type "P"
 * gets all ones unless that name is "SOLO ADMINISTRACIÓN". That name, or "ACCESO SOCIO", then
 * yields zeros. In the remaining cases the user's own access list is searched first and the
 * profile list after it. The first matching entry supplies the flags, and no match leaves zeros.
 * Every path ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class pnuc006 : GXProcedure {
      public pnuc006()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }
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
		public short executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                               string aP1_pSisObjNome ,
                               out short aP2_Consultar ,
                               out short aP3_Incluir ,
                               out short aP4_Alterar )
		{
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
         // Flags are zeroed again here, so every early return below reports 0 unless a branch sets
         // them.
         AV11Alterar = 0;
         AV12Excluir = 0;
         AV10Incluir = 0;
         AV9Consultar = 0;
         // With a user code of 0, processing stops before any name translation or list search, and
         // all flags stay 0.
         if ( AV13VariaveisGlobais.gxTpr_Usuariologado == 0 )
         {
            cleanup();
            return  ;
         }
         // Type "A" is granted all four flags without looking at the object name.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            return  ;
         }
         // The name is uppercased before translation. GXt_char1 carries pnuc021's output back, and
         // that output replaces the name for all later comparisons.
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
         GXt_char1 = AV15SisObjNome;
         new GeneXus.Programs.pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // Example: type "P" with name "Clientes" gets all ones. Type "P" with "SOLO
         // ADMINISTRACIÓN" falls through to the next check and gets zeros.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 && StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            return  ;
         }
         // For any other user type, these two names return zeros without searching the access
         // lists. A type "P" user has already returned with ones for "ACCESO SOCIO".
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
         // The collections are indexed from 1 to Count inclusive. An empty list skips the loop
         // entirely.
         while ( AV22GXV1 <= AV13VariaveisGlobais.gxTpr_Acessosusuario.Count )
         {
            AV16VariaveisGlobais_UsrAcesso = ((SdtVariaveisGlobais_UsrAcesso)AV13VariaveisGlobais.gxTpr_Acessosusuario.Item(AV22GXV1));
            // Only the entry's name is uppercased here. The translated name is compared as pnuc021
            // returned it.
            if ( StringUtil.StrCmp(StringUtil.Upper( AV16VariaveisGlobais_UsrAcesso.gxTpr_Sisobjnome), AV15SisObjNome) == 0 )
            {
               // The entry's values are copied as they are, so they need not be 0 or 1.
               AV11Alterar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusralterar;
               AV12Excluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrexcluir;
               AV10Incluir = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrincluir;
               AV9Consultar = AV16VariaveisGlobais_UsrAcesso.gxTpr_Objusrconsultar;
               AV21isExiste = true;
               // Stops at the first match, so later entries with the same name are ignored.
               if (true) break;
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         // The profile list is used only when no user entry matched. A user entry therefore
         // overrides the profile, even when all its flags are 0.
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
         // If neither list matched, all four flags remain 0.
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, and closes the connections only when this procedure runs standalone
      /// (IsMain), then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Initializes the string fields and creates the access-entry holders before ExecutePrivate
      /// reads them.
      /// </summary>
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
		/// <summary>
		/// These are the 1-based loop positions for the user list and the profile list.
		/// </summary>
		private int AV22GXV1 ;
		private int AV23GXV2 ;
		private long AV17UsrCodigo ;
		private long AV18PerCodigo ;
		private long AV19EmpCodigo ;
		private string GXt_char1 ;
		private string AV20EmpRuc ;
		/// <summary>
		/// Set when a user-list entry matches. It decides whether the profile list is searched at
		/// all.
		/// </summary>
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
