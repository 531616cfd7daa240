/*
 * Configures the page's combo boxes and check boxes. For each one it sets the control name, fills
 * combos with fixed code/label pairs (document type, status, date field, date range, page size),
 * and coerces the bound variable to a value the combo holds. Page-level controls then publish
 * their value with AssignAttri or AssignProp. Row controls in two grids are named with the current
 * row index (sGXsfl_97_idx or sGXsfl_185_idx) and write back only to the row's field or collection
 * item. The scratch string GXCCtl holds each row control name in turn, so the names depend on the
 * row indexes at call time.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class pelnora075 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Every combo follows the same three steps: set Name, add the code/label items with addItem,
      /// then, only if ItemCount is above zero, round-trip the bound variable through getValidValue
      /// and convert it back to a short.
      /// </summary>
      protected void init_web_controls( )
      {
         // The filter combo for document type: the labels are what the user reads, and the
         // three-digit codes are what AV21CFEtipo holds.
         cmbavCfetipo.Name = "vCFETIPO";
         cmbavCfetipo.WebTags = "";
         // The first entry has an empty label and code 0. Str(0, 3, 0) pads it to width 3 and Trim
         // leaves "0", so a type of 0 shows as the blank entry.
         cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         // The list keeps insertion order, so 181 and 182 appear before 121. The same 42
         // code/label pairs, without the blank entry, are repeated for cmbCFEtipo and
         // cmbavCtlcfetipo below, so a type changed here alone leaves those two lists as they are.
         cmbavCfetipo.addItem("101", "e-Ticket", 0);
         cmbavCfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavCfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavCfetipo.addItem("111", "e-Factura", 0);
         cmbavCfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavCfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavCfetipo.addItem("151", "e-Boleta De Entrada", 0);
         cmbavCfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavCfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavCfetipo.addItem("181", "e-Remito", 0);
         cmbavCfetipo.addItem("182", "e-Resguardo", 0);
         cmbavCfetipo.addItem("121", "e-Factura de Exportación", 0);
         cmbavCfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavCfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavCfetipo.addItem("124", "e-Remito de Exportación", 0);
         cmbavCfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavCfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavCfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavCfetipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavCfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavCfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavCfetipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbavCfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavCfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavCfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavCfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavCfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavCfetipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbavCfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavCfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavCfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavCfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavCfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavCfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavCfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavCfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         // The guard skips coercion for a combo that has no items, leaving the variable untouched.
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            // Trace with AV21CFEtipo = 111: Str(111, 3, 0) gives "111" and Trim keeps it.
            // getValidValue checks it against the list, and NumberUtil.Val parses the result with
            // "." as the decimal separator. Math.Round with ToEven turns 111.0 into 111 before the
            // cast to short.
            AV21CFEtipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFEtipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            // Publishes the coerced value under the variable's name. LTrimStr formats it at width
            // 3 without leading spaces, so 111 is sent as "111".
            AssignAttri("", false, "AV21CFEtipo", StringUtil.LTrimStr( (decimal)(AV21CFEtipo), 3, 0));
         }
         cmbavStatuscfe.Name = "vSTATUSCFE";
         cmbavStatuscfe.WebTags = "";
         // The status filter also starts with a blank entry: Str(0, 2, 0) pads to width 2, and
         // Trim gives "0". Codes 1 to 9 follow.
         cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavStatuscfe.addItem("1", "Importado", 0);
         cmbavStatuscfe.addItem("2", "Firmado", 0);
         cmbavStatuscfe.addItem("3", "Rechazado", 0);
         cmbavStatuscfe.addItem("4", "Enviado DGI", 0);
         cmbavStatuscfe.addItem("5", "Autorizado", 0);
         cmbavStatuscfe.addItem("6", "Anulado", 0);
         cmbavStatuscfe.addItem("7", "Aceptado", 0);
         cmbavStatuscfe.addItem("8", "Rechazado por la DGI", 0);
         cmbavStatuscfe.addItem("9", "En digitación", 0);
         if ( cmbavStatuscfe.ItemCount > 0 )
         {
            // Same round trip as the type filter, with width 2, which is enough for the blank 0
            // and codes 1 to 9.
            AV67StatusCFE = (short)(Math.Round(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV67StatusCFE), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV67StatusCFE", StringUtil.LTrimStr( (decimal)(AV67StatusCFE), 2, 0));
         }
         // The date-field combo has no blank entry, so AV91FilDatEmiAss is coerced only among
         // codes 1 and 2.
         cmbavFildatemiass.Name = "vFILDATEMIASS";
         cmbavFildatemiass.WebTags = "";
         cmbavFildatemiass.addItem("1", "Fecha de Emisión", 0);
         cmbavFildatemiass.addItem("2", "Fecha de Firma", 0);
         if ( cmbavFildatemiass.ItemCount > 0 )
         {
            AV91FilDatEmiAss = (short)(Math.Round(NumberUtil.Val( cmbavFildatemiass.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV91FilDatEmiAss), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Uses Str rather than LTrimStr. With width 1 and single-digit codes there is no
            // padding either way; for example, Str(2, 1, 0) is "2".
            AssignAttri("", false, "AV91FilDatEmiAss", StringUtil.Str( (decimal)(AV91FilDatEmiAss), 1, 0));
         }
         // The date-range combo has codes 1 to 4 and, like the date-field combo, no blank entry.
         cmbavFiltrodata.Name = "vFILTRODATA";
         cmbavFiltrodata.WebTags = "";
         cmbavFiltrodata.addItem("1", "Una Semana", 0);
         cmbavFiltrodata.addItem("2", "Dos Semanas", 0);
         cmbavFiltrodata.addItem("3", "Tres semanas", 0);
         cmbavFiltrodata.addItem("4", "Personalizado", 0);
         if ( cmbavFiltrodata.ItemCount > 0 )
         {
            // Width 1 covers codes 1 to 4, so the formatted value needs no trimming beyond what
            // Trim already does.
            AV31FiltroData = (short)(Math.Round(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31FiltroData), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV31FiltroData", StringUtil.Str( (decimal)(AV31FiltroData), 1, 0));
         }
         // Both export check boxes are set up the same way: name, empty caption, CheckedValue,
         // then the bool is published.
         chkavIsexportaxml.Name = "vISEXPORTAXML";
         chkavIsexportaxml.WebTags = "";
         chkavIsexportaxml.Caption = "";
         // AssignProp sends the empty caption as the control's TitleCaption property.
         AssignProp("", false, chkavIsexportaxml_Internalname, "TitleCaption", chkavIsexportaxml.Caption, true);
         // CheckedValue is set to the string "false".
         chkavIsexportaxml.CheckedValue = "false";
         // Passes the bool through its string form with BoolToStr and StrToBool before AssignAttri
         // publishes it.
         AV100isExportaXML = StringUtil.StrToBool( StringUtil.BoolToStr( AV100isExportaXML));
         AssignAttri("", false, "AV100isExportaXML", AV100isExportaXML);
         chkavIsexportarepimp.Name = "vISEXPORTAREPIMP";
         chkavIsexportarepimp.WebTags = "";
         chkavIsexportarepimp.Caption = "";
         // Same caption and CheckedValue handling as the XML export check box above.
         AssignProp("", false, chkavIsexportarepimp_Internalname, "TitleCaption", chkavIsexportarepimp.Caption, true);
         chkavIsexportarepimp.CheckedValue = "false";
         AV102isExportaRepImp = StringUtil.StrToBool( StringUtil.BoolToStr( AV102isExportaRepImp));
         AssignAttri("", false, "AV102isExportaRepImp", AV102isExportaRepImp);
         // The row check box of the grid indexed by sGXsfl_97_idx gets the index as a name suffix,
         // so each row has its own control name. GXCCtl is overwritten for every row control that
         // follows.
         GXCCtl = "vISCFESELECIONADO_" + sGXsfl_97_idx;
         chkavIscfeselecionado.Name = GXCCtl;
         chkavIscfeselecionado.WebTags = "";
         chkavIscfeselecionado.Caption = "";
         chkavIscfeselecionado.CheckedValue = "false";
         // Unlike the page-level check boxes, no AssignAttri follows for this row variable.
         AV35isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV35isCFESelecionado));
         // The row type combo has no blank entry, unlike the vCFETIPO filter above.
         GXCCtl = "CFETIPO_" + sGXsfl_97_idx;
         cmbCFEtipo.Name = GXCCtl;
         cmbCFEtipo.WebTags = "";
         cmbCFEtipo.addItem("101", "e-Ticket", 0);
         cmbCFEtipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbCFEtipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbCFEtipo.addItem("111", "e-Factura", 0);
         cmbCFEtipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbCFEtipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbCFEtipo.addItem("151", "e-Boleta De Entrada", 0);
         cmbCFEtipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbCFEtipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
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
         cmbCFEtipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbCFEtipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbCFEtipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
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
            // A26CFEtipo goes through the same width-3 coercion but is not published with
            // AssignAttri.
            A26CFEtipo = (short)(Math.Round(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // The row status combo uses the same suffix scheme as the type combo and has codes 1 to 9
         // with no blank entry.
         GXCCtl = "CFESTATUS_" + sGXsfl_97_idx;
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
            // Width-2 coercion as for the status filter, again without AssignAttri.
            A29CFEStatus = (short)(Math.Round(NumberUtil.Val( cmbCFEStatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // The page-size combo offers 50, 100, 250 and 500, with codes equal to labels.
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         cmbavMostrando2.addItem("250", "250", 0);
         cmbavMostrando2.addItem("500", "500", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Width 4 holds the largest option, 500; LTrimStr drops the leading pad when the value
            // is published.
            AV43Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43Mostrando2), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV43Mostrando2", StringUtil.LTrimStr( (decimal)(AV43Mostrando2), 4, 0));
         }
         // This method adds no items to the current-page combo. If its ItemCount is 0, the block
         // below is skipped and AV49PagAtual keeps its value.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV49PagAtual = (short)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV49PagAtual", StringUtil.LTrimStr( (decimal)(AV49PagAtual), 4, 0));
         }
         // Row controls of the grid indexed by sGXsfl_185_idx are named with that index. Their
         // values live in the collection AV58SDTCFE001Chaves.gxTpr_Cfe rather than in A-prefixed
         // fields.
         GXCCtl = "CTLCFETIPO_" + sGXsfl_185_idx;
         cmbavCtlcfetipo.Name = GXCCtl;
         cmbavCtlcfetipo.WebTags = "";
         cmbavCtlcfetipo.addItem("101", "e-Ticket", 0);
         cmbavCtlcfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavCtlcfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavCtlcfetipo.addItem("111", "e-Factura", 0);
         cmbavCtlcfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavCtlcfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavCtlcfetipo.addItem("151", "e-Boleta De Entrada", 0);
         cmbavCtlcfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavCtlcfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavCtlcfetipo.addItem("181", "e-Remito", 0);
         cmbavCtlcfetipo.addItem("182", "e-Resguardo", 0);
         cmbavCtlcfetipo.addItem("121", "e-Factura de Exportación", 0);
         cmbavCtlcfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavCtlcfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavCtlcfetipo.addItem("124", "e-Remito de Exportación", 0);
         cmbavCtlcfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavCtlcfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavCtlcfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavCtlcfetipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbavCtlcfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavCtlcfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavCtlcfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavCtlcfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavCtlcfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavCtlcfetipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbavCtlcfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavCtlcfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavCtlcfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavCtlcfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavCtlcfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavCtlcfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavCtlcfetipo.ItemCount > 0 )
         {
            // AV112GXV1 is used as a 1-based position in the collection. A value of 0 skips
            // coercion, and the Count check skips positions past the end; for example, with 2
            // items, position 3 is skipped.
            if ( AV112GXV1 > 0 )
            {
               if ( AV58SDTCFE001Chaves.gxTpr_Cfe.Count >= AV112GXV1 )
               {
                  // Only an item whose type is still 0 is rewritten, with the coerced result; a
                  // nonzero stored type is left as it is.
                  if ( ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo == 0 )
                  {
                     ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
            }
         }
         // The status row combo repeats the same guards on AV112GXV1 and the collection Count.
         GXCCtl = "CTLCFESTATUS_" + sGXsfl_185_idx;
         cmbavCtlcfestatus.Name = GXCCtl;
         cmbavCtlcfestatus.WebTags = "";
         cmbavCtlcfestatus.addItem("1", "Importado", 0);
         cmbavCtlcfestatus.addItem("2", "Firmado", 0);
         cmbavCtlcfestatus.addItem("3", "Rechazado", 0);
         cmbavCtlcfestatus.addItem("4", "Enviado DGI", 0);
         cmbavCtlcfestatus.addItem("5", "Autorizado", 0);
         cmbavCtlcfestatus.addItem("6", "Anulado", 0);
         cmbavCtlcfestatus.addItem("7", "Aceptado", 0);
         cmbavCtlcfestatus.addItem("8", "Rechazado por la DGI", 0);
         cmbavCtlcfestatus.addItem("9", "En digitación", 0);
         if ( cmbavCtlcfestatus.ItemCount > 0 )
         {
            if ( AV112GXV1 > 0 )
            {
               if ( AV58SDTCFE001Chaves.gxTpr_Cfe.Count >= AV112GXV1 )
               {
                  // Only a status of 0 is replaced, using the same width-2 formatting as the page
                  // status filter.
                  if ( ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus == 0 )
                  {
                     ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
                  }
               }
            }
         }
      }

   }

}
