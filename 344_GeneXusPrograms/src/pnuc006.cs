/*
 * Works out four short permission flags (consult, insert, alter, delete) for one system object
 * name and the logged-in user held in an SdtVariaveisGlobais value. execute stores its inputs in
 * fields, runs initialize and then ExecutePrivate, and copies the four fields back to the out
 * parameters, so the fields carry the result from the logic to every entry point. ExecutePrivate
 * decides in a fixed order: no logged user, then user type, then two special object names, then
 * the user's own access list, then the profile's access list. Each exit path goes through cleanup,
 * which closes cursors and, only for an instance that created its own context, its connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc006 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates and loads its own GxContext and sets IsMain, so cleanup will
      /// also close that context's connections.
      /// </summary>
      public pnuc006( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Entry used by other programs: reuses the caller's context, and IsMain false keeps cleanup
      /// from closing the caller's connections.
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
         // initialize gives the working strings and the two access-item fields their starting
         // values before ExecutePrivate runs.
         initialize();
         ExecutePrivate();
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      /// <summary>
      /// Same as execute but returns the delete flag instead of passing it out; the sixth out
      /// argument goes into the private aP5_Excluir field and equals the returned value.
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
         // Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly; the
         // out parameters are read from the fields right after SubmitImpl returns.
         SubmitImpl();
         aP2_Consultar=this.AV9Consultar;
         aP3_Incluir=this.AV10Incluir;
         aP4_Alterar=this.AV11Alterar;
         aP5_Excluir=this.AV12Excluir;
      }

      protected override void ExecutePrivate( )
      {
         // All four flags start at 0, so any return that does not set them denies everything.
         AV11Alterar = 0;
         AV12Excluir = 0;
         AV10Incluir = 0;
         AV9Consultar = 0;
         // A logged-user code of 0 returns at once with all flags 0.
         if ( (0==AV13VariaveisGlobais.gxTpr_Usuariologado) )
         {
            cleanup();
            if (true) return;
         }
         // User type "A" gets every flag set to 1 before any name lookup.
         if ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            if (true) return;
         }
         // The name is upper-cased and passed through pnuc021, whose output replaces it; every
         // later comparison uses this result, not the raw argument.
         AV15SisObjNome = StringUtil.Upper( AV8pSisObjNome);
         GXt_char1 = AV15SisObjNome;
         new GeneXus.Programs.pnuc021(context ).execute(  AV15SisObjNome, out  GXt_char1) ;
         AV15SisObjNome = GXt_char1;
         // User type "P" gets full rights on any object except "SOLO ADMINISTRACIÓN". Example: a
         // "P" user asking for "ACCESO SOCIO" gets all 1 here and never reaches the next check.
         if ( ( StringUtil.StrCmp(AV13VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 ) && ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") != 0 ) )
         {
            AV11Alterar = 1;
            AV12Excluir = 1;
            AV10Incluir = 1;
            AV9Consultar = 1;
            cleanup();
            if (true) return;
         }
         // Other users reaching here with either name get all 0; a "P" user only reaches this for
         // "SOLO ADMINISTRACIÓN".
         if ( ( StringUtil.StrCmp(AV15SisObjNome, "SOLO ADMINISTRACIÓN") == 0 ) || ( StringUtil.StrCmp(AV15SisObjNome, "ACCESO SOCIO") == 0 ) )
         {
            cleanup();
            if (true) return;
         }
         AV17UsrCodigo = AV13VariaveisGlobais.gxTpr_Usuariologado;
         AV18PerCodigo = AV13VariaveisGlobais.gxTpr_Perfilcodigo;
         AV19EmpCodigo = AV13VariaveisGlobais.gxTpr_Codigoempresa;
         AV20EmpRuc = AV13VariaveisGlobais.gxTpr_Rucempresa;
         AV21isExiste = false;
         // Searches the user's own access list first, 1-based; the first entry whose upper-cased
         // object name equals the resolved name supplies all four flags and ends the search.
         AV22GXV1 = 1;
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
         // The profile list is searched the same way only when no user entry matched; if neither
         // list has the name, the flags stay 0.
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

      /// <summary>
      /// Closes this program's cursors, closes connections only when IsMain, then calls ExitApp.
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

      public override void initialize( )
      {
         // Starts the working strings empty and creates empty access items; the loops replace the
         // item fields with collection entries.
         AV15SisObjNome = "";
         GXt_char1 = "";
         AV20EmpRuc = "";
         AV16VariaveisGlobais_UsrAcesso = new SdtVariaveisGlobais_UsrAcesso(context);
         AV14VariaveisGlobais_PerAcesso = new SdtVariaveisGlobais_PerAcesso(context);
      }

      /// <summary>
      /// Working copies of the four outputs, read back into the out parameters by execute and
      /// executeSubmit.
      /// </summary>
      private short AV9Consultar ;
      private short AV10Incluir ;
      private short AV11Alterar ;
      private short AV12Excluir ;
      /// <summary>
      /// 1-based indices for the user and profile access collections.
      /// </summary>
      private int AV22GXV1 ;
      private int AV23GXV2 ;
      private long AV17UsrCodigo ;
      private long AV18PerCodigo ;
      private long AV19EmpCodigo ;
      private string GXt_char1 ;
      private string AV20EmpRuc ;
      /// <summary>
      /// Set once a user entry matched, which skips the profile search.
      /// </summary>
      private bool AV21isExiste ;
      private string AV8pSisObjNome ;
      private string AV15SisObjNome ;
      private SdtVariaveisGlobais AV13VariaveisGlobais ;
      private SdtVariaveisGlobais_UsrAcesso AV16VariaveisGlobais_UsrAcesso ;
      private SdtVariaveisGlobais_PerAcesso AV14VariaveisGlobais_PerAcesso ;
      /// <summary>
      /// Receives the sixth out argument when executeUdp calls execute.
      /// </summary>
      private short aP2_Consultar ;
      private short aP3_Incluir ;
      private short aP4_Alterar ;
      private short aP5_Excluir ;
   }

}
