/*
 * Renders the rows of the grid held in GridmeipgeditContainer, one call per row, and prepares
 * control names for a second grid. sendrow_66011 picks the row's style class, writes optional raw
 * table markup, adds six edit columns from AV variables, then stores a hashed copy of the row's
 * sequence value through sendsecurityrow_66011 and advances the shared row counter. The two
 * SubsflControlProps_68312 variants name the second grid's controls from a row suffix.
 * nGXsfl_660_idx and its padded string sGXsfl_660_idx must stay in step, because the gxrow
 * attribute, the event strings and the hash salt all read the string form.
 */
using System;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Webservice;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using System.ServiceModel;
using GeneXus.WebServices;
namespace GeneXus.Programs {
   public partial class renvivel031 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each call emits the row at the current nGXsfl_660_idx and leaves the counter on the next
      /// row, so callers loop over it rather than passing an index.
      /// </summary>
      protected void sendrow_66011( )
      {
         // The suffix is the index left-padded to four digits, e.g. 7 becomes "0007", so every
         // row's names and attributes share a fixed-width suffix.
         sGXsfl_660_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_660_idx), 4, 0), 4, "0");
         SubsflControlProps_66011( ) ;
         WB6L0( ) ;
         GridmeipgeditRow = GXWebRow.GetNew(context,GridmeipgeditContainer);
         // Backcolorstyle chooses the row look: 0 and 2 use the "Odd" class, 1 uses "Uniform" with
         // the shared Allbackcolor, and 3 alternates by index parity. Linesclass is only
         // reassigned when a base class is set, so with an empty class it keeps whatever the
         // previous row left in it.
         if ( subGridmeipgedit_Backcolorstyle == 0 )
         {
            subGridmeipgedit_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
            {
               subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Odd";
            }
         }
         else if ( subGridmeipgedit_Backcolorstyle == 1 )
         {
            subGridmeipgedit_Backstyle = 0;
            subGridmeipgedit_Backcolor = subGridmeipgedit_Allbackcolor;
            if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
            {
               subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Uniform";
            }
         }
         else if ( subGridmeipgedit_Backcolorstyle == 2 )
         {
            subGridmeipgedit_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
            {
               subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Odd";
            }
            subGridmeipgedit_Backcolor = 0;
         }
         else if ( subGridmeipgedit_Backcolorstyle == 3 )
         {
            subGridmeipgedit_Backstyle = 1;
            // Parity comes from the numeric index, so row 4 gets "Even" and row 5 gets "Odd";
            // after the counter wraps to 1 the pattern restarts with "Odd".
            if ( ((int)((nGXsfl_660_idx) % (2))) == 0 )
            {
               subGridmeipgedit_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
               {
                  subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Even";
               }
            }
            else
            {
               subGridmeipgedit_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridmeipgedit_Class, "") != 0 )
               {
                  subGridmeipgedit_Linesclass = subGridmeipgedit_Class+"Odd";
               }
            }
         }
         // Raw tr and td markup is written only when the container reports wrapped mode 1;
         // otherwise the row exists only as the GXWebRow object added below.
         if ( GridmeipgeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGridmeipgedit_Linesclass+"\" style=\""+""+"\"") ;
            // gxrow carries the padded suffix, e.g. gxrow="0007", so client-side code can map the
            // element back to its row.
            context.WriteHtmlText( " gxrow=\""+sGXsfl_660_idx+"\">") ;
         }
         if ( GridmeipgeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         // TempTags is rebuilt before each focusable column so its onfocus handler carries that
         // column's own number plus this row's suffix and the grid number 660.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 661,'',false,'"+sGXsfl_660_idx+"',660)\"";
         ROClassString = "x bcontexto";
         // The click event name ends with the row suffix, e.g. EVMEIOPAGDEL.CLICK.0007, which lets
         // the server tell which row's control raised it.
         GridmeipgeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMeiopagdel_Internalname,(string)AV232MeioPagDel,(string)AV232MeioPagDel,TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,661);\"","'',false,'EVMEIOPAGDEL.CLICK."+sGXsfl_660_idx+"'",""+"","",""+"",""+"",edtavMeiopagdel_Jsonclick,(short)5,"x bcontexto","",ROClassString,"","",(short)-1,edtavMeiopagdel_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",2097152,(short)0,(short)1,(short)660,(short)1,(short)0,(short)-1,true,"GeneXus\\Html","start",false,""});
         if ( GridmeipgeditContainer.GetWrapped() == 1 )
         {
            // This cell is hidden with display:none, yet the sequence value it holds is the one
            // hashed in sendsecurityrow_66011.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\"display:none;\">") ;
         }
         ROClassString = "Attribute";
         // The "ZZ9" mask allows three digits and blanks leading zeros; LTrim then drops those
         // blanks, so 7 is sent as "7".
         GridmeipgeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV157CFEMeioPagSeq), 3, 0, ",", "")),StringUtil.LTrim( ((edtavCfemeiopagseq_Enabled!=0) ? context.localUtil.Format( (decimal)(AV157CFEMeioPagSeq), "ZZ9") : context.localUtil.Format( (decimal)(AV157CFEMeioPagSeq), "ZZ9"))),""+" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" ","'',false,''","","",""+"",""+"",edtavCfemeiopagseq_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,edtavCfemeiopagseq_Enabled,(short)0,"text","1",(short)102,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)660,(short)1,(short)-1,(short)0,true,"","end",false,""});
         if ( GridmeipgeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 663,'',false,'"+sGXsfl_660_idx+"',660)\"";
         ROClassString = "Teste";
         // Numeric inputs run gx.num.valid_integer on both change and blur, so a value typed
         // without a change event is still checked when focus leaves.
         GridmeipgeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagcodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV156CFEMeioPagCodigo), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV156CFEMeioPagCodigo), "ZZ9")),""+" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,663);\"","'',false,''","","",""+"",""+"",edtavCfemeiopagcodigo_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfemeiopagcodigo_Enabled,(short)1,"text","1",(short)50,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)660,(short)1,(short)-1,(short)0,true,"","end",false,""});
         if ( GridmeipgeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 664,'',false,'"+sGXsfl_660_idx+"',660)\"";
         ROClassString = "Teste";
         GridmeipgeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagdescricao_Internalname,(string)AV88CFEMeioPagDescricao,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,664);\"","'',false,''",""+"","",""+"",""+"",edtavCfemeiopagdescricao_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfemeiopagdescricao_Enabled,(short)1,"text","",(short)570,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)660,(short)1,(short)-1,(short)-1,true,"","start",true,""});
         if ( GridmeipgeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 665,'',false,'"+sGXsfl_660_idx+"',660)\"";
         ROClassString = "Teste";
         // Same integer handling as the code column, but with two digits and the "Z9" mask.
         GridmeipgeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagordem_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV158CFEMeioPagOrdem), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV158CFEMeioPagOrdem), "Z9")),""+" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,665);\"","'',false,''","","",""+"",""+"",edtavCfemeiopagordem_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfemeiopagordem_Enabled,(short)1,"text","1",(short)50,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)660,(short)1,(short)-1,(short)0,true,"","end",false,""});
         if ( GridmeipgeditContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"end\" style=\""+""+"\">") ;
         }
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 666,'',false,'"+sGXsfl_660_idx+"',660)\"";
         ROClassString = "Teste";
         // The raw value keeps 22 digits with 2 decimals; the display text uses the grouped mask,
         // which pads to two decimals, and LTrim removes the blanks left by unused Z positions.
         // Client checks use valid_decimal with two decimals.
         GridmeipgeditRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfemeiopagvalor_Internalname,StringUtil.LTrim( StringUtil.NToC( AV89CFEMeioPagValor, 22, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( AV89CFEMeioPagValor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99")),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',','"+",'2'"+");"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',','"+",'2'"+");"+";gx.evt.onblur(this,666);\"","'',false,''","","",""+"",""+"",edtavCfemeiopagvalor_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfemeiopagvalor_Enabled,(short)1,"text","",(short)164,"px",(short)17,"px",(short)22,(short)0,(short)0,(short)660,(short)1,(short)-1,(short)0,true,"","end",false,""});
         send_integrity_lvl_hashes6L11( ) ;
         GridmeipgeditContainer.AddRow(GridmeipgeditRow);
         // Called after AddRow but before the counter moves, so the hidden field and its salt use
         // this row's suffix rather than the next one's.
         sendsecurityrow_66011( ) ;
         // The counter wraps to 1 only on the last page once it would pass the page size, e.g.
         // with 10 per page and index 10 it becomes 1; on other pages it simply becomes 11.
         nGXsfl_660_idx = ((subGridmeipgedit_Islastpage==1)&&(nGXsfl_660_idx+1>subGridmeipgedit_fnc_Recordsperpage( )) ? 1 : nGXsfl_660_idx+1);
         sGXsfl_660_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_660_idx), 4, 0), 4, "0");
         // Refreshed after the counter changes so anything keyed to sGXsfl_660_idx follows the new
         // row before the next call.
         SubsflControlProps_66011( ) ;
      }

      /// <summary>
      /// Hashes the formatted sequence value with the site key and writes it to a hidden field
      /// named by the same row suffix, e.g. "hsh_660_0007".
      /// </summary>
      protected void sendsecurityrow_66011( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = new GXProperties();
         // Salt combines the row suffix and the page name, e.g. "hsh_660_0007RENVIVEL031". A hash is
         // therefore bound to one row of this page.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_660_"+sGXsfl_660_idx+"RENVIVEL031");
         // The value is formatted with the same "ZZ9" mask used for the sequence column, so the
         // hash input matches the text rendered for that column.
         forbiddenHiddens.Add("CFEMeioPagSeq", context.localUtil.Format( (decimal)(AV157CFEMeioPagSeq), "ZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh"+"_660_"+sGXsfl_660_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The logged JSON lists the salt and value that went into the hash, not the hash itself.
         GXUtil.WriteLogInfo("renvivel031:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Names each control of grid 683 by appending sGXsfl_683_idx, e.g. suffix "0003" gives
      /// "vREFERDELHTML_0003".
      /// </summary>
      protected void SubsflControlProps_68312( )
      {
         edtavHtmlcferefseq_Internalname = "vHTMLCFEREFSEQ_"+sGXsfl_683_idx;
         edtavReferdelhtml_Internalname = "vREFERDELHTML_"+sGXsfl_683_idx;
         edtavCferefdatahtml_Internalname = "vCFEREFDATAHTML_"+sGXsfl_683_idx;
         edtavCferefindglobalhtml_Internalname = "vCFEREFINDGLOBALHTML_"+sGXsfl_683_idx;
         edtavCferefmotivohtml_Internalname = "vCFEREFMOTIVOHTML_"+sGXsfl_683_idx;
         edtavCferefnrohtml_Internalname = "vCFEREFNROHTML_"+sGXsfl_683_idx;
         edtavCferefseriehtml_Internalname = "vCFEREFSERIEHTML_"+sGXsfl_683_idx;
         edtavCfereftipdochtml_Internalname = "vCFEREFTIPDOCHTML_"+sGXsfl_683_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_683_fel_idx instead; both variants write the same
      /// fields, so whichever ran last decides the names in use.
      /// </summary>
      protected void SubsflControlProps_fel_68312( )
      {
         edtavHtmlcferefseq_Internalname = "vHTMLCFEREFSEQ_"+sGXsfl_683_fel_idx;
         edtavReferdelhtml_Internalname = "vREFERDELHTML_"+sGXsfl_683_fel_idx;
         edtavCferefdatahtml_Internalname = "vCFEREFDATAHTML_"+sGXsfl_683_fel_idx;
         edtavCferefindglobalhtml_Internalname = "vCFEREFINDGLOBALHTML_"+sGXsfl_683_fel_idx;
         edtavCferefmotivohtml_Internalname = "vCFEREFMOTIVOHTML_"+sGXsfl_683_fel_idx;
         edtavCferefnrohtml_Internalname = "vCFEREFNROHTML_"+sGXsfl_683_fel_idx;
         edtavCferefseriehtml_Internalname = "vCFEREFSERIEHTML_"+sGXsfl_683_fel_idx;
         edtavCfereftipdochtml_Internalname = "vCFEREFTIPDOCHTML_"+sGXsfl_683_fel_idx;
      }

   }
}
