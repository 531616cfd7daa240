/*
 * Defines the defaults and data access for a web page whose form caption reads "CFE Recibidos",
 * built on the GeneXus web runtime. init_default_properties binds each control field to its HTML
 * internal name. initialize_properties sets the default visibility, enabled state, styling and
 * captions on top of those names. initialize creates the page's variables, collections and session
 * handle, and wires pr_default to the norvatonew1__default helper. That helper defines one cursor
 * that reads a single row from TNUC007RUT by EmpRuc. The class implements IRequiresSessionState,
 * so ASP.NET gives it read/write session state, which initialize picks up through
 * context.GetSession().
 */
using System;
using System.Data;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class norvatonew1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns the internal name of every label, input, combo, button, table and div on the page.
      /// Other code uses these names to address each control.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmsg_Internalname = "TXTMSG";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         // Controls bound to variables take the variable name with a "v" prefix, as in vENTRUCEMI.
         // Labels, buttons, tables and sections use their control name without a prefix.
         edtavEntrucemi_Internalname = "vENTRUCEMI";
         edtavEnteminomcomercial_Internalname = "vENTEMINOMCOMERCIAL";
         cmbavTipodtafiltro_Internalname = "vTIPODTAFILTRO";
         edtavDatainicial_Internalname = "vDATAINICIAL";
         edtavDatafinal_Internalname = "vDATAFINAL";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTbestadocfe_Internalname = "TBESTADOCFE";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbavEntstatusacusedgi_Internalname = "vENTSTATUSACUSEDGI";
         cmbavEntestado_Internalname = "vENTESTADO";
         cmbavEntstatusrespuesta_Internalname = "vENTSTATUSRESPUESTA";
         edtavEntnsuini_Internalname = "vENTNSUINI";
         edtavEntnsufim_Internalname = "vENTNSUFIM";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavEnttipo_Internalname = "vENTTIPO";
         edtavEntserie_Internalname = "vENTSERIE";
         edtavEntnumero_Internalname = "vENTNUMERO";
         bttBt_buscar_Internalname = "BT_BUSCAR";
         bttBtnresponder_Internalname = "BTNRESPONDER";
         bttBtnuploadcfeee_Internalname = "BTNUPLOADCFEEE";
         tblTable7_Internalname = "TABLE7";
         tblTable5_Internalname = "TABLE5";
         lblTxbrejeitartodos_Internalname = "TXBREJEITARTODOS";
         lblTxbconfirmartodos_Internalname = "TXBCONFIRMARTODOS";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistors_Internalname = "vTOTALREGISTORS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection4_Internalname = "SECTION4";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable3_Internalname = "TABLE3";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable1_Internalname = "TABLE1";
         divSection1_Internalname = "SECTION1";
         tblTable6_Internalname = "TABLE6";
         divSection3_Internalname = "SECTION3";
         tblTable4_Internalname = "TABLE4";
         tblTable8_Internalname = "TABLE8";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         divDivbtnrodape_Internalname = "DIVBTNRODAPE";
         edtavStrsdtcamposmarcados_Internalname = "vSTRSDTCAMPOSMARCADOS";
         lblTxtatualizar_Internalname = "TXTATUALIZAR";
         lblTxtjs_Internalname = "TXTJS";
         // The form and the grid get the fixed names FORM and GRID1. Grid column controls get no
         // internal name here, and initialize leaves theirs empty.
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the default state of each control: click handlers, visibility, enabled flags,
      /// background colours, CSS classes and the form's caption and colours.
      /// </summary>
      public override void initialize_properties( )
      {
         // Runs first so that every control's internal name is set by the time the remaining
         // defaults are applied.
         init_default_properties( ) ;
         edtavAcoes_Jsonclick = "";
         edtavAcoes_Visible = -1;
         cmbavAuxentestsobre_Jsonclick = "";
         ((GXWebControl)(cmbavAuxentestsobre)).Visible = 0;
         cmbavAuxentstatusacusedgi_Jsonclick = "";
         ((GXWebControl)(cmbavAuxentstatusacusedgi)).Visible = 0;
         edtavEmpruc_Jsonclick = "";
         edtavEmpruc_Visible = 0;
         edtavEntcoddgisucursal_Jsonclick = "";
         edtavEntcoddgisucursal_Visible = 0;
         edtavEntemicorreo_Jsonclick = "";
         edtavEntemicorreo_Visible = 0;
         edtavEntidrespuesta_Jsonclick = "";
         edtavEntidrespuesta_Visible = 0;
         edtavEntidemisor_Jsonclick = "";
         edtavEntidemisor_Visible = 0;
         cmbavEntfrmvalidagrid_Jsonclick = "";
         ((GXWebControl)(cmbavEntfrmvalidagrid)).Visible = 0;
         cmbavAuxenttipo_Jsonclick = "";
         ((GXWebControl)(cmbavAuxenttipo)).Visible = 0;
         edtavEntestadogrid_Jsonclick = "";
         edtavEntestadogrid_Visible = 0;
         edtavEntnsugrid_Jsonclick = "";
         // The grid columns that start displayed use Visible -1 rather than 1. These are the NSU,
         // amount, razón social, RUT, date, number, series, type, response status, acuse status
         // and action columns.
         edtavEntnsugrid_Visible = -1;
         edtavTotmntpagar_Jsonclick = "";
         edtavTotmntpagar_Visible = -1;
         edtavEntemirazsocialgrid_Jsonclick = "";
         edtavEntemirazsocialgrid_Visible = -1;
         edtavEntrutemigrid_Jsonclick = "";
         edtavEntrutemigrid_Visible = -1;
         edtavEntfchemisgrid_Jsonclick = "";
         edtavEntfchemisgrid_Visible = -1;
         edtavEntnumerogrid_Jsonclick = "";
         edtavEntnumerogrid_Visible = -1;
         edtavEntseriegrid_Jsonclick = "";
         edtavEntseriegrid_Visible = -1;
         edtavEnttipogrid_Jsonclick = "";
         edtavEnttipogrid_Visible = -1;
         edtavEntstatusrespuestagrid_Jsonclick = "";
         edtavEntstatusrespuestagrid_Visible = -1;
         edtavEntstatusacusedgigrid_Jsonclick = "";
         edtavEntstatusacusedgigrid_Visible = -1;
         edtavAcoeshtml_Jsonclick = "";
         // The upload and respond buttons start enabled and visible.
         bttBtnuploadcfeee_Enabled = 1;
         bttBtnuploadcfeee_Visible = 1;
         bttBtnresponder_Enabled = 1;
         bttBtnresponder_Visible = 1;
         edtavEntnumero_Jsonclick = "";
         edtavEntserie_Jsonclick = "";
         cmbavEnttipo_Jsonclick = "";
         edtavEntnsufim_Jsonclick = "";
         edtavEntnsuini_Jsonclick = "";
         cmbavEntstatusrespuesta_Jsonclick = "";
         cmbavEntestado_Jsonclick = "";
         cmbavEntstatusacusedgi_Jsonclick = "";
         edtavDatafinal_Jsonclick = "";
         edtavDatainicial_Jsonclick = "";
         cmbavTipodtafiltro_Jsonclick = "";
         edtavEnteminomcomercial_Jsonclick = "";
         edtavEntrucemi_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         // The total-records and total-pages fields are set here with background 0 and Enabled 1.
         // initialize assigns Enabled 0 to both.
         edtavTotalregistors_Backcolor = 0;
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = 0;
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         // All four paging buttons start enabled. Their active or inactive look comes only from
         // the CSS classes set further down.
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // Row collapsing and row selection are both switched off for Grid1.
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         edtavAcoes_Enabled = 1;
         // Grid column background colours default to -1, while the two total fields above use 0.
         edtavAcoes_Backcolor = -1;
         ((GXWebControl)(cmbavAuxentestsobre)).Enabled = 1;
         ((GXWebControl)(cmbavAuxentstatusacusedgi)).Enabled = 1;
         edtavEmpruc_Enabled = 1;
         edtavEntcoddgisucursal_Enabled = 1;
         edtavEntemicorreo_Enabled = 1;
         edtavEntidrespuesta_Enabled = 1;
         edtavEntidemisor_Enabled = 1;
         ((GXWebControl)(cmbavEntfrmvalidagrid)).Enabled = 1;
         ((GXWebControl)(cmbavAuxenttipo)).Enabled = 1;
         edtavEntestadogrid_Enabled = 1;
         // An empty column class is given only to the estado, response-status and acuse-status
         // columns.
         edtavEntestadogrid_Columnclass = "";
         edtavEntnsugrid_Enabled = 1;
         edtavEntnsugrid_Backcolor = -1;
         edtavTotmntpagar_Enabled = 1;
         edtavTotmntpagar_Backcolor = -1;
         edtavEntemirazsocialgrid_Enabled = 1;
         edtavEntemirazsocialgrid_Backcolor = -1;
         edtavEntrutemigrid_Enabled = 1;
         edtavEntrutemigrid_Backcolor = -1;
         edtavEntfchemisgrid_Enabled = 1;
         edtavEntfchemisgrid_Backcolor = -1;
         edtavEntnumerogrid_Enabled = 1;
         edtavEntnumerogrid_Backcolor = -1;
         edtavEntseriegrid_Enabled = 1;
         edtavEntseriegrid_Backcolor = -1;
         edtavEnttipogrid_Enabled = 1;
         edtavEnttipogrid_Backcolor = -1;
         edtavEntstatusrespuestagrid_Enabled = 1;
         edtavEntstatusrespuestagrid_Backcolor = -1;
         edtavEntstatusrespuestagrid_Columnclass = "";
         edtavEntstatusacusedgigrid_Enabled = 1;
         edtavEntstatusacusedgigrid_Backcolor = -1;
         edtavEntstatusacusedgigrid_Columnclass = "";
         edtavAcoeshtml_Enabled = 1;
         edtavAcoeshtml_Backcolor = -1;
         // Joins two CSS classes with a space, so the grid element carries both "Grid" and
         // "tab_master".
         subGrid1_Class = "Grid"+" "+"tab_master";
         lblTxbconfirmartodos_Visible = 1;
         lblTxbrejeitartodos_Visible = 1;
         // The paging classes start with first and previous styled inactive and next and last
         // styled active. This matches a view placed on the first page.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         ((GXWebControl)(cmbavPagatual)).Enabled = 1;
         lblTxttitulo_Caption = "txtTitulo";
         // The grid width is set to 100, and the grid starts with sorting and row background
         // styling off.
         subGrid1_Width = 100;
         subGrid1_Sortable = 0;
         subGrid1_Backcolorstyle = 0;
         // The hidden field holding the marked rows starts visible and enabled here. initialize
         // assigns 0 to both of these properties.
         edtavStrsdtcamposmarcados_Backcolor = 0;
         edtavStrsdtcamposmarcados_Enabled = 1;
         edtavStrsdtcamposmarcados_Visible = 1;
         lblTxtmsg_Caption = "";
         edtavAcoeshtml_Visible = -1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF cast to int gives a white form background, with text colour 0.
         Form.Backcolor = (int)(0xFFFFFF);
         // The caption matches the value initialize stores in AV127Pgmdesc.
         Form.Caption = "CFE Recibidos";
      }

      /// <summary>
      /// Returning false reports that single-page-application navigation is not supported for this
      /// page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }
      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Flushes any buffered output before closing cursors, then closes the connections only when
      /// this object is the main one.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         // CloseOpenCursors has an empty body, so this call does no work.
         CloseOpenCursors();
         // Closing connections only when IsMain is set means that, when this page runs inside
         // another object, the caller's connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every field an empty starting value, then builds the collections, structures, web
      /// form, grid container, session handle and data provider. It finishes by switching most
      /// displayed fields to read-only.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         AV126Pgmname = "";
         // A typed collection of SdtSDTCFERecebido_CFERecebido items. The strings give the item's
         // type name, knowledge base, class name and namespace.
         // GXt_objcol_SdtSDTCFERecebido_CFERecebido4 further down is built the same way.
         AV97SDTCFERecebido = new GxObjectCollection( context, "SDTCFERecebido.CFERecebido", "KB_DorraViaUY", "SdtSDTCFERecebido_CFERecebido", "GeneXus.Programs");
         AV108VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV8auxBotoesHTML = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmsg_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         AV103StrSDTCamposMarcados = "";
         lblTxtatualizar_Jsonclick = "";
         lblTxtjs_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV7AcoesHTML = "";
         edtavAcoeshtml_Internalname = "";
         AV65ENTStatusAcuseDGIGrid = "";
         edtavEntstatusacusedgigrid_Internalname = "";
         AV67ENTStatusRespuestaGrid = "";
         edtavEntstatusrespuestagrid_Internalname = "";
         AV70ENTTipoGrid = "";
         edtavEnttipogrid_Internalname = "";
         AV63EntSerieGrid = "";
         edtavEntseriegrid_Internalname = "";
         edtavEntnumerogrid_Internalname = "";
         edtavEntfchemisgrid_Internalname = "";
         // DateTime.MinValue serves as the empty value for every date and datetime variable here.
         AV53EntFchEmisGrid = (DateTime)(DateTime.MinValue);
         AV61EntRutEmiGrid = "";
         edtavEntrutemigrid_Internalname = "";
         AV50EntEmiRazSocialGrid = "";
         edtavEntemirazsocialgrid_Internalname = "";
         AV107TotMntPagar = "";
         edtavTotmntpagar_Internalname = "";
         edtavEntnsugrid_Internalname = "";
         AV52EntEstadoGrid = "";
         edtavEntestadogrid_Internalname = "";
         cmbavAuxenttipo_Internalname = "";
         cmbavEntfrmvalidagrid_Internalname = "";
         AV54EntFrmValidaGrid = "";
         edtavEntidemisor_Internalname = "";
         edtavEntidrespuesta_Internalname = "";
         AV116EntEmiCorreo = "";
         edtavEntemicorreo_Internalname = "";
         edtavEntcoddgisucursal_Internalname = "";
         AV112EmpRuc = "";
         edtavEmpruc_Internalname = "";
         cmbavAuxentstatusacusedgi_Internalname = "";
         AV26auxENTStatusAcuseDGI = "";
         cmbavAuxentestsobre_Internalname = "";
         AV20auxEntEstSobre = "";
         AV6Acoes = "";
         edtavAcoes_Internalname = "";
         GXKey = "";
         AV64ENTStatusAcuseDGI = "";
         // AV51EntEstado starts at 5 and AV47EmpSucStatus at 1, not at an empty value like most
         // other variables.
         AV51EntEstado = 5;
         GXCCtl = "";
         Grid1Container = new GXWebGrid( context);
         AV127Pgmdesc = "";
         AV60EntRucEmi = "";
         AV49ENTEmiNomComercial = "";
         AV42DataInicial = DateTime.MinValue;
         AV41DataFinal = DateTime.MinValue;
         AV62Entserie = "";
         AV106TotalRegistors = "";
         GXEncryptionTmp = "";
         AV96SDTBRead = new SdtSDTBread(context);
         // Holds the ASP.NET session for this request. Session access is available because the
         // class implements IRequiresSessionState.
         AV109WebSession = context.GetSession();
         AV47EmpSucStatus = 1;
         scmdbuf = "";
         // These one-element arrays are the output buffers for cursor H00ES2. getResults writes
         // the RUC, the key text and its null flag into element 0 of each.
         H00ES2_A156EmpRuc = new string[] {""} ;
         H00ES2_A1518EmpVOCChave = new string[] {""} ;
         H00ES2_n1518EmpVOCChave = new bool[] {false} ;
         A156EmpRuc = "";
         A1518EmpVOCChave = "";
         AV43DBMS = "";
         AV72ErrorDsc = "";
         AV74FilDataInicial = DateTime.MinValue;
         AV73FilDataFinal = DateTime.MinValue;
         AV28auxHTML = "";
         AV98SDTCFERecebido_Item = new SdtSDTCFERecebido_CFERecebido(context);
         AV32btnConfirmarLink = "";
         AV36btnRejeitarLink = "";
         // Collection of SdtSDTENT001Selecionadas_CFE items. AV39CFE below is a single item of the
         // same type.
         AV100SDTEnt001Selecionadas = new GxObjectCollection( context, "SDTENT001Selecionadas.CFE", "KB_DorraViaUY", "SdtSDTENT001Selecionadas_CFE", "GeneXus.Programs");
         AV77idBtnCheck = "";
         AV78idBtnX = "";
         AV37captionBtnCheck = "";
         AV38captionBtnX = "";
         AV39CFE = new SdtSDTENT001Selecionadas_CFE(context);
         AV30auxVarchar = "";
         AV31btnConfirmarHTML = "";
         AV35btnRejeitarHTML = "";
         AV99SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV34btnImprimirHTML = "";
         AV88LinkDownloadEE = "";
         AV33btnDownloadHTML = "";
         AV102StatusAceptacionUsuario = "";
         AV5auxEmpRuc = "";
         AV24auxENTRucEmi = "";
         AV25auxENTSerie = "";
         AV15auxENTEmiEmail = "";
         AV16auxENTEmiRazSocial = "";
         AV117EntRutEmi = "";
         AV118EntEmiRazSocial = "";
         AV110Window = new GXWindow();
         GXt_char2 = "";
         GXt_char3 = "";
         AV10AuxDataFinal = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV12auxDataInicial = DateTime.MinValue;
         AV9auxData6Meses = DateTime.MinValue;
         AV101SDTFiltroDPCFERecebido = new SdtSDTFiltroDPCFERecebido(context);
         AV13auxDataInicialEmpty = DateTime.MinValue;
         AV11auxDataFinalEmpty = DateTime.MinValue;
         GXt_objcol_SdtSDTCFERecebido_CFERecebido4 = new GxObjectCollection( context, "SDTCFERecebido.CFERecebido", "KB_DorraViaUY", "SdtSDTCFERecebido_CFERecebido", "GeneXus.Programs");
         AV120TotalRegistros = "";
         sStyleString = "";
         lblTxttitulo_Jsonclick = "";
         lblTxbrejeitartodos_Jsonclick = "";
         lblTxbconfirmartodos_Jsonclick = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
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
         lblTextblock4_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTbestadocfe_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         bttBt_buscar_Jsonclick = "";
         bttBtnresponder_Jsonclick = "";
         bttBtnuploadcfeee_Jsonclick = "";
         // Two separate message lists are created, BackMsgLst and LclMsgLst.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid1Row = new GXWebRow();
         ROClassString = "";
         // Connects the page to norvatonew1__default. The outer array has one entry per cursor:
         // entry 0 lists the buffers for cursor 0 (H00ES2). Their order matches the buf indices
         // used in getResults: 0 is the RUC, 1 is the key and 2 is the null flag.
         pr_default = new DataStoreProvider(context, new norvatonew1__default(),
            new Object[][] {
                new Object[] {
               H00ES2_A156EmpRuc, H00ES2_A1518EmpVOCChave, H00ES2_n1518EmpVOCChave
               }
            }
         );
         // AV127Pgmdesc and AV126Pgmname are each assigned the same values twice in a row.
         AV127Pgmdesc = "CFE Recibidos";
         AV126Pgmname = "NORVATONew1";
         AV127Pgmdesc = "CFE Recibidos";
         AV126Pgmname = "NORVATONew1";
         // Clears the context error code before the page starts its work.
         context.Gx_err = 0;
         // Hides the marked-rows field and the confirm-all and reject-all labels.
         // initialize_properties sets these same properties to 1, so the value that holds depends
         // on which of the two methods runs later.
         edtavStrsdtcamposmarcados_Visible = 0;
         lblTxbrejeitartodos_Visible = 0;
         lblTxbconfirmartodos_Visible = 0;
         // Makes every grid column read-only, including the hidden ones and the action columns.
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntseriegrid_Enabled = 0;
         edtavEntnumerogrid_Enabled = 0;
         edtavEntfchemisgrid_Enabled = 0;
         edtavEntrutemigrid_Enabled = 0;
         edtavEntemirazsocialgrid_Enabled = 0;
         edtavTotmntpagar_Enabled = 0;
         edtavEntnsugrid_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         ((GXWebControl)(cmbavAuxenttipo)).Enabled = 0;
         ((GXWebControl)(cmbavEntfrmvalidagrid)).Enabled = 0;
         edtavEntidemisor_Enabled = 0;
         edtavEntidrespuesta_Enabled = 0;
         edtavEntemicorreo_Enabled = 0;
         edtavEntcoddgisucursal_Enabled = 0;
         edtavEmpruc_Enabled = 0;
         ((GXWebControl)(cmbavAuxentstatusacusedgi)).Enabled = 0;
         ((GXWebControl)(cmbavAuxentestsobre)).Enabled = 0;
         edtavAcoes_Enabled = 0;
         // The total-records, total-pages and marked-rows fields become read-only as well.
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         edtavStrsdtcamposmarcados_Enabled = 0;
      }
   }

   /// <summary>
   /// Supplies the SQL, parameter layout and result mapping for the page's only cursor, H00ES2.
   /// Cursor number 0 in each method below refers to that cursor.
   /// </summary>
   public class norvatonew1__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first, because def stays null until that method fills it. The
      /// position in the returned array is the cursor number (0) that getResults and setParameters
      /// switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so once filled the definitions are shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the definitions only while def is null. Later calls reuse the array that is
       // already built.
       if ( def == null )
       {
          Object[] prmH00ES2 ;
          // One parameter, declared as a fixed-length Char of 12. The RUC value is bound against
          // this type.
          prmH00ES2 = new Object[] {
          new Object[] {"@AV108Var_1Rucempresa",SqlDbType.Char,12,0}
          } ;
          // Reads at most one row (TOP 1) whose EmpRuc equals the parameter. WITH (NOLOCK) is a
          // SQL Server hint that reads without shared locks, so uncommitted data may be returned.
          // If no row matches, the result set is empty.
          def= new CursorDef[] {
          new CursorDef("H00ES2", "SELECT TOP 1 [EmpRuc], [EmpVOCChave] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV108Var_1Rucempresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00ES2,1, 0, true, true )
         };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered in initialize. Any cursor number other
    /// than 0 leaves the buffers untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a string of length 12 into buf[0], and column 2 as varchar into
             // buf[1]. buf[2] records whether column 2 was NULL, so callers can tell a NULL key
             // from an empty one.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

    /// <summary>
    /// Binds the caller's values to the cursor's SQL parameters. Only cursor 0 has any, and any
    /// other cursor number binds nothing.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // parms[0] is cast to string and bound as parameter 1, which is
                // @AV108Var_1Rucempresa in the query.
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }

 }
}
