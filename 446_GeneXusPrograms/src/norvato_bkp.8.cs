/*
 * Sets up the norvato_bkp web page's controls, working variables and database access before any
 * request is handled. init_default_properties binds each listed control field to the upper-case
 * internal name used for it in the page. initialize_properties calls it first and then sets
 * default click scripts, visibility, enablement, colors, grid layout and pager styles. initialize
 * gives strings, dates and objects their starting values, creates the one-element fetch buffers
 * for four cursors and hands them to a DataStoreProvider. cleanup flushes output, closes cursor 0
 * and closes the context's connections only when this page is the main object.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class norvato_bkp : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Names with a leading "v" are bound to page variables such as filters, totals and the page
      /// selector; the others name labels, buttons, tables, divs, the form and the grid. Grid
      /// column names such as edtEntSerie_Internalname are not set here; initialize sets them to
      /// empty strings.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmsg_Internalname = "TXTMSG";
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavEnttipo_Internalname = "vENTTIPO";
         edtavEntserie_Internalname = "vENTSERIE";
         edtavEntnumero_Internalname = "vENTNUMERO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavEntrucemi_Internalname = "vENTRUCEMI";
         edtavEnteminomcomercial_Internalname = "vENTEMINOMCOMERCIAL";
         cmbavTipodtafiltro_Internalname = "vTIPODTAFILTRO";
         edtavDatainicial_Internalname = "vDATAINICIAL";
         edtavDatafinal_Internalname = "vDATAFINAL";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTbestadocfe_Internalname = "TBESTADOCFE";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         cmbavEntstatusacusedgi_Internalname = "vENTSTATUSACUSEDGI";
         cmbavEntestado_Internalname = "vENTESTADO";
         cmbavEntstatusrespuesta_Internalname = "vENTSTATUSRESPUESTA";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavEntnsuini_Internalname = "vENTNSUINI";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavEntnsufim_Internalname = "vENTNSUFIM";
         bttButton1_Internalname = "BUTTON1";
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
         // Form must already hold an object when this line runs, or it throws a
         // NullReferenceException; initialize is where Form receives a new GXWebForm.
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Internal names are set first, through init_default_properties, and the remaining defaults
      /// follow. Grid column fields use -1 for Visible and Backcolor, while form controls use 1 or
      /// 0. Values here can be replaced later, because initialize also assigns some of the same
      /// fields.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtEmpRuc_Jsonclick = "";
         cmbEntFrmValida_Jsonclick = "";
         cmbEntEstRespuesta_Jsonclick = "";
         edtEntRcpNroDocumento_Jsonclick = "";
         edtEntIdRespuesta_Jsonclick = "";
         edtEntIdEmisor_Jsonclick = "";
         edtEntCodDGISucursal_Jsonclick = "";
         edtEntEmiCorreo_Jsonclick = "";
         cmbEntTipo_Jsonclick = "";
         edtavAcoes_Jsonclick = "";
         // The literal -1 is kept as given, as it is for the other grid column Visible and
         // Backcolor fields below.
         edtavAcoes_Visible = -1;
         edtavEntestadogrid_Jsonclick = "";
         edtEntNSU_Jsonclick = "";
         edtEntEmiRazSocial_Jsonclick = "";
         edtEntRutEmi_Jsonclick = "";
         edtEntFchEmis_Jsonclick = "";
         edtEntNumero_Jsonclick = "";
         edtEntSerie_Jsonclick = "";
         edtavEnttipogrid_Jsonclick = "";
         edtavEnttipogrid_Visible = -1;
         edtavEntstatusrespuestagrid_Jsonclick = "";
         edtavEntstatusrespuestagrid_Visible = -1;
         edtavEntstatusacusedgigrid_Jsonclick = "";
         edtavEntstatusacusedgigrid_Visible = -1;
         edtavAcoeshtml_Jsonclick = "";
         bttBtnuploadcfeee_Enabled = 1;
         bttBtnuploadcfeee_Visible = 1;
         bttBtnresponder_Enabled = 1;
         bttBtnresponder_Visible = 1;
         edtavEntnsufim_Jsonclick = "";
         edtavEntnsuini_Jsonclick = "";
         cmbavEntstatusrespuesta_Jsonclick = "";
         cmbavEntestado_Jsonclick = "";
         cmbavEntstatusacusedgi_Jsonclick = "";
         lblTbestadocfe_Visible = 1;
         edtavDatafinal_Jsonclick = "";
         edtavDatainicial_Jsonclick = "";
         cmbavTipodtafiltro_Jsonclick = "";
         edtavEnteminomcomercial_Jsonclick = "";
         edtavEntrucemi_Jsonclick = "";
         edtavEntnumero_Jsonclick = "";
         edtavEntserie_Jsonclick = "";
         cmbavEnttipo_Jsonclick = "";
         edtavTotalregistors_Jsonclick = "";
         edtavTotalregistors_Backcolor = (int)(0);
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         cmbEntTipo.BackColor = -1;
         edtavAcoes_Enabled = 1;
         edtavAcoes_Backcolor = -1;
         edtavEntestadogrid_Enabled = 1;
         edtavEntestadogrid_Backcolor = -1;
         edtavEntestadogrid_Columnclass = "";
         edtEntNSU_Backcolor = -1;
         edtEntEmiRazSocial_Backcolor = -1;
         edtEntRutEmi_Backcolor = -1;
         edtEntFchEmis_Backcolor = -1;
         edtEntNumero_Backcolor = -1;
         edtEntSerie_Backcolor = -1;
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
         subGrid1_Class = "Grid tab_master";
         lblTxbconfirmartodos_Visible = 1;
         lblTxbrejeitartodos_Visible = 1;
         // The pager starts with the forward buttons (next, last) styled "paginacao_ativa" and the
         // backward buttons (previous, first) styled "paginacao_inativa", which suits a listing
         // that opens on its first page.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         cmbavEntestado.Visible = 1;
         // This is a literal placeholder caption until other code assigns lblTxttitulo_Caption.
         lblTxttitulo_Caption = "txtTitulo";
         subGrid1_Width = 100;
         subGrid1_Sortable = 0;
         subGrid1_Backcolorstyle = 0;
         edtavStrsdtcamposmarcados_Backcolor = (int)(0);
         edtavStrsdtcamposmarcados_Enabled = 1;
         // initialize sets Visible and Enabled for this field to 0, so the final state depends on
         // which of the two methods runs last.
         edtavStrsdtcamposmarcados_Visible = 1;
         lblTxtmsg_Caption = "";
         // The vENTESTADOGRID column starts hidden (0), unlike the other variable-based grid
         // columns, which start at -1.
         edtavEntestadogrid_Visible = 0;
         edtavAcoeshtml_Visible = -1;
         subGrid1_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white in RGB, so the form background defaults to white with text color 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "NORVATO_BKP";
      }

      /// <summary>
      /// Returning false keeps the framework from serving this page in single-page-application
      /// mode.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// The override is empty, so this page registers no dynamic events.
      /// </summary>
      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Output is flushed before the cursor and connections are closed. Connections are closed
      /// only when IsMain is true; when this page is not the main object, the context's connections
      /// stay open for whoever called it.
      /// </summary>
      public override void cleanup( )
      {
         this.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Only cursor index 0 is closed here. That is the first cursor registered in initialize, the
      /// one that fills the H00CY2 buffers with grid rows; the other three cursors are not closed
      /// by this method.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(0);
      }

      /// <summary>
      /// Strings start as "" and dates as DateTime.MinValue, so later code can read these fields
      /// without null checks. The data provider is built after all of its buffers exist, because it
      /// receives the buffer objects themselves.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // A new SdtVariaveisGlobais object is created with the current context and held in
         // AV62VariaveisGlobais.
         AV62VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV30EntdatEmiss = DateTime.MinValue;
         AV7auxBotoesHTML = "";
         A195RepArquivo = "";
         A297EntEmiNomComercial = "";
         A906EntEstSobre = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmsg_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         AV59StrSDTCamposMarcados = "";
         lblTxtatualizar_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV6AcoesHTML = "";
         edtavAcoeshtml_Internalname = "";
         AV38ENTStatusAcuseDGIGrid = "";
         edtavEntstatusacusedgigrid_Internalname = "";
         AV40ENTStatusRespuestaGrid = "";
         edtavEntstatusrespuestagrid_Internalname = "";
         AV41ENTTipoGrid = "";
         edtavEnttipogrid_Internalname = "";
         A285EntSerie = "";
         edtEntSerie_Internalname = "";
         edtEntNumero_Internalname = "";
         A289EntFchEmis = DateTime.MinValue;
         edtEntFchEmis_Internalname = "";
         A282EntRutEmi = "";
         edtEntRutEmi_Internalname = "";
         A296EntEmiRazSocial = "";
         edtEntEmiRazSocial_Internalname = "";
         edtEntNSU_Internalname = "";
         AV71EntEstadoGrid = "";
         edtavEntestadogrid_Internalname = "";
         AV5Acoes = "";
         edtavAcoes_Internalname = "";
         cmbEntTipo_Internalname = "";
         A301EntEmiCorreo = "";
         edtEntEmiCorreo_Internalname = "";
         edtEntCodDGISucursal_Internalname = "";
         edtEntIdEmisor_Internalname = "";
         edtEntIdRespuesta_Internalname = "";
         A308EntRcpNroDocumento = "";
         edtEntRcpNroDocumento_Internalname = "";
         cmbEntEstRespuesta_Internalname = "";
         cmbEntFrmValida_Internalname = "";
         A934EntFrmValida = "";
         A156EmpRuc = "";
         edtEmpRuc_Internalname = "";
         GXKey = "";
         AV37ENTStatusAcuseDGI = "";
         // AV69EntEstado is the variable behind the vENTESTADO combo, and it starts at 5 rather
         // than 0. AV65EmpSucStatus, further down, also starts at a nonzero value (1).
         AV69EntEstado = (short)(5);
         GXCCtl = "";
         // Grid1Container is created here and later receives the rows of GRID1, whose internal
         // name is set in init_default_properties.
         Grid1Container = new GXWebGrid( context);
         AV80Pgmdesc = "";
         AV79Pgmname = "";
         scmdbuf = "";
         // Each H00CY2 buffer is a one-element array, so each fetched column value lands in
         // element 0. The paired n-prefixed bool arrays flag which nullable columns came back
         // null.
         H00CY2_A193RepCodigo = new long[1] ;
         H00CY2_n193RepCodigo = new bool[] {false} ;
         H00CY2_A1088EntEstado = new short[1] ;
         H00CY2_n1088EntEstado = new bool[] {false} ;
         H00CY2_A931EntNSU = new long[1] ;
         H00CY2_n931EntNSU = new bool[] {false} ;
         // Columns without an n-prefixed partner, such as EntEstSobre, EntTipo and EntSerie, have
         // no null flag; their element starts as "" or 0.
         H00CY2_A906EntEstSobre = new string[] {""} ;
         H00CY2_A932EntEstRespuesta = new short[1] ;
         H00CY2_n932EntEstRespuesta = new bool[] {false} ;
         H00CY2_A284EntTipo = new short[1] ;
         H00CY2_A285EntSerie = new string[] {""} ;
         H00CY2_A286EntNumero = new int[1] ;
         H00CY2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         H00CY2_A297EntEmiNomComercial = new string[] {""} ;
         H00CY2_A282EntRutEmi = new string[] {""} ;
         H00CY2_A156EmpRuc = new string[] {""} ;
         H00CY2_A283EntCodDGISucursal = new short[1] ;
         H00CY2_A1389EntEstRespondido = new bool[] {false} ;
         H00CY2_A934EntFrmValida = new string[] {""} ;
         H00CY2_n934EntFrmValida = new bool[] {false} ;
         H00CY2_A308EntRcpNroDocumento = new string[] {""} ;
         H00CY2_A835EntIdRespuesta = new long[1] ;
         H00CY2_n835EntIdRespuesta = new bool[] {false} ;
         H00CY2_A836EntIdEmisor = new long[1] ;
         H00CY2_n836EntIdEmisor = new bool[] {false} ;
         H00CY2_A301EntEmiCorreo = new string[] {""} ;
         H00CY2_A296EntEmiRazSocial = new string[] {""} ;
         // The record-count cursor fills this single element. It is the second group in the
         // provider, so it sits at cursor index 1.
         H00CY3_AGRID1_nRecordCount = new long[1] ;
         AV36Entserie = "";
         AV35EntRucEmi = "";
         AV31ENTEmiNomComercial = "";
         AV75DataInicial = DateTime.MinValue;
         AV76DataFinal = DateTime.MinValue;
         AV61TotalRegistors = "";
         GXEncryptionTmp = "";
         AV56SDTBRead = new SdtSDTBread(context);
         // Session state is available here because the class implements IRequiresSessionState,
         // which ASP.NET uses to enable session access for the request.
         AV63WebSession = context.GetSession();
         AV65EmpSucStatus = 1;
         // The H00CY4 buffers receive a company RUC and its EmpVOCChave for the third cursor;
         // n1518EmpVOCChave flags a null key value.
         H00CY4_A156EmpRuc = new string[] {""} ;
         H00CY4_A1518EmpVOCChave = new string[] {""} ;
         H00CY4_n1518EmpVOCChave = new bool[] {false} ;
         A1518EmpVOCChave = "";
         AV20btnConfirmarLink = "";
         AV24btnRejeitarLink = "";
         // The collection starts empty. Its string arguments name the item type and namespace it
         // holds, which must agree with the SdtSDTENT001Selecionadas_CFE items added to it, such
         // as AV27CFE.
         AV57SDTEnt001Selecionadas = new GxObjectCollection( context, "SDTENT001Selecionadas.CFE", "KB_DorraViaUY", "SdtSDTENT001Selecionadas_CFE", "GeneXus.Programs");
         AV45idBtnCheck = "";
         AV46idBtnX = "";
         AV25captionBtnCheck = "";
         AV26captionBtnX = "";
         AV27CFE = new SdtSDTENT001Selecionadas_CFE(context);
         AV18auxVarchar = "";
         AV19btnConfirmarHTML = "";
         AV23btnRejeitarHTML = "";
         AV67SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV22btnImprimirHTML = "";
         // The H00CY5 buffers belong to the fourth cursor and receive a repository entry: code,
         // company RUC, name, file extension, type and file contents. Each nullable column has an
         // n-prefixed flag.
         H00CY5_A193RepCodigo = new long[1] ;
         H00CY5_n193RepCodigo = new bool[] {false} ;
         H00CY5_A933RepEmpRuc = new string[] {""} ;
         H00CY5_n933RepEmpRuc = new bool[] {false} ;
         H00CY5_A196RepNome = new string[] {""} ;
         H00CY5_n196RepNome = new bool[] {false} ;
         H00CY5_A341RepExtArquivo = new string[] {""} ;
         H00CY5_n341RepExtArquivo = new bool[] {false} ;
         H00CY5_A194RepTipo = new short[1] ;
         H00CY5_A195RepArquivo = new string[] {""} ;
         H00CY5_n195RepArquivo = new bool[] {false} ;
         A933RepEmpRuc = "";
         A196RepNome = "";
         // The file name and file type fields start empty. They accompany A195RepArquivo, which
         // holds the file content read through the H00CY5 buffers.
         A195RepArquivo_Filename = "";
         A341RepExtArquivo = "";
         A195RepArquivo_Filetype = "";
         AV49LinkDownloadEE = "";
         AV21btnDownloadHTML = "";
         AV17auxHTML = "";
         AV58StatusAceptacionUsuario = "";
         AV68auxEmpRuc = "";
         AV14auxENTRucEmi = "";
         AV15auxENTSerie = "";
         AV9auxENTEmiEmail = "";
         AV10auxENTEmiRazSocial = "";
         AV42ErrorDsc = "";
         // AV64Window is created here so later code can use it without a null check.
         AV64Window = new GXWindow();
         GXt_char1 = "";
         GXt_char2 = "";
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
         lblTextblock9_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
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
         lblTextblock14_Jsonclick = "";
         bttButton1_Jsonclick = "";
         bttBtnresponder_Jsonclick = "";
         bttBtnuploadcfeee_Jsonclick = "";
         // BackMsgLst and LclMsgLst are two separate message lists, each created empty.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // Grid1Row and Grid1Column are single reusable objects, created once here and not per
         // row.
         Grid1Row = new GXWebRow();
         ROClassString = "";
         // The order of the four groups must match the cursor order in norvato_bkp__default: grid
         // rows, grid record count, company key and repository file. Inside each group, the buffer
         // order must match the column order of that cursor's SELECT. If the two disagree, values
         // land in the wrong fields and nothing reports an error.
         pr_default = new DataStoreProvider(context, new norvato_bkp__default(),
            new Object[][]
            {
                new Object[] {
               H00CY2_A193RepCodigo, H00CY2_n193RepCodigo, H00CY2_A1088EntEstado, H00CY2_n1088EntEstado, H00CY2_A931EntNSU, H00CY2_n931EntNSU, H00CY2_A906EntEstSobre, H00CY2_A932EntEstRespuesta, H00CY2_n932EntEstRespuesta, H00CY2_A284EntTipo,
               H00CY2_A285EntSerie, H00CY2_A286EntNumero, H00CY2_A289EntFchEmis, H00CY2_A297EntEmiNomComercial, H00CY2_A282EntRutEmi, H00CY2_A156EmpRuc, H00CY2_A283EntCodDGISucursal, H00CY2_A1389EntEstRespondido, H00CY2_A934EntFrmValida, H00CY2_n934EntFrmValida,
               H00CY2_A308EntRcpNroDocumento, H00CY2_A835EntIdRespuesta, H00CY2_n835EntIdRespuesta, H00CY2_A836EntIdEmisor, H00CY2_n836EntIdEmisor, H00CY2_A301EntEmiCorreo, H00CY2_A296EntEmiRazSocial
               }
               , new Object[] {
               H00CY3_AGRID1_nRecordCount
               }
               , new Object[] {
               H00CY4_A156EmpRuc, H00CY4_A1518EmpVOCChave, H00CY4_n1518EmpVOCChave
               }
               , new Object[] {
               H00CY5_A193RepCodigo, H00CY5_A933RepEmpRuc, H00CY5_n933RepEmpRuc, H00CY5_A196RepNome, H00CY5_n196RepNome, H00CY5_A341RepExtArquivo, H00CY5_n341RepExtArquivo, H00CY5_A194RepTipo, H00CY5_A195RepArquivo, H00CY5_n195RepArquivo
               }
            }
         );
         // The program description and name are set after the provider is built, both to the
         // page's own name.
         AV80Pgmdesc = "NORVATO_BKP";
         AV79Pgmname = "NORVATO_BKP";
         AV80Pgmdesc = "NORVATO_BKP";
         AV79Pgmname = "NORVATO_BKP";
         // Resetting Gx_err sets the context's error code to 0 before any cursor is opened by this
         // page.
         context.Gx_err = 0;
         // These lines replace defaults that initialize_properties gives as 1. With them, the
         // hidden vSTRSDTCAMPOSMARCADOS field and the "reject all" and "confirm all" labels start
         // hidden.
         edtavStrsdtcamposmarcados_Visible = 0;
         lblTxbrejeitartodos_Visible = 0;
         lblTxbconfirmartodos_Visible = 0;
         // Setting Enabled to 0 turns off editing for every variable-based grid column and for the
         // total records and total pages fields, so they only display values. The columns taken
         // straight from the table are not listed here.
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         edtavStrsdtcamposmarcados_Enabled = 0;
      }
   }

}
