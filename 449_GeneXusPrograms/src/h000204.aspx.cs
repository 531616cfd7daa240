/*
 * Builds one row of a paged grid on a web page and appends it to the grid container. It first
 * picks a CSS line class from the grid's background style and the row index. When the grid is
 * wrapped, it also writes raw table markup. It then adds each column in a fixed order: visible
 * text columns, hidden edit fields and four combo boxes. Every column gets focus, change and blur
 * client handlers only when its control is both enabled and visible. Finally it appends the row
 * and advances the shared row index, which wraps to 1 at the end of the last page and is re-padded
 * to four digits.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace GeneXus.Programs 
{
   /// <summary>
   /// Web page class built on GXDataArea. The IRequiresSessionState marker asks ASP.NET to give
   /// each request read-write session state. The per-row fields used below are shared across calls,
   /// so rows must be emitted one at a time in index order.
   /// </summary>
   public class norvatonew1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the grid row for the current value of nGXsfl_180_idx and then moves that index on.
      /// Every column reads the row's number from sGXsfl_180_idx, so that string must already match
      /// the numeric index when this method is entered.
      /// </summary>
      protected void sendrow_1802( )
      {
         // Runs before any column is built and again after the index advances. Whatever it
         // prepares therefore tracks the row currently being emitted.
         SubsflControlProps_1802( ) ;
         WBES0( ) ;
         // Creates a fresh row object bound to the grid container. All the AddColumnProperties
         // calls below fill this object, and it is only committed by AddRow at the end.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Chooses the row styling from subGrid1_Backcolorstyle: 0, 1, 2 or 3 are handled. Any
         // other value leaves the back style, back colour and line class unchanged from the
         // previous row.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // When the grid has no base class, subGrid1_Linesclass is not touched here. It keeps
            // whatever value an earlier row or setup left in it.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               // The plain style always uses the "Odd" suffix, so a base class of "Grid" gives
               // "GridOdd" on every row.
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            // Uniform style gives every row the grid-wide colour taken from subGrid1_Allbackcolor.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               // With a base class of "Grid" this yields "GridUniform" for all rows.
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               // Header style reuses the "Odd" suffix for every row; it differs from the plain
               // style only in the back style and the zeroed colour.
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // The colour is cleared after the class is set. In this style only the line class
            // distinguishes the rows.
            subGrid1_Backcolor = 0;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Report style alternates by row index parity. Index 4 is even and gets "Even", while
            // index 3 gets "Odd". The colour is zero in both branches, so only the class changes.
            if ( ((int)((nGXsfl_180_idx) % (2))) == 0 )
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
         // Raw HTML is written only for a wrapped grid. Otherwise each cell exists only through
         // the row object's column properties.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            /* Grid row start frame rendering using a wrapper grid */
            context.WriteHtmlText( "<tr ") ;
            // The row tag carries the line class chosen above and the padded row number as gxrow.
            // For row 7 the tag therefore reads gxrow="0007".
            context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_180_idx+"\">") ;
         }
         /* Div Control */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The first cell is hidden with display:none when edtavAcoeshtml_Visible is 0. Its
            // bgcolor comes from the column's own colour field.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+((edtavAcoeshtml_Visible==0) ? "display:none;" : "")+"\" bgcolor="+context.BuildHTMLColor( edtavAcoeshtml_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavAcoeshtml_Enabled!=0&&edtavAcoeshtml_Visible!=0)&&(edtavAcoeshtml_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 181,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         // This column takes the row's line class as its read-only class, so it follows the
         // odd/even styling. The later visible columns use the fixed 'Detalhes' class instead.
         ROClassString = subGrid1_Linesclass;
         // The same string AV7AcoesHTML is passed as both the value and the formatted value. A
         // background-color style is emitted only when the column colour is not -1.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoeshtml_Internalname,(String)AV7AcoesHTML,(String)AV7AcoesHTML,(String)((String)(TempTags+((edtavAcoeshtml_Enabled!=0&&edtavAcoeshtml_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavAcoeshtml_Enabled!=0&&edtavAcoeshtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,181);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavAcoeshtml_Jsonclick,(short)0,(String)subGrid1_Linesclass,(String)StringUtil.Trim( (edtavAcoeshtml_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavAcoeshtml_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)edtavAcoeshtml_Visible,(short)edtavAcoeshtml_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",2097152,(short)0,(short)1,(short)180,(short)0,(short)0,(short)-1,(bool)true,(String)"Html",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntstatusacusedgigrid_Enabled!=0&&edtavEntstatusacusedgigrid_Visible!=0)&&(edtavEntstatusacusedgigrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 182,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         // The read-only class is the quoted literal 'Detalhes', and the same literal is passed as
         // the column's class.
         ROClassString = "'Detalhes'";
         // The event argument embeds the row number, so clicking this cell on row 0003 carries
         // 'E\'DETALHES\'.0003'. That lets the handler tell rows apart. The formatted value is
         // empty, so only the raw status string is supplied.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntstatusacusedgigrid_Internalname,(String)AV65ENTStatusAcuseDGIGrid,(String)"",(String)((String)(TempTags+((edtavEntstatusacusedgigrid_Enabled!=0&&edtavEntstatusacusedgigrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntstatusacusedgigrid_Enabled!=0&&edtavEntstatusacusedgigrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,182);\"" : " "))),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_180_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntstatusacusedgigrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEntstatusacusedgigrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor) + ";")),(String)(ROClassString),(String)edtavEntstatusacusedgigrid_Columnclass,(short)-1,(short)edtavEntstatusacusedgigrid_Enabled,(short)0,(String)"text",(String)"",(short)100,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntstatusrespuestagrid_Enabled!=0&&edtavEntstatusrespuestagrid_Visible!=0)&&(edtavEntstatusrespuestagrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 183,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // Same pattern as the previous column, but with its own column class field and a zero in
         // the width slot where the previous column has 100.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntstatusrespuestagrid_Internalname,(String)AV67ENTStatusRespuestaGrid,(String)"",(String)((String)(TempTags+((edtavEntstatusrespuestagrid_Enabled!=0&&edtavEntstatusrespuestagrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntstatusrespuestagrid_Enabled!=0&&edtavEntstatusrespuestagrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,183);\"" : " "))),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_180_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntstatusrespuestagrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEntstatusrespuestagrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor) + ";")),(String)(ROClassString),(String)edtavEntstatusrespuestagrid_Columnclass,(short)-1,(short)edtavEntstatusrespuestagrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEnttipogrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEnttipogrid_Enabled!=0&&edtavEnttipogrid_Visible!=0)&&(edtavEnttipogrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 184,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // Another 'Detalhes' cell that carries the row-tagged event string. Its value is the raw
         // AV70ENTTipoGrid string.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEnttipogrid_Internalname,(String)AV70ENTTipoGrid,(String)"",(String)((String)(TempTags+((edtavEnttipogrid_Enabled!=0&&edtavEnttipogrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEnttipogrid_Enabled!=0&&edtavEnttipogrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,184);\"" : " "))),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_180_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEnttipogrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEnttipogrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEnttipogrid_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavEnttipogrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntseriegrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntseriegrid_Enabled!=0&&edtavEntseriegrid_Visible!=0)&&(edtavEntseriegrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 185,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // The displayed value goes through the "@!" picture and is right-trimmed. The blur
         // handler uppercases the text in the browser before the normal blur event fires. No
         // row-tagged event is attached to this column.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntseriegrid_Internalname,(String)AV63EntSerieGrid,StringUtil.RTrim( context.localUtil.Format( AV63EntSerieGrid, "@!")),(String)((String)(TempTags+((edtavEntseriegrid_Enabled!=0&&edtavEntseriegrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntseriegrid_Enabled!=0&&edtavEntseriegrid_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,185);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntseriegrid_Jsonclick,(short)0,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEntseriegrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntseriegrid_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavEntseriegrid_Enabled,(short)0,(String)"text",(String)"",(short)35,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntnumerogrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntnumerogrid_Enabled!=0&&edtavEntnumerogrid_Visible!=0)&&(edtavEntnumerogrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 186,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // Numeric column. The raw value is the integer printed with 7 digits and no decimals. The
         // shown value uses the "ZZZZZZ9" picture and is left-trimmed only when the field is
         // enabled, so a disabled cell keeps its leading padding. On blur the browser checks the
         // entry as an integer.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntnumerogrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59EntNumeroGrid), 7, 0, ",", "")),((edtavEntnumerogrid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV59EntNumeroGrid), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(AV59EntNumeroGrid), "ZZZZZZ9")),(String)((String)(TempTags+((edtavEntnumerogrid_Enabled!=0&&edtavEntnumerogrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntnumerogrid_Enabled!=0&&edtavEntnumerogrid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,186);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntnumerogrid_Jsonclick,(short)0,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEntnumerogrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntnumerogrid_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavEntnumerogrid_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntfchemisgrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntfchemisgrid_Enabled!=0&&edtavEntfchemisgrid_Visible!=0)&&(edtavEntfchemisgrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 187,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // The date is formatted with the "99/99/9999" picture for both the value and the display.
         // The blur handler validates the input as a day-month-year date before the blur event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntfchemisgrid_Internalname,context.localUtil.Format(AV53EntFchEmisGrid, "99/99/9999"),context.localUtil.Format( AV53EntFchEmisGrid, "99/99/9999"),(String)((String)(TempTags+((edtavEntfchemisgrid_Enabled!=0&&edtavEntfchemisgrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntfchemisgrid_Enabled!=0&&edtavEntfchemisgrid_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,187);\"" : " "))),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_180_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntfchemisgrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEntfchemisgrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntfchemisgrid_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavEntfchemisgrid_Enabled,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntrutemigrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntrutemigrid_Enabled!=0&&edtavEntrutemigrid_Visible!=0)&&(edtavEntrutemigrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 188,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // The value is right-trimmed and no formatted value is given. Clicks on this cell carry
         // the row-tagged event string.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntrutemigrid_Internalname,StringUtil.RTrim( AV61EntRutEmiGrid),"",(String)((String)(TempTags+((edtavEntrutemigrid_Enabled!=0&&edtavEntrutemigrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntrutemigrid_Enabled!=0&&edtavEntrutemigrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,188);\"" : " "))),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_180_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntrutemigrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEntrutemigrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntrutemigrid_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavEntrutemigrid_Enabled,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntemirazsocialgrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntemirazsocialgrid_Enabled!=0&&edtavEntemirazsocialgrid_Visible!=0)&&(edtavEntemirazsocialgrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 189,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // Free-text column that shows the raw string and is clickable through the row-tagged
         // event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntemirazsocialgrid_Internalname,(String)AV50EntEmiRazSocialGrid,(String)"",(String)((String)(TempTags+((edtavEntemirazsocialgrid_Enabled!=0&&edtavEntemirazsocialgrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntemirazsocialgrid_Enabled!=0&&edtavEntemirazsocialgrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,189);\"" : " "))),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_180_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntemirazsocialgrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEntemirazsocialgrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntemirazsocialgrid_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavEntemirazsocialgrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavTotmntpagar_Enabled!=0&&edtavTotmntpagar_Visible!=0)&&(edtavTotmntpagar_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 190,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // Right-aligned but passed as a plain string. Any number formatting must already be
         // present in AV107TotMntPagar.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTotmntpagar_Internalname,(String)AV107TotMntPagar,(String)"",(String)((String)(TempTags+((edtavTotmntpagar_Enabled!=0&&edtavTotmntpagar_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavTotmntpagar_Enabled!=0&&edtavTotmntpagar_Visible!=0) ? " onblur=\";gx.evt.onblur(this,190);\"" : " "))),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_180_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavTotmntpagar_Jsonclick,(short)5,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavTotmntpagar_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavTotmntpagar_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavTotmntpagar_Enabled,(short)0,(String)"text",(String)"",(short)120,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntnsugrid_Backcolor)+">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntnsugrid_Enabled!=0&&edtavEntnsugrid_Visible!=0)&&(edtavEntnsugrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 191,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "'Detalhes'";
         // Same numeric handling as the earlier integer column, but 10 digits wide with the
         // "ZZZZZZZZZ9" picture, and it also carries the row-tagged click event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntnsugrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56EntNSUGrid), 10, 0, ",", "")),((edtavEntnsugrid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV56EntNSUGrid), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV56EntNSUGrid), "ZZZZZZZZZ9")),(String)((String)(TempTags+((edtavEntnsugrid_Enabled!=0&&edtavEntnsugrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntnsugrid_Enabled!=0&&edtavEntnsugrid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,191);\"" : " "))),(String)"'',false,'E\\'DETALHES\\'."+sGXsfl_180_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavEntnsugrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)StringUtil.Trim( (edtavEntnsugrid_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntnsugrid_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavEntnsugrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // From here on, the wrapped cells are always hidden with display:none and written
            // without a bgcolor. These columns hold per-row values that are emitted but not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntestadogrid_Enabled!=0&&edtavEntestadogrid_Visible!=0)&&(edtavEntestadogrid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 192,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "Attribute";
         // For this and the later hidden edit fields, the slot that the first column fills from
         // its Visible field is a constant 0. The visible columns pass -1 there.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntestadogrid_Internalname,(String)AV52EntEstadoGrid,(String)"",(String)((String)(TempTags+((edtavEntestadogrid_Enabled!=0&&edtavEntestadogrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntestadogrid_Enabled!=0&&edtavEntestadogrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,192);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntestadogrid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)(ROClassString),(String)edtavEntestadogrid_Columnclass,(short)0,(short)edtavEntestadogrid_Enabled,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Combobox */
         TempTags = " " + ((cmbavAuxenttipo.Enabled!=0&&cmbavAuxenttipo.Visible!=0)&&(cmbavAuxenttipo.Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 193,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         // The combo's item list is filled only when building row 1 during an Ajax call. Later
         // rows of the same call reuse the one shared combo object and its items.
         if ( ( nGXsfl_180_idx == 1 ) && ( isAjaxCallMode( ) ) )
         {
            // The combo is named after the variable plus the row number, so on row 1 it becomes
            // "vAUXENTTIPO_0001".
            GXCCtl = "vAUXENTTIPO_" + sGXsfl_180_idx ;
            cmbavAuxenttipo.Name = GXCCtl ;
            cmbavAuxenttipo.WebTags = "" ;
            // Each item pairs a three-digit code with its label. Codes are stored as strings and
            // compared against the numeric variable through its string form.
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
            // The check guards against an empty list before normalising the current value against
            // it.
            if ( cmbavAuxenttipo.ItemCount > 0 )
            {
               // The short value is printed as a trimmed 3-digit string, passed through
               // getValidValue against the items just added, and parsed back with "." as the
               // decimal separator. For example, 111 becomes "111" and then 111 again.
               AV27auxENTTipo = (short)(NumberUtil.Val( cmbavAuxenttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0))), "."));
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavAuxenttipo,cmbavAuxenttipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0)),(short)1,cmbavAuxenttipo_Jsonclick,(short)0,"'',false,''","int","",(short)0,cmbavAuxenttipo.Enabled,(short)0,(short)0,(short)475,"px",(short)0,"px","","Attribute","",(String)((String)(TempTags+((cmbavAuxenttipo.Enabled!=0&&cmbavAuxenttipo.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavAuxenttipo.Enabled!=0&&cmbavAuxenttipo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,193);\"" : " "))),"",true});
         // The current value is set after the column is added, so the combo object ends this row
         // holding this row's value.
         cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0));
         // Sends the combo's full option list to the browser as its "Values" property in the Ajax
         // response. This happens on every row, not only on the row that filled the list.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavAuxenttipo_Internalname, "Values", cmbavAuxenttipo.ToJavascriptSource());
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Combobox */
         TempTags = " " + ((cmbavEntfrmvalidagrid.Enabled!=0&&cmbavEntfrmvalidagrid.Visible!=0)&&(cmbavEntfrmvalidagrid.Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 194,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         // Same row-1 Ajax condition as the previous combo: the two-item list is built once per
         // call.
         if ( ( nGXsfl_180_idx == 1 ) && ( isAjaxCallMode( ) ) )
         {
            GXCCtl = "vENTFRMVALIDAGRID_" + sGXsfl_180_idx ;
            cmbavEntfrmvalidagrid.Name = GXCCtl ;
            cmbavEntfrmvalidagrid.WebTags = "" ;
            cmbavEntfrmvalidagrid.addItem("S", "Sí", 0);
            cmbavEntfrmvalidagrid.addItem("N", "No", 0);
            if ( cmbavEntfrmvalidagrid.ItemCount > 0 )
            {
               // The string value is normalised directly against the "S" and "N" items, with no
               // numeric round trip.
               AV54EntFrmValidaGrid = cmbavEntfrmvalidagrid.getValidValue(AV54EntFrmValidaGrid);
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavEntfrmvalidagrid,cmbavEntfrmvalidagrid_Internalname,StringUtil.RTrim( AV54EntFrmValidaGrid),(short)1,cmbavEntfrmvalidagrid_Jsonclick,(short)0,"'',false,''","svchar","",(short)0,cmbavEntfrmvalidagrid.Enabled,(short)0,(short)0,(short)109,"px",(short)0,"px","","Attribute","",(String)((String)(TempTags+((cmbavEntfrmvalidagrid.Enabled!=0&&cmbavEntfrmvalidagrid.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavEntfrmvalidagrid.Enabled!=0&&cmbavEntfrmvalidagrid.Visible!=0) ? " onblur=\";gx.evt.onblur(this,194);\"" : " "))),"",true});
         // Stores the right-trimmed value, matching what was passed to the column above.
         cmbavEntfrmvalidagrid.CurrentValue = StringUtil.RTrim( AV54EntFrmValidaGrid);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEntfrmvalidagrid_Internalname, "Values", cmbavEntfrmvalidagrid.ToJavascriptSource());
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntidemisor_Enabled!=0&&edtavEntidemisor_Visible!=0)&&(edtavEntidemisor_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 195,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "Attribute";
         // Hidden integer field, 10 digits wide, handled like the visible numeric columns except
         // that it uses the "Attribute" class and has no click event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntidemisor_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115EntIdEmisor), 10, 0, ",", "")),((edtavEntidemisor_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV115EntIdEmisor), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV115EntIdEmisor), "ZZZZZZZZZ9")),(String)((String)(TempTags+((edtavEntidemisor_Enabled!=0&&edtavEntidemisor_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntidemisor_Enabled!=0&&edtavEntidemisor_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,195);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntidemisor_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)(ROClassString),(String)"",(short)0,(short)edtavEntidemisor_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntidrespuesta_Enabled!=0&&edtavEntidrespuesta_Visible!=0)&&(edtavEntidrespuesta_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 196,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "Attribute";
         // Another hidden 10-digit integer, with the same raw and formatted pair as the field
         // before it.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntidrespuesta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114EntIdRespuesta), 10, 0, ",", "")),((edtavEntidrespuesta_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV114EntIdRespuesta), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV114EntIdRespuesta), "ZZZZZZZZZ9")),(String)((String)(TempTags+((edtavEntidrespuesta_Enabled!=0&&edtavEntidrespuesta_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntidrespuesta_Enabled!=0&&edtavEntidrespuesta_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,196);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntidrespuesta_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)(ROClassString),(String)"",(short)0,(short)edtavEntidrespuesta_Enabled,(short)0,(String)"text",(String)"",(short)140,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntemicorreo_Enabled!=0&&edtavEntemicorreo_Visible!=0)&&(edtavEntemicorreo_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 197,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "Attribute";
         // Hidden text field holding the raw string value, with no formatted value.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntemicorreo_Internalname,(String)AV116EntEmiCorreo,(String)"",(String)((String)(TempTags+((edtavEntemicorreo_Enabled!=0&&edtavEntemicorreo_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntemicorreo_Enabled!=0&&edtavEntemicorreo_Visible!=0) ? " onblur=\";gx.evt.onblur(this,197);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntemicorreo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)(ROClassString),(String)"",(short)0,(short)edtavEntemicorreo_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)80,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEntcoddgisucursal_Enabled!=0&&edtavEntcoddgisucursal_Visible!=0)&&(edtavEntcoddgisucursal_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 198,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "Attribute";
         // Hidden integer limited to 4 digits with the "ZZZ9" picture, so a value of 5 is shown as
         // "5" once trimmed.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntcoddgisucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV113EntCodDGISucursal), 4, 0, ",", "")),((edtavEntcoddgisucursal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV113EntCodDGISucursal), "ZZZ9")) : context.localUtil.Format( (decimal)(AV113EntCodDGISucursal), "ZZZ9")),(String)((String)(TempTags+((edtavEntcoddgisucursal_Enabled!=0&&edtavEntcoddgisucursal_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEntcoddgisucursal_Enabled!=0&&edtavEntcoddgisucursal_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,198);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntcoddgisucursal_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)(ROClassString),(String)"",(short)0,(short)edtavEntcoddgisucursal_Enabled,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Single line edit */
         TempTags = " " + ((edtavEmpruc_Enabled!=0&&edtavEmpruc_Visible!=0)&&(edtavEmpruc_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 199,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         ROClassString = "Attribute";
         // Hidden text field, right-trimmed, with an empty formatted value.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEmpruc_Internalname,StringUtil.RTrim( AV112EmpRuc),"",(String)((String)(TempTags+((edtavEmpruc_Enabled!=0&&edtavEmpruc_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEmpruc_Enabled!=0&&edtavEmpruc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,199);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavEmpruc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)(ROClassString),(String)"",(short)0,(short)edtavEmpruc_Enabled,(short)0,(String)"text",(String)"",(short)109,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)180,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* ComboBox */
         TempTags = " " + ((cmbavAuxentstatusacusedgi.Enabled!=0&&cmbavAuxentstatusacusedgi.Visible!=0)&&(cmbavAuxentstatusacusedgi.Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 200,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         // Fills the three-item status list once, on row 1 of an Ajax call, like the other combos.
         if ( ( nGXsfl_180_idx == 1 ) && ( isAjaxCallMode( ) ) )
         {
            GXCCtl = "vAUXENTSTATUSACUSEDGI_" + sGXsfl_180_idx ;
            cmbavAuxentstatusacusedgi.Name = GXCCtl ;
            cmbavAuxentstatusacusedgi.WebTags = "" ;
            // Both status combos in this row use the same three codes: AS, BS and NR.
            cmbavAuxentstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
            cmbavAuxentstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
            cmbavAuxentstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavAuxentstatusacusedgi.ItemCount > 0 )
            {
               // Replaces the current status with the value getValidValue returns for it from the
               // list just filled.
               AV26auxENTStatusAcuseDGI = cmbavAuxentstatusacusedgi.getValidValue(AV26auxENTStatusAcuseDGI);
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavAuxentstatusacusedgi,cmbavAuxentstatusacusedgi_Internalname,StringUtil.RTrim( AV26auxENTStatusAcuseDGI),(short)1,cmbavAuxentstatusacusedgi_Jsonclick,(short)0,"'',false,''","svchar","",(short)0,cmbavAuxentstatusacusedgi.Enabled,(short)0,(short)0,(short)150,"px",(short)0,"px","","Attribute","",(String)((String)(TempTags+((cmbavAuxentstatusacusedgi.Enabled!=0&&cmbavAuxentstatusacusedgi.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavAuxentstatusacusedgi.Enabled!=0&&cmbavAuxentstatusacusedgi.Visible!=0) ? " onblur=\";gx.evt.onblur(this,200);\"" : " "))),"",true});
         // Keeps the combo's current value in step with the variable after the column is added.
         cmbavAuxentstatusacusedgi.CurrentValue = StringUtil.RTrim( AV26auxENTStatusAcuseDGI);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavAuxentstatusacusedgi_Internalname, "Values", cmbavAuxentstatusacusedgi.ToJavascriptSource());
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* ComboBox */
         TempTags = " " + ((cmbavAuxentestsobre.Enabled!=0&&cmbavAuxentestsobre.Visible!=0)&&(cmbavAuxentestsobre.Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 201,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         // Same row-1 Ajax rule as before, for the second status combo.
         if ( ( nGXsfl_180_idx == 1 ) && ( isAjaxCallMode( ) ) )
         {
            GXCCtl = "vAUXENTESTSOBRE_" + sGXsfl_180_idx ;
            cmbavAuxentestsobre.Name = GXCCtl ;
            cmbavAuxentestsobre.WebTags = "" ;
            cmbavAuxentestsobre.addItem("AS", "Sobre Recibido", 0);
            cmbavAuxentestsobre.addItem("BS", "Sobre Rechazado", 0);
            cmbavAuxentestsobre.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavAuxentestsobre.ItemCount > 0 )
            {
               // Normalises AV20auxEntEstSobre against the same three codes used by the previous
               // status combo.
               AV20auxEntEstSobre = cmbavAuxentestsobre.getValidValue(AV20auxEntEstSobre);
            }
         }
         /* ComboBox */
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbavAuxentestsobre,cmbavAuxentestsobre_Internalname,StringUtil.RTrim( AV20auxEntEstSobre),(short)1,cmbavAuxentestsobre_Jsonclick,(short)0,"'',false,''","svchar","",(short)0,cmbavAuxentestsobre.Enabled,(short)0,(short)0,(short)146,"px",(short)0,"px","","Attribute","",(String)((String)(TempTags+((cmbavAuxentestsobre.Enabled!=0&&cmbavAuxentestsobre.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavAuxentestsobre.Enabled!=0&&cmbavAuxentestsobre.Visible!=0) ? " onblur=\";gx.evt.onblur(this,201);\"" : " "))),"",true});
         // Records this row's value on the shared combo object.
         cmbavAuxentestsobre.CurrentValue = StringUtil.RTrim( AV20auxEntEstSobre);
         // Pushes this combo's option list to the client on every row, like the other combos.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavAuxentestsobre_Internalname, "Values", cmbavAuxentestsobre.ToJavascriptSource());
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The last cell is centre-aligned and uses the column's own background colour in the
            // bgcolor attribute.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavAcoes_Backcolor)+">") ;
         }
         /* Edit Multiple/HTML block */
         TempTags = " " + ((edtavAcoes_Enabled!=0&&edtavAcoes_Visible!=0)&&(edtavAcoes_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 202,'',false,'"+sGXsfl_180_idx+"',180)\"" : " ");
         // Like the first column, this one follows the row's odd/even line class instead of the
         // fixed 'Detalhes' class.
         ROClassString = subGrid1_Linesclass;
         // HTML block column that shows AV6Acoes as-is with no formatted value. The
         // background-color style is skipped when the colour is -1.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoes_Internalname,(String)AV6Acoes,(String)"",(String)((String)(TempTags+((edtavAcoes_Enabled!=0&&edtavAcoes_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavAcoes_Enabled!=0&&edtavAcoes_Visible!=0) ? " onblur=\";gx.evt.onblur(this,202);\"" : " "))),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavAcoes_Jsonclick,(short)0,(String)subGrid1_Linesclass,(String)StringUtil.Trim( (edtavAcoes_Backcolor == -1 ? "" : "background-color:" + context.BuildHTMLColor( edtavAcoes_Backcolor) + ";")),(String)(ROClassString),(String)"",(short)-1,(short)edtavAcoes_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(short)5000,(short)0,(short)2,(short)180,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center"});
         // Commits the finished row to the container. Every column must be added before this call,
         // because nothing is added to this row afterwards.
         Grid1Container.AddRow(Grid1Row);
         // Advances the index. It wraps to 1 only when this is the last page and the next index
         // would exceed the page size. With 10 records per page on the last page, index 10 becomes
         // 1; otherwise it becomes 11.
         nGXsfl_180_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_180_idx+1>subGrid1_Recordsperpage( ))) ? 1 : nGXsfl_180_idx+1);
         // Rebuilds the four-character row number used in names and event strings. Index 12
         // becomes "0012" and index 1 becomes "0001".
         sGXsfl_180_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_180_idx), 4, 0), 4, "0");
         // Called again once the index has moved, so that the next row starts from state that
         // matches its own number.
         SubsflControlProps_1802( ) ;
      }

   }
}
