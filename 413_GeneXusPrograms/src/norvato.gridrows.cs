/*
 * Renders one row of the Grid1 subfile on the norvato page, working entirely through fields shared
 * with the rest of the partial class. The row index nGXsfl_254_idx is turned into a padded string,
 * and per-row control settings are refreshed. A line CSS class is then chosen from the background
 * style, and each column's properties are appended to a new Grid1Row, with raw td markup written
 * first when the container is wrapped. Comboboxes are filled with their fixed items during ajax
 * calls when they are still empty. The row then goes to Grid1Container with integrity and security
 * data, and the shared index is left pointing at the next row, so callers rely on it being set
 * before each call.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class norvato : System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Builds and sends the row whose position is held in nGXsfl_254_idx, then advances that
      /// index, so repeated calls emit consecutive rows without the caller touching the counter.
      /// </summary>
      protected void sendrow_2542( )
      {
         // Formats the numeric row index as a four-character, zero-padded string, for example 7
         // becomes "0007"; this string is embedded in every per-row event, attribute and control
         // name below.
         sGXsfl_254_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_idx), 4, 0), 4, "0");
         // Runs once the padded index is ready; the same call is repeated at the very end after
         // the index advances, so per-row control settings always match the current value of
         // sGXsfl_254_idx.
         SubsflControlProps_2542( ) ;
         WBES0( ) ;
         // A fresh row object is created for this call; every AddColumnProperties below appends to
         // it, and it reaches Grid1Container only after all columns have been added.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Chooses the row background scheme from subGrid1_Backcolorstyle, with 0 none, 1 uniform,
         // 2 header and 3 report; any other value leaves Backstyle, Backcolor and Linesclass as
         // they were, so they keep values set by an earlier row or elsewhere.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // The suffix is appended only when a base class is set; with an empty subGrid1_Class,
            // Linesclass is not reassigned and keeps its previous value.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            // Uniform style paints every row with the single colour held in subGrid1_Allbackcolor.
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
            // Header style keeps the "Odd" class but clears the explicit background colour, so
            // only the CSS class styles the row.
            subGrid1_Backcolor = 0;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            // Report style alternates classes by row parity: with class "Grid", row 4 gets
            // "GridEven" and row 5 gets "GridOdd"; both branches set Backcolor to 0, so only the
            // class differs between them.
            if ( ((int)((nGXsfl_254_idx) % (2))) == 0 )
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
         // In wrapped mode the server writes raw table markup itself; the tr carries the chosen
         // line class and a gxrow attribute holding the padded index, such as gxrow="0003". No
         // closing tags are written here.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_254_idx+"\">") ;
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // The first cell is hidden with display:none when edtavAcoeshtml_Visible is 0, and its
            // bgcolor comes from BuildHTMLColor on that column's background colour.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+((edtavAcoeshtml_Visible==0) ? "display:none;" : "")+"\""+" bgcolor="+context.BuildHTMLColor( edtavAcoeshtml_Backcolor)+">") ;
         }
         // TempTags holds the onfocus handler for the next column; it passes the control number
         // 255, the padded row index and the grid number 254, and each later column rebuilds it
         // with its own number from 256 to 266.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 255,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         // The first column gets no read-only class and, unlike the columns that follow, no
         // 'Detalhes' click event.
         ROClassString = "";
         // AV7AcoesHTML is passed as both the raw and the formatted value; a background-color
         // style is emitted only when the column's Backcolor is not -1, and the column's own
         // Visible value is passed, where the later visible columns pass -1.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoeshtml_Internalname,(String)AV7AcoesHTML,(String)AV7AcoesHTML,(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,255);\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavAcoeshtml_Jsonclick,(short)0,(String)"",(String)((edtavAcoeshtml_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavAcoeshtml_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(int)edtavAcoeshtml_Visible,(int)edtavAcoeshtml_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(int)2097152,(short)0,(short)1,(short)254,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"start",(bool)false,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 256,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         // From here on, the visible data columns share the 'Detalhes' class and a click event
         // string built with the row index, for example E\'DETALHES\'.0003, so the event
         // identifies which row was clicked.
         ROClassString = "'Detalhes'";
         // The formatted-value slot is left empty for this text column, and it carries its own
         // column class, edtavEntstatusacusedgigrid_Columnclass.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntstatusacusedgigrid_Internalname,(String)AV65ENTStatusAcuseDGIGrid,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,256);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEntstatusacusedgigrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEntstatusacusedgigrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor)+";"),(String)ROClassString,(String)edtavEntstatusacusedgigrid_Columnclass,(String)"",(short)-1,(int)edtavEntstatusacusedgigrid_Enabled,(short)0,(String)"text",(String)"",(short)100,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 257,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         // Same layout as the previous column, using the response-status value and its own column
         // class.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntstatusrespuestagrid_Internalname,(String)AV67ENTStatusRespuestaGrid,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,257);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEntstatusrespuestagrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEntstatusrespuestagrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor)+";"),(String)ROClassString,(String)edtavEntstatusrespuestagrid_Columnclass,(String)"",(short)-1,(int)edtavEntstatusrespuestagrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEnttipogrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 258,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         // The type value is shown as plain text here; its coded form travels separately in the
         // hidden cmbavAuxenttipo combobox further down.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEnttipogrid_Internalname,(String)AV70ENTTipoGrid,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,258);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEnttipogrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEnttipogrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEnttipogrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEnttipogrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)40,(short)0,(short)1,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntseriegrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 259,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         // The series value is upper-cased twice: on the server through the "@!" picture, and in
         // the browser by toUpperCase in both the onchange and onblur handlers, so typed input and
         // the rendered value stay in the same case.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntseriegrid_Internalname,(String)AV63EntSerieGrid,(String)StringUtil.RTrim( context.localUtil.Format( AV63EntSerieGrid, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,259);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEntseriegrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEntseriegrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEntseriegrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEntseriegrid_Enabled,(short)0,(String)"text",(String)"",(short)35,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntnumerogrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 260,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         // The number is converted with NToC to seven integer digits and no decimals, then
         // formatted with picture "ZZZZZZ9" and left-trimmed, so 42 shows as "42". Both branches
         // of the Enabled test use the same picture, so enabled and read-only cells show the same
         // text. The browser checks the input with gx.num.valid_integer on change and blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntnumerogrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59EntNumeroGrid), 7, 0, ",", "")),(String)StringUtil.LTrim( ((edtavEntnumerogrid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV59EntNumeroGrid), "ZZZZZZ9") : context.localUtil.Format( (decimal)(AV59EntNumeroGrid), "ZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,260);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEntnumerogrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEntnumerogrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEntnumerogrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEntnumerogrid_Enabled,(short)0,(String)"text",(String)"1",(short)50,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntfchemisgrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 261,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         // The date is rendered with picture "99/99/9999", and the client checks edits with
         // gx.date.valid_date using day-month-year order, so the rendered text and the client
         // check follow the same layout.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntfchemisgrid_Internalname,(String)context.localUtil.Format(AV53EntFchEmisGrid, "99/99/9999"),(String)context.localUtil.Format( AV53EntFchEmisGrid, "99/99/9999"),(String)TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,261);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEntfchemisgrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEntfchemisgrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEntfchemisgrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEntfchemisgrid_Enabled,(short)0,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntrutemigrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 262,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         // Trailing blanks are removed from the value with RTrim, and no separate formatted value
         // is supplied.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntrutemigrid_Internalname,(String)StringUtil.RTrim( AV61EntRutEmiGrid),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,262);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEntrutemigrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEntrutemigrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEntrutemigrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEntrutemigrid_Enabled,(short)0,(String)"text",(String)"",(short)90,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntemirazsocialgrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 263,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntemirazsocialgrid_Internalname,(String)AV50EntEmiRazSocialGrid,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,263);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEntemirazsocialgrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEntemirazsocialgrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEntemirazsocialgrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEntemirazsocialgrid_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)150,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 264,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         // The amount is passed as an already prepared string and right-aligned, with no numeric
         // picture or client-side integer check.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTotmntpagar_Internalname,(String)AV107TotMntPagar,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,264);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavTotmntpagar_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavTotmntpagar_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavTotmntpagar_Enabled,(short)0,(String)"text",(String)"",(short)120,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"end",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavEntnsugrid_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 265,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "'Detalhes'";
         // Ten-digit integer column: NToC uses ten digits and the picture "ZZZZZZZZZ9" suppresses
         // leading zeros, so 1234 shows as "1234".
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntnsugrid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56EntNSUGrid), 10, 0, ",", "")),(String)StringUtil.LTrim( ((edtavEntnsugrid_Enabled!=0) ? context.localUtil.Format( (decimal)(AV56EntNSUGrid), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV56EntNSUGrid), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,265);\"",(String)"'"+""+"'"+",false,"+"'"+"E\\'DETALHES\\'."+sGXsfl_254_idx+"'"+"",(String)"",(String)"",(String)"",(String)"",(String)edtavEntnsugrid_Jsonclick,(short)5,(String)"'Detalhes'",(String)((edtavEntnsugrid_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavEntnsugrid_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavEntnsugrid_Enabled,(short)0,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // This column is centred and, like the first one, carries no 'Detalhes' event and no
            // read-only class.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\""+""+"\""+" bgcolor="+context.BuildHTMLColor( edtavAcoes_Backcolor)+">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 266,'"+""+"',false,'"+sGXsfl_254_idx+"',254)\"";
         ROClassString = "";
         // AV6Acoes is passed as the value, with an empty formatted value.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavAcoes_Internalname,(String)AV6Acoes,(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,266);\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavAcoes_Jsonclick,(short)0,(String)"",(String)((edtavAcoes_Backcolor==-1) ? "" :  "background-color:"+context.BuildHTMLColor( edtavAcoes_Backcolor)+";"),(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAcoes_Enabled,(short)0,(String)"text",(String)"",(short)50,(String)"px",(short)17,(String)"px",(short)5000,(short)0,(short)2,(short)254,(short)0,(short)-1,(short)-1,(bool)true,(String)"",(String)"center",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // Every cell from here to the end of the row is hidden with display:none in wrapped
            // mode, yet its value is still added to the row, so these values go out with each row
            // without being displayed.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         // Hidden columns use the "Attribute" class and have no onfocus handler, because TempTags
         // is not prepended.
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntestadogrid_Internalname,(String)AV52EntEstadoGrid,(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntestadogrid_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)edtavEntestadogrid_Columnclass,(String)"",(short)0,(int)edtavEntestadogrid_Enabled,(short)0,(String)"text",(String)"",(short)150,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         // Combobox items are added only during ajax calls and only while the list is empty; the
         // items stay on the shared field object, so later rows skip this block. The Name is then
         // given the current row suffix, for example "vAUXENTTIPO_0003", only on the call that
         // fills the list.
         if ( ( cmbavAuxenttipo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vAUXENTTIPO_" + sGXsfl_254_idx;
            cmbavAuxenttipo.Name = GXCCtl;
            cmbavAuxenttipo.WebTags = "";
            // The item values are three-digit numeric strings, and each is paired with its label.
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
               // Round-trips the current value through the list: the short is formatted as a
               // string of up to three digits, passed to getValidValue, and parsed back with Val
               // and banker's rounding into a short. For example, 111 becomes "111" and then 111
               // again.
               AV27auxENTTipo = (short)(Math.Round(NumberUtil.Val( cmbavAuxenttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         // The combobox column receives the current value as a trimmed string and is declared with
         // type "int", matching the numeric codes above.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxenttipo,(String)cmbavAuxenttipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0)),(short)1,(String)cmbavAuxenttipo_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(bool)(cmbavAuxenttipo.Enabled!=0),(short)0,(short)0,(short)476,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"",(bool)true,(short)1});
         // CurrentValue is synchronised with the variable so the rendered selection matches
         // AV27auxENTTipo.
         cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0));
         // Sends the item list to the client as JavaScript source through AssignProp; the last
         // argument is the negation of bGXsfl_254_Refreshing, so it flips whenever the grid is
         // being refreshed.
         AssignProp("", false, cmbavAuxenttipo_Internalname, "Values", (String)(cmbavAuxenttipo.ToJavascriptSource()), !bGXsfl_254_Refreshing);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         if ( ( cmbavEntfrmvalidagrid.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // Same fill-once pattern as the previous combobox, here with the two values "S" and
            // "N".
            GXCCtl = "vENTFRMVALIDAGRID_" + sGXsfl_254_idx;
            cmbavEntfrmvalidagrid.Name = GXCCtl;
            cmbavEntfrmvalidagrid.WebTags = "";
            cmbavEntfrmvalidagrid.addItem("S", "Sí", 0);
            cmbavEntfrmvalidagrid.addItem("N", "No", 0);
            if ( cmbavEntfrmvalidagrid.ItemCount > 0 )
            {
               // The value is a string, so it goes to getValidValue directly, with no numeric
               // formatting or parsing.
               AV54EntFrmValidaGrid = cmbavEntfrmvalidagrid.getValidValue(AV54EntFrmValidaGrid);
            }
         }
         // Declared with type "svchar"; the value is right-trimmed before it is shown.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavEntfrmvalidagrid,(String)cmbavEntfrmvalidagrid_Internalname,StringUtil.RTrim( AV54EntFrmValidaGrid),(short)1,(String)cmbavEntfrmvalidagrid_Jsonclick,(short)0,(String)"'',false,''",(String)"svchar",(String)"",(short)0,(bool)(cmbavEntfrmvalidagrid.Enabled!=0),(short)0,(short)0,(short)109,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"",(bool)true,(short)1});
         cmbavEntfrmvalidagrid.CurrentValue = StringUtil.RTrim( AV54EntFrmValidaGrid);
         AssignProp("", false, cmbavEntfrmvalidagrid_Internalname, "Values", (String)(cmbavEntfrmvalidagrid.ToJavascriptSource()), !bGXsfl_254_Refreshing);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The value is a hidden ten-digit integer with the same NToC and picture handling as the
         // visible integer columns, but it has no onblur handler or 'Detalhes' event.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntidemisor_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115EntIdEmisor), 10, 0, ",", "")),(String)StringUtil.LTrim( ((edtavEntidemisor_Enabled!=0) ? context.localUtil.Format( (decimal)(AV115EntIdEmisor), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV115EntIdEmisor), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntidemisor_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavEntidemisor_Enabled,(short)0,(String)"text",(String)"1",(short)80,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // A second hidden ten-digit integer, formatted the same way as the one before.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntidrespuesta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114EntIdRespuesta), 10, 0, ",", "")),(String)StringUtil.LTrim( ((edtavEntidrespuesta_Enabled!=0) ? context.localUtil.Format( (decimal)(AV114EntIdRespuesta), "ZZZZZZZZZ9") : context.localUtil.Format( (decimal)(AV114EntIdRespuesta), "ZZZZZZZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntidrespuesta_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavEntidrespuesta_Enabled,(short)0,(String)"text",(String)"1",(short)140,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The value is a hidden text column, passed as is with no formatted value.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntemicorreo_Internalname,(String)AV116EntEmiCorreo,(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntemicorreo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavEntemicorreo_Enabled,(short)0,(String)"text",(String)"",(short)570,(String)"px",(short)17,(String)"px",(short)100,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The value is a hidden four-digit integer: NToC uses four digits and the picture "ZZZ9",
         // so 7 shows as "7".
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEntcoddgisucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV113EntCodDGISucursal), 4, 0, ",", "")),(String)StringUtil.LTrim( ((edtavEntcoddgisucursal_Enabled!=0) ? context.localUtil.Format( (decimal)(AV113EntCodDGISucursal), "ZZZ9") : context.localUtil.Format( (decimal)(AV113EntCodDGISucursal), "ZZZ9"))),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEntcoddgisucursal_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavEntcoddgisucursal_Enabled,(short)0,(String)"text",(String)"1",(short)150,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"end",(bool)false,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The value is right-trimmed before being added to this hidden text column.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavEmpruc_Internalname,StringUtil.RTrim( AV112EmpRuc),(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavEmpruc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavEmpruc_Enabled,(short)0,(String)"text",(String)"",(short)109,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)254,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"start",(bool)true,(String)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         if ( ( cmbavAuxentstatusacusedgi.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // Fill-once list with three two-letter codes; the same three codes and labels are
            // added to cmbavAuxentestsobre below.
            GXCCtl = "vAUXENTSTATUSACUSEDGI_" + sGXsfl_254_idx;
            cmbavAuxentstatusacusedgi.Name = GXCCtl;
            cmbavAuxentstatusacusedgi.WebTags = "";
            cmbavAuxentstatusacusedgi.addItem("AS", "Sobre Recibido", 0);
            cmbavAuxentstatusacusedgi.addItem("BS", "Sobre Rechazado", 0);
            cmbavAuxentstatusacusedgi.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavAuxentstatusacusedgi.ItemCount > 0 )
            {
               // The string value is checked against the new items through getValidValue.
               AV26auxENTStatusAcuseDGI = cmbavAuxentstatusacusedgi.getValidValue(AV26auxENTStatusAcuseDGI);
            }
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxentstatusacusedgi,(String)cmbavAuxentstatusacusedgi_Internalname,StringUtil.RTrim( AV26auxENTStatusAcuseDGI),(short)1,(String)cmbavAuxentstatusacusedgi_Jsonclick,(short)0,(String)"'',false,''",(String)"svchar",(String)"",(short)0,(bool)(cmbavAuxentstatusacusedgi.Enabled!=0),(short)0,(short)0,(short)150,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"",(bool)true,(short)1});
         cmbavAuxentstatusacusedgi.CurrentValue = StringUtil.RTrim( AV26auxENTStatusAcuseDGI);
         AssignProp("", false, cmbavAuxentstatusacusedgi_Internalname, "Values", (String)(cmbavAuxentstatusacusedgi.ToJavascriptSource()), !bGXsfl_254_Refreshing);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         if ( ( cmbavAuxentestsobre.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // Same three items and the same fill-once rule as the previous combobox, but kept on a
            // separate control object bound to AV20auxEntEstSobre.
            GXCCtl = "vAUXENTESTSOBRE_" + sGXsfl_254_idx;
            cmbavAuxentestsobre.Name = GXCCtl;
            cmbavAuxentestsobre.WebTags = "";
            cmbavAuxentestsobre.addItem("AS", "Sobre Recibido", 0);
            cmbavAuxentestsobre.addItem("BS", "Sobre Rechazado", 0);
            cmbavAuxentestsobre.addItem("NR", "Sobre No Recibido", 0);
            if ( cmbavAuxentestsobre.ItemCount > 0 )
            {
               AV20auxEntEstSobre = cmbavAuxentestsobre.getValidValue(AV20auxEntEstSobre);
            }
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxentestsobre,(String)cmbavAuxentestsobre_Internalname,StringUtil.RTrim( AV20auxEntEstSobre),(short)1,(String)cmbavAuxentestsobre_Jsonclick,(short)0,(String)"'',false,''",(String)"svchar",(String)"",(short)0,(bool)(cmbavAuxentestsobre.Enabled!=0),(short)0,(short)0,(short)147,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"",(bool)true,(short)1});
         cmbavAuxentestsobre.CurrentValue = StringUtil.RTrim( AV20auxEntEstSobre);
         AssignProp("", false, cmbavAuxentestsobre_Internalname, "Values", (String)(cmbavAuxentestsobre.ToJavascriptSource()), !bGXsfl_254_Refreshing);
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         if ( ( cmbavAuxentestrespuesta.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // Numeric codes 1 to 3; like cmbavAuxenttipo, the current value is round-tripped
            // through a string, here formatted with two digits.
            GXCCtl = "vAUXENTESTRESPUESTA_" + sGXsfl_254_idx;
            cmbavAuxentestrespuesta.Name = GXCCtl;
            cmbavAuxentestrespuesta.WebTags = "";
            cmbavAuxentestrespuesta.addItem("1", "Confirmado", 0);
            cmbavAuxentestrespuesta.addItem("2", "Rechazado", 0);
            cmbavAuxentestrespuesta.addItem("3", "No respondido", 0);
            if ( cmbavAuxentestrespuesta.ItemCount > 0 )
            {
               // For example, AV19auxEntEstRespuesta of 2 becomes "2", is checked against the
               // list, and is parsed back to 2.
               AV19auxEntEstRespuesta = (short)(Math.Round(NumberUtil.Val( cmbavAuxentestrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0))), "."), 18, MidpointRounding.ToEven));
            }
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxentestrespuesta,(String)cmbavAuxentestrespuesta_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0)),(short)1,(String)cmbavAuxentestrespuesta_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)0,(bool)(cmbavAuxentestrespuesta.Enabled!=0),(short)0,(short)0,(short)135,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)" onchange=\";gx.evt.onchange(this, event)\" ",(String)"",(bool)true,(short)1});
         cmbavAuxentestrespuesta.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0));
         AssignProp("", false, cmbavAuxentestrespuesta_Internalname, "Values", (String)(cmbavAuxentestrespuesta.ToJavascriptSource()), !bGXsfl_254_Refreshing);
         // Integrity hashes for the row are sent before the row is added to the container.
         send_integrity_lvl_hashesES2( ) ;
         // Hands the completed row, with all the columns appended above, to the grid container.
         Grid1Container.AddRow(Grid1Row);
         // Row security data is emitted after the row has been added, still using the index of the
         // row just sent.
         sendsecurityrow_2542( ) ;
         // Moves the shared index to the next row; on the last page, when the next index would
         // exceed the records per page, it wraps to 1. For example, with 10 per page and index 10
         // it becomes 1, otherwise 11.
         nGXsfl_254_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_254_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_254_idx+1);
         // Rebuilds the padded string for the new index, so "0010" becomes "0011", or "0001" after
         // a wrap.
         sGXsfl_254_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_254_idx), 4, 0), 4, "0");
         // Refreshes per-row control settings for the advanced index, leaving the state ready for
         // the next call.
         SubsflControlProps_2542( ) ;
         /* End function sendrow_2542 */
      }
   }
}
