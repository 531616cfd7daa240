/*
 * Sets up the page's combo boxes and check boxes before rendering. Each control gets its form name
 * and its fixed list of code/label items. The variable bound to it is then passed through the
 * control's getValidValue and parsed back into a number. Page-level filters use fixed names and
 * are echoed to the client with AssignAttri. Grid-row controls get names that end with the current
 * row index sGXsfl_90_idx and are not echoed. Within each block the items must be added before the
 * ItemCount check, because with an empty list the bound value is left untouched.
 */
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Client;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class pelnora070 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each numeric combo follows the same steps. The value is formatted with StringUtil.Str at
      /// the field's width, trimmed, and passed to getValidValue. It is then parsed back with
      /// NumberUtil.Val using "." as the decimal point and cast to the variable's type.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCaetipocfe.Name = "vCAETIPOCFE";
         cmbavCaetipocfe.WebTags = "";
         // Only a zero entry with a blank label is added here, so at this point the list holds a
         // single item.
         cmbavCaetipocfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         if ( cmbavCaetipocfe.ItemCount > 0 )
         {
            // With AV36CAETipoCFE at 0, Str(0, 3, 0) gives a three-character padded "0", which
            // Trim reduces to "0". That text goes through getValidValue and Val turns it back into
            // 0.
            AV36CAETipoCFE = (short)(NumberUtil.Val( cmbavCaetipocfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36CAETipoCFE), 3, 0))), "."));
            AssignAttri("", false, "AV36CAETipoCFE", StringUtil.LTrimStr( (decimal)(AV36CAETipoCFE), 3, 0));
         }
         chkavIsnewfilters.Name = "vISNEWFILTERS";
         chkavIsnewfilters.WebTags = "";
         chkavIsnewfilters.Caption = "";
         // AssignProp pushes the empty caption to the client as the control's TitleCaption
         // property, so the browser matches the server-side Caption.
         AssignProp("", false, chkavIsnewfilters_Internalname, "TitleCaption", chkavIsnewfilters.Caption, true);
         chkavIsnewfilters.CheckedValue = "false";
         // The round trip through BoolToStr and StrToBool leaves a bool unchanged, for example
         // true gives "true" and then true again. It keeps the check box handling in the same
         // shape as the combo normalization.
         AV60isNewFilters = StringUtil.StrToBool( StringUtil.BoolToStr( AV60isNewFilters));
         AssignAttri("", false, "AV60isNewFilters", AV60isNewFilters);
         cmbavCaeseq.Name = "vCAESEQ";
         cmbavCaeseq.WebTags = "";
         // Zero is the "Seleccione" placeholder, and width 10 matches the long type of AV8CAESeq.
         cmbavCaeseq.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 10, 0)), "Seleccione", 0);
         if ( cmbavCaeseq.ItemCount > 0 )
         {
            AV8CAESeq = (long)(NumberUtil.Val( cmbavCaeseq.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV8CAESeq), 10, 0))), "."));
            AssignAttri("", false, "AV8CAESeq", StringUtil.LTrimStr( (decimal)(AV8CAESeq), 10, 0));
         }
         cmbavBuscarpor.Name = "vBUSCARPOR";
         cmbavBuscarpor.WebTags = "";
         // Search mode is stored as one digit: 1 for cancelling a range of CFEs, 2 for searching
         // the database.
         cmbavBuscarpor.addItem("1", "Anulación por Rango de CFE", 0);
         cmbavBuscarpor.addItem("2", "Buscar CFE en la base de datos", 0);
         if ( cmbavBuscarpor.ItemCount > 0 )
         {
            AV35buscarPor = (short)(NumberUtil.Val( cmbavBuscarpor.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35buscarPor), 1, 0))), "."));
            // Unlike the fields echoed with LTrimStr, this one uses Str with width 1. For a
            // one-digit value both produce the same text, for example 2 gives "2".
            AssignAttri("", false, "AV35buscarPor", StringUtil.Str( (decimal)(AV35buscarPor), 1, 0));
         }
         cmbavStatuscfe.Name = "vSTATUSCFE";
         cmbavStatuscfe.WebTags = "";
         // This status filter offers a blank zero entry plus only codes 1, 3 and 9, a subset of
         // the full status list below.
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
         // Period codes 1 to 3 name one to three weeks, and code 4 is labelled as custom dates.
         cmbavPeriodo.addItem("1", "Una Semana", 0);
         cmbavPeriodo.addItem("2", "Dos Semanas", 0);
         cmbavPeriodo.addItem("3", "Tres semanas", 0);
         cmbavPeriodo.addItem("4", "Personalizar fechas", 0);
         if ( cmbavPeriodo.ItemCount > 0 )
         {
            AV43periodo = (short)(NumberUtil.Val( cmbavPeriodo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV43periodo), 1, 0))), "."));
            AssignAttri("", false, "AV43periodo", StringUtil.Str( (decimal)(AV43periodo), 1, 0));
         }
         // Grid-row controls are named per row by appending the current row index string, so every
         // rendered row gets a distinct form field.
         GXCCtl = "vISCFESELECIONADO_" + sGXsfl_90_idx;
         chkavIscfeselecionado.Name = GXCCtl;
         chkavIscfeselecionado.WebTags = "";
         chkavIscfeselecionado.Caption = "";
         chkavIscfeselecionado.CheckedValue = "false";
         // Row-level values are not sent back with AssignAttri, unlike the page-level variables
         // above.
         AV45isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isCFESelecionado));
         GXCCtl = "CFETIPO_" + sGXsfl_90_idx;
         cmbCFEtipo.Name = GXCCtl;
         cmbCFEtipo.WebTags = "";
         // Codes are added in the order shown, not in numeric order; for example 121 to 124 follow
         // 181 and 182. Every code has three digits, matching the width of 3 used when the value
         // is normalized.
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
            // A26CFEtipo is normalized but not echoed to the client.
            A26CFEtipo = (short)(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."));
         }
         GXCCtl = "CFESTATUS_" + sGXsfl_90_idx;
         cmbCFEStatus.Name = GXCCtl;
         cmbCFEStatus.WebTags = "";
         // The status codes 1 to 9 here are the same numbers used by the status filter combo
         // further down, although the label for code 2 differs between the two lists.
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
            // A width of 2 is used even though every code has one digit. Str(5, 2, 0) yields a
            // padded " 5", which Trim turns into "5" before the lookup.
            A29CFEStatus = (short)(NumberUtil.Val( cmbCFEStatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0))), "."));
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // The page-size options run from 5 to 100, and a width of 3 at normalization fits the
         // largest, 100.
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
         // No items are added to this combo in this method, so the ItemCount guard alone decides
         // whether AV48PagAtual is normalized and echoed. A width of 4 allows page numbers up to
         // 9999.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            AV48PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV48PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
         }
         cmbavFiltrostatuscfe.Name = "vFILTROSTATUSCFE";
         cmbavFiltrostatuscfe.WebTags = "";
         // Unlike vSTATUSCFE, this filter has no blank zero entry, so its items are the nine codes
         // from 1 to 9.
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
            // AV57FiltroStatusCFE is formatted with width 1, matching its one-digit codes, and is
            // echoed without trimming, like the other one-digit fields.
            AV57FiltroStatusCFE = (short)(NumberUtil.Val( cmbavFiltrostatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0))), "."));
            AssignAttri("", false, "AV57FiltroStatusCFE", StringUtil.Str( (decimal)(AV57FiltroStatusCFE), 1, 0));
         }
      }

   }

}
