/*
 * Fills the option lists of six combo boxes on a web page and then fits each bound variable onto
 * its list. Two filter combos take a report-type code and a CFE-type code. Two grid-cell combos
 * take the same kinds of codes for one row. Two more set the page size and the current page. For
 * each combo that has options, the bound variable's number is turned into text, passed through
 * getValidValue, parsed back and stored; the filter and paging variables are then pushed to the
 * client with AssignAttri, while the grid-row variables are not.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Drawing;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Controls;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Model;
namespace GeneXus.Programs
{
   public partial class pelnora037 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The grid-cell combos take their names from sGXsfl_66_idx at the moment of the call, so
      /// that index must already hold the intended row when this runs.
      /// </summary>
      protected void init_web_controls( )
      {
         // This is a fixed name with no row suffix, unlike the grid-cell combos further down.
         cmbavFilreptipo.Name = "vFILREPTIPO";
         cmbavFilreptipo.WebTags = "";
         // Codes 1 to 28 are added in numeric order. The value string is what gets matched and
         // parsed back into AV23FilRepTipo; the second argument is only the displayed text.
         cmbavFilreptipo.addItem("1", "CAE", 0);
         cmbavFilreptipo.addItem("2", "CFE", 0);
         cmbavFilreptipo.addItem("3", "Sobre", 0);
         cmbavFilreptipo.addItem("4", "CFE Entre Empresas", 0);
         cmbavFilreptipo.addItem("5", "Certificado", 0);
         cmbavFilreptipo.addItem("6", "Logo", 0);
         cmbavFilreptipo.addItem("7", "Reporte Diario", 0);
         cmbavFilreptipo.addItem("8", "Acuse de Recibo", 0);
         cmbavFilreptipo.addItem("9", "Aceptación", 0);
         cmbavFilreptipo.addItem("10", "Acuse Anulación", 0);
         cmbavFilreptipo.addItem("11", "Consulta", 0);
         cmbavFilreptipo.addItem("12", "ACKSobre Entre Empresas", 0);
         cmbavFilreptipo.addItem("13", "CFE Entre Empresas Recibido", 0);
         cmbavFilreptipo.addItem("14", "Logotipo del DorraVia Web", 0);
         cmbavFilreptipo.addItem("15", "Logotipo de la representación impresa", 0);
         cmbavFilreptipo.addItem("16", "Anulación", 0);
         cmbavFilreptipo.addItem("17", "Consulta de Emisores en DGI", 0);
         cmbavFilreptipo.addItem("18", "Validación", 0);
         cmbavFilreptipo.addItem("19", "Representación Impresa del Socio", 0);
         cmbavFilreptipo.addItem("20", "Consulta de estado del CFE en la DGI", 0);
         cmbavFilreptipo.addItem("21", "Consulta de RUT en la DGI", 0);
         cmbavFilreptipo.addItem("22", "Logotipo de la aplicación", 0);
         cmbavFilreptipo.addItem("23", "Imagen del encabezado de la aplicación", 0);
         cmbavFilreptipo.addItem("24", "Consulta CFE Recibido", 0);
         cmbavFilreptipo.addItem("25", "Icon de la aplicación", 0);
         cmbavFilreptipo.addItem("26", "Consulta estado reporte diario", 0);
         cmbavFilreptipo.addItem("27", "Envío reporte diario", 0);
         cmbavFilreptipo.addItem("28", "Intercambio", 0);
         // Normalization runs only when the list has options; with an empty list the variable
         // keeps whatever it already held.
         if ( cmbavFilreptipo.ItemCount > 0 )
         {
            // The current code is formatted to width 2 with no decimals and trimmed, so 7 becomes
            // "7". The text getValidValue returns for it is parsed with "." as the decimal point,
            // rounded half-to-even to 18 places and cast to short. For a whole code such as 7 the
            // round trip yields 7 again, so the variable changes only when getValidValue returns a
            // different text.
            AV23FilRepTipo = (short)(Math.Round(NumberUtil.Val( cmbavFilreptipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23FilRepTipo), 2, 0))), "."), 18, MidpointRounding.ToEven));
            // Sends the normalized value back as trimmed text, so the client copy of
            // AV23FilRepTipo matches the server value.
            AssignAttri("", false, "AV23FilRepTipo", StringUtil.LTrimStr( (decimal)(AV23FilRepTipo), 2, 0));
         }
         cmbavFilreptipcfe.Name = "vFILREPTIPCFE";
         cmbavFilreptipcfe.WebTags = "";
         // Adds a code 0 entry with empty text first: Str(0,3,0) gives a padded "0" and Trim
         // leaves "0". This gives the filter a blank choice; the grid-cell CFE combo below has no
         // such entry.
         cmbavFilreptipcfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         // Entries appear in insertion order, not numeric order. The 121 to 124 group comes after
         // 181 and 182, and the 2xx codes repeat that same arrangement.
         cmbavFilreptipcfe.addItem("101", "e-Ticket", 0);
         cmbavFilreptipcfe.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavFilreptipcfe.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavFilreptipcfe.addItem("111", "e-Factura", 0);
         cmbavFilreptipcfe.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavFilreptipcfe.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavFilreptipcfe.addItem("151", "e-Boleta De Entrada", 0);
         cmbavFilreptipcfe.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavFilreptipcfe.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavFilreptipcfe.addItem("181", "e-Remito", 0);
         cmbavFilreptipcfe.addItem("182", "e-Resguardo", 0);
         cmbavFilreptipcfe.addItem("121", "e-Factura de Exportación", 0);
         cmbavFilreptipcfe.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavFilreptipcfe.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavFilreptipcfe.addItem("124", "e-Remito de Exportación", 0);
         cmbavFilreptipcfe.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFilreptipcfe.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFilreptipcfe.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavFilreptipcfe.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavFilreptipcfe.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavFilreptipcfe.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavFilreptipcfe.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavFilreptipcfe.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavFilreptipcfe.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavFilreptipcfe.addItem("211", "e-Factura en Contingencia", 0);
         cmbavFilreptipcfe.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavFilreptipcfe.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavFilreptipcfe.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavFilreptipcfe.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavFilreptipcfe.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavFilreptipcfe.addItem("281", "e-Remito en Contingencia", 0);
         cmbavFilreptipcfe.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavFilreptipcfe.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavFilreptipcfe.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavFilreptipcfe.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavFilreptipcfe.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavFilreptipcfe.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFilreptipcfe.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFilreptipcfe.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavFilreptipcfe.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavFilreptipcfe.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavFilreptipcfe.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavFilreptipcfe.ItemCount > 0 )
         {
            // This is the same round trip as for the report type, but with width 3, which covers
            // codes up to 282.
            AV28FilRepTipCFE = (short)(Math.Round(NumberUtil.Val( cmbavFilreptipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV28FilRepTipCFE), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV28FilRepTipCFE", StringUtil.LTrimStr( (decimal)(AV28FilRepTipCFE), 3, 0));
         }
         // The grid-cell combo is renamed for each row by appending sGXsfl_66_idx; if that index
         // holds "0001", the name becomes "vGREPTIPO_0001". GXCCtl is overwritten again below, so
         // afterwards it holds only the last name built.
         GXCCtl = "vGREPTIPO_" + sGXsfl_66_idx;
         cmbavGreptipo.Name = GXCCtl;
         cmbavGreptipo.WebTags = "";
         cmbavGreptipo.addItem("1", "CAE", 0);
         cmbavGreptipo.addItem("2", "CFE", 0);
         cmbavGreptipo.addItem("3", "Sobre", 0);
         cmbavGreptipo.addItem("4", "CFE Entre Empresas", 0);
         cmbavGreptipo.addItem("5", "Certificado", 0);
         cmbavGreptipo.addItem("6", "Logo", 0);
         cmbavGreptipo.addItem("7", "Reporte Diario", 0);
         cmbavGreptipo.addItem("8", "Acuse de Recibo", 0);
         cmbavGreptipo.addItem("9", "Aceptación", 0);
         cmbavGreptipo.addItem("10", "Acuse Anulación", 0);
         cmbavGreptipo.addItem("11", "Consulta", 0);
         cmbavGreptipo.addItem("12", "ACKSobre Entre Empresas", 0);
         cmbavGreptipo.addItem("13", "CFE Entre Empresas Recibido", 0);
         cmbavGreptipo.addItem("14", "Logotipo del DorraVia Web", 0);
         cmbavGreptipo.addItem("15", "Logotipo de la representación impresa", 0);
         cmbavGreptipo.addItem("16", "Anulación", 0);
         cmbavGreptipo.addItem("17", "Consulta de Emisores en DGI", 0);
         cmbavGreptipo.addItem("18", "Validación", 0);
         cmbavGreptipo.addItem("19", "Representación Impresa del Socio", 0);
         cmbavGreptipo.addItem("20", "Consulta de estado del CFE en la DGI", 0);
         cmbavGreptipo.addItem("21", "Consulta de RUT en la DGI", 0);
         cmbavGreptipo.addItem("22", "Logotipo de la aplicación", 0);
         cmbavGreptipo.addItem("23", "Imagen del encabezado de la aplicación", 0);
         cmbavGreptipo.addItem("24", "Consulta CFE Recibido", 0);
         cmbavGreptipo.addItem("25", "Icon de la aplicación", 0);
         cmbavGreptipo.addItem("26", "Consulta estado reporte diario", 0);
         cmbavGreptipo.addItem("27", "Envío reporte diario", 0);
         cmbavGreptipo.addItem("28", "Intercambio", 0);
         if ( cmbavGreptipo.ItemCount > 0 )
         {
            // This is normalized like the filter but not passed to AssignAttri, so AV38GRepTipo
            // changes here only on the server side.
            AV38GRepTipo = (short)(Math.Round(NumberUtil.Val( cmbavGreptipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0))), "."), 18, MidpointRounding.ToEven));
         }
         GXCCtl = "vGREPTIPCFE_" + sGXsfl_66_idx;
         cmbavGreptipcfe.Name = GXCCtl;
         cmbavGreptipcfe.WebTags = "";
         // The codes and their order are the same as in the filter CFE list, minus the code 0
         // blank entry, so a row value of 0 has no matching option in this list.
         cmbavGreptipcfe.addItem("101", "e-Ticket", 0);
         cmbavGreptipcfe.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavGreptipcfe.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavGreptipcfe.addItem("111", "e-Factura", 0);
         cmbavGreptipcfe.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavGreptipcfe.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavGreptipcfe.addItem("151", "e-Boleta De Entrada", 0);
         cmbavGreptipcfe.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavGreptipcfe.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavGreptipcfe.addItem("181", "e-Remito", 0);
         cmbavGreptipcfe.addItem("182", "e-Resguardo", 0);
         cmbavGreptipcfe.addItem("121", "e-Factura de Exportación", 0);
         cmbavGreptipcfe.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavGreptipcfe.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavGreptipcfe.addItem("124", "e-Remito de Exportación", 0);
         cmbavGreptipcfe.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavGreptipcfe.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavGreptipcfe.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavGreptipcfe.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavGreptipcfe.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavGreptipcfe.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavGreptipcfe.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavGreptipcfe.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavGreptipcfe.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavGreptipcfe.addItem("211", "e-Factura en Contingencia", 0);
         cmbavGreptipcfe.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavGreptipcfe.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavGreptipcfe.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavGreptipcfe.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavGreptipcfe.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavGreptipcfe.addItem("281", "e-Remito en Contingencia", 0);
         cmbavGreptipcfe.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavGreptipcfe.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavGreptipcfe.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavGreptipcfe.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavGreptipcfe.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavGreptipcfe.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavGreptipcfe.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavGreptipcfe.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavGreptipcfe.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavGreptipcfe.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavGreptipcfe.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavGreptipcfe.ItemCount > 0 )
         {
            // Width 3 matches the three-digit CFE codes. As with the row report type, no
            // AssignAttri call follows.
            AV44GRepTipCFE = (short)(Math.Round(NumberUtil.Val( cmbavGreptipcfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0))), "."), 18, MidpointRounding.ToEven));
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // These are the page-size choices; each value and its displayed text are identical.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Width 3 is enough for the largest choice, 100. The result is then pushed to the
            // client like the filter values.
            AV6Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV6Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV6Mostrando2", StringUtil.LTrimStr( (decimal)(AV6Mostrando2), 3, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // No items are added to this combo in this method, so this guard decides whether
         // AV12PagAtual is touched at all: it runs only when options were already filled in before
         // this call.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The page number is an int formatted with width 9, so values up to 999,999,999 fit
            // the Str width before being matched against the options.
            AV12PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         }
      }
   }

}
