/*
 * Refreshes and protects the "Grddados" grid (grid 85) of the pelnora010 web panel. RF0H2 clears
 * rows on ajax calls and runs user event E200H2. It then resets the row index and publishes grid
 * properties to GrddadosContainer. Unless the response is redirecting or the user returned, it
 * runs E290H2 and writes the grid through WB0H0. CheckSecurityRow0H85 rebuilds a hash from one
 * row's flags and grid values and compares it with the posted hsh_85_ field, answering 403 on
 * mismatch. before_start_formulas sets the program name, hides divOcultos and disables the row and
 * total controls before multi-value controls are synced.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Runtime;
using GeneXus.Search;
namespace GeneXus.Programs {
	public partial class pelnora010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void RF0H2( ){
			// On ajax calls the container rows are cleared, so the refresh replaces the rows the
			// client already holds instead of adding to them.
			if ( isAjaxCallMode( ) )
			{
				GrddadosContainer.ClearRows();
			}
			wbStart = 85;
			/* Execute user event: e200H2 */
			E200H2 ();
			// The row index restarts at 1 and is kept as a four-digit zero-padded string, so 1
			// becomes "0001". That string is the suffix of per-row control names and of the
			// hsh_85_ field.
			nGXsfl_85_idx = 1;
			sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
			SubsflControlProps_852( ) ;
			bGXsfl_85_Refreshing = true;
			GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			GrddadosContainer.AddObjectProperty("CmpContext", "");
			GrddadosContainer.AddObjectProperty("InMasterPage", "false");
			GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
			GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
			// subGrddados_fnc_Recordsperpage returns -1 in this class, so PageSize is set to -1.
			GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( ) ;
			if ( subGrddados_Islastpage != 0 )
			{
				// Both helpers return -1, so on the last page the offset is -1 - (-1) = 0. It is
				// sent as a hidden field and as a container property.
				GRDDADOS_nFirstRecordOnPage = subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( );
				GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
			}
			// The flag is true only while fix_multi_value_controls runs here, marking that call as
			// part of a grid refresh.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// E290H2 and the grid write through WB0H0 are skipped when a redirect is pending or
			// nUserReturn is 1.
			if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
			{
				SubsflControlProps_852( ) ;
				E290H2 ();
				wbEnd = 85;
				WB0H0( ) ;
			}
			bGXsfl_85_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes0H2( )
		{
		}

		protected void CheckSecurityRow0H85( string sGXChecksfl_idx )
		{
			// The site key signs the hash, and the property list is rebuilt on each call so values
			// from an earlier row are not carried over.
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt joins the row index with the program name, so a hash posted for row "0001"
			// does not match row "0002".
			forbiddenHiddens.Add("hshsalt", "hsh_85_"+sGXChecksfl_idx+"PELNORA010");
			forbiddenHiddens.Add("isLiberar", StringUtil.BoolToStr( AV160isLiberar));
			forbiddenHiddens.Add("isBloquear", StringUtil.BoolToStr( AV161isBloquear));
			forbiddenHiddens.Add("isInativar", StringUtil.BoolToStr( AV162isInativar));
			forbiddenHiddens.Add("isLicenciar", StringUtil.BoolToStr( AV163isLicenciar));
			// Numbers are turned into text with fixed pictures ("9", "ZZZ9") and strings are
			// right-trimmed before they join the hashed text.
			forbiddenHiddens.Add("EmpSucStatusGrid", context.localUtil.Format( (decimal)(AV88EmpSucStatusGrid), "9"));
			forbiddenHiddens.Add("EmpCodDGISucursalGrid", context.localUtil.Format( (decimal)(AV90EmpCodDGISucursalGrid), "ZZZ9"));
			forbiddenHiddens.Add("EmpModComercial", StringUtil.RTrim( context.localUtil.Format( AV113EmpModComercial, "")));
			forbiddenHiddens.Add("EmpNomSucursalGrid", StringUtil.RTrim( context.localUtil.Format( AV97EmpNomSucursalGrid, "")));
			forbiddenHiddens.Add("AmbienteLicenca", context.localUtil.Format( (decimal)(AV47AmbienteLicenca), "9"));
			forbiddenHiddens.Add("EmpRazSocialGrid", StringUtil.RTrim( context.localUtil.Format( AV98EmpRazSocialGrid, "")));
			hsh = cgiGet( "hsh_85_"+sGXChecksfl_idx);
			// On mismatch the values are logged as JSON, GxWebError is set to 1, and a 403 status
			// and a short HTML body are written. The method itself does not stop further
			// processing.
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				GXUtil.WriteLogError("pelnora010:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code "+((int)(403)).ToString());
			}
		}

		/// <summary>
		/// Each grid paging helper in this class returns -1.
		/// </summary>
		protected int subGrddados_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrddados_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrddados_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrddados_fnc_Currentpage( )
		{
			return -1 ;
		}

		protected void before_start_formulas( )
		{
			AV167Pgmname = "PELNORA010";
			// divOcultos starts hidden, and AssignProp pushes Visible 0 to the client.
			divOcultos_Visible = 0;
			AssignProp("", false, divOcultos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOcultos_Visible), 5, 0), true);
			// Row controls are disabled by setting fields only. Only the total-records and
			// total-pages fields below also send Enabled through AssignProp.
			chkavIsliberar.Enabled = 0;
			chkavIsbloquear.Enabled = 0;
			chkavIsinativar.Enabled = 0;
			chkavIslicenciar.Enabled = 0;
			edtavBtnliberar_Enabled = 0;
			edtavBtnbloquear_Enabled = 0;
			edtavBtnonoff_Enabled = 0;
			edtavBtnlicenciamento_Enabled = 0;
			edtavEmpcodigogrid_Enabled = 0;
			cmbavEmpsucstatusgrid.Enabled = 0;
			edtavEmprucgrid_Enabled = 0;
			edtavEmpnomcomercialgrid_Enabled = 0;
			edtavEmpcoddgisucursalgrid_Enabled = 0;
			edtavEmpchaveparceirogrid_Enabled = 0;
			edtavStatuslicencahtml_Enabled = 0;
			cmbavEmpwlativogrid.Enabled = 0;
			edtavDiasrestanteshtml_Enabled = 0;
			edtavEmpmodcomercial_Enabled = 0;
			edtavPopuphistorico_Enabled = 0;
			edtavEmpnomsucursalgrid_Enabled = 0;
			cmbavAmbientelicenca.Enabled = 0;
			edtavEmprazsocialgrid_Enabled = 0;
			edtavCerfchvencimiento_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			GXVvSOCCLAVESOCIO_html0H2( ) ;
			fix_multi_value_controls( ) ;
		}

	}
}
