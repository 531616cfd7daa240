/*
 * Sets up the server-side page that lists CFE Recibidos in a GeneXus web grid, with filter fields,
 * paging buttons and per-row action columns. init_default_properties gives each control field the
 * internal name it is registered under. initialize_properties calls it and then sets default
 * captions, CSS classes, Jsonclick handlers and visible/enabled flags. initialize gives the page
 * variables and fetch buffers their starting values and hands those buffers to a
 * DataStoreProvider. It then disables the display-only grid and paging fields. cleanup flushes the
 * response and releases data access, closing connections only for the main program.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// NORVATOBkp
   /// </summary>
   public partial class norvatobkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills in the string name of every control field on the page, from filter labels and inputs
      /// to paging buttons and grid columns, ending with the form and GRID1. initialize_properties
      /// calls this before setting anything else, so the names are in place before any other
      /// default is applied. A renamed value here changes the name the control is known by, so it
      /// must stay consistent with wherever that name is looked up.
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
         // The form itself gets a fixed internal name like any other control, and GRID1 names the
         // results grid whose row count has its own buffer in initialize.
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the design-time defaults, starting with the internal names. It then sets empty
      /// Jsonclick strings, initial Visible/Enabled/Backcolor values for the grid columns and
      /// buttons, the grid class and width, and the form caption. Several of these fields are also
      /// set by initialize to different values, for example the confirm/reject-all labels and the
      /// enabled state of the computed grid columns. Whichever of the two methods runs later
      /// decides what the page starts with.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties();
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
         // Visible is set per column with -1, 0 or 1 here and is not a plain boolean. Keep the
         // same value when editing rather than normalising it to 0/1.
         edtavAcoes_Visible = -1;
         edtavEntestadogrid_Jsonclick = "";
         // Of the computed grid columns, only the estado column starts with Visible 0. The acoes,
         // total, tipo, respuesta and acuse columns start at -1.
         edtavEntestadogrid_Visible = 0;
         edtEntNSU_Jsonclick = "";
         edtavTotmntpagar_Jsonclick = "";
         edtavTotmntpagar_Visible = -1;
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
         edtavTotalregistors_Backcolor = 0;
         edtavTotalregistors_Enabled = 1;
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = 0;
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         // Row collapsing and row selection on the results grid are both off by default, together
         // with sorting further down.
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         cmbEntTipo.BackColor = -1;
         edtavAcoes_Enabled = 1;
         edtavAcoes_Backcolor = -1;
         edtavEntestadogrid_Enabled = 1;
         edtavEntestadogrid_Backcolor = -1;
         edtavEntestadogrid_Columnclass = "";
         edtEntNSU_Backcolor = -1;
         edtavTotmntpagar_Enabled = 1;
         edtavTotmntpagar_Backcolor = -1;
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
         // The paging buttons start with first and previous in the paginacao_inativa class and
         // next and last in paginacao_ativa. Their Enabled flags above are all 1, so only the
         // class differs between them at this point.
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         lblTxttitulo_Caption = "txtTitulo";
         subGrid1_Width = 100;
         subGrid1_Sortable = 0;
         subGrid1_Backcolorstyle = 0;
         edtavStrsdtcamposmarcados_Backcolor = 0;
         edtavStrsdtcamposmarcados_Enabled = 1;
         edtavStrsdtcamposmarcados_Visible = 1;
         lblTxtmsg_Caption = "";
         edtavAcoeshtml_Visible = -1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         // The title the browser shows for the form. It is the same text that initialize stores in
         // AV128Pgmdesc.
         Form.Caption = "CFE Recibidos";
         // The grid's row count starts at zero here.
         subGrid1_Rows = 0;
         /* End function initialize_properties */
      }

      /// <summary>
      /// Returning false means this page does not take part in single-page-application navigation
      /// and is served as a full page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// No dynamic events are registered for this page, so the override deliberately does nothing.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         /* End InitializeDynEvents */
      }

      /// <summary>
      /// Releases resources at the end of a request. The output buffer is flushed first so
      /// everything written reaches the response before data access is shut down. Connections are
      /// closed only when IsMain is true, so when the page runs under another program the caller
      /// keeps its open connections.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives page variables, table attributes (A-prefixed) and work variables (AV-prefixed) their
      /// starting values. Strings start empty and dates start at DateTime.MinValue rather than
      /// null. Objects such as the form, grid, message lists, SDT instances, session and window are
      /// created here. It also builds the one-element fetch buffers for the four data store
      /// statements and passes them to the provider. Finally it resets the error code and disables
      /// fields that are only for display.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV26EntRucEmi = "";
         AV27ENTEmiNomComercial = "";
         AV71ENTStatusAcuseDGI = "";
         // Unlike the other filters, which start empty, the estado filter starts at a non-zero
         // value.
         AV100EntEstado = 5;
         AV30Entserie = "";
         // Both date filters start at DateTime.MinValue, the empty-date value used for every date
         // field in this method.
         AV117FilDataInicial = DateTime.MinValue;
         AV118FilDataFinal = DateTime.MinValue;
         AV6VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV36StrSDTCamposMarcados = "";
         A906EntEstSobre = "";
         A282EntRutEmi = "";
         A285EntSerie = "";
         AV47auxBotoesHTML = "";
         A156EmpRuc = "";
         A195RepArquivo = "";
         A315EntTotTipMoneda = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblTxtmsg_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         lblTxtatualizar_Jsonclick = "";
         lblTxtjs_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV46AcoesHTML = "";
         edtavAcoeshtml_Internalname = "";
         AV72ENTStatusAcuseDGIGrid = "";
         edtavEntstatusacusedgigrid_Internalname = "";
         AV82ENTStatusRespuestaGrid = "";
         edtavEntstatusrespuestagrid_Internalname = "";
         AV80ENTTipoGrid = "";
         edtavEnttipogrid_Internalname = "";
         edtEntSerie_Internalname = "";
         edtEntNumero_Internalname = "";
         A289EntFchEmis = DateTime.MinValue;
         edtEntFchEmis_Internalname = "";
         edtEntRutEmi_Internalname = "";
         A296EntEmiRazSocial = "";
         edtEntEmiRazSocial_Internalname = "";
         AV120TotMntPagar = "";
         edtavTotmntpagar_Internalname = "";
         edtEntNSU_Internalname = "";
         AV103EntEstadoGrid = "";
         edtavEntestadogrid_Internalname = "";
         AV89Acoes = "";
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
         edtEmpRuc_Internalname = "";
         GXKey = "";
         GXCCtl = "";
         Grid1Container = new GXWebGrid( context);
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         AV128Pgmdesc = "";
         AV127Pgmname = "";
         scmdbuf = "";
         lV27ENTEmiNomComercial = "";
         A297EntEmiNomComercial = "";
         A1355EntDtaHraImportacao = (DateTime)(DateTime.MinValue);
         A288EntFchHorFirma = DateTime.MinValue;
         // Buffers for the first statement, one single-element array per column. Each n-prefixed
         // bool array accompanies the value array of the column with the same name. The provider
         // writes one row into these arrays on each fetch, so code reading a row reads element 0.
         H005I2_A156EmpRuc = new string[] {""} ;
         H005I2_A193RepCodigo = new long[1] ;
         H005I2_n193RepCodigo = new bool[] {false} ;
         H005I2_A288EntFchHorFirma = new DateTime[] {DateTime.MinValue} ;
         H005I2_A1355EntDtaHraImportacao = new DateTime[] {DateTime.MinValue} ;
         H005I2_n1355EntDtaHraImportacao = new bool[] {false} ;
         H005I2_A297EntEmiNomComercial = new string[] {""} ;
         H005I2_A1088EntEstado = new short[1] ;
         H005I2_n1088EntEstado = new bool[] {false} ;
         H005I2_A906EntEstSobre = new string[] {""} ;
         H005I2_A1196EntTotMntCreditoFiscal = new decimal[1] ;
         H005I2_A329EntTotMntTotRetenido = new decimal[1] ;
         H005I2_A315EntTotTipMoneda = new string[] {""} ;
         H005I2_A331EntTotMntPagar = new decimal[1] ;
         H005I2_A1389EntEstRespondido = new bool[] {false} ;
         H005I2_A934EntFrmValida = new string[] {""} ;
         H005I2_n934EntFrmValida = new bool[] {false} ;
         H005I2_A932EntEstRespuesta = new short[1] ;
         H005I2_n932EntEstRespuesta = new bool[] {false} ;
         H005I2_A308EntRcpNroDocumento = new string[] {""} ;
         H005I2_A835EntIdRespuesta = new long[1] ;
         H005I2_n835EntIdRespuesta = new bool[] {false} ;
         H005I2_A836EntIdEmisor = new long[1] ;
         H005I2_n836EntIdEmisor = new bool[] {false} ;
         H005I2_A283EntCodDGISucursal = new short[1] ;
         H005I2_A301EntEmiCorreo = new string[] {""} ;
         H005I2_A284EntTipo = new short[1] ;
         H005I2_A931EntNSU = new long[1] ;
         H005I2_n931EntNSU = new bool[] {false} ;
         H005I2_A296EntEmiRazSocial = new string[] {""} ;
         H005I2_A282EntRutEmi = new string[] {""} ;
         H005I2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
         H005I2_A286EntNumero = new int[1] ;
         H005I2_A285EntSerie = new string[] {""} ;
         // Single-slot buffer for the second statement, a record count tied to GRID1 by its name.
         // It is presumably what feeds the total-records and total-pages fields.
         H005I3_AGRID1_nRecordCount = new long[1] ;
         AV107DataInicial = DateTime.MinValue;
         AV108DataFinal = DateTime.MinValue;
         AV20TotalRegistors = "";
         GXEncryptionTmp = "";
         AV41SDTBRead = new SdtSDTBread(context);
         // Keeps the current web session from the context in a field so later code reuses the same
         // session object.
         AV12WebSession = context.GetSession();
         AV94EmpSucStatus = 1;
         H005I4_A156EmpRuc = new string[] {""} ;
         H005I4_A1518EmpVOCChave = new string[] {""} ;
         H005I4_n1518EmpVOCChave = new bool[] {false} ;
         A1518EmpVOCChave = "";
         AV122DBMS = "";
         AV86ErrorDsc = "";
         AV44btnConfirmarLink = "";
         AV45btnRejeitarLink = "";
         // The collection of selected CFE items is typed by passing the SDT name, its
         // knowledge-base name, the item class name and the namespace. Items added to it must be
         // SdtSDTENT001Selecionadas_CFE instances like AV35CFE below.
         AV34SDTEnt001Selecionadas = new GxObjectCollection( context, "SDTENT001Selecionadas.CFE", "KB_DorraViaUY", "SdtSDTENT001Selecionadas_CFE", "GeneXus.Programs");
         AV75idBtnCheck = "";
         AV76idBtnX = "";
         AV61captionBtnCheck = "";
         AV62captionBtnX = "";
         AV35CFE = new SdtSDTENT001Selecionadas_CFE(context);
         AV58auxVarchar = "";
         AV59btnConfirmarHTML = "";
         AV60btnRejeitarHTML = "";
         AV98SDTChavesTabela = new SdtSDTChavesTabela(context);
         AV90btnImprimirHTML = "";
         // Buffers for the fourth statement. These are ten arrays covering codigo, empresa ruc,
         // nome, extension, tipo and arquivo, again with n-prefixed flag arrays beside some of the
         // columns.
         H005I5_A193RepCodigo = new long[1] ;
         H005I5_n193RepCodigo = new bool[] {false} ;
         H005I5_A933RepEmpRuc = new string[] {""} ;
         H005I5_n933RepEmpRuc = new bool[] {false} ;
         H005I5_A196RepNome = new string[] {""} ;
         H005I5_n196RepNome = new bool[] {false} ;
         H005I5_A341RepExtArquivo = new string[] {""} ;
         H005I5_n341RepExtArquivo = new bool[] {false} ;
         H005I5_A194RepTipo = new short[1] ;
         H005I5_A195RepArquivo = new string[] {""} ;
         H005I5_n195RepArquivo = new bool[] {false} ;
         A933RepEmpRuc = "";
         A196RepNome = "";
         A195RepArquivo_Filename = "";
         A341RepExtArquivo = "";
         A195RepArquivo_Filetype = "";
         AV93LinkDownloadEE = "";
         AV92btnDownloadHTML = "";
         AV57auxHTML = "";
         AV79StatusAceptacionUsuario = "";
         AV99auxEmpRuc = "";
         AV54auxENTRucEmi = "";
         AV55auxENTSerie = "";
         AV49auxENTEmiEmail = "";
         AV50auxENTEmiRazSocial = "";
         AV37Window = new GXWindow();
         GXt_char2 = "";
         GXt_char3 = "";
         AV116AuxDataFinal = DateTime.MinValue;
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         AV112auxDataInicial = DateTime.MinValue;
         AV123auxData6Meses = DateTime.MinValue;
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
         lblTextblock14_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         bttBt_buscar_Jsonclick = "";
         bttBtnresponder_Jsonclick = "";
         bttBtnuploadcfeee_Jsonclick = "";
         Grid1Row = new GXWebRow();
         ROClassString = "";
         // Registers the fetch buffers with the data store, grouped as four inner arrays that
         // follow norvatobkp__default's statements in order. The groups are the 34-column CFE row
         // buffer, the GRID1 count, the EmpRuc/EmpVOCChave pair and the ten-column file buffer.
         // The provider keeps references to these array objects. Reassigning any H005I* field
         // after this call would leave the provider filling the old array while the page reads the
         // new one.
         pr_default = new DataStoreProvider(context, new norvatobkp__default(),
            new Object[][] {
                new Object[] {
               H005I2_A156EmpRuc, H005I2_A193RepCodigo, H005I2_n193RepCodigo, H005I2_A288EntFchHorFirma, H005I2_A1355EntDtaHraImportacao, H005I2_n1355EntDtaHraImportacao, H005I2_A297EntEmiNomComercial, H005I2_A1088EntEstado, H005I2_n1088EntEstado, H005I2_A906EntEstSobre,
               H005I2_A1196EntTotMntCreditoFiscal, H005I2_A329EntTotMntTotRetenido, H005I2_A315EntTotTipMoneda, H005I2_A331EntTotMntPagar, H005I2_A1389EntEstRespondido, H005I2_A934EntFrmValida, H005I2_n934EntFrmValida, H005I2_A932EntEstRespuesta, H005I2_n932EntEstRespuesta, H005I2_A308EntRcpNroDocumento,
               H005I2_A835EntIdRespuesta, H005I2_n835EntIdRespuesta, H005I2_A836EntIdEmisor, H005I2_n836EntIdEmisor, H005I2_A283EntCodDGISucursal, H005I2_A301EntEmiCorreo, H005I2_A284EntTipo, H005I2_A931EntNSU, H005I2_n931EntNSU, H005I2_A296EntEmiRazSocial,
               H005I2_A282EntRutEmi, H005I2_A289EntFchEmis, H005I2_A286EntNumero, H005I2_A285EntSerie
               }
               , new Object[] {
               H005I3_AGRID1_nRecordCount
               }
               , new Object[] {
               H005I4_A156EmpRuc, H005I4_A1518EmpVOCChave, H005I4_n1518EmpVOCChave
               }
               , new Object[] {
               H005I5_A193RepCodigo, H005I5_A933RepEmpRuc, H005I5_n933RepEmpRuc, H005I5_A196RepNome, H005I5_n196RepNome, H005I5_A341RepExtArquivo, H005I5_n341RepExtArquivo, H005I5_A194RepTipo, H005I5_A195RepArquivo, H005I5_n195RepArquivo
               }
            }
         );
         AV128Pgmdesc = "CFE Recibidos";
         AV127Pgmname = "NORVATOBkp";
         /* GeneXus formulas. */
         AV128Pgmdesc = "CFE Recibidos";
         AV127Pgmname = "NORVATOBkp";
         // The context error code is cleared so a value left by an earlier step is not mistaken
         // for a failure of this page.
         context.Gx_err = 0;
         // After the provider is set up, the page hides the marked-fields text box and both the
         // reject-all and confirm-all labels. It also disables the computed grid columns and the
         // total-records and total-pages boxes. Those columns hold values the page computes rather
         // than user input, which is why they are turned off here even though
         // initialize_properties lists them as enabled.
         edtavStrsdtcamposmarcados_Visible = 0;
         lblTxbrejeitartodos_Visible = 0;
         lblTxbconfirmartodos_Visible = 0;
         edtavAcoeshtml_Enabled = 0;
         edtavEntstatusacusedgigrid_Enabled = 0;
         edtavEntstatusrespuestagrid_Enabled = 0;
         edtavEnttipogrid_Enabled = 0;
         edtavTotmntpagar_Enabled = 0;
         edtavEntestadogrid_Enabled = 0;
         edtavAcoes_Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         edtavTotalpaginas_Enabled = 0;
         edtavStrsdtcamposmarcados_Enabled = 0;
      }
   }
}
