/*
 * Writes a per-row integrity hash into the page and sets up the page's combo boxes and check
 * boxes. sendsecurityrow_532 works on one grid row at a time. It gathers the row's code, sender
 * and receiver RUC, company code, expiry timestamp and state, then signs them with the site key.
 * It writes the result as a hidden field keyed by the current row index. init_web_controls names
 * each control, fills the fixed item lists, and coerces each bound variable to a value the control
 * accepts. Both methods read sGXsfl_53_idx, so the caller must set it to the current row before
 * calling.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class brateren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the signed snapshot of the current row. The hash covers the string made from these
      /// entries, so changing a key name, a format picture or the order of the Add calls changes
      /// the hash written to the page.
      /// </summary>
      protected void sendsecurityrow_532( )
      {
         GXKey = Crypto.GetSiteKey( ) ;
         forbiddenHiddens = new GXProperties();
         // The salt embeds the row index and page name, so two rows holding equal values still get
         // different hashes.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_53_"+sGXsfl_53_idx+"BRATEREN") ;
         // Numbers and dates go through fixed pictures so the same value always yields the same
         // text. Strings are right-trimmed so trailing padding does not alter the hash.
         forbiddenHiddens.Add("IntCodigo", context.localUtil.Format( (decimal)(AV21IntCodigo), "ZZZZZZZZZZZZZZZZZ9"));
         forbiddenHiddens.Add("IntEmiEmpRuc", StringUtil.RTrim( context.localUtil.Format( AV22IntEmiEmpRuc, "")));
         forbiddenHiddens.Add("IntEmpCodigo", context.localUtil.Format( (decimal)(AV23IntEmpCodigo), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("IntRcpEmpRuc", StringUtil.RTrim( context.localUtil.Format( AV28IntRcpEmpRuc, "")));
         forbiddenHiddens.Add("IntFchHoraCad", context.localUtil.Format(AV25IntFchHoraCad, "99/99/9999 99:99:99"));
         forbiddenHiddens.Add("IntEstado", StringUtil.RTrim( context.localUtil.Format( AV24IntEstado, "")));
         // The hidden field name is the salt without the page name, so each grid row gets its own
         // field.
         GxWebStd.gx_hidden_field( context, "hsh"+"_53_"+sGXsfl_53_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the unhashed row values as JSON.
         GXUtil.WriteLogInfo("brateren:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Sets names and item lists for the filter, row, page-size and paging controls. After a
      /// combo is filled, its variable is replaced by getValidValue. Filter and paging values are
      /// pushed to the client with AssignAttri. The per-row values are only set on the server
      /// variable.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavFiltroestado.Name = "vFILTROESTADO";
         cmbavFiltroestado.WebTags = "";
         // The leading empty item lets the state filter be left blank. The per-row state combo
         // below has no such item.
         cmbavFiltroestado.addItem("", "", 0);
         cmbavFiltroestado.addItem("N", "No Procesado", 0);
         cmbavFiltroestado.addItem("P", "Procesando", 0);
         cmbavFiltroestado.addItem("I", "Importado", 0);
         cmbavFiltroestado.addItem("E", "Enviado", 0);
         cmbavFiltroestado.addItem("R", "Error", 0);
         cmbavFiltroestado.addItem("C", "Cerrado", 0);
         if ( cmbavFiltroestado.ItemCount > 0 )
         {
            AV15FiltroEstado = cmbavFiltroestado.getValidValue(AV15FiltroEstado);
            AssignAttri("", false, "AV15FiltroEstado", AV15FiltroEstado);
         }
         cmbavFiltrotipo.Name = "vFILTROTIPO";
         cmbavFiltrotipo.WebTags = "";
         // No items are added here. This block runs only if the combo already holds items when the
         // method is called.
         if ( cmbavFiltrotipo.ItemCount > 0 )
         {
            AV19FiltroTipo = cmbavFiltrotipo.getValidValue(AV19FiltroTipo);
            AssignAttri("", false, "AV19FiltroTipo", AV19FiltroTipo);
         }
         // Per-row controls take the row index as a suffix. For an index of 0003 the name becomes
         // vISSELECIONADO_0003, so this must run once per row with the index already set.
         GXCCtl = "vISSELECIONADO_" + sGXsfl_53_idx;
         chkavIsselecionado.Name = GXCCtl;
         chkavIsselecionado.WebTags = "";
         chkavIsselecionado.Caption = "";
         chkavIsselecionado.CheckedValue = "false";
         AV34isSelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV34isSelecionado));
         GXCCtl = "vINTESTADO_" + sGXsfl_53_idx;
         cmbavIntestado.Name = GXCCtl;
         cmbavIntestado.WebTags = "";
         cmbavIntestado.addItem("N", "No Procesado", 0);
         cmbavIntestado.addItem("P", "Procesando", 0);
         cmbavIntestado.addItem("I", "Importado", 0);
         cmbavIntestado.addItem("E", "Enviado", 0);
         cmbavIntestado.addItem("R", "Error", 0);
         cmbavIntestado.addItem("C", "Cerrado", 0);
         // Unlike the filter value, the corrected row state is not sent with AssignAttri.
         if ( cmbavIntestado.ItemCount > 0 )
         {
            AV24IntEstado = cmbavIntestado.getValidValue(AV24IntEstado);
         }
         GXCCtl = "vCFETIPO_" + sGXsfl_53_idx;
         cmbavCfetipo.Name = GXCCtl;
         cmbavCfetipo.WebTags = "";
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
            // The short code is written as text three characters wide, checked against the item
            // keys, parsed back and rounded to a short. For example, 111 becomes "111", which
            // matches the e-Factura item, and comes back as 111.
            AV9CFETipo = (short)(Math.Round(NumberUtil.Val( cmbavCfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFETipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
         }
         cmbavMostrando2.Name = "vMOSTRANDO2";
         cmbavMostrando2.WebTags = "";
         cmbavMostrando2.addItem("50", "50", 0);
         cmbavMostrando2.addItem("100", "100", 0);
         cmbavMostrando2.addItem("250", "250", 0);
         cmbavMostrando2.addItem("500", "500", 0);
         if ( cmbavMostrando2.ItemCount > 0 )
         {
            // The page size uses a width of four, which holds every listed size. For example, 250
            // becomes "250" before validation and is sent back trimmed.
            AV36Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36Mostrando2), 4, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV36Mostrando2", StringUtil.LTrimStr( (decimal)(AV36Mostrando2), 4, 0));
         }
         cmbavPagatual.Name = "vPAGATUAL";
         cmbavPagatual.WebTags = "";
         // As with the type filter, no items are added to the page combo here, so this coercion
         // depends on items already present.
         if ( cmbavPagatual.ItemCount > 0 )
         {
            // The page number is a long, so it is formatted eighteen characters wide to match its
            // 18-digit range before being checked and parsed back.
            AV37PagAtual = (long)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0))), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
         }
         chkavIsfirst.Name = "vISFIRST";
         chkavIsfirst.WebTags = "";
         chkavIsfirst.Caption = "";
         // Sends the empty caption to the client as the check box's TitleCaption property.
         AssignProp("", false, chkavIsfirst_Internalname, "TitleCaption", chkavIsfirst.Caption, true);
         chkavIsfirst.CheckedValue = "false";
         // The variable is passed through its string form and back, so it stays a plain boolean
         // before being sent to the client.
         AV30isFirst = StringUtil.StrToBool( StringUtil.BoolToStr( AV30isFirst));
         AssignAttri("", false, "AV30isFirst", AV30isFirst);
      }
   }
}
