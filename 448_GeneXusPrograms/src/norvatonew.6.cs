/*
 * Builds one row of the Grid1 subfile in a web panel and appends it to Grid1Container. First it
 * checks that the row still fits on the current page. It then picks the row's CSS line class from
 * the grid's background style. When the container is wrapped it writes raw <tr>/<td> markup, and
 * for every column it adds edit or combobox properties to a GXWebRow. Last, it advances the shared
 * row counter nGXsfl_177_idx and its four-digit string form sGXsfl_177_idx, which the cell event
 * strings also read. The scratch fields TempTags and ROClassString are overwritten for each
 * column, so each pair must be set just before its own AddColumnProperties call.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class norvatonew : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits at most one row per call and advances the row position when it does, so the caller
      /// controls how many rows are produced by how often it calls this. The method assumes
      /// nGXsfl_177_idx already holds the 1-based position of the row being written and
      /// sGXsfl_177_idx its padded text.
      /// </summary>
      protected void sendrow_1772( )
      {
         // Called before any cell is built and again at the very end after the index has moved.
         // Whatever per-row control properties it derives from the current index therefore match
         // this row while the cells are built, and match the next row afterwards.
         SubsflControlProps_1772( ) ;
         WBEQ0( ) ;
         // With subGrid1_Rows at 0 every call writes a row; otherwise the row is written only
         // while the index has not passed the page size. For example, with 10 records per page,
         // index 10 is written and index 11 is skipped entirely, including the index advance at
         // the end.
         if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_177_idx <= subGrid1_Recordsperpage( ) ) )
         {
            // A fresh row object is taken from the container for each call; all columns below
            // attach to it, and it only becomes part of the grid when AddRow runs.
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // The four branches cover style values 0 to 3. Any other value leaves
            // subGrid1_Backstyle, subGrid1_Backcolor and subGrid1_Linesclass as the previous row
            // left them.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               // With an empty base class the line class is not reassigned here, so it keeps
               // whatever value it already had.
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               // Uniform style gives every row the same colour, copied from subGrid1_Allbackcolor,
               // and the "Uniform" suffix instead of alternating suffixes.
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
               // Header style sets the back style to 1 and clears the row colour to 0, using the
               // "Odd" suffix for every row.
               subGrid1_Backcolor = 0;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               // Report style alternates the suffix by index parity: index 4 gives
               // subGrid1_Class+"Even" and index 5 gives subGrid1_Class+"Odd"; both branches set
               // the colour to 0.
               if ( ((int)((nGXsfl_177_idx) % (2))) == 0 )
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
            // Raw table markup is written only in wrapped mode. The <tr> carries the line class
            // and a gxrow attribute with the padded index, for example "0003" for the third row.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\""+" style=\"\""+" gxrow=\""+sGXsfl_177_idx+"\">") ;
            }
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // This first cell is the only one whose display:none depends on a visibility field:
               // it is hidden only when edtavAcoeshtml_Visible is 0. The bgcolor comes from the
               // column's own back colour.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+((edtavAcoeshtml_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavAcoeshtml_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavAcoeshtml_Visible)) || ((edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0)) )&&(edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 178,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            // The first and last columns take the row's line class as their read-only class, so
            // they follow the odd/even or uniform striping chosen above.
            ROClassString = subGrid1_Linesclass;
            // The argument array holds the control's internal name, its value and formatted value,
            // then the tag string. The onchange and onblur handlers are appended under the same
            // enabled-and-visible condition as onfocus. A back colour of -1 yields no inline
            // style; any other value becomes a background-color rule via BuildHTMLColor.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoeshtml_Internalname,(String)AV7AcoesHTML,(String)AV7AcoesHTML,TempTags+((!((AV38PrimerVez==0) && (0==edtavAcoeshtml_Visible)) || ((edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0)) )&&(edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavAcoeshtml_Visible)) || ((edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0)) )&&(edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,178);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavAcoeshtml_Jsonclick,(short)0,(String)subGrid1_Linesclass,(String)(edtavAcoeshtml_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavAcoeshtml_Backcolor) + ";"),(String)ROClassString,"","",(short)edtavAcoeshtml_Visible,(short)edtavAcoeshtml_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)177,(short)0,(short)0,(short)-1,(bool)true,(String)"Html",(String)"left"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntstatusacusedgigrid_Visible)) || ((edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0)) )&&(edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 179,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            // From here on most columns use the fixed class string "'Detalhes'" for read-only
            // display instead of the row's line class.
            ROClassString = "'Detalhes'";
            // Unlike the first column, this one passes an event string ending in the padded row
            // index, so a click on the cell is tied to this specific row. The third value is
            // empty, so no separate formatted text is supplied.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntstatusacusedgigrid_Internalname,(String)AV48ENTStatusAcuseDGIGrid,(String)"",TempTags+((!((AV38PrimerVez==0) && (0==edtavEntstatusacusedgigrid_Visible)) || ((edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0)) )&&(edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntstatusacusedgigrid_Visible)) || ((edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0)) )&&(edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,179);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_177_idx+"'","","","","","",edtavEntstatusacusedgigrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)(edtavEntstatusacusedgigrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor) + ";"),(String)ROClassString,(String)edtavEntstatusacusedgigrid_Columnclass,(short)-1,(short)edtavEntstatusacusedgigrid_Enabled,(short)0,(String)"text",(String)"",(short)100,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntstatusrespuestagrid_Visible)) || ((edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0)) )&&(edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 180,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // Same layout as the previous column but for AV50ENTStatusRespuestaGrid, with the
            // row-suffixed event string and its own column class field.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntstatusrespuestagrid_Internalname,(String)AV50ENTStatusRespuestaGrid,(String)"",TempTags+((!((AV38PrimerVez==0) && (0==edtavEntstatusrespuestagrid_Visible)) || ((edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0)) )&&(edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntstatusrespuestagrid_Visible)) || ((edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0)) )&&(edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,180);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_177_idx+"'","","","","","",edtavEntstatusrespuestagrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)(edtavEntstatusrespuestagrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor) + ";"),(String)ROClassString,(String)edtavEntstatusrespuestagrid_Columnclass,(short)-1,(short)edtavEntstatusrespuestagrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEnttipogrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEnttipogrid_Visible)) || ((edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0)) )&&(edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 181,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // Same pattern for AV52ENTTipoGrid; its column class argument is an empty string
            // rather than a field.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEnttipogrid_Internalname,(String)AV52ENTTipoGrid,(String)"",TempTags+((!((AV38PrimerVez==0) && (0==edtavEnttipogrid_Visible)) || ((edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0)) )&&(edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEnttipogrid_Visible)) || ((edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0)) )&&(edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,181);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_177_idx+"'","","","","","",edtavEnttipogrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)(edtavEnttipogrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEnttipogrid_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavEnttipogrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntseriegrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntseriegrid_Visible)) || ((edtavEntseriegrid_Enabled!=0)&&(edtavEntseriegrid_Visible!=0)) )&&(edtavEntseriegrid_Enabled!=0)&&(edtavEntseriegrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 182,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // The formatted value uses the "@!" picture, and the onblur script upper-cases the
            // input before the regular blur event. Displayed and typed text are therefore treated
            // alike. This column passes no row event string.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntseriegrid_Internalname,(String)AV114EntSerieGrid,StringUtil.RTrim( context.localUtil.Format( AV114EntSerieGrid, "@!")),TempTags+((!((AV38PrimerVez==0) && (0==edtavEntseriegrid_Visible)) || ((edtavEntseriegrid_Enabled!=0)&&(edtavEntseriegrid_Visible!=0)) )&&(edtavEntseriegrid_Enabled!=0)&&(edtavEntseriegrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntseriegrid_Visible)) || ((edtavEntseriegrid_Enabled!=0)&&(edtavEntseriegrid_Visible!=0)) )&&(edtavEntseriegrid_Enabled!=0)&&(edtavEntseriegrid_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,182);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavEntseriegrid_Jsonclick,(short)0,(String)"'Detalhes'",(String)(edtavEntseriegrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntseriegrid_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavEntseriegrid_Enabled,(short)0,(String)"text",(String)"",(short)79,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntnumerogrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntnumerogrid_Visible)) || ((edtavEntnumerogrid_Enabled!=0)&&(edtavEntnumerogrid_Visible!=0)) )&&(edtavEntnumerogrid_Enabled!=0)&&(edtavEntnumerogrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 183,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // The raw value is the number as text with 7 digits and no decimals. The display value
            // uses the "ZZZZZZ9" picture and is left-trimmed only when the control is enabled. For
            // 42 that gives "42" when enabled and the space-padded picture output when read-only.
            // Its onblur validates integer input before firing the blur event.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntnumerogrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115EntNumeroGrid), 7, 0, ",", "")),((edtavEntnumerogrid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV115EntNumeroGrid), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(AV115EntNumeroGrid), "ZZZZZZ9")),TempTags+((!((AV38PrimerVez==0) && (0==edtavEntnumerogrid_Visible)) || ((edtavEntnumerogrid_Enabled!=0)&&(edtavEntnumerogrid_Visible!=0)) )&&(edtavEntnumerogrid_Enabled!=0)&&(edtavEntnumerogrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntnumerogrid_Visible)) || ((edtavEntnumerogrid_Enabled!=0)&&(edtavEntnumerogrid_Visible!=0)) )&&(edtavEntnumerogrid_Enabled!=0)&&(edtavEntnumerogrid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,183);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavEntnumerogrid_Jsonclick,(short)0,(String)"'Detalhes'",(String)(edtavEntnumerogrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntnumerogrid_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavEntnumerogrid_Enabled,(short)0,(String)"text",(String)"",(short)93,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntfchemisgrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntfchemisgrid_Visible)) || ((edtavEntfchemisgrid_Enabled!=0)&&(edtavEntfchemisgrid_Visible!=0)) )&&(edtavEntfchemisgrid_Enabled!=0)&&(edtavEntfchemisgrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 184,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // Both value slots hold the date formatted with the "99/99/9999" picture. The onblur
            // handler checks the typed text as a day-month-year date of length 10 before the blur
            // event.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntfchemisgrid_Internalname,context.localUtil.Format(AV116EntFchEmisGrid, "99/99/9999"),context.localUtil.Format( AV116EntFchEmisGrid, "99/99/9999"),TempTags+((!((AV38PrimerVez==0) && (0==edtavEntfchemisgrid_Visible)) || ((edtavEntfchemisgrid_Enabled!=0)&&(edtavEntfchemisgrid_Visible!=0)) )&&(edtavEntfchemisgrid_Enabled!=0)&&(edtavEntfchemisgrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntfchemisgrid_Visible)) || ((edtavEntfchemisgrid_Enabled!=0)&&(edtavEntfchemisgrid_Visible!=0)) )&&(edtavEntfchemisgrid_Enabled!=0)&&(edtavEntfchemisgrid_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,184);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_177_idx+"'","","","","","",edtavEntfchemisgrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)(edtavEntfchemisgrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntfchemisgrid_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavEntfchemisgrid_Enabled,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntrutemigrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntrutemigrid_Visible)) || ((edtavEntrutemigrid_Enabled!=0)&&(edtavEntrutemigrid_Visible!=0)) )&&(edtavEntrutemigrid_Enabled!=0)&&(edtavEntrutemigrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 185,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // The value is right-trimmed so trailing padding does not reach the rendered input.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntrutemigrid_Internalname,StringUtil.RTrim( AV117EntRutEmiGrid),(String)"",TempTags+((!((AV38PrimerVez==0) && (0==edtavEntrutemigrid_Visible)) || ((edtavEntrutemigrid_Enabled!=0)&&(edtavEntrutemigrid_Visible!=0)) )&&(edtavEntrutemigrid_Enabled!=0)&&(edtavEntrutemigrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntrutemigrid_Visible)) || ((edtavEntrutemigrid_Enabled!=0)&&(edtavEntrutemigrid_Visible!=0)) )&&(edtavEntrutemigrid_Enabled!=0)&&(edtavEntrutemigrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,185);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_177_idx+"'","","","","","",edtavEntrutemigrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)(edtavEntrutemigrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntrutemigrid_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavEntrutemigrid_Enabled,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntemirazsocialgrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntemirazsocialgrid_Visible)) || ((edtavEntemirazsocialgrid_Enabled!=0)&&(edtavEntemirazsocialgrid_Visible!=0)) )&&(edtavEntemirazsocialgrid_Enabled!=0)&&(edtavEntemirazsocialgrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 186,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // Same edit layout for AV118EntEmiRazSocialGrid, left aligned and with the
            // row-suffixed event string.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntemirazsocialgrid_Internalname,(String)AV118EntEmiRazSocialGrid,(String)"",TempTags+((!((AV38PrimerVez==0) && (0==edtavEntemirazsocialgrid_Visible)) || ((edtavEntemirazsocialgrid_Enabled!=0)&&(edtavEntemirazsocialgrid_Visible!=0)) )&&(edtavEntemirazsocialgrid_Enabled!=0)&&(edtavEntemirazsocialgrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntemirazsocialgrid_Visible)) || ((edtavEntemirazsocialgrid_Enabled!=0)&&(edtavEntemirazsocialgrid_Visible!=0)) )&&(edtavEntemirazsocialgrid_Enabled!=0)&&(edtavEntemirazsocialgrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,186);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_177_idx+"'","","","","","",edtavEntemirazsocialgrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)(edtavEntemirazsocialgrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntemirazsocialgrid_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavEntemirazsocialgrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavTotmntpagar_Visible)) || ((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0)) )&&(edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 187,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // AV88TotMntPagar is passed as a string and right aligned; it gets no picture
            // formatting here.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTotmntpagar_Internalname,(String)AV88TotMntPagar,(String)"",TempTags+((!((AV38PrimerVez==0) && (0==edtavTotmntpagar_Visible)) || ((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0)) )&&(edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavTotmntpagar_Visible)) || ((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0)) )&&(edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0) ? " onblur=\";gx.evt.onblur(this,187);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_177_idx+"'","","","","","",edtavTotmntpagar_Jsonclick,(short)5,(String)"'Detalhes'",(String)(edtavTotmntpagar_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavTotmntpagar_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavTotmntpagar_Enabled,(short)0,(String)"text",(String)"",(short)120,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"right"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntnsugrid_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntnsugrid_Visible)) || ((edtavEntnsugrid_Enabled!=0)&&(edtavEntnsugrid_Visible!=0)) )&&(edtavEntnsugrid_Enabled!=0)&&(edtavEntnsugrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 188,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            ROClassString = "'Detalhes'";
            // Like the earlier numeric column, but with 10 digits and the "ZZZZZZZZZ9" picture;
            // the enabled check again decides whether leading padding is trimmed.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntnsugrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV119EntNSUGrid), 10, 0, ",", "")),((edtavEntnsugrid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV119EntNSUGrid), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV119EntNSUGrid), "ZZZZZZZZZ9")),TempTags+((!((AV38PrimerVez==0) && (0==edtavEntnsugrid_Visible)) || ((edtavEntnsugrid_Enabled!=0)&&(edtavEntnsugrid_Visible!=0)) )&&(edtavEntnsugrid_Enabled!=0)&&(edtavEntnsugrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntnsugrid_Visible)) || ((edtavEntnsugrid_Enabled!=0)&&(edtavEntnsugrid_Visible!=0)) )&&(edtavEntnsugrid_Enabled!=0)&&(edtavEntnsugrid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,188);\"" : " "),"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_177_idx+"'","","","","","",edtavEntnsugrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)(edtavEntnsugrid_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavEntnsugrid_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavEntnsugrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // This cell is always hidden with display:none and has no bgcolor, regardless of
               // the control's Visible value.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+"display:none;"+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavEntestadogrid_Visible)) || ((edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0)) )&&(edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 189,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            // The hidden state column uses the "Attribute" class for both display and read-only
            // styling.
            ROClassString = "Attribute";
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntestadogrid_Internalname,(String)AV41EntEstadoGrid,(String)"",TempTags+((!((AV38PrimerVez==0) && (0==edtavEntestadogrid_Visible)) || ((edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0)) )&&(edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavEntestadogrid_Visible)) || ((edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0)) )&&(edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,189);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavEntestadogrid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)edtavEntestadogrid_Columnclass,(short)0,(short)edtavEntestadogrid_Enabled,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)177,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // Another always-hidden cell, right aligned, holding the type combobox.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"right"+"\" "+"style=\""+"display:none;"+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==cmbavAuxenttipo.Visible)) || ((cmbavAuxenttipo.Enabled!=0)&&(cmbavAuxenttipo.Visible!=0)) )&&(cmbavAuxenttipo.Enabled!=0)&&(cmbavAuxenttipo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 190,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            // Items are loaded into the shared combobox object only for the first row and only
            // during an Ajax call. Later rows reuse the same object with whatever items it already
            // holds.
            if ( ( nGXsfl_177_idx == 1 ) && isAjaxCallMode( ) )
            {
               // The control name gets the padded row suffix, for example "vAUXENTTIPO_0001" for
               // row 1.
               GXCCtl = "vAUXENTTIPO_" + sGXsfl_177_idx ;
               cmbavAuxenttipo.Name = GXCCtl ;
               cmbavAuxenttipo.WebTags = "" ;
               // Fills the list with numeric code/label pairs; the codes are stored as strings and
               // matched against the three-digit text form of AV19auxENTTipo.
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
               // When the list has items, the current short value is turned into trimmed
               // three-digit text (111 becomes "111"). That text is passed through getValidValue
               // and parsed back to a short, so the variable lines up with the item list.
               if ( cmbavAuxenttipo.ItemCount > 0 )
               {
                  AV19auxENTTipo = (short)(NumberUtil.Val( cmbavAuxenttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxENTTipo), 3, 0))), "."));
               }
            }
            /* ComboBox */
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxenttipo,(String)cmbavAuxenttipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxENTTipo), 3, 0)),(short)1,(String)cmbavAuxenttipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)0,cmbavAuxenttipo.Enabled,(short)0,(short)0,(short)475,"px",(short)0,"px","","Attribute","",TempTags+((!((AV38PrimerVez==0) && (0==cmbavAuxenttipo.Visible)) || ((cmbavAuxenttipo.Enabled!=0)&&(cmbavAuxenttipo.Visible!=0)) )&&(cmbavAuxenttipo.Enabled!=0)&&(cmbavAuxenttipo.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==cmbavAuxenttipo.Visible)) || ((cmbavAuxenttipo.Enabled!=0)&&(cmbavAuxenttipo.Visible!=0)) )&&(cmbavAuxenttipo.Enabled!=0)&&(cmbavAuxenttipo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,190);\"" : " "),"",true});
            // The selected value is set in the same trimmed text form used for the item codes, so
            // the combo can match it against the list.
            cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxENTTipo), 3, 0));
            // Sends the combo's item list as its "Values" property in the Ajax response, so the
            // client-side control has the list even on rows where it was not reloaded.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavAuxenttipo_Internalname, "Values", cmbavAuxenttipo.ToJavascriptSource());
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // Always-hidden cell for the second combobox, left aligned.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" "+"style=\""+"display:none;"+"\">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==cmbavEntfrmvalidagrid.Visible)) || ((cmbavEntfrmvalidagrid.Enabled!=0)&&(cmbavEntfrmvalidagrid.Visible!=0)) )&&(cmbavEntfrmvalidagrid.Enabled!=0)&&(cmbavEntfrmvalidagrid.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 191,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            // As with the type combo, the item list is rebuilt only on the first row during an
            // Ajax call.
            if ( ( nGXsfl_177_idx == 1 ) && isAjaxCallMode( ) )
            {
               // Row-suffixed name for this combo, for example "vENTFRMVALIDAGRID_0001".
               GXCCtl = "vENTFRMVALIDAGRID_" + sGXsfl_177_idx ;
               cmbavEntfrmvalidagrid.Name = GXCCtl ;
               cmbavEntfrmvalidagrid.WebTags = "" ;
               // Two string items, "S" and "N", make up the whole list.
               cmbavEntfrmvalidagrid.addItem("S", "Sí", 0);
               cmbavEntfrmvalidagrid.addItem("N", "No", 0);
               if ( cmbavEntfrmvalidagrid.ItemCount > 0 )
               {
                  // The string value is passed through getValidValue directly, with no number
                  // conversion, unlike the short-typed type combo.
                  AV120EntFrmValidaGrid = cmbavEntfrmvalidagrid.getValidValue(AV120EntFrmValidaGrid);
               }
            }
            /* ComboBox */
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavEntfrmvalidagrid,(String)cmbavEntfrmvalidagrid_Internalname,StringUtil.RTrim( AV120EntFrmValidaGrid),(short)1,(String)cmbavEntfrmvalidagrid_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","svchar","",(short)0,cmbavEntfrmvalidagrid.Enabled,(short)0,(short)0,(short)109,"px",(short)0,"px","","Attribute","",TempTags+((!((AV38PrimerVez==0) && (0==cmbavEntfrmvalidagrid.Visible)) || ((cmbavEntfrmvalidagrid.Enabled!=0)&&(cmbavEntfrmvalidagrid.Visible!=0)) )&&(cmbavEntfrmvalidagrid.Enabled!=0)&&(cmbavEntfrmvalidagrid.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==cmbavEntfrmvalidagrid.Visible)) || ((cmbavEntfrmvalidagrid.Enabled!=0)&&(cmbavEntfrmvalidagrid.Visible!=0)) )&&(cmbavEntfrmvalidagrid.Enabled!=0)&&(cmbavEntfrmvalidagrid.Visible!=0) ? " onblur=\";gx.evt.onblur(this,191);\"" : " "),"",true});
            // The current value is right-trimmed so padding does not stop it from matching "S" or
            // "N".
            cmbavEntfrmvalidagrid.CurrentValue = StringUtil.RTrim( AV120EntFrmValidaGrid);
            // Pushes this combo's item list to the client in the Ajax response, in the same way as
            // the type combo.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavEntfrmvalidagrid_Internalname, "Values", cmbavEntfrmvalidagrid.ToJavascriptSource());
            /* Subfile cell */
            if ( Grid1Container.GetWrapped() == 1 )
            {
               // The final cell is centered and coloured from edtavAcoes_Backcolor.
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"center"+"\" "+"style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavAcoes_Backcolor)+">") ;
            }
            /* Subfile cell */
            TempTags = " " + ((!((AV38PrimerVez==0) && (0==edtavAcoes_Visible)) || ((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0)) )&&(edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 192,'',false,'"+sGXsfl_177_idx+"',177)\"" : " ");
            // Like the first column, the last one uses the row's line class for read-only display,
            // so it alternates with the row style.
            ROClassString = subGrid1_Linesclass;
            // This column passes an empty event string, so it carries no row click event.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoes_Internalname,(String)AV6Acoes,(String)"",TempTags+((!((AV38PrimerVez==0) && (0==edtavAcoes_Visible)) || ((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0)) )&&(edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((!((AV38PrimerVez==0) && (0==edtavAcoes_Visible)) || ((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0)) )&&(edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0) ? " onblur=\";gx.evt.onblur(this,192);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'","","","","","",edtavAcoes_Jsonclick,(short)0,(String)subGrid1_Linesclass,(String)(edtavAcoes_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( edtavAcoes_Backcolor) + ";"),(String)ROClassString,(String)"",(short)-1,(short)edtavAcoes_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(short)5000,(short)0,(short)2,(short)177,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center"});
            // The row is added to the container only after all its columns are set; anything added
            // to Grid1Row after this point is not part of this call's output.
            Grid1Container.AddRow(Grid1Row);
            // The index moves to the next position but wraps to 1 on the last page once it passes
            // the page size. With 10 records per page, index 10 becomes 1 on the last page and 11
            // otherwise.
            nGXsfl_177_idx = (short)((subGrid1_Islastpage==1)&&(nGXsfl_177_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_177_idx+1);
            // Keeps the string form in step with the number: left-padded with zeros to four
            // characters, so 7 becomes "0007". All the event strings and control names above use
            // this text.
            sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
            // Runs again with the advanced index so per-row properties derived from the index
            // match the row that comes next.
            SubsflControlProps_1772( ) ;
         }
         /* End function sendrow_1772 */
      }
   }
}
