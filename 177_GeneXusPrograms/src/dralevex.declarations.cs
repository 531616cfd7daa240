/*
 * Page-level setup and teardown for the dralevex web panel. initialize gives each field shown here
 * a starting value: empty strings, new business-data objects, an empty grid and one-slot fetch
 * buffers for eight database cursors. It registers those buffers with a DataStoreProvider so
 * fetched rows land in them. It also fixes the program name and description, hides the download
 * label and makes every grid and summary field read-only. cleanup closes cursors and, only when
 * this page is the main program, the context's connections.
 */
using System;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Transactions;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.WebControls.Grid;
using GeneXus.HttpHandlerFactory;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.SOAPWebReference;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class dralevex : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Cursors are always closed, but connections are closed only when IsMain is set. A panel
      /// running inside another program's context leaves the shared connections for that caller to
      /// close.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Strings start as "" rather than null, so later concatenation, trimming and comparisons on
      /// these fields do not need null checks. It reads context.GetSession() and passes context to
      /// the constructors, so context must already be assigned when this runs.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV26BilIntParceiro = "";
         A2349BilIntParceiro = "";
         A2350BilIntRUC = "";
         A2356BilIntSalt = "";
         A2357BilIntOrigem = "";
         A2358BilIntQtd = "";
         A156EmpRuc = "";
         A508EmpChaveParceiro = "";
         A1575SocClaveSocio = "";
         A1577SocRazaoSocial = "";
         // The invoice header and item objects are built against the current context, and later
         // work fills them instead of creating new ones.
         AV49SDT_FaturaIntercambio_Itens = new SdtSDT_FaturaIntercambio_Item(context);
         AV48SDT_FaturaIntercambio = new SdtSDT_FaturaIntercambio(context);
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblJsl_Jsonclick = "";
         GrddadosContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV16gridParceiro = "";
         AV38gridChaveParceiro = "";
         AV18gridRUC = "";
         AV19gridStrTipoDorravia = "";
         AV60btnInformaciones = "";
         AV63btnInformacionesExcel = "";
         AV76Pgmdesc = "";
         AV73Pgmname = "";
         AV56TotalRegistros = "";
         hsh = "";
         AV25VariaveisGlobais = new SdtVariaveisGlobais(context);
         GXEncryptionTmp = "";
         // DateTime.MinValue serves as the empty date for the temporary and the start/end range
         // fields below.
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         // Each H00IJ* array holds one value per selected column. The single slot is filled per
         // fetched row, so it only ever holds the current row.
         H00IJ2_A1574SocSequencial = new long[1] ;
         H00IJ2_A1575SocClaveSocio = new string[] {""} ;
         H00IJ2_A1577SocRazaoSocial = new string[] {""} ;
         H00IJ3_A1574SocSequencial = new long[1] ;
         H00IJ3_A1575SocClaveSocio = new string[] {""} ;
         H00IJ3_A1577SocRazaoSocial = new string[] {""} ;
         AV58SDTBRead = new SdtSDTBread(context);
         // The session handle is taken once here and reused by the panel's events for the lifetime
         // of this instance.
         AV59WebSession = context.GetSession();
         AV61BtnModeloHTML = "";
         AV62Window = new GXWindow();
         AV66ErrorDsc = "";
         AV67Diretorio = "";
         AV64Filename = "";
         AV71Aux_SDT_FaturaIntercambio = new SdtSDT_FaturaIntercambio(context);
         AV72Excel_SDT_FaturaIntercambio = new SdtSDT_FaturaIntercambio_Item(context);
         AV51item = new SdtSDT_FaturaIntercambio_Item(context);
         GrddadosRow = new GXWebRow();
         // The partner, RUC, company-code and partner-key collections start empty. Filtering code
         // that adds to them depends on this so that no values carry over from an earlier run.
         AV27BilIntParceiroCollection = new GxSimpleCollection<string>();
         H00IJ4_A2349BilIntParceiro = new string[] {""} ;
         AV29aUXBilIntParceiro = "";
         H00IJ5_A2359BilIntSequencial = new long[1] ;
         H00IJ5_A2354BilIntAno = new short[1] ;
         H00IJ5_A2355BilIntMes = new short[1] ;
         H00IJ5_A2349BilIntParceiro = new string[] {""} ;
         H00IJ5_A2350BilIntRUC = new string[] {""} ;
         H00IJ5_A2357BilIntOrigem = new string[] {""} ;
         H00IJ5_A2356BilIntSalt = new string[] {""} ;
         H00IJ5_A2358BilIntQtd = new string[] {""} ;
         H00IJ5_A2351BilIntTipoDorravia = new short[1] ;
         AV7DecryptedValue = "";
         AV50BilIntOrigem = "";
         H00IJ6_A1574SocSequencial = new long[1] ;
         H00IJ6_A1575SocClaveSocio = new string[] {""} ;
         H00IJ6_A1577SocRazaoSocial = new string[] {""} ;
         AV42iniDateTime = (DateTime)(DateTime.MinValue);
         AV41finDateTime = (DateTime)(DateTime.MinValue);
         AV44RUCCollection = new GxSimpleCollection<string>();
         AV57auxRuc = "";
         AV36EmpCodigoCollection = new GxSimpleCollection<long>();
         H00IJ7_A156EmpRuc = new string[] {""} ;
         H00IJ7_A1EmpCodigo = new long[1] ;
         AV45EmpChaveParceiroCollection = new GxSimpleCollection<string>();
         H00IJ8_A1EmpCodigo = new long[1] ;
         H00IJ8_A508EmpChaveParceiro = new string[] {""} ;
         H00IJ9_A1574SocSequencial = new long[1] ;
         H00IJ9_A1575SocClaveSocio = new string[] {""} ;
         H00IJ9_A1577SocRazaoSocial = new string[] {""} ;
         AV52auxHTML = "";
         GXt_char2 = "";
         lblTxbcabecalho2_Jsonclick = "";
         bttBtnpesquisar_Jsonclick = "";
         bttBtnexportarexcel_Jsonclick = "";
         lblTxtiframedownload_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock666_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTitulotipodorravia_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         subGrddados_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         GrddadosColumn = new GXWebColumn();
         // The buffer groups must stay in the same order as the cursors defined in
         // dralevex__default, eight of them in sequence (H00IJ2 through H00IJ9). The columns inside
         // each group must match that cursor's select list. Reordering either side binds fetched
         // values to the wrong fields.
         pr_default = new DataStoreProvider(context, new dralevex__default(),
            new Object[][] {
                new Object[] {
               H00IJ2_A1574SocSequencial, H00IJ2_A1575SocClaveSocio, H00IJ2_A1577SocRazaoSocial
               }
               , new Object[] {
               H00IJ3_A1574SocSequencial, H00IJ3_A1575SocClaveSocio, H00IJ3_A1577SocRazaoSocial
               }
               , new Object[] {
               H00IJ4_A2349BilIntParceiro
               }
               , new Object[] {
               H00IJ5_A2359BilIntSequencial, H00IJ5_A2354BilIntAno, H00IJ5_A2355BilIntMes, H00IJ5_A2349BilIntParceiro, H00IJ5_A2350BilIntRUC, H00IJ5_A2357BilIntOrigem, H00IJ5_A2356BilIntSalt, H00IJ5_A2358BilIntQtd, H00IJ5_A2351BilIntTipoDorravia
               }
               , new Object[] {
               H00IJ6_A1574SocSequencial, H00IJ6_A1575SocClaveSocio, H00IJ6_A1577SocRazaoSocial
               }
               , new Object[] {
               H00IJ7_A156EmpRuc, H00IJ7_A1EmpCodigo
               }
               , new Object[] {
               H00IJ8_A1EmpCodigo, H00IJ8_A508EmpChaveParceiro
               }
               , new Object[] {
               H00IJ9_A1574SocSequencial, H00IJ9_A1575SocClaveSocio, H00IJ9_A1577SocRazaoSocial
               }
            }
         );
         // Fixed description and program identifier for this panel. They do not depend on request
         // data.
         AV76Pgmdesc = "Facturación  Intercambio";
         AV73Pgmname = "DRALEVEX";
         AV76Pgmdesc = "Facturación  Intercambio";
         AV73Pgmname = "DRALEVEX";
         // Visible = 0 keeps the download iframe label hidden until something sets it visible
         // again.
         lblTxtiframedownload_Visible = 0;
         // Enabled = 0 on every grid column editor makes the result grid display-only, so rows
         // cannot be edited in place.
         edtavGridano_Enabled = 0;
         cmbavGridmes.Enabled = 0;
         edtavGridparceiro_Enabled = 0;
         edtavGridchaveparceiro_Enabled = 0;
         edtavGridruc_Enabled = 0;
         edtavGridqtdemitido_Enabled = 0;
         edtavGridqtdrecebido_Enabled = 0;
         edtavGridtotal_Enabled = 0;
         edtavGridstrtipodorravia_Enabled = 0;
         // The two information button fields in the grid are disabled too, like the data columns.
         edtavBtninformaciones_Enabled = 0;
         edtavBtninformacionesexcel_Enabled = 0;
         // The record and page totals are computed values shown read-only.
         edtavTotalregistros_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
      }
   }

}
