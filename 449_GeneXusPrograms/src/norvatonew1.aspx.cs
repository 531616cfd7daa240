/*
 * Renders part of a web page: a one-row toolbar table with three buttons, plus per-row control
 * names for the grid with id 180. getresponse drives a wrapped render. It swaps in a local message
 * list, sets the wrapped flag, calls PAES2, WSES2 and WEES2 in that order, then cleanup, and
 * restores the list and the flag. wb_table8_168_ES2 writes the toolbar table and hands off to
 * wb_table8_168_ES2e. That method closes the enclosing markup and continues into
 * wb_table2_12_ES2e. The two SubsflControlProps methods rename the row controls by appending a row
 * index held in shared fields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.DataAccess;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Servlet;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Resources;
namespace GeneXus.Programs
{
	public partial class norvatonew1 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the closing tags for the cell, row, body and table that enclose table 7, so the
		/// markup stays balanced only if the matching opening tags were written earlier. When wbgen
		/// is false nothing is written, but the call still chains to wb_table2_12_ES2e, so the
		/// outer closing step runs either way.
		/// </summary>
		protected void wb_table8_168_ES2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_12_ES2e( true) ;
			}
			else
			{
				wb_table2_12_ES2e( false) ;
			}
		}

		/// <summary>
		/// Writes table 7 as a single row of three button cells, then calls wb_table8_168_ES2e with
		/// the same flag. With wbgen false no markup is written and only the closing chain runs.
		/// </summary>
		protected void wb_table8_168_ES2( bool wbgen )
		{
			if ( wbgen )
			{
				// Resets the shared style field so a value left by an earlier table does not apply
				// to this one.
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "left", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				// TempTags, ClassString and StyleString are shared scratch fields that are
				// overwritten for each button. Each one must therefore be set immediately before
				// its gx_button_ctrl call, or a button would pick up the previous button's
				// attributes.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 171,\'\',false,\'\',0)\"";
				ClassString = "btn-primario btn-md btn-shadow mt10 ml10";
				StyleString = "";
				// Each button is tied to grid 180 through setGridEvt. The quoted argument names
				// the event the click raises. The search button passes literal 1,1 for visibility
				// and enabled state, so nothing here can hide or disable it.
				GxWebStd.gx_button_ctrl( context, bttBt_buscar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(180), 3, 0)+",null);", "Buscar", bttBt_buscar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "\'\',false,\'E\\\'PESQUISAR\\\'.\'", TempTags, "", context.GetButtonType( ), "HLP_NORVATONew1.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 173,\'\',false,\'\',0)\"";
				ClassString = "btn-primario btn-md btn-shadow mt10 ml10";
				StyleString = "";
				// Unlike the search button, visibility and enabled state come from
				// bttBtnresponder_Visible and bttBtnresponder_Enabled, so other code can change
				// them per request.
				GxWebStd.gx_button_ctrl( context, bttBtnresponder_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(180), 3, 0)+",null);", "Responder", bttBtnresponder_Jsonclick, 5, "Responder CFE seleccionados", "", StyleString, ClassString, bttBtnresponder_Visible, bttBtnresponder_Enabled, "standard", "\'\',false,\'E\\\'CONFIRMARSELECIONADAS\\\'.\'", TempTags, "", context.GetButtonType( ), "HLP_NORVATONew1.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 175,\'\',false,\'\',0)\"";
				ClassString = "btn-secundario btn-md btn-shadow mt10 ml10";
				StyleString = "";
				// Visibility and enabled state again come from fields, bttBtnuploadcfeee_Visible
				// and bttBtnuploadcfeee_Enabled.
				GxWebStd.gx_button_ctrl( context, bttBtnuploadcfeee_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(180), 3, 0)+",null);", "Importación Manual", bttBtnuploadcfeee_Jsonclick, 5, "Importación Manual de CFE Entre Empresas", "", StyleString, ClassString, bttBtnuploadcfeee_Visible, bttBtnuploadcfeee_Enabled, "standard", "\'\',false,\'E\\\'UPLOADCFEEE\\\'.\'", TempTags, "", context.GetButtonType( ), "HLP_NORVATONew1.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table8_168_ES2e( true) ;
			}
			else
			{
				wb_table8_168_ES2e( false) ;
			}
		}

		/// <summary>
		/// The obj array is never read; the method only creates objects and runs initialize.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Saves the context's message list in BackMsgLst and installs LclMsgLst, so messages
		/// raised while rendering land in the local list until the original is put back at the end.
		/// Wrapped mode is switched on around the three render calls and off again after cleanup.
		/// The return value is always an empty string, so output reaches the client only through
		/// the context.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			context.SetDefaultTheme("Blank");
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			// nGXWrapped = 1 also makes include_jscripts skip its script references during this
			// response.
			nGXWrapped = 1;
			context.SetWrapped(true);
			PAES2( ) ;
			WSES2( ) ;
			WEES2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		/// <summary>
		/// Empty body: calling it has no effect.
		/// </summary>
		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Form.Jscriptsrc is walked with 1-based indexes: idxLst starts at 1 and runs up to and
		/// including Count. For example, a Count of 2 adds items 1 and 2, and a Count of 0 adds
		/// nothing. Each entry is right-trimmed before it is added.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?16542957");
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?15502276");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?201812281681263");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Script references are added only when nGXWrapped is not 1. Because getresponse sets it
		/// to 1, a wrapped response adds none of them.
		/// </summary>
		protected void include_jscripts( )
		{
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("messages.spa.js", "?" + context.GetBuildNumber( 108056));
				context.AddJavascriptSource("gxdec.js", "?" + context.GetBuildNumber( 108056));
				context.AddJavascriptSource("norvatonew1.js", "?201812281681264");
			}
		}

		/// <summary>
		/// Gives every row control a name made of its fixed prefix plus the current row index in
		/// sGXsfl_180_idx. For example, an index of "0001" yields "vACOES_0001". The same name
		/// fields are rewritten for each row, so they describe only the row whose index was applied
		/// last.
		/// </summary>
		protected void SubsflControlProps_1802( )
		{
			edtavAcoeshtml_Internalname = "vACOESHTML_"+sGXsfl_180_idx;
			edtavEntstatusacusedgigrid_Internalname = "vENTSTATUSACUSEDGIGRID_"+sGXsfl_180_idx;
			edtavEntstatusrespuestagrid_Internalname = "vENTSTATUSRESPUESTAGRID_"+sGXsfl_180_idx;
			edtavEnttipogrid_Internalname = "vENTTIPOGRID_"+sGXsfl_180_idx;
			edtavEntseriegrid_Internalname = "vENTSERIEGRID_"+sGXsfl_180_idx;
			edtavEntnumerogrid_Internalname = "vENTNUMEROGRID_"+sGXsfl_180_idx;
			edtavEntfchemisgrid_Internalname = "vENTFCHEMISGRID_"+sGXsfl_180_idx;
			edtavEntrutemigrid_Internalname = "vENTRUTEMIGRID_"+sGXsfl_180_idx;
			edtavEntemirazsocialgrid_Internalname = "vENTEMIRAZSOCIALGRID_"+sGXsfl_180_idx;
			edtavTotmntpagar_Internalname = "vTOTMNTPAGAR_"+sGXsfl_180_idx;
			edtavEntnsugrid_Internalname = "vENTNSUGRID_"+sGXsfl_180_idx;
			edtavEntestadogrid_Internalname = "vENTESTADOGRID_"+sGXsfl_180_idx;
			cmbavAuxenttipo_Internalname = "vAUXENTTIPO_"+sGXsfl_180_idx;
			cmbavEntfrmvalidagrid_Internalname = "vENTFRMVALIDAGRID_"+sGXsfl_180_idx;
			edtavEntidemisor_Internalname = "vENTIDEMISOR_"+sGXsfl_180_idx;
			edtavEntidrespuesta_Internalname = "vENTIDRESPUESTA_"+sGXsfl_180_idx;
			edtavEntemicorreo_Internalname = "vENTEMICORREO_"+sGXsfl_180_idx;
			edtavEntcoddgisucursal_Internalname = "vENTCODDGISUCURSAL_"+sGXsfl_180_idx;
			edtavEmpruc_Internalname = "vEMPRUC_"+sGXsfl_180_idx;
			cmbavAuxentstatusacusedgi_Internalname = "vAUXENTSTATUSACUSEDGI_"+sGXsfl_180_idx;
			cmbavAuxentestsobre_Internalname = "vAUXENTESTSOBRE_"+sGXsfl_180_idx;
			edtavAcoes_Internalname = "vACOES_"+sGXsfl_180_idx;
		}

		/// <summary>
		/// Same naming scheme as SubsflControlProps_1802 but uses sGXsfl_180_fel_idx. Both methods
		/// write the same fields, so whichever runs last decides the names in use.
		/// </summary>
		protected void SubsflControlProps_fel_1802( )
		{
			edtavAcoeshtml_Internalname = "vACOESHTML_"+sGXsfl_180_fel_idx;
			edtavEntstatusacusedgigrid_Internalname = "vENTSTATUSACUSEDGIGRID_"+sGXsfl_180_fel_idx;
			edtavEntstatusrespuestagrid_Internalname = "vENTSTATUSRESPUESTAGRID_"+sGXsfl_180_fel_idx;
			edtavEnttipogrid_Internalname = "vENTTIPOGRID_"+sGXsfl_180_fel_idx;
			edtavEntseriegrid_Internalname = "vENTSERIEGRID_"+sGXsfl_180_fel_idx;
			edtavEntnumerogrid_Internalname = "vENTNUMEROGRID_"+sGXsfl_180_fel_idx;
			edtavEntfchemisgrid_Internalname = "vENTFCHEMISGRID_"+sGXsfl_180_fel_idx;
			edtavEntrutemigrid_Internalname = "vENTRUTEMIGRID_"+sGXsfl_180_fel_idx;
			edtavEntemirazsocialgrid_Internalname = "vENTEMIRAZSOCIALGRID_"+sGXsfl_180_fel_idx;
			edtavTotmntpagar_Internalname = "vTOTMNTPAGAR_"+sGXsfl_180_fel_idx;
			edtavEntnsugrid_Internalname = "vENTNSUGRID_"+sGXsfl_180_fel_idx;
			edtavEntestadogrid_Internalname = "vENTESTADOGRID_"+sGXsfl_180_fel_idx;
			cmbavAuxenttipo_Internalname = "vAUXENTTIPO_"+sGXsfl_180_fel_idx;
			cmbavEntfrmvalidagrid_Internalname = "vENTFRMVALIDAGRID_"+sGXsfl_180_fel_idx;
			edtavEntidemisor_Internalname = "vENTIDEMISOR_"+sGXsfl_180_fel_idx;
			edtavEntidrespuesta_Internalname = "vENTIDRESPUESTA_"+sGXsfl_180_fel_idx;
			edtavEntemicorreo_Internalname = "vENTEMICORREO_"+sGXsfl_180_fel_idx;
			edtavEntcoddgisucursal_Internalname = "vENTCODDGISUCURSAL_"+sGXsfl_180_fel_idx;
			edtavEmpruc_Internalname = "vEMPRUC_"+sGXsfl_180_fel_idx;
			cmbavAuxentstatusacusedgi_Internalname = "vAUXENTSTATUSACUSEDGI_"+sGXsfl_180_fel_idx;
			cmbavAuxentestsobre_Internalname = "vAUXENTESTSOBRE_"+sGXsfl_180_fel_idx;
			edtavAcoes_Internalname = "vACOES_"+sGXsfl_180_fel_idx;
		}

		/// <summary>
		/// Set to 1 by getresponse and not read in this code.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// 1 while a wrapped response is produced by getresponse; include_jscripts checks it.
		/// </summary>
		private short nGXWrapped ;
		/// <summary>
		/// Enabled and visibility flags passed straight to gx_button_ctrl for the respond and
		/// import buttons.
		/// </summary>
		private int bttBtnresponder_Enabled ;
		private int bttBtnresponder_Visible ;
		private int bttBtnuploadcfeee_Enabled ;
		private int bttBtnuploadcfeee_Visible ;
		private int idxLst ;
		private String sDynURL ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String edtavAcoeshtml_Internalname ;
		private String edtavEntstatusacusedgigrid_Internalname ;
		private String edtavEntstatusrespuestagrid_Internalname ;
		private String edtavEnttipogrid_Internalname ;
		private String edtavEntseriegrid_Internalname ;
		private String edtavEntnumerogrid_Internalname ;
		private String edtavEntfchemisgrid_Internalname ;
		private String edtavEntrutemigrid_Internalname ;
		private String edtavEntemirazsocialgrid_Internalname ;
		private String edtavTotmntpagar_Internalname ;
		private String edtavEntnsugrid_Internalname ;
		private String edtavEntestadogrid_Internalname ;
		private String cmbavAuxenttipo_Internalname ;
		private String cmbavEntfrmvalidagrid_Internalname ;
		private String edtavEntidemisor_Internalname ;
		private String edtavEntidrespuesta_Internalname ;
		private String edtavEntemicorreo_Internalname ;
		private String edtavEntcoddgisucursal_Internalname ;
		private String edtavEmpruc_Internalname ;
		private String cmbavAuxentstatusacusedgi_Internalname ;
		private String cmbavAuxentestsobre_Internalname ;
		private String edtavAcoes_Internalname ;
		private String bttBtnresponder_Internalname ;
		private String bttBtnuploadcfeee_Internalname ;
		private String sStyleString ;
		private String tblTable7_Internalname ;
		private String bttBt_buscar_Internalname ;
		private String bttBt_buscar_Jsonclick ;
		private String bttBtnresponder_Jsonclick ;
		private String bttBtnuploadcfeee_Jsonclick ;
		/// <summary>
		/// Holds the context's own message list while LclMsgLst is installed during getresponse.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form ;
		/// <summary>
		/// Row index strings appended to control names by the two SubsflControlProps methods.
		/// </summary>
		private String sGXsfl_180_idx ;
		private String sGXsfl_180_fel_idx ;
	}

}
