/*
 * Configures the combo boxes of the hrpt013 page. Each control gets a form name, an empty WebTags
 * value and a fixed list of value/description pairs. Then the variable or collection field bound
 * to it is passed through the control's getValidValue and parsed back into a short. The two
 * controls bound to plain variables also call AssignAttri, so their adjusted values go out with
 * the page state. The other controls belong to grid rows: their names carry the row suffixes in
 * sGXsfl_77_idx, sGXsfl_252_idx and sGXsfl_285_idx, and the nested ones work on the Resumo item at
 * AV78GXV8 and the Totais item at AV85GXV15, which this method reads but never changes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class hrpt013 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and works only on page fields. Every block follows the same order:
      /// name, tags, items, then normalization. The items must come first because getValidValue
      /// checks the current value against the items already in the list.
      /// </summary>
      protected void init_web_controls( )
      {
         // The fixed name vRPTSTATUS has no row suffix, so this is a single control, unlike the
         // suffixed grid controls further down.
         cmbavRptstatus.Name = "vRPTSTATUS";
         cmbavRptstatus.WebTags = "";
         // Status codes 1 to 7 each fit in one digit, which is why width 1 is used when
         // AV21RptStatus is formatted for validation below.
         cmbavRptstatus.addItem("1", "Generado", 0);
         cmbavRptstatus.addItem("2", "Reporte Recibido", 0);
         cmbavRptstatus.addItem("3", "Reporte Rechazado", 0);
         cmbavRptstatus.addItem("4", "Reporte Reliquidado", 0);
         cmbavRptstatus.addItem("5", "En Gestión", 0);
         cmbavRptstatus.addItem("6", "Procesado", 0);
         cmbavRptstatus.addItem("7", "Importado", 0);
         // Guarding on ItemCount means normalization only runs when the list has items to validate
         // against.
         if ( cmbavRptstatus.ItemCount > 0 )
         {
            // The value is formatted with width 1 and no decimals, trimmed, checked by
            // getValidValue, parsed with '.' as the decimal separator, rounded half to even and
            // narrowed to short. For status 3 the text is '3', which parses back to 3.
            AV21RptStatus = (short)(Math.Round(NumberUtil.Val( cmbavRptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21RptStatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // Only the two single controls push their normalized value through AssignAttri; the
            // grid-bound values below are written into variables or collection items without it.
            // The value is sent as a width-1 string, matching the format used above.
            AssignAttri("", false, "AV21RptStatus", StringUtil.Str( (decimal)(AV21RptStatus), 1, 0));
         }
         // Also a single control without a row suffix, bound to AV6ResTipCFE.
         cmbavRestipcfe.Name = "vRESTIPCFE";
         cmbavRestipcfe.WebTags = "";
         // Document type codes are three digits, and items are added in the order listed, not in
         // numeric order: 121 to 143 come after 182, and 221 to 243 come after 282.
         cmbavRestipcfe.addItem("101", "e-Ticket", 0);
         cmbavRestipcfe.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavRestipcfe.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavRestipcfe.addItem("111", "e-Factura", 0);
         cmbavRestipcfe.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavRestipcfe.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavRestipcfe.addItem("151", "e-Boleta De Entrada", 0);
         cmbavRestipcfe.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavRestipcfe.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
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
         cmbavRestipcfe.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavRestipcfe.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavRestipcfe.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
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
         if ( cmbavRestipcfe.ItemCount > 0 )
         {
            // Same round trip as for the status, but with width 3, so a code such as 112 formats
            // as '112'. The next line sends the value with LTrimStr rather than Str, so the text
            // carries no leading blanks.
            AV6ResTipCFE = (short)(Math.Round(NumberUtil.Val( cmbavRestipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6ResTipCFE), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6ResTipCFE", StringUtil.LTrimStr( (decimal)(AV6ResTipCFE), 3, 0));
         }
         // GXCCtl is a scratch variable reused for every row-suffixed name in this method.
         // Appending the grid row suffix gives each row's control its own form name.
         GXCCtl = "vPAGOCUENTATERCEROS_" + sGXsfl_77_idx ;
         cmbavPagocuentaterceros.Name = GXCCtl;
         cmbavPagocuentaterceros.WebTags = "";
         // The first item has value '0', built from Str(0,1,0) and trimmed, with an empty
         // description, so a zero value has its own entry; '1' is the only other choice.
         cmbavPagocuentaterceros.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavPagocuentaterceros.addItem("1", "Pagos por cuenta de terceros", 0);
         // With no AssignAttri in this block, the normalized per-row value stays only in
         // AV70PagoCuentaTerceros.
         if ( cmbavPagocuentaterceros.ItemCount > 0 )
         {
            AV70PagoCuentaTerceros = (short)(Math.Round(NumberUtil.Val( cmbavPagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV70PagoCuentaTerceros), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // CTLRPTSTATUS has no row suffix, although it reads a field of AV15SDTRPT001. It gets the
         // same seven status pairs as vRPTSTATUS.
         cmbavCtlrptstatus.Name = "CTLRPTSTATUS";
         cmbavCtlrptstatus.WebTags = "";
         cmbavCtlrptstatus.addItem("1", "Generado", 0);
         cmbavCtlrptstatus.addItem("2", "Reporte Recibido", 0);
         cmbavCtlrptstatus.addItem("3", "Reporte Rechazado", 0);
         cmbavCtlrptstatus.addItem("4", "Reporte Reliquidado", 0);
         cmbavCtlrptstatus.addItem("5", "En Gestión", 0);
         cmbavCtlrptstatus.addItem("6", "Procesado", 0);
         cmbavCtlrptstatus.addItem("7", "Importado", 0);
         if ( cmbavCtlrptstatus.ItemCount > 0 )
         {
            // Normalizes the status field of AV15SDTRPT001 in place, with the same width-1 format.
            // Unlike the nested fields below, it is rewritten whether or not it is zero.
            AV15SDTRPT001.gxTpr_Rptstatus = (short)(Math.Round(NumberUtil.Val( cmbavCtlrptstatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV15SDTRPT001.gxTpr_Rptstatus), 1, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // The row suffix comes from the sGXsfl_252_idx grid and is shared with CTLRESXMLORDEN
         // below. The item list repeats the one given to vRESTIPCFE.
         GXCCtl = "CTLRESTIPCFE_" + sGXsfl_252_idx ;
         cmbavCtlrestipcfe.Name = GXCCtl;
         cmbavCtlrestipcfe.WebTags = "";
         cmbavCtlrestipcfe.addItem("101", "e-Ticket", 0);
         cmbavCtlrestipcfe.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavCtlrestipcfe.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavCtlrestipcfe.addItem("111", "e-Factura", 0);
         cmbavCtlrestipcfe.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavCtlrestipcfe.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavCtlrestipcfe.addItem("151", "e-Boleta De Entrada", 0);
         cmbavCtlrestipcfe.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavCtlrestipcfe.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavCtlrestipcfe.addItem("181", "e-Remito", 0);
         cmbavCtlrestipcfe.addItem("182", "e-Resguardo", 0);
         cmbavCtlrestipcfe.addItem("121", "e-Factura de Exportación", 0);
         cmbavCtlrestipcfe.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavCtlrestipcfe.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavCtlrestipcfe.addItem("124", "e-Remito de Exportación", 0);
         cmbavCtlrestipcfe.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlrestipcfe.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlrestipcfe.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavCtlrestipcfe.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlrestipcfe.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlrestipcfe.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavCtlrestipcfe.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavCtlrestipcfe.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavCtlrestipcfe.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavCtlrestipcfe.addItem("211", "e-Factura en Contingencia", 0);
         cmbavCtlrestipcfe.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavCtlrestipcfe.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavCtlrestipcfe.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavCtlrestipcfe.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavCtlrestipcfe.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavCtlrestipcfe.addItem("281", "e-Remito en Contingencia", 0);
         cmbavCtlrestipcfe.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavCtlrestipcfe.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavCtlrestipcfe.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavCtlrestipcfe.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavCtlrestipcfe.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavCtlrestipcfe.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlrestipcfe.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlrestipcfe.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlrestipcfe.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlrestipcfe.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavCtlrestipcfe.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         // Unlike the single controls, the bound field here lives in a collection item, so the
         // normalization first has to find a valid position.
         if ( cmbavCtlrestipcfe.ItemCount > 0 )
         {
            // AV78GXV8 is a 1-based position in the Resumo collection: it must be at least 1 and
            // no larger than Count. With three items, positions 1 to 3 pass and 0 or 4 skip the
            // block, so Item() is reached only for a position inside the collection.
            if ( ( AV78GXV8 > 0 ) && ( AV15SDTRPT001.gxTpr_Resumo.Count >= AV78GXV8 ) )
            {
               // Only a zero type code is replaced; a nonzero code already stored in the Resumo
               // item is left as it is, even when it is not among the items.
               if ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe == 0 )
               {
                  ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe = (short)(Math.Round(NumberUtil.Val( cmbavCtlrestipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Restipcfe), 3, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
         // Ordering codes run from 1 to 42 and are formatted with width 4 in the normalization
         // below, so 42 becomes the trimmed text '42'.
         GXCCtl = "CTLRESXMLORDEN_" + sGXsfl_252_idx ;
         cmbavCtlresxmlorden.Name = GXCCtl;
         cmbavCtlresxmlorden.WebTags = "";
         cmbavCtlresxmlorden.addItem("1", "Rsmn_Tck", 0);
         cmbavCtlresxmlorden.addItem("2", "Rsmn_Tck_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("3", "Rsmn_Tck_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("4", "Rsmn_Tck_Cont", 0);
         cmbavCtlresxmlorden.addItem("5", "Rsmn_Tck_Cont_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("6", "Rsmn_Tck_Cont_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("7", "Rsmn_Tck_CtaAj", 0);
         cmbavCtlresxmlorden.addItem("8", "Rsmn_Tck_Nota_Credito_CtaAj", 0);
         cmbavCtlresxmlorden.addItem("9", "Rsmn_Tck_Nota_Debito_CtaAj", 0);
         cmbavCtlresxmlorden.addItem("10", "Rsmn_Tck_CtaAj_Cont", 0);
         cmbavCtlresxmlorden.addItem("11", "Rsmn_Tck_CtaAj_Cont_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("12", "Rsmn_Tck_CtaAj_Cont_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("13", "Rsmn_Fac", 0);
         cmbavCtlresxmlorden.addItem("14", "Rsmn_Fac_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("15", "Rsmn_Fac_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("16", "Rsmn_Fac_Cont", 0);
         cmbavCtlresxmlorden.addItem("17", "Rsmn_Fac_Cont_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("18", "Rsmn_Fac_Cont_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("19", "Rsmn_Fac_CtaAj", 0);
         cmbavCtlresxmlorden.addItem("20", "Rsmn_Fac_Nota_Credito_CtaAj", 0);
         cmbavCtlresxmlorden.addItem("21", "Rsmn_Fac_Nota_Debito_CtaAj", 0);
         cmbavCtlresxmlorden.addItem("22", "Rsmn_Fac_CtaAj_Cont", 0);
         cmbavCtlresxmlorden.addItem("23", "Rsmn_Fac_CtaAj_Cont_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("24", "Rsmn_Fac_CtaAj_Cont_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("25", "Rsmn_Fac_Exp", 0);
         cmbavCtlresxmlorden.addItem("26", "Rsmn_Fac_Exp_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("27", "Rsmn_Fac_Exp_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("28", "Rsmn_Fac_Exp_Cont", 0);
         cmbavCtlresxmlorden.addItem("29", "Rsmn_Fac_Exp_Cont_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("30", "Rsmn_Fac_Exp_Cont_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("31", "Rsmn_Rem", 0);
         cmbavCtlresxmlorden.addItem("32", "Rsmn_Rem_Cont", 0);
         cmbavCtlresxmlorden.addItem("33", "Rsmn_Rem_Exp", 0);
         cmbavCtlresxmlorden.addItem("34", "Rsmn_Rem_Exp_Cont", 0);
         cmbavCtlresxmlorden.addItem("35", "Rsmn_Resg", 0);
         cmbavCtlresxmlorden.addItem("36", "Rsmn_Resg_Cont", 0);
         cmbavCtlresxmlorden.addItem("37", "Rsmn_Bol", 0);
         cmbavCtlresxmlorden.addItem("38", "Rsmn_Bol_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("39", "Rsmn_Bol_Nota_Debito", 0);
         cmbavCtlresxmlorden.addItem("40", "Rsmn_Bol_Cont", 0);
         cmbavCtlresxmlorden.addItem("41", "Rsmn_Bol_Cont_Nota_Credito", 0);
         cmbavCtlresxmlorden.addItem("42", "Rsmn_Bol_Cont_Nota_Debito", 0);
         // Same shape as the type-code block: list guard, position check on AV78GXV8, then
         // replacement only of a zero value.
         if ( cmbavCtlresxmlorden.ItemCount > 0 )
         {
            if ( ( AV78GXV8 > 0 ) && ( AV15SDTRPT001.gxTpr_Resumo.Count >= AV78GXV8 ) )
            {
               // Applies to the ordering field of the same Resumo item whose type code was handled
               // above.
               if ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden == 0 )
               {
                  ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden = (short)(Math.Round(NumberUtil.Val( cmbavCtlresxmlorden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Resxmlorden), 4, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
         // The row suffix comes from the sGXsfl_285_idx grid and is shared with CTLRESIVATASABAS
         // below. Both controls offer only the values 22 and 10, with 22 added first.
         GXCCtl = "CTLRESIVATASAMIN_" + sGXsfl_285_idx ;
         cmbavCtlresivatasamin.Name = GXCCtl;
         cmbavCtlresivatasamin.WebTags = "";
         cmbavCtlresivatasamin.addItem("22", "22", 0);
         cmbavCtlresivatasamin.addItem("10", "10", 0);
         if ( cmbavCtlresivatasamin.ItemCount > 0 )
         {
            // AV85GXV15 is a 1-based position in the Totais collection of the Resumo item at
            // AV78GXV8, and it must lie between 1 and that collection's Count. With two Totais
            // items, positions 1 and 2 pass.
            if ( ( AV85GXV15 > 0 ) && ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Count >= AV85GXV15 ) )
            {
               // A stored 0 is replaced by the normalized value, formatted with width 2 for the
               // two-digit choices; a stored 22 or 10 is kept unchanged.
               if ( ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasamin == 0 )
               {
                  ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasamin = (short)(Math.Round(NumberUtil.Val( cmbavCtlresivatasamin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasamin), 2, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
         // Same steps as the control above, applied to the Resivatasabas field of the same Totais
         // item.
         GXCCtl = "CTLRESIVATASABAS_" + sGXsfl_285_idx ;
         cmbavCtlresivatasabas.Name = GXCCtl;
         cmbavCtlresivatasabas.WebTags = "";
         cmbavCtlresivatasabas.addItem("22", "22", 0);
         cmbavCtlresivatasabas.addItem("10", "10", 0);
         if ( cmbavCtlresivatasabas.ItemCount > 0 )
         {
            // Uses the same Resumo and Totais positions as the previous block, so both fields of
            // one Totais item are handled together.
            if ( ( AV85GXV15 > 0 ) && ( ((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Count >= AV85GXV15 ) )
            {
               if ( ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasabas == 0 )
               {
                  ((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasabas = (short)(Math.Round(NumberUtil.Val( cmbavCtlresivatasabas.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTRPT001_ResumoItem_TotaisItem)((SdtSDTRPT001_ResumoItem)AV15SDTRPT001.gxTpr_Resumo.Item(AV78GXV8)).gxTpr_Totais.Item(AV85GXV15)).gxTpr_Resivatasabas), 2, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
      }
   }
}
