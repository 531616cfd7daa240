/*
 * Renders per-row output for two grids on a web page. sendsecurityrow_972 builds a keyed hash of
 * one record's fields for a row of grid 97 and writes it as a hidden field. For grid 185,
 * sendrow_1857 renders the item at position AV112GXV1 of AV58SDTCFE001Chaves.gxTpr_Cfe. It picks
 * the row's style class, adds five cells (two edit boxes, two combo boxes, one more edit box),
 * appends the row to the container and advances the row counter. The shared counters
 * nGXsfl_185_idx and sGXsfl_185_idx must be updated before SubsflControlProps_1857 runs, since
 * every control name is built from the padded suffix.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.SOAP;
using GeneXus.SOAP.MessageBuilder;
using GeneXus.SOAP.MessageBuilder.DataBinding;
using GeneXus.SOAP.Tools;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class pelnora075 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a hash over seven record fields plus a salt tied to grid 97 and the current row
      /// suffix, and emits it as a hidden field named with the same prefix. Changing any field
      /// value, field name or format picture here changes the hashed string.
      /// </summary>
      protected void sendsecurityrow_972( )
      {
         GXKey = Crypto.GetSiteKey( );
         // A new collection per call keeps one row's entries from carrying over into the next
         // row's hash.
         forbiddenHiddens = new GXProperties();
         // The salt combines "hsh", the grid number 97, the row suffix sGXsfl_97_idx and the
         // program name, so the same field values on two different rows give different hashed
         // strings.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_"+"97"+"_"+sGXsfl_97_idx+"PELNORA075");
         // Numeric fields are cast to decimal and formatted with the same pictures used for
         // display, so the hashed text is the formatted text, not the raw number.
         forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
         forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")));
         forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"));
         forbiddenHiddens.Add("CFEDatEmiss", context.localUtil.Format(A32CFEDatEmiss, "99/99/9999"));
         forbiddenHiddens.Add("CFERcpRazSocial", StringUtil.RTrim( context.localUtil.Format( A51CFERcpRazSocial, "")));
         forbiddenHiddens.Add("CFEStatus", context.localUtil.Format( (decimal)(A29CFEStatus), "Z9"));
         forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(A1EmpCodigo), "ZZZZZZZZZ9"));
         // The hidden field name repeats the salt prefix without the program name, for example
         // "hsh_97_0003" for row suffix "0003"; its value is GetEncryptedHash over the
         // collection's string form, keyed with GXKey.
         GxWebStd.gx_hidden_field( context, "hsh"+"_"+"97"+"_"+sGXsfl_97_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
         // Logs the same properties as JSON, so every field that goes into the hash also reaches
         // the info log.
         GXUtil.WriteLogInfo("pelnora075:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Sets the internal names of the five grid-185 row controls by appending the current row
      /// suffix, e.g. suffix "0002" gives "CTLCFESERIE_0002"; call it whenever sGXsfl_185_idx
      /// changes so names match the row being written.
      /// </summary>
      protected void SubsflControlProps_1857( )
      {
         edtavCtlempcodigo_Internalname = "CTLEMPCODIGO_"+sGXsfl_185_idx;
         cmbavCtlcfetipo_Internalname = "CTLCFETIPO_"+sGXsfl_185_idx;
         edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_185_idx;
         edtavCtlcfenumero_Internalname = "CTLCFENUMERO_"+sGXsfl_185_idx;
         cmbavCtlcfestatus_Internalname = "CTLCFESTATUS_"+sGXsfl_185_idx;
      }

      /// <summary>
      /// Same naming as SubsflControlProps_1857, but the suffix comes from sGXsfl_185_fel_idx
      /// instead of sGXsfl_185_idx; it overwrites the same internal-name fields.
      /// </summary>
      protected void SubsflControlProps_fel_1857( )
      {
         edtavCtlempcodigo_Internalname = "CTLEMPCODIGO_"+sGXsfl_185_fel_idx;
         cmbavCtlcfetipo_Internalname = "CTLCFETIPO_"+sGXsfl_185_fel_idx;
         edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_185_fel_idx;
         edtavCtlcfenumero_Internalname = "CTLCFENUMERO_"+sGXsfl_185_fel_idx;
         cmbavCtlcfestatus_Internalname = "CTLCFESTATUS_"+sGXsfl_185_fel_idx;
      }

      /// <summary>
      /// Renders one row of grid 185 from the collection item at AV112GXV1 and then moves the
      /// counter to the next row. The caller is expected to set nGXsfl_185_idx and AV112GXV1 before
      /// calling.
      /// </summary>
      protected void sendrow_1857( )
      {
         // Pads the numeric row index to four digits, e.g. 7 becomes "0007"; this suffix feeds
         // control names, the gxrow attribute and the focus handlers.
         sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
         SubsflControlProps_1857( ) ;
         WB9N0( ) ;
         Grdsdtcfe001chavesRow = GXWebRow.GetNew(context,Grdsdtcfe001chavesContainer);
         // The back-color style selects the row class suffix. 0 gives "Odd", 1 gives "Uniform"
         // with the shared color, 2 gives "Odd" with color 0, and 3 alternates "Even"/"Odd" by
         // index parity. Any other value leaves the style fields as the previous row left them.
         if ( subGrdsdtcfe001chaves_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrdsdtcfe001chaves_Backstyle = 0;
            // With an empty base class, Linesclass is not reassigned and keeps whatever value it
            // already had.
            if ( StringUtil.StrCmp(subGrdsdtcfe001chaves_Class, "") != 0 )
            {
               subGrdsdtcfe001chaves_Linesclass = subGrdsdtcfe001chaves_Class+"Odd";
            }
         }
         else if ( subGrdsdtcfe001chaves_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrdsdtcfe001chaves_Backstyle = 0;
            subGrdsdtcfe001chaves_Backcolor = subGrdsdtcfe001chaves_Allbackcolor;
            if ( StringUtil.StrCmp(subGrdsdtcfe001chaves_Class, "") != 0 )
            {
               subGrdsdtcfe001chaves_Linesclass = subGrdsdtcfe001chaves_Class+"Uniform";
            }
         }
         else if ( subGrdsdtcfe001chaves_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrdsdtcfe001chaves_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdsdtcfe001chaves_Class, "") != 0 )
            {
               subGrdsdtcfe001chaves_Linesclass = subGrdsdtcfe001chaves_Class+"Odd";
            }
            subGrdsdtcfe001chaves_Backcolor = 0;
         }
         else if ( subGrdsdtcfe001chaves_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrdsdtcfe001chaves_Backstyle = 1;
            // Report style alternates on the numeric index, e.g. row 4 gets class+"Even" and row 5
            // gets class+"Odd"; both branches set the back color to 0.
            if ( (nGXsfl_185_idx % 2) == 0 )
            {
               subGrdsdtcfe001chaves_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdsdtcfe001chaves_Class, "") != 0 )
               {
                  subGrdsdtcfe001chaves_Linesclass = subGrdsdtcfe001chaves_Class+"Even";
               }
            }
            else
            {
               subGrdsdtcfe001chaves_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrdsdtcfe001chaves_Class, "") != 0 )
               {
                  subGrdsdtcfe001chaves_Linesclass = subGrdsdtcfe001chaves_Class+"Odd";
               }
            }
         }
         // Only a wrapped container gets raw table markup here; the row carries the line class and
         // its padded suffix in the gxrow attribute.
         if ( Grdsdtcfe001chavesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrdsdtcfe001chaves_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_185_idx+"\">") ;
         }
         if ( Grdsdtcfe001chavesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Subfile cell */
         TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 186,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         // The company-code edit gets two texts: NToC with 10 digits and no thousands separator as
         // the value, and the "ZZZZZZZZZ9" picture as the display form. Client handlers validate
         // the input as an integer on change and on blur.
         Grdsdtcfe001chavesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlempcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Empcodigo), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Empcodigo), "ZZZZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,186);\"","'',false,''","","","","",edtavCtlempcodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)1,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( Grdsdtcfe001chavesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Subfile cell */
         TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 187,'',false,'"+sGXsfl_185_idx+"',185)\"";
         // The type combo is filled only during an Ajax call and only while it has no items, so
         // later rows in the same call reuse the list. Its name is bound to the row that first
         // fills it.
         if ( ( cmbavCtlcfetipo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CTLCFETIPO_" + sGXsfl_185_idx;
            cmbavCtlcfetipo.Name = GXCCtl;
            cmbavCtlcfetipo.WebTags = "";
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
            if ( cmbavCtlcfetipo.ItemCount > 0 )
            {
               // Guarded by a positive index within the collection count, a type of 0 on the item
               // is replaced by the combo's valid value for "0", parsed and rounded into a short.
               // This writes back into the collection item itself.
               if ( (AV112GXV1 > 0) && ( AV58SDTCFE001Chaves.gxTpr_Cfe.Count >= AV112GXV1 ) && (0==((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo) )
               {
                  ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfetipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
         // The combo's selected value is the item's type as trimmed text of width 3, e.g. 111
         // becomes "111"; it must match an item key for the option to show as selected.
         Grdsdtcfe001chavesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcfetipo,(string)cmbavCtlcfetipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo), 3, 0)),(short)1,(string)cmbavCtlcfetipo_Jsonclick,(short)0,"'',false,''","int",(string)"",(short)-1,(short)1,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,187);\"",(string)"",(bool)false,(short)1});
         // Keeps the combo object's current value in step with the row just added, since the same
         // combo instance serves every row.
         cmbavCtlcfetipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfetipo), 3, 0));
         // Publishes the combo's item list as the "Values" property; the last argument passes
         // whether the grid is not in a refresh.
         AssignProp("", false, cmbavCtlcfetipo_Internalname, "Values", (string)(cmbavCtlcfetipo.ToJavascriptSource()), !bGXsfl_185_Refreshing);
         if ( Grdsdtcfe001chavesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Subfile cell */
         TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 188,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         // The series value is shown with the "@!" picture, and the client handlers uppercase the
         // text on change and blur, so typed and displayed values agree in case.
         Grdsdtcfe001chavesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfeserie_Internalname,(string)((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfeserie,StringUtil.RTrim( context.localUtil.Format( ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfeserie, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,188);\"","'',false,''","","","","",edtavCtlcfeserie_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)1,(short)0,"text","",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)-1,(bool)false,"","start",(bool)true,""});
         if ( Grdsdtcfe001chavesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Subfile cell */
         TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 189,'',false,'"+sGXsfl_185_idx+"',185)\"";
         ROClassString = "Attribute";
         // The number edit uses 7 digits for both the raw value and the "ZZZZZZ9" picture; it
         // carries the same integer validation as the company-code cell.
         Grdsdtcfe001chavesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCtlcfenumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfenumero), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfenumero), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,189);\"","'',false,''","","","","",edtavCtlcfenumero_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)1,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)185,(short)1,(short)-1,(short)0,(bool)false,"","end",(bool)false,""});
         if ( Grdsdtcfe001chavesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\">") ;
         }
         /* Subfile cell */
         TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 190,'',false,'"+sGXsfl_185_idx+"',185)\"";
         // The status combo follows the same lazy, Ajax-only fill as the type combo, using a
         // 2-digit width for its keys.
         if ( ( cmbavCtlcfestatus.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "CTLCFESTATUS_" + sGXsfl_185_idx;
            cmbavCtlcfestatus.Name = GXCCtl;
            cmbavCtlcfestatus.WebTags = "";
            cmbavCtlcfestatus.addItem("1", "Importado", 0);
            cmbavCtlcfestatus.addItem("2", "Firmado", 0);
            cmbavCtlcfestatus.addItem("3", "Rechazado", 0);
            cmbavCtlcfestatus.addItem("4", "Enviado DGI", 0);
            cmbavCtlcfestatus.addItem("5", "Autorizado", 0);
            cmbavCtlcfestatus.addItem("6", "Anulado", 0);
            cmbavCtlcfestatus.addItem("7", "Aceptado", 0);
            cmbavCtlcfestatus.addItem("8", "Rechazado por la DGI", 0);
            cmbavCtlcfestatus.addItem("9", "En digitación", 0);
            if ( cmbavCtlcfestatus.ItemCount > 0 )
            {
               // A status of 0 on the item is replaced the same way as a zero type, under the same
               // index and count guard.
               if ( (AV112GXV1 > 0) && ( AV58SDTCFE001Chaves.gxTpr_Cfe.Count >= AV112GXV1 ) && (0==((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus) )
               {
                  ((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus = (short)(Math.Round(NumberUtil.Val( cmbavCtlcfestatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
         }
         // The selected status is the item's status as trimmed text of width 2, e.g. 5 becomes
         // "5", matching the keys added above.
         Grdsdtcfe001chavesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCtlcfestatus,(string)cmbavCtlcfestatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus), 2, 0)),(short)1,(string)cmbavCtlcfestatus_Jsonclick,(short)0,"'',false,''","int",(string)"",(short)-1,(short)1,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,190);\"",(string)"",(bool)false,(short)1});
         cmbavCtlcfestatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(((SdtSDTCFE001Chaves_CFEItem)AV58SDTCFE001Chaves.gxTpr_Cfe.Item(AV112GXV1)).gxTpr_Cfestatus), 2, 0));
         AssignProp("", false, cmbavCtlcfestatus_Internalname, "Values", (string)(cmbavCtlcfestatus.ToJavascriptSource()), !bGXsfl_185_Refreshing);
         // Runs before the row is added to the container, so anything it emits precedes the row's
         // addition.
         send_integrity_lvl_hashes9N7( ) ;
         // The row holds its column properties in the order they were added; the container renders
         // them in that order.
         Grdsdtcfe001chavesContainer.AddRow(Grdsdtcfe001chavesRow);
         // For grid 185 the per-row security step only refreshes GXKey and writes no hidden field,
         // unlike sendsecurityrow_972.
         sendsecurityrow_1857( ) ;
         // On the last page the counter wraps to 1 once it would pass the records-per-page count;
         // otherwise it increments. With 10 records per page, row 10 goes to 1 on the last page
         // and to 11 otherwise.
         nGXsfl_185_idx = ((subGrdsdtcfe001chaves_Islastpage==1)&&(nGXsfl_185_idx+1>subGrdsdtcfe001chaves_fnc_Recordsperpage( )) ? 1 : nGXsfl_185_idx+1);
         // The suffix is recomputed from the new index, e.g. 11 becomes "0011". This happens
         // before the names are rebuilt.
         sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
         // Rebuilding the names here leaves the controls pointing at the next row, so a following
         // call starts with consistent names.
         SubsflControlProps_1857( ) ;
         /* End function sendrow_1857 */
      }

      /// <summary>
      /// Fetches the site key into the shared GXKey field and does nothing else.
      /// </summary>
      protected void sendsecurityrow_1857( )
      {
         GXKey = Crypto.GetSiteKey( );
      }

   }
}
