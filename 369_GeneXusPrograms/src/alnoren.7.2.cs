/*
 * Drives one grid page of CFE rows: a refresh routine rebuilds the page-number combo and the
 * enabled state and CSS class of the four paging buttons, and the button handlers only move
 * AV36PagAtual and ask for an Ajax refresh. The save handler walks every posted grid row, collects
 * the keys of the checked rows, and sends each selected row that is not in status 5 or 6 to
 * pnuc351 with the chosen new status, plus two logging calls. It then shows one of several
 * captions in lblTxtmensagem2. Every changed variable or property is echoed to the client with
 * ajax_rsp_assign_attri or ajax_rsp_assign_prop, so server and page state stay in step.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class alnoren : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refresh routine: runs S112, takes the record total, runs S122, then rebuilds the page
      /// combo and the paging buttons from AV36PagAtual and AV37TotalPaginas.
      /// </summary>
      protected void E28EV2( )
      {
         // Guards against a second run in the same request; once the flag is set, later calls
         // return at once.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         // The flag is set before any work, so a refresh reached again from inside S112 or S122
         // exits at the guard instead of recursing.
         gx_refresh_fired = true;
         /* Refresh Routine */
         S112( ) ;
         // A subroutine can set returnInSub to end the whole event, so it is checked after every
         // S-routine call.
         if (returnInSub) return;
         cmbavPagatual.removeAllItems();
         // The total is read before the Clear that follows; reversing the two lines would always
         // report 0 records.
         AV38TotalCFE = AV81Count_SDT_CFE_Manutencao.Count;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV38TotalCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(AV38TotalCFE), 18, 0)));
         AV81Count_SDT_CFE_Manutencao.Clear();
         S122 ();
         if (returnInSub) return;
         // Three cases by page count: no pages, a single page, or several pages with a sliding
         // window of page numbers.
         if ( AV37TotalPaginas == 0 )
         {
            // With no pages, the combo is disabled, holds only "0", and both the page count and
            // the current page are forced to 0.
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("0", "0", 0);
            AV37TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37TotalPaginas), 18, 0)));
            AV36PagAtual = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         }
         else if ( AV37TotalPaginas == 1 )
         {
            // With one page, the combo is disabled, holds only "1", and the current page is pinned
            // to 1.
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("1", "1", 0);
            AV36PagAtual = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
            AV37TotalPaginas = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37TotalPaginas), 18, 0)));
         }
         else
         {
            // Several pages: the combo lists a window of up to 11 pages, running from five below
            // the current page to five above it. For example, page 3 of 20 lists 1 to 8, and page
            // 18 of 20 lists 13 to 20.
            cmbavPagatual.Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            // The current page is copied into the short AV41AuxPagAtual here and written back once
            // the loop ends.
            AV41AuxPagAtual = (short)(AV36PagAtual);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41AuxPagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41AuxPagAtual), 4, 0)));
            AV42i = (long)(AV36PagAtual-5);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42i), 18, 0)));
            // The loop bound is inclusive, so AV42i takes AV36PagAtual+5 as its last value.
            while ( ! ( AV42i > AV36PagAtual + 5 ) )
            {
               // Window positions below 1 or past the last page are skipped, which trims the
               // window at both ends.
               if ( ( AV42i > 0 ) && ( AV42i <= AV37TotalPaginas ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV42i), 18, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV42i), 18, 0)), 0);
               }
               AV42i = (long)(AV42i+1);
               // Each step of the counter is also sent to the client, because AV42i is an echoed
               // screen variable.
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42i), 18, 0)));
            }
            // Restores the current page from the copy taken before the loop.
            AV36PagAtual = AV41AuxPagAtual;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         }
         // The picture of Z's ending in 9 suppresses leading zeros but still prints a single 0.
         // Trim then drops the padding, so 1234 shows as "1234" and 0 shows as "0".
         AV35TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV38TotalCFE), "ZZZZZZZZZZZZZZZZZ9"));
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV35TotalRegistors", AV35TotalRegistors);
         // Button states: on page 1, first and previous are inactive, and next and last are active
         // only when there is more than one page.
         if ( AV36PagAtual == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            if ( AV37TotalPaginas > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
         else
         {
            // On the last page, first and previous are active and next and last are inactive. With
            // 0 pages the current page is also 0, so this branch is the one taken.
            if ( AV36PagAtual == AV37TotalPaginas )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               // On any middle page, all four buttons are active with the paginacao_ativa class.
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
      }

      /// <summary>
      /// Sets the current page back to 1, sends it to the client, then asks for an Ajax refresh.
      /// </summary>
      protected void E12EV2( )
      {
         AV36PagAtual = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Asks for an Ajax refresh only, leaving the current page unchanged.
      /// </summary>
      protected void E13EV2( )
      {
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// First-page button: jumps to page 1.
      /// </summary>
      protected void E14EV2( )
      {
         /* Btn_primeiro_Click Routine */
         AV36PagAtual = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Previous-page button: decrements with no bound check here; the refresh routine disables
      /// this button on page 1.
      /// </summary>
      protected void E15EV2( )
      {
         /* Btn_anterior_Click Routine */
         AV36PagAtual = (long)(AV36PagAtual-1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Next-page button: increments with no bound check here; the refresh routine disables this
      /// button on the last page.
      /// </summary>
      protected void E16EV2( )
      {
         /* Btn_proximo_Click Routine */
         AV36PagAtual = (long)(AV36PagAtual+1);
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Last-page button: jumps to AV37TotalPaginas.
      /// </summary>
      protected void E17EV2( )
      {
         /* Btn_ultimo_Click Routine */
         AV36PagAtual = AV37TotalPaginas;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Save routine: S132 runs first, then AV49isTemCFESelecionado decides whether any rows are
      /// processed at all. When it is false, only the "select at least one CFE" caption is shown.
      /// </summary>
      protected void E18EV2( )
      {
         /* 'Salvar' Routine */
         S132 ();
         // Stops the event if S132 asked for an exit.
         if (returnInSub) return;
         if ( AV49isTemCFESelecionado )
         {
            // A new status of 0 is treated as "not chosen"; only the required-field caption is set
            // and no row is read.
            if ( 0 == AV46NovoCFEStatus )
            {
               GXt_char4 = "";
               new pnuc037(context ).execute(  "¡Es obligatorio informar el Nuevo Estado deseado!",  3,  "",  out GXt_char4) ;
               lblTxtmensagem2_Caption = GXt_char4;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
            }
            else
            {
               // Both counters are reset for each save: AV52CFEAnuladoOrAutorizado counts selected
               // rows left unchanged, and AV54CountStatusAlterado counts rows sent for change.
               AV52CFEAnuladoOrAutorizado = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52CFEAnuladoOrAutorizado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52CFEAnuladoOrAutorizado), 4, 0)));
               AV54CountStatusAlterado = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54CountStatusAlterado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54CountStatusAlterado), 4, 0)));
               // A fresh key collection is built on every save, so keys from an earlier save are
               // not carried over.
               AV62SDTChavesCFE = new GxObjectCollection( context, "SDTChavesCFE.SDTChavesCFEItem", "KB_DorraViaUY", "SdtSDTChavesCFE_SDTChavesCFEItem", "GeneXus.Programs");
               AV61isMarcar = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
               // The number of posted grid rows comes from the hidden nRC_GXsfl_85 field, parsed
               // with "," and "." as separators.
               nRC_GXsfl_85 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_85"), ",", "."));
               nGXsfl_85_fel_idx = 0;
               while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
               {
                  // Advances the row index by one, but wraps to 1 when the grid is on its last
                  // page and the index would exceed the records per page. For example, with 10 per
                  // page, index 10 becomes 1.
                  nGXsfl_85_fel_idx = (short)(((subGrdcfe_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGrdcfe_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1));
                  // Pads the row index to four digits (7 becomes "0007"). It is set before
                  // SubsflControlProps_fel_852 and before the cgiGet reads of this row's inputs.
                  sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_852( ) ;
                  AV19isCFESelecionado = StringUtil.StrToBool( cgiGet( chkavIscfeselecionado_Internalname));
                  AV20GridCFETipo = cgiGet( edtavGridcfetipo_Internalname);
                  AV21GridCFESerie = StringUtil.Upper( cgiGet( edtavGridcfeserie_Internalname));
                  // The number must lie between 0 and 9999999. Outside that range, an error
                  // message is queued, focus moves to the field, wbErr is set and the number
                  // becomes 0; the row is still processed.
                  if ( ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRIDCFENUMERO");
                     GX_FocusControl = edtavGridcfenumero_Internalname;
                     wbErr = true;
                     AV22gridCFENumero = 0;
                  }
                  else
                  {
                     AV22gridCFENumero = (int)(context.localUtil.CToN( cgiGet( edtavGridcfenumero_Internalname), ",", "."));
                  }
                  // VCDate returning 0 marks an invalid date. The same message, focus and wbErr
                  // handling applies, and the date becomes DateTime.MinValue.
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
                  // Type and status are read from the combos' posted values with NumberUtil.Val
                  // and stored as short.
                  AV58CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."));
                  cmbavCfestatus.Name = cmbavCfestatus_Internalname;
                  cmbavCfestatus.CurrentValue = cgiGet( cmbavCfestatus_Internalname);
                  AV59CFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavCfestatus_Internalname), "."));
                  // Only checked rows are added to the key collection and considered for a status
                  // change.
                  if ( AV19isCFESelecionado )
                  {
                     AV63SDTChavesCFE_Item = new SdtSDTChavesCFE_SDTChavesCFEItem(context);
                     AV63SDTChavesCFE_Item.gxTpr_Cfetipo = AV58CFETipo;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (object)(AV63SDTChavesCFE_Item));
                     AV63SDTChavesCFE_Item.gxTpr_Cfeserie = AV21GridCFESerie;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (object)(AV63SDTChavesCFE_Item));
                     AV63SDTChavesCFE_Item.gxTpr_Cfenumero = AV22gridCFENumero;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV63SDTChavesCFE_Item", (object)(AV63SDTChavesCFE_Item));
                     AV62SDTChavesCFE.Add(AV63SDTChavesCFE_Item, 0);
                     // Selected rows in status 5 or 6 are left alone and counted in
                     // AV52CFEAnuladoOrAutorizado. Every other selected row is counted, sent to
                     // pnuc351, and logged.
                     if ( ( AV59CFEStatus != 5 ) && ( AV59CFEStatus != 6 ) )
                     {
                        AV54CountStatusAlterado = (short)(AV54CountStatusAlterado+1);
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV54CountStatusAlterado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV54CountStatusAlterado), 4, 0)));
                        // pnuc351 receives the company code, the row's type, series and number,
                        // and the new status chosen on screen.
                        new pnuc351(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  AV46NovoCFEStatus) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46NovoCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46NovoCFEStatus), 2, 0)));
                        // Fills the %1 to %4 template with the grid type text, the series, the
                        // number and the new status description. Str with width 7 and LTrim turns
                        // 123 into "123".
                        AV55auxMsg = "CFE %1 %2 %3 tuve su estado cambiado manualmente para %4.";
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, AV20GridCFETipo, AV21GridCFESerie, StringUtil.LTrim( StringUtil.Str( (decimal)(AV22gridCFENumero), 7, 0)), gxdomainstatuscfe.getDescription(context,(short)AV46NovoCFEStatus), "", "", "", "", "");
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        // pnuc052 is given the logged user, the formatted message, the program
                        // name and the company code.
                        new pnuc052(context ).execute(  AV6VariaveisGlobais.gxTpr_Usuariologado,  AV55auxMsg,  AV87Pgmname,  AV6VariaveisGlobais.gxTpr_Codigoempresa) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (object)(AV6VariaveisGlobais));
                        GXt_char4 = AV55auxMsg;
                        // The text returned by pcfe025 for 789 replaces AV55auxMsg, and its %1 is
                        // then filled with the new status description.
                        new pcfe025(context ).execute(  789,  0, out  GXt_char4) ;
                        AV55auxMsg = GXt_char4;
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        AV55auxMsg = StringUtil.Format( AV55auxMsg, gxdomainstatuscfe.getDescription(context,(short)AV46NovoCFEStatus), "", "", "", "", "", "", "", "");
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                        // pcfe005 receives the row's key, empty strings for three parameters, the
                        // program name, the constants 13, 1, 789 and 3, and the message built just
                        // above.
                        new pcfe005(context ).execute(  AV6VariaveisGlobais.gxTpr_Codigoempresa,  AV58CFETipo,  AV21GridCFESerie,  AV22gridCFENumero,  "",  "",  "",  AV87Pgmname,  13,  1,  789,  AV55auxMsg,  3) ;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6VariaveisGlobais", (object)(AV6VariaveisGlobais));
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55auxMsg", AV55auxMsg);
                     }
                     else
                     {
                        AV52CFEAnuladoOrAutorizado = (short)(AV52CFEAnuladoOrAutorizado+1);
                        context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV52CFEAnuladoOrAutorizado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52CFEAnuladoOrAutorizado), 4, 0)));
                     }
                  }
               }
               // If the loop read no rows at all, the grid's own row index is set to 1 and its
               // control names are recomputed.
               if ( nGXsfl_85_fel_idx == 0 )
               {
                  nGXsfl_85_idx = 1;
                  sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                  SubsflControlProps_852( ) ;
               }
               // Resets the posted-row index to 1 once the loop is done.
               nGXsfl_85_fel_idx = 1;
               // Result caption: if some selected rows were skipped, the message reports both
               // counts. For example, 3 selected with one in status 5 gives "Estado de 2 CFE(s)
               // ... hay 1 CFE ...". If every selected row was skipped, a different caption says
               // none were updated.
               if ( AV52CFEAnuladoOrAutorizado > 0 )
               {
                  if ( AV54CountStatusAlterado > 0 )
                  {
                     AV53auxVarchar = "Estado de %1 CFE(s) actualizado correctamente! Pero, hay %2 CFE con estado AUTORIZADO y/o ANULADO que no tuvieron su estado cambiado";
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53auxVarchar", AV53auxVarchar);
                     AV53auxVarchar = StringUtil.Format( AV53auxVarchar, StringUtil.LTrim( StringUtil.Str( (decimal)(AV54CountStatusAlterado), 4, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV52CFEAnuladoOrAutorizado), 4, 0)), "", "", "", "", "", "", "");
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53auxVarchar", AV53auxVarchar);
                     GXt_char4 = "";
                     // The partial-success caption is built with level 2, the failure captions
                     // with 3, and the full-success caption with 1.
                     new pnuc037(context ).execute(  AV53auxVarchar,  2,  "",  out GXt_char4) ;
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV53auxVarchar", AV53auxVarchar);
                     lblTxtmensagem2_Caption = GXt_char4;
                     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
                  }
                  else
                  {
                     GXt_char4 = "";
                     new pnuc037(context ).execute(  "CFE(s) no actualizados pues ya estaban con el estado AUTORIZADO y/o ANULADO",  3,  "",  out GXt_char4) ;
                     lblTxtmensagem2_Caption = GXt_char4;
                     context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
                  }
               }
               else
               {
                  GXt_char4 = "";
                  // Reached when no selected row was skipped, which also covers a save in which no
                  // row was checked even though the selection flag was set.
                  new pnuc037(context ).execute(  "¡Estado actualizado!",  1,  "",  out GXt_char4) ;
                  lblTxtmensagem2_Caption = GXt_char4;
                  context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
                  // After a full success, AV61isMarcar is set to true and S112 runs again.
                  AV61isMarcar = true;
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV61isMarcar", AV61isMarcar);
                  S112 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            // No selection: only the error caption is set, and nothing is sent to pnuc351.
            GXt_char4 = "";
            new pnuc037(context ).execute(  "Al menos un CFE debe ser seleccionado!",  3,  "",  out GXt_char4) ;
            lblTxtmensagem2_Caption = GXt_char4;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption);
         }
      }
   }

}
