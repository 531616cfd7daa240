/*
 * Prepares the controls of the hweb006 page: boolean document-type filter checkboxes, numeric
 * status filter checkboxes, three per-row grid combos indexed by sGXsfl_403_idx, and the page-size
 * and current-page combos. For each checkbox it names the control, sets its caption and checked
 * value, normalizes the bound variable and publishes it with AssignAttri. Captions are passed on
 * with AssignProp. For each combo it fills the item list first and only then, when items exist,
 * snaps the bound field to a value the combo accepts. The controls and the AV and A fields it
 * writes are members shared with the rest of the partial class.
 */
using System ;
using System.Web ;
using System.Web.SessionState ;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
using System.Security.Policy ;
using System.Xml.Serialization;
using System.Runtime.Remoting;
using System.Security.Principal;
using System.Security.Permissions;
using GeneXus;
using GeneXus.Application ;
using GeneXus.Db ;
using GeneXus.Data ;
using GeneXus.Http ;
using GeneXus.Http.Server ;
using GeneXus.Utils ;
using GeneXus.WebControls ;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxEncryptionKey ;
using GeneXus.Security;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class hweb006 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every checkbox block follows the same order: Name, WebTags, Caption, AssignProp of the
      /// caption, CheckedValue, normalization of the bound variable, then AssignAttri. The caption
      /// must be set before AssignProp, because AssignProp is handed the Caption property just
      /// written.
      /// </summary>
      protected void init_web_controls( )
      {
         // The Name string is the bound variable's name upper-cased, without its AV number,
         // prefixed with v. It is separate from the _Internalname field that AssignProp uses to
         // address the control.
         chkavFiltro_tpcomprovante_eticket_tela.Name = "vFILTRO_TPCOMPROVANTE_ETICKET_TELA";
         chkavFiltro_tpcomprovante_eticket_tela.WebTags = "";
         chkavFiltro_tpcomprovante_eticket_tela.Caption = "e-Ticket";
         AssignProp("", false, chkavFiltro_tpcomprovante_eticket_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eticket_tela.Caption, true);
         // CheckedValue is the text "false" for every boolean filter here, while the numeric
         // status checkboxes further down use "0".
         chkavFiltro_tpcomprovante_eticket_tela.CheckedValue = "false";
         // Converts the bool to text with BoolToStr and parses it back with StrToBool, so the
         // variable holds the value its text form yields. Each boolean filter in this method gets
         // the same treatment.
         AV56filtro_TpComprovante_eTicket_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV56filtro_TpComprovante_eTicket_Tela));
         // Publishes the normalized value under a literal that repeats the field name. Each
         // boolean filter below repeats this normalize-then-publish pair.
         AssignAttri("", false, "AV56filtro_TpComprovante_eTicket_Tela", AV56filtro_TpComprovante_eTicket_Tela);
         chkavFiltro_tpcomprovante_efactura_tela.Name = "vFILTRO_TPCOMPROVANTE_EFACTURA_TELA";
         chkavFiltro_tpcomprovante_efactura_tela.WebTags = "";
         chkavFiltro_tpcomprovante_efactura_tela.Caption = "e-Factura";
         AssignProp("", false, chkavFiltro_tpcomprovante_efactura_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_efactura_tela.Caption, true);
         chkavFiltro_tpcomprovante_efactura_tela.CheckedValue = "false";
         AV43filtro_TpComprovante_eFactura_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV43filtro_TpComprovante_eFactura_Tela));
         AssignAttri("", false, "AV43filtro_TpComprovante_eFactura_Tela", AV43filtro_TpComprovante_eFactura_Tela);
         chkavFiltro_tpcomprovante_eremito_tela.Name = "vFILTRO_TPCOMPROVANTE_EREMITO_TELA";
         chkavFiltro_tpcomprovante_eremito_tela.WebTags = "";
         chkavFiltro_tpcomprovante_eremito_tela.Caption = "e-Remito";
         AssignProp("", false, chkavFiltro_tpcomprovante_eremito_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eremito_tela.Caption, true);
         chkavFiltro_tpcomprovante_eremito_tela.CheckedValue = "false";
         AV48filtro_TpComprovante_eRemito_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV48filtro_TpComprovante_eRemito_Tela));
         AssignAttri("", false, "AV48filtro_TpComprovante_eRemito_Tela", AV48filtro_TpComprovante_eRemito_Tela);
         chkavFiltro_tpcomprovante_eresguardo_tela.Name = "vFILTRO_TPCOMPROVANTE_ERESGUARDO_TELA";
         chkavFiltro_tpcomprovante_eresguardo_tela.WebTags = "";
         chkavFiltro_tpcomprovante_eresguardo_tela.Caption = "e-Resguardo";
         AssignProp("", false, chkavFiltro_tpcomprovante_eresguardo_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eresguardo_tela.Caption, true);
         chkavFiltro_tpcomprovante_eresguardo_tela.CheckedValue = "false";
         AV53filtro_TpComprovante_eResguardo_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV53filtro_TpComprovante_eResguardo_Tela));
         AssignAttri("", false, "AV53filtro_TpComprovante_eResguardo_Tela", AV53filtro_TpComprovante_eResguardo_Tela);
         chkavFiltro_tpcomprovante_eboleta_tela.Name = "vFILTRO_TPCOMPROVANTE_EBOLETA_TELA";
         chkavFiltro_tpcomprovante_eboleta_tela.WebTags = "";
         chkavFiltro_tpcomprovante_eboleta_tela.Caption = "e-Boleta";
         AssignProp("", false, chkavFiltro_tpcomprovante_eboleta_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_eboleta_tela.Caption, true);
         chkavFiltro_tpcomprovante_eboleta_tela.CheckedValue = "false";
         // The AssignAttri literal copies the field name exactly, including its lower-case tp.
         // Renaming the field means changing this string too.
         AV133filtro_tpComprovante_eBoleta_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV133filtro_tpComprovante_eBoleta_Tela));
         AssignAttri("", false, "AV133filtro_tpComprovante_eBoleta_Tela", AV133filtro_tpComprovante_eBoleta_Tela);
         chkavFiltro_tpcomprovante_normal_tela.Name = "vFILTRO_TPCOMPROVANTE_NORMAL_TELA";
         chkavFiltro_tpcomprovante_normal_tela.WebTags = "";
         chkavFiltro_tpcomprovante_normal_tela.Caption = "Normal";
         AssignProp("", false, chkavFiltro_tpcomprovante_normal_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_normal_tela.Caption, true);
         chkavFiltro_tpcomprovante_normal_tela.CheckedValue = "false";
         AV73filtro_TpComprovante_Normal_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV73filtro_TpComprovante_Normal_Tela));
         AssignAttri("", false, "AV73filtro_TpComprovante_Normal_Tela", AV73filtro_TpComprovante_Normal_Tela);
         chkavFiltro_tpcomprovante_contingencia_tela.Name = "vFILTRO_TPCOMPROVANTE_CONTINGENCIA_TELA";
         chkavFiltro_tpcomprovante_contingencia_tela.WebTags = "";
         chkavFiltro_tpcomprovante_contingencia_tela.Caption = "Contingencia";
         AssignProp("", false, chkavFiltro_tpcomprovante_contingencia_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_contingencia_tela.Caption, true);
         chkavFiltro_tpcomprovante_contingencia_tela.CheckedValue = "false";
         AV41filtro_TpComprovante_Contingencia_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV41filtro_TpComprovante_Contingencia_Tela));
         AssignAttri("", false, "AV41filtro_TpComprovante_Contingencia_Tela", AV41filtro_TpComprovante_Contingencia_Tela);
         chkavFiltro_tpcomprovante_notacredito_tela.Name = "vFILTRO_TPCOMPROVANTE_NOTACREDITO_TELA";
         chkavFiltro_tpcomprovante_notacredito_tela.WebTags = "";
         chkavFiltro_tpcomprovante_notacredito_tela.Caption = "Notas de Crédito";
         AssignProp("", false, chkavFiltro_tpcomprovante_notacredito_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_notacredito_tela.Caption, true);
         chkavFiltro_tpcomprovante_notacredito_tela.CheckedValue = "false";
         AV75filtro_TpComprovante_NotaCredito_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV75filtro_TpComprovante_NotaCredito_Tela));
         AssignAttri("", false, "AV75filtro_TpComprovante_NotaCredito_Tela", AV75filtro_TpComprovante_NotaCredito_Tela);
         chkavFiltro_tpcomprovante_notadebito_tela.Name = "vFILTRO_TPCOMPROVANTE_NOTADEBITO_TELA";
         chkavFiltro_tpcomprovante_notadebito_tela.WebTags = "";
         chkavFiltro_tpcomprovante_notadebito_tela.Caption = "Notas de Débito";
         AssignProp("", false, chkavFiltro_tpcomprovante_notadebito_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_notadebito_tela.Caption, true);
         chkavFiltro_tpcomprovante_notadebito_tela.CheckedValue = "false";
         AV77filtro_TpComprovante_NotaDebito_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV77filtro_TpComprovante_NotaDebito_Tela));
         AssignAttri("", false, "AV77filtro_TpComprovante_NotaDebito_Tela", AV77filtro_TpComprovante_NotaDebito_Tela);
         chkavFiltro_tpcomprovante_exportacion_tela.Name = "vFILTRO_TPCOMPROVANTE_EXPORTACION_TELA";
         chkavFiltro_tpcomprovante_exportacion_tela.WebTags = "";
         chkavFiltro_tpcomprovante_exportacion_tela.Caption = "Exportación";
         AssignProp("", false, chkavFiltro_tpcomprovante_exportacion_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_exportacion_tela.Caption, true);
         chkavFiltro_tpcomprovante_exportacion_tela.CheckedValue = "false";
         AV59filtro_TpComprovante_Exportacion_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV59filtro_TpComprovante_Exportacion_Tela));
         AssignAttri("", false, "AV59filtro_TpComprovante_Exportacion_Tela", AV59filtro_TpComprovante_Exportacion_Tela);
         chkavFiltro_tpcomprovante_cuentaajena_tela.Name = "vFILTRO_TPCOMPROVANTE_CUENTAAJENA_TELA";
         chkavFiltro_tpcomprovante_cuentaajena_tela.WebTags = "";
         chkavFiltro_tpcomprovante_cuentaajena_tela.Caption = "Cuenta Ajena";
         AssignProp("", false, chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname, "TitleCaption", chkavFiltro_tpcomprovante_cuentaajena_tela.Caption, true);
         chkavFiltro_tpcomprovante_cuentaajena_tela.CheckedValue = "false";
         AV118filtro_TpComprovante_CuentaAjena_Tela = StringUtil.StrToBool( StringUtil.BoolToStr( AV118filtro_TpComprovante_CuentaAjena_Tela));
         AssignAttri("", false, "AV118filtro_TpComprovante_CuentaAjena_Tela", AV118filtro_TpComprovante_CuentaAjena_Tela);
         // Each status checkbox stands for one fixed code, written both into its Name suffix and
         // into the comparison below: STATUSCFE1 with "1", STATUSCFE2 with "2", and so on, with 9
         // last. Codes 7 and 8, which the status combo further down lists, have no checkbox here.
         chkavFiltro_statuscfe1.Name = "vFILTRO_STATUSCFE1";
         chkavFiltro_statuscfe1.WebTags = "";
         chkavFiltro_statuscfe1.Caption = "Importado";
         AssignProp("", false, chkavFiltro_statuscfe1_Internalname, "TitleCaption", chkavFiltro_statuscfe1.Caption, true);
         // Unlike the boolean filters, the checked value here is the text "0".
         chkavFiltro_statuscfe1.CheckedValue = "0";
         // Keeps the variable only when it already equals this checkbox's code, and otherwise sets
         // it to 0. The value is formatted with NToC to one digit and no decimals, left-trimmed,
         // and compared with "1". Example: a value of 1 gives "1", StrCmp returns 0, and the
         // variable stays 1. A value of 4 gives "4", which differs, so the variable becomes 0. The
         // cast to short is needed because the conditional yields an int.
         AV31filtro_StatusCFE1 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31filtro_StatusCFE1), 1, 0, ".", "")), "1")==0) ? 1 : 0));
         // Publishes the value as text with StringUtil.Str at width 1 and no decimals, matching
         // the single-digit codes these checkboxes use.
         AssignAttri("", false, "AV31filtro_StatusCFE1", StringUtil.Str( (decimal)(AV31filtro_StatusCFE1), 1, 0));
         chkavFiltro_statuscfe2.Name = "vFILTRO_STATUSCFE2";
         chkavFiltro_statuscfe2.WebTags = "";
         chkavFiltro_statuscfe2.Caption = "Firmado";
         AssignProp("", false, chkavFiltro_statuscfe2_Internalname, "TitleCaption", chkavFiltro_statuscfe2.Caption, true);
         chkavFiltro_statuscfe2.CheckedValue = "0";
         // Same test with code 2: a stored 2 survives, while any other value is reset. When this
         // line finishes, each status variable holds either 0 or its own code.
         AV32filtro_StatusCFE2 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32filtro_StatusCFE2), 1, 0, ".", "")), "2")==0) ? 2 : 0));
         AssignAttri("", false, "AV32filtro_StatusCFE2", StringUtil.Str( (decimal)(AV32filtro_StatusCFE2), 1, 0));
         chkavFiltro_statuscfe3.Name = "vFILTRO_STATUSCFE3";
         chkavFiltro_statuscfe3.WebTags = "";
         chkavFiltro_statuscfe3.Caption = "Rechazado";
         AssignProp("", false, chkavFiltro_statuscfe3_Internalname, "TitleCaption", chkavFiltro_statuscfe3.Caption, true);
         chkavFiltro_statuscfe3.CheckedValue = "0";
         AV33filtro_StatusCFE3 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33filtro_StatusCFE3), 1, 0, ".", "")), "3")==0) ? 3 : 0));
         AssignAttri("", false, "AV33filtro_StatusCFE3", StringUtil.Str( (decimal)(AV33filtro_StatusCFE3), 1, 0));
         chkavFiltro_statuscfe4.Name = "vFILTRO_STATUSCFE4";
         chkavFiltro_statuscfe4.WebTags = "";
         chkavFiltro_statuscfe4.Caption = "Enviado DGI";
         AssignProp("", false, chkavFiltro_statuscfe4_Internalname, "TitleCaption", chkavFiltro_statuscfe4.Caption, true);
         chkavFiltro_statuscfe4.CheckedValue = "0";
         AV34filtro_StatusCFE4 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34filtro_StatusCFE4), 1, 0, ".", "")), "4")==0) ? 4 : 0));
         AssignAttri("", false, "AV34filtro_StatusCFE4", StringUtil.Str( (decimal)(AV34filtro_StatusCFE4), 1, 0));
         chkavFiltro_statuscfe5.Name = "vFILTRO_STATUSCFE5";
         chkavFiltro_statuscfe5.WebTags = "";
         chkavFiltro_statuscfe5.Caption = "Autorizado";
         AssignProp("", false, chkavFiltro_statuscfe5_Internalname, "TitleCaption", chkavFiltro_statuscfe5.Caption, true);
         chkavFiltro_statuscfe5.CheckedValue = "0";
         AV35filtro_StatusCFE5 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35filtro_StatusCFE5), 1, 0, ".", "")), "5")==0) ? 5 : 0));
         AssignAttri("", false, "AV35filtro_StatusCFE5", StringUtil.Str( (decimal)(AV35filtro_StatusCFE5), 1, 0));
         chkavFiltro_statuscfe6.Name = "vFILTRO_STATUSCFE6";
         chkavFiltro_statuscfe6.WebTags = "";
         chkavFiltro_statuscfe6.Caption = "Anulado";
         AssignProp("", false, chkavFiltro_statuscfe6_Internalname, "TitleCaption", chkavFiltro_statuscfe6.Caption, true);
         chkavFiltro_statuscfe6.CheckedValue = "0";
         AV36filtro_StatusCFE6 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36filtro_StatusCFE6), 1, 0, ".", "")), "6")==0) ? 6 : 0));
         AssignAttri("", false, "AV36filtro_StatusCFE6", StringUtil.Str( (decimal)(AV36filtro_StatusCFE6), 1, 0));
         chkavFiltro_statuscfe9.Name = "vFILTRO_STATUSCFE9";
         chkavFiltro_statuscfe9.WebTags = "";
         chkavFiltro_statuscfe9.Caption = "En digitación";
         AssignProp("", false, chkavFiltro_statuscfe9_Internalname, "TitleCaption", chkavFiltro_statuscfe9.Caption, true);
         chkavFiltro_statuscfe9.CheckedValue = "0";
         // Code 9 follows 6 directly. Adding a checkbox for another code means changing the Name
         // suffix, the compared literal and the returned value together.
         AV39filtro_StatusCFE9 = (short)(((StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39filtro_StatusCFE9), 1, 0, ".", "")), "9")==0) ? 9 : 0));
         AssignAttri("", false, "AV39filtro_StatusCFE9", StringUtil.Str( (decimal)(AV39filtro_StatusCFE9), 1, 0));
         chkavFiltro_necessitainteracao.Name = "vFILTRO_NECESSITAINTERACAO";
         chkavFiltro_necessitainteracao.WebTags = "";
         chkavFiltro_necessitainteracao.Caption = "Necesita interacción";
         AssignProp("", false, chkavFiltro_necessitainteracao_Internalname, "TitleCaption", chkavFiltro_necessitainteracao.Caption, true);
         chkavFiltro_necessitainteracao.CheckedValue = "false";
         // Same bool round trip as the document-type filters. This field's name begins with an
         // upper-case Filtro, and the AssignAttri literal follows that spelling.
         AV128Filtro_NecessitaInteracao = StringUtil.StrToBool( StringUtil.BoolToStr( AV128Filtro_NecessitaInteracao));
         AssignAttri("", false, "AV128Filtro_NecessitaInteracao", AV128Filtro_NecessitaInteracao);
         // Each grid combo takes its name from a column prefix plus sGXsfl_403_idx, so every grid
         // row gets its own control name. GXCCtl is one scratch field reused for all three combos,
         // so each combo must take its name right after it is built.
         GXCCtl = "WEBCFETIPO_" + sGXsfl_403_idx;
         cmbWebCFETipo.Name = GXCCtl;
         cmbWebCFETipo.WebTags = "";
         // Each item is a value followed by a caption. The values are what A1029WebCFETipo is
         // matched against below.
         cmbWebCFETipo.addItem("101", "e-Ticket", 0);
         cmbWebCFETipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbWebCFETipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbWebCFETipo.addItem("111", "e-Factura", 0);
         cmbWebCFETipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbWebCFETipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbWebCFETipo.addItem("151", "e-Boleta", 0);
         cmbWebCFETipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
         cmbWebCFETipo.addItem("153", "Nota de Débito de e-Boleta", 0);
         cmbWebCFETipo.addItem("181", "e-Remito", 0);
         cmbWebCFETipo.addItem("182", "e-Resguardo", 0);
         // The items are not in numeric order: the 12x export codes come after 182, and the 2xx
         // block repeats the 1xx structure with contingency captions. The item order is exactly
         // the order of these calls.
         cmbWebCFETipo.addItem("121", "e-Factura de Exportación", 0);
         cmbWebCFETipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbWebCFETipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbWebCFETipo.addItem("124", "e-Remito de Exportación", 0);
         cmbWebCFETipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbWebCFETipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbWebCFETipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbWebCFETipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbWebCFETipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbWebCFETipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbWebCFETipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbWebCFETipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbWebCFETipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbWebCFETipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbWebCFETipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbWebCFETipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbWebCFETipo.addItem("251", "e-Boleta en contingencia", 0);
         cmbWebCFETipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
         cmbWebCFETipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
         cmbWebCFETipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbWebCFETipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbWebCFETipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbWebCFETipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbWebCFETipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbWebCFETipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbWebCFETipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbWebCFETipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbWebCFETipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbWebCFETipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbWebCFETipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbWebCFETipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         // Items were added just above, so this branch runs. The same guard around cmbavPagatual
         // below is the one that can be skipped.
         if ( cmbWebCFETipo.ItemCount > 0 )
         {
            // Formats the current code at width 3 with no decimals and trims it. getValidValue
            // then checks it against the item list, and NumberUtil.Val parses the result back with
            // "." as decimal point. For example, a stored 111 becomes "111", which is one of the
            // item values. Width 3 fits every code from 101 to 282. Unlike the AV variables, this
            // field is not published with AssignAttri.
            A1029WebCFETipo = (short)(NumberUtil.Val( cmbWebCFETipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1029WebCFETipo), 3, 0))), "."));
         }
         // Same naming scheme as the type combo with its own column prefix, so GXCCtl now holds
         // this combo's name.
         GXCCtl = "WEBCFEESTADO_" + sGXsfl_403_idx;
         cmbWebCFEEstado.Name = GXCCtl;
         cmbWebCFEEstado.WebTags = "";
         // Codes 1 to 6 and 9 carry the same captions as the status checkboxes; 7 and 8 appear
         // only in this combo.
         cmbWebCFEEstado.addItem("1", "Importado", 0);
         cmbWebCFEEstado.addItem("2", "Firmado", 0);
         cmbWebCFEEstado.addItem("3", "Rechazado", 0);
         cmbWebCFEEstado.addItem("4", "Enviado DGI", 0);
         cmbWebCFEEstado.addItem("5", "Autorizado", 0);
         cmbWebCFEEstado.addItem("6", "Anulado", 0);
         cmbWebCFEEstado.addItem("7", "Aceptado", 0);
         cmbWebCFEEstado.addItem("8", "Rechazado por la DGI", 0);
         cmbWebCFEEstado.addItem("9", "En digitación", 0);
         if ( cmbWebCFEEstado.ItemCount > 0 )
         {
            // Width 2 is used here, although every listed status code has one digit. The value is
            // checked and parsed the same way as the type code.
            A1036WebCFEEstado = (short)(NumberUtil.Val( cmbWebCFEEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1036WebCFEEstado), 2, 0))), "."));
            // The companion flag is cleared once the field has been assigned. The processing combo
            // does the same, while A1029WebCFETipo has no such flag in this method.
            n1036WebCFEEstado = false;
         }
         // Two-item combo with codes 1 and 2, which are formatted at width 1 below.
         GXCCtl = "WEBCFEPROCESAMIENTO_" + sGXsfl_403_idx;
         cmbWebCFEProcesamiento.Name = GXCCtl;
         cmbWebCFEProcesamiento.WebTags = "";
         cmbWebCFEProcesamiento.addItem("1", "Pendente", 0);
         cmbWebCFEProcesamiento.addItem("2", "Processado", 0);
         if ( cmbWebCFEProcesamiento.ItemCount > 0 )
         {
            A1057WebCFEProcesamiento = (short)(NumberUtil.Val( cmbWebCFEProcesamiento.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1057WebCFEProcesamiento), 1, 0))), "."));
            n1057WebCFEProcesamiento = false;
         }
         // Page-size selector. Unlike the grid combos, it has a fixed name rather than a
         // row-indexed one.
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Width 3 covers the largest option, 100. The value is matched against 5, 10, 15, 20,
            // 50 and 100, then published as left-trimmed text, for example "20".
            AV86Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV86Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV86Mostrando2", StringUtil.LTrimStr( (decimal)(AV86Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to this combo in this method, so the block runs only if the combo
         // already holds items when the method is called. Otherwise AV92PagAtual is neither
         // checked nor published here.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // Width 4 formats page numbers up to 9999 for both getValidValue and the published
            // text.
            AV92PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV92PagAtual", StringUtil.LTrimStr( (decimal)(AV92PagAtual), 4, 0));
         }
      }
   }
}
