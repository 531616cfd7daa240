/*
 * Drives a paged grid of CFE records on a web form, answering the form's Ajax events. E29EV2 runs
 * on refresh: it rebuilds the page-number combo around the current page and sets the first,
 * previous, next and last buttons active or inactive. The load, filter and navigation handlers
 * only set AV36PagAtual and call context.DoAjaxRefresh, so page limits are applied by the refresh
 * handler. E18EV2 reads every posted row of grid 85 and changes the status of each checked CFE,
 * then writes a result message. All handlers share the page fields, returnInSub and the two SDT
 * collections, and each ends by sending the combo value and those collections back in the Ajax
 * response.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Notifications;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class alnoren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh handler. It runs its body once per request: a second call returns at once while
      /// gx_refresh_fired is true.
      /// </summary>
      protected void E29EV2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // Reset so that a stop requested inside S112 can be told apart from one left over from an
         // earlier subroutine.
         returnInSub = false;
         /* Start of After( refresh) rules */
         S112 ();
         // If S112 asks to stop, the combo is not cleared and none of the paging state below is
         // rebuilt.
         if (returnInSub) return;
         /* End of After( refresh) rules */
         cmbavPagatual.removeAllItems();
         // The total is read before the collection is cleared, so moving the Clear above this line
         // would make AV38TotalCFE 0.
         AV38TotalCFE = AV81Count_SDT_CFE_Manutencao.Count;
         AssignAttri("", false, "AV38TotalCFE", StringUtil.LTrimStr( (decimal)(AV38TotalCFE), 18, 0));
         // Writes a signed token of the total, formatted with the same 18-digit picture, into a
         // hidden field beside the value.
         GxWebStd.gx_hidden_field( context, "gxhash_vTOTALCFE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV38TotalCFE), "ZZZZZZZZZZZZZZZZZ9"), context));
         AV81Count_SDT_CFE_Manutencao.Clear();
         // AV37TotalPaginas is tested right after S122 returns, and S122's stop request is
         // honoured first.
         S122 ();
         if (returnInSub) return;
         // With no pages the combo is disabled and holds a single item "0", and the current page
         // becomes 0.
         if ( AV37TotalPaginas == 0 )
         {
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem(((decimal)(0)).ToString(), ((decimal)(0)).ToString(), 0);
            AV37TotalPaginas = 0;
            AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV37TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
            AV36PagAtual = 0;
            AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
         }
         else if ( AV37TotalPaginas == 1 )
         {
            // With one page the combo is disabled and holds only "1", and the current page is
            // forced to 1.
            cmbavPagatual.Enabled = 0;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            cmbavPagatual.addItem(((decimal)(1)).ToString(), ((decimal)(1)).ToString(), 0);
            AV36PagAtual = 1;
            AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
            AV37TotalPaginas = 1;
            AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV37TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
         }
         else
         {
            // With several pages the combo lists a window of up to 11 pages, five on each side of
            // the current page, clipped to the range 1 to AV37TotalPaginas.
            cmbavPagatual.Enabled = 1;
            AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
            AV41AuxPagAtual = (short)(AV36PagAtual);
            // Example: page 3 of 20 makes AV42i run from -2 to 8, and the bounds test keeps items
            // 1 to 8. Page 18 of 20 runs from 13 to 23 and keeps 13 to 20.
            AV42i = (long)(AV36PagAtual-5);
            while ( AV42i <= AV36PagAtual+5 )
            {
               if ( ( AV42i > 0 ) && ( AV42i <= AV37TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV42i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV42i), 18, 0)), 0);
               }
               AV42i = (long)(AV42i+1);
            }
            AV36PagAtual = AV41AuxPagAtual;
            AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
         }
         // Total record count as trimmed text, using the same picture as the hidden token above.
         AV35TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV38TotalCFE), "ZZZZZZZZZZZZZZZZZ9"));
         AssignAttri("", false, "AV35TotalRegistors", AV35TotalRegistors);
         // On page 1 the first and previous buttons get class paginacao_inativa and are disabled.
         // The next and last buttons are active only when there is more than one page.
         if ( AV36PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
            bttBtn_primeiro_Enabled = 0;
            AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
            bttBtn_anterior_Class = "paginacao_inativa";
            AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
            bttBtn_anterior_Enabled = 0;
            AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
            if ( AV37TotalPaginas > 1 )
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
            // With zero pages the current page is 0, so the test above fails and this one matches,
            // because 0 equals 0.
            if ( AV36PagAtual == AV37TotalPaginas )
            {
               // On the last page only the first and previous buttons stay active.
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
               // On a page strictly between the first and last pages, all four buttons are active.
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
         // The selected value is set after the items are rebuilt, so that it matches one of the
         // new entries.
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         // The cleared count collection and the grid SDT are both sent back in the response.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// Grid load starts at page 1 and asks for a refresh, which rebuilds the combo and buttons
      /// for that page.
      /// </summary>
      protected void E12EV2( )
      {
         /* Gridmensagens_Load Routine */
         returnInSub = false;
         AV36PagAtual = 1;
         AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// A change of CFE type keeps the current page. Only the series change below resets it to 1.
      /// </summary>
      protected void E13EV2( )
      {
         /* Cfetipo_Controlvaluechanged Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// A change of series goes back to page 1 before the refresh, since the old page may not
      /// exist for the new filter.
      /// </summary>
      protected void E14EV2( )
      {
         /* Cfeserie_Controlvaluechanged Routine */
         returnInSub = false;
         AV36PagAtual = 1;
         AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// No lower bound is checked here. The refresh handler disables this button on page 1.
      /// </summary>
      protected void E15EV2( )
      {
         /* 'Btn_Anterior' Routine */
         returnInSub = false;
         AV36PagAtual = (long)(AV36PagAtual-1);
         AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// No upper bound is checked here. The refresh handler disables this button on the last page.
      /// </summary>
      protected void E16EV2( )
      {
         /* 'Btn_Proximo' Routine */
         returnInSub = false;
         AV36PagAtual = (long)(AV36PagAtual+1);
         AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// Jumps to the page count as held on the server at this moment. The refresh then rebuilds
      /// the combo window around it.
      /// </summary>
      protected void E17EV2( )
      {
         /* 'Btn_Ultimo' Routine */
         returnInSub = false;
         AV36PagAtual = AV37TotalPaginas;
         AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
         context.DoAjaxRefresh();
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }

      /// <summary>
      /// Status-change button. AV49isTemCFESelecionado is tested after S132 returns, and S132 can
      /// stop the whole handler through returnInSub.
      /// </summary>
      protected void E18EV2( )
      {
         /* Bttbtnatualizarstatus_Click Routine */
         returnInSub = false;
         S132 ();
         if (returnInSub) return;
         if ( AV49isTemCFESelecionado )
         {
            // A new status of 0 counts as not chosen. pnuc037 returns the caption shown in the
            // message label, with level 3 here.
            if ( AV46NovoCFEStatus == 0 )
            {
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Es obligatorio informar el Nuevo Estado deseado!",  3,  "", out  GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
            }
            else
            {
               // Counters and the key collection start fresh on each click, so the totals in the
               // message cover this click only.
               AV52CFEAnuladoOrAutorizado = 0;
               AV54CountStatusAlterado = 0;
               AV62SDTChavesCFE = new GXBaseCollection<SdtSDTChavesCFE_SDTChavesCFEItem>( context, "SDTChavesCFEItem", "");
               AV61isMarcar = false;
               // The posted row count is parsed with "," and "." as separators and rounded half to
               // even.
               nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
               nGXsfl_85_fel_idx = 0;
               while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
               {
                  // The index normally advances by one. When the grid is on its last page and the
                  // next index would pass the records-per-page count, it goes back to 1.
                  nGXsfl_85_fel_idx = ((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
                  // Zero-padded four-character row suffix, e.g. row 7 gives "0007". The cgiGet
                  // calls below follow SubsflControlProps_fel_852 for this row.
                  sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_852( ) ;
                  AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                  AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
                  AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
                  // A number outside 0 to 9999999 adds an error, moves focus and sets wbErr. The
                  // row still goes on with number 0.
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                     GX_FocusControl = edtavGridcfenumero_Internalname;
                     wbErr = true;
                     AV22gridCFENumero = 0;
                  }
                  else
                  {
                     AV22gridCFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
                  }
                  // Dates are checked with format 2. A failed date adds an error and is kept as
                  // DateTime.MinValue, but the row is not skipped.
                  if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatemiss_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Emiss"}), 1, "vGRIDCFEDATEMISS");
                     GX_FocusControl = edtavGridcfedatemiss_Internalname;
                     wbErr = true;
                     AV23GridCFEDatEmiss = DateTime.MinValue;
                  }
                  else
                  {
                     AV23GridCFEDatEmiss = context.localUtil.CToD( cgiGet( edtavGridcfedatemiss_Internalname), 2);
                  }
                  if ( context.localUtil.VCDate( cgiGet( edtavGridcfedatassinatura_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Grid CFEDat Assinatura"}), 1, "vGRIDCFEDATASSINATURA");
                     GX_FocusControl = edtavGridcfedatassinatura_Internalname;
                     wbErr = true;
                     AV24GridCFEDatAssinatura = DateTime.MinValue;
                  }
                  else
                  {
                     AV24GridCFEDatAssinatura = context.localUtil.CToD( cgiGet( edtavGridcfedatassinatura_Internalname), 2);
                  }
                  AV33GridCFERcpRazSocial = cgiGet( edtavGridcfercprazsocial_Internalname);
                  AV18CFETotMntPagarGrid = cgiGet( edtavCfetotmntpagargrid_Internalname);
                  AV26GridCFEStatus = cgiGet( edtavGridcfestatus_Internalname);
                  cmbavCfetipo.Name = cmbavCfetipo_Internalname;
                  cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
                  // Type and status come from the combos' posted values, parsed with "." as the
                  // decimal point and rounded half to even to a short.
                  AV58CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
                  cmbavCfestatus.Name = cmbavCfestatus_Internalname;
                  cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
                  AV59CFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
                  // A security failure on any row returns at once. The message and the response
                  // assignments at the end are skipped, and calls already made for earlier rows
                  // are not undone here.
                  CheckSecurityRowEV85(sGXsfl_85_fel_idx) ;
                  if ( GxWebError != 0)
                  {
                     return  ;
                  }
                  // Only checked rows are changed. Each one adds its key to AV62SDTChavesCFE. One
                  // not yet authorised (5) or annulled (6) gets the new status and raises the
                  // changed count; the others raise the count of those left as they were.
                  if ( AV19isCFESelecionado )
                  {
                     // A new item is built for each row, so every entry added to AV62SDTChavesCFE
                     // is its own object.
                     AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
                     AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
                     // The item is sent in the response after each of its three key fields is set.
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                     AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                     AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTChavesCFE_Item", AV63SDTChavesCFE_Item);
                     AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
                     if ( ( AV59CFEStatus != 5 ) && ( AV59CFEStatus != 6 ) )
                     {
                        AV54CountStatusAlterado = (short)(AV54CountStatusAlterado+1);
                        // pnuc351 gets the company code, the row's type, series and number, and
                        // the chosen new status.
                        new pnuc351(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  AV46NovoCFEStatus) ;
                        // The %1 to %4 placeholders take the grid's type text, the series, the
                        // number as text and the new status description. The remaining arguments
                        // are empty.
                        AV55auxMsg = "CFE %1 %2 %3 tuve su estado cambiado manualmente para %4.";
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrimStr( (decimal)(AV22gridCFENumero), 7, 0), gxdomainstatuscfe.getDescription(context,AV46NovoCFEStatus), "", "", "", "", "");
                        // pnuc052 receives the logged user, the formatted message, the program
                        // name and the company.
                        new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                        // The out parameter of pcfe025 replaces the seeded text with the template
                        // fetched for code 789. That template's %1 is then filled with the new
                        // status description.
                        GXt_char4 = AV55auxMsg;
                        new pcfe025(context ).execute(  789,  0, out  GXt_char4) ;
                        AV55auxMsg = GXt_char4;
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, gxdomainstatuscfe.getDescription(context,AV46NovoCFEStatus), "", "", "", "", "", "", "", "");
                        // pcfe005 gets the same key, the program name, code 789 and the message
                        // built from that template.
                        new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  789,  AV55auxMsg,  3) ;
                     }
                     else
                     {
                        AV52CFEAnuladoOrAutorizado = (short)(AV52CFEAnuladoOrAutorizado+1);
                     }
                  }
               }
               // If no row was read (posted count 0), the grid index is set to row 1 so the row
               // controls point at a valid row.
               if ( nGXsfl_85_fel_idx == 0 )
               {
                  nGXsfl_85_idx = 1;
                  sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                  SubsflControlProps_852( ) ;
               }
               nGXsfl_85_fel_idx = 1;
               // Example: 3 rows changed and 2 skipped shows "Estado de 3 CFE(s)..." at level 2. 0
               // changed and 2 skipped shows the level 3 text. No skipped rows gives the level 1
               // success text.
               if ( AV52CFEAnuladoOrAutorizado > 0 )
               {
                  if ( AV54CountStatusAlterado > 0 )
                  {
                     AV53auxVarchar = "Estado de %1 CFE(s) actualizado correctamente! Pero, hay %2 CFE con estado AUTORIZADO y/o ANULADO que no tuvieron su estado cambiado";
                     AV53auxVarchar = StringUtil.Format( AV53auxVarchar, StringUtil.LTrimStr( (decimal)(AV54CountStatusAlterado), 4, 0), StringUtil.LTrimStr( (decimal)(AV52CFEAnuladoOrAutorizado), 4, 0), "", "", "", "", "", "", "");
                     GXt_char4 = "";
                     new pnuc037(context ).execute(  AV53auxVarchar,  2,  "", out  GXt_char4) ;
                     lblTxtmensagem2_Caption = GXt_char4;
                     AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  }
                  else
                  {
                     GXt_char4 = "";
                     new pnuc037(context ).execute(  "CFE(s) no actualizados pues ya estaban con el estado AUTORIZADO y/o ANULADO",  3,  "", out  GXt_char4) ;
                     lblTxtmensagem2_Caption = GXt_char4;
                     AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  }
               }
               else
               {
                  // This branch also runs when the checked rows were all changed. It marks
                  // AV61isMarcar and calls S112, whose stop request ends the handler before the
                  // response assignments.
                  GXt_char4 = "";
                  new pnuc037(context ).execute(  "¡Estado actualizado!",  1,  "", out  GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
                  AV61isMarcar = true;
                  S112 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            // Nothing is checked, so only the warning is shown and no row is read.
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "", out  GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
         }
         // In the no-selection and missing-status paths this handler does not rebuild the key
         // collection before sending it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV62SDTChavesCFE", AV62SDTChavesCFE);
         cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0));
         AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV81Count_SDT_CFE_Manutencao", AV81Count_SDT_CFE_Manutencao);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV27SDT_CFE_Manutencao", AV27SDT_CFE_Manutencao);
      }
   }
}
