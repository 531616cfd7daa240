/*
 * Holds the setup and field state of a web page titled "Editar Reporte Diario", which edits one
 * daily report record and lists its summary rows in the GRDRPTRESUMO grid. initialize gives every
 * field a starting value and builds the data store provider. It hands that provider the
 * one-element arrays that hrpt012__default.getResults fills from a single keyed query on TRPT001.
 * initialize_properties first maps each control field to its HTML name through
 * init_default_properties, then applies default captions, visibility and enabled flags.
 * init_web_controls fills the three combo boxes, and sendsecurityrow_552 writes a per-row hash of
 * the row's key values into a hidden field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Drawing;
using GeneXus.Reorg;
using GeneXus.IO;
using GeneXus.Printer;
using GeneXus.Encryption;
using GeneXus.Sessions;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class hrpt012 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds an encrypted hash over one grid row's iResumo and ResTipCFE values and emits it as
      /// the hidden field "hsh_55_" plus the row suffix. The salt combines the field name prefix,
      /// the row suffix and "HRPT012", so identical values on different rows hash differently.
      /// Example: on row "0002" with iResumo 3 and ResTipCFE 111, the salt is "hsh_55_0002HRPT012"
      /// and the two values are formatted with pictures ZZZ9 and ZZ9. A fresh GXProperties is
      /// created on each call, so no values carry over from a previous row.
      /// </summary>
      protected void sendsecurityrow_552( )
      {
         // The site key read here is the key passed to GetEncryptedHash below.
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_55_" + sGXsfl_55_idx + "HRPT012");
         forbiddenHiddens.Add("iResumo", context.localUtil.Format( (decimal)(AV34iResumo), "ZZZ9"));
         forbiddenHiddens.Add("ResTipCFE", context.localUtil.Format( (decimal)(AV23ResTipCFE), "ZZ9"));
         // The hidden field name uses the same row suffix as the salt, so each row's hash lands in
         // its own field.
         GxWebStd.gx_hidden_field( context, "hsh_55_"+sGXsfl_55_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("hrpt012:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Loads the fixed item lists of the status combos and the per-row CFE type combo. After each
      /// list is loaded, the current variable value is run through the combo's getValidValue, which
      /// brings it in line with the items just added.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavRptstatus.Name = "vRPTSTATUS";
         cmbavRptstatus.WebTags = "";
         cmbavRptstatus.addItem("1", "Generado", 0);
         cmbavRptstatus.addItem("2", "Reporte Recibido", 0);
         cmbavRptstatus.addItem("3", "Reporte Rechazado", 0);
         cmbavRptstatus.addItem("4", "Reporte Reliquidado", 0);
         cmbavRptstatus.addItem("5", "En Gestión", 0);
         cmbavRptstatus.addItem("6", "Procesado", 0);
         cmbavRptstatus.addItem("7", "Importado", 0);
         // The variable is formatted with width 1 because every status code added above is a
         // single digit from 1 to 7. The result of getValidValue is parsed back to a short with
         // "." as the decimal separator.
         if ( cmbavRptstatus.ItemCount > 0 )
         {
            AV19RptStatus = (short)(NumberUtil.Val( cmbavRptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19RptStatus), 1, 0))), "."));
            // Pushes the normalized status to the client under the name "AV19RptStatus", formatted
            // again as one digit.
            AssignAttri("", false, "AV19RptStatus", StringUtil.Str( (decimal)(AV19RptStatus), 1, 0));
         }
         // The control name gets the current row suffix, so each grid row's combo is named on its
         // own, for example "vRESTIPCFE_0001".
         GXCCtl = "vRESTIPCFE_" + sGXsfl_55_idx;
         cmbavRestipcfe.Name = GXCCtl;
         cmbavRestipcfe.WebTags = "";
         // Each item pairs a three-digit code with its label. They are added in this order, so the
         // 12x codes come after 18x and the 22x codes after 28x, rather than in numeric order.
         cmbavRestipcfe.addItem("101", "e-Ticket", 0);
         cmbavRestipcfe.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavRestipcfe.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavRestipcfe.addItem("111", "e-Factura", 0);
         cmbavRestipcfe.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavRestipcfe.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavRestipcfe.addItem("151", "e-Boleta", 0);
         cmbavRestipcfe.addItem("152", "Nota de Crédito de e-Boleta", 0);
         cmbavRestipcfe.addItem("153", "Nota de Débito de e-Boleta", 0);
         cmbavRestipcfe.addItem("181", "e-Remito", 0);
         cmbavRestipcfe.addItem("182", "e-Resguardo", 0);
         cmbavRestipcfe.addItem("121", "e-Factura de Exportación", 0);
         cmbavRestipcfe.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavRestipcfe.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavRestipcfe.addItem("124", "e-Remito de Exportación", 0);
         cmbavRestipcfe.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavRestipcfe.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavRestipcfe.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavRestipcfe.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavRestipcfe.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavRestipcfe.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavRestipcfe.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavRestipcfe.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavRestipcfe.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavRestipcfe.addItem("211", "e-Factura en Contingencia", 0);
         cmbavRestipcfe.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavRestipcfe.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavRestipcfe.addItem("251", "e-Boleta en contingencia", 0);
         cmbavRestipcfe.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
         cmbavRestipcfe.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
         cmbavRestipcfe.addItem("281", "e-Remito en Contingencia", 0);
         cmbavRestipcfe.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavRestipcfe.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavRestipcfe.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavRestipcfe.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavRestipcfe.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavRestipcfe.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavRestipcfe.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavRestipcfe.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavRestipcfe.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavRestipcfe.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavRestipcfe.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         // The width of 3 fits every code in the list above. Unlike the two status combos, no
         // AssignAttri follows for this row-level value.
         if ( cmbavRestipcfe.ItemCount > 0 )
         {
            AV23ResTipCFE = (short)(NumberUtil.Val( cmbavRestipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23ResTipCFE), 3, 0))), "."));
         }
         // Gets the same seven items as vRPTSTATUS, so both combos accept the same set of codes.
         cmbavInicialrptstatus.Name = "vINICIALRPTSTATUS";
         cmbavInicialrptstatus.WebTags = "";
         cmbavInicialrptstatus.addItem("1", "Generado", 0);
         cmbavInicialrptstatus.addItem("2", "Reporte Recibido", 0);
         cmbavInicialrptstatus.addItem("3", "Reporte Rechazado", 0);
         cmbavInicialrptstatus.addItem("4", "Reporte Reliquidado", 0);
         cmbavInicialrptstatus.addItem("5", "En Gestión", 0);
         cmbavInicialrptstatus.addItem("6", "Procesado", 0);
         cmbavInicialrptstatus.addItem("7", "Importado", 0);
         if ( cmbavInicialrptstatus.ItemCount > 0 )
         {
            AV45InicialRptStatus = (short)(NumberUtil.Val( cmbavInicialrptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV45InicialRptStatus), 1, 0))), "."));
            AssignAttri("", false, "AV45InicialRptStatus", StringUtil.Str( (decimal)(AV45InicialRptStatus), 1, 0));
         }
      }

      /// <summary>
      /// Gives each control field the name it carries in the page markup. Fields starting edtav or
      /// cmbav map to names prefixed "v" plus the variable name, and labels, divs, tables and
      /// buttons map to upper-case identifiers.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxttitulo_Internalname = "TXTTITULO";
         divDivchamadapag_Internalname = "DIVCHAMADAPAG";
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxttitreportediario_Internalname = "TXTTITREPORTEDIARIO";
         divDivtitreportediario_Internalname = "DIVTITREPORTEDIARIO";
         lblTxbrptrucemi_Internalname = "TXBRPTRUCEMI";
         edtavRptrucemi_Internalname = "vRPTRUCEMI";
         divDivrptrucemi_Internalname = "DIVRPTRUCEMI";
         lblTxbrptdtaassinatura_Internalname = "TXBRPTDTAASSINATURA";
         edtavRptdtaassinatura_Internalname = "vRPTDTAASSINATURA";
         divDivrptdtaassinatura_Internalname = "DIVRPTDTAASSINATURA";
         lblTxbrptseq_Internalname = "TXBRPTSEQ";
         edtavRptseq_Internalname = "vRPTSEQ";
         divDivrptseq_Internalname = "DIVRPTSEQ";
         lblTxbrptqtdcomprovantes_Internalname = "TXBRPTQTDCOMPROVANTES";
         lblTxbtooltipqtdcomprovantes_Internalname = "TXBTOOLTIPQTDCOMPROVANTES";
         edtavRptqtdcomprovantes_Internalname = "vRPTQTDCOMPROVANTES";
         divDivrptqtdcomprovantes_Internalname = "DIVRPTQTDCOMPROVANTES";
         lblTxbrpttmstassreporte_Internalname = "TXBRPTTMSTASSREPORTE";
         edtavRpttmstassreporte_Internalname = "vRPTTMSTASSREPORTE";
         divDivrpttmstassreporte_Internalname = "DIVRPTTMSTASSREPORTE";
         lblTxbrptstatus_Internalname = "TXBRPTSTATUS";
         cmbavRptstatus_Internalname = "vRPTSTATUS";
         divDivrptstatus_Internalname = "DIVRPTSTATUS";
         lblTxttitresumo_Internalname = "TXTTITRESUMO";
         divDivtitresumo_Internalname = "DIVTITRESUMO";
         edtavIresumo_Internalname = "vIRESUMO";
         // The base name is set here without a row suffix, while init_web_controls names the combo
         // object itself with the suffix of the current row.
         cmbavRestipcfe_Internalname = "vRESTIPCFE";
         edtavEditarresumohtml_Internalname = "vEDITARRESUMOHTML";
         edtavExcluirresumohtml_Internalname = "vEXCLUIRRESUMOHTML";
         edtavRestipcfestr_Internalname = "vRESTIPCFESTR";
         edtavRescantdocsutil_Internalname = "vRESCANTDOCSUTIL";
         edtavRescantdocsmay_topeui_Internalname = "vRESCANTDOCSMAY_TOPEUI";
         edtavRescantdocsanulados_Internalname = "vRESCANTDOCSANULADOS";
         edtavRescantdocsemi_Internalname = "vRESCANTDOCSEMI";
         bttBtnaddresumo_Internalname = "BTNADDRESUMO";
         bttBtnsalvar_Internalname = "BTNSALVAR";
         cmbavInicialrptstatus_Internalname = "vINICIALRPTSTATUS";
         tblTblblocodados_Internalname = "TBLBLOCODADOS";
         divDivconteudoboxmeio_Internalname = "DIVCONTEUDOBOXMEIO";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         Form.Internalname = "FORM";
         subGrdrptresumo_Internalname = "GRDRPTRESUMO";
      }

      /// <summary>
      /// Sets the theme, then fills in control names through init_default_properties, then sets
      /// default visual properties for the form, grid and controls.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties( ) ;
         edtavRescantdocsemi_Jsonclick = "";
         // These grid columns get Visible -1, while the iResumo column and the ResTipCFE combo
         // below get 0.
         edtavRescantdocsemi_Visible = -1;
         edtavRescantdocsanulados_Jsonclick = "";
         edtavRescantdocsanulados_Visible = -1;
         edtavRescantdocsmay_topeui_Jsonclick = "";
         edtavRescantdocsmay_topeui_Visible = -1;
         edtavRescantdocsutil_Jsonclick = "";
         edtavRescantdocsutil_Visible = -1;
         edtavRestipcfestr_Jsonclick = "";
         edtavRestipcfestr_Visible = -1;
         edtavExcluirresumohtml_Visible = -1;
         edtavEditarresumohtml_Jsonclick = "";
         edtavEditarresumohtml_Visible = -1;
         cmbavRestipcfe_Jsonclick = "";
         cmbavRestipcfe.Visible = 0;
         edtavIresumo_Jsonclick = "";
         edtavIresumo_Visible = 0;
         cmbavInicialrptstatus_Jsonclick = "";
         // initialize sets this same combo to Visible 0. Which value holds depends on which of the
         // two methods runs last.
         cmbavInicialrptstatus.Visible = 1;
         subGrdrptresumo_Allowcollapsing = 0;
         subGrdrptresumo_Allowselection = 0;
         edtavRescantdocsemi_Enabled = 1;
         edtavRescantdocsanulados_Enabled = 1;
         edtavRescantdocsmay_topeui_Enabled = 1;
         edtavRescantdocsutil_Enabled = 1;
         edtavRestipcfestr_Enabled = 1;
         edtavExcluirresumohtml_Enabled = 1;
         edtavEditarresumohtml_Enabled = 1;
         // initialize sets this combo, the iResumo field and the other grid columns to Enabled 0.
         // The 1 values assigned here are overwritten whenever initialize runs afterward.
         cmbavRestipcfe.Enabled = 1;
         edtavIresumo_Enabled = 1;
         subGrdrptresumo_Header = "";
         subGrdrptresumo_Class = "Grid tab_master";
         cmbavRptstatus_Jsonclick = "";
         edtavRpttmstassreporte_Jsonclick = "";
         edtavRptqtdcomprovantes_Jsonclick = "";
         edtavRptqtdcomprovantes_Enabled = 1;
         edtavRptseq_Jsonclick = "";
         edtavRptdtaassinatura_Jsonclick = "";
         edtavRptrucemi_Jsonclick = "";
         edtavRptrucemi_Enabled = 1;
         // The three captions start out as the literal control names.
         lblTxbtooltipqtdcomprovantes_Caption = "txbTooltipQtdComprovantes";
         lblTxtmensagem_Caption = "txtMensagem";
         lblTxttitulo_Caption = "txtTitulo";
         subGrdrptresumo_Width = 100;
         subGrdrptresumo_Backcolorstyle = 0;
         edtavExcluirresumohtml_Jsonclick = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is the RGB value for white.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Editar Reporte Diario";
      }

      /// <summary>
      /// Returns false, so the base class treats this page as not supporting
      /// single-page-application navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers each client validation event with two setEventMetadata calls under the same key.
      /// The two fragments join into one descriptor, "{handler:'...',iparms:[]" followed by
      /// ",oparms:[]}". The empty iparms and oparms lists mean no variables are sent to or returned
      /// from these handlers.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_RPTDTAASSINATURA","{handler:'Validv_Rptdtaassinatura',iparms:[]");
         setEventMetadata("VALIDV_RPTDTAASSINATURA",",oparms:[]}");
         setEventMetadata("VALIDV_RPTTMSTASSREPORTE","{handler:'Validv_Rpttmstassreporte',iparms:[]");
         setEventMetadata("VALIDV_RPTTMSTASSREPORTE",",oparms:[]}");
         setEventMetadata("VALIDV_RPTSTATUS","{handler:'Validv_Rptstatus',iparms:[]");
         setEventMetadata("VALIDV_RPTSTATUS",",oparms:[]}");
         setEventMetadata("VALIDV_INICIALRPTSTATUS","{handler:'Validv_Inicialrptstatus',iparms:[]");
         setEventMetadata("VALIDV_INICIALRPTSTATUS",",oparms:[]}");
         setEventMetadata("VALIDV_RESTIPCFE","{handler:'Validv_Restipcfe',iparms:[]");
         setEventMetadata("VALIDV_RESTIPCFE",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Rescantdocsemi',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>Cleans up the resources used by the object.</summary>
      public override void cleanup( )
      {
         // The output buffer is flushed before cursors and connections are closed.
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when IsMain is true. When this page runs as a non-main
         // object, its connections stay open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has an empty body.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string field "", every date DateTime.MinValue, and every reference field a new
      /// instance. It then builds the data store provider, sets the program description and name,
      /// and disables or hides several controls.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV5pRptRucEmi = "";
         wcpOAV6pRptDtaAssinatura = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The report structured type is created empty here.
         AV20SDTRPT001 = new SdtSDTRPT001(context);
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXEncryptionTmp = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtnvoltar_Jsonclick = "";
         lblTxbtopo_Jsonclick = "";
         GrdrptresumoContainer = new GXWebGrid( context);
         sStyleString = "";
         OldWc_totais = "";
         WebComp_Wc_totais_Component = "";
         OldWc_utilizados = "";
         WebComp_Wc_utilizados_Component = "";
         OldWc_anulados = "";
         WebComp_Wc_anulados_Component = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV31EditarResumoHtml = "";
         AV32ExcluirResumoHtml = "";
         AV44ResTipCFEStr = "";
         GXDecQS = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         AV53Pgmdesc = "";
         AV52Pgmname = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV9RptRucEmi = "";
         AV8RptDtaAssinatura = DateTime.MinValue;
         AV18RptTmstAssReporte = (DateTime)(DateTime.MinValue);
         AV40VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV39EmpRuc = "";
         AV15SdtBread = new SdtSDTBread(context);
         // Takes the current web session from the context for later session reads and writes.
         AV16WebSession = context.GetSession();
         AV49RptDtaGenerImpor = DateTime.MinValue;
         AV38ErrorDsc = "";
         AV48DataHoje = DateTime.MinValue;
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         AV41XML = "";
         AV43auxLongvarchar = "";
         GXt_char4 = "";
         AV22SDTRPT001Resumo = new SdtSDTRPT001_ResumoItem(context);
         scmdbuf = "";
         // These one-element arrays are the receive buffers for the single row of cursor H009A2.
         // getResults writes into index 0 of each.
         H009A2_A390RptSeq = new int[1] ;
         H009A2_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
         H009A2_A388RptRucEmi = new string[] {""} ;
         H009A2_A393RptStatus = new short[1] ;
         A389RptDtaAssinatura = DateTime.MinValue;
         A388RptRucEmi = "";
         lblTxttitulo_Jsonclick = "";
         lblTxtmensagem_Jsonclick = "";
         lblTxttitreportediario_Jsonclick = "";
         lblTxbrptrucemi_Jsonclick = "";
         lblTxbrptdtaassinatura_Jsonclick = "";
         lblTxbrptseq_Jsonclick = "";
         lblTxbrptqtdcomprovantes_Jsonclick = "";
         lblTxbtooltipqtdcomprovantes_Jsonclick = "";
         lblTxbrpttmstassreporte_Jsonclick = "";
         lblTxbrptstatus_Jsonclick = "";
         lblTxttitresumo_Jsonclick = "";
         subGrdrptresumo_Linesclass = "";
         GrdrptresumoColumn = new GXWebColumn();
         bttBtnaddresumo_Jsonclick = "";
         bttBtnsalvar_Jsonclick = "";
         GrdrptresumoRow = new GXWebRow();
         ROClassString = "";
         GXCCtl = "";
         // The buffer order here, RptSeq, RptDtaAssinatura, RptRucEmi, RptStatus, must match the
         // buf[0] to buf[3] positions used in hrpt012__default.getResults. Swapping them makes its
         // casts fail.
         pr_default = new DataStoreProvider(context, new hrpt012__default(),
            new Object[][] {
                new Object[] {
               H009A2_A390RptSeq, H009A2_A389RptDtaAssinatura, H009A2_A388RptRucEmi, H009A2_A393RptStatus
               }
            }
         );
         // The three embedded web components start as GXNullWebComponent instances rather than
         // null references.
         WebComp_Wc_totais = new GeneXus.Http.GXNullWebComponent();
         WebComp_Wc_utilizados = new GeneXus.Http.GXNullWebComponent();
         WebComp_Wc_anulados = new GeneXus.Http.GXNullWebComponent();
         AV53Pgmdesc = "Editar Reporte Diario";
         AV52Pgmname = "HRPT012";
         /* GeneXus formulas. */
         AV53Pgmdesc = "Editar Reporte Diario";
         AV52Pgmname = "HRPT012";
         // Clears the context error code before the page starts processing.
         context.Gx_err = 0;
         // Hides the initial-status combo and makes the RUC field, the quantity field and every
         // summary grid column read-only. These assignments override the Enabled 1 and Visible 1
         // values from initialize_properties when they run after it.
         cmbavInicialrptstatus.Visible = 0;
         edtavRptrucemi_Enabled = 0;
         edtavRptqtdcomprovantes_Enabled = 0;
         edtavIresumo_Enabled = 0;
         cmbavRestipcfe.Enabled = 0;
         edtavEditarresumohtml_Enabled = 0;
         edtavExcluirresumohtml_Enabled = 0;
         edtavRestipcfestr_Enabled = 0;
         edtavRescantdocsutil_Enabled = 0;
         edtavRescantdocsmay_topeui_Enabled = 0;
         edtavRescantdocsanulados_Enabled = 0;
         edtavRescantdocsemi_Enabled = 0;
      }

      /// <summary>
      /// Current value of the vRPTSTATUS combo, normally one of the codes 1 to 7 added in
      /// init_web_controls.
      /// </summary>
      private short AV19RptStatus ;
      /// <summary>
      /// Value of the hidden vINICIALRPTSTATUS combo, which shares the same 1 to 7 code set.
      /// </summary>
      private short AV45InicialRptStatus ;
      /// <summary>
      /// CFE type code of the current grid row. It is formatted as three digits for the combo and
      /// hashed with picture ZZ9.
      /// </summary>
      private short AV23ResTipCFE ;
      /// <summary>
      /// Index of the current summary row. It is hashed with picture ZZZ9, so it must stay within
      /// four digits to format fully.
      /// </summary>
      private short AV34iResumo ;
      private short nGXWrapped ;
      private short AV14Resumo ;
      private short AV37i ;
      private short AV33Level ;
      private short GXt_int1 ;
      private short AV30Ok ;
      private short nDonePA ;
      private short nB0 ;
      private short nGXsfl_55_gxrow ;
      private short subGrdrptresumo_Backcolorstyle ;
      private short subGrdrptresumo_Allowselection ;
      private short subGrdrptresumo_Allowhovering ;
      private short subGrdrptresumo_Allowcollapsing ;
      private short subGrdrptresumo_Collapsed ;
      private short subGrdrptresumo_Backstyle ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Numeric index of the current grid row, starting at 1.
      /// </summary>
      private int nGXsfl_55_idx=1 ;
      private int subGrdrptresumo_Islastpage ;
      private int subGrdrptresumo_Recordcount ;
      private int subGrdrptresumo_Recordsperpage ;
      private int subGrdrptresumo_Titlebackcolor ;
      private int subGrdrptresumo_Allbackcolor ;
      private int subGrdrptresumo_Selectioncolor ;
      private int subGrdrptresumo_Hoveringcolor ;
      private int subGrdrptresumo_Width ;
      private int Form_Backcolor ;
      private int Form_Textcolor ;
      private int edtavRptrucemi_Enabled ;
      private int lblTxbtooltipqtdcomprovantes_Visible ;
      private int subGrdrptresumo_Titlebackstyle ;
      private int subGrdrptresumo_Allcolor ;
      private int edtavIresumo_Visible ;
      private int edtavRptqtdcomprovantes_Enabled ;
      private int edtavIresumo_Enabled ;
      private int edtavEditarresumohtml_Enabled ;
      private int edtavExcluirresumohtml_Enabled ;
      private int edtavRestipcfestr_Enabled ;
      private int edtavRescantdocsutil_Enabled ;
      private int edtavRescantdocsmay_topeui_Enabled ;
      private int edtavRescantdocsanulados_Enabled ;
      private int edtavRescantdocsemi_Enabled ;
      private int edtavEditarresumohtml_Visible ;
      private int edtavExcluirresumohtml_Visible ;
      private int edtavRestipcfestr_Visible ;
      private int edtavRescantdocsutil_Visible ;
      private int edtavRescantdocsmay_topeui_Visible ;
      private int edtavRescantdocsanulados_Visible ;
      private int edtavRescantdocsemi_Visible ;
      private int idxLst ;
      /// <summary>
      /// Position of the first grid record on the current page, held as a long.
      /// </summary>
      private long GRDRPTRESUMO_nFirstRecordOnPage ;
      private short GXt_int2 ;
      /// <summary>
      /// Document counts of the current summary row, held as decimals.
      /// </summary>
      private decimal AV26ResCantDocsUtil ;
      private decimal AV27ResCantDocsMay_TopeUI ;
      private decimal AV28ResCantDocsAnulados ;
      private decimal AV29ResCantDocsEmi ;
      private decimal GXt_dec3 ;
      private string wcpOAV5pRptRucEmi ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtnvoltar_Jsonclick ;
      private string lblTxbtopo_Jsonclick ;
      private string sStyleString ;
      private string OldWc_totais ;
      private string WebComp_Wc_totais_Component ;
      private string OldWc_utilizados ;
      private string WebComp_Wc_utilizados_Component ;
      private string OldWc_anulados ;
      private string WebComp_Wc_anulados_Component ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV31EditarResumoHtml ;
      private string AV32ExcluirResumoHtml ;
      private string AV44ResTipCFEStr ;
      private string GXDecQS ;
      private string AV53Pgmdesc ;
      private string AV52Pgmname ;
      private string hsh ;
      private string AV39EmpRuc ;
      private string AV38ErrorDsc ;
      private string GXt_char4 ;
      private string scmdbuf ;
      /// <summary>
      /// Zero-padded four-character form of the row index, starting at "0001". It is appended to
      /// control names and to the hash field name.
      /// </summary>
      private string sGXsfl_55_idx="0001" ;
      private string AV9RptRucEmi ;
      private string A388RptRucEmi ;
      private string lblTxttitulo_Internalname ;
      private string lblTxttitulo_Caption ;
      private string lblTxttitulo_Jsonclick ;
      private string divDivchamadapag_Internalname ;
      private string lblTxtmensagem_Internalname ;
      private string lblTxtmensagem_Caption ;
      private string lblTxtmensagem_Jsonclick ;
      private string lblTxttitreportediario_Internalname ;
      private string lblTxttitreportediario_Jsonclick ;
      private string divDivtitreportediario_Internalname ;
      private string lblTxbrptrucemi_Internalname ;
      private string lblTxbrptrucemi_Jsonclick ;
      private string divDivrptrucemi_Internalname ;
      private string edtavRptrucemi_Internalname ;
      private string edtavRptrucemi_Jsonclick ;
      private string lblTxbrptdtaassinatura_Internalname ;
      private string lblTxbrptdtaassinatura_Jsonclick ;
      private string divDivrptdtaassinatura_Internalname ;
      private string edtavRptdtaassinatura_Internalname ;
      private string edtavRptdtaassinatura_Jsonclick ;
      private string lblTxbrptseq_Internalname ;
      private string lblTxbrptseq_Jsonclick ;
      private string divDivrptseq_Internalname ;
      private string edtavRptseq_Internalname ;
      private string edtavRptseq_Jsonclick ;
      private string lblTxbrptqtdcomprovantes_Internalname ;
      private string lblTxbrptqtdcomprovantes_Jsonclick ;
      private string lblTxbtooltipqtdcomprovantes_Internalname ;
      private string lblTxbtooltipqtdcomprovantes_Caption ;
      private string lblTxbtooltipqtdcomprovantes_Jsonclick ;
      private string edtavRptqtdcomprovantes_Internalname ;
      private string edtavRptqtdcomprovantes_Jsonclick ;
      private string divDivrptqtdcomprovantes_Internalname ;
      private string lblTxbrpttmstassreporte_Internalname ;
      private string lblTxbrpttmstassreporte_Jsonclick ;
      private string edtavRpttmstassreporte_Internalname ;
      private string edtavRpttmstassreporte_Jsonclick ;
      private string divDivrpttmstassreporte_Internalname ;
      private string lblTxbrptstatus_Internalname ;
      private string lblTxbrptstatus_Jsonclick ;
      private string cmbavRptstatus_Internalname ;
      private string cmbavRptstatus_Jsonclick ;
      private string divDivrptstatus_Internalname ;
      private string subGrdrptresumo_Class ;
      private string subGrdrptresumo_Header ;
      private string divDivtitresumo_Internalname ;
      private string lblTxttitresumo_Internalname ;
      private string lblTxttitresumo_Jsonclick ;
      private string subGrdrptresumo_Linesclass ;
      private string GrdrptresumoColumn_Internalname ;
      private string edtavIresumo_Internalname ;
      private string edtavIresumo_Jsonclick ;
      private string cmbavRestipcfe_Internalname ;
      private string cmbavRestipcfe_Jsonclick ;
      private string edtavEditarresumohtml_Internalname ;
      private string edtavEditarresumohtml_Jsonclick ;
      private string edtavExcluirresumohtml_Internalname ;
      private string edtavExcluirresumohtml_Jsonclick ;
      private string edtavRestipcfestr_Internalname ;
      private string edtavRestipcfestr_Jsonclick ;
      private string edtavRescantdocsutil_Internalname ;
      private string edtavRescantdocsutil_Jsonclick ;
      private string edtavRescantdocsmay_topeui_Internalname ;
      private string edtavRescantdocsmay_topeui_Jsonclick ;
      private string edtavRescantdocsanulados_Internalname ;
      private string edtavRescantdocsanulados_Jsonclick ;
      private string edtavRescantdocsemi_Internalname ;
      private string edtavRescantdocsemi_Jsonclick ;
      private string bttBtnaddresumo_Internalname ;
      private string bttBtnaddresumo_Jsonclick ;
      private string bttBtnsalvar_Internalname ;
      private string bttBtnsalvar_Jsonclick ;
      private string tblTblblocodados_Internalname ;
      private string divDivconteudoboxmeio_Internalname ;
      private string tblTbl_principal_Internalname ;
      private string bttBtnvoltar_Internalname ;
      private string lblTxbtopo_Internalname ;
      private string cmbavInicialrptstatus_Internalname ;
      private string cmbavInicialrptstatus_Jsonclick ;
      private string subGrdrptresumo_Internalname ;
      private string GXCCtl ;
      private string ROClassString ;
      /// <summary>
      /// Starting value DateTime.MinValue, set in initialize.
      /// </summary>
      private DateTime wcpOAV6pRptDtaAssinatura ;
      private DateTime AV8RptDtaAssinatura ;
      private DateTime AV18RptTmstAssReporte ;
      private DateTime AV49RptDtaGenerImpor ;
      private DateTime AV48DataHoje ;
      private DateTime GXt_dtime5 ;
      /// <summary>
      /// Signing date from the table row. It is set to DateTime.MinValue in initialize.
      /// </summary>
      private DateTime A389RptDtaAssinatura ;
      private bool Rfr0gs ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private short wbEnd ;
      private short wbStart ;
      private bool bGXsfl_55_Refreshing=false ;
      private bool bDynCreated_Newtable ;
      private bool gx_refresh_fired ;
      private bool gx_BV55 ;
      private bool returnInSub ;
      private string AV41XML ;
      private string AV43auxLongvarchar ;
      private GXWebForm Form ;
      private GXWebGrid GrdrptresumoContainer ;
      private GXWebRow GrdrptresumoRow ;
      private GXWebColumn GrdrptresumoColumn ;
      /// <summary>
      /// Holds the values hashed by sendsecurityrow_552, which recreates it for each row.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private IGxSession AV16WebSession ;
      private GXWebComponent WebComp_Wc_totais ;
      private GXWebComponent WebComp_Wc_utilizados ;
      private GXWebComponent WebComp_Wc_anulados ;
      private GXWebComponent GXt_comp6 ;
      private GXWebComponent GXt_comp7 ;
      private GXWebComponent GXt_comp8 ;
      private GXCombobox cmbavRptstatus ;
      private GXCombobox cmbavRestipcfe ;
      private GXCombobox cmbavInicialrptstatus ;
      /// <summary>
      /// Runs the cursors defined in hrpt012__default and fills the H009A2 buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] H009A2_A390RptSeq ;
      private DateTime[] H009A2_A389RptDtaAssinatura ;
      private string[] H009A2_A388RptRucEmi ;
      private short[] H009A2_A393RptStatus ;
      private SdtVariaveisGlobais AV40VariaveisGlobais ;
      private SdtSDTRPT001 AV20SDTRPT001 ;
      private SdtSDTRPT001_ResumoItem AV22SDTRPT001Resumo ;
      private SdtSDTBread AV15SdtBread ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter layout and result mapping for the page's one cursor, H009A2.
   /// It reads one TRPT001 row by emitter RUC, signing date and sequence.
   /// </summary>
   public class hrpt012__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions if needed, then returns one ForEachCursor. Its array
      /// position 0 is the cursor number that getResults and setParameters switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one set of definitions, built on first
      /// use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only while def is null. Later calls reuse the existing array.
         if ( def == null )
         {
            Object[] prmH009A2;
            // Each entry gives the parameter name, SQL type, size and scale. The 12-character RUC
            // size matches the 12-character read in getResults.
            prmH009A2 = new Object[] {
            new Object[] {"@AV5pRptRucEmi",SqlDbType.Char,12,0} ,
            new Object[] {"@AV6pRptDtaAssinatura",SqlDbType.DateTime,8,0} ,
            new Object[] {"@AV7pRptSeq",SqlDbType.Int,5,0}
            };
            // All three key columns are compared by equality, so TOP 1 returns the matching row if
            // there is one, or no row otherwise. The query reads with the NOLOCK table hint.
            def = new CursorDef[] {
                new CursorDef("H009A2", "SELECT TOP 1 [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus] FROM [TRPT001] WITH (NOLOCK) WHERE [RptRucEmi] = @AV5pRptRucEmi and [RptDtaAssinatura] = @AV6pRptDtaAssinatura and [RptSeq] = @AV7pRptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009A2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      /// <summary>
      /// Copies the current result row into the caller's buffers. Column ordinals start at 1 while
      /// buffer positions start at 0, so column 1, RptSeq, goes to buf[0].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the columns in the order of the SELECT list: sequence as int, signing date,
               // RUC trimmed to 12 characters, then status as short.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
       }
    }

    /// <summary>
    /// Binds the query parameters by position, in the order they appear in the WHERE clause.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // parms must hold a string, a DateTime and an int in this order. A boxed value of
                // any other type makes the casts throw InvalidCastException.
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
