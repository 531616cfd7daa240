/*
 * Renders rows for two grids of a web page and writes a hashed hidden field for each row.
 * sendrow_1434 builds one row of the first grid. It picks the row's CSS class from the grid's
 * back-color style and writes raw table tags only in wrapped mode. It then adds four cells: an
 * HTML cell, a hidden sequence number, a two-item combo and a decimal value. Finally it adds the
 * row, writes that row's security hash and advances the row counter. sendrow_1485 follows the same
 * order for a second grid. The SubsflControlProps methods rebuild control internal names from the
 * current four-digit row suffix, so they run before each row's cells and again after the counter
 * moves. All values come from fields of the class rather than from parameters.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Artech;
using GeneXus.Http;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
   public partial class renvivel049 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void sendrow_1434( )
      {
         // Runs first so every control name carries the current row suffix before any cell is
         // added; otherwise the cells would keep the names built for the previous row.
         SubsflControlProps_1434( ) ;
         WB7M0( ) ;
         // A fresh row object bound to the grid container; cells are attached to it one by one and
         // it joins the grid only at AddRow below.
         GridcfeitesubdescRow = GXWebRow.GetNew(context,GridcfeitesubdescContainer);
         // Styles 0 to 3 are handled; any other value leaves Backstyle, Backcolor and Linesclass
         // exactly as the previous row set them.
         if ( subGridcfeitesubdesc_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcfeitesubdesc_Backstyle = 0;
            // With an empty base class no lines class is assigned, so Linesclass keeps whatever
            // value it already had.
            if ( StringUtil.StrCmp(subGridcfeitesubdesc_Class, "") != 0 )
            {
               subGridcfeitesubdesc_Linesclass = subGridcfeitesubdesc_Class+"Odd";
            }
         }
         else if ( subGridcfeitesubdesc_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridcfeitesubdesc_Backstyle = 0;
            // Uniform style gives every row the same color, taken from the grid-wide setting.
            subGridcfeitesubdesc_Backcolor = subGridcfeitesubdesc_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcfeitesubdesc_Class, "") != 0 )
            {
               subGridcfeitesubdesc_Linesclass = subGridcfeitesubdesc_Class+"Uniform";
            }
         }
         else if ( subGridcfeitesubdesc_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridcfeitesubdesc_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcfeitesubdesc_Class, "") != 0 )
            {
               subGridcfeitesubdesc_Linesclass = subGridcfeitesubdesc_Class+"Odd";
            }
            subGridcfeitesubdesc_Backcolor = (int)(0x0);
         }
         else if ( subGridcfeitesubdesc_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridcfeitesubdesc_Backstyle = 1;
            // Alternates by row position: row 1 gives (1-1) mod 2 = 0 and the "Odd" class, and row
            // 2 gives 1 and the "Even" class. Both branches set color 0, so only the class
            // differs.
            if ( (int)(NumberUtil.Mod( (decimal)(nGXsfl_143_idx-1), (decimal)(2))) == 0 )
            {
               subGridcfeitesubdesc_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridcfeitesubdesc_Class, "") != 0 )
               {
                  subGridcfeitesubdesc_Linesclass = subGridcfeitesubdesc_Class+"Odd";
               }
            }
            else
            {
               subGridcfeitesubdesc_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridcfeitesubdesc_Class, "") != 0 )
               {
                  subGridcfeitesubdesc_Linesclass = subGridcfeitesubdesc_Class+"Even";
               }
            }
         }
         // Raw tr and td tags are written only when the container reports wrapped mode 1;
         // otherwise the row exists only through the row object. The gxrow attribute carries the
         // padded suffix, for example "0003".
         if ( GridcfeitesubdescContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridcfeitesubdesc_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_143_idx+"\">") ;
         }
         if ( GridcfeitesubdescContainer.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // Focus handlers are attached only when the control is both enabled and visible;
         // otherwise the tag text is a single blank. The same test decides whether an onblur
         // handler is added.
         TempTags = " " + ((edtavItesubdescdelhtml_Enabled!=0)&&(edtavItesubdescdelhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 144,'',false,'"+sGXsfl_143_idx+"',143)\"" : " ");
         // No read-only class for this HTML cell. Its click event name ends with the row suffix,
         // for example "EVITESUBDESCDELHTML.CLICK.0003", so each row's event can be told apart.
         ROClassString = "";
         /* Subfile cell */
         GridcfeitesubdescRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavItesubdescdelhtml_Internalname,(String)AV82IteSubDescDelHTML,(String)AV82IteSubDescDelHTML,TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavItesubdescdelhtml_Enabled!=0)&&(edtavItesubdescdelhtml_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,144);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVITESUBDESCDELHTML.CLICK."+sGXsfl_143_idx+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavItesubdescdelhtml_Jsonclick,(short)5,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavItesubdescdelhtml_Enabled,(short)0,(String)"text",(String)"",(short)17,(String)"px",(short)17,(String)"px",(int)0x200000,(short)0,(short)1,(short)143,(short)0,(short)0,(short)-1,(bool)true,(String)"GeneXus\\Html",(String)"left",(bool)false});
         if ( GridcfeitesubdescContainer.GetWrapped() == 1 )
         {
            // The sequence column stays in the markup but is hidden with display:none.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         // The sequence is passed twice: as the raw NToC text with 2 digits and as the "Z9"
         // display text. For 7 these give "7" and " 7", and the display text is left-trimmed only
         // when the control is enabled. Its onchange first runs integer validation.
         TempTags = " " + ((edtavCfeitesubdescseq_Enabled!=0)&&(edtavCfeitesubdescseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 145,'',false,'"+sGXsfl_143_idx+"',143)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         GridcfeitesubdescRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfeitesubdescseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28CFEIteSubDescSeq), 2, 0, ",", "")),((edtavCfeitesubdescseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9")) : context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9")),TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfeitesubdescseq_Enabled!=0)&&(edtavCfeitesubdescseq_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,145);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeitesubdescseq_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCfeitesubdescseq_Enabled,(short)0,(String)"number",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false});
         if ( GridcfeitesubdescContainer.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((cmbavCfeitesubdesctipo.Enabled!=0)&&(cmbavCfeitesubdesctipo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 146,'',false,'"+sGXsfl_143_idx+"',143)\"" : " ");
         /* ComboBox */
         GXCCtl = "vCFEITESUBDESCTIPO_" + sGXsfl_143_idx ;
         // One combo object is reused for every row; only its name changes, for example
         // "vCFEITESUBDESCTIPO_0003".
         cmbavCfeitesubdesctipo.Name = GXCCtl ;
         cmbavCfeitesubdesctipo.WebTags = "" ;
         // The two items are added again on every row, before the value is checked against them.
         cmbavCfeitesubdesctipo.addItem("1", "$", 0);
         cmbavCfeitesubdesctipo.addItem("2", "%", 0);
         if ( cmbavCfeitesubdesctipo.ItemCount > 0 )
         {
            // The current value is turned into a one-character string, passed through
            // getValidValue and parsed back to a short. A one-width Str means only single-digit
            // values fit.
            AV29CFEIteSubDescTipo = (short)(NumberUtil.Val( cmbavCfeitesubdesctipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV29CFEIteSubDescTipo), 1, 0))), "."));
         }
         /* Subfile cell */
         GridcfeitesubdescRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCfeitesubdesctipo,(String)cmbavCfeitesubdesctipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV29CFEIteSubDescTipo), 1, 0)),(short)1,(String)cmbavCfeitesubdesctipo_Jsonclick,(short)0,"'"+""+"'"+",false,"+"'"+""+"'","int","",(short)-1,(int)cmbavCfeitesubdesctipo.Enabled,(short)1,(short)0,(short)130,"px",(short)0,"row","","Teste","","",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((cmbavCfeitesubdesctipo.Enabled!=0)&&(cmbavCfeitesubdesctipo.Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,146);\"" : " "),"",(bool)true});
         // The selected value is set to the same trimmed string that was given to the cell.
         cmbavCfeitesubdesctipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV29CFEIteSubDescTipo), 1, 0));
         // Sends the combo's item list as a "Values" property in the Ajax response. The last
         // argument is true unless the grid is being refreshed.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavCfeitesubdesctipo_Internalname, "Values", cmbavCfeitesubdesctipo.ToJavascriptSource(), !bGXsfl_143_Refreshing);
         if ( GridcfeitesubdescContainer.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         TempTags = " " + ((edtavCfeitesubdescvalor_Enabled!=0)&&(edtavCfeitesubdescvalor_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 147,'',false,'"+sGXsfl_143_idx+"',143)\"" : " ");
         // The value cell uses width 22 with 2 decimals for the raw text and a grouped picture for
         // display. For example, 1234.5 is shown as "1,234.50". Its onchange runs decimal
         // validation with 2 decimal places.
         ROClassString = "Teste";
         /* Subfile cell */
         GridcfeitesubdescRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfeitesubdescvalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV30CFEIteSubDescValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV30CFEIteSubDescValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+((edtavCfeitesubdescvalor_Enabled!=0)&&(edtavCfeitesubdescvalor_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,147);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeitesubdescvalor_Jsonclick,(short)0,(String)"Teste",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeitesubdescvalor_Enabled,(short)1,(String)"text",(String)"",(short)164,(String)"px",(short)1,(String)"row",(short)22,(short)0,(short)0,(short)143,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false});
         // Called after the last cell and before the row is added to the container.
         send_integrity_lvl_hashes7M4( ) ;
         GridcfeitesubdescContainer.AddRow(GridcfeitesubdescRow);
         // Must run before the counter advances, because the hidden field name and the hashed text
         // both use the current row suffix.
         sendsecurityrow_1434( ) ;
         // Normally the counter moves to the next row. On the last page it wraps to 1 once the
         // next index would pass the records per page. With 10 per page on the last page, row 10
         // goes back to 1; otherwise 10 becomes 11.
         nGXsfl_143_idx = (short)(((subGridcfeitesubdesc_Islastpage==1)&&(nGXsfl_143_idx+1>subGridcfeitesubdesc_Recordsperpage( )) ? 1 : nGXsfl_143_idx+1));
         // Four-digit zero-padded suffix used in names and attributes: 11 becomes "0011".
         sGXsfl_143_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_143_idx), 4, 0), 4, "0");
         // Rebuilds control names with the new suffix, ready for the next row or for code that
         // runs after this one.
         SubsflControlProps_1434( ) ;
      }

      /// <summary>
      /// Writes one hidden field per row of the first grid, holding an encrypted hash keyed by the
      /// site key.
      /// </summary>
      protected void sendsecurityrow_1434( )
      {
         // The site key is fetched again on every row.
         GXKey = Crypto.GetSiteKey( );
         // The hashed text joins the hidden field name, the row suffix, the program name and the
         // formatted sequence. Row "0003" with sequence 12 gives "hsh_143_0003RENVIVEL049" followed by
         // "12", so the hash is tied to both the row and its sequence value.
         forbiddenHiddens = "hsh_143_" + sGXsfl_143_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9");
         GxWebStd.gx_hidden_field( context, "hsh_143_" + sGXsfl_143_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
         // The log line records the sequence value in clear text next to the hashed field.
         GXUtil.WriteLog("renvivel049:[SendSecurityCheck value for]"+"CFEIteSubDescSeq:"+context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9"));
      }

      /// <summary>
      /// Builds the per-row names used by the second grid's cells.
      /// </summary>
      protected void SubsflControlProps_1485( )
      {
         edtavCfeitesubdescseq_Internalname = "vCFEITESUBDESCSEQ_" + sGXsfl_143_idx ;
         // The two HTML cells take the suffix of the second grid's row counter, for example
         // "vCFEITESUBDESCTIPOHTML_0002".
         edtavCfeitesubdesctipohtml_Internalname = "vCFEITESUBDESCTIPOHTML_" + sGXsfl_148_idx ;
         edtavCfeitesubdescvalorhtml_Internalname = "vCFEITESUBDESCVALORHTML_" + sGXsfl_148_idx ;
      }

      /// <summary>
      /// Same names as above, but the HTML cells use the separate fel suffix field instead of the
      /// row counter's suffix.
      /// </summary>
      protected void SubsflControlProps_fel_1485( )
      {
         edtavCfeitesubdescseq_Internalname = "vCFEITESUBDESCSEQ_" + sGXsfl_143_idx ;
         edtavCfeitesubdesctipohtml_Internalname = "vCFEITESUBDESCTIPOHTML_" + sGXsfl_148_fel_idx ;
         edtavCfeitesubdescvalorhtml_Internalname = "vCFEITESUBDESCVALORHTML_" + sGXsfl_148_fel_idx ;
      }

      /// <summary>
      /// Second grid row: the same steps and order as sendrow_1434, with its own style settings,
      /// container and row counter.
      /// </summary>
      protected void sendrow_1485( )
      {
         SubsflControlProps_1485( ) ;
         WB7M0( ) ;
         GridcfeitesubdeschtmlRow = GXWebRow.GetNew(context,GridcfeitesubdeschtmlContainer);
         // Styles 0 to 3 are handled; any other value keeps the previous row's settings.
         if ( subGridcfeitesubdeschtml_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcfeitesubdeschtml_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcfeitesubdeschtml_Class, "") != 0 )
            {
               subGridcfeitesubdeschtml_Linesclass = subGridcfeitesubdeschtml_Class+"Odd";
            }
         }
         else if ( subGridcfeitesubdeschtml_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridcfeitesubdeschtml_Backstyle = 0;
            subGridcfeitesubdeschtml_Backcolor = subGridcfeitesubdeschtml_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcfeitesubdeschtml_Class, "") != 0 )
            {
               subGridcfeitesubdeschtml_Linesclass = subGridcfeitesubdeschtml_Class+"Uniform";
            }
         }
         else if ( subGridcfeitesubdeschtml_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridcfeitesubdeschtml_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcfeitesubdeschtml_Class, "") != 0 )
            {
               subGridcfeitesubdeschtml_Linesclass = subGridcfeitesubdeschtml_Class+"Odd";
            }
            subGridcfeitesubdeschtml_Backcolor = (int)(0x0);
         }
         else if ( subGridcfeitesubdeschtml_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridcfeitesubdeschtml_Backstyle = 1;
            // The parity test uses this grid's own counter, so odd and even classes do not depend
            // on the first grid.
            if ( (int)(NumberUtil.Mod( (decimal)(nGXsfl_148_idx-1), (decimal)(2))) == 0 )
            {
               subGridcfeitesubdeschtml_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridcfeitesubdeschtml_Class, "") != 0 )
               {
                  subGridcfeitesubdeschtml_Linesclass = subGridcfeitesubdeschtml_Class+"Odd";
               }
            }
            else
            {
               subGridcfeitesubdeschtml_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridcfeitesubdeschtml_Class, "") != 0 )
               {
                  subGridcfeitesubdeschtml_Linesclass = subGridcfeitesubdeschtml_Class+"Even";
               }
            }
         }
         // Tags are written only in wrapped mode. The gxrow attribute uses this grid's suffix.
         if ( GridcfeitesubdeschtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridcfeitesubdeschtml_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_148_idx+"\">") ;
         }
         // The sequence cell is hidden here as well.
         if ( GridcfeitesubdeschtmlContainer.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;\">") ;
         }
         // Shows the same sequence field that the first grid uses, with the same integer
         // validation on change.
         TempTags = " " + ((edtavCfeitesubdescseq_Enabled!=0)&&(edtavCfeitesubdescseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 149,'',false,'"+sGXsfl_148_idx+"',148)\"" : " ");
         ROClassString = "Attribute";
         /* Subfile cell */
         GridcfeitesubdeschtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfeitesubdescseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28CFEIteSubDescSeq), 2, 0, ",", "")),((edtavCfeitesubdescseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9")) : context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9")),TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfeitesubdescseq_Enabled!=0)&&(edtavCfeitesubdescseq_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,149);\"" : " "),"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeitesubdescseq_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavCfeitesubdescseq_Enabled,(short)0,(String)"number",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)148,(short)1,(short)-1,(short)0,(bool)false,(String)"",(String)"right",(bool)false});
         if ( GridcfeitesubdeschtmlContainer.GetWrapped() == 1 )
         {
            /* Subfile cell */
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // The two HTML cells pass an empty string for event tags, so they get no focus, change or
         // blur handlers. Each one shows its field as both value and display text.
         ROClassString = "";
         /* Subfile cell */
         GridcfeitesubdeschtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfeitesubdesctipohtml_Internalname,(String)AV69CFEIteSubDescTipoHTML,(String)AV69CFEIteSubDescTipoHTML,"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeitesubdesctipohtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeitesubdesctipohtml_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(int)0x200000,(short)0,(short)1,(short)148,(short)0,(short)0,(short)-1,(bool)false,(String)"GeneXus\\Html",(String)"left",(bool)false});
         if ( GridcfeitesubdeschtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         // Like the type cell, this one has no read-only class and no handlers.
         ROClassString = "";
         /* Subfile cell */
         GridcfeitesubdeschtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCfeitesubdescvalorhtml_Internalname,(String)AV70CFEIteSubDescValorHTML,(String)AV70CFEIteSubDescValorHTML,"","'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavCfeitesubdescvalorhtml_Jsonclick,(short)0,(String)"",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavCfeitesubdescvalorhtml_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(int)0x200000,(short)0,(short)1,(short)148,(short)0,(short)0,(short)-1,(bool)false,(String)"GeneXus\\Html",(String)"left",(bool)false});
         // Called after the cells and before the row is added, matching the first grid's order.
         send_integrity_lvl_hashes7M5( ) ;
         GridcfeitesubdeschtmlContainer.AddRow(GridcfeitesubdeschtmlRow);
         // Runs while the suffix still names the row that was just added.
         sendsecurityrow_1485( ) ;
         // Same wrap rule as the first grid, using this grid's last-page flag and page size.
         nGXsfl_148_idx = (short)(((subGridcfeitesubdeschtml_Islastpage==1)&&(nGXsfl_148_idx+1>subGridcfeitesubdeschtml_Recordsperpage( )) ? 1 : nGXsfl_148_idx+1));
         // Four-digit suffix for the next row, for example 3 becomes "0003".
         sGXsfl_148_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_148_idx), 4, 0), 4, "0");
         SubsflControlProps_1485( ) ;
      }

      protected void sendsecurityrow_1485( )
      {
         GXKey = Crypto.GetSiteKey( );
         // Hashed text for this grid: the "hsh_148_" prefix, the suffix and the program name,
         // followed by the "Z9" sequence. Row "0002" with sequence 5 gives
         // "hsh_148_0002RENVIVEL049" and then " 5".
         forbiddenHiddens = "hsh_148_" + sGXsfl_148_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens + context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9");
         // The hidden field name matches the prefix and suffix of the hashed text.
         GxWebStd.gx_hidden_field( context, "hsh_148_" + sGXsfl_148_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
         GXUtil.WriteLog("renvivel049:[SendSecurityCheck value for]"+"CFEIteSubDescSeq:"+context.localUtil.Format( (decimal)(AV28CFEIteSubDescSeq), "Z9"));
      }

      /// <summary>
      /// Names the four controls of another grid with that grid's row suffix, for example
      /// "vCFEITESUBADISEQ_0001".
      /// </summary>
      protected void SubsflControlProps_1646( )
      {
         edtavItesubadicdelhtml_Internalname = "vITESUBADICDELHTML_" + sGXsfl_164_idx ;
         edtavCfeitesubadiseq_Internalname = "vCFEITESUBADISEQ_" + sGXsfl_164_idx ;
         cmbavCfeitesubaditipo_Internalname = "vCFEITESUBADITIPO_" + sGXsfl_164_idx ;
         edtavCfeitesubadivalor_Internalname = "vCFEITESUBADIVALOR_" + sGXsfl_164_idx ;
      }

      /// <summary>
      /// Same four names built from the fel suffix field instead of the row counter's suffix.
      /// </summary>
      protected void SubsflControlProps_fel_1646( )
      {
         edtavItesubadicdelhtml_Internalname = "vITESUBADICDELHTML_" + sGXsfl_164_fel_idx ;
         edtavCfeitesubadiseq_Internalname = "vCFEITESUBADISEQ_" + sGXsfl_164_fel_idx ;
         cmbavCfeitesubaditipo_Internalname = "vCFEITESUBADITIPO_" + sGXsfl_164_fel_idx ;
         edtavCfeitesubadivalor_Internalname = "vCFEITESUBADIVALOR_" + sGXsfl_164_fel_idx ;
      }
   }

}
