/*
 * Handles the paging events of a web panel that lists records in grid 66, and writes the panel's
 * nested HTML tables. The refresh handler works out the page count from AV7TotalRegistros and the
 * page size AV6Mostrando2, refills the page combo and sets the style and enabled state of the four
 * pager buttons. The click and combo handlers move AV12PagAtual and call the grid's page routines.
 * The drawing methods read the button fields that the refresh sets, so the refresh must run before
 * the pager is drawn for that state to show. The drawing methods form a chain: each wb_table
 * method opens its markup and calls the next inner one, and each method ending in "e" closes its
 * markup and calls the closer of the table around it, so a false argument skips output but keeps
 * the chain going.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
public partial class pelnora037 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
protected void E195O2()
      {
         // The refresh body runs at most once while gx_refresh_fired stays true, so repeated
         // refresh triggers in one request do not rebuild the combo and buttons twice.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // S122 may set returnInSub to stop the refresh early, in which case the message, page
         // count and pager are left as they were.
         S122 ();
         if ( returnInSub )
         {
            return  ;
         }
         GXt_char4 = AV35auxHTML;
         // pnuc038 is called with an empty input and fills GXt_char4 through its out parameter;
         // the temporary is needed because the result goes through an out argument before it is
         // copied back.
         new pnuc038(context ).execute( "", out  GXt_char4) ;
         AV35auxHTML = GXt_char4;
         // The label caption is only replaced when the returned HTML is not blank after
         // right-trimming, so an empty result keeps the previous message.
         if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV35auxHTML)) )
         {
            lblTxtmensagem_Caption = AV35auxHTML;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         // The grid page size follows AV6Mostrando2 and is also written to the GRDDADOS_Rows
         // hidden field so the client grid uses the same row count.
         subGrddados_Rows = AV6Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         // Page count is the truncated quotient, corrected upward below when there is a remainder;
         // AV6Mostrando2 must be nonzero here. Example: 23 records at 10 per page gives Trunc(2.3)
         // = 2.
         AV30TotalPaginas = (long)Math.Round(NumberUtil.Trunc( AV7TotalRegistros/ (decimal)(AV6Mostrando2), 0), 18, MidpointRounding.ToEven);
         AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
         // The signed token is rebuilt from the formatted value every time AV30TotalPaginas
         // changes, so the hidden hash always matches the value last sent to the client.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         // The combo is emptied before one of the branches below refills it, so old page numbers
         // never remain.
         cmbavPagatual.removeAllItems();
         // A partial last page adds one page: 23 mod 10 = 3, so 2 becomes 3 pages; with 20 records
         // the remainder is 0 and the count stays 2.
         if ( NumberUtil.Mod( AV7TotalRegistros, AV6Mostrando2) != 0 )
         {
            AV30TotalPaginas = (long)(AV30TotalPaginas+1);
            AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         // With no records the combo is disabled and holds only "0", and the current page is
         // forced to 0.
         if ( AV30TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV30TotalPaginas = 0;
            AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            AV12PagAtual = 0;
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         }
         else if ( AV30TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV12PagAtual = 1;
            AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
            AV30TotalPaginas = 1;
            AssignAttri("", false, "AV30TotalPaginas", StringUtil.LTrimStr( (decimal)(AV30TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // Otherwise the combo lists a window of up to eleven pages, from five below to five
            // above the current page, clipped to 1..AV30TotalPaginas. Example: page 3 of 20 lists
            // 1 to 8; page 18 of 20 lists 13 to 20.
            AV32i = (short)(AV12PagAtual-5);
            while ( AV32i <= AV12PagAtual+5 )
            {
               // Numbers outside the valid range are skipped rather than added, which keeps the
               // window inside the real pages near either end.
               if ( ( AV32i > 0 ) && ( AV32i <= AV30TotalPaginas ) )
               {
                  // The item value is formatted with width 9 and the shown text with width 4, both
                  // trimmed, so they read the same for page numbers up to four digits.
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV32i), 9, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV32i), 4, 0)), 0);
               }
               AV32i = (short)(AV32i+1);
            }
         }
         // On the first page the "first" and "previous" buttons get the inactive class and are
         // disabled; "next" and "last" are active only if there is more than one page.
         if ( AV12PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV30TotalPaginas > 1 )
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
         else if ( AV12PagAtual == AV30TotalPaginas )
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
         // The combo's selected value is set after the list is rebuilt, and its full item list is
         // sent to the client through the Values property.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         // The two type combos are re-selected from AV38GRepTipo and AV44GRepTipCFE, formatted to
         // widths 2 and 3.
         cmbavGreptipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0));
         cmbavGreptipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0));
      }
      /// <summary>
      /// Start event: positions the grid on its first page, sets the page size and asks for an Ajax
      /// refresh so the grid and pager are drawn with these values.
      /// </summary>
      protected void E125O2( )
      {
         /* Start Routine */
         returnInSub = false;
         subgrddados_firstpage( ) ;
         AV12PagAtual = 1;
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         subGrddados_Rows = AV6Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavGreptipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV38GRepTipo), 2, 0));
         cmbavGreptipcfe.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV44GRepTipCFE), 3, 0));
      }

      /// <summary>
      /// AV12PagAtual already holds the page picked in the combo when this runs, so the grid simply
      /// jumps to that page.
      /// </summary>
      protected void E135O2( )
      {
         /* Pagatual_Controlvaluechanged Routine */
         returnInSub = false;
         subgrddados_gotopage( AV12PagAtual) ;
      }

      /// <summary>
      /// Advances one page; the handler does not check the upper bound itself and relies on the
      /// refresh disabling "next" on the last page.
      /// </summary>
      protected void E205O2( )
      {
         /* Bttbtn_proximo_Click Routine */
         returnInSub = false;
         AV12PagAtual = (int)(AV12PagAtual+1);
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         subgrddados_gotopage( AV12PagAtual) ;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Resets to page 1 through subgrddados_firstpage rather than gotopage, then re-selects 1 in
      /// the combo.
      /// </summary>
      protected void E145O2( )
      {
         /* Bttbtn_primeiro_Click Routine */
         returnInSub = false;
         AV12PagAtual = 1;
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         subgrddados_firstpage( ) ;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Goes back one page; the lower bound relies on "previous" being disabled on page 1 by the
      /// refresh.
      /// </summary>
      protected void E155O2( )
      {
         /* Bttbtn_anterior_Click Routine */
         returnInSub = false;
         AV12PagAtual = (int)(AV12PagAtual-1);
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         subgrddados_gotopage( AV12PagAtual) ;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same steps as the "next" click: adds one to AV12PagAtual, moves the grid there and updates
      /// the combo selection.
      /// </summary>
      protected void E165O2( )
      {
         returnInSub = false;
         AV12PagAtual = (int)(AV12PagAtual+1);
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         subgrddados_gotopage( AV12PagAtual) ;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Jumps to the page count computed by the last refresh, narrowing it from long to int for
      /// AV12PagAtual.
      /// </summary>
      protected void E175O2( )
      {
         /* Bttbtn_ultimo_Click Routine */
         returnInSub = false;
         AV12PagAtual = (int)(AV30TotalPaginas);
         AssignAttri("", false, "AV12PagAtual", StringUtil.LTrimStr( (decimal)(AV12PagAtual), 9, 0));
         subgrddados_gotopage( AV12PagAtual) ;
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12PagAtual), 9, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Sets a one-hour time window that ends now: the end is the current time and the start is
      /// that time shifted by AV48Hora hours.
      /// </summary>
      protected void S112( )
      {
         /* 'CLCULA.FECHA.ACTUAL' Routine */
         returnInSub = false;
         AV34FilFinRepFchHora = DateTimeUtil.Now( context);
         AssignAttri("", false, "AV34FilFinRepFchHora", context.localUtil.TToC( AV34FilFinRepFchHora, 8, 8, 0, 3, "/", ":", " "));
         AV33FilIniRepFchHora = AV34FilFinRepFchHora;
         AssignAttri("", false, "AV33FilIniRepFchHora", context.localUtil.TToC( AV33FilIniRepFchHora, 8, 8, 0, 3, "/", ":", " "));
         AV48Hora = -1;
         // TAdd takes seconds, so 3600 * -1 moves the start back one hour. Example: an end of
         // 14:30 gives a start of 13:30.
         AV33FilIniRepFchHora = DateTimeUtil.TAdd( AV33FilIniRepFchHora, 3600*(AV48Hora));
         AssignAttri("", false, "AV33FilIniRepFchHora", context.localUtil.TToC( AV33FilIniRepFchHora, 8, 8, 0, 3, "/", ":", " "));
      }

      private void E215O2( )
      {
         /* Actpaginaatual_Controlvaluechanged Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Outermost table: writes the title row, then opens the cell for the next table and hands
      /// over to wb_table2_10_5O2.
      /// </summary>
      protected void wb_table1_3_5O2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:14px")+"\">") ;
            /* DIV Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTxttitulo_Internalname, lblTxttitulo_Caption, "", "", lblTxttitulo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "", 0, "", 1, 1, 0, 1, "HLP_PELNORA037.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:52px")+"\">") ;
            wb_table2_10_5O2( true) ;
         }
         else
         {
            wb_table2_10_5O2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell opened by the outer table, draws the search button that raises EENTER for
      /// grid 66, and starts the grid in a full-width cell.
      /// </summary>
      protected void wb_table2_10_5O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button child */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'',false,'',0)\"";
            ClassString = "btn-primario btn-md mt10";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtnpesquisar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Buscar", bttBtnpesquisar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;"+"width:100%")+"\">") ;
            /*  Grid Control  */
            GrddadosContainer.SetWrapped((int)(nGXWrapped));
            StartGridControl66( ) ;
         }
         // The grid is closed and the pager drawn only once wbEnd reaches 66; in every other case
         // the pager chain is still called with false so the closers keep running.
         if ( wbEnd == 66 )
         {
            wbEnd = 0;
            // nGXsfl_66_idx points one past the last row written, so subtracting one gives the
            // number of grid rows.
            nRC_GXsfl_66 = (int)(nGXsfl_66_idx-1);
            if ( GrddadosContainer.GetWrapped() == 1 )
            {
               // A wrapped grid is already inline HTML, so closing it only needs the table and div
               // end tags.
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               // An unwrapped grid is drawn on the client: an empty container div is written and
               // the grid data is registered with the Ajax response.
               context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>");
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grddados", (Object)GrddadosContainer, subGrddados_Internalname);
               // The full JavaScript grid definition is emitted only on a normal page load; Ajax
               // and SPA requests send only the row values in a hidden field, and a normal load
               // writes those values as a plain input.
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
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            // Moves on to the pager area below the grid.
            wb_table3_76_5O2( true) ;
         }
         else
         {
            wb_table3_76_5O2( false) ;
         }
      }

      /// <summary>
      /// Ends the outermost table and passes control to its closer, wb_table1_3_5O2e.
      /// </summary>
      protected void wb_table3_76_5O2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* End of table */
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_5O2e( true) ;
         }
         else
         {
            wb_table1_3_5O2e( false) ;
         }
      }

      /// <summary>
      /// Opens the full-width pager table and the div with class "paginacao", then draws the inner
      /// table.
      /// </summary>
      protected void wb_table3_76_5O2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* DIV Control */
            GxWebStd.gx_div_start( context, divSection7_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
            wb_table4_80_5O2( true) ;
         }
         else
         {
            wb_table4_80_5O2( false) ;
         }
      }

      /// <summary>
      /// Closes the "paginacao" div, the pager row and the pager table, then returns to the outer
      /// closer.
      /// </summary>
      protected void wb_table4_80_5O2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_76_5O2e( true) ;
         }
         else
         {
            wb_table3_76_5O2e( false) ;
         }
      }

      /// <summary>
      /// Opens the table that holds the total area and the page list, with the "total_pag" div in
      /// its first cell.
      /// </summary>
      protected void wb_table4_80_5O2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* DIV Control */
            GxWebStd.gx_div_start( context, divSection5_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
            wb_table5_84_5O2( true) ;
         }
         else
         {
            wb_table5_84_5O2( false) ;
         }
      }

      /// <summary>
      /// Closes the "total_pag" div, opens a second cell with the "lista_pag" div and draws the
      /// button table inside it.
      /// </summary>
      protected void wb_table5_84_5O2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* DIV Control */
            GxWebStd.gx_div_start( context, divSection6_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
            wb_table6_105_5O2( true) ;
         }
         else
         {
            wb_table6_105_5O2( false) ;
         }
      }

      /// <summary>
      /// Closes the "lista_pag" div and the row and table opened in wb_table4_80_5O2.
      /// </summary>
      protected void wb_table6_105_5O2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_80_5O2e( true) ;
         }
         else
         {
            wb_table4_80_5O2e( false) ;
         }
      }

      /// <summary>
      /// Draws the "first" and "previous" buttons; their class and enabled state come from the
      /// fields set by the refresh, so the refresh must run first for them to show correctly.
      /// </summary>
      protected void wb_table6_105_5O2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button child */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 108,'',false,'',0)\"";
            ClassString = bttBtn_primeiro_Class;
            StyleString = "";
            // Clicking the button sets grid 66 as the event's grid and raises the 'PRIMEIRO'
            // event.
            GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA037.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 109,'',false,'',0)\"";
            ClassString = bttBtn_anterior_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The middle cell between the button groups is filled by wb_table7_111_5O2.
            wb_table7_111_5O2( true) ;
         }
         else
         {
            wb_table7_111_5O2( false) ;
         }
      }

      /// <summary>
      /// Closes the middle cell and draws the "next" and "last" buttons in a new cell, again taking
      /// class and enabled state from the refresh fields.
      /// </summary>
      protected void wb_table7_111_5O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button child */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 126,'',false,'',0)\"";
            ClassString = bttBtn_proximo_Class;
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA037.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 127,'',false,'',0)\"";
            ClassString = bttBtn_ultimo_Class;
            StyleString = "";
            // Clicking the button raises the 'ULTIMO' event with grid 66 as the event's grid.
            GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(66), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA037.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // After the button table is closed, control climbs back through the closers of the
            // enclosing tables.
            wb_table6_105_5O2e( true) ;
         }
         else
         {
            wb_table6_105_5O2e( false) ;
         }
      }

}
}
