/*
 * Sets up the controls of a web page that lists electronic fiscal documents (CFE) in grid 69, and
 * writes a tamper check for each grid row. sendsecurityrow_692 formats the current row's key and
 * status attributes into a property set. It hashes that set with the site key and emits the result
 * as a hidden field named for the row. init_web_controls fills the filter combos (document type,
 * status, period, page size, current page) and the per-row checkbox and combos. After each combo
 * is filled, its bound value is passed through getValidValue; page-level variables are then also
 * sent to the client. The per-row control names and the hash field name are built from
 * sGXsfl_69_idx, so it must hold the index of the row being rendered when either method runs.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Security;
using GeneXus.Services;
using System.Drawing.Imaging;
using GeneXus.Encryption;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resorces;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class pelnora073 : GXDataArea, IRequiresSessionState {
      /// <summary>
      /// Builds a hash over the current row's company code, document type, series, number and
      /// status so that changed row values no longer match the stored hash. Because the salt entry
      /// includes the row index, identical values in two rows still produce different hash strings.
      /// </summary>
      protected void sendsecurityrow_692( )
      {
         // GXKey holds the site key and is used only to encrypt the hash in the hidden field
         // below.
         GXKey = Crypto.GetSiteKey( ) ;
         // A fresh property set is created on each call, so only the current row's values are
         // hashed.
         forbiddenHiddens = new GXProperties();
         // The salt joins "hsh", the grid number 69, the row index and the page name.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_69_"+sGXsfl_69_idx+"PELNORA073");
         // Each value is formatted with a fixed picture before it is added, so the hashed text
         // depends on the picture as well as the number; changing "ZZZZZZZZZ9" or any other
         // picture here changes every hash.
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
         // The "@!" picture formats the series in upper case, and RTrim drops trailing blanks, so
         // a padded series hashes the same as its trimmed form.
         forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")));
         // The document number uses a seven-digit picture and the status a two-digit one, matching
         // the widths used for these attributes elsewhere in this file.
         forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"));
         forbiddenHiddens.Add("CFEStatus", context.localUtil.Format( (decimal)(A29CFEStatus), "Z9"));
         // The hidden field name is "hsh_69_" plus the row index. Its value is the property set's
         // string form encrypted with GXKey.
         GxWebStd.gx_hidden_field( context, "hsh"+"_69_"+sGXsfl_69_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Logs the unencrypted row values in JSON form with the page name as a prefix.
         GXUtil.WriteLogInfo("pelnora073:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Names each control and loads its items in display order. It then coerces the bound
      /// variable or attribute to a value the combo accepts. Filter variables are sent to the
      /// client with AssignAttri; row attributes are only coerced.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCfetipo.Name = "vCFETIPO";
         cmbavCfetipo.WebTags = "";
         // The first item has value "0" (zero formatted three wide, then trimmed) and empty text,
         // giving the type filter an empty choice.
         cmbavCfetipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         // Items appear in the order added, not sorted by code: for example 121 to 124 follow 182.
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
         if ( cmbavCfetipo.ItemCount > 0 )
         {
            // The current value is formatted three wide, trimmed, checked with getValidValue and
            // parsed back with "." as the decimal separator; for example 111 becomes "111" and
            // parses back to 111.
            AV21CFEtipo = (short)(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV21CFEtipo), 3, 0))), "."));
            // LTrimStr sends the value without leading blanks, so 0 goes to the client as "0".
            AssignAttri("", false, "AV21CFEtipo", StringUtil.LTrimStr( (decimal)(AV21CFEtipo), 3, 0));
         }
         cmbavStatuscfe.Name = "vSTATUSCFE";
         cmbavStatuscfe.WebTags = "";
         // Status codes fit in two digits, so zero is formatted two wide for the empty first item
         // and for the validity check below.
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
            AV65StatusCFE = (short)(NumberUtil.Val( cmbavStatuscfe.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV65StatusCFE), 2, 0))), "."));
            AssignAttri("", false, "AV65StatusCFE", StringUtil.LTrimStr( (decimal)(AV65StatusCFE), 2, 0));
         }
         cmbavFiltrodata.Name = "vFILTRODATA";
         cmbavFiltrodata.WebTags = "";
         // This combo has no zero or empty item; its four choices are 1 to 4, so a one-digit width
         // is enough for the round trip.
         cmbavFiltrodata.addItem("1", "Una Semana", 0);
         cmbavFiltrodata.addItem("2", "Dos Semanas", 0);
         cmbavFiltrodata.addItem("3", "Tres semanas", 0);
         cmbavFiltrodata.addItem("4", "Personalizado", 0);
         if ( cmbavFiltrodata.ItemCount > 0 )
         {
            AV30FiltroData = (short)(NumberUtil.Val( cmbavFiltrodata.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV30FiltroData), 1, 0))), "."));
            // Str rather than LTrimStr is used here, but with width 1 and values 1 to 4 no padding
            // appears.
            AssignAttri("", false, "AV30FiltroData", StringUtil.Str( (decimal)(AV30FiltroData), 1, 0));
         }
         // GXCCtl is reused as a scratch name for each per-row control; for a row index s the
         // checkbox is named "vISCFESELECIONADO_" followed by s, so each row posts its own field.
         GXCCtl = "vISCFESELECIONADO_" + sGXsfl_69_idx;
         chkavIscfeselecionado.Name = GXCCtl;
         chkavIscfeselecionado.WebTags = "";
         chkavIscfeselecionado.Caption = "";
         chkavIscfeselecionado.CheckedValue = "false";
         // Converts the selection flag to its string form and back.
         AV33isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV33isCFESelecionado));
         GXCCtl = "CFETIPO_" + sGXsfl_69_idx;
         // Unlike the type filter, the row combo has no "0" item, so only the listed document
         // codes are offered.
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
            // Only the row attribute is coerced here; no AssignAttri call follows, unlike the
            // page-level filter variables.
            A26CFEtipo = (short)(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."));
         }
         GXCCtl = "CFESTATUS_" + sGXsfl_69_idx;
         cmbCFEStatus.Name = GXCCtl;
         cmbCFEStatus.WebTags = "";
         // The row status combo repeats the filter's nine codes but leaves out the empty "0" item.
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
            A29CFEStatus = (short)(NumberUtil.Val( cmbCFEStatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0))), "."));
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // Page-size choices run from 5 to 100 rows; the value is handled three digits wide so
         // that 100 fits.
         cmbavMostrando2.addItem("5", "5", 0);
         cmbavMostrando2.addItem("10", "10", 0);
         cmbavMostrando2.addItem("15", "15", 0);
         cmbavMostrando2.addItem("20", "20", 0);
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            AV40Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40Mostrando2), 3, 0))), "."));
            AssignAttri("", false, "AV40Mostrando2", StringUtil.LTrimStr( (decimal)(AV40Mostrando2), 3, 0));
         }
         // No items are added to this combo here, so the block below runs only if the combo
         // already holds items when this method is called.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The current page is handled four digits wide, so page numbers up to 9999 round-trip
            // through getValidValue.
            AV46PagAtual = (short)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0))), "."));
            AssignAttri("", false, "AV46PagAtual", StringUtil.LTrimStr( (decimal)(AV46PagAtual), 4, 0));
         }
      }
   }
}
