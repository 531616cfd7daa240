/*
 * Resets the users' list page for each request and releases its data access when the request ends.
 * initialize gives every string field an empty value and every object field a fresh instance. It
 * also links the data store provider to the page's result buffers and disables the display-only
 * grid and pager fields. cleanup closes the cursors and, for a page that owns its context, the
 * connections. initialize must run after createObjects, because it sets Enabled on three combos
 * that createObjects builds. It must also run before the first query, because the cursors fill the
 * buffers made here.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.UI;
namespace GeneXus.Programs {
   /// <summary>
   /// pelnora057
   /// </summary>
   public partial class pelnora057 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs as the last step of webExecute, after the page or the Ajax response has been
      /// produced, so no later step can still need an open cursor.
      /// </summary>
      public override void cleanup()
      {
         // Cursors are closed on every request, whichever constructor built the page.
         CloseCursors();
         // Connections are closed only when this page owns the context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// Must run before anything is drawn or queried, because the drawing and query code uses
      /// these fields directly and never checks them for null.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV30UsrNome = "";
         AV40UsrEmail = "";
         AV70UsrChaveParceiro = "";
         AV47FilTipoUsuario = "";
         AV31Usuativocombo = "";
         AV68FilUsuarioConfirmado = "";
         // The login-type filter starts at 1, not 0. This is the value drawn in its combo, posted
         // back as GXH_vUSRTPOLOGIN and passed to the user cursor on the first refresh.
         AV71UsrTpoLogin = 1;
         AV73Pgmname = "";
         A1404UsrTipo = "";
         AV65ErrorDsc = "";
         AV56Exception = "";
         AV66AuxMessage = "";
         // Built with this page's context. RF7Y2 passes its Usrtipo and Usrchaveparceiro values to
         // the user cursor.
         AV33VariaveisGlobais = new SdtVariaveisGlobais(context);
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         // The grid container is made once here. RF7Y2 clears its rows in Ajax call mode and then
         // fills it with one row per loaded user.
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV5Alterar = "";
         AV9Excluir = "";
         AV51EmpUsuarios = "";
         AV52LogUsuario = "";
         AV58ReenviarEmail = "";
         A24UsrNome = "";
         A486UsrEmail = "";
         AV62UsuarioConfirmado = "";
         AV50TipoUsuario = "";
         AV46gridStatus = "";
         AV74Pgmdesc = "";
         lV30UsrNome = "";
         lV40UsrEmail = "";
         A1405UsrChaveParceiro = "";
         // Each buffer is a one-element array because every fetch writes the current row into
         // index 0.
         H007Y2_A1405UsrChaveParceiro = new string[] {""} ;
         H007Y2_n1405UsrChaveParceiro = new bool[] {false} ;
         H007Y2_A1404UsrTipo = new string[] {""} ;
         H007Y2_A2096UsrEmailConfirmado = new bool[] {false} ;
         H007Y2_n2096UsrEmailConfirmado = new bool[] {false} ;
         // Numeric buffers need only their length, because their single element already starts at
         // 0.
         H007Y2_A2319UsrTpoLogin = new short[1] ;
         H007Y2_n2319UsrTpoLogin = new bool[] {false} ;
         H007Y2_A486UsrEmail = new string[] {""} ;
         H007Y2_A24UsrNome = new string[] {""} ;
         H007Y2_A18UsrAtivo = new bool[] {false} ;
         H007Y2_A21UsrCorporativo = new bool[] {false} ;
         H007Y2_A1002UsrWebCodigo = new long[1] ;
         H007Y2_n1002UsrWebCodigo = new bool[] {false} ;
         H007Y2_A491UsrCodigo = new long[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         // Single-value buffer for the second cursor's record count.
         H007Y3_AGRDDADOS_nRecordCount = new long[1] ;
         AV35TotalRegistors = "";
         GXEncryptionTmp = "";
         AV22SDTBRead = new SdtSDTBread(context);
         AV34WebSession = context.GetSession();
         AV39auxHTML = "";
         GXt_char2 = "";
         AV42Window = new GXWindow();
         lblTxttitulo_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtnnovo_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTxtusrnome_Jsonclick = "";
         lblTxtusremail_Jsonclick = "";
         lblTxtclasocio_Jsonclick = "";
         lblTbtipo_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GrddadosRow = new GXWebRow();
         subGrddados_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GrddadosColumn = new GXWebColumn();
         // Each inner array lists result buffers in the order the matching cursor fills them:
         // cursor 0 reads user rows, and cursor 1 reads only the grid record count.
         pr_default = new DataStoreProvider(context, new pelnora057__default(),
            new Object[][] {
                new Object[] {
               H007Y2_A1405UsrChaveParceiro, H007Y2_n1405UsrChaveParceiro, H007Y2_A1404UsrTipo, H007Y2_A2096UsrEmailConfirmado, H007Y2_n2096UsrEmailConfirmado, H007Y2_A2319UsrTpoLogin, H007Y2_n2319UsrTpoLogin, H007Y2_A486UsrEmail, H007Y2_A24UsrNome, H007Y2_A18UsrAtivo,
               H007Y2_A21UsrCorporativo, H007Y2_A1002UsrWebCodigo, H007Y2_n1002UsrWebCodigo, H007Y2_A491UsrCodigo
               }
               , new Object[] {
               H007Y3_AGRDDADOS_nRecordCount
               }
            }
         );
         AV74Pgmdesc = "Usuarios del Sistema" ;
         AV73Pgmname = "PELNORA057";
         /* GeneXus formulas. */
         AV74Pgmdesc = "Usuarios del Sistema" ;
         AV73Pgmname = "PELNORA057";
         // These grid and summary fields are display-only, so their input is disabled from the
         // start.
         edtavIsreenviaremail_Enabled = 0;
         edtavAlterar_Enabled = 0;
         edtavExcluir_Enabled = 0;
         edtavEmpusuarios_Enabled = 0;
         edtavLogusuario_Enabled = 0;
         edtavReenviaremail_Enabled = 0;
         cmbavUsuarioconfirmado.Enabled = 0;
         cmbavTipousuario.Enabled = 0;
         cmbavGridstatus.Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }
}
