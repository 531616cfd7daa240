using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class pelnora016 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes the paging state after a grid refresh. The flag keeps the body to one run per
      /// request, so the page picker and buttons are not rebuilt twice.
      /// </summary>
      protected void E231Z2( )
      {
         if ( ! gx_refresh_fired )
         {
            gx_refresh_fired = true;
            returnInSub = false;
            GXt_char1 = AV35auxLongvarchar;
            // Any non-blank text returned here replaces the message label. Blank text leaves the
            // label as it was.
            new pnuc038(context ).execute(  "", out  GXt_char1) ;
            AV35auxLongvarchar = GXt_char1;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35auxLongvarchar)) )
            {
               lblTxtmensagem_Caption = AV35auxLongvarchar;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            // The page size is set and published before the page count is read below, so the count
            // and picker use the same size.
            subGrddados_Rows = AV28Mostrando2;
            GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
            // The picker is emptied first because every branch below adds only the items for the
            // current state.
            cmbavPagatual.removeAllItems();
            AV16TotalPaginas = subGrddados_fnc_Pagecount( );
            AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
            // With no pages the picker stays disabled with a single "0" item, and both the current
            // page and the total are forced to 0.
            if ( subGrddados_fnc_Pagecount( ) == 0 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("0", "0", 0);
               AV16TotalPaginas = 0;
               AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
               AV14PagAtual = 0;
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
            }
            else if ( subGrddados_fnc_Pagecount( ) == 1 )
            {
               cmbavPagatual.Enabled = 0;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               cmbavPagatual.addItem("1", "1", 0);
               AV14PagAtual = 1;
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
               AV16TotalPaginas = 1;
               AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
            }
            else
            {
               cmbavPagatual.Enabled = 1;
               AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
               // The picker lists a window of up to 11 pages centred on the current one, clipped
               // to 1..page count. For example, current page 3 of 20 lists pages 1 to 8, and page
               // 18 of 20 lists 13 to 20. The loop counter is a short, so very large page counts
               // would not fit it.
               AV30i = (short)(subGrddados_fnc_Currentpage( )-5);
               while ( AV30i <= subGrddados_fnc_Currentpage( ) + 5 )
               {
                  // Values outside 1..page count are skipped, so the window shrinks near either
                  // end instead of shifting.
                  if ( ( AV30i > 0 ) && ( AV30i <= subGrddados_fnc_Pagecount( ) ) )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV30i), 8, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV30i), 4, 0)), 0);
                  }
                  AV30i = (short)(AV30i+1);
               }
               AV14PagAtual = (int)(subGrddados_fnc_Currentpage( ));
               AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 8, 0));
            }
            AV45AuxTotalRegistros = subGrddados_fnc_Recordcount( );
            // The total record count is shown with group separators, for example 1234567 as
            // 1,234,567.
            AV48TotalRegistros = context.localUtil.Format( (decimal)(AV45AuxTotalRegistros), "Z,ZZZ,ZZZ,ZZ9");
            AssignAttri("", false, "AV48TotalRegistros", AV48TotalRegistros);
            // On the first page, First and Previous are disabled. Next and Last are enabled only
            // when there is more than one page. Both the CSS class and the Enabled flag are set,
            // so the look and the behaviour stay in step.
            if ( subGrddados_fnc_Currentpage( ) == 1 )
            {
               bttBtn_primeiro_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 0;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 0;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               if ( subGrddados_fnc_Pagecount( ) > 1 )
               {
                  bttBtn_proximo_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                  bttBtn_proximo_Enabled = 1;
                  AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                  bttBtn_ultimo_Class = "paginacao_ativa";
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                  bttBtn_ultimo_Enabled = 1;
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
               }
               else
               {
                  bttBtn_proximo_Class = "paginacao_inativa";
                  AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
                  bttBtn_proximo_Enabled = 0;
                  AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
                  bttBtn_ultimo_Class = "paginacao_inativa";
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
                  bttBtn_ultimo_Enabled = 0;
                  AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
               }
            }
            else if ( subGrddados_fnc_Currentpage( ) == subGrddados_fnc_Pagecount( ) )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 0;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_inativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 0;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            else
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
               bttBtn_primeiro_Enabled = 1;
               AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
               bttBtn_anterior_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
               bttBtn_anterior_Enabled = 1;
               AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
               bttBtn_proximo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
               bttBtn_proximo_Enabled = 1;
               AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
               bttBtn_ultimo_Class = "paginacao_ativa";
               AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
               bttBtn_ultimo_Enabled = 1;
               AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
            }
            // The picker's selected value is set last, after the page variable has been settled by
            // the branches above.
            cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
            AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Returns the grid to the first page, then reapplies the page size from the page-size
      /// variable. Going back to page 1 keeps the current page inside the new page count.
      /// </summary>
      protected void E121Z2( )
      {
         returnInSub = false;
         subgrddados_firstpage( ) ;
         subGrddados_Rows = AV28Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// The picker's chosen page is passed straight to the grid, which moves to that page.
      /// </summary>
      protected void E131Z2( )
      {
         returnInSub = false;
         subgrddados_gotopage( AV14PagAtual) ;
      }

      /// <summary>
      /// The First, Previous, Next and Last handlers each move the grid, force an ajax refresh so
      /// the refresh handler rebuilds the picker and buttons, and then reselect the current page in
      /// the picker.
      /// </summary>
      protected void E141Z2( )
      {
         returnInSub = false;
         subgrddados_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E151Z2( )
      {
         returnInSub = false;
         subgrddados_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E161Z2( )
      {
         returnInSub = false;
         subgrddados_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E171Z2( )
      {
         returnInSub = false;
         subgrddados_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Opening the entry popup requires both the include and the alter permission values to be
      /// non-zero. Otherwise a permission message naming the object is shown and nothing opens.
      /// </summary>
      protected void E181Z2( )
      {
         returnInSub = false;
         if ( ( AV13ObjUsrIncluir != 0 ) && ( AV10ObjUsrAlterar != 0 ) )
         {
            GXt_int2 = AV39StatusDGI;
            // A status of 2 blocks the popup and shows the looked-up error text in the message
            // label instead. Any other status opens the entry page.
            new pnuc255(context ).execute( out  GXt_int2) ;
            AV39StatusDGI = GXt_int2;
            if ( AV39StatusDGI == 2 )
            {
               GXt_char1 = AV40ErrorDsc;
               new pcfe025(context ).execute(  761,  0, out  GXt_char1) ;
               AV40ErrorDsc = GXt_char1;
               GXt_char1 = "";
               new pnuc037(context ).execute(  AV40ErrorDsc,  4,  "", out  GXt_char1) ;
               lblTxtmensagem_Caption = GXt_char1;
               AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
            }
            else
            {
               // The entry page opens as a fixed 600x400 window with no return parameters. The
               // refresh after it reloads the grid.
               AV21Window.Url = formatLink("pelnora017.aspx") ;
               AV21Window.SetReturnParms(new Object[] {});
               AV21Window.Autoresize = 0;
               AV21Window.Width = 600;
               AV21Window.Height = 400;
               context.NewWindow(AV21Window);
               context.DoAjaxRefresh();
            }
         }
         else
         {
            GXt_char1 = "";
            new pnuc037(context ).execute(  "Ud. no posee los permisos necesarios para ejecutar esta acción.",  2,  "Es necesario permiso para agregar el objeto \""+AV38SisObjNome+"\"", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // The picker selection is reapplied whether or not the popup opened.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 8, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// The row-action handlers are identical. Each opens the detail page for the current row's
      /// code and RUC with the fixed mode "DSP". The parameters get a checksum appended and are
      /// encrypted with the site key, so the detail page receives them as one encrypted query
      /// string. Changing the parameter order or count here must match what the detail page reads.
      /// </summary>
      protected void E241Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         // Disables the form while the navigation to the detail page is in progress.
         context.wjLocDisableFrm = 1;
      }

      protected void E251Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      protected void E261Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      protected void E271Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      protected void E281Z2( )
      {
         returnInSub = false;
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "tnuc016.aspx"+UrlEncode(StringUtil.LTrimStr(A257RecCodigo,10,0)) + "," + UrlEncode(StringUtil.RTrim(A258RecRUC)) + "," + UrlEncode(StringUtil.RTrim("DSP"));
         CallWebObject(formatLink("tnuc016.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// The layout is written by a chain of methods. Each "wb_table" method opens its markup and
      /// calls the next one, and each matching "e" method closes that markup and continues the
      /// chain. When the flag is false no HTML is written, but the chain is still walked so every
      /// step runs in the same order.
      /// </summary>
      protected void wb_table1_2_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The outer table fills the full available width.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA016.htm");
            GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Emisores Electrónicos", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA016.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The header row is left open here. Its cells and rows are closed in the matching end
            // method once the nested tables are written.
            wb_table2_10_1Z2( true) ;
         }
         else
         {
            wb_table2_10_1Z2( false) ;
         }
      }

      protected void wb_table2_10_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<br/>") ;
            wb_table3_49_1Z2( true) ;
         }
         else
         {
            wb_table3_49_1Z2( false) ;
         }
      }

      protected void wb_table3_49_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The grid's wrapped mode is set before the grid control starts, because the closing
            // code below depends on it.
            GrddadosContainer.SetWrapped(nGXWrapped);
            /*  Grid Control  */
            StartGridControl66( ) ;
         }
         // This block runs only when the grid has just finished rendering. The rendered row count
         // is the last used index minus 1.
         if ( wbEnd == 66 )
         {
            wbEnd = 0;
            nRC_GXsfl_66 = (int)(nGXsfl_66_idx-1);
            // A wrapped grid only needs its table and div closed. An unwrapped grid instead emits
            // an empty container div plus its data as hidden fields for the client script.
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", (Object)(GrddadosContainer), subGrddados_Internalname);
               // The full grid definition is sent only on a normal page load. Ajax and SPA
               // requests already have it and need only the current values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
               }
               else
               {
                  // On a normal page load the values field is written as raw HTML. Ajax and SPA
                  // requests use the hidden-field helper so the value travels in the response.
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            wb_table4_77_1Z2( true) ;
         }
         else
         {
            wb_table4_77_1Z2( false) ;
         }
      }

      protected void wb_table4_77_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_1Z2e( true) ;
         }
         else
         {
            wb_table1_2_1Z2e( false) ;
         }
      }

      protected void wb_table4_77_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The pagination area is a table inside a div with the "paginacao" class. The nested
            // tables hold the record total, then the navigation buttons and the picker.
            GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table5_81_1Z2( true) ;
         }
         else
         {
            wb_table5_81_1Z2( false) ;
         }
      }

      protected void wb_table5_81_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_77_1Z2e( true) ;
         }
         else
         {
            wb_table4_77_1Z2e( false) ;
         }
      }

      protected void wb_table5_81_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection2_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table6_85_1Z2( true) ;
         }
         else
         {
            wb_table6_85_1Z2( false) ;
         }
      }

      protected void wb_table6_85_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table7_106_1Z2( true) ;
         }
         else
         {
            wb_table7_106_1Z2( false) ;
         }
      }

      protected void wb_table7_106_1Z2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_81_1Z2e( true) ;
         }
         else
         {
            wb_table5_81_1Z2e( false) ;
         }
      }

      protected void wb_table7_106_1Z2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Each button's CSS class and Enabled flag come from the fields set in the refresh
            // handler, so the buttons render in the state it chose. Clicks are tied to grid 66 so
            // they run as grid events.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'PRIMEIRO\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'E\\'ANTERIOR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA016.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table8_112_1Z2( true) ;
         }
         else
         {
            wb_table8_112_1Z2( false) ;
         }
      }
   }
}
