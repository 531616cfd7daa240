/*
 * Event handlers for a paged, filtered web panel built on GeneXus. The refresh routine E22I62
 * first calls S122, which builds a filter object from the date range, status, task-type, company,
 * RUC and email fields. S122 then loads every matching item into AV9CountSDTNUC021 and one page of
 * items into AV5SDTNUC021. E22I62 turns the item count and page size AV26Mostrando2 into
 * AV33TotalPaginas, fills the page combo and enables or disables the first, previous, next and
 * last buttons. The click handlers change only the shared page number AV27PagAtual, or check the
 * filters, and then call DoAjaxRefresh so the page is reloaded with the new state.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using com.genexus;
using com.genexus.webpanels;

namespace GeneXus.Programs {
   public partial class pelnora183 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Refresh routine: reloads the data through S122, derives the page count from it, and pushes
      /// the pager state and both collections into the Ajax response.
      /// </summary>
      protected void E22I62( )
      {
         // gx_refresh_fired makes the body run at most once while the flag stays set, so the
         // reload and the addItem calls on the page combo are not repeated.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // S122 must run before the paging math below, because it fills AV9CountSDTNUC021, which
         // that math counts.
         S122 ();
         if ( returnInSub )
         {
            return  ;
         }
         // The count comes from the full matching collection, not from the current page, so
         // AV37Cont is the total number of records.
         AV37Cont = AV9CountSDTNUC021.Count;
         if ( 0 == AV37Cont )
         {
            AV34TotalRegistors = "0";
            AssignAttri("", false, "AV34TotalRegistors", AV34TotalRegistors);
            AV33TotalPaginas = 0;
            AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 18, 0));
            // The signed token is written again each time AV33TotalPaginas changes, so the hidden
            // hash always matches the value last assigned.
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            // Total pages is the count divided by the page size, rounded up. Example: 23 records
            // at 10 per page gives Trunc(2.3) = 2, and 23 % 10 = 3 > 0 adds one page, so 3. With
            // 20 records the remainder is 0 and the result stays 2.
            AV29resto = 0;
            AV33TotalPaginas = 0;
            AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            // A page size of zero skips the division, so AV33TotalPaginas stays 0 even when
            // records exist, and the combo below is treated as having no pages.
            if ( ! ( 0 == AV26Mostrando2 ) )
            {
               AV33TotalPaginas = (long)(Math.Round(NumberUtil.Trunc( (decimal)(AV37Cont)/ (decimal)(AV26Mostrando2), 0), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 18, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
               // The remainder is the number of records on a last, partial page. Any value above
               // zero needs one extra page.
               AV29resto = (decimal)((int)(AV37Cont % AV26Mostrando2));
               if ( AV29resto > Convert.ToDecimal( 0 ) )
               {
                  AV33TotalPaginas = (long)(AV33TotalPaginas+1);
                  AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 18, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
               }
            }
         }
         // The record count is formatted 10 digits wide and then trimmed, so 23 becomes "23".
         AV34TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV37Cont), 10, 0));
         AssignAttri("", false, "AV34TotalRegistors", AV34TotalRegistors);
         // With no pages the combo is disabled, offers only "0", and the current page is forced to
         // 0.
         if ( AV33TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV27PagAtual = 0;
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         }
         else if ( AV33TotalPaginas == 1 )
         {
            // With exactly one page the combo is disabled, offers only "1", and page 1 is fixed as
            // current.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV27PagAtual = 1;
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
            AV33TotalPaginas = 1;
            AssignAttri("", false, "AV33TotalPaginas", StringUtil.LTrimStr( (decimal)(AV33TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            // A current page of 0 (for example on first load) is moved to 1 before the page window
            // is built.
            if ( 0 == AV27PagAtual )
            {
               AV27PagAtual = 1;
               AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
            }
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The combo lists a window of up to 11 pages, from current-5 to current+5, clipped to
            // 1..total. Example: current 3 of 20 lists 1..8, and current 18 of 20 lists 13..20.
            AV22i = (long)(AV27PagAtual-5);
            while ( AV22i <= AV27PagAtual+5 )
            {
               if ( ( AV22i > 0 ) && ( AV22i <= AV33TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV22i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV22i), 18, 0)), 0);
               }
               AV22i = (long)(AV22i+1);
            }
         }
         // Button states: on page 1, first and previous are off, and next and last are on only
         // when there is more than one page. On the last page, next and last are off. On any other
         // page all four are on.
         if ( AV27PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV33TotalPaginas > 1 )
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
         else
         {
            // Reached only when the current page is not 1. Equal to the total means the user is on
            // the last page.
            if ( AV27PagAtual == AV33TotalPaginas )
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
         }
         // The combos' current values and the two collections are written to the Ajax response so
         // the browser shows the state computed above.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
         AssignProp("", false, cmbavFiltrofilstatus_Internalname, "Values", cmbavFiltrofilstatus.ToJavascriptSource(), true);
         cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         AssignProp("", false, cmbavFiltrofiltipotarefa_Internalname, "Values", cmbavFiltrofiltipotarefa.ToJavascriptSource(), true);
         // AV9CountSDTNUC021 holds every matching item and AV5SDTNUC021 only the current page. The
         // client receives both.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CountSDTNUC021", AV9CountSDTNUC021);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTNUC021", AV5SDTNUC021);
      }

      /// <summary>
      /// Refresh button: goes back to page 1 and reloads with the current filters.
      /// </summary>
      protected void E12I62( )
      {
         /* Shtrefresh_Click Routine */
         returnInSub = false;
         // The page is reset before DoAjaxRefresh so the reload fetches page 1 instead of the page
         // that was showing.
         AV27PagAtual = 1;
         AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
         AssignProp("", false, cmbavFiltrofilstatus_Internalname, "Values", cmbavFiltrofilstatus.ToJavascriptSource(), true);
         cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         AssignProp("", false, cmbavFiltrofiltipotarefa_Internalname, "Values", cmbavFiltrofiltipotarefa.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CountSDTNUC021", AV9CountSDTNUC021);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTNUC021", AV5SDTNUC021);
      }

      /// <summary>
      /// Load action: reloads and keeps the current page number, for example after a page was
      /// picked in the combo.
      /// </summary>
      protected void E13I62( )
      {
         /* 'OnClickCarregar' Routine */
         returnInSub = false;
         // AV27PagAtual is left unchanged here, so the reload shows the page that is already
         // selected.
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
         AssignProp("", false, cmbavFiltrofilstatus_Internalname, "Values", cmbavFiltrofilstatus.ToJavascriptSource(), true);
         cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         AssignProp("", false, cmbavFiltrofiltipotarefa_Internalname, "Values", cmbavFiltrofiltipotarefa.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CountSDTNUC021", AV9CountSDTNUC021);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTNUC021", AV5SDTNUC021);
      }

      /// <summary>
      /// Search button: checks the date range. On success it goes back to page 1 and reloads. On
      /// failure it only shows a message.
      /// </summary>
      protected void E14I62( )
      {
         /* Btnpesquisar_Click Routine */
         returnInSub = false;
         // Equal start and end dates pass. Only an end before the start is rejected.
         if ( AV17FiltroFechaFinal < AV18FiltroFechaInicial )
         {
            GXt_char1 = "";
            // pnuc037 returns the message text formatted with code 3 in GXt_char1, and that text
            // becomes the label caption. No refresh follows, so the list and page stay as they
            // were.
            new pnuc037(context ).execute(  "La fecha de inicio no puede ser mayor que la fecha final.",  3,  "", out  GXt_char1) ;
            lblTxtmensagem_Caption = GXt_char1;
            AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
         }
         else
         {
            // A new search always starts at page 1, because the old page number may not exist in
            // the new result set.
            AV27PagAtual = 1;
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
            context.DoAjaxRefresh();
         }
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
         AssignProp("", false, cmbavFiltrofilstatus_Internalname, "Values", cmbavFiltrofilstatus.ToJavascriptSource(), true);
         cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         AssignProp("", false, cmbavFiltrofiltipotarefa_Internalname, "Values", cmbavFiltrofiltipotarefa.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CountSDTNUC021", AV9CountSDTNUC021);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTNUC021", AV5SDTNUC021);
      }

      /// <summary>
      /// Previous button: goes back one page, but never below 1.
      /// </summary>
      protected void E15I62( )
      {
         /* Imagetextblock2_Click Routine */
         returnInSub = false;
         // Example: on page 1 the condition fails, the page stays 1, and the refresh still runs.
         if ( AV27PagAtual > 1 )
         {
            AV27PagAtual = (long)(AV27PagAtual-1);
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
         AssignProp("", false, cmbavFiltrofilstatus_Internalname, "Values", cmbavFiltrofilstatus.ToJavascriptSource(), true);
         cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         AssignProp("", false, cmbavFiltrofiltipotarefa_Internalname, "Values", cmbavFiltrofiltipotarefa.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CountSDTNUC021", AV9CountSDTNUC021);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTNUC021", AV5SDTNUC021);
      }

      /// <summary>
      /// Next button: goes forward one page, but never past AV33TotalPaginas as computed by the
      /// last refresh.
      /// </summary>
      protected void E16I62( )
      {
         /* Imagetextblock4_Click Routine */
         returnInSub = false;
         if ( AV27PagAtual < AV33TotalPaginas )
         {
            AV27PagAtual = (long)(AV27PagAtual+1);
            AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         }
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
         AssignProp("", false, cmbavFiltrofilstatus_Internalname, "Values", cmbavFiltrofilstatus.ToJavascriptSource(), true);
         cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         AssignProp("", false, cmbavFiltrofiltipotarefa_Internalname, "Values", cmbavFiltrofiltipotarefa.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CountSDTNUC021", AV9CountSDTNUC021);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTNUC021", AV5SDTNUC021);
      }

      /// <summary>
      /// Last button: jumps straight to AV33TotalPaginas with no check, so with zero pages the
      /// current page becomes 0.
      /// </summary>
      protected void E17I62( )
      {
         /* Imagetextblock5_Click Routine */
         returnInSub = false;
         AV27PagAtual = AV33TotalPaginas;
         AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         cmbavFiltrofilstatus.CurrentValue = StringUtil.RTrim( AV21FiltroFilStatus);
         AssignProp("", false, cmbavFiltrofilstatus_Internalname, "Values", cmbavFiltrofilstatus.ToJavascriptSource(), true);
         cmbavFiltrofiltipotarefa.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
         AssignProp("", false, cmbavFiltrofiltipotarefa_Internalname, "Values", cmbavFiltrofiltipotarefa.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9CountSDTNUC021", AV9CountSDTNUC021);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV5SDTNUC021", AV5SDTNUC021);
      }

      /// <summary>
      /// Navigates the browser to the pelnora020.aspx panel and sets the wjLocDisableFrm flag on
      /// the context.
      /// </summary>
      protected void E18I62( )
      {
         /* 'P.Configuracoes' Routine */
         returnInSub = false;
         CallWebObject(formatLink("pelnora020.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Builds the JavaScript confirm prompt used as the click action of the resend field.
      /// </summary>
      protected void S112( )
      {
         /* 'MENSAJES' Routine */
         returnInSub = false;
         AV7AuxMsgExcluir = "¿Está seguro de que desea reintenar el envío?";
         // The message is placed inside single quotes in the script, so it must contain no single
         // quote or the generated JavaScript breaks.
         edtavReenviar_Jsonclick = "confirm('"+AV7AuxMsgExcluir+"')";
      }

      /// <summary>
      /// Initialization: sets first-time default filters and fills empty dates from the time
      /// returned by pnuc140. It then builds the filter object and loads the full item list and the
      /// current page of items.
      /// </summary>
      protected void S122( )
      {
         /* 'INICIALIZACION' Routine */
         returnInSub = false;
         // AV24isFirst makes the defaults (status "R", task type 2) apply only once. Later calls
         // keep whatever the user has chosen.
         if ( ! AV24isFirst )
         {
            AV21FiltroFilStatus = "R";
            AssignAttri("", false, "AV21FiltroFilStatus", AV21FiltroFilStatus);
            AV36FiltroFilTipoTarefa = 2;
            AssignAttri("", false, "AV36FiltroFilTipoTarefa", StringUtil.LTrimStr( (decimal)(AV36FiltroFilTipoTarefa), 4, 0));
            AV24isFirst = true;
            AssignAttri("", false, "AV24isFirst", AV24isFirst);
         }
         GXt_dtime2 = AV38dataAux;
         // pnuc140 returns a date-time in GXt_dtime2, which serves as the reference point for the
         // default date range.
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         AV38dataAux = GXt_dtime2;
         // DateTime.MinValue marks an empty date. Example: if pnuc140 returns 10:30, the default
         // range is 09:30 to 10:30, since 3600 seconds are subtracted for the start.
         if ( DateTime.MinValue == AV18FiltroFechaInicial )
         {
            AV18FiltroFechaInicial = DateTimeUtil.TAdd(AV38dataAux, -3600);
            AssignAttri("", false, "AV18FiltroFechaInicial", context.localUtil.TToC( AV18FiltroFechaInicial, 10, 5, 0, 3, "/", ":", " "));
         }
         if ( DateTime.MinValue == AV17FiltroFechaFinal )
         {
            AV17FiltroFechaFinal = AV38dataAux;
            AssignAttri("", false, "AV17FiltroFechaFinal", context.localUtil.TToC( AV17FiltroFechaFinal, 10, 5, 0, 3, "/", ":", " "));
         }
         // The filter object is rebuilt on every call, so it always reflects the filter fields as
         // they are right now.
         AV32SDTFiltrosTarefas = new SdtSDTFiltrosTarefas(context);
         AV32SDTFiltrosTarefas.gxTpr_Tipodata = 2;
         // Each change to the filter object is sent to the Ajax response again, so the client copy
         // matches after every assignment.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTFiltrosTarefas", AV32SDTFiltrosTarefas);
         AV32SDTFiltrosTarefas.gxTpr_Dataini = AV18FiltroFechaInicial;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTFiltrosTarefas", AV32SDTFiltrosTarefas);
         AV32SDTFiltrosTarefas.gxTpr_Datafim = AV17FiltroFechaFinal;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTFiltrosTarefas", AV32SDTFiltrosTarefas);
         AV32SDTFiltrosTarefas.gxTpr_Empcodigo = AV41FiltroEmpCodigo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTFiltrosTarefas", AV32SDTFiltrosTarefas);
         AV32SDTFiltrosTarefas.gxTpr_Filruc = AV20FiltroFilRUC;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTFiltrosTarefas", AV32SDTFiltrosTarefas);
         AV32SDTFiltrosTarefas.gxTpr_Filstatus = AV21FiltroFilStatus;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTFiltrosTarefas", AV32SDTFiltrosTarefas);
         AV32SDTFiltrosTarefas.gxTpr_Filemailenvio = AV19FiltroFilEmailEnvio;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTFiltrosTarefas", AV32SDTFiltrosTarefas);
         AV32SDTFiltrosTarefas.gxTpr_Filtipotarefa = AV36FiltroFilTipoTarefa;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTFiltrosTarefas", AV32SDTFiltrosTarefas);
         AV9CountSDTNUC021 = new GXBaseCollection<SdtSDTNUC021_Item> ( context, "Item", "");
         GXt_objcol_SdtSDTNUC021_Item3 = AV9CountSDTNUC021;
         // dp_filatarefascount fills a collection with every item that matches the filter. Its
         // Count is used as the total number of records.
         new dp_filatarefascount(context ).execute(  AV32SDTFiltrosTarefas, out  GXt_objcol_SdtSDTNUC021_Item3) ;
         AV9CountSDTNUC021 = GXt_objcol_SdtSDTNUC021_Item3;
         // When the count is zero, AV5SDTNUC021 is replaced by an empty collection.
         if ( 0 != AV9CountSDTNUC021.Count )
         {
            AV5SDTNUC021 = new GXBaseCollection<SdtSDTNUC021_Item> ( context, "Item", "");
            GXt_objcol_SdtSDTNUC021_Item3 = AV5SDTNUC021;
            // Fetches one page from the page size and page number. On a first refresh AV27PagAtual
            // can still be 0 here, since E22I62 moves it to 1 only after this routine returns. The
            // long page number is cast to int for the call.
            new dp_filatarefas(context ).execute(  AV32SDTFiltrosTarefas,  AV26Mostrando2,  (int)(AV27PagAtual), out  GXt_objcol_SdtSDTNUC021_Item3) ;
            AV5SDTNUC021 = GXt_objcol_SdtSDTNUC021_Item3;
         }
         else
         {
            AV5SDTNUC021 = new GXBaseCollection<SdtSDTNUC021_Item> ( context, "Item", "");
         }
      }

   }

}
