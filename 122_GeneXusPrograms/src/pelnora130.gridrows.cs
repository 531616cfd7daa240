/*
 * Renders one row of the Grid1 subfile into the page response: it works out the row's CSS line
 * class and background from the grid's colour style, fills two per-row comboboxes and nine edit
 * columns from the current row's variables, and adds the row to Grid1Container. When the container
 * is wrapped, it also writes the raw `<tr>` and `<td>` markup ahead of each column. Each column is
 * bound to the row by the four-digit suffix in sGXsfl_826_idx. The method must run once per row in
 * display order, because it advances nGXsfl_826_idx at the end, and both comboboxes and the shared
 * scratch fields GXCCtl, TempTags and ROClassString are reused from row to row.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the current row, then moves the shared row counter on to the next row, so each call
      /// both reads and changes nGXsfl_826_idx.
      /// </summary>
      protected void sendrow_8262( )
      {
         // Builds the row suffix by zero-padding the counter to four digits; for example, index 7
         // becomes "0007". This suffix is appended to control names and passed to the client event
         // handlers below.
         sGXsfl_826_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_826_idx), 4, 0), 4, "0");
         // Called only after the padded suffix matches the current index, so the per-row control
         // properties are set up for this row.
         SubsflControlProps_8262( ) ;
         WBEH0( ) ;
         // Each row gets a fresh GXWebRow tied to Grid1Container, and every AddColumnProperties
         // call below adds to it.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Chooses the row styling from subGrid1_Backcolorstyle (0 none, 1 uniform, 2 header, 3
         // report). Any other value leaves Backstyle, Backcolor and Linesclass as they were from
         // the previous row.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // A suffixed line class is built only when a base class is set. With an empty
            // subGrid1_Class, Linesclass keeps whatever value it already had.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            // Uniform style is the only branch that copies the grid-wide colour into the row; the
            // other branches either leave it alone or set it to zero.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // Header style resets the row colour to zero after choosing the "Odd" class, so every
            // row looks the same.
            subGrid1_Backcolor = (int)(0x0);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Report style alternates by row parity; for example, row 4 gets class + "Even" and
            // row 5 gets class + "Odd". Both branches set the colour to zero, so only the class
            // differs between them.
            if ( ((int)((nGXsfl_826_idx) % (2))) == 0 )
            {
               subGrid1_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // Raw table markup is written only in wrapped mode. Otherwise the row exists only as the
         // column properties collected in Grid1Row.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The gxrow attribute carries the same four-digit suffix, such as "0003", which links
            // the table row to its controls.
            context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_826_idx+"\">") ;
         }
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         // The status combobox is named and filled only when it has no items and the request is an
         // Ajax call. Later rows in the same request find it already filled and skip this block.
         if ( ( cmbavAuxcfestatusgrid.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // The control name is made per row from the suffix; for example, row 3 gives
            // "vAUXCFESTATUSGRID_0003".
            GXCCtl = "vAUXCFESTATUSGRID_" + sGXsfl_826_idx;
            cmbavAuxcfestatusgrid.Name = GXCCtl;
            cmbavAuxcfestatusgrid.WebTags = "";
            // Adds status codes 1 to 9 as item values. The stored short variable is matched
            // against these values as text.
            cmbavAuxcfestatusgrid.addItem("1", "Importado", 0);
            cmbavAuxcfestatusgrid.addItem("2", "Firmado", 0);
            cmbavAuxcfestatusgrid.addItem("3", "Rechazado", 0);
            cmbavAuxcfestatusgrid.addItem("4", "Enviado DGI", 0);
            cmbavAuxcfestatusgrid.addItem("5", "Autorizado", 0);
            cmbavAuxcfestatusgrid.addItem("6", "Anulado", 0);
            cmbavAuxcfestatusgrid.addItem("7", "Aceptado", 0);
            cmbavAuxcfestatusgrid.addItem("8", "Rechazado por la DGI", 0);
            cmbavAuxcfestatusgrid.addItem("9", "En digitación", 0);
            // Runs only if items were added. It passes the current value through getValidValue and
            // stores the result back as a short. For example, 5 becomes " 5" from Str with width
            // 2, is trimmed to "5", then Val and rounding give 5 again.
            if ( cmbavAuxcfestatusgrid.ItemCount > 0 )
            {
               AV183AuxCFEStatusGrid = (short)(Math.Round(NumberUtil.Val( cmbavAuxcfestatusgrid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV183AuxCFEStatusGrid), 2, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // Adds the status combobox as a column at 168 px. Its value is the same trimmed two-digit
         // text used for CurrentValue on the next line.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxcfestatusgrid,(String)cmbavAuxcfestatusgrid_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV183AuxCFEStatusGrid), 2, 0)),(short)1,(String)cmbavAuxcfestatusgrid_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)cmbavAuxcfestatusgrid.Enabled,(short)0,(short)0,(short)168,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"",(bool)true,(short)1});
         // CurrentValue is set from the possibly normalized variable, so the selection matches
         // what was just added to the row.
         cmbavAuxcfestatusgrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV183AuxCFEStatusGrid), 2, 0));
         // Sends the combobox's item list to the client as JavaScript source, passing the negation
         // of the refreshing flag as the last argument.
         AssignProp("", false, cmbavAuxcfestatusgrid_Internalname, "Values", cmbavAuxcfestatusgrid.ToJavascriptSource(), !bGXsfl_826_Refreshing);
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         // The type combobox follows the same rule as the status one: it is filled only when it is
         // empty and the request is an Ajax call.
         if ( ( cmbavAuxcfetipogrid.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vAUXCFETIPOGRID_" + sGXsfl_826_idx;
            cmbavAuxcfetipogrid.Name = GXCCtl;
            cmbavAuxcfetipogrid.WebTags = "";
            // Item values are three-digit codes added in a fixed order that is not numeric, since
            // 121–124 come after 181–182. Lookup uses the value text, not the position.
            cmbavAuxcfetipogrid.addItem("101", "e-Ticket", 0);
            cmbavAuxcfetipogrid.addItem("102", "Nota de Crédito de e-Ticket", 0);
            cmbavAuxcfetipogrid.addItem("103", "Nota de Débito de e-Ticket", 0);
            cmbavAuxcfetipogrid.addItem("111", "e-Factura", 0);
            cmbavAuxcfetipogrid.addItem("112", "Nota de Crédito de e-Factura", 0);
            cmbavAuxcfetipogrid.addItem("113", "Nota de Débito de e-Factura", 0);
            cmbavAuxcfetipogrid.addItem("151", "e-Boleta De Entrada", 0);
            cmbavAuxcfetipogrid.addItem("152", "Nota de Crédito de e-Boleta de Entrada", 0);
            cmbavAuxcfetipogrid.addItem("153", "Nota de Débito e-Boleta de Entrada", 0);
            cmbavAuxcfetipogrid.addItem("181", "e-Remito", 0);
            cmbavAuxcfetipogrid.addItem("182", "e-Resguardo", 0);
            cmbavAuxcfetipogrid.addItem("121", "e-Factura de Exportación", 0);
            cmbavAuxcfetipogrid.addItem("122", "Nota de Crédito de e-Factura de Exportación", 0);
            cmbavAuxcfetipogrid.addItem("123", "Nota de Débito de e-Factura de Exportación", 0);
            cmbavAuxcfetipogrid.addItem("124", "e-Remito de Exportación", 0);
            cmbavAuxcfetipogrid.addItem("131", "e-Ticket Venta por Cuenta Ajena", 0);
            cmbavAuxcfetipogrid.addItem("132", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavAuxcfetipogrid.addItem("133", "Nota de Débito de e-Ticket Venta por Cuenta Ajena", 0);
            cmbavAuxcfetipogrid.addItem("141", "e-Factura Venta por Cuenta Ajena", 0);
            cmbavAuxcfetipogrid.addItem("142", "Nota de Crédito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavAuxcfetipogrid.addItem("143", "Nota de Débito de e-Factura Venta por Cuenta Ajena", 0);
            cmbavAuxcfetipogrid.addItem("201", "e-Ticket en Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("202", "Nota de Crédito de e-Ticket en Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("203", "Nota de Débito de e-Ticket en Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("211", "e-Factura en Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("212", "Nota de Crédito de e-Factura en contingencia", 0);
            cmbavAuxcfetipogrid.addItem("213", "Nota de Débito de e-Factura en contingencia", 0);
            cmbavAuxcfetipogrid.addItem("251", "e-Boleta de Entrada en contingencia", 0);
            cmbavAuxcfetipogrid.addItem("252", "Nota de Crédito e-Boleta de Entrada en contingencia", 0);
            cmbavAuxcfetipogrid.addItem("253", "Nota de Débito e-Boleta de Entrada en contingencia", 0);
            cmbavAuxcfetipogrid.addItem("281", "e-Remito en Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("282", "e-Resguardo en Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("221", "e-Factura de Exportación en Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("222", "Nota de Crédito de e-Factura de Exportación Contingência", 0);
            cmbavAuxcfetipogrid.addItem("223", "Nota de Débito de e-Factura de Exportación Contingência", 0);
            cmbavAuxcfetipogrid.addItem("224", "e-Remito de Exportación en Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("231", "e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("232", "Nota de Crédito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("233", "Nota de Débito de e-Ticket Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("241", "e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("242", "Nota de Crédito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            cmbavAuxcfetipogrid.addItem("243", "Nota de Débito de e-Factura Venta por Cuenta Ajena Contingencia", 0);
            // Normalizes the type variable the same way as the status one, using width 3; for
            // example, 111 becomes "111", which parses back to 111.
            if ( cmbavAuxcfetipogrid.ItemCount > 0 )
            {
               AV182AuxCFETipoGrid = (short)(Math.Round(NumberUtil.Val( cmbavAuxcfetipogrid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV182AuxCFETipoGrid), 3, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // Adds the type combobox as a 476 px column, with its value formatted to three digits.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxcfetipogrid,(String)cmbavAuxcfetipogrid_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV182AuxCFETipoGrid), 3, 0)),(short)1,(String)cmbavAuxcfetipogrid_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(short)cmbavAuxcfetipogrid.Enabled,(short)0,(short)0,(short)476,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"",(bool)true,(short)1});
         cmbavAuxcfetipogrid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV182AuxCFETipoGrid), 3, 0));
         AssignProp("", false, cmbavAuxcfetipogrid_Internalname, "Values", cmbavAuxcfetipogrid.ToJavascriptSource(), !bGXsfl_826_Refreshing);
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavCfetipogrid_Backcolor)+">") ;
         }
         // TempTags holds the focus handler for this column only. It is rebuilt before each edit
         // column with that column's own number (829 to 837) and the row suffix.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 829,'',false,'"+sGXsfl_826_idx+"',826)\"";
         // ROClassString is reused for each column and here takes the column's class. Later
         // columns with a fixed "Attribute" class set it to that literal instead.
         ROClassString = edtavCfetipogrid_Class;
         // Adds the type text as a 50-character edit column. Its event string names the DETALHES
         // event with the row suffix, so the client can tell which row raised it.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfetipogrid_Internalname,AV20CFETipoGrid,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,829);\"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_826_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfetipogrid_Jsonclick,(short)5,(String)edtavCfetipogrid_Class,(String)(edtavCfetipogrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCfetipogrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfetipogrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)50,(short)0,(short)1,(short)826,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavCfeseriegrid_Backcolor)+">") ;
         }
         // Same focus pattern as the other columns, with number 830 for the series column.
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 830,'',false,'"+sGXsfl_826_idx+"',826)\"";
         ROClassString = edtavCfeseriegrid_Class;
         // The series value is formatted with the "@!" picture. Its change and blur handlers also
         // upper-case the input on the client before the usual events fire.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfeseriegrid_Internalname,AV172CFESerieGrid,StringUtil.RTrim( context.localUtil.Format( AV172CFESerieGrid, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,830);\"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_826_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeseriegrid_Jsonclick,(short)5,(String)edtavCfeseriegrid_Class,(String)(edtavCfeseriegrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCfeseriegrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeseriegrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)826,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavCfenumerogrid_Backcolor)+">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 831,'',false,'"+sGXsfl_826_idx+"',826)\"";
         ROClassString = edtavCfenumerogrid_Class;
         // The number is written unformatted as the raw value and, for display, with the "ZZZZZZ9"
         // picture and then left-trimmed; for example, 42 is padded to seven characters and shown
         // as "42". Client handlers check that the input is an integer.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfenumerogrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV173CFENumeroGrid), 7, 0, ",", "")),StringUtil.LTrim( ((edtavCfenumerogrid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV173CFENumeroGrid), "ZZZZZZ9") : context.localUtil.Format( (decimal)(AV173CFENumeroGrid), "ZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,831);\"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_826_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfenumerogrid_Jsonclick,(short)5,(String)edtavCfenumerogrid_Class,(String)(edtavCfenumerogrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCfenumerogrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfenumerogrid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)826,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavCfedatemissgrid_Backcolor)+">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 832,'',false,'"+sGXsfl_826_idx+"',826)\"";
         ROClassString = edtavCfedatemissgrid_Class;
         // The emission date is written with the "99/99/9999" picture. The client checks it as a
         // 10-character day-month-year date on change and blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfedatemissgrid_Internalname,context.localUtil.Format(AV174CFEDatEmissGrid, "99/99/9999"),context.localUtil.Format( AV174CFEDatEmissGrid, "99/99/9999"),(String)TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,832);\"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_826_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfedatemissgrid_Jsonclick,(short)5,(String)edtavCfedatemissgrid_Class,(String)(edtavCfedatemissgrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCfedatemissgrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfedatemissgrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)826,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+((edtavCfedatassinaturagrid_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavCfedatassinaturagrid_Backcolor)+">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 833,'',false,'"+sGXsfl_826_idx+"',826)\"";
         ROClassString = "Attribute";
         // The same visibility value is passed into the column properties, so the hidden state
         // applies whether or not the container is wrapped.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfedatassinaturagrid_Internalname,context.localUtil.Format(AV367CFEDatAssinaturaGrid, "99/99/9999"),context.localUtil.Format( AV367CFEDatAssinaturaGrid, "99/99/9999"),(String)TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,833);\"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_826_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfedatassinaturagrid_Jsonclick,(short)5,(String)"Attribute",(String)(edtavCfedatassinaturagrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCfedatassinaturagrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavCfedatassinaturagrid_Visible,(int)edtavCfedatassinaturagrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)826,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavCfercprazsocialgrid_Backcolor)+">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 834,'',false,'"+sGXsfl_826_idx+"',826)\"";
         ROClassString = edtavCfercprazsocialgrid_Class;
         // The name column allows up to 150 characters and uses the column's own class.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfercprazsocialgrid_Internalname,AV175CFERcpRazSocialGrid,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,834);\"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_826_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfercprazsocialgrid_Jsonclick,(short)5,(String)edtavCfercprazsocialgrid_Class,(String)(edtavCfercprazsocialgrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCfercprazsocialgrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfercprazsocialgrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)1,(short)826,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavCfetotmntgridgrid_Backcolor)+">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 835,'',false,'"+sGXsfl_826_idx+"',826)\"";
         ROClassString = "Attribute";
         // The total is sent as text in a 30-character edit with the fixed "Attribute" class, not
         // as a numeric field.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfetotmntgridgrid_Internalname,AV180CFETotMntGridGrid,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,835);\"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_826_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfetotmntgridgrid_Jsonclick,(short)5,(String)"Attribute",(String)(edtavCfetotmntgridgrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCfetotmntgridgrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfetotmntgridgrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)826,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"end",(bool)true,(String)""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavCfestatusgrid_Backcolor)+">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 836,'',false,'"+sGXsfl_826_idx+"',826)\"";
         ROClassString = edtavCfestatusgrid_Class;
         // The status text is passed as both raw and display value, with a 90 px width and the
         // "GeneXus\Html" option, unlike the other text columns.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfestatusgrid_Internalname,AV18CFEStatusGrid,AV18CFEStatusGrid,(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,836);\"",(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_826_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfestatusgrid_Jsonclick,(short)5,(String)edtavCfestatusgrid_Class,(String)(edtavCfestatusgrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavCfestatusgrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfestatusgrid_Enabled,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)11,(String)"px",(int)2097152,(short)0,(short)1,(short)826,(short)1,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"start",(bool)false,(String)""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavAcoesgrid_Backcolor)+">") ;
         }
         TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 837,'',false,'"+sGXsfl_826_idx+"',826)\"";
         ROClassString = "Attribute";
         // The last column is the only one with an empty event string, so it does not raise the
         // row's DETALHES event. It allows up to 5000 characters in a 70 px cell.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoesgrid_Internalname,AV188AcoesGrid,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,837);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavAcoesgrid_Jsonclick,(short)0,(String)"Attribute",(String)(edtavAcoesgrid_Backcolor==-1 ? "" : "background-color:"+context.BuildHTMLColor( edtavAcoesgrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAcoesgrid_Enabled,(short)0,(String)"text",(String)"",(short)70,(String)"px",(short)17,(String)"px",(short)5000,(short)0,(short)2,(short)826,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"end",(bool)true,(String)""});
         // Called after all columns have been added and before the row is added to the container.
         send_integrity_lvl_hashesEH2( ) ;
         // The row enters the container only here; if any step above throws, the row is never
         // added.
         Grid1Container.AddRow(Grid1Row);
         // Runs after the row is in the container and before the counter moves on, so it still
         // sees this row's index and suffix.
         sendsecurityrow_8262( ) ;
         // Moves the counter on by one but wraps to 1 on the last page once the page is full; for
         // example, with 10 records per page, index 10 on the last page becomes 1, otherwise 11.
         nGXsfl_826_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_826_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_826_idx+1);
         // Recomputes the padded suffix from the new counter so it matches the next row.
         sGXsfl_826_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_826_idx), 4, 0), 4, "0");
         // Called again so the per-row control properties match the next row's suffix before the
         // next call begins.
         SubsflControlProps_8262( ) ;
         /* End function sendrow_8262 */
      }

   }
}
