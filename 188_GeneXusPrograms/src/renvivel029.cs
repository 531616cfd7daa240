/*
 * Sets the starting state of a web page's controls and refreshes its grid, in one part of a
 * partial class. initialize_formulas stores today's date, the program name and the HTML for the
 * edit and delete icons. It also hides helper buttons, labels and checkboxes, and enables or
 * disables the edit fields, pairing each field change with an AssignProp call. RF6J2 rebuilds grid
 * 338: it clears rows in Ajax mode, runs event E616J2, restarts the row index at 1 and writes the
 * grid's properties. Unless a redirect or user return is pending, it then runs E626J2 and WB6J0.
 * The four subGrid1_fnc_ paging functions each return -1.
 */
using GeneXus.Application;

using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;

using System.Web.Security;
namespace GeneXus.Programs {
	public partial class renvivel029 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Assignments run top to bottom, so a control set twice keeps its last value.
		/// edtavCfetottipcambio is enabled here and disabled again further down, so it ends
		/// disabled. cmbavCfeiteageresponsavel ends both hidden and disabled. cmbavCfetottipmoeda
		/// is set only once, so it stays enabled.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context) ;
			AV356Pgmname = "RENVIVEL029";
			edtavCfercprazsocial_Enabled = 1;
			// Each server field change is paired with an AssignProp call that passes the control's
			// internal name, the property name and the new value as text. LTrimStr with width 5
			// and no decimals turns 1 into "1" and 0 into "0".
			AssignProp("", false, edtavCfercprazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfercprazsocial_Enabled), 5, 0), true);
			edtavCfemndrazsocial_Enabled = 1;
			AssignProp("", false, edtavCfemndrazsocial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfemndrazsocial_Enabled), 5, 0), true);
			lblJsreload_Visible = 0;
			AssignProp("", false, lblJsreload_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsreload_Visible), 5, 0), true);
			// Hidden here and disabled further down, so this combo is neither shown nor editable
			// after this method runs.
			cmbavCfeiteageresponsavel.Visible = 0;
			AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeiteageresponsavel.Visible), 5, 0), true);
			edtavCfeiteqtddecimais_Visible = 0;
			AssignProp("", false, edtavCfeiteqtddecimais_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfeiteqtddecimais_Visible), 5, 0), true);
			edtavCfeitenome_Enabled = 1;
			AssignProp("", false, edtavCfeitenome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitenome_Enabled), 5, 0), true);
			edtavCfeitepercadicional_Enabled = 1;
			AssignProp("", false, edtavCfeitepercadicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitepercadicional_Enabled), 5, 0), true);
			edtavCfeitepercdesconto_Enabled = 1;
			AssignProp("", false, edtavCfeitepercdesconto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitepercdesconto_Enabled), 5, 0), true);
			edtavCfeitequantidade_Enabled = 1;
			AssignProp("", false, edtavCfeitequantidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitequantidade_Enabled), 5, 0), true);
			edtavCfeitevaladicional_Enabled = 1;
			AssignProp("", false, edtavCfeitevaladicional_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevaladicional_Enabled), 5, 0), true);
			edtavCfeitevaldesconto_Enabled = 1;
			AssignProp("", false, edtavCfeitevaldesconto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevaldesconto_Enabled), 5, 0), true);
			edtavCfeitevalitem_Enabled = 1;
			AssignProp("", false, edtavCfeitevalitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevalitem_Enabled), 5, 0), true);
			edtavCfeitevalunitario_Enabled = 1;
			AssignProp("", false, edtavCfeitevalunitario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeitevalunitario_Enabled), 5, 0), true);
			// This enabled value does not last: the same field is set to 0 and sent again near the
			// end of this method.
			edtavCfetottipcambio_Enabled = 1;
			AssignProp("", false, edtavCfetottipcambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetottipcambio_Enabled), 5, 0), true);
			cmbavCfetottipmoeda.Enabled = 1;
			AssignProp("", false, cmbavCfetottipmoeda_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfetottipmoeda.Enabled), 5, 0), true);
			// These four checkboxes are hidden here and disabled further down. Their values stay
			// on the page without being shown or editable.
			chkavEditavelmnd.Visible = 0;
			AssignProp("", false, chkavEditavelmnd_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelmnd.Visible), 5, 0), true);
			chkavEditavelrcp.Visible = 0;
			AssignProp("", false, chkavEditavelrcp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelrcp.Visible), 5, 0), true);
			chkavEditavelitem.Visible = 0;
			AssignProp("", false, chkavEditavelitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelitem.Visible), 5, 0), true);
			chkavEditavelitedsc.Visible = 0;
			AssignProp("", false, chkavEditavelitedsc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditavelitedsc.Visible), 5, 0), true);
			// The code field and the checkbox below it are hidden. Their values can still be set
			// and sent through AssignProp.
			edtavCaditecodigo_Visible = 0;
			AssignProp("", false, edtavCaditecodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCaditecodigo_Visible), 5, 0), true);
			chkavIspropeditavel.Visible = 0;
			AssignProp("", false, chkavIspropeditavel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIspropeditavel.Visible), 5, 0), true);
			// Hides the combo. Further down, its label and the date-value block, field and help
			// text are hidden as well.
			cmbavCfeindcomprame.Visible = 0;
			AssignProp("", false, cmbavCfeindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCfeindcomprame.Visible), 5, 0), true);
			edtavCfefechavalor_Visible = 0;
			AssignProp("", false, edtavCfefechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfefechavalor_Visible), 5, 0), true);
			/* User Code */
			AV92Alterar = "<i class=\"ico ico-pencil icon-link-sm bcontexto\"><span>Editar</span></i>";
			// Together with the edit markup just above, holds icon HTML with a text label inside a
			// span. These are plain strings held in AV92Alterar and AV93Excluir; nothing in this
			// method sends them to the client.
			AV93Excluir = "<i class=\"ico ico-file-x icon-link-sm bcontexto\"><span>Eliminar</span></i>";
			// From here to the flag checkbox, every change sets a Visible flag to 0 and sends it.
			// This hides the index field, the invisible table, the click label and a set of
			// buttons and labels.
			edtavIndexof_Visible = 0;
			AssignProp("", false, edtavIndexof_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIndexof_Visible), 5, 0), true);
			tblTblinvisible_Visible = 0;
			AssignProp("", false, tblTblinvisible_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblinvisible_Visible), 5, 0), true);
			lblTxbevtprmrznsocialclick_Visible = 0;
			AssignProp("", false, lblTxbevtprmrznsocialclick_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbevtprmrznsocialclick_Visible), 5, 0), true);
			bttValidaitem_Visible = 0;
			AssignProp("", false, bttValidaitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttValidaitem_Visible), 5, 0), true);
			bttCfeitequantidade_Visible = 0;
			AssignProp("", false, bttCfeitequantidade_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitequantidade_Visible), 5, 0), true);
			bttCfeitevalunitario_Visible = 0;
			AssignProp("", false, bttCfeitevalunitario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevalunitario_Visible), 5, 0), true);
			bttCfeitepercdesconto_Visible = 0;
			AssignProp("", false, bttCfeitepercdesconto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitepercdesconto_Visible), 5, 0), true);
			bttCfeitevaldesconto_Visible = 0;
			AssignProp("", false, bttCfeitevaldesconto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevaldesconto_Visible), 5, 0), true);
			bttCfeitepercadicional_Visible = 0;
			AssignProp("", false, bttCfeitepercadicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitepercadicional_Visible), 5, 0), true);
			bttCfeitevaladicional_Visible = 0;
			AssignProp("", false, bttCfeitevaladicional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeitevaladicional_Visible), 5, 0), true);
			// Each bttCfe… button in this run is hidden the same way. The client gets "0" for its
			// Visible property.
			bttCfeiteimesi_Visible = 0;
			AssignProp("", false, bttCfeiteimesi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeiteimesi_Visible), 5, 0), true);
			bttCfemndrazsocial_Visible = 0;
			AssignProp("", false, bttCfemndrazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfemndrazsocial_Visible), 5, 0), true);
			bttCfercprazsocial_Visible = 0;
			AssignProp("", false, bttCfercprazsocial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfercprazsocial_Visible), 5, 0), true);
			bttCfeprmrznsoc_Visible = 0;
			AssignProp("", false, bttCfeprmrznsoc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeprmrznsoc_Visible), 5, 0), true);
			bttCfemrcterceiros_Visible = 0;
			AssignProp("", false, bttCfemrcterceiros_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfemrcterceiros_Visible), 5, 0), true);
			bttCfesecretoprofesional_Visible = 0;
			AssignProp("", false, bttCfesecretoprofesional_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfesecretoprofesional_Visible), 5, 0), true);
			bttCfeexpclaventa_Visible = 0;
			AssignProp("", false, bttCfeexpclaventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCfeexpclaventa_Visible), 5, 0), true);
			bttCobranzapropria_Visible = 0;
			AssignProp("", false, bttCobranzapropria_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCobranzapropria_Visible), 5, 0), true);
			lblTbindcomprame_Visible = 0;
			AssignProp("", false, lblTbindcomprame_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbindcomprame_Visible), 5, 0), true);
			lblTxtfechavalor_Visible = 0;
			AssignProp("", false, lblTxtfechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtfechavalor_Visible), 5, 0), true);
			divBlocofechavalor_Visible = 0;
			AssignProp("", false, divBlocofechavalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divBlocofechavalor_Visible), 5, 0), true);
			lblTxtajudafvalor_Visible = 0;
			AssignProp("", false, lblTxtajudafvalor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtajudafvalor_Visible), 5, 0), true);
			// The quotation button, the script labels, the next button and the two currency fields
			// below are all hidden.
			bttBuscacotacaomoeda_Visible = 0;
			AssignProp("", false, bttBuscacotacaomoeda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBuscacotacaomoeda_Visible), 5, 0), true);
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			lblJsmoneda_Visible = 0;
			AssignProp("", false, lblJsmoneda_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsmoneda_Visible), 5, 0), true);
			bttNext_Visible = 0;
			AssignProp("", false, bttNext_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNext_Visible), 5, 0), true);
			edtavMdacodigo_Visible = 0;
			AssignProp("", false, edtavMdacodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMdacodigo_Visible), 5, 0), true);
			edtavMdabcucotventa_Visible = 0;
			AssignProp("", false, edtavMdabcucotventa_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavMdabcucotventa_Visible), 5, 0), true);
			// The focus-out button and the flag checkbox below close the run of hidden controls.
			bttBtnfocusoutcotacao_Visible = 0;
			AssignProp("", false, bttBtnfocusoutcotacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnfocusoutcotacao_Visible), 5, 0), true);
			chkavFlagcotacao.Visible = 0;
			AssignProp("", false, chkavFlagcotacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavFlagcotacao.Visible), 5, 0), true);
			// StringUtil.Str(3, 1, 0) gives "3", so the format combo loses the option whose value
			// is "3".
			cmbavCfeimpformato.removeItem(StringUtil.Str( (decimal)(3), 1, 0));
			// Sends AV351CFEImpFormato's current value as text of width 1 with no decimals. The
			// client value is refreshed after the option list changes.
			AssignAttri("", false, "AV351CFEImpFormato", StringUtil.Str( (decimal)(AV351CFEImpFormato), 1, 0));
			// From here to the end of the method, controls are disabled (Enabled = 0), including
			// the type field.
			edtavCfetipo_Enabled = 0;
			AssignProp("", false, edtavCfetipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetipo_Enabled), 5, 0), true);
			chkavEditavelmnd.Enabled = 0;
			AssignProp("", false, chkavEditavelmnd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelmnd.Enabled), 5, 0), true);
			chkavEditavelrcp.Enabled = 0;
			AssignProp("", false, chkavEditavelrcp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelrcp.Enabled), 5, 0), true);
			chkavEditavelitem.Enabled = 0;
			AssignProp("", false, chkavEditavelitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelitem.Enabled), 5, 0), true);
			chkavEditavelitedsc.Enabled = 0;
			AssignProp("", false, chkavEditavelitedsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavEditavelitedsc.Enabled), 5, 0), true);
			cmbavCfeiteageresponsavel.Enabled = 0;
			AssignProp("", false, cmbavCfeiteageresponsavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeiteageresponsavel.Enabled), 5, 0), true);
			edtavCfeiteqtddecimais_Enabled = 0;
			AssignProp("", false, edtavCfeiteqtddecimais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfeiteqtddecimais_Enabled), 5, 0), true);
			// These six grid column fields are disabled without an AssignProp call. Only the
			// server-side field changes here.
			edtavAlterar_Enabled = 0;
			edtavExcluir_Enabled = 0;
			edtavAuxcfeitenome_Enabled = 0;
			edtavCtlcfeitequantidade1_Enabled = 0;
			edtavCtlcfeitevalunitario1_Enabled = 0;
			edtavCtlcfeitevalitem1_Enabled = 0;
			// This 0 overrides the 1 set earlier, so the exchange-rate field ends disabled.
			edtavCfetottipcambio_Enabled = 0;
			AssignProp("", false, edtavCfetottipcambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCfetottipcambio_Enabled), 5, 0), true);
			chkavIspropeditavel.Enabled = 0;
			AssignProp("", false, chkavIspropeditavel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIspropeditavel.Enabled), 5, 0), true);
			// The four document-type checkboxes are made read-only. Their checked values are left
			// as they are.
			chkavIseticket.Enabled = 0;
			AssignProp("", false, chkavIseticket_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseticket.Enabled), 5, 0), true);
			chkavIsefactura.Enabled = 0;
			AssignProp("", false, chkavIsefactura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsefactura.Enabled), 5, 0), true);
			chkavIseremito.Enabled = 0;
			AssignProp("", false, chkavIseremito_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseremito.Enabled), 5, 0), true);
			chkavIseresguardo.Enabled = 0;
			AssignProp("", false, chkavIseresguardo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIseresguardo.Enabled), 5, 0), true);
			cmbavCfeacimaui.Enabled = 0;
			AssignProp("", false, cmbavCfeacimaui_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavCfeacimaui.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Refreshes grid 338. Its first phase runs E616J2, restarts the row index and fills
		/// Grid1Container's properties. Its second phase runs E626J2 and WB6J0, and only when no
		/// redirect is pending and nUserReturn is not 1.
		/// </summary>
		protected void RF6J2( )
		{
			/* Grid Control */
			if ( isAjaxCallMode( ) )
			{
				// Clears rows only on an Ajax call, so the refresh starts from an empty row set.
				Grid1Container.ClearRows();
			}
			// Marks grid 338 as the current grid before the events run.
			wbStart = 338;
			/* Execute user event: E616J2 */
			E616J2 ();
			// Restarts the row counter before any row work. PadL pads its text to 4 digits with
			// zeros, so index 1 becomes "0001".
			nGXsfl_338_idx = 1;
			sGXsfl_338_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_338_idx), 4, 0), 4, "0");
			// Runs after the index reset, so it sees row 1's index string "0001".
			SubsflControlProps_3382( ) ;
			bGXsfl_338_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid tab_master");
			// NToC with 4 digits and no decimals, then LTrim, turns 1 into "1". Cellspacing
			// likewise sends "2".
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			// Back-colour style is formatted with 1 digit and width with 9, both without decimals.
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
			// subGrid1_fnc_Recordsperpage returns -1, so PageSize is always set to -1 here.
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			// Sets gxdyncontrolsrefreshing to true for the fix_multi_value_controls call and back
			// to false afterwards.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// When a redirect is pending or nUserReturn is 1, E626J2 and WB6J0 are skipped. Only
			// the property setup above has run.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				// Called a second time, after E616J2 and the property setup, just before E626J2
				// runs.
				SubsflControlProps_3382( ) ;
				/* Execute user event: E626J2 */
				E626J2 ();
				// Sets wbEnd to the same grid number 338 before WB6J0 runs.
				wbEnd = 338;
				WB6J0( ) ;
			}
			// Set to true again at the end, so the flag is true on return whether or not the inner
			// block ran.
			bGXsfl_338_Refreshing = true;
		}

		/// <summary>
		/// Has an empty body, so calling it does nothing.
		/// </summary>
		protected void send_integrity_lvl_hashes6J2( )
		{
		}

		/// <summary>
		/// Only loads the site key from Crypto.GetSiteKey into GXKey. The row index argument does
		/// not change what it does.
		/// </summary>
		protected void CheckSecurityRow6J338( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
		}

		/// <summary>
		/// Returns a constant -1 without counting pages, like the three paging functions below.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			return -1 ;
		}

		/// <summary>
		/// Returns -1 whatever rows the grid holds.
		/// </summary>
		protected int subGrid1_fnc_Recordcount( )
		{
			return -1 ;
		}

		/// <summary>
		/// Its -1 becomes Grid1Container.PageSize in RF6J2.
		/// </summary>
		protected int subGrid1_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Reports -1 for the current page in every case.
		/// </summary>
		protected int subGrid1_fnc_Currentpage( )
		{
			return -1 ;
		}
	}
}
