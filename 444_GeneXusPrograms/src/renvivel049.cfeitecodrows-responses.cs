/*
 * Implements the server side of a web panel that takes six positional parameters, renders its page
 * and writes the rows of its editable grids (122, 127 and 143). setparameters converts each
 * parameter and sends it to the Ajax response together with a signed token computed over its
 * picture-formatted text. getresponse swaps in a local message list, runs PA7M2, WS7M2 and WE7M2
 * in that order with wrapped output on, then restores the caller's list. Each sendrow method first
 * renames the grid's controls through its SubsflControlProps method, picks a line class, writes
 * the cells, adds the row, emits a hashed hidden field and advances the shared row index. The
 * control internal names and the row index fields are shared state, so the rename, render and
 * advance steps must run in that order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.DataTypes;
using C = GeneXus.Core.Cryptography;
using GeneXus.Data.GxExceptions;
using GeneXus.Mail;
using GeneXus.Client;
using GeneXus.Drawing;
using GeneXus.Encryption;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Events;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class renvivel049 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Objects are created and initialized first, and the parameters are assigned only after
      /// that. Each value then goes to the response twice: as trimmed display text, and as a
      /// gxhash_ token signed over the picture-formatted text.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Parameter 0 goes through Convert.ToInt64, which throws on text that is not numeric. For
         // example, 42 is sent as "42", but the token is built from the 10-place "ZZZZZZZZZ9"
         // picture, which keeps leading blanks.
         AV6EmpCodigo = Convert.ToInt64(((object)getParm(obj,0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6EmpCodigo), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6EmpCodigo), "ZZZZZZZZZ9"), context));
         // Convert.ToInt16 throws OverflowException for values outside the short range. The token
         // uses the three-place "ZZ9" picture, matching Str width 3.
         AV7CFEtipo = Convert.ToInt16(((object)getParm(obj,1)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7CFEtipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV7CFEtipo), 3, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7CFEtipo), "ZZ9"), context));
         // A direct cast: a non-string parameter throws InvalidCastException. The "@!" picture
         // uppercases the text and RTrim drops trailing blanks before signing, so "ab " is signed
         // as "AB".
         AV8CFESerie = (string)(((object)getParm(obj,2)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8CFESerie", AV8CFESerie);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV8CFESerie, "@!")), context));
         // The int parameter is shown with width 7 and signed with the seven-place "ZZZZZZ9"
         // picture.
         AV9CFENumero = Convert.ToInt32(((object)getParm(obj,3)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9CFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV9CFENumero), 7, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV9CFENumero), "ZZZZZZ9"), context));
         AV10CFEIteSeq = Convert.ToInt16(((object)getParm(obj,4)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10CFEIteSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10CFEIteSeq), 3, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFEITESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10CFEIteSeq), "ZZ9"), context));
         // Parameter 5 is read as a long, with the same 10-place picture as parameter 0.
         AV115CAESeq = Convert.ToInt64(((object)getParm(obj,5)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV115CAESeq", StringUtil.LTrim( StringUtil.Str( (decimal)(AV115CAESeq), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCAESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV115CAESeq), "ZZZZZZZZZ9"), context));
      }

      /// <summary>
      /// Output is written through the context, not returned, which is why the result is an empty
      /// string.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         // Wrapped mode stays on only between the PA/WS/WE calls and cleanup, and is switched off
         // again before returning.
         context.SetWrapped(true);
         PA7M2( ) ;
         WS7M2( ) ;
         WE7M2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Registers the theme stylesheet named after the current theme, with a cache-invalidation
      /// query, and then each script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         bool outputEnabled = isOutputEnabled( );
         // Jscriptsrc is read with a 1-based index, so the loop runs from 1 to Count inclusive. An
         // empty list adds no scripts.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201991717114712", true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds three scripts in fixed order. The first is versioned by the cache token, the second
      /// by the build number, and the page's own script by a fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 126726), false);
         context.AddJavascriptSource("renvivel049.js", "?201991717114713", false);
      }

      /// <summary>
      /// Gives the four grid-122 controls per-row names by appending the four-digit row index. Row
      /// 3 gives "vCFEITECODSEQ_0003". It must run before a row is rendered so that each row's
      /// controls get distinct names.
      /// </summary>
      protected void SubsflControlProps_1222( )
      {
         edtavItecoddelhtml_Internalname = "vITECODDELHTML_"+sGXsfl_122_idx;
         edtavCfeitecodseq_Internalname = "vCFEITECODSEQ_"+sGXsfl_122_idx;
         edtavCfeitecodtpocodigo_Internalname = "vCFEITECODTPOCODIGO_"+sGXsfl_122_idx;
         edtavCfeitecodcodigo_Internalname = "vCFEITECODCODIGO_"+sGXsfl_122_idx;
      }

      /// <summary>
      /// Same renaming as SubsflControlProps_1222, but keyed by sGXsfl_122_fel_idx instead of the
      /// current render index.
      /// </summary>
      protected void SubsflControlProps_fel_1222( )
      {
         edtavItecoddelhtml_Internalname = "vITECODDELHTML_"+sGXsfl_122_fel_idx;
         edtavCfeitecodseq_Internalname = "vCFEITECODSEQ_"+sGXsfl_122_fel_idx;
         edtavCfeitecodtpocodigo_Internalname = "vCFEITECODTPOCODIGO_"+sGXsfl_122_fel_idx;
         edtavCfeitecodcodigo_Internalname = "vCFEITECODCODIGO_"+sGXsfl_122_fel_idx;
      }

      /// <summary>
      /// Renders one grid-122 row from the current AV values and then advances nGXsfl_122_idx, so
      /// repeated calls fill consecutive rows.
      /// </summary>
      protected void sendrow_1222( )
      {
         SubsflControlProps_1222( ) ;
         WB7M0( ) ;
         GridcfeitecodRow = GXWebRow.GetNew(context,GridcfeitecodContainer);
         // Styles 0 to 3 choose the line class. Any other value, or an empty base class, leaves
         // Linesclass as the previous row set it.
         if ( subGridcfeitecod_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcfeitecod_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcfeitecod_Class, "") != 0 )
            {
               subGridcfeitecod_Linesclass = subGridcfeitecod_Class+"Odd";
            }
         }
         else if ( subGridcfeitecod_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridcfeitecod_Backstyle = 0;
            subGridcfeitecod_Backcolor = subGridcfeitecod_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcfeitecod_Class, "") != 0 )
            {
               subGridcfeitecod_Linesclass = subGridcfeitecod_Class+"Uniform";
            }
         }
         else if ( subGridcfeitecod_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridcfeitecod_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcfeitecod_Class, "") != 0 )
            {
               subGridcfeitecod_Linesclass = subGridcfeitecod_Class+"Odd";
            }
            subGridcfeitecod_Backcolor = 0;
         }
         else if ( subGridcfeitecod_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridcfeitecod_Backstyle = 1;
            // Report style alternates by row: index 1 gives (0 % 2) = 0, which is "Odd", and index
            // 2 gives 1, which is "Even". The background colour is 0 in both cases.
            if ( (int)(((decimal)((nGXsfl_122_idx-1))/ (decimal)(1)) % (decimal)(2)) == 0 )
            {
               subGridcfeitecod_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridcfeitecod_Class, "") != 0 )
               {
                  subGridcfeitecod_Linesclass = subGridcfeitecod_Class+"Odd";
               }
            }
            else
            {
               subGridcfeitecod_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridcfeitecod_Class, "") != 0 )
               {
                  subGridcfeitecod_Linesclass = subGridcfeitecod_Class+"Even";
               }
            }
         }
         // The tr and td markup is written only when the container is wrapped (1). Otherwise the
         // row exists only through the column properties added to GridcfeitecodRow.
         if ( GridcfeitecodContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\"" + subGridcfeitecod_Linesclass + "\" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\"" + sGXsfl_122_idx + "\">") ;
         }
         if ( GridcfeitecodContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         // Focus handlers are attached only when the control is both enabled and visible. The
         // handler carries this row's index string and grid number 122.
         TempTags = " " + ((edtavItecoddelhtml_Enabled!=0)&&(edtavItecoddelhtml_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 123,'"+""+"',false,'"+sGXsfl_122_idx+"',122)\"" : " ");
         ROClassString = "";
         // The delete-HTML column is bound to a click event named "EVITECODDELHTML.CLICK." plus
         // the row index, which ties each click to its own row.
         GridcfeitecodRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavItecoddelhtml_Internalname,(string)AV81IteCodDelHTML,(string)AV81IteCodDelHTML,TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavItecoddelhtml_Enabled!=0)&&(edtavItecoddelhtml_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,123);\"" : " "),"'"+""+"'"+",false,"+"'"+"EVITECODDELHTML.CLICK."+sGXsfl_122_idx+"'","","","","",edtavItecoddelhtml_Jsonclick,(short)5,"","",ROClassString,"","",(short)-1,edtavItecoddelhtml_Enabled,(short)0,"text","",(short)17,"px",(short)17,"px",(int)(0x200000),(short)0,(short)1,(short)122,(short)0,(short)0,(short)-1,(bool)true,"GeneXus\\Html","left",(bool)false});
         if ( GridcfeitecodContainer.GetWrapped() == 1 )
         {
            // The sequence cell is written with display:none, so the value travels with the row
            // but is not shown.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\"display:none;\">") ;
         }
         TempTags = " " + ((edtavCfeitecodseq_Enabled!=0)&&(edtavCfeitecodseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 124,'"+""+"',false,'"+sGXsfl_122_idx+"',122)\"" : " ");
         ROClassString = "";
         // The sequence is sent as plain two-digit text via NToC and as "Z9"-formatted display
         // text. Its onchange handler first runs integer validation.
         GridcfeitecodRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CFEIteCodSeq), 2, 0, ",", "")),((edtavCfeitecodseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9")) : context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9")),TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfeitecodseq_Enabled!=0)&&(edtavCfeitecodseq_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,124);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavCfeitecodseq_Jsonclick,(short)0,"","",ROClassString,"","",(short)0,edtavCfeitecodseq_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)122,(short)0,(short)-1,(short)0,(bool)true,"","right",(bool)false});
         if ( GridcfeitecodContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         TempTags = " " + ((edtavCfeitecodtpocodigo_Enabled!=0)&&(edtavCfeitecodtpocodigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 125,'"+""+"',false,'"+sGXsfl_122_idx+"',122)\"" : " ");
         ROClassString = "Teste";
         GridcfeitecodRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodtpocodigo_Internalname,(string)AV25CFEIteCodTpoCodigo,(string)"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavCfeitecodtpocodigo_Enabled!=0)&&(edtavCfeitecodtpocodigo_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,125);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavCfeitecodtpocodigo_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfeitecodtpocodigo_Enabled,(short)1,"text","",(short)116,"px",(short)1,"row",(short)10,(short)0,(short)0,(short)122,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true});
         if ( GridcfeitecodContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         TempTags = " " + ((edtavCfeitecodcodigo_Enabled!=0)&&(edtavCfeitecodcodigo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 126,'"+""+"',false,'"+sGXsfl_122_idx+"',122)\"" : " ");
         ROClassString = "Teste";
         GridcfeitecodRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodcodigo_Internalname,(string)AV26CFEIteCodCodigo,(string)"",TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+((edtavCfeitecodcodigo_Enabled!=0)&&(edtavCfeitecodcodigo_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,126);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavCfeitecodcodigo_Jsonclick,(short)0,"Teste","",ROClassString,"","",(short)-1,edtavCfeitecodcodigo_Enabled,(short)1,"text","",(short)255,"px",(short)1,"row",(short)35,(short)0,(short)0,(short)122,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true});
         // Integrity hashes are sent and the row is added before the security field is written.
         // The security field uses sGXsfl_122_idx before it is advanced.
         send_integrity_lvl_hashes7M2( ) ;
         GridcfeitecodContainer.AddRow(GridcfeitecodRow);
         sendsecurityrow_1222( ) ;
         // The index wraps to 1 only on the last page when the next index would exceed the records
         // per page. With 10 per page and index 10 it becomes 1; otherwise it becomes 11.
         nGXsfl_122_idx = (short)(((subGridcfeitecod_Islastpage==1)&&(nGXsfl_122_idx+1>subGridcfeitecod_Recordsperpage( )) ? 1 : nGXsfl_122_idx+1));
         // Left-padded to four digits, so 7 becomes "0007", matching the suffixes used in control
         // and hidden-field names.
         sGXsfl_122_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_122_idx), 4, 0), 4, "0");
         // Renames the controls again so that they point at the row that will be rendered next.
         SubsflControlProps_1222( ) ;
         /* End function sendrow_1222 */
      }

      /// <summary>
      /// Builds "hsh_122_" + row index + "RENVIVEL049" + the "Z9"-formatted sequence, hashes it
      /// with the site key, and stores the hash in a hidden field named after the row. For index
      /// "0003" and sequence 5, the hashed text ends "RENVIVEL049 5". The plain value is also
      /// written to the log.
      /// </summary>
      protected void sendsecurityrow_1222( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh_122_"+sGXsfl_122_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens+context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9");
         GxWebStd.gx_hidden_field( context, "hsh_122_"+sGXsfl_122_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
         GXUtil.WriteLog("renvivel049:[SendSecurityCheck value for]CFEIteCodSeq:"+context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9"));
      }

      /// <summary>
      /// The sequence control is named from grid 122's current index, while the two HTML controls
      /// use grid 127's index.
      /// </summary>
      protected void SubsflControlProps_1273( )
      {
         edtavCfeitecodseq_Internalname = "vCFEITECODSEQ_"+sGXsfl_122_idx;
         edtavCfeitecodtpocodigohtml_Internalname = "vCFEITECODTPOCODIGOHTML_"+sGXsfl_127_idx;
         edtavCfeitecodcodigohtml_Internalname = "vCFEITECODCODIGOHTML_"+sGXsfl_127_idx;
      }

      /// <summary>
      /// Same as SubsflControlProps_1273, except that the HTML controls use sGXsfl_127_fel_idx. The
      /// sequence control still follows sGXsfl_122_idx.
      /// </summary>
      protected void SubsflControlProps_fel_1273( )
      {
         edtavCfeitecodseq_Internalname = "vCFEITECODSEQ_"+sGXsfl_122_idx;
         edtavCfeitecodtpocodigohtml_Internalname = "vCFEITECODTPOCODIGOHTML_"+sGXsfl_127_fel_idx;
         edtavCfeitecodcodigohtml_Internalname = "vCFEITECODCODIGOHTML_"+sGXsfl_127_fel_idx;
      }

      /// <summary>
      /// Renders one grid-127 row in the same steps as sendrow_1222: rename, choose the line class,
      /// write the cells, add the row, write the security field, advance the index.
      /// </summary>
      protected void sendrow_1273( )
      {
         SubsflControlProps_1273( ) ;
         WB7M0( ) ;
         GridcfeitecodhtmlRow = GXWebRow.GetNew(context,GridcfeitecodhtmlContainer);
         if ( subGridcfeitecodhtml_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridcfeitecodhtml_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridcfeitecodhtml_Class, "") != 0 )
            {
               subGridcfeitecodhtml_Linesclass = subGridcfeitecodhtml_Class+"Odd";
            }
         }
         else if ( subGridcfeitecodhtml_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridcfeitecodhtml_Backstyle = 0;
            subGridcfeitecodhtml_Backcolor = subGridcfeitecodhtml_Allbackcolor;
            if ( StringUtil.StrCmp(subGridcfeitecodhtml_Class, "") != 0 )
            {
               subGridcfeitecodhtml_Linesclass = subGridcfeitecodhtml_Class+"Uniform";
            }
         }
         else if ( subGridcfeitecodhtml_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridcfeitecodhtml_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridcfeitecodhtml_Class, "") != 0 )
            {
               subGridcfeitecodhtml_Linesclass = subGridcfeitecodhtml_Class+"Odd";
            }
            subGridcfeitecodhtml_Backcolor = 0;
         }
         else if ( subGridcfeitecodhtml_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridcfeitecodhtml_Backstyle = 1;
            // The same odd/even test as the grid-122 report style, applied to nGXsfl_127_idx.
            if ( (int)(((decimal)((nGXsfl_127_idx-1))/ (decimal)(1)) % (decimal)(2)) == 0 )
            {
               subGridcfeitecodhtml_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridcfeitecodhtml_Class, "") != 0 )
               {
                  subGridcfeitecodhtml_Linesclass = subGridcfeitecodhtml_Class+"Odd";
               }
            }
            else
            {
               subGridcfeitecodhtml_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridcfeitecodhtml_Class, "") != 0 )
               {
                  subGridcfeitecodhtml_Linesclass = subGridcfeitecodhtml_Class+"Even";
               }
            }
         }
         if ( GridcfeitecodhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\"" + subGridcfeitecodhtml_Linesclass + "\" style=\"\"") ;
            context.WriteHtmlText( " gxrow=\"" + sGXsfl_127_idx + "\">") ;
         }
         if ( GridcfeitecodhtmlContainer.GetWrapped() == 1 )
         {
            // The sequence cell is hidden again. Its focus and blur handlers carry grid number 127
            // instead of 122.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" "+" style=\"display:none;\">") ;
         }
         TempTags = " " + ((edtavCfeitecodseq_Enabled!=0)&&(edtavCfeitecodseq_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 128,'"+""+"',false,'"+sGXsfl_127_idx+"',127)\"" : " ");
         ROClassString = "";
         GridcfeitecodhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodseq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27CFEIteCodSeq), 2, 0, ",", "")),((edtavCfeitecodseq_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9")) : context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9")),TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+((edtavCfeitecodseq_Enabled!=0)&&(edtavCfeitecodseq_Visible!=0) ? " onblur=\""+""+";gx.evt.onblur(this,128);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavCfeitecodseq_Jsonclick,(short)0,"","",ROClassString,"","",(short)0,edtavCfeitecodseq_Enabled,(short)0,"number","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)127,(short)0,(short)-1,(short)0,(bool)false,"","right",(bool)false});
         if ( GridcfeitecodhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         // The two HTML columns get no focus or change handlers: an empty string is passed where
         // grid 122 passes TempTags.
         ROClassString = "";
         GridcfeitecodhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodtpocodigohtml_Internalname,(string)AV68CFEIteCodTpoCodigoHTML,(string)AV68CFEIteCodTpoCodigoHTML,(string)"","'"+""+"'"+",false,"+"''","","","","",edtavCfeitecodtpocodigohtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCfeitecodtpocodigohtml_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(int)(0x200000),(short)0,(short)1,(short)127,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
         if ( GridcfeitecodhtmlContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+" style=\""+""+"\">") ;
         }
         ROClassString = "";
         GridcfeitecodhtmlRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavCfeitecodcodigohtml_Internalname,(string)AV67CFEIteCodCodigoHTML,(string)AV67CFEIteCodCodigoHTML,(string)"","'"+""+"'"+",false,"+"''","","","","",edtavCfeitecodcodigohtml_Jsonclick,(short)0,"","",ROClassString,"","",(short)-1,edtavCfeitecodcodigohtml_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(int)(0x200000),(short)0,(short)1,(short)127,(short)0,(short)0,(short)-1,(bool)false,"GeneXus\\Html","left",(bool)false});
         send_integrity_lvl_hashes7M3( ) ;
         GridcfeitecodhtmlContainer.AddRow(GridcfeitecodhtmlRow);
         sendsecurityrow_1273( ) ;
         // Same wrap rule as grid 122, using grid 127's last-page flag and page size.
         nGXsfl_127_idx = (short)(((subGridcfeitecodhtml_Islastpage==1)&&(nGXsfl_127_idx+1>subGridcfeitecodhtml_Recordsperpage( )) ? 1 : nGXsfl_127_idx+1));
         sGXsfl_127_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_127_idx), 4, 0), 4, "0");
         SubsflControlProps_1273( ) ;
         /* End function sendrow_1273 */
      }

      /// <summary>
      /// Same hash construction with a "hsh_127_" prefix. It covers AV27CFEIteCodSeq, the same
      /// variable that grid 122's security field uses.
      /// </summary>
      protected void sendsecurityrow_1273( )
      {
         GXKey = Crypto.GetSiteKey( );
         forbiddenHiddens = "hsh_127_"+sGXsfl_127_idx+"RENVIVEL049";
         forbiddenHiddens = forbiddenHiddens+context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9");
         GxWebStd.gx_hidden_field( context, "hsh_127_"+sGXsfl_127_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
         GXUtil.WriteLog("renvivel049:[SendSecurityCheck value for]CFEIteCodSeq:"+context.localUtil.Format( (decimal)(AV27CFEIteCodSeq), "Z9"));
      }

      /// <summary>
      /// Names the four grid-143 controls by the padded row index, including the combo box for the
      /// subtotal/discount type column.
      /// </summary>
      protected void SubsflControlProps_1434( )
      {
         edtavItesubdescdelhtml_Internalname = "vITESUBDESCDELHTML_"+sGXsfl_143_idx;
         edtavCfeitesubdescseq_Internalname = "vCFEITESUBDESCSEQ_"+sGXsfl_143_idx;
         cmbavCfeitesubdesctipo_Internalname = "vCFEITESUBDESCTIPO_"+sGXsfl_143_idx;
         edtavCfeitesubdescvalor_Internalname = "vCFEITESUBDESCVALOR_"+sGXsfl_143_idx;
      }

      /// <summary>
      /// Same as SubsflControlProps_1434 but keyed by sGXsfl_143_fel_idx.
      /// </summary>
      protected void SubsflControlProps_fel_1434( )
      {
         edtavItesubdescdelhtml_Internalname = "vITESUBDESCDELHTML_"+sGXsfl_143_fel_idx;
         edtavCfeitesubdescseq_Internalname = "vCFEITESUBDESCSEQ_"+sGXsfl_143_fel_idx;
         cmbavCfeitesubdesctipo_Internalname = "vCFEITESUBDESCTIPO_"+sGXsfl_143_fel_idx;
         edtavCfeitesubdescvalor_Internalname = "vCFEITESUBDESCVALOR_"+sGXsfl_143_fel_idx;
      }

   }

}
