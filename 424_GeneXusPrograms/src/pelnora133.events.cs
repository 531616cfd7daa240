/*
 * Handles the events of a paged web page that lists daily report entries and lets the user change
 * the status of the rows they tick. The refresh routine rebuilds the page-number combo and turns
 * the first, previous, next and last buttons on or off from the current page AV25PagAtual and the
 * page count AV26TotalPaginas. The navigation handlers only change AV25PagAtual and request an
 * Ajax refresh, so the refresh routine does the actual rebuilding. The status-change handler reads
 * every posted grid row, and for each ticked row records its key and calls the status, audit and
 * log procedures with the chosen new status. Most handlers end by sending the combo values and
 * both report collections back in the Ajax response.
 */
using GeneXus;
using System;
using System.Drawing.Printing;
using System.Security;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Printer;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class pelnora133 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Refresh routine. gx_refresh_fired makes any call that finds the flag already set return at
      /// once, so one round trip cannot rebuild the combo and buttons twice.
      /// </summary>
      protected void E22EY2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The flag is set before any work is done, so a refresh requested from inside the
         // routines called below is also ignored.
         gx_refresh_fired = true;
         returnInSub = false;
         // If S112 sets returnInSub, the rest of the refresh is skipped and the combo, buttons and
         // totals keep their previous state.
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The combo is emptied before it is refilled; otherwise page numbers from earlier
         // refreshes would pile up as duplicate items.
         cmbavPagatual.removeAllItems();
         // The total is read from the count collection as it stands after S112, because the
         // collection is cleared right below and AV42TotalCFE is then the only place the number is
         // kept.
         AV42TotalCFE = (long)(AV41Count_SDT_RepDiario_Manutencao.Count);
         AssignAttri("", false, "AV42TotalCFE", StringUtil.LTrimStr( (decimal)(AV42TotalCFE), 18, 0));
         // A signed token of the total, formatted with the same 18-digit picture, is written as a
         // hidden field, so a posted-back total that differs from the signed value can be
         // detected.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV42TotalCFE), "ZZZZZZZZZZZZZZZZZ9"), context));
         AV41Count_SDT_RepDiario_Manutencao.Clear();
         // AV26TotalPaginas is tested right after S122, with no assignment to it in between here,
         // so the page count must be set by the time S122 returns.
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Three cases: no pages gives a disabled combo holding only "0" and page 0; one page
         // gives a disabled combo holding "1" and page 1; more pages give an enabled combo with a
         // window of page numbers.
         if ( AV26TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("0", "0", 0);
            // Zero is assigned again so that the attribute and its signed hidden field are both
            // sent with the response, matching the value just tested.
            AV26TotalPaginas = 0;
            AssignAttri("", false, "AV26TotalPaginas", StringUtil.LTrimStr( (decimal)(AV26TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            AV25PagAtual = 0;
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
         }
         else if ( AV26TotalPaginas == 1 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem("1", "1", 0);
            AV25PagAtual = 1;
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
            // As in the zero case, the page count is reassigned only so that it and its signed
            // token are sent again.
            AV26TotalPaginas = 1;
            AssignAttri("", false, "AV26TotalPaginas", StringUtil.LTrimStr( (decimal)(AV26TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            // The current page is saved before the loop and restored after it. The loop itself
            // never writes AV25PagAtual, so the restore mainly resends the value to the client.
            AV47AuxPagAtual = (short)(AV25PagAtual);
            // The window runs from five pages below to five pages above the current one, and only
            // numbers from 1 to the page count are added. Example: page 7 of 9 tries 2 to 12 and
            // adds 2 through 9; page 2 of 20 tries -3 to 7 and adds 1 through 7.
            AV45i = (short)(AV25PagAtual-5);
            while ( AV45i <= AV25PagAtual+5 )
            {
               if ( ( AV45i > 0 ) && ( AV45i <= AV26TotalPaginas ) )
               {
                  // The item value uses an 18-digit conversion and the shown text a 4-digit one.
                  // Both are trimmed, so they match for page numbers below 10000.
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV45i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV45i), 4, 0)), 0);
               }
               AV45i = (short)(AV45i+1);
            }
            AV25PagAtual = AV47AuxPagAtual;
            AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
         }
         // The picture suppresses leading zeros and Trim drops the padding, so a total of 1234 is
         // shown as "1234".
         AV24TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV42TotalCFE), "ZZZZZZZZZZZZZZZZZ9"));
         AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
         // Button rules: on page 1, first and previous are off, and next and last are on only when
         // there is more than one page. On the last page, next and last are off. On any other
         // page, all four are on. With zero pages the current page is 0, which equals the page
         // count, so the last-page branch runs and first and previous stay enabled.
         if ( AV25PagAtual == 1 )
         {
            // Each button gets both a CSS class, for its look, and an Enabled flag, for whether it
            // can be clicked. The two are always set as a pair.
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV26TotalPaginas > 1 )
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
            if ( AV25PagAtual == AV26TotalPaginas )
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
         // The selected value is built with the same trimmed 18-digit conversion as the item
         // values, so it matches the item for the current page.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         // Both collections are sent back so that the client sees the cleared count collection and
         // the current report list.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
      }

      /// <summary>
      /// Sets page 1 and asks for an Ajax refresh. The refresh routine then rebuilds the page
      /// window and button states for the new page.
      /// </summary>
      protected void E12EY2( )
      {
         /* Btn_primeiro_Click Routine */
         returnInSub = false;
         AV25PagAtual = 1;
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
      }

      /// <summary>
      /// Changes no variable here. The refresh that follows works from whatever value AV25PagAtual
      /// holds when the combo selection arrives.
      /// </summary>
      protected void E13EY2( )
      {
         /* Pagatual_Click Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
      }

      /// <summary>
      /// Like the first-page button, this resets the view to page 1 before refreshing.
      /// </summary>
      protected void E14EY2( )
      {
         returnInSub = false;
         AV25PagAtual = 1;
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
      }

      /// <summary>
      /// Steps back one page with no lower bound. The refresh routine turns the previous button off
      /// on page 1, and that is what keeps this handler from being reached there.
      /// </summary>
      protected void E15EY2( )
      {
         /* 'AnteriorPage' Routine */
         returnInSub = false;
         AV25PagAtual = (long)(AV25PagAtual-1);
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
      }

      /// <summary>
      /// Steps forward one page with no upper bound. It relies on the refresh routine turning the
      /// next button off on the last page.
      /// </summary>
      protected void E16EY2( )
      {
         /* 'ProximoPage' Routine */
         returnInSub = false;
         AV25PagAtual = (long)(AV25PagAtual+1);
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
      }

      /// <summary>
      /// Jumps to the page count. When there are no pages this sets page 0, the same value the
      /// refresh routine uses for that case.
      /// </summary>
      protected void E17EY2( )
      {
         /* 'UltimaPage' Routine */
         returnInSub = false;
         AV25PagAtual = AV26TotalPaginas;
         AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
      }

      /// <summary>
      /// Status-change handler. S132 runs first, and AV50isTemCFESelecionado is tested right after
      /// it, so that flag must be set by S132 or beforehand.
      /// </summary>
      protected void E18EY2( )
      {
         returnInSub = false;
         S132 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( AV50isTemCFESelecionado )
         {
            // A new status of 0 is treated as not chosen, and only an error message is shown.
            if ( AV48NovoRptStatus != 0 )
            {
               // A fresh key collection is created on each run, so keys collected by an earlier
               // click do not carry over.
               AV59SDTChavesRepDiario = new GXBaseCollection<SdtSDTChavesRepDiario_SDTChavesRepDiarioItem>( context, "SDTChavesRepDiarioItem", "");
               // AV51isMarcar stays false while the rows are processed and becomes true only after
               // every row has been handled.
               AV51isMarcar = false;
               // The number of grid rows sent by the browser is read from the nRC_GXsfl_52 form
               // field and parsed with comma and dot as the number separators.
               nRC_GXsfl_52 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_52"), ",", "."));
               nGXsfl_52_fel_idx = 0;
               while ( nGXsfl_52_fel_idx < nRC_GXsfl_52 )
               {
                  // The row index counts up from 1. On the last grid page it wraps back to 1 once
                  // it passes the records per page. Example: 3 posted rows on a page that is not
                  // the last give 1, 2, 3.
                  nGXsfl_52_fel_idx = ((subGrdrepdiario_Islastpage==1)&&(nGXsfl_52_fel_idx+1>subGrdrepdiario_fnc_Recordsperpage( )) ? 1 : nGXsfl_52_fel_idx+1);
                  // The index is padded to four digits (7 becomes "0007") and the row's control
                  // names are built from it, so the cgiGet calls below read this row's fields.
                  sGXsfl_52_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_522( ) ;
                  AV22isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                  AV33GridEmiRuc = cgiGet( edtavGridemiruc_Internalname);
                  cmbavGridrptstatus.Name = cmbavGridrptstatus_Internalname;
                  cmbavGridrptstatus.CurrentValue = cgiGet( cmbavGridrptstatus_Internalname);
                  AV34GridRptStatus = (short)(NumberUtil.Val( cgiGet( cmbavGridrptstatus_Internalname), "."));
                  // An unreadable date adds an error message, moves the focus to the field and
                  // sets wbErr, and the date becomes DateTime.MinValue. The row is still processed
                  // with that value.
                  if ( context.localUtil.VCDate( cgiGet( edtavGridrptdtaassinatura_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid Rpt Dta Assinatura"}), 1, "vGRIDRPTDTAASSINATURA");
                     GX_FocusControl = edtavGridrptdtaassinatura_Internalname;
                     wbErr = true;
                     AV35GridRptDtaAssinatura = DateTime.MinValue;
                  }
                  else
                  {
                     AV35GridRptDtaAssinatura = context.localUtil.CToD( cgiGet( edtavGridrptdtaassinatura_Internalname), 2);
                  }
                  // A sequence outside 0 to 99999 is reported as an error and replaced by 0. The
                  // receipt count below follows the same pattern with the range 0 to 9999999999.
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridrptseq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridrptseq_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDRPTSEQ");
                     GX_FocusControl = edtavGridrptseq_Internalname;
                     wbErr = true;
                     AV36GridRptSeq = 0;
                  }
                  else
                  {
                     AV36GridRptSeq = (int)(context.localUtil.CToN( cgiGet( edtavGridrptseq_Internalname), ",", "."));
                  }
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridrptqtdcomprovantes_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridrptqtdcomprovantes_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDRPTQTDCOMPROVANTES");
                     GX_FocusControl = edtavGridrptqtdcomprovantes_Internalname;
                     wbErr = true;
                     AV37GridRptQtdComprovantes = 0;
                  }
                  else
                  {
                     AV37GridRptQtdComprovantes = (long)(context.localUtil.CToN( cgiGet( edtavGridrptqtdcomprovantes_Internalname), ",", "."));
                  }
                  // If the row security check sets GxWebError, the handler returns at once. The
                  // remaining rows and the final Ajax assignments are skipped, while changes
                  // already made for earlier rows remain.
                  CheckSecurityRowEY52( sGXsfl_52_fel_idx) ;
                  if ( GxWebError != 0 )
                  {
                     return  ;
                  }
                  if ( AV22isCFESelecionado )
                  {
                     // The key item takes the row's issuer RUC, date and sequence. After each
                     // property is set, the item is pushed into the Ajax response.
                     AV60SDTChavesRepDiario_Item = new SdtSDTChavesRepDiario_SDTChavesRepDiarioItem(context);
                     AV60SDTChavesRepDiario_Item.gxTpr_Rptrucemi = AV33GridEmiRuc;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60SDTChavesRepDiario_Item", AV60SDTChavesRepDiario_Item);
                     AV60SDTChavesRepDiario_Item.gxTpr_Rptdtaassinatura = AV35GridRptDtaAssinatura;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60SDTChavesRepDiario_Item", AV60SDTChavesRepDiario_Item);
                     AV60SDTChavesRepDiario_Item.gxTpr_Rptseq = AV36GridRptSeq;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV60SDTChavesRepDiario_Item", AV60SDTChavesRepDiario_Item);
                     AV59SDTChavesRepDiario.Add(AV60SDTChavesRepDiario_Item, 0);
                     // The status procedure receives the company RUC from the global variables,
                     // not the row's issuer RUC, together with the row's date, sequence and the
                     // new status.
                     new prpt005(context ).execute(  AV38VariaveisGlobais.gxTpr_Rucempresa,  AV35GridRptDtaAssinatura,  AV36GridRptSeq,  AV48NovoRptStatus) ;
                     // The placeholders %1 to %4 are filled by StringUtil.Format with the row RUC,
                     // the date written with "-" separators, the sequence, and the description of
                     // the new status.
                     AV57auxMsg = "Reporte Diario RUT %1 Fecha %2 Seq %3 tuve su estado cambiado manualmente para %4.";
                     AV57auxMsg = StringUtil.Format( AV57auxMsg, AV33GridEmiRuc, context.localUtil.DToC( AV35GridRptDtaAssinatura, 0, "-"), StringUtil.LTrimStr( (decimal)(AV36GridRptSeq), 5, 0), gxdomainstatusreporte.getDescription(context,AV48NovoRptStatus), "", "", "", "", "");
                     // This message is passed with the logged-in user, the program name and the
                     // company code.
                     new pnuc052(context ).execute(  AV38VariaveisGlobais.gxTpr_Usuariologado,  AV57auxMsg,  AV65Pgmname,  AV38VariaveisGlobais.gxTpr_Codigoempresa) ;
                     GXt_char4 = AV57auxMsg;
                     // The text returned for code 794 replaces the message and is formatted with
                     // the status description as its first placeholder.
                     new pcfe025(context ).execute(  794,  0, out  GXt_char4) ;
                     AV57auxMsg = GXt_char4;
                     AV57auxMsg = StringUtil.Format( AV57auxMsg, gxdomainstatusreporte.getDescription(context,AV48NovoRptStatus), "", "", "", "", "", "", "", "");
                     // The log call repeats the company RUC, date and sequence, with the numbers
                     // 13, 794 and 3 passed exactly as shown.
                     new plog003(context ).execute(  AV38VariaveisGlobais.gxTpr_Rucempresa,  AV35GridRptDtaAssinatura,  AV36GridRptSeq,  13,  794,  AV57auxMsg,  AV65Pgmname,  3) ;
                  }
               }
               // When no rows were posted, the loop never runs and the index stays 0. In that case
               // the regular grid index is set to row 1 ("0001") and the control names are rebuilt
               // for it.
               if ( nGXsfl_52_fel_idx == 0 )
               {
                  nGXsfl_52_idx = 1;
                  sGXsfl_52_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_52_idx), 4, 0), 4, "0");
                  SubsflControlProps_522( ) ;
               }
               // After the loop the index is reset to 1 whether or not any row was read.
               nGXsfl_52_fel_idx = 1;
               GXt_char4 = "";
               // The caption shown in the label is the text pnuc037 returns for this message and
               // level 1. The failure branches below use level 3.
               new pnuc037(context ).execute( "¡Estado actualizado!",  1, "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
               AV51isMarcar = true;
               // S112 runs again once the status changes are done, the same routine the refresh
               // routine starts with.
               S112 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // This is reached when rows are selected but no new status was picked. Nothing is
               // changed, and the key collection keeps its earlier contents.
               GXt_char4 = "";
               new pnuc037(context ).execute( "¡Es obligatorio informar el Nuevo Estado deseado!",  3, "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
         }
         else
         {
            // This is reached when S132 leaves the selection flag false. Only the message is
            // shown.
            GXt_char4 = "";
            new pnuc037(context ).execute( "Al menos un CFE debe ser seleccionado!",  3, "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // The key collection is sent on every path that reaches this line. On the two failure
         // paths it is whatever the collection held before.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV59SDTChavesRepDiario", AV59SDTChavesRepDiario);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
      }

      /// <summary>
      /// Back button handler.
      /// </summary>
      protected void E19EY2( )
      {
         /* 'Btn_voltar' Routine */
         returnInSub = false;
         // Leaves this page for pelnora088; the form is disabled so it is not posted again while the
         // browser navigates.
         CallWebObject(formatLink("pelnora088.aspx"));
         context.wjLocDisableFrm = 1;
      }

   }

}
