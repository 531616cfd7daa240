/*
 * Part of the renvivel026 web page. It sets start-up values, refreshes the "Grdexportado" grid
 * (row group 270) and checks a hash for each posted row of that grid. RF5N3 resets the row
 * counter, sends the grid's layout and paging properties to the container, and then renders rows
 * through SubsflControlProps_2703, E425N3 and WB5N0 unless a redirect or user return is pending.
 * The paging functions for both grids return -1.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.XMLSerializer;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class renvivel026 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the exported-fields grid. On an Ajax call, old rows are cleared first so the
		/// refresh does not add to the rows already on the client.
		/// </summary>
		protected void RF5N3()
		{
			if ( this.isAjaxCallMode() )
			{
				GrdexportadoContainer.ClearRows();
			}
			wbStart = 270;
			nGXsfl_270_idx = 1;
			// Pads the one-based row index to four digits, so 1 becomes "0001".
			sGXsfl_270_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_270_idx), 4, 0), 4, "0");
			SubsflControlProps_2703( ) ;
			bGXsfl_270_Refreshing = true;
			GrdexportadoContainer.AddObjectProperty("GridName", "Grdexportado");
			GrdexportadoContainer.AddObjectProperty("CmpContext", "");
			GrdexportadoContainer.AddObjectProperty("InMasterPage", "false");
			GrdexportadoContainer.AddObjectProperty("Class", "a tab_master");
			GrdexportadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdexportadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdexportadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Backcolorstyle), 1, 0, ".", "")));
			GrdexportadoContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Sortable), 1, 0, ".", "")));
			GrdexportadoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdexportado_Width), 9, 0, ".", "")));
			GrdexportadoContainer.PageSize = subGrdexportado_fnc_Recordsperpage( );
			// When the other grid is flagged as being on its last page, its first record is set to
			// the record count minus records per page. With both functions returning -1 this gives
			// -1 - (-1) = 0. The value is written both as a hidden field and as a container
			// property.
			if ( subGrddisponivel_Islastpage != 0 )
			{
				GRDDISPONIVEL_nFirstRecordOnPage = (long)(subGrddisponivel_fnc_Recordcount( )-subGrddisponivel_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDDISPONIVEL_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDISPONIVEL_nFirstRecordOnPage), 15, 0, ".", "")));
				GrddisponivelContainer.AddObjectProperty("GRDDISPONIVEL_nFirstRecordOnPage", GRDDISPONIVEL_nFirstRecordOnPage);
			}
			// The flag is true only while fix_multi_value_controls runs and is reset right after
			// it.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Rows are rendered only when no redirect is pending and nUserReturn is not 1.
			// Otherwise the grid keeps just the properties set above.
			if ( ! context.WillRedirect() && ( context.nUserReturn != 1 ))
			{
				SubsflControlProps_2703( ) ;
				E425N3( ) ;
				wbEnd = 270;
				WB5N0( ) ;
			}
			bGXsfl_270_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes5N3( )
		{
		}

		/// <summary>
		/// Rebuilds the expected hash for one row from a salt containing the row index and the
		/// formatted AV32CampoExportadoNome. It compares that hash with the posted
		/// "hsh_270_&lt;index&gt;" value. On a mismatch it logs the values, sets GxWebError to 1
		/// and writes a 403 response.
		/// </summary>
		protected void CheckSecurityRow5N270(string sGXChecksfl_idx) {
			GXKey = GeneXus.Encryption.Crypto.GetSiteKey( );
			forbiddenHiddens = new GeneXus.Utils.GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh" + "_270_" + sGXChecksfl_idx + "RENVIVEL026");
			forbiddenHiddens.Add("CampoExportadoNome", StringUtil.RTrim( context.localUtil.Format( AV32CampoExportadoNome, "")));
			hsh = cgiGet( "hsh" + "_270_" + sGXChecksfl_idx);
			if (!GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("renvivel026:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = "403";
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>");
				context.WriteHtmlText( "<h1>403 Forbidden</h1>");
				context.WriteHtmlText( "<p /><hr />");
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				return  ;
			}
		}
		protected int subGrddisponivel_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGrddisponivel_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGrddisponivel_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrddisponivel_fnc_Currentpage( )
		{
			return -1;
		}

		protected int subGrdexportado_fnc_Pagecount( )
		{
			return -1;
		}

		protected int subGrdexportado_fnc_Recordcount( )
		{
			return -1;
		}

		protected int subGrdexportado_fnc_Recordsperpage( )
		{
			return -1;
		}

		protected int subGrdexportado_fnc_Currentpage( )
		{
			return -1;
		}

		/// <summary>
		/// Sets the date, program name and description, and hides the advanced-filter checkbox, its
		/// text field and the script label. It also disables that checkbox and the grid cell
		/// inputs, so those cells are read-only.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context) ;
			AV169Pgmdesc = "Informe de Comprobantes Emitidos";
			AV168Pgmname = "RENVIVEL026";
			context.Gx_err = 0;
			((GXWebControl)chkavIsfiltroavancado).Visible = 0;
			AssignProp("", false, chkavIsfiltroavancado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(((GXWebControl)chkavIsfiltroavancado).Visible), 5, 0), true);
			edtavSfilavanzado_Visible = 0;
			AssignProp("", false, edtavSfilavanzado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSfilavanzado_Visible), 5, 0), true);
			lblTxtjs_Visible = 0;
			AssignProp("", false, lblTxtjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtjs_Visible), 5, 0), true);
			((GXWebControl)chkavIsfiltroavancado).Enabled = 0;
			AssignProp("", false, chkavIsfiltroavancado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(((GXWebControl)chkavIsfiltroavancado).Enabled), 5, 0), true);
			edtavCampodisponivel_Enabled = 0;
			edtavCampodisponivelnome_Enabled = 0;
			edtavBtndisponivelhtml_Enabled = 0;
			edtavBtnexportadohtml_Enabled = 0;
			edtavCampoexportadonome_Enabled = 0;
			edtavCampoexportado_Enabled = 0;
		}

	}
}
