/*
 * Initialises the control state of the alnoren web component and refreshes its Grdcfe grid.
 * initialize_formulas sets the program name, clears the error code and hides or disables a set of
 * controls. RFEV2 refreshes the grid: it runs user event E28EV2, resets the row counter, writes
 * the grid container's properties, then runs E27EV2 and WBEV0 unless a redirect or user return is
 * pending. The paging helpers return the fixed value -1.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class alnoren : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void initialize_formulas( )
      {
         // AV87Pgmname holds the fixed value "ALNOREN".
         AV87Pgmname = "ALNOREN";
         // Clears any error code left in context.Gx_err before the formulas take effect.
         context.Gx_err = 0;
         // Each field set to 0 is also sent through ajax_rsp_assign_prop so the client gets the
         // same value. The number is formatted with Str at width 5 and 0 decimals, then LTrim, so
         // 0 becomes "0".
         lblJsconfirm_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJsconfirm_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblJsconfirm_Visible), 5, 0)));
         bttCambiarstatusjs_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCambiarstatusjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCambiarstatusjs_Visible), 5, 0)));
         bttCambiarfechajs_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCambiarfechajs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCambiarfechajs_Visible), 5, 0)));
         bttAssinarjs_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttAssinarjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttAssinarjs_Visible), 5, 0)));
         bttCambiarfechaemissjs_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttCambiarfechaemissjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttCambiarfechaemissjs_Visible), 5, 0)));
         bttDesbloquearjs_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttDesbloquearjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttDesbloquearjs_Visible), 5, 0)));
         bttDesvincularjs_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttDesvincularjs_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttDesvincularjs_Visible), 5, 0)));
         tblTab_cfs_bloq_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblTab_cfs_bloq_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTab_cfs_bloq_Visible), 5, 0)));
         lblJstopo_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblJstopo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblJstopo_Visible), 5, 0)));
         edtavCodigonomesucursal_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCodigonomesucursal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCodigonomesucursal_Enabled), 5, 0)));
         // Unlike the fields above, these grid column fields and combos are set to 0 with no
         // ajax_rsp_assign_prop call in this method.
         edtavGridcfetipo_Enabled = 0;
         edtavGridcfeserie_Enabled = 0;
         edtavGridcfenumero_Enabled = 0;
         edtavGridcfedatemiss_Enabled = 0;
         edtavGridcfedatassinatura_Enabled = 0;
         edtavGridcfercprazsocial_Enabled = 0;
         edtavCfetotmntpagargrid_Enabled = 0;
         edtavGridcfestatus_Enabled = 0;
         cmbavCfetipo.Enabled = 0;
         cmbavCfestatus.Enabled = 0;
         edtavTotalregistors_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
         edtavTotalpaginas_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
         edtavCountgenerado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCountgenerado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCountgenerado_Enabled), 5, 0)));
         edtavCountenviado_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCountenviado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCountenviado_Enabled), 5, 0)));
      }

      protected void RFEV2( )
      {
         /* Grid Layout */
         if ( isAjaxCallMode( ) )
         {
            // In an Ajax callback the old rows are cleared first, so the refresh does not add to
            // rows already held by GrdcfeContainer.
            GrdcfeContainer.ClearRows();
         }
         // Sets wbStart to 85, the number also used by the nGXsfl_85 counters and by wbEnd below.
         wbStart = 85;
         /* Execute user event: E28EV2 */
         E28EV2 ();
         // Resets the row index to 1 after E28EV2 has run.
         nGXsfl_85_idx = 1;
         // Gives the index as a four-digit string. For 1, Str gives "   1", LTrim gives "1" and
         // PadL gives "0001".
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
         // Called after sGXsfl_85_idx is set, so it runs with the index string "0001".
         SubsflControlProps_852( ) ;
         // nGXsfl_85_Refreshing is 1 while the grid is refreshing and goes back to 0 at the end of
         // this method.
         nGXsfl_85_Refreshing = 1;
         GrdcfeContainer.AddObjectProperty("GridName", "Grdcfe");
         GrdcfeContainer.AddObjectProperty("CmpContext", sPrefix);
         GrdcfeContainer.AddObjectProperty("InMasterPage", "false");
         GrdcfeContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
         // NToC of 0 at width 4 with 0 decimals, then LTrim, gives "0". The same holds for
         // Cellspacing.
         GrdcfeContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Backcolorstyle), 1, 0, ".", "")));
         GrdcfeContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Width), 9, 0, ".", "")));
         // subGrdcfe_Recordsperpage always returns -1, so the page size becomes -1.
         GrdcfeContainer.PageSize = subGrdcfe_Recordsperpage( );
         // Loading happens only when context.wjLoc is empty after RTrim and nUserReturn is not 1.
         // Otherwise E27EV2 and WBEV0 are skipped.
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_852( ) ;
            /* Execute user event: E27EV2 */
            E27EV2 ();
            // wbEnd is set to 85, the same value as wbStart, before WBEV0 runs.
            wbEnd = 85;
            WBEV0( ) ;
         }
         nGXsfl_85_Refreshing = 0;
      }

      /// <summary>
      /// Returns the constant -1 and does not count pages.
      /// </summary>
      protected int subGrdcfe_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns the constant -1 and does not count records.
      /// </summary>
      protected int subGrdcfe_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdcfe_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns the constant -1 and does not track the current page.
      /// </summary>
      protected int subGrdcfe_Currentpage( )
      {
         return -1 ;
      }

   }
}
