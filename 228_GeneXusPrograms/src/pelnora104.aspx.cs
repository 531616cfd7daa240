/*
 * Builds the per-row tamper check for grid 98 and sets up the page's combo boxes and checkboxes.
 * sendsecurityrow_982 gathers the current row's key and display values as formatted text into a
 * property set, adds a salt made from the row index and page name, hashes the set with the site
 * key and writes the hash as a hidden field named after the row. init_web_controls names each
 * control, fills each combo with fixed code/label pairs, and then resets the bound variable to a
 * value the combo accepts, sending most of them back to the client with AssignAttri. The
 * row-scoped names in both methods come from sGXsfl_98_idx, so that index must already point at
 * the intended row when either method runs.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Configuration;
using System.Net.Mime;

namespace GeneXus.Programs
{
    public partial class pelnora104 : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Send hidden field with secure key
        /// </summary>
        protected void sendsecurityrow_982()
        {
            // The site key is kept in the GXKey field and used as the hashing key when the hidden
            // value is written below.
            GXKey = Crypto.GetSiteKey( );
            // A new property set is made on each call, so values from the previously rendered row
            // never enter this row's hash.
            forbiddenHiddens = new GXProperties();
            // The salt joins the grid number, the row index and the page name, so two rows or two
            // pages holding identical values still produce different hashes; with a row index of
            // 0001 the salt text is hsh_98_0001PELNORA104.
            forbiddenHiddens.Add("hshsalt", "hsh" + "_98_" + sGXsfl_98_idx + "PELNORA104");
            // The hash covers formatted text, not raw values, so each picture string here is part
            // of what is checked; ZZ9 renders the type as up to three digits with leading zeros
            // suppressed.
            forbiddenHiddens.Add("EntTipo", context.localUtil.Format( (decimal)(A284EntTipo), "ZZ9"));
            // RTrim removes trailing blanks so that padding in fixed-length character values does
            // not change the hashed text.
            forbiddenHiddens.Add("EntSerie", StringUtil.RTrim( context.localUtil.Format( A285EntSerie, "@!")));
            forbiddenHiddens.Add("EntNumero", context.localUtil.Format( (decimal)(A286EntNumero), "ZZZZZZ9"));
            forbiddenHiddens.Add("EntRutEmi", StringUtil.RTrim( context.localUtil.Format( A282EntRutEmi, "")));
            forbiddenHiddens.Add("EntEmiRazSocial", StringUtil.RTrim( context.localUtil.Format( A296EntEmiRazSocial, "")));
            // The import timestamp is formatted down to minutes and the signature timestamp down
            // to seconds, while the emission date has no time part, so changes finer than these
            // precisions do not alter the hash.
            forbiddenHiddens.Add("EntDtaHraImportacao", context.localUtil.Format(A1355EntDtaHraImportacao, "99/99/99 99:99"));
            forbiddenHiddens.Add("EntFchEmis", context.localUtil.Format(A289EntFchEmis, "99/99/9999"));
            forbiddenHiddens.Add("EntFchHorFirma", context.localUtil.Format(A288EntFchHorFirma, "99/99/99 99:99:99"));
            forbiddenHiddens.Add("EmpRuc", StringUtil.RTrim( context.localUtil.Format( A156EmpRuc, "")));
            // The hidden field name repeats the salt prefix without the page name, one field per
            // row; its value is GetEncryptedHash over the whole property set's string form, keyed
            // by GXKey.
            GxWebStd.gx_hidden_field( context, "hsh"+"_98_"+sGXsfl_98_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
            // The log entry holds the values in readable JSON, not the hash, so a row's checked
            // values can be inspected when a check fails.
            GXUtil.WriteLogInfo("pelnora104:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         }

        /// <summary>
        /// Each combo gets its items before its bound variable is passed to getValidValue, since
        /// that call can only match against items already added; the order between separate
        /// controls carries no dependency in the shown code.
        /// </summary>
        protected void init_web_controls( )
        {
            // The filter type combo starts with an entry of code 0 and an empty label, ahead of 42
            // document type codes, so it holds 43 items in total; Str(0, 3, 0) gives a three-wide
            // string and Trim reduces it to 0.
            cmbavEnttipo.Name = "vENTTIPO";
            cmbavEnttipo.WebTags = "";
            ((GXWebListControl)cmbavEnttipo).addItem(StringUtil.Trim( StringUtil.Str( (decimal)(0), 3, 0)), "", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("101", "e-Ticket", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("102", "Nota de Crédito de e-Ticket", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("103", "Nota de Débito de e-Ticket", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("111", "e-Factura", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("112", "Nota de Crédito de e-Factura", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("113", "Nota de Débito de e-Factura", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("151", "e-Boleta De Entrada", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("181", "e-Remito", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("182", "e-Resguardo", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("121", "e-Factura de Exportación", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("124", "e-Remito de Exportación", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("201", "e-Ticket en Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("211", "e-Factura en Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("251", "e-Boleta de Entrada en contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("281", "e-Remito en Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("282", "e-Resguardo en Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("221", "e-Factura de Exportación en Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("224", "e-Remito de Exportación en Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbavEnttipo).addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbavEnttipo.ItemCount > 0 )
            {
               // The current value is rendered three wide, trimmed, checked against the combo
               // items, parsed with a dot as decimal separator and rounded to a short; for example
               // 111 becomes "111", which is an item, so the variable stays 111, while a value not
               // among the items is replaced by whatever getValidValue returns for it.
               AV92EntTipo = (short)(Math.Round(NumberUtil.Val( ((GXWebListControl)cmbavEnttipo).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV92EntTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
               // The possibly changed value is pushed to the client under its variable name,
               // left-trimmed so no leading blanks reach the page.
               AssignAttri("", false, "AV92EntTipo", StringUtil.LTrimStr( (decimal)(AV92EntTipo), 3, 0));
            }
            // This combo selects which date the filter applies to, with codes 1 to 3 for emission,
            // signature and import date.
            cmbavFildatemiass.Name = "vFILDATEMIASS";
            cmbavFildatemiass.WebTags = "";
            ((GXWebListControl)cmbavFildatemiass).addItem("1", "Fecha de Emisión", 0);
            ((GXWebListControl)cmbavFildatemiass).addItem("2", "Fecha de Firma", 0);
            ((GXWebListControl)cmbavFildatemiass).addItem("3", "Fecha de Importación", 0);
            if ( cmbavFildatemiass.ItemCount > 0 )
            {
               // The width of 1 in Str matches the single-digit codes of this combo.
               AV88FilDatEmiAss = (short)(Math.Round(NumberUtil.Val( ((GXWebListControl)cmbavFildatemiass).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV88FilDatEmiAss), 1, 0))), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV88FilDatEmiAss", StringUtil.Str( (decimal)(AV88FilDatEmiAss), 1, 0));
            }
            // This combo selects the date range, with codes 1 to 3 for one to three weeks and code
            // 4 for a custom range.
            cmbavFiltrodata.Name = "vFILTRODATA";
            cmbavFiltrodata.WebTags = "";
            ((GXWebListControl)cmbavFiltrodata).addItem("1", "Una Semana", 0);
            ((GXWebListControl)cmbavFiltrodata).addItem("2", "Dos Semanas", 0);
            ((GXWebListControl)cmbavFiltrodata).addItem("3", "Tres semanas", 0);
            ((GXWebListControl)cmbavFiltrodata).addItem("4", "Personalizado", 0);
            if ( cmbavFiltrodata.ItemCount > 0 )
            {
               // The same round trip as above applies; a stored value of 2 renders as "2", matches
               // the second item and stays 2.
               AV35FiltroData = (short)(Math.Round(NumberUtil.Val( ((GXWebListControl)cmbavFiltrodata).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35FiltroData), 1, 0))), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV35FiltroData", StringUtil.Str( (decimal)(AV35FiltroData), 1, 0));
            }
            // Each of the two export checkboxes receives a form name, empty web tags and an empty
            // caption before its variable is sent to the client.
            chkavIsexportaxml.Name = "vISEXPORTAXML";
            chkavIsexportaxml.WebTags = "";
            chkavIsexportaxml.Caption = "";
            // The empty caption is also sent to the client as the TitleCaption property, so the
            // client copy of the checkbox matches the server setting.
            AssignProp("", false, chkavIsexportaxml_Internalname, "TitleCaption", chkavIsexportaxml.Caption, true);
            chkavIsexportaxml.CheckedValue = "false";
            // The flag is passed through BoolToStr and StrToBool before AssignAttri sends it to
            // the client.
            AV105isExportaXML = StringUtil.StrToBool( StringUtil.BoolToStr( AV105isExportaXML));
            AssignAttri("", false, "AV105isExportaXML", AV105isExportaXML);
            chkavIsexportarepimp.Name = "vISEXPORTAREPIMP";
            chkavIsexportarepimp.WebTags = "";
            chkavIsexportarepimp.Caption = "";
            AssignProp("", false, chkavIsexportarepimp_Internalname, "TitleCaption", chkavIsexportarepimp.Caption, true);
            chkavIsexportarepimp.CheckedValue = "false";
            AV106isExportaRepImp = StringUtil.StrToBool( StringUtil.BoolToStr( AV106isExportaRepImp));
            AssignAttri("", false, "AV106isExportaRepImp", AV106isExportaRepImp);
            // GXCCtl serves as a scratch variable for row-scoped control names; with row index
            // 0001 this checkbox is named vISCFESELECIONADO_0001, so each grid row posts its own
            // selection.
            GXCCtl = "vISCFESELECIONADO_" + sGXsfl_98_idx;
            chkavIscfeselecionado.Name = GXCCtl;
            chkavIscfeselecionado.WebTags = "";
            chkavIscfeselecionado.Caption = "";
            chkavIscfeselecionado.CheckedValue = "false";
            // Unlike the page-level checkboxes, this row value is not sent back with AssignAttri
            // in this method.
            AV40isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV40isCFESelecionado));
            // The grid column combo carries the same 42 document type codes as the filter combo
            // but no code 0 entry, so 0 is not among its items.
            GXCCtl = "ENTTIPO_" + sGXsfl_98_idx;
            cmbEntTipo.Name = GXCCtl;
            cmbEntTipo.WebTags = "";
            ((GXWebListControl)cmbEntTipo).addItem("101", "e-Ticket", 0);
            ((GXWebListControl)cmbEntTipo).addItem("102", "Nota de Crédito de e-Ticket", 0);
            ((GXWebListControl)cmbEntTipo).addItem("103", "Nota de Débito de e-Ticket", 0);
            ((GXWebListControl)cmbEntTipo).addItem("111", "e-Factura", 0);
            ((GXWebListControl)cmbEntTipo).addItem("112", "Nota de Crédito de e-Factura", 0);
            ((GXWebListControl)cmbEntTipo).addItem("113", "Nota de Débito de e-Factura", 0);
            ((GXWebListControl)cmbEntTipo).addItem("151", "e-Boleta De Entrada", 0);
            ((GXWebListControl)cmbEntTipo).addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
            ((GXWebListControl)cmbEntTipo).addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
            ((GXWebListControl)cmbEntTipo).addItem("181", "e-Remito", 0);
            ((GXWebListControl)cmbEntTipo).addItem("182", "e-Resguardo", 0);
            ((GXWebListControl)cmbEntTipo).addItem("121", "e-Factura de Exportación", 0);
            ((GXWebListControl)cmbEntTipo).addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            ((GXWebListControl)cmbEntTipo).addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            ((GXWebListControl)cmbEntTipo).addItem("124", "e-Remito de Exportación", 0);
            ((GXWebListControl)cmbEntTipo).addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbEntTipo).addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbEntTipo).addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbEntTipo).addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbEntTipo).addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbEntTipo).addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            ((GXWebListControl)cmbEntTipo).addItem("201", "e-Ticket en Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("211", "e-Factura en Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("251", "e-Boleta de Entrada en contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("281", "e-Remito en Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("282", "e-Resguardo en Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("221", "e-Factura de Exportación en Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            ((GXWebListControl)cmbEntTipo).addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            ((GXWebListControl)cmbEntTipo).addItem("224", "e-Remito de Exportación en Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            ((GXWebListControl)cmbEntTipo).addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            if ( cmbEntTipo.ItemCount > 0 )
            {
               // The row attribute is reset against the column items in the same way as the filter
               // variable, but it is not pushed to the client here.
               A284EntTipo = (short)(Math.Round(NumberUtil.Val( ((GXWebListControl)cmbEntTipo).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A284EntTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            }
            // This combo sets how many rows are shown per page, from 50 up to 500; the width of 4
            // in Str covers the largest code, 500.
            cmbavMostrando2.Name = "vMOSTRANDO2";
            cmbavMostrando2.WebTags = "";
            ((GXWebListControl)cmbavMostrando2).addItem("50", "50", 0);
            ((GXWebListControl)cmbavMostrando2).addItem("100", "100", 0);
            ((GXWebListControl)cmbavMostrando2).addItem("250", "250", 0);
            ((GXWebListControl)cmbavMostrando2).addItem("500", "500", 0);
            if ( cmbavMostrando2.ItemCount > 0 )
            {
               // A stored value of 250 renders as " 250", is trimmed to "250", matches an item and
               // stays 250.
               AV49Mostrando2 = (short)(Math.Round(NumberUtil.Val( ((GXWebListControl)cmbavMostrando2).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49Mostrando2), 4, 0))), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV49Mostrando2", StringUtil.LTrimStr( (decimal)(AV49Mostrando2), 4, 0));
            }
            // No items are added to this combo in this method, so the guarded block below runs
            // only if the combo already holds items when init_web_controls is called.
            cmbavPagatual.Name = "vPAGATUAL";
            cmbavPagatual.WebTags = "";
            if ( cmbavPagatual.ItemCount > 0 )
            {
               // When it does run, the current page number goes through the same render, check,
               // parse and round steps as the other combos, with a width of 4.
               AV55PagAtual = (short)(Math.Round(NumberUtil.Val( ((GXWebListControl)cmbavPagatual).getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0))), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV55PagAtual", StringUtil.LTrimStr( (decimal)(AV55PagAtual), 4, 0));
            }
         }

      }
}
