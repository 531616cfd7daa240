/*
 * Sets up a web panel for one emission point: it gives the panel's fields their first state and
 * rebuilds the Grdempresas grid on refresh. initialize_formulas sets the program description and
 * name and resets the error code. It then hides or disables a fixed set of controls, and for most
 * of them it copies the new value into the Ajax response so the browser matches the server. RF9Q2
 * prepares the grid container, running E169Q2 first and then E179Q2 and WB9Q0 only when no
 * redirect is pending. The grid's paging helpers all return -1.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class pelnora078 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs each screen field's property rules once. Every field is set to 0, then copied into
      /// the Ajax response for the named control, so the field and the client value have to change
      /// together.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* Object Property */
         AV78Pgmdesc = "Datos del Punto de Emisión";
         AV77Pgmname = "PELNORA078";
         // Clears any error code left from an earlier step before the panel is refreshed.
         context.Gx_err = 0;
         // The value is sent as LTrim(Str(value, 5, 0)). For 0, Str gives a right-aligned string
         // five characters wide, and LTrim reduces it to "0".
         cmbavPdeestado.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPdeestado_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPdeestado.Visible), 5, 0)));
         edtavSessionname_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavSessionname_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavSessionname_Visible), 5, 0)));
         edtavPdecodigo_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdecodigo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdecodigo_Visible), 5, 0)));
         cmbavModo.Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavModo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavModo.Visible), 5, 0)));
         edtavPdenome_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdenome_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdenome_Enabled), 5, 0)));
         edtavPdeestadodsc_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdeestadodsc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdeestadodsc_Enabled), 5, 0)));
         edtavLblatualizacaoautomatica_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLblatualizacaoautomatica_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLblatualizacaoautomatica_Enabled), 5, 0)));
         edtavPdemacaddress_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdemacaddress_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdemacaddress_Enabled), 5, 0)));
         edtavPdeip_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdeip_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdeip_Enabled), 5, 0)));
         edtavPdefchhorcreacion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdefchhorcreacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdefchhorcreacion_Enabled), 5, 0)));
         edtavPdefchhorcomunicacion_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdefchhorcomunicacion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdefchhorcomunicacion_Enabled), 5, 0)));
         edtavPdeversao_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdeversao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdeversao_Enabled), 5, 0)));
         edtavPdedtahraatualizacao_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdedtahraatualizacao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdedtahraatualizacao_Enabled), 5, 0)));
         cmbavPdeemissaooffline.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPdeemissaooffline_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPdeemissaooffline.Enabled), 5, 0)));
         edtavPdelmtatualizacoes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdelmtatualizacoes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdelmtatualizacoes_Enabled), 5, 0)));
         edtavPdetimeout_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdetimeout_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdetimeout_Enabled), 5, 0)));
         edtavPdetimeoutbloqueio_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdetimeoutbloqueio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdetimeoutbloqueio_Enabled), 5, 0)));
         // These three grid columns are disabled on the server only, with no Ajax assignment here,
         // unlike the fields around them.
         edtavGridexcluir_Enabled = 0;
         edtavGridempcodigo_Enabled = 0;
         edtavGridempnomsucursal_Enabled = 0;
         cmbavPdeestado.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPdeestado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPdeestado.Enabled), 5, 0)));
         edtavSessionname_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavSessionname_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavSessionname_Enabled), 5, 0)));
         edtavPdecodigo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPdecodigo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPdecodigo_Enabled), 5, 0)));
         cmbavModo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavModo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavModo.Enabled), 5, 0)));
      }

      /// <summary>
      /// Rebuilds the Grdempresas grid. Rows are cleared only on Ajax calls. The row index is reset
      /// before the container properties are set, and the load events run only when the request is
      /// not being redirected.
      /// </summary>
      protected void RF9Q2( )
      {
         /* Grid Container objects set */
         if ( isAjaxCallMode( ) )
         {
            // Outside Ajax mode the container is not cleared here.
            GrdempresasContainer.ClearRows();
         }
         // Grid 131 is marked as started before E169Q2 runs, and it is marked as ended at wbEnd
         // further down.
         wbStart = 131;
         E169Q2 ();
         nGXsfl_131_idx = 1;
         // Pads the row number to four digits, so row 1 becomes "0001", and
         // SubsflControlProps_1312 sees that value on the next line.
         sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
         SubsflControlProps_1312( ) ;
         // Stays at 1 while the grid is being filled and goes back to 0 at the end of the method,
         // even when the load step is skipped.
         nGXsfl_131_Refreshing = 1;
         GrdempresasContainer.AddObjectProperty("GridName", "Grdempresas");
         GrdempresasContainer.AddObjectProperty("CmpContext", "");
         GrdempresasContainer.AddObjectProperty("InMasterPage", "false");
         GrdempresasContainer.AddObjectProperty("Class", "Grid tab_master");
         // NToC(1, 4, 0, ".", "") becomes "1" after LTrim, so cell padding is sent as "1" and cell
         // spacing below as "2".
         GrdempresasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GrdempresasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GrdempresasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Backcolorstyle), 1, 0, ".", "")));
         GrdempresasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdempresas_Width), 9, 0, ".", "")));
         // Takes the page size from subGrdempresas_Recordsperpage, which returns -1 here.
         GrdempresasContainer.PageSize = subGrdempresas_Recordsperpage( );
         // Runs the load only when wjLoc is empty after RTrim (no redirect target) and nUserReturn
         // is not 1.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            // Called a second time so the control properties are in place for row "0001" before
            // E179Q2 runs.
            SubsflControlProps_1312( ) ;
            E179Q2 ();
            wbEnd = 131;
            // Writes the grid body after the load event, using wbEnd 131 set just above.
            WB9Q0( ) ;
         }
         nGXsfl_131_Refreshing = 0;
      }

      /// <summary>
      /// Page count, record count, records per page and current page all return the constant -1. No
      /// count is worked out here.
      /// </summary>
      protected int subGrdempresas_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdempresas_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdempresas_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdempresas_Currentpage( )
      {
         return -1 ;
      }

   }

}
