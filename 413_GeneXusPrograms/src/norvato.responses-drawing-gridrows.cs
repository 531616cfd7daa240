/*
 * Renders part of a web panel: it runs the page's request phases, writes a button bar table and
 * builds the names of one grid row's controls. getresponse swaps in a local message list, sets the
 * wrapped flag, runs PAES2, WSES2 and WEES2 in that order, then restores the caller's list.
 * wb_table8_242_ES2 and its closing routine nest, so each table's closing chains outward to
 * wb_table2_12_ES2e. The two Subsfl methods write the same shared internal-name fields, so those
 * fields only ever describe the row whose index was used last.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Web;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Datasets;
using GeneXus.Metadata;
using System.Web.SessionState;
namespace GeneXus.Programs {
public partial class norvato: GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// The obj array is not read; the call only creates the objects and initializes state.
	/// </summary>
	public override void setparameters(   object[] obj  )
	{
		createObjects();
		initialize();
	}

	public override System.String getresponse(  string sGXDynURL  )
	{
		// Properties are reset before the message lists are swapped, so each call starts from the
		// same defaults.
		initialize_properties( ) ;
		/* Save messages list to a variable, and clean up messages list. */
		BackMsgLst = context.GX_msglist;
		// Messages raised while rendering go to LclMsgLst; BackMsgLst holds the caller's list so
		// it can be put back after cleanup.
		context.GX_msglist = LclMsgLst;
		sDynURL = sGXDynURL;
		nGotPars = 1;
		// Setting nGXWrapped to 1 also makes include_jscripts skip its script includes for this
		// response.
		nGXWrapped = 1;
		context.SetWrapped(true);
		// The three phases run in a fixed order, and cleanup follows them while the context is
		// still wrapped.
		PAES2( ) ;
		WSES2( ) ;
		WEES2( ) ;
		cleanup();
		context.SetWrapped(false);
		/* Restore messages list. */
		context.GX_msglist = BackMsgLst;
		// The markup is written through context, not returned, so the result is always an empty
		// string.
		return "" ;
	}

	public  void responsestatic( string sGXDynURL )
	{
	}

	/// <summary>
	/// With wbgen true this writes the closing cell, row, tbody and table tags for the table opened
	/// in wb_table8_242_ES2. In both branches the same flag goes to wb_table2_12_ES2e, so the
	/// enclosing table is closed in nested order.
	/// </summary>
	protected void wb_table8_242_ES2e( bool wbgen )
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

	protected void wb_table8_242_ES2( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			// Opens the button bar table; its closing tags come from the matching table8 closing
			// routine.
			GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "start", "", 1, 2, sStyleString, "", "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 245,'',false,'',0)\"";
			ClassString = "btn-primario btn-md btn-shadow mt10 ml10";
			StyleString = "";
			// The click handler formats 254 with StringUtil.Str as a three-character, zero-decimal
			// number, which gives "254", the same number as the sGXsfl_254 row fields. Visible and
			// enabled are fixed at 1 here, so the Buscar button cannot be hidden or disabled.
			GxWebStd.gx_button_ctrl( context, bttBt_buscar_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Buscar", bttBt_buscar_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'PESQUISAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATO.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 247,'',false,'',0)\"";
			ClassString = "btn-primario btn-md btn-shadow mt10 ml10";
			StyleString = "";
			// Unlike Buscar, this button's visibility and enabled state come from fields, so other
			// code can hide or disable it.
			GxWebStd.gx_button_ctrl( context, bttBtnresponder_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Responder", bttBtnresponder_Jsonclick, 5, "Responder CFE seleccionados", "", StyleString, ClassString, bttBtnresponder_Visible, bttBtnresponder_Enabled, "standard", "'',false,'"+"E\\'CONFIRMARSELECIONADAS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATO.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 249,'',false,'',0)\"";
			ClassString = "btn-secundario btn-md btn-shadow mt10 ml10";
			StyleString = "";
			// Uses the secondary button class and, like Responder, takes visibility and enabled
			// state from fields.
			GxWebStd.gx_button_ctrl( context, bttBtnuploadcfeee_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(254), 3, 0)+",null);", "Importación Manual", bttBtnuploadcfeee_Jsonclick, 5, "Importación Manual de CFE Entre Empresas", "", StyleString, ClassString, bttBtnuploadcfeee_Visible, bttBtnuploadcfeee_Enabled, "standard", "'',false,'"+"E\\'UPLOADCFEEE\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_NORVATO.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			// Always calls the closing routine, which in turn closes the enclosing table.
			wb_table8_242_ES2e( true) ;
		}
		else
		{
			wb_table8_242_ES2e( false) ;
		}
	}

	protected void define_styles( )
	{
		AddStyleSheetFile("calendar-system.css", "");
		AddThemeStyleSheetFile("", context.GetTheme()+".css", "?"+GetCacheInvalidationToken( ));
		bool outputEnabled = isOutputEnabled( );
		idxLst = 1;
		// Jscriptsrc is walked with a 1-based index up to and including Count; an empty list adds
		// no scripts.
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			// This fixed query string is the same one used for norvato.js. Change both together so
			// browsers fetch new copies.
			context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202611191542824", true, true);
			idxLst = (int)(idxLst+1);
		}
	}

	protected void include_jscripts( )
	{
		// Scripts are added only when the response is not wrapped, so the getresponse path adds
		// none of these.
		if ( ! ( ( nGXWrapped == 1 ) ) )
		{
			context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
			// gxdec.js is keyed to a build number, while messages.spa.js uses the cache
			// invalidation token.
			context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 186738), false, true);
			context.AddJavascriptSource("norvato.js", "?202611191542824", false, true);
		}
	}

	protected void SubsflControlProps_2542( )
	{
		// Each control's internal name is its variable prefix plus the current row index; for
		// example, an index of "0003" gives "vENTSERIEGRID_0003". The index must be set before
		// this call, because every field is overwritten.
		edtavAcoeshtml_Internalname = "vACOESHTML_"+sGXsfl_254_idx;
		edtavEntstatusacusedgigrid_Internalname = "vENTSTATUSACUSEDGIGRID_"+sGXsfl_254_idx;
		edtavEntstatusrespuestagrid_Internalname = "vENTSTATUSRESPUESTAGRID_"+sGXsfl_254_idx;
		edtavEnttipogrid_Internalname = "vENTTIPOGRID_"+sGXsfl_254_idx;
		edtavEntseriegrid_Internalname = "vENTSERIEGRID_"+sGXsfl_254_idx;
		edtavEntnumerogrid_Internalname = "vENTNUMEROGRID_"+sGXsfl_254_idx;
		edtavEntfchemisgrid_Internalname = "vENTFCHEMISGRID_"+sGXsfl_254_idx;
		edtavEntrutemigrid_Internalname = "vENTRUTEMIGRID_"+sGXsfl_254_idx;
		edtavEntemirazsocialgrid_Internalname = "vENTEMIRAZSOCIALGRID_"+sGXsfl_254_idx;
		edtavTotmntpagar_Internalname = "vTOTMNTPAGAR_"+sGXsfl_254_idx;
		edtavEntnsugrid_Internalname = "vENTNSUGRID_"+sGXsfl_254_idx;
		edtavAcoes_Internalname = "vACOES_"+sGXsfl_254_idx;
		edtavEntestadogrid_Internalname = "vENTESTADOGRID_"+sGXsfl_254_idx;
		cmbavAuxenttipo_Internalname = "vAUXENTTIPO_"+sGXsfl_254_idx;
		cmbavEntfrmvalidagrid_Internalname = "vENTFRMVALIDAGRID_"+sGXsfl_254_idx;
		edtavEntidemisor_Internalname = "vENTIDEMISOR_"+sGXsfl_254_idx;
		edtavEntidrespuesta_Internalname = "vENTIDRESPUESTA_"+sGXsfl_254_idx;
		edtavEntemicorreo_Internalname = "vENTEMICORREO_"+sGXsfl_254_idx;
		edtavEntcoddgisucursal_Internalname = "vENTCODDGISUCURSAL_"+sGXsfl_254_idx;
		edtavEmpruc_Internalname = "vEMPRUC_"+sGXsfl_254_idx;
		cmbavAuxentstatusacusedgi_Internalname = "vAUXENTSTATUSACUSEDGI_"+sGXsfl_254_idx;
		cmbavAuxentestsobre_Internalname = "vAUXENTESTSOBRE_"+sGXsfl_254_idx;
		cmbavAuxentestrespuesta_Internalname = "vAUXENTESTRESPUESTA_"+sGXsfl_254_idx;
	}

	protected void SubsflControlProps_fel_2542( )
	{
		// Builds the same names from sGXsfl_254_fel_idx instead of sGXsfl_254_idx. Both methods
		// write the same fields, so their name lists must stay in step.
		edtavAcoeshtml_Internalname = "vACOESHTML_"+sGXsfl_254_fel_idx;
		edtavEntstatusacusedgigrid_Internalname = "vENTSTATUSACUSEDGIGRID_"+sGXsfl_254_fel_idx;
		edtavEntstatusrespuestagrid_Internalname = "vENTSTATUSRESPUESTAGRID_"+sGXsfl_254_fel_idx;
		edtavEnttipogrid_Internalname = "vENTTIPOGRID_"+sGXsfl_254_fel_idx;
		edtavEntseriegrid_Internalname = "vENTSERIEGRID_"+sGXsfl_254_fel_idx;
		edtavEntnumerogrid_Internalname = "vENTNUMEROGRID_"+sGXsfl_254_fel_idx;
		edtavEntfchemisgrid_Internalname = "vENTFCHEMISGRID_"+sGXsfl_254_fel_idx;
		edtavEntrutemigrid_Internalname = "vENTRUTEMIGRID_"+sGXsfl_254_fel_idx;
		edtavEntemirazsocialgrid_Internalname = "vENTEMIRAZSOCIALGRID_"+sGXsfl_254_fel_idx;
		edtavTotmntpagar_Internalname = "vTOTMNTPAGAR_"+sGXsfl_254_fel_idx;
		edtavEntnsugrid_Internalname = "vENTNSUGRID_"+sGXsfl_254_fel_idx;
		edtavAcoes_Internalname = "vACOES_"+sGXsfl_254_fel_idx;
		edtavEntestadogrid_Internalname = "vENTESTADOGRID_"+sGXsfl_254_fel_idx;
		cmbavAuxenttipo_Internalname = "vAUXENTTIPO_"+sGXsfl_254_fel_idx;
		cmbavEntfrmvalidagrid_Internalname = "vENTFRMVALIDAGRID_"+sGXsfl_254_fel_idx;
		edtavEntidemisor_Internalname = "vENTIDEMISOR_"+sGXsfl_254_fel_idx;
		edtavEntidrespuesta_Internalname = "vENTIDRESPUESTA_"+sGXsfl_254_fel_idx;
		edtavEntemicorreo_Internalname = "vENTEMICORREO_"+sGXsfl_254_fel_idx;
		edtavEntcoddgisucursal_Internalname = "vENTCODDGISUCURSAL_"+sGXsfl_254_fel_idx;
		edtavEmpruc_Internalname = "vEMPRUC_"+sGXsfl_254_fel_idx;
		cmbavAuxentstatusacusedgi_Internalname = "vAUXENTSTATUSACUSEDGI_"+sGXsfl_254_fel_idx;
		cmbavAuxentestsobre_Internalname = "vAUXENTESTSOBRE_"+sGXsfl_254_fel_idx;
		cmbavAuxentestrespuesta_Internalname = "vAUXENTESTRESPUESTA_"+sGXsfl_254_fel_idx;
	}
}

}
