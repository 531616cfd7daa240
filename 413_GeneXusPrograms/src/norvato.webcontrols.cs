/*
               File: norvato
        Description: Selecione o XML Recebido
       Generated on: 9/7/2019 14:54:11.51
       Program type: Main program
          Main DBMS: SQL Server
*/
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using GeneXus.XML;
   using GeneXus.Search;
   using GxClasses.Web;
   using GeneXus.Services;
   using GeneXus.Rest;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   using GeneXus.Mime;
   using GeneXus.Resorces;
   using GeneXus.Diagnostics;
   using GXSoapHTTPClient ;
   using GxClasses.Web.Middleware;

   public partial class norvato : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the page's list controls and one checkbox with fixed value/label pairs, then makes
      /// each bound variable agree with what its control accepts. Every list follows the same
      /// steps: set its name and web tags, add items in display order, then, when the control holds
      /// items, format the variable as text, pass it through getValidValue and store the result
      /// back. Filter and header controls then publish the value with AssignAttri. Grid-row
      /// controls take a name suffixed with sGXsfl_254_idx and are not published here. Items exist
      /// only after this runs, so a variable checked before it has nothing to be compared against.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavTipodtafiltro.Name = "vTIPODTAFILTRO" ;
         cmbavTipodtafiltro.WebTags = "" ;
         cmbavTipodtafiltro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", 0);
         cmbavTipodtafiltro.addItem("2", "Importación", 0);
         cmbavTipodtafiltro.addItem("1", "Emisión", 0);
         cmbavTipodtafiltro.addItem("3", "Firma", 0);
         if ( cmbavTipodtafiltro.ItemCount > 0 )
         {
            // The round trip goes number to text, through getValidValue, then Val back to a short.
            // Whatever getValidValue returns for the current text becomes the variable's new
            // value. Val parses with "." as the decimal separator.
            AV104TipoDtaFiltro = (short)(NumberUtil.Val( cmbavTipodtafiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV104TipoDtaFiltro), 4, 0))), "."));
            // LTrimStr publishes the value without leading padding, so 2 is sent as "2" rather
            // than a space-filled string of width 4.
            AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
         }
         cmbavEntstatusacusedgi.Name = "vENTSTATUSACUSEDGI" ;
         cmbavEntstatusacusedgi.WebTags = "" ;
         // This list stores string codes, so its first entry uses an empty string, not "0", to
         // stand for no selection.
         cmbavEntstatusacusedgi.addItem("", "", 0);
         cmbavEntstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
         cmbavEntstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
         cmbavEntstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
         if ( cmbavEntstatusacusedgi.ItemCount > 0 )
         {
            // String-valued lists are validated directly, with no number formatting or Val step
            // around getValidValue.
            AV64ENTStatusAcuseDGI = cmbavEntstatusacusedgi.getValidValue(AV64ENTStatusAcuseDGI);
            AssignAttri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
         }
         cmbavEntestado.Name = "vENTESTADO" ;
         cmbavEntestado.WebTags = "" ;
         cmbavEntestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavEntestado.addItem("1", "Pendente Consulta DGI", 0);
         cmbavEntestado.addItem("5", "Autorizado", 0);
         cmbavEntestado.addItem("6", "Anulado", 0);
         if ( cmbavEntestado.ItemCount > 0 )
         {
            // The codes 1, 5 and 6 are the only non-blank choices, so any other stored number goes
            // through getValidValue with no matching item.
            AV51EntEstado = (short)(NumberUtil.Val( cmbavEntestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0))), "."));
            AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
         }
         cmbavEntstatusrespuesta.Name = "vENTSTATUSRESPUESTA" ;
         cmbavEntstatusrespuesta.WebTags = "" ;
         cmbavEntstatusrespuesta.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavEntstatusrespuesta.addItem("1", "Confirmado", 0);
         cmbavEntstatusrespuesta.addItem("2", "Rechazado", 0);
         cmbavEntstatusrespuesta.addItem("3", "No respondido", 0);
         if ( cmbavEntstatusrespuesta.ItemCount > 0 )
         {
            AV66ENTStatusRespuesta = (short)(NumberUtil.Val( cmbavEntstatusrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66ENTStatusRespuesta), 2, 0))), "."));
            AssignAttri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV66ENTStatusRespuesta), 2, 0));
         }
         cmbavEntorigem.Name = "vENTORIGEM" ;
         cmbavEntorigem.WebTags = "" ;
         // At width 1 the blank entry is still "0", since zero needs a single digit.
         cmbavEntorigem.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 1, 0)), "", 0);
         cmbavEntorigem.addItem("1", "Email", 0);
         cmbavEntorigem.addItem("2", "Importación Manual", 0);
         cmbavEntorigem.addItem("3", "Web Service", 0);
         cmbavEntorigem.addItem("4", "Sincronización Web", 0);
         cmbavEntorigem.addItem("5", "DorraVia Mail", 0);
         cmbavEntorigem.addItem("6", "Intercambio", 0);
         if ( cmbavEntorigem.ItemCount > 0 )
         {
            // Width 1 covers the codes 0 to 6 offered above. A two-digit value would not fit the
            // field.
            AV142EntOrigem = (short)(NumberUtil.Val( cmbavEntorigem.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV142EntOrigem), 1, 0))), "."));
            // Unlike most lists this one publishes with Str rather than LTrimStr. At width 1 a
            // one-digit value carries no padding, so the text sent is the same digit.
            AssignAttri("", false, "AV142EntOrigem", StringUtil.Str( (decimal)(AV142EntOrigem), 1, 0));
         }
         cmbavAuxentpagocuentaterceros.Name = "vAUXENTPAGOCUENTATERCEROS" ;
         cmbavAuxentpagocuentaterceros.WebTags = "" ;
         // No blank entry is added, and "1" comes before "0", so Si is listed first in the
         // control.
         cmbavAuxentpagocuentaterceros.addItem("1", "Si", 0);
         cmbavAuxentpagocuentaterceros.addItem("0", "No", 0);
         if ( cmbavAuxentpagocuentaterceros.ItemCount > 0 )
         {
            // Formatting at width 4 is wider than the one-digit codes need; Trim removes the
            // padding before the text is looked up, so 0 becomes "0".
            AV133AuxEntPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavAuxentpagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0))), "."));
            AssignAttri("", false, "AV133AuxEntPagoCuentaTerceros", StringUtil.LTrimStr( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0));
         }
         cmbavEnttipo.Name = "vENTTIPO" ;
         cmbavEnttipo.WebTags = "" ;
         cmbavEnttipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         // Codes are added in group order, not numeric order: the 181 and 182 entries come before
         // 121. The control lists items in the order they are added.
         cmbavEnttipo.addItem("101", "e-Ticket", 0);
         cmbavEnttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavEnttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavEnttipo.addItem("111", "e-Factura", 0);
         cmbavEnttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavEnttipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavEnttipo.addItem("151", "e-Boleta De Entrada", 0);
         cmbavEnttipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavEnttipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavEnttipo.addItem("181", "e-Remito", 0);
         cmbavEnttipo.addItem("182", "e-Resguardo", 0);
         cmbavEnttipo.addItem("121", "e-Factura de Exportación", 0);
         cmbavEnttipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavEnttipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavEnttipo.addItem("124", "e-Remito de Exportación", 0);
         cmbavEnttipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavEnttipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavEnttipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavEnttipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavEnttipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbavEnttipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavEnttipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavEnttipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavEnttipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavEnttipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavEnttipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbavEnttipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavEnttipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavEnttipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavEnttipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavEnttipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavEnttipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavEnttipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavEnttipo.ItemCount > 0 )
         {
            // Width 3 fits every three-digit code in this list; a stored 111 formats as "111" and
            // matches the e-Factura entry directly.
            AV68EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV68EntTipo), 3, 0))), "."));
            AssignAttri("", false, "AV68EntTipo", StringUtil.LTrimStr( (decimal)(AV68EntTipo), 3, 0));
         }
         cmbavAuxentcobranzapropia.Name = "vAUXENTCOBRANZAPROPIA" ;
         cmbavAuxentcobranzapropia.WebTags = "" ;
         // Same two-item Si/No pattern as the list above, with "1" before "0" and no blank choice.
         cmbavAuxentcobranzapropia.addItem("1", "Si", 0);
         cmbavAuxentcobranzapropia.addItem("0", "No", 0);
         if ( cmbavAuxentcobranzapropia.ItemCount > 0 )
         {
            // Values go through width 4 like the other Si/No list, and are published with LTrimStr
            // so 1 is sent as "1".
            AV132auxEntCobranzaPropia = (short)(NumberUtil.Val( cmbavAuxentcobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV132auxEntCobranzaPropia), 4, 0))), "."));
            AssignAttri("", false, "AV132auxEntCobranzaPropia", StringUtil.LTrimStr( (decimal)(AV132auxEntCobranzaPropia), 4, 0));
         }
         cmbavCferecebidoordenacao.Name = "vCFERECEBIDOORDENACAO" ;
         cmbavCferecebidoordenacao.WebTags = "" ;
         cmbavCferecebidoordenacao.addItem("1", "NSU", 0);
         cmbavCferecebidoordenacao.addItem("2", "Fecha Emisión", 0);
         cmbavCferecebidoordenacao.addItem("3", "Fecha Importación", 0);
         if ( cmbavCferecebidoordenacao.ItemCount > 0 )
         {
            AV135CFERecebidoOrdenacao = (short)(NumberUtil.Val( cmbavCferecebidoordenacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0))), "."));
            AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
         }
         // Each grid row needs a distinct control name, so the row index string is appended: a
         // suffix value X yields "vAUXENTTIPO_" followed by X. GXCCtl is reused as a scratch name
         // for each row control below.
         GXCCtl = "vAUXENTTIPO_" + sGXsfl_254_idx ;
         cmbavAuxenttipo.Name = GXCCtl ;
         cmbavAuxenttipo.WebTags = "" ;
         // This row-level list holds the same codes and labels as the filter list above but has no
         // blank entry, so every row shows one of these types.
         cmbavAuxenttipo.addItem("101", "e-Ticket", 0);
         cmbavAuxenttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavAuxenttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavAuxenttipo.addItem("111", "e-Factura", 0);
         cmbavAuxenttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavAuxenttipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavAuxenttipo.addItem("151", "e-Boleta De Entrada", 0);
         cmbavAuxenttipo.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
         cmbavAuxenttipo.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
         cmbavAuxenttipo.addItem("181", "e-Remito", 0);
         cmbavAuxenttipo.addItem("182", "e-Resguardo", 0);
         cmbavAuxenttipo.addItem("121", "e-Factura de Exportación", 0);
         cmbavAuxenttipo.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
         cmbavAuxenttipo.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
         cmbavAuxenttipo.addItem("124", "e-Remito de Exportación", 0);
         cmbavAuxenttipo.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
         cmbavAuxenttipo.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavAuxenttipo.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
         cmbavAuxenttipo.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
         cmbavAuxenttipo.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavAuxenttipo.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
         cmbavAuxenttipo.addItem("201", "e-Ticket en Contingencia", 0);
         cmbavAuxenttipo.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
         cmbavAuxenttipo.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
         cmbavAuxenttipo.addItem("211", "e-Factura en Contingencia", 0);
         cmbavAuxenttipo.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
         cmbavAuxenttipo.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
         cmbavAuxenttipo.addItem("251", "e-Boleta de Entrada en contingencia", 0);
         cmbavAuxenttipo.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
         cmbavAuxenttipo.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
         cmbavAuxenttipo.addItem("281", "e-Remito en Contingencia", 0);
         cmbavAuxenttipo.addItem("282", "e-Resguardo en Contingencia", 0);
         cmbavAuxenttipo.addItem("221", "e-Factura de Exportación en Contingencia", 0);
         cmbavAuxenttipo.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
         cmbavAuxenttipo.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
         cmbavAuxenttipo.addItem("224", "e-Remito de Exportación en Contingencia", 0);
         cmbavAuxenttipo.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavAuxenttipo.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavAuxenttipo.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
         cmbavAuxenttipo.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavAuxenttipo.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         cmbavAuxenttipo.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
         if ( cmbavAuxenttipo.ItemCount > 0 )
         {
            // Row-level values are only validated here. No AssignAttri call follows, unlike the
            // filter controls.
            AV27auxENTTipo = (short)(NumberUtil.Val( cmbavAuxenttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0))), "."));
         }
         GXCCtl = "vENTFRMVALIDAGRID_" + sGXsfl_254_idx ;
         cmbavEntfrmvalidagrid.Name = GXCCtl ;
         cmbavEntfrmvalidagrid.WebTags = "" ;
         // The stored values are the single letters "S" and "N"; the displayed labels are Sí and
         // No.
         cmbavEntfrmvalidagrid.addItem("S", "Sí", 0);
         cmbavEntfrmvalidagrid.addItem("N", "No", 0);
         if ( cmbavEntfrmvalidagrid.ItemCount > 0 )
         {
            // A string variable, so getValidValue receives it unchanged, with no Str or Val around
            // the call.
            AV54EntFrmValidaGrid = cmbavEntfrmvalidagrid.getValidValue(AV54EntFrmValidaGrid);
         }
         GXCCtl = "vAUXENTSTATUSACUSEDGI_" + sGXsfl_254_idx ;
         cmbavAuxentstatusacusedgi.Name = GXCCtl ;
         cmbavAuxentstatusacusedgi.WebTags = "" ;
         cmbavAuxentstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
         cmbavAuxentstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
         cmbavAuxentstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
         if ( cmbavAuxentstatusacusedgi.ItemCount > 0 )
         {
            AV26auxENTStatusAcuseDGI = cmbavAuxentstatusacusedgi.getValidValue(AV26auxENTStatusAcuseDGI);
         }
         GXCCtl = "vAUXENTESTSOBRE_" + sGXsfl_254_idx ;
         cmbavAuxentestsobre.Name = GXCCtl ;
         cmbavAuxentestsobre.WebTags = "" ;
         // Same three codes and labels as the list above. This control is bound to a different row
         // variable, AV20auxEntEstSobre.
         cmbavAuxentestsobre.addItem("AS", "Sobre Recibido", 0);
         cmbavAuxentestsobre.addItem("BS", "Sobre Rechazado", 0);
         cmbavAuxentestsobre.addItem("NR", "Sobre No Recibido", 0);
         if ( cmbavAuxentestsobre.ItemCount > 0 )
         {
            AV20auxEntEstSobre = cmbavAuxentestsobre.getValidValue(AV20auxEntEstSobre);
         }
         GXCCtl = "vAUXENTESTRESPUESTA_" + sGXsfl_254_idx ;
         cmbavAuxentestrespuesta.Name = GXCCtl ;
         cmbavAuxentestrespuesta.WebTags = "" ;
         // Codes 1 to 3 with no zero entry, so an unset row value of 0 has no matching item.
         cmbavAuxentestrespuesta.addItem("1", "Confirmado", 0);
         cmbavAuxentestrespuesta.addItem("2", "Rechazado", 0);
         cmbavAuxentestrespuesta.addItem("3", "No respondido", 0);
         if ( cmbavAuxentestrespuesta.ItemCount > 0 )
         {
            // Width 2 is applied before Trim, so a value like 3 becomes "3" before it is looked
            // up.
            AV19auxEntEstRespuesta = (short)(NumberUtil.Val( cmbavAuxentestrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0))), "."));
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         // Four fixed numeric choices, added in ascending order.
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         cmbavMostrando2.addItem("250", "250", 0);
         cmbavMostrando2.addItem("500", "500", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // Width 4 is wide enough for the largest choice, 500. A short variable holds all four
            // values.
            AV89Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
         }
         chkavIsveiodamesmatela.Name = "vISVEIODAMESMATELA";
         chkavIsveiodamesmatela.WebTags = "";
         chkavIsveiodamesmatela.Caption = "";
         // The empty caption is pushed to the client as the TitleCaption property of the checkbox,
         // by internal name.
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "TitleCaption", chkavIsveiodamesmatela.Caption, true);
         // The checked value is set to the literal text "false".
         chkavIsveiodamesmatela.CheckedValue = "false";
         // The boolean is turned into its string form and back, so the variable holds the result
         // of that round trip before it is published on the next line.
         AV128isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV128isVeioDaMesmaTela));
         AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
         // Only the name and web tags are set. This method adds no items to this control.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The value is a long, formatted at width 18 and parsed back with Val. Because no
            // items are added above, this runs only when the control already has items at this
            // point.
            AV94PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0))), "."));
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         }
      }
   }
}
