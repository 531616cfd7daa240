/*
 * Renders one row of the paged grid Grid1 and then writes an integrity hash for that row.
 * sendrow_902 turns the current row index into a four-digit suffix. It picks the row's CSS line
 * class and, when the row fits on the page, adds a checkbox, five edit columns and two combo boxes
 * to a new GXWebRow before adding that row to Grid1Container. The index fields, the current
 * record's A-fields and the shared control objects are state held by the class, so
 * sendsecurityrow_902 must run after the row's values are set and before the index advances. Each
 * call ends by moving the index to the next row and refreshing the per-row control properties.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
   public partial class pelnora070 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_902( )
      {
         // The row index becomes a zero-padded four-character suffix, e.g. 7 gives "0007". It is
         // used in control names, the gxrow attribute and the hash field name.
         sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
         // Runs once the new suffix is in place, before any per-row control name is used below.
         SubsflControlProps_902( ) ;
         WB8T0( ) ;
         // A Rows value of 0 means no page limit. Otherwise a row is emitted only while its index
         // is within records-per-page. Past that, nothing is written and the index is not
         // advanced.
         if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_90_idx <= subGrid1_fnc_Recordsperpage( ) ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // Backcolorstyle selects the line class suffix. With Class "Grid", style 0 or 2 gives
            // "GridOdd" and style 1 gives "GridUniform". If Class is empty, Linesclass keeps
            // whatever value it already had.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               subGrid1_Backstyle = 0;
               // Uniform style gives every row the color held in Allbackcolor.
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = 0;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               subGrid1_Backstyle = 1;
               // Parity uses the 1-based row index. With Class "Grid", index 4 gives "GridEven"
               // and index 5 gives "GridOdd". Both branches set the back color to 0.
               if ( ((int)((nGXsfl_90_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // Raw tr/td markup is written only when the container is wrapped. Otherwise the row
            // exists only through the column properties added below.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_90_idx+"\">") ;
            }
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\""+" style=\""+""+"\""+">") ;
            }
            // The focus handler carries the row suffix so the client can tell which row's checkbox
            // gained focus.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_90_idx+"',90)\"";
            ClassString = "";
            StyleString = "";
            // Each row's checkbox gets a distinct name, e.g. "vISCFESELECIONADO_0003" for row 3.
            GXCCtl = "vISCFESELECIONADO_" + sGXsfl_90_idx;
            chkavIscfeselecionado.Name = GXCCtl;
            chkavIscfeselecionado.WebTags = "";
            chkavIscfeselecionado.Caption = "";
            chkavIscfeselecionado.CheckedValue = "false";
            AV45isCFESelecionado = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isCFESelecionado));
            // The click handler toggles the value between the strings 'true' and 'false' and then
            // fires the change event.
            Grid1Row.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavIscfeselecionado_Internalname,StringUtil.BoolToStr( AV45isCFESelecionado),"","",(short)-1,(short)1,"true","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(91, this, 'true', 'false','');gx.evt.onchange(this, event);\" "+"onblur=\";gx.evt.onblur(this,91);\""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
            }
            ROClassString = "";
            // Serie is passed raw and as display text formatted with the "@!" picture, with
            // trailing spaces trimmed.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCFESerie_Internalname,(string)A27CFESerie,StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCFESerie_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)29,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)90,(short)0,(short)-1,(short)-1,(bool)true,"Serie","start",true,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\""+">") ;
            }
            // The type combo is filled here only during an Ajax call whose list is still empty. It
            // is renamed for this row and loaded with its fixed code/label pairs so the stored
            // code can be checked against them.
            if ( ( cmbCFEtipo.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CFETIPO_" + sGXsfl_90_idx;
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
                  // The stored type code is turned into a trimmed three-digit string, passed
                  // through getValidValue, then parsed and rounded back to a short. For example,
                  // 111 goes to "111" and back to 111.
                  A26CFEtipo = (short)(Math.Round(NumberUtil.Val( cmbCFEtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
            // The combo column receives the control itself plus its current value as trimmed text.
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbCFEtipo,(string)cmbCFEtipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0)),(short)1,(string)cmbCFEtipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)476,"px",(short)0,"px","","","","","","",true,(short)0});
            // CurrentValue uses the same trimmed string as the column, so the selection and the
            // column value stay the same.
            cmbCFEtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A26CFEtipo), 3, 0));
            // Sends the combo's item list to the client. The last argument is true only when the
            // grid is not in its refreshing state.
            AssignProp("", false, cmbCFEtipo_Internalname, "Values", cmbCFEtipo.ToJavascriptSource(), !bGXsfl_90_Refreshing);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\""+">") ;
            }
            ROClassString = "";
            // The number uses the "ZZZZZZ9" picture, up to seven digits with leading zeros
            // blanked, so 42 shows as "42". The extra attributes ask the browser for a numeric
            // keypad and digits-only input.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCFENumero_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A28CFENumero), 7, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCFENumero_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","1",(short)59,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)90,(short)0,(short)-1,(short)0,(bool)true,"NroCFE","end",false,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\""+">") ;
            }
            ROClassString = "";
            // The emission date is formatted with the "99/99/9999" picture for both the value and
            // the display text.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCFEDatEmiss_Internalname,context.localUtil.Format(A32CFEDatEmiss, "99/99/9999"),context.localUtil.Format( A32CFEDatEmiss, "99/99/9999"),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCFEDatEmiss_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)90,(short)0,(short)-1,(short)0,(bool)true,"Data","end",false,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"start"+"\""+" style=\""+""+"\""+">") ;
            }
            ROClassString = "";
            // Razao social is passed raw, with an empty formatted display value. Its width is 570
            // px and its length 150.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCFERcpRazSocial_Internalname,(string)A51CFERcpRazSocial,"","","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCFERcpRazSocial_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)570,"px",(short)17,"px",(short)150,(short)0,(short)0,(short)90,(short)0,(short)-1,(short)-1,(bool)true,"RazaoSocial","start",true,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\""+">") ;
            }
            ROClassString = "";
            // The total has 22 digits with 2 decimals. The display picture groups thousands and
            // always shows two decimal places.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtCFETotMntTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( A71CFETotMntTotal, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A71CFETotMntTotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtCFETotMntTotal_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)164,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)90,(short)0,(short)-1,(short)0,(bool)true,"ValorNegativo","end",false,""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"end"+"\""+" style=\""+""+"\""+">") ;
            }
            // Same fill-on-empty Ajax pattern as the type combo, with nine status code/label
            // pairs.
            if ( ( cmbCFEStatus.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "CFESTATUS_" + sGXsfl_90_idx;
               cmbCFEStatus.Name = GXCCtl;
               cmbCFEStatus.WebTags = "";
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
                  // The status code round-trips through a two-digit string and getValidValue in
                  // the same way as the type code.
                  A29CFEStatus = (short)(Math.Round(NumberUtil.Val( cmbCFEStatus.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0))), "."), 18, MidpointRounding.ToEven));
               }
            }
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbCFEStatus,(string)cmbCFEStatus_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0)),(short)1,(string)cmbCFEStatus_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(short)0,(short)0,(short)0,(short)168,"px",(short)0,"px","","","","","","",true,(short)0});
            cmbCFEStatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A29CFEStatus), 2, 0));
            AssignProp("", false, cmbCFEStatus_Internalname, "Values", cmbCFEStatus.ToJavascriptSource(), !bGXsfl_90_Refreshing);
            send_integrity_lvl_hashes8T2( ) ;
            // The row is added to the container before the security hash is written. Both still
            // use the current suffix.
            Grid1Container.AddRow(Grid1Row);
            sendsecurityrow_902( ) ;
            // The index advances by one. On the last page it wraps to 1 once the next index would
            // exceed the page size. With 10 per page on the last page, index 10 becomes 1; on any
            // other page, 10 becomes 11.
            nGXsfl_90_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_90_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_90_idx+1);
            // Recomputes the suffix and control properties for the next row, so a later call
            // starts with names that match its index.
            sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
            SubsflControlProps_902( ) ;
         }
         /* End function sendrow_902 */
      }

      /// <summary>
      /// Writes a per-row hidden field "hsh_90_&lt;idx&gt;" holding an encrypted hash of the row's
      /// key fields (serie, type, number), keyed with the site key. The salt joins the row index
      /// and the program name, for example "hsh_90_0003PELNORA070", so one row's hash does not match
      /// another row's values.
      /// </summary>
      protected void sendsecurityrow_902( )
      {
         // The site key is fetched for each row and used as the key for the encrypted hash below.
         GXKey = Crypto.GetSiteKey( );
         // A fresh property set per row keeps the previous row's values out of this row's hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh"+"_90_"+sGXsfl_90_idx+"PELNORA070");
         // The values are formatted with the same pictures the grid columns use: "@!" for serie
         // and "ZZZZZZ9" for number. Type uses "ZZ9", a three-digit picture.
         forbiddenHiddens.Add("CFESerie", StringUtil.RTrim( context.localUtil.Format( A27CFESerie, "@!")));
         forbiddenHiddens.Add("CFEtipo", context.localUtil.Format( (decimal)(A26CFEtipo), "ZZ9"));
         forbiddenHiddens.Add("CFENumero", context.localUtil.Format( (decimal)(A28CFENumero), "ZZZZZZ9"));
         // The hidden field name is "hsh_90_" plus the suffix, without the program name that the
         // salt adds. For row 3 that is "hsh_90_0003".
         GxWebStd.gx_hidden_field( context, "hsh"+"_90_"+sGXsfl_90_idx, GetEncryptedHash(forbiddenHiddens.ToString(), GXKey));
         // Logs the hashed name/value pairs as JSON at info level, each time a row is sent.
         GXUtil.WriteLogInfo("pelnora070:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }
   }
}
