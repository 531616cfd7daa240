/*
 * Drives paging and row rendering for a grid of records on a web panel. The refresh handler runs
 * once per request, calls S112, and then sizes the grid from AV43Mostrando2. It rebuilds the
 * page-number combo around the current page, sets the state of the first/previous/next/last
 * buttons, and puts the record count into the export captions. The click handlers move the grid
 * through the subgrdcfe_* paging calls, then ask for an Ajax refresh and push the combo value to
 * the client. The load handler formats a row's amount, chooses its status class and background
 * colour, and sends the row.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Http;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Web.SessionState;
using GeneXus.Db;
using System.Web.Security;
using GeneXus.Data.NTier;
using GeneXus.Base;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class pelnora075 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler that rebuilds the pager state after the grid's page or size changes.
      /// </summary>
      protected void E239N2( )
      {
         // gx_refresh_fired makes the body run at most once per request, even when several
         // handlers trigger a refresh.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // If S112 sets returnInSub, the method stops here and the rows, combo, buttons and
         // captions keep their earlier values.
         S112( ) ;
         if (returnInSub) return;
         // The rows per page come from AV43Mostrando2. They are also written to the hidden field
         // GRDCFE_Rows so the client posts the same page size back.
         subGrdcfe_Rows = AV43Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
         cmbavPagatual.removeAllItems();
         AV69TotalPaginas = (short)(subGrdcfe_fnc_Pagecount());
         AssignAttri("", false, "AV69TotalPaginas", StringUtil.LTrimStr( (decimal)(AV69TotalPaginas), 4, 0));
         // With no pages, the combo is disabled and holds a single "0" entry, and the current page
         // is 0.
         if ( AV69TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            AV49PagAtual = 0;
            AssignAttri("", false, "AV49PagAtual", StringUtil.LTrimStr( (decimal)(AV49PagAtual), 4, 0));
         }
         else if ( AV69TotalPaginas == 1 )
         {
            // With exactly one page, the combo is disabled and shows only "1".
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV49PagAtual = 1;
            AssignAttri("", false, "AV49PagAtual", StringUtil.LTrimStr( (decimal)(AV49PagAtual), 4, 0));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The combo lists a window of up to five pages on each side of the current page. With
            // current page 8 of 10, i runs from 3 to 13 and items 3 through 10 are added. With
            // current page 3, 3-5 is -2, so i starts at 1 and items 1 through 8 are added.
            AV33i = (long)(subGrdcfe_fnc_Currentpage()-5);
            if ( AV33i < 0L )
            {
               AV33i = 1;
            }
            while ( AV33i <= subGrdcfe_fnc_Currentpage()+5 )
            {
               // This check drops window positions past the last page. It also drops 0, which
               // occurs when the current page is exactly 5 because the negative-only reset above
               // is skipped.
               if ( ( AV33i > 0 ) && ( AV33i <= AV69TotalPaginas ) )
               {
                  // Both the text and the value are trimmed, so for page numbers of up to four
                  // digits they are the same string.
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV33i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV33i), 10, 0)), 0);
               }
               AV33i = (long)(AV33i+1);
            }
            AV49PagAtual = (short)(subGrdcfe_fnc_Currentpage());
            AssignAttri("", false, "AV49PagAtual", StringUtil.LTrimStr( (decimal)(AV49PagAtual), 4, 0));
         }
         // On the first page, first and previous are inactive. Next and last become active only
         // when there is more than one page.
         if ( subGrdcfe_fnc_Currentpage() == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( subGrdcfe_fnc_Pagecount() > 1 )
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
            // On the last page (and not the first), first and previous are active, while next and
            // last are inactive.
            if ( subGrdcfe_fnc_Currentpage() == subGrdcfe_fnc_Pagecount() )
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
               // On any middle page, all four navigation buttons are active.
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
         // The total record count is kept as a trimmed string, which is reused in the export
         // captions below.
         AV71TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(subGrdcfe_fnc_Recordcount()), 10, 0));
         AssignAttri("", false, "AV71TotalRegistros", AV71TotalRegistros);
         AV99auxMsg = "Exportar Todos (" + StringUtil.Trim( AV71TotalRegistros) + ")";
         bttBtnexportar_Caption = StringUtil.Trim( AV99auxMsg);
         AssignProp("", false, bttBtnexportar_Internalname, "Caption", bttBtnexportar_Caption, true);
         bttBtnexportar2_Caption = StringUtil.Trim( AV99auxMsg);
         AssignProp("", false, bttBtnexportar2_Internalname, "Caption", bttBtnexportar2_Caption, true);
         // This selects AV49PagAtual in the combo. Sending "Values" pushes the full rebuilt item
         // list to the client.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// First-page handler that also reapplies the page size from AV43Mostrando2 before
      /// refreshing, which E159N2 does not do.
      /// </summary>
      protected void E129N2( )
      {
         /* Btn_primeiro_Click Routine */
         returnInSub = false;
         subgrdcfe_firstpage( ) ;
         subGrdcfe_Rows = AV43Mostrando2;
         GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
         // The Ajax refresh re-runs the grid refresh, and that rebuilds the combo items and the
         // button states.
         context.DoAjaxRefresh();
         // The combo value is taken from AV49PagAtual as it stands when this line runs.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Selecting a page in the combo jumps the grid to AV49PagAtual. Unlike the button handlers,
      /// this one makes no explicit Ajax refresh or combo update.
      /// </summary>
      protected void E139N2( )
      {
         /* Pagatual_Click Routine */
         returnInSub = false;
         subgrdcfe_gotopage( AV49PagAtual) ;
      }

      /// <summary>
      /// Previous-page handler, which moves back one page and then refreshes and resyncs the combo.
      /// </summary>
      protected void E149N2( )
      {
         /* Btn_anterior_Click Routine */
         returnInSub = false;
         subgrdcfe_previouspage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Jumps to the first page without touching the page size, then refreshes and resyncs the
      /// combo.
      /// </summary>
      protected void E159N2( )
      {
         /* Btn_primeiro_Click Routine */
         returnInSub = false;
         subgrdcfe_firstpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Next-page handler, which follows the same refresh-and-resync sequence as the other
      /// buttons.
      /// </summary>
      protected void E169N2( )
      {
         /* Btn_proximo_Click Routine */
         returnInSub = false;
         subgrdcfe_nextpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Last-page handler, which jumps to the final page and then refreshes and resyncs the combo.
      /// </summary>
      protected void E179N2( )
      {
         /* Btn_ultimo_Click Routine */
         returnInSub = false;
         subgrdcfe_lastpage( ) ;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV49PagAtual), 4, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs S112 on request. The returnInSub check has no further steps after it in this handler.
      /// </summary>
      protected void E209N2( )
      {
         /* 'AtualizarResultados' Routine */
         returnInSub = false;
         S112( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Per-row load handler that derives display values from the current record before the row is
      /// sent.
      /// </summary>
      private void E249N2( )
      {
         /* Grdcfe_Load Routine */
         returnInSub = false;
         // The amount is the currency field, a space, and the total formatted with thousands
         // grouping and two decimals. For example, a total of 1234.5 displays as "1,234.50" after
         // the currency.
         AV88CFETotMntPagarGrid = A57CFETotTipMoeda + " " + context.localUtil.Format( A74CFETotMntPagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
         // The selection checkbox starts unchecked for every loaded row.
         AV35isCFESelecionado = false;
         // Status 3 and 8 get the rejected class and status 5 gets the confirmed class. Statuses
         // 1, 2, 4, 6 and 9 clear the class. Any other status leaves the class as set for the
         // previous row.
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
            cmbCFEStatus_Columnclass = "";
         }
         else if ( A29CFEStatus == 9 )
         {
            cmbCFEStatus_Columnclass = "";
         }
         // Rows whose processing value is 2 get a light grey background (245,245,245). All other
         // rows are white.
         if ( A480CFEProcessamento == 2 )
         {
            AV22Cor = GXUtil.RGB(245, 245, 245);
         }
         else
         {
            AV22Cor = GXUtil.RGB(255, 255, 255);
         }
         // The same colour is applied to all eight visible columns so the whole row is shaded
         // evenly.
         chkavIscfeselecionado.BackColor = (int)(AV22Cor);
         cmbCFEtipo.BackColor = (int)(AV22Cor);
         edtCFESerie_Backcolor = (int)(AV22Cor);
         edtCFENumero_Backcolor = (int)(AV22Cor);
         edtCFERcpRazSocial_Backcolor = (int)(AV22Cor);
         edtCFEDatEmiss_Backcolor = (int)(AV22Cor);
         cmbCFEStatus.BackColor = (int)(AV22Cor);
         edtavCfetotmntpagargrid_Backcolor = (int)(AV22Cor);
         // wbStart is set to 97 unless it holds -1, which is left unchanged.
         if ( wbStart != -1 )
         {
            wbStart = 97;
         }
         // The row is sent first, then its security row, and the record counter advances only
         // after both.
         sendrow_972( ) ;
         sendsecurityrow_972( ) ;
         GRDCFE_nCurrentRecord = (long)(GRDCFE_nCurrentRecord+1);
      }

   }
}
