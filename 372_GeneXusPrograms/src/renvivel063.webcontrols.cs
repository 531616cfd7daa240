/*
 * Sets up the selection controls of a web page that lists CFE documents. It fills the filter
 * combos (document type, origin, status, date range, a second document type, the page number, and
 * the import-or-reference choice) with fixed code/label pairs. After each combo is filled, the
 * page variable bound to it is passed through the combo's getValidValue and pushed back to the
 * client with AssignAttri. The controls for one grid row are named with the current row suffix
 * sGXsfl_82_idx. For those row controls, an empty field of the current item in
 * AV32SDTDIG002Saida.gxTpr_Cfes is normalized the same way, and a field that is already set is
 * left alone. Items are added before any value is checked, so everything in this method depends on
 * the order of its statements.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class renvivel063 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each control follows the same steps: set its client name, clear its WebTags, add its
      /// items, and then, only if it holds items, run the bound value through getValidValue. The
      /// document-type list is written out three times in this method (filter, second filter, grid
      /// row), each time with the same 42 codes, so a change to one copy must be made in the other
      /// two.
      /// </summary>
      protected void init_web_controls( )
      {
         // The Name is the client-side identifier the control is rendered under; grid-row controls
         // further down build theirs from GXCCtl instead.
         cmbavCfetipo.Name = "vCFETIPO";
         cmbavCfetipo.WebTags = "";
         // Codes are stored as three-digit strings and read back as short values, so every code
         // must stay numeric and at most three digits to survive the Str(…, 3, 0) round trip
         // below.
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
         // This branch runs only after the items are added, so getValidValue sees the full list.
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            // Worked example: AV9CfeTipo = 111 becomes Str(111, 3, 0) = "111", Trim leaves "111",
            // getValidValue receives that string, Val reads it back with "." as the decimal
            // separator, and Math.Round to 18 places with ToEven keeps 111, which the (short) cast
            // stores. Any fraction that survived would be dropped by the cast, not by the
            // rounding.
            AV9CfeTipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV9CfeTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            // LTrimStr strips the leading padding that Str adds for values shorter than three
            // digits, so a value such as 5 is sent to the client as "5" and not "  5".
            AssignAttri("", false, "AV9CfeTipo", StringUtil.LTrimStr( (decimal)(AV9CfeTipo), 3, 0));
         }
         // Origin codes are single letters, so this combo's value needs no numeric conversion and
         // goes to getValidValue as it is.
         cmbavOrigemcomprovante.Name = "vORIGEMCOMPROVANTE";
         cmbavOrigemcomprovante.WebTags = "";
         cmbavOrigemcomprovante.addItem("E", "Emitidos", 0);
         cmbavOrigemcomprovante.addItem("R", "Recibidos", 0);
         cmbavOrigemcomprovante.addItem("P", "Reporte Diarios", 0);
         if ( cmbavOrigemcomprovante.ItemCount > 0 )
         {
            // The string variable is passed straight in and overwritten with the result, with no
            // trimming or parsing, unlike the numeric combos.
            AV24OrigemComprovante = cmbavOrigemcomprovante.getValidValue(AV24OrigemComprovante);
            AssignAttri("", false, "AV24OrigemComprovante", AV24OrigemComprovante);
         }
         cmbavStatuscfe.Name = "vSTATUSCFE";
         cmbavStatuscfe.WebTags = "";
         cmbavStatuscfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "(Todos)", 0);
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
            // Same round trip as the document type, but with width 2: a status of 7 becomes " 7",
            // then "7", and reads back as 7.
            AV35StatusCFE = (short)(Math.Round(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35StatusCFE), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV35StatusCFE", StringUtil.LTrimStr( (decimal)(AV35StatusCFE), 2, 0));
         }
         // Date-range choices are one-digit codes from 1 to 4.
         cmbavFiltrodata.Name = "vFILTRODATA";
         cmbavFiltrodata.WebTags = "";
         cmbavFiltrodata.addItem("1", "Una Semana", 0);
         cmbavFiltrodata.addItem("2", "Dos Semanas", 0);
         cmbavFiltrodata.addItem("3", "Tres semanas", 0);
         cmbavFiltrodata.addItem("4", "Personalizado", 0);
         if ( cmbavFiltrodata.ItemCount > 0 )
         {
            // Width 1 is enough for codes 1–4. A value of 10 or more would not fit that width in
            // the Str call.
            AV13FiltroData = (short)(Math.Round(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13FiltroData), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // The client value here uses Str rather than LTrimStr. With width 1 and a one-digit
            // value there is no padding to strip, so both give the same text, for example "3".
            AssignAttri("", false, "AV13FiltroData", StringUtil.Str( (decimal)(AV13FiltroData), 1, 0));
         }
         // The second document-type filter gets a copy of the same 42 codes as cmbavCfetipo.
         cmbavPcfetipo.Name = "vPCFETIPO";
         cmbavPcfetipo.WebTags = "";
         cmbavPcfetipo.addItem("101", "e-Ticket", 0);
         cmbavPcfetipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavPcfetipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavPcfetipo.addItem("111", "e-Factura", 0);
         cmbavPcfetipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavPcfetipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavPcfetipo.addItem("151", "e-Boleta De Entrada", 0);
         cmbavPcfetipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavPcfetipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavPcfetipo.addItem("181", "e-Remito", 0);
         cmbavPcfetipo.addItem("182", "e-Resguardo", 0);
         cmbavPcfetipo.addItem("121", "e-Factura de Exportación", 0);
         cmbavPcfetipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavPcfetipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavPcfetipo.addItem("124", "e-Remito de Exportación", 0);
         cmbavPcfetipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavPcfetipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavPcfetipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavPcfetipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavPcfetipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavPcfetipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavPcfetipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavPcfetipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavPcfetipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavPcfetipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbavPcfetipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavPcfetipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavPcfetipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavPcfetipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavPcfetipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavPcfetipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbavPcfetipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavPcfetipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavPcfetipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavPcfetipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavPcfetipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavPcfetipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavPcfetipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavPcfetipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavPcfetipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavPcfetipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavPcfetipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavPcfetipo.ItemCount > 0 )
         {
            // Same three-digit round trip as AV9CfeTipo, applied to AV28pCFETipo.
            AV28pCFETipo = (short)(Math.Round(NumberUtil.Val( cmbavPcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28pCFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28pCFETipo", StringUtil.LTrimStr( (decimal)(AV28pCFETipo), 3, 0));
            // Unlike the other combos, this value is also written into a hidden field named
            // gxhash_vPCFETIPO, holding a token made by GetSecureSignedToken from the value
            // formatted with picture "ZZ9" (for example 111 as "111"). If the format of this
            // variable changes, the picture here must change with it.
            GxWebStd.gx_hidden_field( context, "gxhash_vPCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV28pCFETipo), "ZZ9"), context));
         }
         // Grid-row controls get names with the current row suffix appended, so every row rendered
         // in the grid has distinct control names.
         GXCCtl = "CTLSELECIONADO1_" + sGXsfl_82_idx;
         chkavCtlselecionado1.Name = GXCCtl;
         chkavCtlselecionado1.WebTags = "";
         chkavCtlselecionado1.Caption = "";
         // The checkbox's CheckedValue is set to the string "false".
         chkavCtlselecionado1.CheckedValue = "false";
         GXCCtl = "CTLORIGEMCOMPROVANTE_" + sGXsfl_82_idx;
         cmbavCtlorigemcomprovante.Name = GXCCtl;
         cmbavCtlorigemcomprovante.WebTags = "";
         cmbavCtlorigemcomprovante.addItem("E", "Emitidos", 0);
         cmbavCtlorigemcomprovante.addItem("R", "Recibidos", 0);
         cmbavCtlorigemcomprovante.addItem("P", "Reporte Diarios", 0);
         if ( cmbavCtlorigemcomprovante.ItemCount > 0 )
         {
            // AV59GXV1 is used as a position in gxTpr_Cfes and must satisfy 1 <= AV59GXV1 <=
            // Count. When it is 0 or beyond the end, the row item is not touched at all. The
            // item's origin is normalized only when it is blank after RTrim, so an origin already
            // set on the item is kept.
            if ( ( AV59GXV1 > 0 ) && ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && String.IsNullOrEmpty(StringUtil.RTrim( ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante)) )
            {
               ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante = cmbavCtlorigemcomprovante.getValidValue(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Origemcomprovante);
            }
         }
         // Per-row document-type combo with the same 42 codes as the filter combos. It feeds the
         // item's gxTpr_Cfetipo, not a page variable.
         GXCCtl = "CTLCFETIPO1_" + sGXsfl_82_idx;
         cmbavCtlcfetipo1.Name = GXCCtl;
         cmbavCtlcfetipo1.WebTags = "";
         cmbavCtlcfetipo1.addItem("101", "e-Ticket", 0);
         cmbavCtlcfetipo1.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavCtlcfetipo1.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavCtlcfetipo1.addItem("111", "e-Factura", 0);
         cmbavCtlcfetipo1.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavCtlcfetipo1.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavCtlcfetipo1.addItem("151", "e-Boleta De Entrada", 0);
         cmbavCtlcfetipo1.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavCtlcfetipo1.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavCtlcfetipo1.addItem("181", "e-Remito", 0);
         cmbavCtlcfetipo1.addItem("182", "e-Resguardo", 0);
         cmbavCtlcfetipo1.addItem("121", "e-Factura de Exportación", 0);
         cmbavCtlcfetipo1.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavCtlcfetipo1.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavCtlcfetipo1.addItem("124", "e-Remito de Exportación", 0);
         cmbavCtlcfetipo1.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo1.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo1.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo1.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo1.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo1.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlcfetipo1.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavCtlcfetipo1.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavCtlcfetipo1.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavCtlcfetipo1.addItem("211", "e-Factura en Contingencia", 0);
         cmbavCtlcfetipo1.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavCtlcfetipo1.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavCtlcfetipo1.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavCtlcfetipo1.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavCtlcfetipo1.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavCtlcfetipo1.addItem("281", "e-Remito en Contingencia", 0);
         cmbavCtlcfetipo1.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavCtlcfetipo1.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavCtlcfetipo1.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavCtlcfetipo1.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavCtlcfetipo1.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavCtlcfetipo1.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo1.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo1.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo1.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo1.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlcfetipo1.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavCtlcfetipo1.ItemCount > 0 )
         {
            // Same index guard as for the origin. Here an empty value means 0, so only an item
            // whose type is still 0 is rewritten. Items that already carry a type keep it whether
            // or not that type is in the list.
            if ( ( AV59GXV1 > 0 ) && ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && ( 0 == ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo ) )
            {
               ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfetipo1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfetipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // Per-row response combo with three codes, 1 to 3. It has no zero item.
         GXCCtl = "CTLENTESTRESPUESTA_" + sGXsfl_82_idx;
         cmbavCtlentestrespuesta.Name = GXCCtl;
         cmbavCtlentestrespuesta.WebTags = "";
         cmbavCtlentestrespuesta.addItem("1", "Confirmado", 0);
         cmbavCtlentestrespuesta.addItem("2", "Rechazado", 0);
         cmbavCtlentestrespuesta.addItem("3", "No respondido", 0);
         if ( cmbavCtlentestrespuesta.ItemCount > 0 )
         {
            // Only an item whose gxTpr_Entestrespuesta is 0 is normalized. The value goes through
            // Str(…, 2, 0) and Trim, so 0 is looked up as "0", a code this combo does not contain.
            if ( ( AV59GXV1 > 0 ) && ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && ( 0 == ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta ) )
            {
               ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta = (short)(Math.Round(NumberUtil.Val( cmbavCtlentestrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Entestrespuesta), 2, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         GXCCtl = "CTLCFESTATUS1_" + sGXsfl_82_idx;
         cmbavCtlcfestatus1.Name = GXCCtl;
         cmbavCtlcfestatus1.WebTags = "";
         cmbavCtlcfestatus1.addItem("1", "Importado", 0);
         cmbavCtlcfestatus1.addItem("2", "Firmado", 0);
         cmbavCtlcfestatus1.addItem("3", "Rechazado", 0);
         cmbavCtlcfestatus1.addItem("4", "Enviado DGI", 0);
         cmbavCtlcfestatus1.addItem("5", "Autorizado", 0);
         cmbavCtlcfestatus1.addItem("6", "Anulado", 0);
         cmbavCtlcfestatus1.addItem("7", "Aceptado", 0);
         cmbavCtlcfestatus1.addItem("8", "Rechazado por la DGI", 0);
         cmbavCtlcfestatus1.addItem("9", "En digitación", 0);
         if ( cmbavCtlcfestatus1.ItemCount > 0 )
         {
            // The 0 check and the index guard match the response combo above. The row fields are
            // updated on the item itself and no AssignAttri is issued for them.
            if ( ( AV59GXV1 > 0 ) && ( AV32SDTDIG002Saida.gxTpr_Cfes.Count >= AV59GXV1 ) && ( 0 == ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus ) )
            {
               ((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfestatus1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV32SDTDIG002Saida.gxTpr_Cfes.Item(AV59GXV1)).gxTpr_Cfestatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // No items are added to the page combo in this method. The block below runs only if the
         // control already holds items when this method is reached.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The page number is a long read through Str(…, 10, 0), so values up to ten digits
            // round-trip. For example, page 3 becomes "         3", then "3", then 3.
            AV25PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 10, 0));
         }
         // The two options are coded 1 and 2, and their labels give the limits (at most 40 when
         // only referencing, exactly 1 when importing too).
         cmbavImportarreferenciar.Name = "vIMPORTARREFERENCIAR";
         cmbavImportarreferenciar.WebTags = "";
         cmbavImportarreferenciar.addItem("1", "Sólo referenciar (máximo 40)", 0);
         cmbavImportarreferenciar.addItem("2", "Importar y referenciar (sólo 1)", 0);
         if ( cmbavImportarreferenciar.ItemCount > 0 )
         {
            // Same one-digit round trip as the date-range combo: 2 becomes "2" and reads back as
            // 2.
            AV16ImportarReferenciar = (short)(Math.Round(NumberUtil.Val( cmbavImportarreferenciar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV16ImportarReferenciar", StringUtil.Str( (decimal)(AV16ImportarReferenciar), 1, 0));
         }
         // This checkbox has a fixed name, unlike the row checkbox above that takes the grid-row
         // suffix.
         chkavIsfirst.Name = "vISFIRST";
         chkavIsfirst.WebTags = "";
         chkavIsfirst.Caption = "";
         // The empty caption is also pushed to the client as the TitleCaption property of
         // chkavIsfirst_Internalname. The row checkbox gets no such call.
         AssignProp("", false, chkavIsfirst_Internalname, "TitleCaption", chkavIsfirst.Caption, true);
         chkavIsfirst.CheckedValue = "false";
         // The boolean is turned into a string and back with StrToBool, then sent with
         // AssignAttri. The value is only reassigned this way, not read from the checkbox.
         AV58isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV58isFirst));
         AssignAttri("", false, "AV58isFirst", AV58isFirst);
      }
   }
}
