/*
 * Event handlers for a web page that shows the branch grid "tblsucursais" one page at a time, with
 * a page combo and first, previous, next and last buttons. E114G2 is the refresh handler, and a
 * flag lets it do its work only once per request. It loads a message into a label, keeps the
 * selected-company collection in step with the web session, asks pnuc094 for the filtered record
 * count, and then works out the page count, the combo items and each button's state. The other
 * handlers move the grid with the subtblsucursais_* helpers, keep AV58CurrentPage matching the
 * page they moved to, and most of them call DoAjaxRefresh so E114G2 redraws the paging controls.
 * Every ajax_rsp_assign_* call writes the new value into the AJAX response so the browser copy
 * stays in step with the server variable.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using System;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Security.Claims;
namespace GeneXus.Programs {
   public partial class velsadex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the message label, the selection counter and all paging controls from the current
      /// filters and AV58CurrentPage; later steps depend on earlier ones, since the page count
      /// needs the total from pnuc094 and the button states need the final AV58CurrentPage.
      /// </summary>
      protected void E114G2( )
      {
         // gx_refresh_fired is set right away, so any later refresh event in the same request
         // skips the whole body.
         if ( ! gx_refresh_fired )
         {
            gx_refresh_fired = true;
            // The value is moved through GXt_char1 because pnuc038 returns its result in an out
            // parameter.
            GXt_char1 = AV70auxHTML;
            new pnuc038(context ).execute( "", out  GXt_char1) ;
            AV70auxHTML = GXt_char1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV70auxHTML", AV70auxHTML);
            // The label caption changes only when the result holds more than blanks, so an empty
            // result leaves the previous caption in place.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV70auxHTML)) )
            {
               lblTxbmensagem_Caption = AV70auxHTML;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbmensagem_Internalname, "Caption", lblTxbmensagem_Caption);
            }
            // A non-blank "RemoveVELSADEXEmpresasSelecionadas" entry acts as a one-time flag: it
            // clears the stored selection and then removes itself. In that case the collection is
            // not reloaded from the session on this pass.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26WebSession.Get("RemoveVELSADEXEmpresasSelecionadas"))) )
            {
               AV26WebSession.Remove("VELSADEXEmpresasSelecionadas");
               AV26WebSession.Remove("RemoveVELSADEXEmpresasSelecionadas");
            }
            else
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26WebSession.Get("VELSADEXEmpresasSelecionadas"))) )
               {
                  // The session stores the selection as XML, and FromXml fills the collection from
                  // it under the root name SDTEmpresasSelecionadasCollection.
                  AV37SDTEmpresasSelecionadasCollection.FromXml(AV26WebSession.Get("VELSADEXEmpresasSelecionadas"), "SDTEmpresasSelecionadasCollection");
               }
            }
            // The collection count is formatted as a three-character number and trimmed before it
            // is joined to the message text.
            lblTxbempsel_Caption = StringUtil.Trim( StringUtil.Str( (decimal)(AV37SDTEmpresasSelecionadasCollection.Count), 3, 0))+" empresas seleccionadas para solicitud de licencia";
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbempsel_Internalname, "Caption", lblTxbempsel_Caption);
            // The grid row count is set back to the page size on every refresh, so AV29Mostrando2
            // decides how many rows each page shows.
            subTblsucursais_Rows = AV29Mostrando2;
            // Three fields of the counting SDT are filled from the global variables and the RUC
            // filter flag before it is passed to pnuc094, and the client copy is sent again after
            // each one.
            AV55SDTContagemEmpresasLicenciamento.gxTpr_Empruc = AV11VariaveisGlobais.gxTpr_Rucempresa;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTContagemEmpresasLicenciamento", AV55SDTContagemEmpresasLicenciamento);
            AV55SDTContagemEmpresasLicenciamento.gxTpr_Isfiltroruc = AV44isFiltrarRUC;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTContagemEmpresasLicenciamento", AV55SDTContagemEmpresasLicenciamento);
            AV55SDTContagemEmpresasLicenciamento.gxTpr_Usrtipo = AV11VariaveisGlobais.gxTpr_Usrtipo;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV55SDTContagemEmpresasLicenciamento", AV55SDTContagemEmpresasLicenciamento);
            // Picks the RUC used for filtering: the company RUC from the global variables when
            // AV44isFiltrarRUC is set, otherwise the RUC held in AV68EmpRuc.
            if ( AV44isFiltrarRUC )
            {
               AV72FilEmpRuc = AV11VariaveisGlobais.gxTpr_Rucempresa;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72FilEmpRuc", AV72FilEmpRuc);
            }
            else
            {
               AV72FilEmpRuc = AV68EmpRuc;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72FilEmpRuc", AV72FilEmpRuc);
            }
            // pnuc094 gets the counting SDT, the screen filters and the partner key, and it
            // returns the matching record total in AV30TotalRegistros.
            new pnuc094(context ).execute(  AV55SDTContagemEmpresasLicenciamento,  AV19EmpCodigo,  AV60EmpNomSucursal,  AV67StatusSolLicenca,  AV73EmpSucStatus,  AV65EmpCodDGISucursal,  AV72FilEmpRuc,  AV75isParceiro,  AV11VariaveisGlobais.gxTpr_Usrchaveparceiro, out  AV30TotalRegistros) ;
            // The filter values passed to pnuc094 are all written back to the client, along with
            // the total it returned.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19EmpCodigo), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60EmpNomSucursal", AV60EmpNomSucursal);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67StatusSolLicenca", StringUtil.Str( (decimal)(AV67StatusSolLicenca), 1, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV73EmpSucStatus", StringUtil.Str( (decimal)(AV73EmpSucStatus), 1, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65EmpCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV65EmpCodDGISucursal), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV72FilEmpRuc", AV72FilEmpRuc);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV75isParceiro", AV75isParceiro);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11VariaveisGlobais", AV11VariaveisGlobais);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30TotalRegistros", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30TotalRegistros), 4, 0)));
            // The page count is the total divided by the page size, rounded up. For example, 23
            // records at 10 per page give 2.3, which truncates to 2, and 2 is less than 2.3, so
            // the result is 3 pages. Exactly 20 records give 2.0 and stay at 2 pages.
            // AV29Mostrando2 is expected to be nonzero here.
            AV53TotalPaginasAux = (decimal)(AV30TotalRegistros)/ (decimal)(AV29Mostrando2);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53TotalPaginasAux", StringUtil.LTrim( StringUtil.Str( AV53TotalPaginasAux, 7, 2)));
            if ( NumberUtil.Trunc( AV53TotalPaginasAux, 0) < AV53TotalPaginasAux )
            {
               AV34TotalPaginas = (short)(NumberUtil.Trunc( AV53TotalPaginasAux, 0)+1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34TotalPaginas), 4, 0)));
            }
            else
            {
               AV34TotalPaginas = (short)(NumberUtil.Trunc( AV53TotalPaginasAux, 0));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34TotalPaginas), 4, 0)));
            }
            AV33TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(AV30TotalRegistros), 10, 0));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TotalRegistors", AV33TotalRegistors);
            // The combo is emptied and refilled on every refresh, so its items always match the
            // current page count and position.
            cmbavPagatual.removeAllItems();
            // With no records the combo is disabled, shows only "0", and both page variables are
            // set to 0.
            if ( AV34TotalPaginas == 0 )
            {
               cmbavPagatual.Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
               cmbavPagatual.addItem("0", "0", 0);
               AV31PagAtual = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0)));
               AV58CurrentPage = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
            }
            else if ( AV34TotalPaginas == 1 )
            {
               cmbavPagatual.Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
               cmbavPagatual.addItem("1", "1", 0);
               AV31PagAtual = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0)));
               AV58CurrentPage = 1;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
            }
            else
            {
               // When there are several pages, a current page of 0 (for example, left over from an
               // earlier empty result) is moved to 1 before the combo window is built.
               if ( 0 == AV58CurrentPage )
               {
                  AV58CurrentPage = 1;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
               }
               cmbavPagatual.Enabled = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
               AV27I = (short)(AV58CurrentPage-5);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27I", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27I), 4, 0)));
               while ( AV27I <= AV58CurrentPage+5 )
               {
                  if ( ( AV27I > 0 ) && ( AV27I <= AV34TotalPaginas ) )
                  {
                     cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV27I), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV27I), 4, 0)), 0);
                  }
                  AV27I = (short)(AV27I+1);
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27I", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27I), 4, 0)));
               }
               // The combo selection is bound to AV31PagAtual, so copying the current page into it
               // makes the combo show the page being displayed.
               AV31PagAtual = AV58CurrentPage;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31PagAtual), 4, 0)));
            }
            // Button states follow the page position. On page 1, first and previous are inactive,
            // and next and last are active only if there is more than one page. On the last page,
            // next and last are inactive. On any other page, all four are active. Each button gets
            // both its CSS class and its Enabled flag.
            if ( AV58CurrentPage == 1 )
            {
               bttBtn_primeiro_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
               bttBtn_primeiro_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
               bttBtn_anterior_Class = "paginacao_inativa";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
               bttBtn_anterior_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
               if ( AV34TotalPaginas > 1 )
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
               // This branch is reached only when the current page is not 1, so reaching the last
               // page here means there are at least two pages and going back is possible.
               if ( AV58CurrentPage == AV34TotalPaginas )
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
      }

      /// <summary>
      /// Moves the grid to its first page, then resets AV58CurrentPage and the grid row count to
      /// the page size before asking for a refresh that rebuilds the paging controls.
      /// </summary>
      protected void E124G2( )
      {
         subtblsucursais_firstpage( ) ;
         AV58CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
         subTblsucursais_Rows = AV29Mostrando2;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Runs when a page is picked in the combo: the choice in AV31PagAtual becomes the current
      /// page and the grid jumps straight to it. This handler does not call DoAjaxRefresh itself.
      /// </summary>
      protected void E134G2( )
      {
         AV58CurrentPage = AV31PagAtual;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
         subtblsucursais_gotopage( AV31PagAtual) ;
      }

      /// <summary>
      /// Handles the first-page button by setting the current page to 1, moving the grid to its
      /// first page and refreshing. Unlike E124G2, it leaves the grid row count alone.
      /// </summary>
      protected void E144G2( )
      {
         AV58CurrentPage = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
         subtblsucursais_firstpage( ) ;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Handles the previous-page button. The grid helper's return code decides how
      /// AV58CurrentPage changes: a code of 0 steps it back by one, 2 sets it to 1, and any other
      /// code leaves it unchanged.
      /// </summary>
      protected void E154G2( )
      {
         AV59r = subtblsucursais_previouspage();
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59r", StringUtil.LTrim( StringUtil.Str( (decimal)(AV59r), 4, 0)));
         if ( AV59r == 0 )
         {
            AV58CurrentPage--;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
         }
         else if ( AV59r == 2 )
         {
            AV58CurrentPage = 1;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
         }
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Handles the next-page button in the same way. A code of 0 from the grid helper steps the
      /// current page forward by one, 2 sets it to AV34TotalPaginas, and any other code leaves it
      /// unchanged.
      /// </summary>
      protected void E164G2( )
      {
         AV59r = subtblsucursais_nextpage();
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59r", StringUtil.LTrim( StringUtil.Str( (decimal)(AV59r), 4, 0)));
         if ( AV59r == 0 )
         {
            AV58CurrentPage++;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
         }
         else if ( AV59r == 2 )
         {
            AV58CurrentPage = AV34TotalPaginas;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
         }
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Handles the last-page button. It depends on AV34TotalPaginas from the most recent refresh,
      /// so the current page is set to that count before the grid moves to its last page and
      /// refreshes.
      /// </summary>
      protected void E174G2( )
      {
         AV58CurrentPage = AV34TotalPaginas;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV58CurrentPage), 4, 0)));
         subtblsucursais_lastpage( ) ;
         context.DoAjaxRefresh();
      }
   }

}
