/*
 * Event handlers for a web panel that pages a grid of records and formats each loaded row. The
 * refresh handler rebuilds the page-number combo, the total-record count and the state of the
 * first/previous/next/last buttons from the grid's current page and page count. The button and
 * combo handlers move the grid to another page, ask for an Ajax refresh, and push the combo's
 * selection back to the client. The row-load handler works out each row's display total, status
 * column class and background colour, then sends the row and counts it in GRDCFE_nCurrentRecord.
 * Handlers share the returnInSub flag, which a called subroutine can set to stop the caller early.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pelnora073 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void E238W2( )
      {
         // The flag makes the refresh run at most once: it is set before any work, so every later
         // call on this instance returns at once.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // If S122 sets returnInSub, the refresh ends here, and the page size, combo and buttons
         // keep their earlier values.
         S122( ) ;
         if (returnInSub) return;
         // The page size comes from AV40Mostrando2 and is also written to the GRDCFE_Rows hidden
         // field, so the client posts the same row count back.
         subGrdcfe_Rows = AV40Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
         ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).removeAllItems();
         // Total pages are read after the page size is set, so they reflect the new row count; the
         // combo was emptied just above so its items are rebuilt from scratch.
         AV67TotalPaginas = (short)(subGrdcfe_fnc_Pagecount( ));
         AssignAttri("", false, "AV67TotalPaginas", StringUtil.LTrimStr( (decimal)(AV67TotalPaginas), 4, 0));
         // With no pages the combo is disabled and offers only "0"; with exactly one page it is
         // disabled and offers only "1". Only two or more pages enable it.
         if ( AV67TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).addItem("0", "0", 0);
            AV46PagAtual = 0;
            AssignAttri("", false, "AV46PagAtual", StringUtil.LTrimStr( (decimal)(AV46PagAtual), 4, 0));
         }
         else if ( AV67TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).addItem("1", "1", 0);
            AV46PagAtual = 1;
            AssignAttri("", false, "AV46PagAtual", StringUtil.LTrimStr( (decimal)(AV46PagAtual), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The combo lists a window of up to 11 pages around the current one. For example,
            // current page 3 of 20 gives a start of -2, clamped to 1, and the loop runs to 8,
            // giving items 1 to 8; current page 10 of 12 runs 5 to 15 but stops listing after 12.
            AV32i = (long)(subGrdcfe_fnc_Currentpage( )-5);
            // Only negative starts are clamped; a start of exactly 0 (current page 5) is left as
            // is and skipped by the range test inside the loop.
            if ( AV32i < 0 )
            {
               AV32i = 1;
            }
            while ( ! ( ( AV32i > subGrdcfe_fnc_Currentpage( )+5 ) ) )
            {
               // Pages outside 1..total pages are skipped, so the window shrinks at either end
               // instead of sliding.
               if ( ( AV32i > 0 ) && ( AV32i <= AV67TotalPaginas ) )
               {
                  ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV32i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV32i), 10, 0)), 0);
               }
               AV32i = (long)(AV32i+1);
            }
            // The selected page follows the grid's own current page, not the value the user last
            // picked.
            AV46PagAtual = (short)(subGrdcfe_fnc_Currentpage( ));
            AssignAttri("", false, "AV46PagAtual", StringUtil.LTrimStr( (decimal)(AV46PagAtual), 4, 0));
         }
         // The record count is kept as trimmed text of up to 10 digits for display.
         AV69TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(subGrdcfe_fnc_Recordcount( )), 10, 0));
         AssignAttri("", false, "AV69TotalRegistros", AV69TotalRegistros);
         /* 'PAGINACAOBSSMDC' */
         if ( subGrdcfe_fnc_Currentpage( ) == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            // From page 1, next and last are enabled only when there is a second page to move to.
            if ( subGrdcfe_fnc_Pagecount( ) > 1 )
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
         else if ( subGrdcfe_fnc_Currentpage( ) == subGrdcfe_fnc_Pagecount( ) )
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
         ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
         // The whole item list is sent along with the selection, because the items were rebuilt
         // above.
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// First-page handler that, unlike E158W2, also re-applies the AV40Mostrando2 page size and
      /// its hidden field before refreshing.
      /// </summary>
      protected void E128W2( )
      {
         /* 'Btn_primeiro' Routine */
         returnInSub = false;
         subgrdcfe_firstpage( ) ;
         subGrdcfe_Rows = AV40Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
         // After the Ajax refresh is requested, the combo's selection is set from AV46PagAtual and
         // its items are sent to the client.
         context.DoAjaxRefresh();
         ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Moves the grid to the page held in AV46PagAtual, the combo's value; no explicit refresh is
      /// requested here.
      /// </summary>
      protected void E138W2( )
      {
         /* Pagatual_Click Routine */
         returnInSub = false;
         subgrdcfe_gotopage( AV46PagAtual) ;
      }

      protected void E148W2( )
      {
         /* 'Btn_anterior' Routine */
         returnInSub = false;
         subgrdcfe_previouspage( ) ;
         context.DoAjaxRefresh();
         ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same steps as E128W2 minus the page-size reset, so the grid keeps its current row count.
      /// </summary>
      protected void E158W2( )
      {
         /* 'Btn_primeiro' Routine */
         returnInSub = false;
         subgrdcfe_firstpage( ) ;
         context.DoAjaxRefresh();
         ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E168W2( )
      {
         /* 'Btn_proximo' Routine */
         returnInSub = false;
         subgrdcfe_nextpage( ) ;
         context.DoAjaxRefresh();
         ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      protected void E178W2( )
      {
         /* 'Btn_ultimo' Routine */
         returnInSub = false;
         subgrdcfe_lastpage( ) ;
         context.DoAjaxRefresh();
         ((GeneXus.WebControls.GXWebListControl)cmbavPagatual).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Only runs S122; a returnInSub set there ends the handler with no further work.
      /// </summary>
      protected void E208W2( )
      {
         /* Cfeselecionada_Click Routine */
         returnInSub = false;
         S122( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs once per grid row. It fills the row's display fields, sends the row and its security
      /// data, then advances the record counter.
      /// </summary>
      private void E248W2( )
      {
         /* Grdcfe_Load Routine */
         returnInSub = false;
         // Type 182 rows show the sum of the retained total and the fiscal-credit total, formatted
         // without group separators. Other rows show the amount to pay with comma group
         // separators. Both are prefixed by the currency code and a space.
         if ( A26CFEtipo == 182 )
         {
            AV86totalResguardo = A72CFETotMntTotRetido + A1189CFETotMntCreditoFiscal;
            AV85CFETotMntPagarGrid = A57CFETotTipMoeda + " " + context.localUtil.Format( AV86totalResguardo, "ZZZZZZZZZZZZZZ9.99");
         }
         else
         {
            AV85CFETotMntPagarGrid = A57CFETotTipMoeda + " " + context.localUtil.Format( A74CFETotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         }
         // The selection checkbox starts unchecked on every loaded row.
         AV33isCFESelecionado = false;
         // Status 3 and 8 share the rejected class, 5 gets the confirmed class and 6 the inactive
         // class. Statuses 1, 2, 4 and 9 clear the class. Any other value keeps the class set for
         // the previous row.
         if ( A29CFEStatus == 1 )
         {
            cmbCFEStatus_Columnclass = "";
         }
         else if ( A29CFEStatus == 2 )
         {
            cmbCFEStatus_Columnclass = "";
         }
         else if ( A29CFEStatus == 3 )
         {
            cmbCFEStatus_Columnclass = "a statusRejeitado";
         }
         else if ( A29CFEStatus == 8 )
         {
            cmbCFEStatus_Columnclass = "a statusRejeitado";
         }
         else if ( A29CFEStatus == 4 )
         {
            cmbCFEStatus_Columnclass = "";
         }
         else if ( A29CFEStatus == 5 )
         {
            cmbCFEStatus_Columnclass = "a statusConfirmado";
         }
         else if ( A29CFEStatus == 6 )
         {
            cmbCFEStatus_Columnclass = "a statusInativo";
         }
         else if ( A29CFEStatus == 9 )
         {
            cmbCFEStatus_Columnclass = "";
         }
         // Rows with processing value 2 get a light grey background (245,245,245); all others get
         // white, and the colour is applied to every column of the row.
         if ( A480CFEProcessamento == 2 )
         {
            AV75Cor = GeneXus.Utils.GXUtil.RGB( 245, 245, 245);
         }
         else
         {
            AV75Cor = GeneXus.Utils.GXUtil.RGB( 255, 255, 255);
         }
         chkavIscfeselecionado.BackColor = (int)(AV75Cor);
         cmbCFEtipo.BackColor = (int)(AV75Cor);
         edtCFESerie_Backcolor = (int)(AV75Cor);
         edtCFENumero_Backcolor = (int)(AV75Cor);
         edtCFERcpRazSocial_Backcolor = (int)(AV75Cor);
         edtCFEDatEmiss_Backcolor = (int)(AV75Cor);
         cmbCFEStatus.BackColor = (int)(AV75Cor);
         edtavCfetotmntpagargrid_Backcolor = (int)(AV75Cor);
         // A wbStart of -1 is left untouched; any other value is set to 69 before the row is sent.
         if ( ( wbStart != -1 ) )
         {
            wbStart = 69;
         }
         sendrow_692( ) ;
         /* Send security crc value */
         sendsecurityrow_692( ) ;
         // The counter is advanced only after both the row and its security row have been sent.
         GRDCFE_nCurrentRecord = (long)(GRDCFE_nCurrentRecord+1);
      }
   }

}
