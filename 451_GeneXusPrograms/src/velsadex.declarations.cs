/*
 * Sets up a multi-company licence request web page, as part of a class. initialize allocates the
 * strings, data objects, grid container, session handle and the one-slot fetch buffers that the
 * data provider fills for each of four queries, then makes the grid and summary fields read-only.
 * initialize_properties sets default visibility, enabled flags, styling and captions for the form,
 * the pagination controls and the branch grid. cleanup flushes buffered output and closes
 * connections only when this page is the main object.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.Sessions;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Data.SqlTypes;
using GeneXus.Search;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Utils.SdtMessages;
using System.Web.Services.Protocols;
using GxEncryption;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class velsadex : GXDataArea, IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         // The base defaults are applied first, so each assignment below overrides them for this
         // page rather than being overwritten by them.
         init_default_properties( ) ;
         edtavGridempcoddgisucursal_Jsonclick = "";
         // Most grid columns get visibility -1, while the RUC, encrypted key and environment grid
         // columns below get 0, so those three start out differently from the rest.
         edtavGridempcoddgisucursal_Visible = -1;
         edtavGridempsucstatus_Jsonclick = "";
         edtavGridempsucstatus_Visible = -1;
         edtavStatuslicenca_Jsonclick = "";
         edtavStatuslicenca_Visible = -1;
         edtavGridempnomsucursal_Jsonclick = "";
         edtavGridempnomsucursal_Visible = -1;
         edtavGridempcodigo_Jsonclick = "";
         edtavGridempcodigo_Visible = -1;
         edtavGridempruc_Jsonclick = "";
         edtavGridempruc_Visible = 0;
         edtavEmpchvcript_Jsonclick = "";
         edtavEmpchvcript_Visible = 0;
         cmbavGridambiente_Jsonclick = "";
         cmbavGridambiente.Visible = 0;
         // The selection checkbox is the one grid control left both visible and enabled here, so a
         // user can tick branches to include in the request.
         chkavSolicitar.Visible = -1;
         chkavSolicitar.Enabled = 1;
         edtavEmpruc_Jsonclick = "";
         edtavEmpcoddgisucursal_Jsonclick = "";
         cmbavEmpsucstatus_Jsonclick = "";
         cmbavStatussollicenca_Jsonclick = "";
         edtavEmpnomsucursal_Jsonclick = "";
         edtavEmpcodigo_Jsonclick = "";
         lblTxbruc_Visible = 1;
         edtavTotalregistors_Jsonclick = "";
         // The total-records and total-pages fields get different background colour values, set as
         // RGB integers.
         edtavTotalregistors_Backcolor = (int)(0xFFFFFF);
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0x000000);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         edtavCurrentpage_Jsonclick = "";
         edtavCurrentpage_Enabled = 1;
         edtavCurrentpage_Visible = 1;
         lblTxbajudawl_Visible = 1;
         cmbavEmpwlativo_Jsonclick = "";
         lblTbwl_Visible = 1;
         cmbavAmbiente_Jsonclick = "";
         edtavEmpchvlicenca_Jsonclick = "";
         edtavCtlpersonemail_Jsonclick = "";
         edtavCtlpersonname_Jsonclick = "";
         edtavCtlpartnerid_Jsonclick = "";
         // With collapsing and row selection turned off, the grid has no built-in row selection,
         // so rows are picked through the checkbox column.
         subTblsucursais_Allowcollapsing = 0;
         subTblsucursais_Allowselection = 0;
         edtavGridempcoddgisucursal_Enabled = 1;
         edtavGridempsucstatus_Enabled = 1;
         edtavStatuslicenca_Enabled = 1;
         edtavStatuslicenca_Forecolor = (int)(0x000000);
         edtavGridempnomsucursal_Enabled = 1;
         edtavGridempcodigo_Enabled = 1;
         edtavGridempruc_Enabled = 1;
         edtavEmpchvcript_Enabled = 1;
         cmbavGridambiente.Enabled = 1;
         subTblsucursais_Class = "Grid tab_master";
         lblTxbmensagem2_Caption = "";
         // The two forward pager buttons get the active class and the two backward ones the
         // inactive class, so the pager starts with the two pairs styled differently.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxbempsel_Caption = "empresas seleccionadas para solicitud de licencia";
         cmbavEmpwlativo.Visible = 1;
         lblTxbajudawl_Caption = "txbAjudaWL";
         edtavEmpruc_Visible = 1;
         lblTxbtitulo_Caption = "Licenciamiento Multiempresa";
         // Rows set to 0 is the grid's row-count property as given here. The width of 100 is
         // stored without a unit in this code.
         subTblsucursais_Width = 100;
         subTblsucursais_Backcolorstyle = 0;
         lblTxbmensagem_Caption = "";
         subTblsucursais_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Licenciamiento Multiempresa";
      }

      protected override bool IsSpaSupported( )
      {
         // Returning false opts this page out of single-page-app handling in the base class.
         return false ;
      }

      public override void InitializeDynEvents( )
      {
      }

      public override void cleanup( )
      {
         // Output is flushed before cursors and connections are released, so pending response
         // content is written first.
         base.flushBuffer();
         CloseOpenCursors();
         // Only the main object closes the context's connections, so a page run inside another
         // object leaves the caller's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GXEncryptionTmp = "";
         // These data objects are bound to the current context when created, and the later cursor
         // and session work uses the same context.
         AV13PRD004SolicitaLicenca = new SdtPRD004SolicitaLicenca(context);
         // The collection is typed by name, so its items are created as SdtSDTEmpresasSelecionadas
         // objects in the GeneXus.Programs namespace.
         AV37SDTEmpresasSelecionadasCollection = new GxObjectCollection( context, "SDTEmpresasSelecionadas", "KB_DorraViaUY", "SdtSDTEmpresasSelecionadas", "GeneXus.Programs");
         AV11VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV55SDTContagemEmpresasLicenciamento = new SdtSDTContagemEmpresasLicenciamento(context);
         A563EmpNomSucursal = "";
         A156EmpRuc = "";
         A508EmpChaveParceiro = "";
         A170EmpChvCript = "";
         A1435EmpStatusLicenca = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxbmensagem_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         chkavSolicitar_Internalname = "";
         cmbavGridambiente_Internalname = "";
         AV22EmpChvCript = "";
         edtavEmpchvcript_Internalname = "";
         AV46gridEmpRuc = "";
         edtavGridempruc_Internalname = "";
         edtavGridempcodigo_Internalname = "";
         AV63gridEmpNomSucursal = "";
         edtavGridempnomsucursal_Internalname = "";
         AV24StatusLicenca = "";
         edtavStatuslicenca_Internalname = "";
         AV74gridEmpSucStatus = "";
         edtavGridempsucstatus_Internalname = "";
         edtavGridempcoddgisucursal_Internalname = "";
         GXDecQS = "";
         // The branch-status filter starts at 1 and the white-label flag at "N", so the first load
         // uses these values instead of empty ones.
         AV73EmpSucStatus = 1;
         GXCCtl = "";
         AV77EmpWLAtivo = "N";
         // The grid container is created once here. The rows and column objects allocated further
         // down are reused while rendering.
         TblsucursaisContainer = new GXWebGrid( context);
         AV99Pgmname = "";
         AV60EmpNomSucursal = "";
         AV68EmpRuc = "";
         AV33TotalRegistors = "";
         AV23EmpChvLicenca = "";
         AV32SDTBRead = new SdtSDTBread(context);
         // The session is taken from the context rather than created, so values stored in it stay
         // in the user's existing session.
         AV26WebSession = context.GetSession();
         scmdbuf = "";
         // Each fetch buffer is a single-element array because the provider writes the current
         // row's column into index 0. Numeric buffers start at zero.
         H004G2_A491UsrCodigo = new long[1] ;
         H004G2_A1EmpCodigo = new long[1] ;
         H004G3_A1409WLbCodigo = new long[1] ;
         // String buffers are seeded with an empty string, so reading one before any fetch gives
         // "" instead of null.
         H004G3_A1411WLbStatus = new string[] {""} ;
         H004G3_A1410WLbChaveParceiro = new string[] {""} ;
         A1411WLbStatus = "";
         A1410WLbChaveParceiro = "";
         AV70auxHTML = "";
         AV72FilEmpRuc = "";
         // These two strings start empty like the plain filter values they are named after.
         lV60EmpNomSucursal = "";
         lV68EmpRuc = "";
         // This buffer set is the widest one, ten columns for the branch grid rows, which is why
         // it has so many arrays.
         H004G4_A169ProCodigo = new long[1] ;
         H004G4_A508EmpChaveParceiro = new string[] {""} ;
         H004G4_A1285EmpSucStatus = new short[1] ;
         H004G4_A157EmpCodDGISucursal = new short[1] ;
         H004G4_A156EmpRuc = new string[] {""} ;
         H004G4_A563EmpNomSucursal = new string[] {""} ;
         H004G4_A1EmpCodigo = new long[1] ;
         H004G4_A170EmpChvCript = new string[] {""} ;
         H004G4_A1435EmpStatusLicenca = new string[] {""} ;
         H004G4_A451EmpAmbiente = new short[1] ;
         // The selected-company item, the licence item and the return object are created up front,
         // so later code can fill them without checking for null.
         AV36SDTEmpresasSelecionadas = new SdtSDTEmpresasSelecionadas(context);
         AV12LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
         AV38RUCAux = "";
         AV39DGISucursalAux = "";
         AV14PRD004RetornoLicenca = new SdtPRD004RetornoLicenca(context);
         AV16LogErrDescricao = "";
         GXt_char1 = "";
         AV90AuxEmpRuc = "";
         H004G5_A169ProCodigo = new long[1] ;
         H004G5_A1EmpCodigo = new long[1] ;
         H004G5_A156EmpRuc = new string[] {""} ;
         H004G5_A451EmpAmbiente = new short[1] ;
         // Two separate window objects are kept, so two different pop-ups can be configured
         // independently.
         AV40Window = new GXWindow();
         AV91WindowResolucao = new GXWindow();
         AV93LogDescricao = "";
         sStyleString = "";
         lblTxbtitulo_Jsonclick = "";
         lblTxbcabecalho2_Jsonclick = "";
         subTblsucursais_Linesclass = "";
         TblsucursaisColumn = new GXWebColumn();
         lblTxbempsel_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTbwl_Jsonclick = "";
         lblTxbajudawl_Jsonclick = "";
         bttButton1_Jsonclick = "";
         lblTxbmensagem2_Jsonclick = "";
         bttBtn_primeiro_Jsonclick = "";
         bttBtn_anterior_Jsonclick = "";
         bttBtn_proximo_Jsonclick = "";
         bttBtn_ultimo_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock667_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTxbruc_Jsonclick = "";
         bttButton17_Jsonclick = "";
         // Two message lists are kept, one named as a backup and one as a local list.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         TblsucursaisRow = new GXWebRow();
         ROClassString = "";
         // The order of the buffer groups must match the cursor order defined in velsadex__default.
         // Group 0 holds user and company codes, group 1 holds the white-label code, status and
         // partner key, group 2 holds the full branch row for the grid, and group 3 holds the
         // product, company, RUC and environment. Within each group, the order of the arrays must
         // also match the column order of its query, because each fetched column is written into
         // the array at the same position.
         pr_default = new DataStoreProvider(context, new velsadex__default(),
            new Object[][]
            {
                new Object[] {
               H004G2_A491UsrCodigo, H004G2_A1EmpCodigo
               }
               , new Object[] {
               H004G3_A1409WLbCodigo, H004G3_A1411WLbStatus, H004G3_A1410WLbChaveParceiro
               }
               , new Object[] {
               H004G4_A169ProCodigo, H004G4_A508EmpChaveParceiro, H004G4_A1285EmpSucStatus, H004G4_A157EmpCodDGISucursal, H004G4_A156EmpRuc, H004G4_A563EmpNomSucursal, H004G4_A1EmpCodigo, H004G4_A170EmpChvCript, H004G4_A1435EmpStatusLicenca, H004G4_A451EmpAmbiente
               }
               , new Object[] {
               H004G5_A169ProCodigo, H004G5_A1EmpCodigo, H004G5_A156EmpRuc, H004G5_A451EmpAmbiente
               }
            }
         );
         // The program name is assigned twice with the same value; either assignment alone leaves
         // it equal to "VELSADEX".
         AV99Pgmname = "VELSADEX";
         AV99Pgmname = "VELSADEX";
         // The error code is reset after the provider is built, so a later check sees only errors
         // raised from this point on.
         context.Gx_err = 0;
         // Here the grid and summary fields are disabled, while initialize_properties sets the
         // same flags to 1. Whichever of the two methods runs last decides whether they can be
         // edited.
         edtavStatuslicenca_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavCurrentpage_Enabled = 0;
         // The current-page field is both hidden and disabled, so the page number is kept in the
         // field but not shown or edited directly.
         edtavCurrentpage_Visible = 0;
         cmbavGridambiente.Enabled = 0;
         edtavEmpchvcript_Enabled = 0;
         edtavGridempruc_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         // This flag is already set to 0 a few lines above; setting it again leaves it at 0.
         edtavStatuslicenca_Enabled = 0;
         edtavGridempsucstatus_Enabled = 0;
         edtavGridempcoddgisucursal_Enabled = 0;
         // The total-pages field ends disabled like total records, so both totals are display-only
         // once this method has run.
         edtavTotalpaginas_Enabled = 0;
         /* End function initialize */
      }
   }

}
