/*
 * Sets up the page's web controls by naming each combo box and check box, filling most combo boxes
 * with fixed code and description pairs, and then passing each bound variable back through its
 * combo. Page-level controls get fixed names such as vCFETIPO or vSTATUSCFE. Grid-row controls get
 * the current row suffix in sGXsfl_216_idx appended to their name, so each rendered row has its
 * own inputs. Page variables that are re-read are mostly pushed to the client with AssignAttri.
 * The row controls instead write back into the AV147GXV2-th item of the Cfes collection of
 * AV51SDTDIG002Saida. The three CFE type combos receive the same 43 codes in the same order.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.XML.Cache;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class renvivel028 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the item lists from scratch. For each combo it then reformats the bound numeric
      /// variable as text, passes it through getValidValue, parses it back with "." as the decimal
      /// separator, and stores the result. The per-row block reads sGXsfl_216_idx and AV147GXV2, so
      /// the values those fields hold when this runs decide which row's controls and which
      /// collection item are affected.
      /// </summary>
      protected void init_web_controls( )
      {
         // The name set here is the field name the control is rendered and posted under. WebTags
         // is cleared so no extra markup attributes are carried over.
         cmbavCtlcfetipo.Name = "CTLCFETIPO";
         cmbavCtlcfetipo.WebTags = "";
         // Each addItem call pairs a numeric CFE type code, stored as text, with its display
         // label. The third argument is 0 on every item in this method. The codes are not added in
         // numeric order (121 to 124 come after 181 and 182), so the list order is not sorted by
         // code.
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
         // The normalization only runs when the combo holds at least one item. Without this check
         // an empty control would have nothing to validate against.
         if ( cmbavCtlcfetipo.ItemCount > 0 )
         {
            // Worked case: a Cfetipo of 111 becomes Str(111, 3, 0) = "111", which getValidValue
            // checks against the combo. NumberUtil.Val then gives 111, and rounding to 18 decimals
            // with ToEven leaves it unchanged before the cast to short. This value is a property
            // of a structured variable, and unlike the page variables below it is not followed by
            // an AssignAttri call.
            AV16SDTDig001Saida.gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16SDTDig001Saida.gxTpr_Cfetipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
         }
         // No items are added to this combo here. Its normalization block therefore runs only if
         // the control already holds items when this method is called.
         cmbavCfetipo.Name = "vCFETIPO";
         cmbavCfetipo.WebTags = "";
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            // The value is formatted with width 3, matching the three-digit type codes.
            // AssignAttri then sends the left-trimmed text under the name AV44CfeTipo.
            AV44CfeTipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV44CfeTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV44CfeTipo", StringUtil.LTrimStr( (decimal)(AV44CfeTipo), 3, 0));
         }
         cmbavStatuscfe.Name = "vSTATUSCFE";
         cmbavStatuscfe.WebTags = "";
         // The first status item has code 0 and an empty description. Str(0, 2, 0) yields " 0",
         // which Trim reduces to "0", so a zero status shows as a blank choice rather than one of
         // the nine named states.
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
            // Statuses are formatted with width 2 even though the listed codes run only from 0 to
            // 9.
            AV46StatusCFE = (short)(Math.Round(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46StatusCFE), 2, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV46StatusCFE", StringUtil.LTrimStr( (decimal)(AV46StatusCFE), 2, 0));
         }
         cmbavFiltrodata.Name = "vFILTRODATA";
         cmbavFiltrodata.WebTags = "";
         // The four period choices are codes 1 to 4, which fit the width-1 formatting used below.
         // Code 4 is the custom-range option.
         cmbavFiltrodata.addItem("1", "Una Semana", 0);
         cmbavFiltrodata.addItem("2", "Dos Semanas", 0);
         cmbavFiltrodata.addItem("3", "Tres semanas", 0);
         cmbavFiltrodata.addItem("4", "Personalizado", 0);
         if ( cmbavFiltrodata.ItemCount > 0 )
         {
            AV47FiltroData = (short)(Math.Round(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV47FiltroData), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // This call uses Str rather than LTrimStr, unlike the neighbouring assignments. With
            // width 1 and single-digit codes, the text contains no leading padding either way.
            AssignAttri("", false, "AV47FiltroData", StringUtil.Str( (decimal)(AV47FiltroData), 1, 0));
         }
         // The list is identical to the one given to the CTLCFETIPO combo. Adding or renaming a
         // type code means editing each of the three CFE type lists in this method.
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
            AV74pCfeTipo = (short)(Math.Round(NumberUtil.Val( cmbavPcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74pCfeTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV74pCfeTipo", StringUtil.LTrimStr( (decimal)(AV74pCfeTipo), 3, 0));
            // Besides pushing the value, this emits a hidden field named gxhash_vPCFETIPO. The
            // field holds the GetSecureSignedToken result for the value formatted with picture
            // "ZZ9", so 101 is signed as "101" and 5 as "  5". It is the only variable in this
            // method that gets such a field.
            GxWebStd.gx_hidden_field( context, "gxhash_vPCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV74pCfeTipo), "ZZ9"), context));
         }
         // GXCCtl holds the per-row name. With a row suffix of "0003", this control would be named
         // CTLSELECIONADO1_0003. The same GXCCtl variable is reused for the next two row controls,
         // so each assignment must come right before the Name that uses it.
         GXCCtl = "CTLSELECIONADO1_" + sGXsfl_216_idx;
         chkavCtlselecionado1.Name = GXCCtl;
         chkavCtlselecionado1.WebTags = "";
         chkavCtlselecionado1.Caption = "";
         // The value reported when the box is checked is the text "false". The Caption is left
         // empty, so no label is rendered next to the box.
         chkavCtlselecionado1.CheckedValue = "false";
         GXCCtl = "CTLCFETIPO1_" + sGXsfl_216_idx;
         cmbavCtlcfetipo1.Name = GXCCtl;
         cmbavCtlcfetipo1.WebTags = "";
         // This is the row-level copy of the same 43 CFE type codes. It is rebuilt for whatever
         // row sGXsfl_216_idx currently points at.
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
            // AV147GXV2 is used as a 1-based index: it must be above 0 and no larger than Count.
            // The Cfetipo of that item is rewritten only when it is still 0, so a type already set
            // on the item is left as is. An index of 0, or one past the end, skips the write
            // without touching the collection.
            if ( ( AV147GXV2 > 0 ) && ( AV51SDTDIG002Saida.gxTpr_Cfes.Count >= AV147GXV2 ) && (0==((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfetipo) )
            {
               ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfetipo1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfetipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // The row status combo lists codes 1 to 9 only and has no blank 0 entry, unlike the
         // page-level vSTATUSCFE combo.
         GXCCtl = "CTLCFESTATUS1_" + sGXsfl_216_idx;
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
            // The index checks match those for the row type. The Cfestatus of the item is
            // rewritten only when it is currently 0, using the same width-2 formatting as the page
            // status.
            if ( ( AV147GXV2 > 0 ) && ( AV51SDTDIG002Saida.gxTpr_Cfes.Count >= AV147GXV2 ) && (0==((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfestatus) )
            {
               ((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfestatus1.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTDIG002Saida_CFEsItem)AV51SDTDIG002Saida.gxTpr_Cfes.Item(AV147GXV2)).gxTpr_Cfestatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // No items are added to this combo here. Its normalization runs only when the control
         // already holds items.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // This variable is a long, so it is formatted with width 10 and cast to long rather
            // than short. For example, page 12 becomes "12" after trimming and parses back to 12.
            AV56PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV56PagAtual), 10, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV56PagAtual", StringUtil.LTrimStr( (decimal)(AV56PagAtual), 10, 0));
         }
         cmbavImportarreferenciar.Name = "vIMPORTARREFERENCIAR";
         cmbavImportarreferenciar.WebTags = "";
         // The two options are codes 1 and 2. Their labels state limits of 40 and 1, but this
         // method does not enforce either limit.
         cmbavImportarreferenciar.addItem("1", "Sólo referenciar (máximo 40)", 0);
         cmbavImportarreferenciar.addItem("2", "Importar y referenciar (sólo 1)", 0);
         if ( cmbavImportarreferenciar.ItemCount > 0 )
         {
            AV66ImportarReferenciar = (short)(Math.Round(NumberUtil.Val( cmbavImportarreferenciar.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV66ImportarReferenciar", StringUtil.Str( (decimal)(AV66ImportarReferenciar), 1, 0));
         }
         // No items are added to this combo here either. The code-1 width formatting in its block
         // assumes single-digit option codes.
         cmbavCaesopcoes.Name = "vCAESOPCOES";
         cmbavCaesopcoes.WebTags = "";
         if ( cmbavCaesopcoes.ItemCount > 0 )
         {
            AV129CAEsOpcoes = (short)(Math.Round(NumberUtil.Val( cmbavCaesopcoes.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0))), "."), 18, MidpointRounding.ToEven));
            // As with AV47FiltroData, Str with width 1 is used for the value sent to the client. A
            // single-digit value therefore goes out with no leading space.
            AssignAttri("", false, "AV129CAEsOpcoes", StringUtil.Str( (decimal)(AV129CAEsOpcoes), 1, 0));
         }
      }
   }
}
