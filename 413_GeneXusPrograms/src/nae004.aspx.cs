/*
 * Renders one data row of the Grid1 subfile on the norvato page and then advances the row counter
 * for the next call. It first works out the row's CSS class and background colour from
 * subGrid1_Backcolorstyle. It then adds one column after another to Grid1Row: plain edit fields
 * for the visible document data, and hidden edit fields and combo boxes for auxiliary values. Each
 * cell gets focus, change and blur handlers tagged with its event number and the padded row index
 * sGXsfl_252_idx. When the container is wrapped, the matching raw HTML cell markup is written too.
 * Finally the row goes into Grid1Container between the integrity-hash and security-row calls, and
 * nGXsfl_252_idx/sGXsfl_252_idx move to the next row, wrapping to 1 on the last page.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.Xml.XPath;


namespace GeneXus.Programs
{
   public partial class norvato : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
		protected void sendrow_2522( )
		{
         // Called here for the current index and again at the very end after the index has
         // advanced, so each call works with the row index current at that moment.
         SubsflControlProps_2522( ) ;
         WBES0( ) ;
         // A fresh row object is taken from the container for every call. All AddColumnProperties
         // calls below fill this object, and it is only attached to Grid1Container near the end.
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Selects the line style from subGrid1_Backcolorstyle: 0 none, 1 uniform, 2 header, 3
         // report. Any other value falls through all branches and leaves Backstyle, Backcolor and
         // Linesclass as the previous row left them.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style for Grid */
            subGrid1_Backstyle = 0;
            // With an empty subGrid1_Class the line class is not reassigned, so it keeps whatever
            // value it held before this call.
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style for Grid */
            subGrid1_Backstyle = 0;
            // Uniform style paints every row with the single colour held in subGrid1_Allbackcolor.
            // The other styles force the colour to 0 or leave it alone.
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style for Grid */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            // Header style sets the back colour to 0 only after the class is chosen. The class
            // itself always ends in "Odd" here, with no alternation.
            subGrid1_Backcolor = 0;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style for Grid */
            subGrid1_Backstyle = 1;
            // Report style alternates the class by row parity. With subGrid1_Class "Grid", row
            // index 4 gives "GridEven" and row 5 gives "GridOdd". Both branches set the colour to
            // 0, so only the class differs.
            if ( ((int)((nGXsfl_252_idx) % (2))) == 0 )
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
         // The raw <tr> markup is written only when the container reports it is wrapped
         // (GetWrapped() == 1). Otherwise the row exists only in the Grid1Row object.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\""+""+"\"") ;
            // The gxrow attribute carries the zero-padded row index. For example, row 3 emits
            // gxrow="0003", the same suffix used in the event tags below.
            context.WriteHtmlText( " gxrow=\""+sGXsfl_252_idx+"\">") ;
         }
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // This is the only cell whose inline display:none depends on a visibility flag. It is
            // hidden when edtavAcoeshtml_Visible is 0. The later hidden cells hard-code
            // display:none instead.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+(((edtavAcoeshtml_Visible==0) ? "display:none;" : ""))+"\" bgcolor="+context.BuildHTMLColor( edtavAcoeshtml_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavAcoeshtml_Enabled != 0 ) && ( edtavAcoeshtml_Visible != 0 ) )
         {
            // The onfocus handler is attached only when the control is both enabled and visible.
            // It passes event number 253, the padded row index and grid 252. A disabled or hidden
            // control gets two spaces, so the tag string is never empty.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 253,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // An empty read-only class is used for the Acoes HTML column. Most visible data columns
         // below use 'Detalhes' instead.
         ROClassString = "";
         // The AcoesHTML value is passed as both the raw and the shown value. The empty click
         // string means this cell triggers no event. The onblur handler is appended under the same
         // enabled-and-visible condition as onfocus.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavAcoeshtml_Internalname),(String)(AV7AcoesHTML),(String)(AV7AcoesHTML),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAcoeshtml_Enabled!=0)&&(edtavAcoeshtml_Visible!=0) ? " onblur=\";gx.evt.onblur(this,253);\"" : " "),"'',false,''","","","","",edtavAcoeshtml_Jsonclick,(short)0,"",(String)(((edtavAcoeshtml_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavAcoeshtml_Backcolor)+";")),(String)(ROClassString),"","",(short)(edtavAcoeshtml_Visible),(short)(edtavAcoeshtml_Enabled),(short)0,"text","",(short)50,"px",(short)17,"px",(int)2097152,(short)0,(short)1,(short)252,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntstatusacusedgigrid_Enabled != 0 ) && ( edtavEntstatusacusedgigrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 254,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // The read-only class 'Detalhes' is paired with the click string naming the DETALHES
         // event and the row index. This is how the visible data columns from here through the NSU
         // column are made clickable per row.
         ROClassString = "'Detalhes'";
         // The status column sends its value with an empty formatted value. The click string
         // 'E\'DETALHES\'.' plus sGXsfl_252_idx ties a click to this specific row.
         // edtavEntstatusacusedgigrid_Columnclass supplies a per-row column class.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntstatusacusedgigrid_Internalname),(String)(AV65ENTStatusAcuseDGIGrid),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEntstatusacusedgigrid_Enabled!=0)&&(edtavEntstatusacusedgigrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,254);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEntstatusacusedgigrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEntstatusacusedgigrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEntstatusacusedgigrid_Backcolor)+";")),(String)(ROClassString),(String)(edtavEntstatusacusedgigrid_Columnclass),"",(short)-1,(short)(edtavEntstatusacusedgigrid_Enabled),(short)0,"text","",(short)100,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntstatusrespuestagrid_Enabled != 0 ) && ( edtavEntstatusrespuestagrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 255,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // Same layout as the previous status column, but for AV67ENTStatusRespuestaGrid with
         // event number 255. It also sends its own Columnclass.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntstatusrespuestagrid_Internalname),(String)(AV67ENTStatusRespuestaGrid),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEntstatusrespuestagrid_Enabled!=0)&&(edtavEntstatusrespuestagrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,255);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEntstatusrespuestagrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEntstatusrespuestagrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEntstatusrespuestagrid_Backcolor)+";")),(String)(ROClassString),(String)(edtavEntstatusrespuestagrid_Columnclass),"",(short)-1,(short)(edtavEntstatusrespuestagrid_Enabled),(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEnttipogrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEnttipogrid_Enabled != 0 ) && ( edtavEnttipogrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 256,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // The type column shows AV70ENTTipoGrid as plain text in the visible grid. The numeric
         // AV27auxENTTipo combo box further down is a separate hidden column.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEnttipogrid_Internalname),(String)(AV70ENTTipoGrid),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEnttipogrid_Enabled!=0)&&(edtavEnttipogrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,256);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEnttipogrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEnttipogrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEnttipogrid_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavEnttipogrid_Enabled),(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)1,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntseriegrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntseriegrid_Enabled != 0 ) && ( edtavEntseriegrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 257,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // The series value is formatted with picture "@!" and right-trimmed. On the client, both
         // onchange and onblur upper-case the input before the normal event fires, so typed "ab"
         // becomes "AB".
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntseriegrid_Internalname),(String)(AV63EntSerieGrid),StringUtil.RTrim( context.localUtil.Format( AV63EntSerieGrid, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+((edtavEntseriegrid_Enabled!=0)&&(edtavEntseriegrid_Visible!=0) ? " onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,257);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEntseriegrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEntseriegrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEntseriegrid_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavEntseriegrid_Enabled),(short)0,"text","",(short)35,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntnumerogrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntnumerogrid_Enabled != 0 ) && ( edtavEntnumerogrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 258,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // The raw value is NToC with 7 digits and no decimals, left-trimmed. The shown value uses
         // picture ZZZZZZ9 and is left-trimmed only when the control is enabled. So 42 gives "42"
         // when enabled and keeps its leading pad spaces when disabled. The client validates
         // integers on change and blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntnumerogrid_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(AV59EntNumeroGrid), 7, 0, ",", "")),((edtavEntnumerogrid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV59EntNumeroGrid), "ZZZZZZ9")) : context.localUtil.Format( (decimal)(AV59EntNumeroGrid), "ZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavEntnumerogrid_Enabled!=0)&&(edtavEntnumerogrid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,258);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEntnumerogrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEntnumerogrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEntnumerogrid_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavEntnumerogrid_Enabled),(short)0,"number","1",(short)50,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntfchemisgrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntfchemisgrid_Enabled != 0 ) && ( edtavEntfchemisgrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 259,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // The emission date is formatted with picture 99/99/9999 for both the raw and the shown
         // value. The client re-validates the typed date in day-month-year order on change and
         // blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntfchemisgrid_Internalname),context.localUtil.Format(AV53EntFchEmisGrid, "99/99/9999"),context.localUtil.Format( AV53EntFchEmisGrid, "99/99/9999"),TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\" "+((edtavEntfchemisgrid_Enabled!=0)&&(edtavEntfchemisgrid_Visible!=0) ? " onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,259);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEntfchemisgrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEntfchemisgrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEntfchemisgrid_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavEntfchemisgrid_Enabled),(short)0,"text","",(short)60,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntrutemigrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntrutemigrid_Enabled != 0 ) && ( edtavEntrutemigrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 260,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // The issuer key is right-trimmed before being sent, and its formatted value is empty. It
         // is otherwise wired like the other clickable DETALHES columns.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntrutemigrid_Internalname),StringUtil.RTrim( AV61EntRutEmiGrid),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEntrutemigrid_Enabled!=0)&&(edtavEntrutemigrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,260);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEntrutemigrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEntrutemigrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEntrutemigrid_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavEntrutemigrid_Enabled),(short)0,"text","",(short)90,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntemirazsocialgrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntemirazsocialgrid_Enabled != 0 ) && ( edtavEntemirazsocialgrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 261,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // The company name is sent untrimmed and left-aligned. Its click string, like the other
         // clickable columns, opens DETALHES for this row.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntemirazsocialgrid_Internalname),(String)(AV50EntEmiRazSocialGrid),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEntemirazsocialgrid_Enabled!=0)&&(edtavEntemirazsocialgrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,261);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEntemirazsocialgrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEntemirazsocialgrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEntemirazsocialgrid_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavEntemirazsocialgrid_Enabled),(short)0,"text","",(short)0,"px",(short)17,"px",(short)150,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavTotmntpagar_Enabled != 0 ) && ( edtavTotmntpagar_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 262,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // The amount AV107TotMntPagar is sent as a string, not passed through a numeric picture,
         // so it is shown exactly as already formatted. The cell is right-aligned.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavTotmntpagar_Internalname),(String)(AV107TotMntPagar),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavTotmntpagar_Enabled!=0)&&(edtavTotmntpagar_Visible!=0) ? " onblur=\";gx.evt.onblur(this,262);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavTotmntpagar_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavTotmntpagar_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavTotmntpagar_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavTotmntpagar_Enabled),(short)0,"text","",(short)120,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","right",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavEntnsugrid_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntnsugrid_Enabled != 0 ) && ( edtavEntnsugrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 263,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "'Detalhes'";
         // The NSU value uses 10 integer digits. NToC gives the raw text, and picture ZZZZZZZZZ9
         // gives the shown text, so 0 shows as "0" and 1234567890 fits exactly. This is the last
         // clickable DETALHES column.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntnsugrid_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56EntNSUGrid), 10, 0, ",", "")),((edtavEntnsugrid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV56EntNSUGrid), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV56EntNSUGrid), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavEntnsugrid_Enabled!=0)&&(edtavEntnsugrid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,263);\"" : " "),"'',false,'E\\'DETALHES\\'."+sGXsfl_252_idx+"'","","","","",edtavEntnsugrid_Jsonclick,(short)5,"'Detalhes'",(String)(((edtavEntnsugrid_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavEntnsugrid_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavEntnsugrid_Enabled),(short)0,"number","1",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\" bgcolor="+context.BuildHTMLColor( edtavAcoes_Backcolor)+">") ;
         }
         /* Subfile cell */
         if ( ( edtavAcoes_Enabled != 0 ) && ( edtavAcoes_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 264,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "";
         // The Acoes column is centred and has no click event string. It uses the same
         // enabled-and-visible rule for its focus and blur handlers.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavAcoes_Internalname),(String)(AV6Acoes),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAcoes_Enabled!=0)&&(edtavAcoes_Visible!=0) ? " onblur=\";gx.evt.onblur(this,264);\"" : " "),"'',false,''","","","","",edtavAcoes_Jsonclick,(short)0,"",(String)(((edtavAcoes_Backcolor==-1) ? "" : "background-color:"+context.BuildHTMLColor( edtavAcoes_Backcolor)+";")),(String)(ROClassString),"","",(short)-1,(short)(edtavAcoes_Enabled),(short)0,"text","",(short)50,"px",(short)17,"px",(short)5000,(short)0,(short)2,(short)252,(short)0,(short)-1,(short)-1,(bool)true,"","center",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            // From here to the end, every cell's wrapper is written with a fixed display:none.
            // These columns carry per-row values that the page posts back but does not show.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntestadogrid_Enabled != 0 ) && ( edtavEntestadogrid_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 265,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "Attribute";
         // Hidden state column with the plain "Attribute" class and its own Columnclass.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntestadogrid_Internalname),(String)(AV52EntEstadoGrid),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEntestadogrid_Enabled!=0)&&(edtavEntestadogrid_Visible!=0) ? " onblur=\";gx.evt.onblur(this,265);\"" : " "),"'',false,''","","","","",edtavEntestadogrid_Jsonclick,(short)0,"Attribute","",ROClassString,edtavEntestadogrid_Columnclass,"",(short)0,(short)(edtavEntestadogrid_Enabled),(short)0,"text","",(short)150,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( cmbavAuxenttipo.Enabled != 0 ) && ( cmbavAuxenttipo.Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 266,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // The type combo box is filled only when it is still empty and the request is an AJAX
         // call. Otherwise its items are left as they already are, and no values are added on a
         // full page render here.
         if ( ( cmbavAuxenttipo.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            // The combo name carries the row suffix, for example vAUXENTTIPO_0003 for row 3, so
            // each row posts a distinct field.
            GXCCtl = "vAUXENTTIPO_" + sGXsfl_252_idx;
            cmbavAuxenttipo.Name = GXCCtl;
            cmbavAuxenttipo.WebTags = "";
            // Each addItem pairs a numeric document-type code with its display text. The integer
            // held in AV27auxENTTipo must match one of these codes to show the matching text.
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
            // This check is always true right after the items above are added. It only guards the
            // normalisation that follows.
            if ( cmbavAuxenttipo.ItemCount > 0 )
            {
               // The short value makes a round trip through text. For example, 111 becomes "111"
               // via Str with 3 digits, is checked against the item list by getValidValue, and is
               // parsed back with Val, giving 111.
               AV27auxENTTipo = (short)(NumberUtil.Val( cmbavAuxenttipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0))), "."));
            }
         }
         // The combo box is added with the same trimmed 3-digit text as its current value, typed
         // "int". Its onblur handler carries event number 266.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxenttipo,(String)cmbavAuxenttipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0)),(short)1,(String)cmbavAuxenttipo_Jsonclick,(short)0,"'',false,''","int","",(short)0,cmbavAuxenttipo.Enabled,(short)0,(short)0,(short)476,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavAuxenttipo.Enabled!=0)&&(cmbavAuxenttipo.Visible!=0) ? " onblur=\";gx.evt.onblur(this,266);\"" : " "),"",true});
         // CurrentValue is set after the row column is added. It uses the same text form as the
         // value passed in, so the two stay in agreement.
         cmbavAuxenttipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27auxENTTipo), 3, 0));
         // The combo's item list is sent to the client as JavaScript under the property "Values".
         // The last argument is the negation of bGXsfl_252_Refreshing, so it is false while the
         // grid is being refreshed.
         AssignProp("", false, cmbavAuxenttipo_Internalname, "Values", (String)(cmbavAuxenttipo.ToJavascriptSource()), !bGXsfl_252_Refreshing);
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( cmbavEntfrmvalidagrid.Enabled != 0 ) && ( cmbavEntfrmvalidagrid.Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 267,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // The yes/no combo follows the same lazy-fill rule as the type combo. It is filled only
         // if empty and only in AJAX mode.
         if ( ( cmbavEntfrmvalidagrid.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vENTFRMVALIDAGRID_" + sGXsfl_252_idx;
            cmbavEntfrmvalidagrid.Name = GXCCtl;
            cmbavEntfrmvalidagrid.WebTags = "";
            // Only the codes "S" and "N" are offered. AV54EntFrmValidaGrid is a string, so
            // getValidValue is applied to it directly with no numeric conversion.
            cmbavEntfrmvalidagrid.addItem("S", "Sí", 0);
            cmbavEntfrmvalidagrid.addItem("N", "No", 0);
            if ( cmbavEntfrmvalidagrid.ItemCount > 0 )
            {
               AV54EntFrmValidaGrid = cmbavEntfrmvalidagrid.getValidValue(AV54EntFrmValidaGrid);
            }
         }
         // The string combo value is right-trimmed and typed "svchar", unlike the integer combos,
         // which use "int".
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavEntfrmvalidagrid,(String)cmbavEntfrmvalidagrid_Internalname,StringUtil.RTrim( AV54EntFrmValidaGrid),(short)1,(String)cmbavEntfrmvalidagrid_Jsonclick,(short)0,"'',false,''","svchar","",(short)0,cmbavEntfrmvalidagrid.Enabled,(short)0,(short)0,(short)109,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavEntfrmvalidagrid.Enabled!=0)&&(cmbavEntfrmvalidagrid.Visible!=0) ? " onblur=\";gx.evt.onblur(this,267);\"" : " "),"",true});
         cmbavEntfrmvalidagrid.CurrentValue = StringUtil.RTrim( AV54EntFrmValidaGrid);
         AssignProp("", false, cmbavEntfrmvalidagrid_Internalname, "Values", (String)(cmbavEntfrmvalidagrid.ToJavascriptSource()), !bGXsfl_252_Refreshing);
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntidemisor_Enabled != 0 ) && ( edtavEntidemisor_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 268,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "Attribute";
         // The hidden issuer id uses the same 10-digit NToC/ZZZZZZZZZ9 formatting as the NSU
         // column, but it has no click event string.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntidemisor_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(AV115EntIdEmisor), 10, 0, ",", "")),((edtavEntidemisor_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV115EntIdEmisor), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV115EntIdEmisor), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavEntidemisor_Enabled!=0)&&(edtavEntidemisor_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,268);\"" : " "),"'',false,''","","","","",edtavEntidemisor_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)(edtavEntidemisor_Enabled),(short)0,"number","1",(short)80,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntidrespuesta_Enabled != 0 ) && ( edtavEntidrespuesta_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 269,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "Attribute";
         // The hidden response id is formatted exactly like the issuer id, with client-side
         // integer validation on change and blur.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntidrespuesta_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114EntIdRespuesta), 10, 0, ",", "")),((edtavEntidrespuesta_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV114EntIdRespuesta), "ZZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV114EntIdRespuesta), "ZZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavEntidrespuesta_Enabled!=0)&&(edtavEntidrespuesta_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,269);\"" : " "),"'',false,''","","","","",edtavEntidrespuesta_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)(edtavEntidrespuesta_Enabled),(short)0,"number","1",(short)140,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntemicorreo_Enabled != 0 ) && ( edtavEntemicorreo_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 270,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "Attribute";
         // The hidden mail value is sent untrimmed with an empty formatted value.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntemicorreo_Internalname),(String)(AV116EntEmiCorreo),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEntemicorreo_Enabled!=0)&&(edtavEntemicorreo_Visible!=0) ? " onblur=\";gx.evt.onblur(this,270);\"" : " "),"'',false,''","","","","",edtavEntemicorreo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)(edtavEntemicorreo_Enabled),(short)0,"text","",(short)570,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( edtavEntcoddgisucursal_Enabled != 0 ) && ( edtavEntcoddgisucursal_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 271,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "Attribute";
         // The branch code uses only 4 digits. NToC(…, 4, 0) and picture ZZZ9 show 7 as "7" and
         // 1234 as "1234".
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEntcoddgisucursal_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(AV113EntCodDGISucursal), 4, 0, ",", "")),((edtavEntcoddgisucursal_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV113EntCodDGISucursal), "ZZZ9")) : context.localUtil.Format( (decimal)(AV113EntCodDGISucursal), "ZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavEntcoddgisucursal_Enabled!=0)&&(edtavEntcoddgisucursal_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,271);\"" : " "),"'',false,''","","","","",edtavEntcoddgisucursal_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)(edtavEntcoddgisucursal_Enabled),(short)0,"number","1",(short)150,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( edtavEmpruc_Enabled != 0 ) && ( edtavEmpruc_Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 272,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         ROClassString = "Attribute";
         // The RUC text is right-trimmed like the other key strings before being added.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavEmpruc_Internalname),StringUtil.RTrim( AV112EmpRuc),(String)(""),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavEmpruc_Enabled!=0)&&(edtavEmpruc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,272);\"" : " "),"'',false,''","","","","",edtavEmpruc_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)(edtavEmpruc_Enabled),(short)0,"text","",(short)109,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)252,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( cmbavAuxentstatusacusedgi.Enabled != 0 ) && ( cmbavAuxentstatusacusedgi.Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 273,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // Same lazy fill as the other combos. The three codes AS, BS and NR are the only values
         // that getValidValue will match.
         if ( ( cmbavAuxentstatusacusedgi.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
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
         }
         // The acknowledgement-status combo is emitted with its right-trimmed string value and
         // event number 273.
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxentstatusacusedgi,(String)cmbavAuxentstatusacusedgi_Internalname,StringUtil.RTrim( AV26auxENTStatusAcuseDGI),(short)1,(String)cmbavAuxentstatusacusedgi_Jsonclick,(short)0,"'',false,''","svchar","",(short)0,cmbavAuxentstatusacusedgi.Enabled,(short)0,(short)0,(short)150,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavAuxentstatusacusedgi.Enabled!=0)&&(cmbavAuxentstatusacusedgi.Visible!=0) ? " onblur=\";gx.evt.onblur(this,273);\"" : " "),"",true});
         cmbavAuxentstatusacusedgi.CurrentValue = StringUtil.RTrim( AV26auxENTStatusAcuseDGI);
         AssignProp("", false, cmbavAuxentstatusacusedgi_Internalname, "Values", (String)(cmbavAuxentstatusacusedgi.ToJavascriptSource()), !bGXsfl_252_Refreshing);
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( cmbavAuxentestsobre.Enabled != 0 ) && ( cmbavAuxentestsobre.Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 274,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         // This second status combo uses the same three codes as the previous one but is bound to
         // AV20auxEntEstSobre and named with the vAUXENTESTSOBRE_ prefix.
         if ( ( cmbavAuxentestsobre.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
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
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxentestsobre,(String)cmbavAuxentestsobre_Internalname,StringUtil.RTrim( AV20auxEntEstSobre),(short)1,(String)cmbavAuxentestsobre_Jsonclick,(short)0,"'',false,''","svchar","",(short)0,cmbavAuxentestsobre.Enabled,(short)0,(short)0,(short)147,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavAuxentestsobre.Enabled!=0)&&(cmbavAuxentestsobre.Visible!=0) ? " onblur=\";gx.evt.onblur(this,274);\"" : " "),"",true});
         cmbavAuxentestsobre.CurrentValue = StringUtil.RTrim( AV20auxEntEstSobre);
         AssignProp("", false, cmbavAuxentestsobre_Internalname, "Values", (String)(cmbavAuxentestsobre.ToJavascriptSource()), !bGXsfl_252_Refreshing);
         /* Subfile cell */
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         if ( ( cmbavAuxentestrespuesta.Enabled != 0 ) && ( cmbavAuxentestrespuesta.Visible != 0 ) )
         {
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 275,'',false,'"+sGXsfl_252_idx+"',252)\"";
         }
         else
         {
            TempTags = "  ";
         }
         if ( ( cmbavAuxentestrespuesta.ItemCount == 0 ) && isAjaxCallMode( ) )
         {
            GXCCtl = "vAUXENTESTRESPUESTA_" + sGXsfl_252_idx;
            cmbavAuxentestrespuesta.Name = GXCCtl;
            cmbavAuxentestrespuesta.WebTags = "";
            // The response combo stores integer codes 1 to 3 as text, so its variable is a short
            // converted in the same way as the type combo.
            cmbavAuxentestrespuesta.addItem("1", "Confirmado", 0);
            cmbavAuxentestrespuesta.addItem("2", "Rechazado", 0);
            cmbavAuxentestrespuesta.addItem("3", "No respondido", 0);
            if ( cmbavAuxentestrespuesta.ItemCount > 0 )
            {
               // Uses a 2-digit Str conversion. For example, 2 becomes "2", is matched by
               // getValidValue, and is parsed back to 2.
               AV19auxEntEstRespuesta = (short)(NumberUtil.Val( cmbavAuxentestrespuesta.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0))), "."));
            }
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavAuxentestrespuesta,(String)cmbavAuxentestrespuesta_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0)),(short)1,(String)cmbavAuxentestrespuesta_Jsonclick,(short)0,"'',false,''","int","",(short)0,cmbavAuxentestrespuesta.Enabled,(short)0,(short)0,(short)135,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavAuxentestrespuesta.Enabled!=0)&&(cmbavAuxentestrespuesta.Visible!=0) ? " onblur=\";gx.evt.onblur(this,275);\"" : " "),"",true});
         cmbavAuxentestrespuesta.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19auxEntEstRespuesta), 2, 0));
         AssignProp("", false, cmbavAuxentestrespuesta_Internalname, "Values", (String)(cmbavAuxentestrespuesta.ToJavascriptSource()), !bGXsfl_252_Refreshing);
         // Integrity hashes for the row are emitted after all columns are set and before the row
         // is added. Moving this call after AddRow would hash a row that has already been handed
         // to the container.
         send_integrity_lvl_hashesES2( ) ;
         // The row enters the container only here, so every column added above is part of it.
         Grid1Container.AddRow(Grid1Row);
         // The security data for the row is sent after the row is added and before the index moves
         // on, so it still sees the current row index.
         sendsecurityrow_2522( ) ;
         // Advances the row index. On the last page, when the next index would exceed the records
         // per page, it wraps to 1. For example, with 10 records per page, index 10 on the last
         // page becomes 1, while index 10 on another page becomes 11.
         nGXsfl_252_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_252_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_252_idx+1));
         // Rebuilds the string index as 4 zero-padded digits, so 11 becomes "0011". Every event
         // tag and control name suffix for the next row uses this string.
         sGXsfl_252_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_252_idx), 4, 0), 4, "0");
         // Called again now that the index has moved, so the next call to this method starts with
         // control properties matching the new row index.
         SubsflControlProps_2522( ) ;
         /* End function sendrow_2522 */
      }

	}
	
}
