/*
 * Renders the item-detail panel's two grids: one for codification and one for sub-discounts.
 * setparameters takes eight positional values into fields. Each value is echoed to the Ajax
 * response together with a signed token built from its formatted text. getresponse then runs
 * PA2H2, WS2H2 and WE2H2, in that order, in wrapped mode with a private message list. The wb_table
 * writers emit each grid's surrounding table. While wrapped they write plain HTML headers;
 * otherwise they serialize the grid's properties and columns. A grid is closed only when wbEnd
 * equals that grid's id, 18 or 30.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Linq;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Storage;
namespace GeneXus.Programs
{
   public partial class renvivel014 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Reads parameters 0 to 7 in a fixed order, so callers must pass them in that order.
      /// createObjects and initialize run first, so any values they give these fields are
      /// overwritten by the parameters.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // The direct cast throws InvalidCastException if parameter 0 is not a string; a null
         // stays null.
         AV46TabelnorteRia = (string)(getParm( obj, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46TabelnorteRia", AV46TabelnorteRia);
         // The token is built from the right-trimmed formatted text rather than the raw field, so
         // trailing spaces in the value do not change it.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vTABELNORTERIA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV46TabelnorteRia, "")), context));
         AV44EmpRuc = (string)(getParm( obj, 1));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EmpRuc", AV44EmpRuc);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV44EmpRuc, "")), context));
         // Convert.ToInt16 throws OverflowException outside -32768..32767 and FormatException for
         // non-numeric text. For example, 12 is echoed as Str(12,4,0) left-trimmed to "12", while
         // the token uses the "ZZZ9" picture.
         AV45EmpCodDGISucursal = Convert.ToInt16(getParm( obj, 2));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45EmpCodDGISucursal), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPCODDGISUCURSAL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV45EmpCodDGISucursal), "ZZZ9"), context));
         // Int64 field: the echo uses a width of 10 and the token uses a ten-position picture, so
         // values above ten digits overflow both formats.
         AV11EmpCodigo = Convert.ToInt64(getParm( obj, 3));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11EmpCodigo), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV11EmpCodigo), "ZZZZZZZZZ9"), context));
         // Three-position width and the "ZZ9" picture; Convert.ToInt16 still accepts values up to
         // 32767.
         AV12CFETipo = Convert.ToInt16(getParm( obj, 4));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12CFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12CFETipo), 3, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFETIPO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12CFETipo), "ZZ9"), context));
         AV13CFESerie = (string)(getParm( obj, 5));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13CFESerie", AV13CFESerie);
         // Unlike the other string parameters, the series is formatted with the "@!" picture
         // before being trimmed and hashed, so its token depends on that picture.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFESERIE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV13CFESerie, "@!")), context));
         // Int32 field formatted with a width of 7 and the "ZZZZZZ9" picture for both echo and
         // token.
         AV14CFENumero = Convert.ToInt32(getParm( obj, 6));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14CFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFENUMERO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV14CFENumero), "ZZZZZZ9"), context));
         // Last positional parameter; it uses the same three-position width and picture as the
         // type at index 4.
         AV15CFEIteSeq = Convert.ToInt16(getParm( obj, 7));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15CFEIteSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(AV15CFEIteSeq), 3, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "gxhash_vCFEITESEQ", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV15CFEIteSeq), "ZZ9"), context));
      }

      /// <summary>
      /// Swaps the context message list for LclMsgLst during rendering and restores the saved list
      /// afterwards. Messages raised by the three steps therefore go to the local list.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // While nGXWrapped stays 1, include_jscripts adds no scripts, and both grid writers pass
         // 1 to SetWrapped and take their plain-HTML branch.
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         context.SetWrapped(true);
         // These three steps run in a fixed order, after SetWrapped(true) and before cleanup.
         PA2H2( ) ;
         WS2H2( ) ;
         WE2H2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         // The page content is written to the context by the steps above; the method itself
         // returns an empty string.
         return "" ;
      }

      /// <summary>
      /// Empty body: calling this has no effect.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation query string. It then walks
      /// Form.Jscriptsrc from index 1 to Count inclusive, which is 1-based, so an empty collection
      /// adds nothing.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each listed script is trimmed and added with a fixed query string and the third
            // argument true, unlike the false used in include_jscripts.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20195161151722", true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Scripts are added only when not wrapped; getresponse sets nGXWrapped to 1, so that path
         // adds none here.
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false);
            // Uses the build number as the query string, whereas the other two scripts use a token
            // and a fixed string.
            context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 126726), false);
            context.AddJavascriptSource("renvivel014.js", "?20195161151722", false);
         }
      }

      /// <summary>
      /// Builds the internal names of the codification grid's three edit controls by appending the
      /// current row index. If sGXsfl_18_idx is "0001", the first name becomes
      /// "vCFEITECODSEQ_0001".
      /// </summary>
      protected void SubsflControlProps_182( )
      {
         edtavCfeitecodseq_Internalname = "vCFEITECODSEQ_"+sGXsfl_18_idx;
         edtavCfeitecodcodigo_Internalname = "vCFEITECODCODIGO_"+sGXsfl_18_idx;
         edtavCfeitecodtpocodigo_Internalname = "vCFEITECODTPOCODIGO_"+sGXsfl_18_idx;
      }

      /// <summary>
      /// Writes the same three fields from the alternate index sGXsfl_18_fel_idx, so whichever of
      /// the two methods ran last decides the names in use.
      /// </summary>
      protected void SubsflControlProps_fel_182( )
      {
         edtavCfeitecodseq_Internalname = "vCFEITECODSEQ_"+sGXsfl_18_fel_idx;
         edtavCfeitecodcodigo_Internalname = "vCFEITECODCODIGO_"+sGXsfl_18_fel_idx;
         edtavCfeitecodtpocodigo_Internalname = "vCFEITECODTPOCODIGO_"+sGXsfl_18_fel_idx;
      }

      /// <summary>
      /// Writes the sub-discount grid's table. The opening part is written only when wbgen is true.
      /// The closing part depends only on wbEnd being 30, not on wbgen.
      /// </summary>
      protected void wb_table3_23_2H2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Content Table */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock30_Internalname, "Sub-descuentos", "", "", lblTextblock30_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL014.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            // The wrapped mode is pushed into the container and read back. Everything below
            // branches on the container's value rather than on nGXWrapped directly.
            GrditesubdescContainer.SetWrapped(nGXWrapped);
            if ( GrditesubdescContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrditesubdescContainerDivS\" data-gxgridid=\"30\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrditesubdesc_Internalname, subGrditesubdesc_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Chooses the title style from Backcolorstyle. With 0, the title back style is 0
               // and the class suffix is "Title". With 1, the title back color copies Allbackcolor
               // and the suffix is "UniformTitle". Any other value gives back style 1 with
               // "Title". For example, class "Grid" with style 1 gives "GridUniformTitle".
               if ( subGrditesubdesc_Backcolorstyle == 0 )
               {
                  subGrditesubdesc_Titlebackstyle = 0;
                  // When the class is empty, Linesclass is left unchanged and keeps whatever value
                  // it already had.
                  if ( StringUtil.Len( subGrditesubdesc_Class) > 0 )
                  {
                     subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Title";
                  }
               }
               else
               {
                  subGrditesubdesc_Titlebackstyle = 1;
                  if ( subGrditesubdesc_Backcolorstyle == 1 )
                  {
                     subGrditesubdesc_Titlebackcolor = subGrditesubdesc_Allbackcolor;
                     if ( StringUtil.Len( subGrditesubdesc_Class) > 0 )
                     {
                        subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrditesubdesc_Class) > 0 )
                     {
                        subGrditesubdesc_Linesclass = subGrditesubdesc_Class+"Title";
                     }
                  }
               }
               // The sequence column is emitted but hidden with display:none. Header order
               // (sequence, type, value) matches the column order used in the unwrapped branch.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrditesubdesc_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFEIte Sub Desc Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrditesubdesc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo de sub-descuento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrditesubdesc_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Valor de sub-descuento") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // In wrapped mode only GridName is set on the container, because the headers were
               // written directly as HTML.
               GrditesubdescContainer.AddObjectProperty("GridName", "Grditesubdesc");
            }
            else
            {
               GrditesubdescContainer.AddObjectProperty("GridName", "Grditesubdesc");
               // In unwrapped mode the container carries the header, class, spacing, colors and
               // selection settings, which are serialized later when the grid closes.
               GrditesubdescContainer.AddObjectProperty("Header", subGrditesubdesc_Header);
               GrditesubdescContainer.AddObjectProperty("Class", "Grid tab_master");
               GrditesubdescContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Backcolorstyle), 1, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Borderwidth), 4, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("CmpContext", "");
               GrditesubdescContainer.AddObjectProperty("InMasterPage", "false");
               // Each column gets a new GXWebColumn holding the current field value and its
               // Enabled flag. The columns are added in header order: sequence, type, value.
               GrditesubdescColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Sequence is formatted with width 2 and no decimals, so values above 99 do not fit
               // that width.
               GrditesubdescColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21CFEIteSubDescSeq), 2, 0, ".", "")));
               GrditesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdescseq_Enabled), 5, 0, ".", "")));
               GrditesubdescContainer.AddColumnProperties(GrditesubdescColumn);
               GrditesubdescColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Sub-discount type is formatted with a width of one digit.
               GrditesubdescColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22CFEIteSubDescTipo), 1, 0, ".", "")));
               GrditesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdesctipo_Enabled), 5, 0, ".", "")));
               GrditesubdescContainer.AddColumnProperties(GrditesubdescColumn);
               GrditesubdescColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The value is already decimal and is formatted with width 22 and 2 decimals; 12.5
               // becomes "12.50" after LTrim.
               GrditesubdescColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV23CFEIteSubDescValor, 22, 2, ".", "")));
               GrditesubdescColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitesubdescvalor_Enabled), 5, 0, ".", "")));
               GrditesubdescContainer.AddColumnProperties(GrditesubdescColumn);
               // The selection, hover and collapse settings are converted to integer text with
               // fixed widths, for example 9 digits for the colors.
               GrditesubdescContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Selectedindex), 4, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Allowselection), 1, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Selectioncolor), 9, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Allowhovering), 1, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Hoveringcolor), 9, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Allowcollapsing), 1, 0, ".", "")));
               GrditesubdescContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditesubdesc_Collapsed), 1, 0, ".", "")));
            }
         }
         // The grid is closed only when wbEnd matches its id, 30. Resetting wbEnd to 0 stops a
         // later check from closing it twice.
         if ( ( wbEnd == 30 ) )
         {
            wbEnd = 0;
            // The row count is one less than the next row index. An index of 4 records 3 rows, and
            // an index of 1 records 0 rows.
            nRC_GXsfl_30 = (short)(nGXsfl_30_idx-1);
            // Wrapped output only needs to close the HTML table and div opened above.
            if ( GrditesubdescContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               // Unwrapped output writes an empty placeholder div and attaches the grid to the
               // Ajax response, so the grid's content travels as data.
               context.WriteHtmlText( "<div id=\""+"GrditesubdescContainerDiv\""+" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grditesubdesc", GrditesubdescContainer);
               // The full JavaScript source is written only for ordinary page requests. Ajax and
               // SPA requests receive just the values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrditesubdescContainerData", GrditesubdescContainer.ToJavascriptSource());
               }
               // The values field is always written when the grid closes: via gx_hidden_field for
               // Ajax or SPA requests, and otherwise as a literal input tag with a single-quoted
               // value.
               if ( ( context.isAjaxRequest( ) ) || ( context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrditesubdescContainerDataV", GrditesubdescContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrditesubdescContainerDataV"+"\" value='"+GrditesubdescContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The matching end method gets true after the closing tags are written and false when
            // this pass does not close the grid.
            wb_table3_23_2H2e( true) ;
         }
         else
         {
            wb_table3_23_2H2e( false) ;
         }
      }

      /// <summary>
      /// Writes the codification grid's table in the same way as the sub-discount writer, using
      /// grid id 18 and its own fields. The opening is gated by wbgen and the closing by wbEnd.
      /// </summary>
      protected void wb_table2_11_2H2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Content Table */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblTextblock37_Internalname, "Codificación", "", "", lblTextblock37_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_RENVIVEL014.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            GrditecodContainer.SetWrapped(nGXWrapped);
            if ( GrditecodContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"GrditecodContainerDivS\" data-gxgridid=\"18\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrditecod_Internalname, subGrditecod_Internalname, "", "Grid tab_master", 0, "", "", 0, 0, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Same title-style choice as the other grid: 0 gives "Title", 1 gives
               // "UniformTitle" with the shared back color, and other values give "Title" with
               // back style 1. An empty class leaves Linesclass unchanged.
               if ( subGrditecod_Backcolorstyle == 0 )
               {
                  subGrditecod_Titlebackstyle = 0;
                  if ( StringUtil.Len( subGrditecod_Class) > 0 )
                  {
                     subGrditecod_Linesclass = subGrditecod_Class+"Title";
                  }
               }
               else
               {
                  subGrditecod_Titlebackstyle = 1;
                  if ( subGrditecod_Backcolorstyle == 1 )
                  {
                     subGrditecod_Titlebackcolor = subGrditecod_Allbackcolor;
                     if ( StringUtil.Len( subGrditecod_Class) > 0 )
                     {
                        subGrditecod_Linesclass = subGrditecod_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGrditecod_Class) > 0 )
                     {
                        subGrditecod_Linesclass = subGrditecod_Class+"Title";
                     }
                  }
               }
               // Hidden sequence column. The two visible headers here are left-aligned, unlike the
               // right-aligned headers in the sub-discount grid.
               context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrditecod_Linesclass+"\"  style=\"display:none;\" >") ;
               context.SendWebValue( "CFEIte Cod Seq") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrditecod_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Código") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrditecod_Linesclass+"\"  style=\"\" >") ;
               context.SendWebValue( "Tipo de codificación") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               GrditecodContainer.AddObjectProperty("GridName", "Grditecod");
            }
            else
            {
               GrditecodContainer.AddObjectProperty("GridName", "Grditecod");
               GrditecodContainer.AddObjectProperty("Header", subGrditecod_Header);
               GrditecodContainer.AddObjectProperty("Class", "Grid tab_master");
               GrditecodContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Backcolorstyle), 1, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Borderwidth), 4, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("CmpContext", "");
               GrditecodContainer.AddObjectProperty("InMasterPage", "false");
               GrditecodColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The sequence uses width 2. The code and its codification type are passed as
               // strings without numeric formatting.
               GrditecodColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18CFEIteCodSeq), 2, 0, ".", "")));
               GrditecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodseq_Enabled), 5, 0, ".", "")));
               GrditecodContainer.AddColumnProperties(GrditecodColumn);
               GrditecodColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrditecodColumn.AddObjectProperty("Value", AV20CFEIteCodCodigo);
               GrditecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodcodigo_Enabled), 5, 0, ".", "")));
               GrditecodContainer.AddColumnProperties(GrditecodColumn);
               GrditecodColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GrditecodColumn.AddObjectProperty("Value", AV19CFEIteCodTpoCodigo);
               GrditecodColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCfeitecodtpocodigo_Enabled), 5, 0, ".", "")));
               GrditecodContainer.AddColumnProperties(GrditecodColumn);
               // The selection and hover settings are serialized with the same widths as in the
               // sub-discount grid, so both grids are configured consistently.
               GrditecodContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Selectedindex), 4, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Allowselection), 1, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Selectioncolor), 9, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Allowhovering), 1, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Hoveringcolor), 9, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Allowcollapsing), 1, 0, ".", "")));
               GrditecodContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrditecod_Collapsed), 1, 0, ".", "")));
            }
         }
         // Closes only when wbEnd equals 18 and then resets it to 0, so the closing tags and data
         // fields are written once per pass.
         if ( ( wbEnd == 18 ) )
         {
            wbEnd = 0;
            // As with the other grid, the index after the last row minus one gives the row count;
            // an index of 1 means an empty grid.
            nRC_GXsfl_18 = (short)(nGXsfl_18_idx-1);
            if ( GrditecodContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrditecodContainerDiv\""+" "+sStyleString+">"+"</div>") ;
               // The grid is sent through the Ajax response under "_Grditecod". The hidden fields
               // below carry its data for full-page and Ajax or SPA requests respectively.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grditecod", GrditecodContainer);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrditecodContainerData", GrditecodContainer.ToJavascriptSource());
               }
               if ( ( context.isAjaxRequest( ) ) || ( context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrditecodContainerDataV", GrditecodContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrditecodContainerDataV"+"\" value='"+GrditecodContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Calls the end method with true after the table is closed, and with false in the
            // branch below when wbEnd did not match.
            wb_table2_11_2H2e( true) ;
         }
         else
         {
            wb_table2_11_2H2e( false) ;
         }
      }

   }

}
