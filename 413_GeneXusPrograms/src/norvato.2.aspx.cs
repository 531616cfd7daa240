/*
 * Sets up the drop-down lists and the one check box of a web page that filters and lists received
 * documents, before the page uses them. The page-level filter lists are built first; then comes a
 * set of lists whose names carry the current grid row index; then the page-size list, the check
 * box and the current-page list. Each list follows the same steps: set its form name, clear its
 * tags, add its (value, description) items, then run the bound AV variable through the list's
 * getValidValue. Page-level variables are then sent to the client with AssignAttri; the grid-row
 * variables are not.
 */
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Mail;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.Services;
using System.Web.Security;
using System.Web.Services.Protocols;
namespace GeneXus.Programs {
   public partial class norvato : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds each control's name and item list, then brings each bound variable in line with it.
      /// The AV variables are fields of the page, so any code that reads them after this call sees
      /// the checked values. Codes are stored as strings, and numeric variables are turned into
      /// text for the check and parsed back afterwards.
      /// </summary>
      protected void init_web_controls( )
      {
         // Sets the form field name for this list. The same name string is later passed to
         // AssignAttri as the variable key, so the two must agree.
         cmbavTipodtafiltro.Name = "vTIPODTAFILTRO";
         cmbavTipodtafiltro.WebTags = "";
         // The first entry is 0 turned into trimmed text, so "0", with an empty description. It is
         // the blank choice that stands for "no filter" when the variable is zero.
         cmbavTipodtafiltro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 4, 0)), "", 0);
         cmbavTipodtafiltro.addItem("2", "Importación", 0);
         cmbavTipodtafiltro.addItem("1", "Emisión", 0);
         cmbavTipodtafiltro.addItem("3", "Firma", 0);
         // Every list here has just had items added, so this count check can only fail for a list
         // that gets none, such as the current-page list at the end.
         if ( cmbavTipodtafiltro.ItemCount > 0 )
         {
            // Round trip for a numeric list. The short is written with Str at width 4 and 0
            // decimals, trimmed so it can match item values such as "2", passed through
            // getValidValue, then parsed with Val using "." as the decimal sign and cast back to
            // short. For example, 2 becomes "2", the check returns "2", and Val gives 2 again.
            AV104TipoDtaFiltro = (short)(NumberUtil.Val( cmbavTipodtafiltro.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV104TipoDtaFiltro), 4, 0))), "."));
            // Publishes the checked value to the client under the variable's name, as left-trimmed
            // text of the same width used for the check.
            AssignAttri("", false, "AV104TipoDtaFiltro", StringUtil.LTrimStr( (decimal)(AV104TipoDtaFiltro), 4, 0));
         }
         cmbavEntstatusacusedgi.Name = "vENTSTATUSACUSEDGI";
         cmbavEntstatusacusedgi.WebTags = "";
         // This is a string-coded list, so its blank first item is a true empty string and not
         // "0". The variable is checked directly, with no number conversion.
         cmbavEntstatusacusedgi.addItem("", "", 0);
         cmbavEntstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
         cmbavEntstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
         cmbavEntstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
         if ( cmbavEntstatusacusedgi.ItemCount > 0 )
         {
            // No Str/Val round trip is needed here, because the variable and the item values are
            // both strings.
            AV64ENTStatusAcuseDGI = cmbavEntstatusacusedgi.getValidValue(AV64ENTStatusAcuseDGI);
            AssignAttri("", false, "AV64ENTStatusAcuseDGI", AV64ENTStatusAcuseDGI);
         }
         cmbavEntestado.Name = "vENTESTADO";
         cmbavEntestado.WebTags = "";
         // Width 2 is used here and for the response-status list, instead of the 4 used for the
         // filter-type list. The text for the blank item and for the check must use the same width
         // and trimming.
         cmbavEntestado.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavEntestado.addItem("1", "Pendente Consulta DGI", 0);
         cmbavEntestado.addItem("5", "Autorizado", 0);
         cmbavEntestado.addItem("6", "Anulado", 0);
         if ( cmbavEntestado.ItemCount > 0 )
         {
            AV51EntEstado = (short)(NumberUtil.Val( cmbavEntestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV51EntEstado), 2, 0))), "."));
            AssignAttri("", false, "AV51EntEstado", StringUtil.LTrimStr( (decimal)(AV51EntEstado), 2, 0));
         }
         cmbavEntstatusrespuesta.Name = "vENTSTATUSRESPUESTA";
         cmbavEntstatusrespuesta.WebTags = "";
         // Like the state list, this one begins with a "0" blank item ahead of the codes 1 to 3.
         cmbavEntstatusrespuesta.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 2, 0)), "", 0);
         cmbavEntstatusrespuesta.addItem("1", "Confirmado", 0);
         cmbavEntstatusrespuesta.addItem("2", "Rechazado", 0);
         cmbavEntstatusrespuesta.addItem("3", "No respondido", 0);
         if ( cmbavEntstatusrespuesta.ItemCount > 0 )
         {
            AV66ENTStatusRespuesta = (short)(NumberUtil.Val( cmbavEntstatusrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV66ENTStatusRespuesta), 2, 0))), "."));
            AssignAttri("", false, "AV66ENTStatusRespuesta", StringUtil.LTrimStr( (decimal)(AV66ENTStatusRespuesta), 2, 0));
         }
         cmbavAuxentpagocuentaterceros.Name = "vAUXENTPAGOCUENTATERCEROS";
         cmbavAuxentpagocuentaterceros.WebTags = "";
         // This yes/no list has no blank item, so its variable always falls into one of the two
         // values "1" or "0".
         cmbavAuxentpagocuentaterceros.addItem("1", "Si", 0);
         cmbavAuxentpagocuentaterceros.addItem("0", "No", 0);
         if ( cmbavAuxentpagocuentaterceros.ItemCount > 0 )
         {
            AV133AuxEntPagoCuentaTerceros = (short)(NumberUtil.Val( cmbavAuxentpagocuentaterceros.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0))), "."));
            AssignAttri("", false, "AV133AuxEntPagoCuentaTerceros", StringUtil.LTrimStr( (decimal)(AV133AuxEntPagoCuentaTerceros), 4, 0));
         }
         cmbavEnttipo.Name = "vENTTIPO";
         cmbavEnttipo.WebTags = "";
         // Three-digit document-type codes. The blank "0" item comes first, and the codes are
         // listed out of numeric order, with 121–143 after 181–182 and 221–243 after 281–282. The
         // list shows items in the order they are added.
         cmbavEnttipo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
         cmbavEnttipo.addItem("101", "e-Ticket", 0);
         cmbavEnttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavEnttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavEnttipo.addItem("111", "e-Factura", 0);
         cmbavEnttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavEnttipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavEnttipo.addItem("151", "e-Boleta", 0);
         cmbavEnttipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
         cmbavEnttipo.addItem("153", "Nota de Débito de e-Boleta", 0);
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
         cmbavEnttipo.addItem("251", "e-Boleta en contingencia", 0);
         cmbavEnttipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
         cmbavEnttipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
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
         // The width 3 used in the check below fits every three-digit code added above.
         if ( cmbavEnttipo.ItemCount > 0 )
         {
            // For example, a stored 111 gives the text "111", which matches the "111" item, and
            // parses back to 111.
            AV68EntTipo = (short)(NumberUtil.Val( cmbavEnttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV68EntTipo), 3, 0))), "."));
            AssignAttri("", false, "AV68EntTipo", StringUtil.LTrimStr( (decimal)(AV68EntTipo), 3, 0));
         }
         cmbavAuxentcobranzapropia.Name = "vAUXENTCOBRANZAPROPIA";
         cmbavAuxentcobranzapropia.WebTags = "";
         cmbavAuxentcobranzapropia.addItem("1", "Si", 0);
         cmbavAuxentcobranzapropia.addItem("0", "No", 0);
         if ( cmbavAuxentcobranzapropia.ItemCount > 0 )
         {
            AV132auxEntCobranzaPropia = (short)(NumberUtil.Val( cmbavAuxentcobranzapropia.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV132auxEntCobranzaPropia), 4, 0))), "."));
            AssignAttri("", false, "AV132auxEntCobranzaPropia", StringUtil.LTrimStr( (decimal)(AV132auxEntCobranzaPropia), 4, 0));
         }
         // Sort-order choices, coded 1 to 3, with no blank item.
         cmbavCferecebidoordenacao.Name = "vCFERECEBIDOORDENACAO";
         cmbavCferecebidoordenacao.WebTags = "";
         cmbavCferecebidoordenacao.addItem("1", "NSU", 0);
         cmbavCferecebidoordenacao.addItem("2", "Fecha Emisión", 0);
         cmbavCferecebidoordenacao.addItem("3", "Fecha Importación", 0);
         if ( cmbavCferecebidoordenacao.ItemCount > 0 )
         {
            AV135CFERecebidoOrdenacao = (short)(NumberUtil.Val( cmbavCferecebidoordenacao.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0))), "."));
            // Unlike the other lists, this one publishes with Str at width 1 and no left trim.
            // That width holds the one-digit codes 1 to 3 in this list.
            AssignAttri("", false, "AV135CFERecebidoOrdenacao", StringUtil.Str( (decimal)(AV135CFERecebidoOrdenacao), 1, 0));
         }
         // The control name gets the current grid-row index from sGXsfl_252_idx, so the lists for
         // each row have their own names. GXCCtl is reused as scratch space for each row control's
         // name in turn.
         GXCCtl = "vAUXENTTIPO_" + sGXsfl_252_idx;
         cmbavAuxenttipo.Name = GXCCtl;
         cmbavAuxenttipo.WebTags = "";
         cmbavAuxenttipo.addItem("101", "e-Ticket", 0);
         cmbavAuxenttipo.addItem("102", "Nota de Crédito de e-Ticket", 0);
         cmbavAuxenttipo.addItem("103", "Nota de Débito de e-Ticket", 0);
         cmbavAuxenttipo.addItem("111", "e-Factura", 0);
         cmbavAuxenttipo.addItem("112", "Nota de Crédito de e-Factura", 0);
         cmbavAuxenttipo.addItem("113", "Nota de Débito de e-Factura", 0);
         cmbavAuxenttipo.addItem("151", "e-Boleta", 0);
         cmbavAuxenttipo.addItem("152", "Nota de Crédito de e-Boleta", 0);
         cmbavAuxenttipo.addItem("153", "Nota de Débito de e-Boleta", 0);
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
         cmbavAuxenttipo.addItem("251", "e-Boleta en contingencia", 0);
         cmbavAuxenttipo.addItem("252", "Nota de Crédito de e-Boleta en contingencia", 0);
         cmbavAuxenttipo.addItem("253", "Nota de Débito de e-Boleta en contingencia", 0);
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
         // The row-level type list has the same codes as the filter list but no blank item,
         // because a row always carries a real type.
         if ( cmbavAuxenttipo.ItemCount > 0 )
         {
            // Row variables are checked but not sent with AssignAttri here. The parsed result goes
            // back into the same field, which is shared by every row.
            AV27auxENTTipo = (short)(NumberUtil.Val( cmbavAuxenttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0))), "."));
         }
         // Yes/no list for a row with string codes "S" and "N"; its name also carries the row
         // index.
         GXCCtl = "vENTFRMVALIDAGRID_" + sGXsfl_252_idx;
         cmbavEntfrmvalidagrid.Name = GXCCtl;
         cmbavEntfrmvalidagrid.WebTags = "";
         cmbavEntfrmvalidagrid.addItem("S", "Sí", 0);
         cmbavEntfrmvalidagrid.addItem("N", "No", 0);
         if ( cmbavEntfrmvalidagrid.ItemCount > 0 )
         {
            // Checked as a plain string with no numeric conversion.
            AV54EntFrmValidaGrid = cmbavEntfrmvalidagrid.getValidValue(AV54EntFrmValidaGrid);
         }
         // Same three codes as the page-level acknowledgement filter, but with no empty item,
         // since each row holds a real status.
         GXCCtl = "vAUXENTSTATUSACUSEDGI_" + sGXsfl_252_idx;
         cmbavAuxentstatusacusedgi.Name = GXCCtl;
         cmbavAuxentstatusacusedgi.WebTags = "";
         cmbavAuxentstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
         cmbavAuxentstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
         cmbavAuxentstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
         if ( cmbavAuxentstatusacusedgi.ItemCount > 0 )
         {
            AV26auxENTStatusAcuseDGI = cmbavAuxentstatusacusedgi.getValidValue(AV26auxENTStatusAcuseDGI);
         }
         // This list offers exactly the same three codes as the row acknowledgement list just
         // above, but it is bound to a different variable.
         GXCCtl = "vAUXENTESTSOBRE_" + sGXsfl_252_idx;
         cmbavAuxentestsobre.Name = GXCCtl;
         cmbavAuxentestsobre.WebTags = "";
         cmbavAuxentestsobre.addItem("AS", "Sobre Recibido", 0);
         cmbavAuxentestsobre.addItem("BS", "Sobre Rechazado", 0);
         cmbavAuxentestsobre.addItem("NR", "Sobre No Recibido", 0);
         if ( cmbavAuxentestsobre.ItemCount > 0 )
         {
            AV20auxEntEstSobre = cmbavAuxentestsobre.getValidValue(AV20auxEntEstSobre);
         }
         GXCCtl = "vAUXENTESTRESPUESTA_" + sGXsfl_252_idx;
         cmbavAuxentestrespuesta.Name = GXCCtl;
         cmbavAuxentestrespuesta.WebTags = "";
         cmbavAuxentestrespuesta.addItem("1", "Confirmado", 0);
         cmbavAuxentestrespuesta.addItem("2", "Rechazado", 0);
         cmbavAuxentestrespuesta.addItem("3", "No respondido", 0);
         if ( cmbavAuxentestrespuesta.ItemCount > 0 )
         {
            // Row response status is checked at width 2, the same width as the page-level response
            // filter.
            AV19auxEntEstRespuesta = (short)(NumberUtil.Val( cmbavAuxentestrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0))), "."));
         }
         // Page-size choices of 50, 100, 250 and 500. A page size outside these values is handled
         // only by getValidValue below.
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         cmbavMostrando2.addItem("250", "250", 0);
         cmbavMostrando2.addItem("500", "500", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // The width 4 in the Str call fits the largest option, 500.
            AV89Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89Mostrando2), 4, 0))), "."));
            AssignAttri("", false, "AV89Mostrando2", StringUtil.LTrimStr( (decimal)(AV89Mostrando2), 4, 0));
         }
         // The check box has no items, so it gets only a name, empty tags and an empty caption.
         chkavIsveiodamesmatela.Name = "vISVEIODAMESMATELA";
         chkavIsveiodamesmatela.WebTags = "";
         chkavIsveiodamesmatela.Caption = "";
         // Sends the empty caption to the client as the TitleCaption property of the check box's
         // internal control name.
         AssignProp("", false, chkavIsveiodamesmatela_Internalname, "TitleCaption", chkavIsveiodamesmatela.Caption, true);
         chkavIsveiodamesmatela.CheckedValue = "false";
         // Turns the flag into its string form and back before publishing it, so the value sent to
         // the client comes from that form.
         AV128isVeioDaMesmaTela = StringUtil.StrToBool( StringUtil.BoolToStr( AV128isVeioDaMesmaTela));
         AssignAttri("", false, "AV128isVeioDaMesmaTela", AV128isVeioDaMesmaTela);
         // No items are added to the current-page list in this method, so the check below runs
         // only if the list already holds items.
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // When the list is empty, AV94PagAtual is left as it is and is not published from here.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The page number is a long, so it is written at width 18 with 0 decimals for the
            // check and cast back to long after Val.
            AV94PagAtual = (long)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV94PagAtual), 18, 0))), "."));
            AssignAttri("", false, "AV94PagAtual", StringUtil.LTrimStr( (decimal)(AV94PagAtual), 18, 0));
         }
      }

   }
}
