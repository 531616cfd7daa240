/*
 * Builds and guards the server side of the "Lote" page, whose grid is numbered 72. STRUPF00 runs
 * first: it sets fixed page state in before_start_formulas, runs the start event E23F02, and on a
 * POST reads the posted filter and entry values, checking their ranges. It then checks a signed
 * hash of the hidden TotalPaginas value. RFF02 refreshes the grid: it runs E25F02, writes the grid
 * container properties and paging, then runs E24F02 and WBF00 unless the response is ending.
 * CheckSecurityRowF072 does the same hash check per grid row, and any mismatch ends in a 403
 * response.
 */
using System;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Security;
using System.Web;

namespace GeneXus.Programs
{
	public partial class zaltarex : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes grid 72 in a fixed order: clear old rows on Ajax calls, run E25F02, reset the
		/// row index to 1, write the container properties, then render the rest only if the request
		/// is not redirecting or returning.
		/// </summary>
		protected void RFF02( )
		{
			/* Grid Layout */
			if ( isAjaxCallMode( ) )
			{
				// On an Ajax call the container still holds rows from an earlier render, so
				// clearing them keeps the refresh from appending duplicates.
				GrdloteContainer.ClearRows();
			}
			// wbStart and wbEnd are both set to 72, the grid's number, around the grid's render.
			wbStart = 72;
			/* Execute user event: E25F02 */
			E25F02 ();
			nGXsfl_72_idx = 1;
			// Turns the row index into a four-character suffix, so 1 becomes "0001".
			// CheckSecurityRowF072 builds the per-row hash field name from this kind of suffix.
			sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
			// Runs only after the index and its padded suffix are set, so it works with row 1.
			SubsflControlProps_722( ) ;
			bGXsfl_72_Refreshing = true;
			GrdloteContainer.AddObjectProperty("GridName", "Grdlote");
			GrdloteContainer.AddObjectProperty("CmpContext", "");
			GrdloteContainer.AddObjectProperty("InMasterPage", "false");
			GrdloteContainer.AddObjectProperty("Class", "Grid selectAll tab_master");
			// LTrim strips any leading spaces from NToC's fixed-width text before it is stored as
			// a container property.
			GrdloteContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdloteContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrdloteContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Backcolorstyle), 1, 0, ".", "")));
			GrdloteContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdlote_Width), 9, 0, ".", "")));
			// subGrdlote_fnc_Recordsperpage returns -1 here, so PageSize is set to -1.
			GrdloteContainer.PageSize = subGrdlote_fnc_Recordsperpage( ) ;
			if ( subGrdlote_Islastpage != 0 )
			{
				// First record of the last page is Recordcount minus Recordsperpage. Both
				// functions return -1, so the value is -1 - (-1) = 0. It goes both to a hidden
				// field and to the container, so the posted form and the grid carry the same
				// number.
				GRDLOTE_nFirstRecordOnPage = (long)(subGrdlote_fnc_Recordcount( )-subGrdlote_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDLOTE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDLOTE_nFirstRecordOnPage), 15, 0, ".", "")));
				GrdloteContainer.AddObjectProperty("GRDLOTE_nFirstRecordOnPage", GRDLOTE_nFirstRecordOnPage);
			}
			// The flag is true only while fix_multi_value_controls runs, so that call can tell it
			// is part of a grid refresh.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// When the response will redirect or nUserReturn is 1, E24F02 and WBF00 are skipped
			// and nothing more of the grid is written.
			if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_722( ) ;
				/* End function Refresh */
				/* Execute user event: E24F02 */
				E24F02 ();
				wbEnd = 72;
				WBF00( ) ;
			}
			bGXsfl_72_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesF02( )
		{
		}

		/// <summary>
		/// Checks one grid row. It rebuilds the property set that was signed for the row, reads the
		/// posted hash "hsh_72_" plus the row suffix, and verifies it with the site key. On
		/// mismatch it logs the values, sets GxWebError to 1 and writes a 403 status and page.
		/// </summary>
		protected void CheckSecurityRowF072( string sGXChecksfl_idx)
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			// The salt holds the row suffix and program name, so row "0003" is salted
			// "hsh_72_0003ZALTAREX". A hash made for one row does not verify for another.
			forbiddenHiddens.Add("hshsalt", "hsh" + "_72_" + sGXChecksfl_idx+"ZALTAREX");
			// Picture "ZZZZZZZZZ9" must match the one used when the hash was made, because the
			// check compares formatted text, not numbers.
			forbiddenHiddens.Add("GridLotCodigo", context.localUtil.Format( (decimal)(AV55GridLotCodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("GridLotToken", AV48GridLotToken);
			hsh = cgiGet( "hsh"+"_72_" + sGXChecksfl_idx);
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("zaltarex:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = (403).ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Like the three grid functions after it, this returns -1 whatever the grid holds.
		/// </summary>
		protected int subGrdlote_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrdlote_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subGrdlote_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subGrdlote_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Sets the program description and name, hides four buttons and disables the field editors
		/// before the start event runs.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV77Pgmdesc = "Lote";
			AV76Pgmname = "ZALTAREX";
			bttNovoestado_Visible = 0;
			// AssignProp sends each visibility change to the client along with the server field.
			AssignProp("", false, bttNovoestado_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNovoestado_Visible), 5, 0), true);
			bttNovafchhraconsulta_Visible = 0;
			AssignProp("", false, bttNovafchhraconsulta_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNovafchhraconsulta_Visible), 5, 0), true);
			bttNovoidres_Visible = 0;
			AssignProp("", false, bttNovoidres_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNovoidres_Visible), 5, 0), true);
			bttNovotoken_Visible = 0;
			AssignProp("", false, bttNovotoken_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttNovotoken_Visible), 5, 0), true);
			edtavCodigonomesucursal_Enabled = 0;
			AssignProp("", false, edtavCodigonomesucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCodigonomesucursal_Enabled), 5, 0), true);
			// These grid-column and combo settings change only the server fields; unlike the
			// controls above, no AssignProp call follows them.
			edtavGridlotcodigo_Enabled = 0;
			edtavGridlotidrespuesta_Enabled = 0;
			edtavGridlotidreceptor_Enabled = 0;
			edtavGridlotdtahoracriacao_Enabled = 0;
			edtavGridlotdtahoraconsulta_Enabled = 0;
			edtavGridlotsituacao_Enabled = 0;
			cmbavLotsituacao.Enabled = 0;
			edtavGridlottoken_Enabled = 0;
			edtavBtncfslotehtml_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Start sequence for every request: stand-alone formulas, then E23F02, then either reading
		/// the posted values on a POST or dynload_actions on any other method.
		/// </summary>
		protected void STRUPF00( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while E23F02 runs and 1 afterwards, marking the start event as
			// finished.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E23F02 */
			E23F02 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_72 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_72"), ",", "."), 18, MidpointRounding.ToEven));
				subGrdlote_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdlote_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				AV41CodigoNomeSucursal = cgiGet( edtavCodigonomesucursal_Internalname);
				AssignAttri("", false, "AV41CodigoNomeSucursal", AV41CodigoNomeSucursal);
				// Accepts 0 to 9999999999. Out of range, such as "-5", adds GXM_badnum for
				// vFILLOTCODIGO, moves focus there, sets wbErr and stores 0; otherwise it stores
				// the rounded number.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFillotcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavFillotcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILLOTCODIGO");
					GX_FocusControl = edtavFillotcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV53FilLotCodigo = 0;
					AssignAttri("", false, "AV53FilLotCodigo", StringUtil.LTrimStr( (decimal)(AV53FilLotCodigo), 10, 0));
				}
				else
				{
					AV53FilLotCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFillotcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV53FilLotCodigo", StringUtil.LTrimStr( (decimal)(AV53FilLotCodigo), 10, 0));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFillotidreceptor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavFillotidreceptor_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILLOTIDRECEPTOR");
					GX_FocusControl = edtavFillotidreceptor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV38FilLotIDReceptor = 0;
					AssignAttri("", false, "AV38FilLotIDReceptor", StringUtil.LTrimStr( (decimal)(AV38FilLotIDReceptor), 10, 0));
				}
				else
				{
					AV38FilLotIDReceptor = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFillotidreceptor_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV38FilLotIDReceptor", StringUtil.LTrimStr( (decimal)(AV38FilLotIDReceptor), 10, 0));
				}
				// VCDate returns 0 when the posted text is not a valid date. The variable then
				// becomes DateTime.MinValue and a GXM_faildate message names the field.
				if ( context.localUtil.VCDate( cgiGet( edtavAuxfildateinicial_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Aux Fil Date Inicial"}), 1, "vAUXFILDATEINICIAL");
					GX_FocusControl = edtavAuxfildateinicial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV61AuxFilDateInicial = DateTime.MinValue;
					AssignAttri("", false, "AV61AuxFilDateInicial", context.localUtil.Format(AV61AuxFilDateInicial, "99/99/99"));
				}
				else
				{
					AV61AuxFilDateInicial = context.localUtil.CToD( cgiGet( edtavAuxfildateinicial_Internalname), 2);
					AssignAttri("", false, "AV61AuxFilDateInicial", context.localUtil.Format(AV61AuxFilDateInicial, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavAuxfildatefinal_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Aux Fil Date Final"}), 1, "vAUXFILDATEFINAL");
					GX_FocusControl = edtavAuxfildatefinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV62AuxFilDateFinal = DateTime.MinValue;
					AssignAttri("", false, "AV62AuxFilDateFinal", context.localUtil.Format(AV62AuxFilDateFinal, "99/99/99"));
				}
				else
				{
					AV62AuxFilDateFinal = context.localUtil.CToD( cgiGet( edtavAuxfildatefinal_Internalname), 2);
					AssignAttri("", false, "AV62AuxFilDateFinal", context.localUtil.Format(AV62AuxFilDateFinal, "99/99/99"));
				}
				cmbavFillotsituacao.Name = cmbavFillotsituacao_Internalname;
				cmbavFillotsituacao.CurrentValue = cgiGet( cmbavFillotsituacao_Internalname);
				// Combo values are parsed with NumberUtil.Val and rounded, with no range check,
				// unlike the edit fields.
				AV39FilLotSituacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFillotsituacao_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV39FilLotSituacao", StringUtil.LTrimStr( (decimal)(AV39FilLotSituacao), 2, 0));
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV25Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV25Mostrando2", StringUtil.LTrimStr( (decimal)(AV25Mostrando2), 3, 0));
				AV36TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV36TotalRegistors", AV36TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV27PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 18, 0));
				// TotalPaginas allows up to eighteen nines. Both branches re-sign its value into
				// gxhash_vTOTALPAGINAS, so the token follows whatever value was kept.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV35TotalPaginas = 0;
					AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				else
				{
					AV35TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				cmbavNovolotsituacao.Name = cmbavNovolotsituacao_Internalname;
				cmbavNovolotsituacao.CurrentValue = cgiGet( cmbavNovolotsituacao_Internalname);
				AV58NovoLotSituacao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavNovolotsituacao_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV58NovoLotSituacao", StringUtil.LTrimStr( (decimal)(AV58NovoLotSituacao), 2, 0));
				// VCDateTime fails on text that is not a valid date-time; the variable is then
				// reset to DateTime.MinValue and formatted back with TToC.
				if ( context.localUtil.VCDateTime( cgiGet( edtavNovadatetime_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Nova Date Time"}), 1, "vNOVADATETIME");
					GX_FocusControl = edtavNovadatetime_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV63NovaDateTime = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV63NovaDateTime", context.localUtil.TToC( AV63NovaDateTime, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV63NovaDateTime = context.localUtil.CToT( cgiGet( edtavNovadatetime_Internalname));
					AssignAttri("", false, "AV63NovaDateTime", context.localUtil.TToC( AV63NovaDateTime, 8, 5, 0, 3, "/", ":", " "));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtavNovolotidrespuesta_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavNovolotidrespuesta_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNOVOLOTIDRESPUESTA");
					GX_FocusControl = edtavNovolotidrespuesta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV66NovoLotIdRespuesta = 0;
					AssignAttri("", false, "AV66NovoLotIdRespuesta", StringUtil.LTrimStr( (decimal)(AV66NovoLotIdRespuesta), 10, 0));
				}
				else
				{
					AV66NovoLotIdRespuesta = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavNovolotidrespuesta_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV66NovoLotIdRespuesta", StringUtil.LTrimStr( (decimal)(AV66NovoLotIdRespuesta), 10, 0));
				}
				// The token text is taken as posted, with no check.
				AV68NovoLotToken = cgiGet( edtavNovolottoken_Internalname);
				AssignAttri("", false, "AV68NovoLotToken", AV68NovoLotToken);
				/* Read saved values. */
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				// Form-level salt is "hsh" plus the program name, with no row suffix, unlike
				// CheckSecurityRowF072.
				forbiddenHiddens.Add("hshsalt", "hsh"+"ZALTAREX");
				// TotalPaginas is read again from the posted field, without the range check above.
				// The value signed and compared is this rounded posted number, even when the
				// earlier check had set it to 0.
				AV35TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV35TotalPaginas", StringUtil.LTrimStr( (decimal)(AV35TotalPaginas), 18, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				// Picture "ZZZZZZZZZZZZZZZZZ9" has eighteen positions, matching the field's size,
				// so the text matches the one signed when the page was made.
				forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV35TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
				hsh = cgiGet( "hsh");
				// A mismatch ends in a 403 response like the per-row check; a match does nothing
				// more.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("zaltarex:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = (403).ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
				}
			}
			else
			{
				// On GET and other non-POST requests no values are read or checked; only
				// dynload_actions runs.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start event E23F02, without before_start_formulas or the posted-value
		/// reading that STRUPF00 adds around it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E23F02 */
			E23F02 ();
			if (returnInSub) return;
		}
	}
}
