/*
 * Sets up the drop-down lists and check boxes of a web page that filters CFE-related tasks by
 * company, date type, CFE type, task status and task type, lists them in a grid with a page size
 * and page selector, and offers a status for changing tasks. The work is done by init_web_controls
 * in the partial pelnora120 class. Each control gets its form name, empty web tags and, where
 * needed, a fixed option list. Its bound variable is then passed through the control's
 * getValidValue, and page-level variables are sent on through AssignAttri. Grid-row controls take
 * names suffixed with the current row index, and their values are not sent through AssignAttri.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

#pragma warning disable disabled CS0168
#pragma warning disable disabled CS0219

using GxEncryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Security.Web;
using GeneXus.Design;
using GeneXus.Search;
using GeneXus.Search.Web;
using GeneXus.Search.Driver;
using GeneXus.Metadata;
using System.Web;
using System.Web.SessionState;
using System.IO.Compression;

namespace GeneXus.Programs {
   public partial class pelnora120 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds every option list on each call, so it relies on the combos being empty
      /// beforehand; otherwise addItem would append the items again. Control names come from fields
      /// such as sGXsfl_104_idx as they stand at call time, so the row controls are named for
      /// whichever grid row is current when this runs.
      /// </summary>
      protected void init_web_controls( )
      {
         // The form name uses the upper-cased "v" + variable convention, as do the other
         // page-level controls below.
         cmbavCombo_empcodigo.Name = "vCOMBO_EMPCODIGO";
         cmbavCombo_empcodigo.WebTags = "";
         // No items are added to this combo here, so this block runs only if the company list was
         // filled elsewhere before the call; with an empty list AV53Combo_EmpCodigo is left as it
         // was.
         if ( cmbavCombo_empcodigo.ItemCount > 0 )
         {
            // The numeric value is formatted as text with Str (width 10, no decimals), trimmed,
            // checked against the combo's items, and parsed back with NumberUtil.Val using "." as
            // the decimal point. For example, 25 becomes "25" and then 25 again if that option
            // exists.
            AV53Combo_EmpCodigo = (long)(NumberUtil.Val( cmbavCombo_empcodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV53Combo_EmpCodigo), 10, 0))), "."));
            // LTrimStr sends the value without leading blanks, in the same width as the formatting
            // step.
            AssignAttri("", false, "AV53Combo_EmpCodigo", StringUtil.LTrimStr( (decimal)(AV53Combo_EmpCodigo), 10, 0));
         }
         cmbavFiltro_tipodata.Name = "vFILTRO_TIPODATA";
         cmbavFiltro_tipodata.WebTags = "";
         // The date-type filter has exactly two options, 1 and 2, and no blank entry. Any other
         // stored value is left for getValidValue to resolve.
         cmbavFiltro_tipodata.addItem("1", "Fecha de inclusión", 0);
         cmbavFiltro_tipodata.addItem("2", "Fecha de ejecucción", 0);
         if ( cmbavFiltro_tipodata.ItemCount > 0 )
         {
            // With a width of 1, a value of 2 formats as "2" and parses back to 2. Values with two
            // or more digits cannot fit this width.
            AV57Filtro_TipoData = (short)(NumberUtil.Val( cmbavFiltro_tipodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV57Filtro_TipoData), 1, 0))), "."));
            // Str with width 1 is used here instead of LTrimStr; for one-digit values the text
            // sent is the same.
            AssignAttri("", false, "AV57Filtro_TipoData", StringUtil.Str( (decimal)(AV57Filtro_TipoData), 1, 0));
         }
         cmbavFiltro_cfetipo.Name = "vFILTRO_CFETIPO";
         cmbavFiltro_cfetipo.WebTags = "";
         // The first entry is a zero value with an empty label: Str(0, 3, 0) gives the padded text
         // "  0", and Trim reduces it to "0". A filter value of 0 therefore matches a real option.
         cmbavFiltro_cfetipo.addItem(StringUtil.Trim( StringUtil.Str( 0, 3, 0)), "", 0);
         // The listed codes and labels are the same as the row-level cmbCFEtipo list further down,
         // apart from that leading zero entry. Keep the two lists in step when adding a CFE type.
         cmbavFiltro_cfetipo.addItem("101", "e-Ticket", 0);
         cmbavFiltro_cfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavFiltro_cfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavFiltro_cfetipo.addItem("111", "e-Factura", 0);
         cmbavFiltro_cfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavFiltro_cfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavFiltro_cfetipo.addItem("151", "e-Boleta", 0);
         cmbavFiltro_cfetipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
         cmbavFiltro_cfetipo.addItem("153", "Nota de Débito de e-Boleta", 0);
         cmbavFiltro_cfetipo.addItem("181", "e-Remito", 0);
         cmbavFiltro_cfetipo.addItem("182", "e-Resguardo", 0);
         cmbavFiltro_cfetipo.addItem("121", "e-Factura de Exportación", 0);
         cmbavFiltro_cfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavFiltro_cfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavFiltro_cfetipo.addItem("124", "e-Remito de Exportación", 0);
         cmbavFiltro_cfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFiltro_cfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFiltro_cfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFiltro_cfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavFiltro_cfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavFiltro_cfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavFiltro_cfetipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavFiltro_cfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavFiltro_cfetipo.addItem("251", "e-Boleta en contingencia", 0);
         cmbavFiltro_cfetipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
         cmbavFiltro_cfetipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
         cmbavFiltro_cfetipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavFiltro_cfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavFiltro_cfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavFiltro_cfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavFiltro_cfetipo.ItemCount > 0 )
         {
            // Width 3 fits every code in the list (101 to 282). 0 formats as "0" and matches the
            // blank first item.
            AV54Filtro_CFETipo = (short)(NumberUtil.Val( cmbavFiltro_cfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV54Filtro_CFETipo), 3, 0))), "."));
            AssignAttri("", false, "AV54Filtro_CFETipo", StringUtil.LTrimStr( (decimal)(AV54Filtro_CFETipo), 3, 0));
         }
         cmbavFiltro_filstatus.Name = "vFILTRO_FILSTATUS";
         cmbavFiltro_filstatus.WebTags = "";
         // The empty-string item lets the status filter stay unset. The four status letters follow
         // it.
         cmbavFiltro_filstatus.addItem("", "", 0);
         cmbavFiltro_filstatus.addItem("N", "No procesado", 0);
         cmbavFiltro_filstatus.addItem("E", "En proceso", 0);
         cmbavFiltro_filstatus.addItem("C", "Completado", 0);
         cmbavFiltro_filstatus.addItem("R", "Error", 0);
         if ( cmbavFiltro_filstatus.ItemCount > 0 )
         {
            // Status values are text, so they are validated directly without the Str/Val round
            // trip used for numeric combos.
            AV50Filtro_FilStatus = cmbavFiltro_filstatus.getValidValue(AV50Filtro_FilStatus);
            AssignAttri("", false, "AV50Filtro_FilStatus", AV50Filtro_FilStatus);
         }
         cmbavFiltro_filtipotarefa.Name = "vFILTRO_FILTIPOTAREFA";
         cmbavFiltro_filtipotarefa.WebTags = "";
         // As with the CFE type filter, a trimmed zero ("0") with an empty label is the first
         // option, giving the task-type filter a neutral value.
         cmbavFiltro_filtipotarefa.addItem(StringUtil.Trim( StringUtil.Str( 0, 4, 0)), "", 0);
         cmbavFiltro_filtipotarefa.addItem("1", "Envío de notificaciones", 0);
         cmbavFiltro_filtipotarefa.addItem("2", "Comunicación entre empresas", 0);
         cmbavFiltro_filtipotarefa.addItem("3", "Impresión del CFE", 0);
         cmbavFiltro_filtipotarefa.addItem("4", "Envío de la anulación", 0);
         cmbavFiltro_filtipotarefa.addItem("5", "Impresión Distribuida de CFE", 0);
         cmbavFiltro_filtipotarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
         cmbavFiltro_filtipotarefa.addItem("7", "Envío del acuse de recibo", 0);
         cmbavFiltro_filtipotarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
         cmbavFiltro_filtipotarefa.addItem("9", "Exportación de Reporte Diário", 0);
         cmbavFiltro_filtipotarefa.addItem("10", "Importación de Reporte Diario", 0);
         cmbavFiltro_filtipotarefa.addItem("11", "Exportación de CFE Recibidos", 0);
         cmbavFiltro_filtipotarefa.addItem("12", "Importación de CFE Recibidos", 0);
         cmbavFiltro_filtipotarefa.addItem("13", "Informe de CFE Recibidos", 0);
         cmbavFiltro_filtipotarefa.addItem("14", "Informe de CFE Bloqueados", 0);
         cmbavFiltro_filtipotarefa.addItem("15", "Informe de Emitidos con e-mail receptor no válido", 0);
         if ( cmbavFiltro_filtipotarefa.ItemCount > 0 )
         {
            // Width 4 covers task types up to 15. For example, 12 formats as "12", is validated,
            // and parses back to 12.
            AV49Filtro_FilTipoTarefa = (short)(NumberUtil.Val( cmbavFiltro_filtipotarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49Filtro_FilTipoTarefa), 4, 0))), "."));
            AssignAttri("", false, "AV49Filtro_FilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV49Filtro_FilTipoTarefa), 4, 0));
         }
         // This combo has the same five entries as the status filter, including the blank one, so
         // an empty value is allowed.
         cmbavUpdfilstatus.Name = "vUPDFILSTATUS";
         cmbavUpdfilstatus.WebTags = "";
         cmbavUpdfilstatus.addItem("", "", 0);
         cmbavUpdfilstatus.addItem("N", "No procesado", 0);
         cmbavUpdfilstatus.addItem("E", "En proceso", 0);
         cmbavUpdfilstatus.addItem("C", "Completado", 0);
         cmbavUpdfilstatus.addItem("R", "Error", 0);
         if ( cmbavUpdfilstatus.ItemCount > 0 )
         {
            AV60UpdFilStatus = cmbavUpdfilstatus.getValidValue(AV60UpdFilStatus);
            AssignAttri("", false, "AV60UpdFilStatus", AV60UpdFilStatus);
         }
         // GXCCtl is a shared scratch field reused for each row control name. It is overwritten
         // before every use, so its value after this method is just the last row name built.
         GXCCtl = "vISCFESELECIONADO_" + sGXsfl_104_idx;
         chkavIscfeselecionado.Name = GXCCtl;
         chkavIscfeselecionado.WebTags = "";
         chkavIscfeselecionado.Caption = "";
         // CheckedValue is set to the text "false", and the page-level check boxes below do the
         // same.
         chkavIscfeselecionado.CheckedValue = "false";
         // The flag is converted to its string form and back to a bool. Unlike the page-level
         // flags, it is not passed to AssignAttri afterwards.
         AV21isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV21isCFESelecionado));
         GXCCtl = "FILTIPOTAREFA_" + sGXsfl_104_idx;
         cmbFilTipoTarefa.Name = GXCCtl;
         cmbFilTipoTarefa.WebTags = "";
         // This is the same list as the task-type filter but without the zero entry, so a row
         // value of 0 has no matching option.
         cmbFilTipoTarefa.addItem("1", "Envío de notificaciones", 0);
         cmbFilTipoTarefa.addItem("2", "Comunicación entre empresas", 0);
         cmbFilTipoTarefa.addItem("3", "Impresión del CFE", 0);
         cmbFilTipoTarefa.addItem("4", "Envío de la anulación", 0);
         cmbFilTipoTarefa.addItem("5", "Impresión Distribuida de CFE", 0);
         cmbFilTipoTarefa.addItem("6", "Exportación de CFE Entre Empresas", 0);
         cmbFilTipoTarefa.addItem("7", "Envío del acuse de recibo", 0);
         cmbFilTipoTarefa.addItem("8", "Importación de CFE Entre Empresas", 0);
         cmbFilTipoTarefa.addItem("9", "Exportación de Reporte Diário", 0);
         cmbFilTipoTarefa.addItem("10", "Importación de Reporte Diario", 0);
         cmbFilTipoTarefa.addItem("11", "Exportación de CFE Recibidos", 0);
         cmbFilTipoTarefa.addItem("12", "Importación de CFE Recibidos", 0);
         cmbFilTipoTarefa.addItem("13", "Informe de CFE Recibidos", 0);
         cmbFilTipoTarefa.addItem("14", "Informe de CFE Bloqueados", 0);
         cmbFilTipoTarefa.addItem("15", "Informe de Emitidos con e-mail receptor no válido", 0);
         if ( cmbFilTipoTarefa.ItemCount > 0 )
         {
            // A847FilTipoTarefa is normalized in place. Row attributes are not passed to
            // AssignAttri, so only the field changes.
            A847FilTipoTarefa = (short)(NumberUtil.Val( cmbFilTipoTarefa.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A847FilTipoTarefa), 4, 0))), "."));
         }
         GXCCtl = "FILSTATUS_" + sGXsfl_104_idx;
         cmbFilStatus.Name = GXCCtl;
         cmbFilStatus.WebTags = "";
         // Row statuses have no blank entry, unlike the two page-level status combos.
         cmbFilStatus.addItem("N", "No procesado", 0);
         cmbFilStatus.addItem("E", "En proceso", 0);
         cmbFilStatus.addItem("C", "Completado", 0);
         cmbFilStatus.addItem("R", "Error", 0);
         if ( cmbFilStatus.ItemCount > 0 )
         {
            // The text value is validated directly, as with the status filter.
            A848FilStatus = cmbFilStatus.getValidValue(A848FilStatus);
         }
         GXCCtl = "CFETIPO_" + sGXsfl_104_idx;
         cmbCFEtipo.Name = GXCCtl;
         cmbCFEtipo.WebTags = "";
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
            // Same Str/Val round trip as the CFE type filter, with width 3.
            A26CFEtipo = (short)(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."));
            // n26CFEtipo is cleared whenever A26CFEtipo is reassigned here. It stays untouched
            // when the combo is empty.
            n26CFEtipo = false;
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // Page size choices are 50, 100, 250 and 500. They are stored as text and parsed to short
         // by the validation below.
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         cmbavMostrando2.addItem("250", "250", 0);
         cmbavMostrando2.addItem("500", "500", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // For example, a stored 250 formats as "250" with width 4, matches an option, and
            // parses back to 250.
            AV23Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 4, 0));
         }
         // No items are added to the page selector here, so its value is validated only if pages
         // were listed before this call.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // Width 4 allows page numbers up to four digits in the text round trip.
            AV28PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV28PagAtual", StringUtil.LTrimStr( (decimal)(AV28PagAtual), 4, 0));
         }
         chkavIsparceiro.Name = "vISPARCEIRO";
         chkavIsparceiro.WebTags = "";
         // The caption is also sent to the client as the "TitleCaption" property through
         // AssignProp. The same literal is used for each of the six check boxes set up from here
         // on.
         chkavIsparceiro.Caption = "concatemail_sender";
         AssignProp("", false, chkavIsparceiro_Internalname, "TitleCaption", chkavIsparceiro.Caption, true);
         chkavIsparceiro.CheckedValue = "false";
         // Each page-level flag follows the same steps: round-trip through BoolToStr/StrToBool,
         // then AssignAttri under its variable name. The five blocks after this one repeat that
         // order.
         AV67isParceiro = StringUtil.StrToBool( StringUtil.BoolToStr( AV67isParceiro));
         AssignAttri("", false, "AV67isParceiro", AV67isParceiro);
         chkavIsfiltrarutxempcodigo.Name = "vISFILTRARUTXEMPCODIGO";
         chkavIsfiltrarutxempcodigo.WebTags = "";
         chkavIsfiltrarutxempcodigo.Caption = "concatemail_sender";
         AssignProp("", false, chkavIsfiltrarutxempcodigo_Internalname, "TitleCaption", chkavIsfiltrarutxempcodigo.Caption, true);
         chkavIsfiltrarutxempcodigo.CheckedValue = "false";
         // This flag and the next two are three separate check boxes. Nothing in this method ties
         // their values to each other.
         AV85isFiltraRutXEmpCodigo = StringUtil.StrToBool( StringUtil.BoolToStr( AV85isFiltraRutXEmpCodigo));
         AssignAttri("", false, "AV85isFiltraRutXEmpCodigo", AV85isFiltraRutXEmpCodigo);
         chkavIsfiltraapenasempcodigo.Name = "vISFILTRAAPENASEMPCODIGO";
         chkavIsfiltraapenasempcodigo.WebTags = "";
         chkavIsfiltraapenasempcodigo.Caption = "concatemail_sender";
         AssignProp("", false, chkavIsfiltraapenasempcodigo_Internalname, "TitleCaption", chkavIsfiltraapenasempcodigo.Caption, true);
         chkavIsfiltraapenasempcodigo.CheckedValue = "false";
         AV84isFiltraApenasEmpCodigo = StringUtil.StrToBool( StringUtil.BoolToStr( AV84isFiltraApenasEmpCodigo));
         AssignAttri("", false, "AV84isFiltraApenasEmpCodigo", AV84isFiltraApenasEmpCodigo);
         chkavIsfiltraapenasempruc.Name = "vISFILTRAAPENASEMPRUC";
         chkavIsfiltraapenasempruc.WebTags = "";
         chkavIsfiltraapenasempruc.Caption = "concatemail_sender";
         AssignProp("", false, chkavIsfiltraapenasempruc_Internalname, "TitleCaption", chkavIsfiltraapenasempruc.Caption, true);
         chkavIsfiltraapenasempruc.CheckedValue = "false";
         AV83isFiltraApenasEmpRuC = StringUtil.StrToBool( StringUtil.BoolToStr( AV83isFiltraApenasEmpRuC));
         AssignAttri("", false, "AV83isFiltraApenasEmpRuC", AV83isFiltraApenasEmpRuC);
         chkavIsinformoucfe.Name = "vISINFORMOUCFE";
         chkavIsinformoucfe.WebTags = "";
         chkavIsinformoucfe.Caption = "concatemail_sender";
         AssignProp("", false, chkavIsinformoucfe_Internalname, "TitleCaption", chkavIsinformoucfe.Caption, true);
         chkavIsinformoucfe.CheckedValue = "false";
         // Set up in the same way as the flags above, with its own internal name passed to
         // AssignProp.
         AV79isInformouCFE = StringUtil.StrToBool( StringUtil.BoolToStr( AV79isInformouCFE));
         AssignAttri("", false, "AV79isInformouCFE", AV79isInformouCFE);
         chkavIserrofiltros.Name = "vISERROFILTROS";
         chkavIserrofiltros.WebTags = "";
         chkavIserrofiltros.Caption = "concatemail_sender";
         AssignProp("", false, chkavIserrofiltros_Internalname, "TitleCaption", chkavIserrofiltros.Caption, true);
         chkavIserrofiltros.CheckedValue = "false";
         // This is the last control set up. The method ends here without returning anything,
         // leaving all results in the control objects and the fields assigned above.
         AV66isErroFiltros = StringUtil.StrToBool( StringUtil.BoolToStr( AV66isErroFiltros));
         AssignAttri("", false, "AV66isErroFiltros", AV66isErroFiltros);
      }
   }
}
