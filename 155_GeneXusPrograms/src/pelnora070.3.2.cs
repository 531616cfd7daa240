/*
 * Configures the controls of a web form titled "Anular rango de CFE". The form offers a search by
 * CFE number range or by database lookup with status and period filters, a paged grid of CFE rows
 * with a selection checkbox, and paging buttons. init_web_controls fills each dropdown's fixed
 * items and re-reads the bound variable through it. initialize_properties first gives every
 * control its internal name through init_default_properties, then sets visibility, enabled flags,
 * styles and the form caption. InitializeDynEvents registers client validation handlers, and
 * cleanup flushes output and releases data resources, all working on fields shared across the
 * partial class.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pelnora070 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills every dropdown with its code/label pairs and names the per-row grid controls. Each
      /// combo follows one pattern: set Name, add items, then, when the combo holds items, format
      /// the bound variable to the width used by its item values, pass it through getValidValue and
      /// parse it back with "." as the decimal separator. Variables starting with AV are then
      /// pushed to the client with AssignAttri. The grid row values A26CFEtipo and A29CFEStatus are
      /// only reassigned locally.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCaetipocfe.Name = "vCAETIPOCFE";
         cmbavCaetipocfe.WebTags = "";
         // Only one item, value 0 with an empty label, is added to this combo at this point.
         cmbavCaetipocfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         if ( cmbavCaetipocfe.ItemCount > 0 )
         {
            // Example: AV36CAETipoCFE = 0 gives Str(0,3,0) = "  0", which is trimmed to "0" and so
            // matches the item value added above.
            AV36CAETipoCFE = (short)(NumberUtil.Val( cmbavCaetipocfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36CAETipoCFE), 3, 0))), "."));
            AssignAttri("", false, "AV36CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV36CAETipoCFE), 3, 0));
         }
         cmbavCaeseq.Name = "vCAESEQ";
         cmbavCaeseq.WebTags = "";
         // The value 0 carries the label "Seleccione", so a zero AV8CAESeq shows as the prompt
         // entry. Width 10 is used because the variable is a long.
         cmbavCaeseq.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)), "Seleccione", 0);
         if ( cmbavCaeseq.ItemCount > 0 )
         {
            AV8CAESeq = (long)(NumberUtil.Val( cmbavCaeseq.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0))), "."));
            // LTrimStr strips the left padding, so the client receives the bare digits, for
            // example "0" rather than a padded 10-character string.
            AssignAttri("", false, "AV8CAESeq", StringUtil.LTrimStr( (decimal)(AV8CAESeq), 10, 0));
         }
         cmbavBuscarpor.Name = "vBUSCARPOR";
         cmbavBuscarpor.WebTags = "";
         // Codes 1 and 2 choose between voiding by a range of CFE numbers and searching CFEs
         // stored in the database.
         cmbavBuscarpor.addItem("1", "Anulación por Rango de CFE", 0);
         cmbavBuscarpor.addItem("2", "Buscar CFE en la base de datos", 0);
         if ( cmbavBuscarpor.ItemCount > 0 )
         {
            AV35buscarPor = (short)(NumberUtil.Val( cmbavBuscarpor.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35buscarPor), 1, 0))), "."));
            // Width 1 leaves no padding for single-digit codes, so plain Str is enough here, where
            // the wider fields use LTrimStr instead.
            AssignAttri("", false, "AV35buscarPor", StringUtil.Str( (decimal)(AV35buscarPor), 1, 0));
         }
         cmbavStatuscfe.Name = "vSTATUSCFE";
         cmbavStatuscfe.WebTags = "";
         // Offers a blank 0 entry plus only statuses 1, 3 and 9, a subset of the codes listed by
         // the row status combo further down.
         cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavStatuscfe.addItem("1", "Importado", 0);
         cmbavStatuscfe.addItem("3", "Rechazado", 0);
         cmbavStatuscfe.addItem("9", "En digitación", 0);
         if ( cmbavStatuscfe.ItemCount > 0 )
         {
            AV44StatusCFE = (short)(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV44StatusCFE), 1, 0))), "."));
            AssignAttri("", false, "AV44StatusCFE", StringUtil.Str( (decimal)(AV44StatusCFE), 1, 0));
         }
         cmbavPeriodo.Name = "vPERIODO";
         cmbavPeriodo.WebTags = "";
         // Codes 1 to 3 select a period of one to three weeks; code 4 lets the user enter custom
         // dates.
         cmbavPeriodo.addItem("1", "Una Semana", 0);
         cmbavPeriodo.addItem("2", "Dos Semanas", 0);
         cmbavPeriodo.addItem("3", "Tres semanas", 0);
         cmbavPeriodo.addItem("4", "Personalizar fechas", 0);
         if ( cmbavPeriodo.ItemCount > 0 )
         {
            AV43periodo = (short)(NumberUtil.Val( cmbavPeriodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43periodo), 1, 0))), "."));
            AssignAttri("", false, "AV43periodo", StringUtil.Str( (decimal)(AV43periodo), 1, 0));
         }
         // Grid row controls get the current row index appended to their name, so each rendered
         // row posts back under a distinct control name.
         GXCCtl = "vISCFESELECIONADO_" + sGXsfl_88_idx;
         chkavIscfeselecionado.Name = GXCCtl;
         chkavIscfeselecionado.WebTags = "";
         chkavIscfeselecionado.Caption = "";
         chkavIscfeselecionado.CheckedValue = "false";
         // The round trip through BoolToStr and StrToBool converts the flag to its string form and
         // back before the row is drawn.
         AV45isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isCFESelecionado));
         GXCCtl = "CFETIPO_" + sGXsfl_88_idx;
         cmbCFEtipo.Name = GXCCtl;
         cmbCFEtipo.WebTags = "";
         // Per their labels, the 1xx codes list the regular document types and the 2xx codes the
         // same types marked "en Contingencia"; for example 111 and 211 are e-Factura and its
         // contingency form.
         cmbCFEtipo.addItem("101", "e-Ticket", 0);
         cmbCFEtipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbCFEtipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbCFEtipo.addItem("111", "e-Factura", 0);
         cmbCFEtipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbCFEtipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbCFEtipo.addItem("151", "e-Boleta", 0);
         cmbCFEtipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
         cmbCFEtipo.addItem("153", "Nota de Débito de e-Boleta", 0);
         cmbCFEtipo.addItem("181", "e-Remito", 0);
         cmbCFEtipo.addItem("182", "e-Resguardo", 0);
         cmbCFEtipo.addItem("121", "e-Factura de Exportación", 0);
         cmbCFEtipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbCFEtipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbCFEtipo.addItem("124", "e-Remito de Exportación", 0);
         cmbCFEtipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbCFEtipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbCFEtipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbCFEtipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbCFEtipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbCFEtipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbCFEtipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbCFEtipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbCFEtipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbCFEtipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbCFEtipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbCFEtipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbCFEtipo.addItem("251", "e-Boleta en contingencia", 0);
         cmbCFEtipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
         cmbCFEtipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
         cmbCFEtipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbCFEtipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbCFEtipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbCFEtipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbCFEtipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbCFEtipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbCFEtipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbCFEtipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbCFEtipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbCFEtipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbCFEtipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbCFEtipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbCFEtipo.ItemCount > 0 )
         {
            // A26CFEtipo is a row attribute: it is passed through the item list, but unlike the AV
            // variables it is not sent to the client with AssignAttri here.
            A26CFEtipo = (short)(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."));
         }
         GXCCtl = "CFESTATUS_" + sGXsfl_88_idx;
         cmbCFEStatus.Name = GXCCtl;
         cmbCFEStatus.WebTags = "";
         cmbCFEStatus.addItem("1", "Importado", 0);
         cmbCFEStatus.addItem("2", "Firmado", 0);
         cmbCFEStatus.addItem("3", "Rechazado", 0);
         cmbCFEStatus.addItem("4", "Enviado DGI", 0);
         cmbCFEStatus.addItem("5", "Autorizado", 0);
         cmbCFEStatus.addItem("6", "Anulado", 0);
         cmbCFEStatus.addItem("7", "Aceptado", 0);
         cmbCFEStatus.addItem("8", "Rechazado por la DGI", 0);
         cmbCFEStatus.addItem("9", "En digitación", 0);
         if ( cmbCFEStatus.ItemCount > 0 )
         {
            // Width 2 is wider than the single-digit codes, but the trim gives the same result:
            // status 6 becomes " 6", trimmed to "6", which matches the "Anulado" item.
            A29CFEStatus = (short)(NumberUtil.Val( cmbCFEStatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0))), "."));
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // Page-size choices. The width of 3 used in the conversion below fits the largest entry,
         // 100.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV46Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV46Mostrando2", StringUtil.LTrimStr( (decimal)(AV46Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to this combo here, so the block runs only when the control already
         // holds entries; otherwise AV48PagAtual keeps its current value.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV48PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
         }
         // Uses the same status codes 1 to 9 as the row status combo, although codes 2 and 4 carry
         // different labels here.
         cmbavFiltrostatuscfe.Name = "vFILTROSTATUSCFE";
         cmbavFiltrostatuscfe.WebTags = "";
         cmbavFiltrostatuscfe.addItem("1", "Importado", 0);
         cmbavFiltrostatuscfe.addItem("2", "Generado", 0);
         cmbavFiltrostatuscfe.addItem("3", "Rechazado", 0);
         cmbavFiltrostatuscfe.addItem("4", "Enviado", 0);
         cmbavFiltrostatuscfe.addItem("5", "Autorizado", 0);
         cmbavFiltrostatuscfe.addItem("6", "Anulado", 0);
         cmbavFiltrostatuscfe.addItem("7", "Aceptado", 0);
         cmbavFiltrostatuscfe.addItem("8", "Rechazado por la DGI", 0);
         cmbavFiltrostatuscfe.addItem("9", "En digitación", 0);
         if ( cmbavFiltrostatuscfe.ItemCount > 0 )
         {
            AV57FiltroStatusCFE = (short)(NumberUtil.Val( cmbavFiltrostatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0))), "."));
            AssignAttri("", false, "AV57FiltroStatusCFE", StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0));
         }
      }

      /// <summary>
      /// Binds each control field to the internal name used in the rendered page and on postback.
      /// Grid column controls receive only their base name here; init_web_controls builds the
      /// row-suffixed names. This must run before any code that writes or reads controls by these
      /// names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtmensagem_Internalname = "TXTMENSAGEM";
         lblTxtcabecalho_Internalname = "TXTCABECALHO";
         lblTxtcabecalho2_Internalname = "TXTCABECALHO2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavCaetipocfe_Internalname = "vCAETIPOCFE";
         lblTxtcae_Internalname = "TXTCAE";
         cmbavCaeseq_Internalname = "vCAESEQ";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavBuscarpor_Internalname = "vBUSCARPOR";
         lblTxtnroinicial_Internalname = "TXTNROINICIAL";
         edtavCfenumeroinicial_Internalname = "vCFENUMEROINICIAL";
         lblTxtnrofinal_Internalname = "TXTNROFINAL";
         edtavCfenumerofinal_Internalname = "vCFENUMEROFINAL";
         lblTbstatus_Internalname = "TBSTATUS";
         cmbavStatuscfe_Internalname = "vSTATUSCFE";
         lblTbperiodo_Internalname = "TBPERIODO";
         cmbavPeriodo_Internalname = "vPERIODO";
         lblTbdatini_Internalname = "TBDATINI";
         edtavDataini_Internalname = "vDATAINI";
         lblTbdatfin_Internalname = "TBDATFIN";
         edtavDatafim_Internalname = "vDATAFIM";
         bttBtfiltradata_Internalname = "BTFILTRADATA";
         chkavIscfeselecionado_Internalname = "vISCFESELECIONADO";
         edtCFESerie_Internalname = "CFESERIE";
         cmbCFEtipo_Internalname = "CFETIPO";
         edtCFENumero_Internalname = "CFENUMERO";
         edtCFEDatEmiss_Internalname = "CFEDATEMISS";
         edtCFERcpRazSocial_Internalname = "CFERCPRAZSOCIAL";
         edtCFETotMntTotal_Internalname = "CFETOTMNTTOTAL";
         cmbCFEStatus_Internalname = "CFESTATUS";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavMostrando2_Internalname = "vMOSTRANDO2";
         edtavTotalregistros_Internalname = "vTOTALREGISTROS";
         lblTextblock666_Internalname = "TEXTBLOCK666";
         tblTbl_pag_aux_Internalname = "TBL_PAG_AUX";
         divSection5_Internalname = "SECTION5";
         divSection2_Internalname = "SECTION2";
         bttBtn_primeiro_Internalname = "BTN_PRIMEIRO";
         bttBtn_anterior_Internalname = "BTN_ANTERIOR";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavPagatual_Internalname = "vPAGATUAL";
         edtavTotalpaginas_Internalname = "vTOTALPAGINAS";
         tblTable7_Internalname = "TABLE7";
         bttBtn_proximo_Internalname = "BTN_PROXIMO";
         bttBtn_ultimo_Internalname = "BTN_ULTIMO";
         tblTable8_Internalname = "TABLE8";
         divSection3_Internalname = "SECTION3";
         tblTbltudopaginacao_Internalname = "TBLTUDOPAGINACAO";
         divDivpaginacao_Internalname = "DIVPAGINACAO";
         bttBtnanular_Internalname = "BTNANULAR";
         tblTable1_Internalname = "TABLE1";
         divSctbtnesquerda_Internalname = "SCTBTNESQUERDA";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         bttBtnvoltar_Internalname = "BTNVOLTAR";
         lblTxbtopo_Internalname = "TXBTOPO";
         edtavFiltrobuscarpor_Internalname = "vFILTROBUSCARPOR";
         edtavFiltrocaetipocfe_Internalname = "vFILTROCAETIPOCFE";
         edtavFiltroperiodo_Internalname = "vFILTROPERIODO";
         cmbavFiltrostatuscfe_Internalname = "vFILTROSTATUSCFE";
         Form.Internalname = "FORM";
         // GRID1 is the base name of the grid whose rows carry the row-indexed controls named in
         // init_web_controls.
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the form's default state on each request. It applies the "Blank" theme, assigns the
      /// internal names, then clears click scripts and sets visible/enabled flags, colors and grid
      /// settings. The first and previous paging buttons start styled "paginacao_inativa" and next
      /// and last "paginacao_ativa", which matches the state of showing the first page.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Blank");
         init_default_properties();
         cmbCFEStatus_Jsonclick = "";
         edtCFETotMntTotal_Jsonclick = "";
         edtCFERcpRazSocial_Jsonclick = "";
         edtCFEDatEmiss_Jsonclick = "";
         edtCFENumero_Jsonclick = "";
         cmbCFEtipo_Jsonclick = "";
         edtCFESerie_Jsonclick = "";
         // The checkbox gets Visible = -1, while every other control in this method uses 1.
         chkavIscfeselecionado.Visible = -1;
         chkavIscfeselecionado.Enabled = 1;
         edtavTotalregistros_Jsonclick = "";
         // 0xFFFFFF is white in RGB; the same background is given to the total-pages field and to
         // the form itself.
         edtavTotalregistros_Backcolor = (int)(0xFFFFFF);
         cmbavMostrando2_Jsonclick = "";
         edtavTotalpaginas_Jsonclick = "";
         edtavTotalpaginas_Backcolor = (int)(0xFFFFFF);
         edtavTotalpaginas_Enabled = 1;
         cmbavPagatual_Jsonclick = "";
         bttBtn_ultimo_Enabled = 1;
         bttBtn_proximo_Enabled = 1;
         bttBtn_anterior_Enabled = 1;
         bttBtn_primeiro_Enabled = 1;
         divDivpaginacao_Visible = 1;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         subGrid1_Class = "Grid tab_master";
         bttBtfiltradata_Visible = 1;
         edtavDatafim_Jsonclick = "";
         lblTbdatfin_Visible = 1;
         edtavDataini_Jsonclick = "";
         lblTbdatini_Visible = 1;
         cmbavPeriodo_Jsonclick = "";
         lblTbperiodo_Visible = 1;
         cmbavStatuscfe_Jsonclick = "";
         lblTbstatus_Visible = 1;
         edtavCfenumerofinal_Jsonclick = "";
         lblTxtnrofinal_Visible = 1;
         edtavCfenumeroinicial_Jsonclick = "";
         lblTxtnroinicial_Visible = 1;
         cmbavBuscarpor_Jsonclick = "";
         cmbavCaeseq_Jsonclick = "";
         lblTxtcae_Visible = 1;
         cmbavCaetipocfe_Jsonclick = "";
         bttBtn_ultimo_Class = "paginacao_ativa";
         bttBtn_proximo_Class = "paginacao_ativa";
         bttBtn_anterior_Class = "paginacao_inativa";
         bttBtn_primeiro_Class = "paginacao_inativa";
         cmbavPagatual.Enabled = 1;
         edtavDatafim_Visible = 1;
         edtavDataini_Visible = 1;
         cmbavStatuscfe.Visible = 1;
         cmbavPeriodo.Visible = 1;
         edtavCfenumerofinal_Visible = 1;
         edtavCfenumeroinicial_Visible = 1;
         cmbavCaeseq.Visible = 1;
         subGrid1_Width = 100;
         subGrid1_Borderwidth = 0;
         subGrid1_Backcolorstyle = 0;
         subGrid1_Visible = 1;
         cmbavFiltrostatuscfe_Jsonclick = "";
         cmbavFiltrostatuscfe.Visible = 1;
         edtavFiltroperiodo_Jsonclick = "";
         edtavFiltroperiodo_Visible = 1;
         edtavFiltrocaetipocfe_Jsonclick = "";
         edtavFiltrocaetipocfe_Visible = 1;
         edtavFiltrobuscarpor_Jsonclick = "";
         edtavFiltrobuscarpor_Visible = 1;
         lblTxtmensagem_Caption = "";
         // The grid starts with a row count of 0.
         subGrid1_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Anular rango de CFE";
      }

      /// <summary>
      /// Returning false keeps this form out of single-page-application navigation, so it is always
      /// loaded as a full page.
      /// </summary>
      protected override bool IsSpaSupported()
      {
         return false;
      }

      /// <summary>
      /// Each event's metadata is registered in two calls whose strings join into one object, e.g.
      /// "{handler:'Validv_Caeseq',iparms:[]" followed by ",oparms:[]}". Splitting or reordering
      /// such a pair would break that object. Every handler here declares empty input and output
      /// parameter lists.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_CAESEQ","{handler:'Validv_Caeseq',iparms:[]");
         setEventMetadata("VALIDV_CAESEQ",",oparms:[]}");
         setEventMetadata("VALIDV_STATUSCFE","{handler:'Validv_Statuscfe',iparms:[]");
         setEventMetadata("VALIDV_STATUSCFE",",oparms:[]}");
         setEventMetadata("VALIDV_DATAINI","{handler:'Validv_Dataini',iparms:[]");
         setEventMetadata("VALIDV_DATAINI",",oparms:[]}");
         setEventMetadata("VALIDV_DATAFIM","{handler:'Validv_Datafim',iparms:[]");
         setEventMetadata("VALIDV_DATAFIM",",oparms:[]}");
         setEventMetadata("VALIDV_MOSTRANDO2","{handler:'Validv_Mostrando2',iparms:[]");
         setEventMetadata("VALIDV_MOSTRANDO2",",oparms:[]}");
         setEventMetadata("VALIDV_FILTROSTATUSCFE","{handler:'Validv_Filtrostatuscfe',iparms:[]");
         setEventMetadata("VALIDV_FILTROSTATUSCFE",",oparms:[]}");
         // The Valid_Cfestatus handler is registered under the key "NULL" rather than under an
         // event name of its own.
         setEventMetadata("NULL","{handler:'Valid_Cfestatus',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output first, then closes open cursors. Database connections are closed
      /// only when IsMain is true, so a nested invocation leaves the connections to the program
      /// that called it.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }
   }
}
