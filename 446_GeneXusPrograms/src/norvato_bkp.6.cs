/*
 * Handles paging and row actions for a web page grid of entries. E26CY2 refreshes the page. It
 * shows a message from pnuc038, rebuilds the page-number combo around the current page and sets
 * the style and enabled state of the first, previous, next and last buttons. E11CY2 to E16CY2 move
 * the grid to another page, and all but E12CY2 then request an Ajax refresh. E17CY2 and E18CY2
 * copy the current row into the AV…aux variables with status "C" or "R" and call S112. E19CY2 does
 * the same with status "C" for each qualifying posted row. S112 can set returnInSub, which makes
 * these handlers close cursor 0 and stop.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class norvato_bkp : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void E26CY2( )
      {
         // The gx_refresh_fired flag lets the refresh body run once per request. Later calls
         // return immediately while the flag stays true.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         GXt_char1 = AV17auxHTML;
         // pnuc038 returns its text through an out parameter. The text goes into the temporary
         // GXt_char1 and is then copied to AV17auxHTML and sent to the client.
         new pnuc038(context ).execute( out  GXt_char1) ;
         AV17auxHTML = GXt_char1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17auxHTML", AV17auxHTML);
         // The label caption is replaced only when the returned text is not blank after
         // right-trimming. Otherwise the caption it already had is kept.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17auxHTML)) )
         {
            lblTxtmsg_Caption = AV17auxHTML;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
         }
         // This removes the "voltar" entry from the web session each time the page refreshes.
         AV63WebSession.Remove("voltar");
         // The page size is taken from AV50Mostrando2 before any page count or current page is
         // read below.
         subGrid1_Rows = AV50Mostrando2;
         // The combo is emptied on every refresh, and exactly one of the three branches below
         // refills it. Without this step, items from the previous refresh would pile up.
         cmbavPagatual.removeAllItems();
         AV60TotalPaginas = (short)(subGrid1_Pagecount());
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60TotalPaginas), 4, 0)));
         // With zero pages the combo is disabled and holds the single item "0". Both the page
         // counter and the current page are forced to 0.
         if ( subGrid1_Pagecount() == 0 )
         {
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("0", "0", 0);
            AV60TotalPaginas = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60TotalPaginas), 4, 0)));
            AV55PagAtual = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0)));
         }
         else if ( subGrid1_Pagecount() == 1 )
         {
            // With exactly one page the combo is disabled with the single item "1". The current
            // page and the total are both set to 1.
            cmbavPagatual.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            cmbavPagatual.addItem("1", "1", 0);
            AV55PagAtual = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0)));
            AV60TotalPaginas = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60TotalPaginas), 4, 0)));
         }
         else
         {
            // With several pages the combo is enabled and lists a window of up to 11 page numbers,
            // from the current page minus 5 to the current page plus 5. Numbers below 1 or above
            // the page count are skipped. Example: current page 3 of 20 runs i from -2 to 8 and
            // adds 1 to 8. Current page 18 of 20 runs 13 to 23 and adds 13 to 20.
            cmbavPagatual.Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
            AV44i = (short)(subGrid1_Currentpage()-5);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44i), 4, 0)));
            // The loop bound is read again on every pass, and AV44i is pushed to the client after
            // each step as well as before the loop.
            while ( AV44i <= subGrid1_Currentpage() + 5 )
            {
               if ( ( AV44i > 0 ) && ( AV44i <= subGrid1_Pagecount() ) )
               {
                  cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV44i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV44i), 4, 0)), 0);
               }
               AV44i = (short)(AV44i+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44i), 4, 0)));
            }
            // The selected combo value becomes the grid's current page, which is always inside the
            // window built above.
            AV55PagAtual = (short)(subGrid1_Currentpage());
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV55PagAtual), 4, 0)));
         }
         // The total record count is formatted as a trimmed string of up to 10 digits for display.
         AV61TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_Recordcount()), 10, 0));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61TotalRegistors", AV61TotalRegistors);
         // The button states fall into three cases: first page, last page (not first), or a page
         // in between. On the first page, first and previous are always inactive and disabled.
         if ( subGrid1_Currentpage() == 1 )
         {
            bttBtn_primeiro_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
            bttBtn_primeiro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
            bttBtn_anterior_Class = "paginacao_inativa";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
            bttBtn_anterior_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
            // Next and last are active only when there is more than one page. A single page, or a
            // page count of 0 while on page 1, leaves all four buttons inactive.
            if ( subGrid1_Pagecount() > 1 )
            {
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
         else
         {
            // On the last page, when it is not page 1, first and previous are active while next
            // and last are inactive and disabled.
            if ( subGrid1_Currentpage() == subGrid1_Pagecount() )
            {
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               bttBtn_proximo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
            else
            {
               // On any page between the first and the last, all four navigation buttons are
               // active and enabled.
               bttBtn_primeiro_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               bttBtn_proximo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
               bttBtn_proximo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
               bttBtn_ultimo_Class = "paginacao_ativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
               bttBtn_ultimo_Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
            }
         }
      }

      /// <summary>
      /// Returns to page 1, then reapplies the page size from AV50Mostrando2 and requests a
      /// refresh. A new page size therefore always starts from the first page.
      /// </summary>
      protected void E11CY2( )
      {
         subgrid1_firstpage( ) ;
         subGrid1_Rows = AV50Mostrando2;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Jumps to the page chosen in the combo (AV55PagAtual). Unlike the button handlers, this
      /// handler does not request an Ajax refresh itself.
      /// </summary>
      protected void E12CY2( )
      {
         subgrid1_gotopage( AV55PagAtual) ;
      }

      /// <summary>
      /// Handles the first-page button. The Ajax refresh request after the move is what rebuilds
      /// the combo and button states.
      /// </summary>
      protected void E13CY2( )
      {
         subgrid1_firstpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Handles the previous-page button. It requests a refresh after moving so the button states
      /// match the new page.
      /// </summary>
      protected void E14CY2( )
      {
         subgrid1_previouspage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Handles the next-page button. It requests a refresh after moving so the button states
      /// match the new page.
      /// </summary>
      protected void E15CY2( )
      {
         subgrid1_nextpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Handles the last-page button. It requests a refresh after moving so the button states
      /// match the new page.
      /// </summary>
      protected void E16CY2( )
      {
         subgrid1_lastpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Applies status "C" to the entry in the current row. The marked rows are reloaded from XML,
      /// the row's attribute values (A…) are copied into the aux variables and sent to the client,
      /// and then S112 is called with AV47isAlterar set to true.
      /// </summary>
      protected void E17CY2( )
      {
         // AV59StrSDTCamposMarcados holds the marked rows as an XML string. This call loads them
         // into the AV57SDTEnt001Selecionadas collection before S112 reads it.
         AV57SDTEnt001Selecionadas.FromXml(AV59StrSDTCamposMarcados, "");
         AV58StatusAceptacionUsuario = "C";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58StatusAceptacionUsuario", AV58StatusAceptacionUsuario);
         // The A… attributes are used as they stand when the event fires, so they must already
         // hold the chosen row's values.
         AV68auxEmpRuc = A156EmpRuc;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68auxEmpRuc", AV68auxEmpRuc);
         AV14auxENTRucEmi = A282EntRutEmi;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14auxENTRucEmi", AV14auxENTRucEmi);
         AV8auxENTCodDGISucursal = A283EntCodDGISucursal;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8auxENTCodDGISucursal), 4, 0)));
         AV11auxENTIDEmisor = A836EntIdEmisor;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11auxENTIDEmisor), 10, 0)));
         AV12auxENTIDRespuesta = A835EntIdRespuesta;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12auxENTIDRespuesta), 10, 0)));
         AV16auxENTTipo = A284EntTipo;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16auxENTTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16auxENTTipo), 3, 0)));
         AV15auxENTSerie = A285EntSerie;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15auxENTSerie", AV15auxENTSerie);
         AV13auxENTNumero = A286EntNumero;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13auxENTNumero), 7, 0)));
         AV9auxENTEmiEmail = A301EntEmiCorreo;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9auxENTEmiEmail", AV9auxENTEmiEmail);
         AV10auxENTEmiRazSocial = A296EntEmiRazSocial;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10auxENTEmiRazSocial", AV10auxENTEmiRazSocial);
         AV47isAlterar = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47isAlterar", AV47isAlterar);
         // S112 reads the status and aux values assigned above, so all of these assignments must
         // come before this call.
         S112 ();
         if ( returnInSub )
         {
            // When S112 sets returnInSub, the handler closes cursor 0 of pr_default and leaves.
            // The flag stays true so the caller can see the early exit.
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Works the same way as the "C" handler above but sets status "R". It also sets
      /// AV47isAlterar to true and calls S112 once.
      /// </summary>
      protected void E18CY2( )
      {
         AV57SDTEnt001Selecionadas.FromXml(AV59StrSDTCamposMarcados, "");
         AV58StatusAceptacionUsuario = "R";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58StatusAceptacionUsuario", AV58StatusAceptacionUsuario);
         AV68auxEmpRuc = A156EmpRuc;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68auxEmpRuc", AV68auxEmpRuc);
         AV14auxENTRucEmi = A282EntRutEmi;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14auxENTRucEmi", AV14auxENTRucEmi);
         AV8auxENTCodDGISucursal = A283EntCodDGISucursal;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8auxENTCodDGISucursal), 4, 0)));
         AV11auxENTIDEmisor = A836EntIdEmisor;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11auxENTIDEmisor), 10, 0)));
         AV12auxENTIDRespuesta = A835EntIdRespuesta;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12auxENTIDRespuesta), 10, 0)));
         AV16auxENTTipo = A284EntTipo;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16auxENTTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16auxENTTipo), 3, 0)));
         AV15auxENTSerie = A285EntSerie;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15auxENTSerie", AV15auxENTSerie);
         AV13auxENTNumero = A286EntNumero;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13auxENTNumero), 7, 0)));
         AV9auxENTEmiEmail = A301EntEmiCorreo;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9auxENTEmiEmail", AV9auxENTEmiEmail);
         AV10auxENTEmiRazSocial = A296EntEmiRazSocial;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10auxENTEmiRazSocial", AV10auxENTEmiRazSocial);
         AV47isAlterar = true;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47isAlterar", AV47isAlterar);
         S112 ();
         if ( returnInSub )
         {
            pr_default.close(0);
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Applies status "C" in bulk. It walks every grid row posted with the request and calls S112
      /// for each row that meets the condition below, with AV47isAlterar set to false.
      /// </summary>
      protected void E19CY2( )
      {
         AV57SDTEnt001Selecionadas.FromXml(AV59StrSDTCamposMarcados, "");
         AV58StatusAceptacionUsuario = "C";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58StatusAceptacionUsuario", AV58StatusAceptacionUsuario);
         // The number of posted rows comes from the hidden field nRC_GXsfl_167, parsed with ","
         // and "." as separators. With 0 rows the loop does not run.
         nRC_GXsfl_167 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_167"), ",", "."));
         nGXsfl_167_fel_idx = 0;
         while ( nGXsfl_167_fel_idx < nRC_GXsfl_167 )
         {
            // The row index normally goes up by 1. On the last page it wraps back to 1 once it
            // would pass the records-per-page value. Example: with 10 records per page, index 10
            // becomes 1.
            nGXsfl_167_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_167_fel_idx+1>subGrid1_Recordsperpage( ))) ? 1 : nGXsfl_167_fel_idx+1);
            // The index becomes a 4-digit zero-padded suffix, for example 7 becomes "0007".
            // SubsflControlProps_fel_1672 uses it to name this row's controls, and the cgiGet
            // calls below read those names.
            sGXsfl_167_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_167_fel_idx), 4, 0)), 4, "0");
            SubsflControlProps_fel_1672( ) ;
            // Each column of the current row is read from the posted form into the grid variables
            // and A… attributes, replacing the values from the previous row.
            AV6AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
            AV38ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
            AV40ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
            AV41ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
            // The series value is converted to upper case before it is stored in A285EntSerie.
            A285EntSerie = StringUtil.Upper( cgiGet( edtEntSerie_Internalname));
            A286EntNumero = (int)(context.localUtil.CToN( cgiGet( edtEntNumero_Internalname), ",", "."));
            A289EntFchEmis = context.localUtil.CToD( cgiGet( edtEntFchEmis_Internalname), 2);
            A282EntRutEmi = cgiGet( edtEntRutEmi_Internalname);
            A296EntEmiRazSocial = cgiGet( edtEntEmiRazSocial_Internalname);
            A931EntNSU = (long)(context.localUtil.CToN( cgiGet( edtEntNSU_Internalname), ",", "."));
            // Setting the matching n… flag to false marks the attribute as having a value rather
            // than null.
            n931EntNSU = false;
            AV71EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
            AV5Acoes = cgiGet( edtavAcoes_Internalname);
            cmbEntTipo.Name = cmbEntTipo_Internalname;
            cmbEntTipo.CurrentValue = cgiGet( cmbEntTipo_Internalname);
            A284EntTipo = (short)(NumberUtil.Val( cgiGet( cmbEntTipo_Internalname), "."));
            A301EntEmiCorreo = cgiGet( edtEntEmiCorreo_Internalname);
            A283EntCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtEntCodDGISucursal_Internalname), ",", "."));
            A836EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtEntIdEmisor_Internalname), ",", "."));
            n836EntIdEmisor = false;
            A835EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtEntIdRespuesta_Internalname), ",", "."));
            n835EntIdRespuesta = false;
            A835EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtEntIdRespuesta_Internalname), ",", "."));
            n835EntIdRespuesta = false;
            A308EntRcpNroDocumento = cgiGet( edtEntRcpNroDocumento_Internalname);
            cmbEntEstRespuesta.Name = cmbEntEstRespuesta_Internalname;
            cmbEntEstRespuesta.CurrentValue = cgiGet( cmbEntEstRespuesta_Internalname);
            A932EntEstRespuesta = (short)(NumberUtil.Val( cgiGet( cmbEntEstRespuesta_Internalname), "."));
            n932EntEstRespuesta = false;
            cmbEntFrmValida.Name = cmbEntFrmValida_Internalname;
            cmbEntFrmValida.CurrentValue = cgiGet( cmbEntFrmValida_Internalname);
            A934EntFrmValida = cgiGet( cmbEntFrmValida_Internalname);
            n934EntFrmValida = false;
            A156EmpRuc = cgiGet( edtEmpRuc_Internalname);
            // A row qualifies only when A932EntEstRespuesta equals 3 and the acuse status text in
            // the grid differs from the description the gxdomainstatusacusedgi domain gives for
            // "BS". Rows that do not qualify are read and skipped.
            if ( ( A932EntEstRespuesta == 3 ) && ( StringUtil.StrCmp(AV38ENTStatusAcuseDGIGrid, gxdomainstatusacusedgi.getDescription(context,"BS")) != 0 ) )
            {
               AV68auxEmpRuc = A156EmpRuc;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68auxEmpRuc", AV68auxEmpRuc);
               AV14auxENTRucEmi = A282EntRutEmi;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14auxENTRucEmi", AV14auxENTRucEmi);
               AV8auxENTCodDGISucursal = A283EntCodDGISucursal;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8auxENTCodDGISucursal), 4, 0)));
               AV11auxENTIDEmisor = A836EntIdEmisor;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11auxENTIDEmisor), 10, 0)));
               AV12auxENTIDRespuesta = A835EntIdRespuesta;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV12auxENTIDRespuesta), 10, 0)));
               AV16auxENTTipo = A284EntTipo;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV16auxENTTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV16auxENTTipo), 3, 0)));
               AV15auxENTSerie = A285EntSerie;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15auxENTSerie", AV15auxENTSerie);
               AV13auxENTNumero = A286EntNumero;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13auxENTNumero), 7, 0)));
               AV9auxENTEmiEmail = A301EntEmiCorreo;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9auxENTEmiEmail", AV9auxENTEmiEmail);
               AV10auxENTEmiRazSocial = A296EntEmiRazSocial;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10auxENTEmiRazSocial", AV10auxENTEmiRazSocial);
               // This loop passes AV47isAlterar as false, while the single-row handlers pass true.
               // S112 therefore gets a different flag in bulk processing.
               AV47isAlterar = false;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47isAlterar", AV47isAlterar);
               // S112 runs once for each qualifying row. If it asks for an early exit, the loop
               // stops and any remaining posted rows are not processed.
               S112 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
            }
         }
         // If no rows were posted, the index is still 0. The regular grid index is then set to 1
         // and its control names are rebuilt so later code addresses a valid row.
         if ( nGXsfl_167_fel_idx == 0 )
         {
            nGXsfl_167_idx = 1;
            sGXsfl_167_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_167_idx), 4, 0)), 4, "0");
            SubsflControlProps_1672( ) ;
         }
         // The row index is reset to 1 after the loop, whether or not any rows were processed.
         nGXsfl_167_fel_idx = 1;
      }
   }
}
