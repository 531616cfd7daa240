/*
 * Sets up the page's controls at startup and, on a postback, reads and validates the posted
 * filter, paging and edit values into the page's AV variables. before_start_formulas sets the
 * program name and description, hides a group of buttons, labels and a table, and disables
 * read-only inputs, sending most changes to the client. STRUPEV0 runs that setup, then E27EV2 with
 * the global start flag cleared. On POST it parses each field, records range and date errors
 * through wbErr and the message list, and checks a posted hash over TotalPaginas, answering 403 on
 * a mismatch. Other requests go to dynload_actions, while GXStart calls only E27EV2.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Html;
using GeneXus.Search;
using GeneXus.Notifications;
using Model;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class alnoren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Puts the page into its default state before any event runs: the description and program
		/// name are fixed, the controls below are hidden or made read-only, and
		/// fix_multi_value_controls is called last, after every property has been set.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV88Pgmdesc = "CFE";
			AV87Pgmname = "ALNOREN";
			// Each property change is made twice: on the field, and through AssignProp so the
			// client gets the new value. The number is passed as trimmed text, so 0 is sent as
			// "0".
			lblJsconfirm_Visible = 0;
			AssignProp("", false, lblJsconfirm_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJsconfirm_Visible), 5, 0), true);
			bttCambiarstatusjs_Visible = 0;
			AssignProp("", false, bttCambiarstatusjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCambiarstatusjs_Visible), 5, 0), true);
			bttCambiarfechajs_Visible = 0;
			AssignProp("", false, bttCambiarfechajs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCambiarfechajs_Visible), 5, 0), true);
			bttAssinarjs_Visible = 0;
			AssignProp("", false, bttAssinarjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttAssinarjs_Visible), 5, 0), true);
			bttCambiarfechaemissjs_Visible = 0;
			AssignProp("", false, bttCambiarfechaemissjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttCambiarfechaemissjs_Visible), 5, 0), true);
			bttDesbloquearjs_Visible = 0;
			AssignProp("", false, bttDesbloquearjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDesbloquearjs_Visible), 5, 0), true);
			bttDesvincularjs_Visible = 0;
			AssignProp("", false, bttDesvincularjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttDesvincularjs_Visible), 5, 0), true);
			// The table is hidden the same way as the buttons and labels, with its Visible set to
			// 0 and pushed to the client.
			tblTab_cfs_bloq_Visible = 0;
			AssignProp("", false, tblTab_cfs_bloq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTab_cfs_bloq_Visible), 5, 0), true);
			lblJstopo_Visible = 0;
			AssignProp("", false, lblJstopo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJstopo_Visible), 5, 0), true);
			// Enabled 0 makes the branch name box read-only, so it only displays whatever value is
			// assigned to AV5CodigoNomeSucursal.
			edtavCodigonomesucursal_Enabled = 0;
			AssignProp("", false, edtavCodigonomesucursal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCodigonomesucursal_Enabled), 5, 0), true);
			// Unlike the controls above and below, these grid column and combo controls are
			// disabled only on their fields, with no AssignProp call.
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
			// The totals and the two counters are shown read-only, and each change is sent to the
			// client with AssignProp.
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			edtavCountgenerado_Enabled = 0;
			AssignProp("", false, edtavCountgenerado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCountgenerado_Enabled), 5, 0), true);
			edtavCountenviado_Enabled = 0;
			AssignProp("", false, edtavCountenviado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCountenviado_Enabled), 5, 0), true);
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Startup entry for a request. The order matters: the default control state is set first,
		/// then E27EV2 runs, and only after that are the posted values read. Posted values
		/// therefore overwrite anything E27EV2 assigned to the same variables.
		/// </summary>
		protected void STRUPEV0( )
		{
			before_start_formulas( ) ;
			// The flag is 0 while E27EV2 runs and is set back to 1 right after, so the start event
			// runs inside a window marked as not yet done.
			context.wbGlbDoneStart = 0;
			E27EV2( ) ;
			context.wbGlbDoneStart = 1;
			// Posted values are read only on POST requests. Other methods skip all parsing and go
			// to dynload_actions.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Hidden grid counters come back as text. They are rounded to 18 decimals, which
				// leaves ordinary values unchanged, and then cast, which drops any fraction: "2.7"
				// becomes 2.
				nRC_GXsfl_85 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."), 18, MidpointRounding.ToEven));
				subGrdcfe_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdcfe_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				AV5CodigoNomeSucursal = cgiGet( edtavCodigonomesucursal_Internalname);
				AssignAttri("", false, "AV5CodigoNomeSucursal", AV5CodigoNomeSucursal);
				cmbavFilcfetipo.Name = cmbavFilcfetipo_Internalname;
				cmbavFilcfetipo.CurrentValue = cgiGet( cmbavFilcfetipo_Internalname);
				// Combo values are parsed with NumberUtil.Val and have no range check, so unlike
				// the numeric edits they never set wbErr.
				AV8FilCFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilcfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV8FilCFETipo", StringUtil.LTrimStr( (decimal)(AV8FilCFETipo), 3, 0));
				// The series filter is stored upper-cased, whatever case was typed.
				AV9FilCFESerie = StringUtil.Upper( cgiGet( edtavFilcfeserie_Internalname));
				AssignAttri("", false, "AV9FilCFESerie", AV9FilCFESerie);
				// The start number must lie between 0 and 9999999, the seven digits it is
				// formatted with below. For example, 12345678 fails the check, adds a bad-number
				// message, moves focus to this field, sets wbErr and stores 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFilcfenumeroinicial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavFilcfenumeroinicial_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILCFENUMEROINICIAL");
					GX_FocusControl = edtavFilcfenumeroinicial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// On error the variable is reset to 0 rather than keeping the bad input, and
					// the 0 is sent back to the client.
					AV10FilCFENumeroInicial = 0;
					AssignAttri("", false, "AV10FilCFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10FilCFENumeroInicial), 7, 0));
				}
				else
				{
					AV10FilCFENumeroInicial = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilcfenumeroinicial_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV10FilCFENumeroInicial", StringUtil.LTrimStr( (decimal)(AV10FilCFENumeroInicial), 7, 0));
				}
				// The end number gets the same 0 to 9999999 check as the start number. Nothing
				// here compares the two numbers with each other.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFilcfenumerofinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavFilcfenumerofinal_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILCFENUMEROFINAL");
					GX_FocusControl = edtavFilcfenumerofinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11FilCFENumeroFinal = 0;
					AssignAttri("", false, "AV11FilCFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV11FilCFENumeroFinal), 7, 0));
				}
				else
				{
					AV11FilCFENumeroFinal = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavFilcfenumerofinal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV11FilCFENumeroFinal", StringUtil.LTrimStr( (decimal)(AV11FilCFENumeroFinal), 7, 0));
				}
				cmbavFilcfestatus.Name = cmbavFilcfestatus_Internalname;
				cmbavFilcfestatus.CurrentValue = cgiGet( cmbavFilcfestatus_Internalname);
				AV13FilCFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilcfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV13FilCFEStatus", StringUtil.LTrimStr( (decimal)(AV13FilCFEStatus), 2, 0));
				cmbavFildatemiass.Name = cmbavFildatemiass_Internalname;
				cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
				AV12FilDatEmiAss = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."), 18, MidpointRounding.ToEven));
				// This value is echoed with Str at one digit, not LTrimStr, so the combo is
				// assumed to hold single-digit values.
				AssignAttri("", false, "AV12FilDatEmiAss", StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0));
				// VCDate returns 0 for text that is not a valid date in format 2. In that case a
				// date-failure message names the field, focus moves to it and wbErr is set.
				if ( context.localUtil.VCDate( cgiGet( edtavFildateinicial_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fil Date Inicial"}), 1, "vFILDATEINICIAL");
					GX_FocusControl = edtavFildateinicial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// DateTime.MinValue stands for "no date" when the posted date is invalid, and
					// it is still formatted and sent back with the 99/99/9999 picture.
					AV14FilDateInicial = DateTime.MinValue;
					AssignAttri("", false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
				}
				else
				{
					AV14FilDateInicial = context.localUtil.CToD( cgiGet( edtavFildateinicial_Internalname), 2);
					AssignAttri("", false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavFildatefinal_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fil Date Final"}), 1, "vFILDATEFINAL");
					GX_FocusControl = edtavFildatefinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15FilDateFinal = DateTime.MinValue;
					AssignAttri("", false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
				}
				else
				{
					AV15FilDateFinal = context.localUtil.CToD( cgiGet( edtavFildatefinal_Internalname), 2);
					AssignAttri("", false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
				}
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV34Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV34Mostrando2", StringUtil.LTrimStr( (decimal)(AV34Mostrando2), 3, 0));
				AV35TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV35TotalRegistors", AV35TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				// The current page is read as a long from its combo, with no range check, and
				// echoed with up to 18 digits.
				AV36PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV36PagAtual", StringUtil.LTrimStr( (decimal)(AV36PagAtual), 18, 0));
				// The total page count is limited to 0 to 999999999999999999, the 18-digit range
				// of its picture.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV37TotalPaginas = 0;
					AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
					// Both branches emit a signed token of TotalPaginas formatted with the
					// 18-position picture. That picture must stay the same as the one used for the
					// hash entry further down.
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV37TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				else
				{
					AV37TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV37TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				cmbavNovocfestatus.Name = cmbavNovocfestatus_Internalname;
				cmbavNovocfestatus.CurrentValue = cgiGet( cmbavNovocfestatus_Internalname);
				AV46NovoCFEStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavNovocfestatus_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV46NovoCFEStatus", StringUtil.LTrimStr( (decimal)(AV46NovoCFEStatus), 2, 0));
				// The new signature and emission dates use the same validity check as the filter
				// dates, each with its own field name in the message.
				if ( context.localUtil.VCDate( cgiGet( edtavNovadatefirma_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Nova Date Firma"}), 1, "vNOVADATEFIRMA");
					GX_FocusControl = edtavNovadatefirma_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47NovaDateFirma = DateTime.MinValue;
					AssignAttri("", false, "AV47NovaDateFirma", context.localUtil.Format(AV47NovaDateFirma, "99/99/9999"));
				}
				else
				{
					AV47NovaDateFirma = context.localUtil.CToD( cgiGet( edtavNovadatefirma_Internalname), 2);
					AssignAttri("", false, "AV47NovaDateFirma", context.localUtil.Format(AV47NovaDateFirma, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavNovadateemiss_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Nova Date Emiss"}), 1, "vNOVADATEEMISS");
					GX_FocusControl = edtavNovadateemiss_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV84NovaDateEmiss = DateTime.MinValue;
					AssignAttri("", false, "AV84NovaDateEmiss", context.localUtil.Format(AV84NovaDateEmiss, "99/99/9999"));
				}
				else
				{
					AV84NovaDateEmiss = context.localUtil.CToD( cgiGet( edtavNovadateemiss_Internalname), 2);
					AssignAttri("", false, "AV84NovaDateEmiss", context.localUtil.Format(AV84NovaDateEmiss, "99/99/9999"));
				}
				// Both counters are limited to 0 to 9999999999, the ten digits used to echo them.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavCountgenerado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCountgenerado_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOUNTGENERADO");
					GX_FocusControl = edtavCountgenerado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV69CountGenerado = 0;
					AssignAttri("", false, "AV69CountGenerado", StringUtil.LTrimStr( (decimal)(AV69CountGenerado), 10, 0));
				}
				else
				{
					AV69CountGenerado = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCountgenerado_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV69CountGenerado", StringUtil.LTrimStr( (decimal)(AV69CountGenerado), 10, 0));
				}
				if ( ( ( context.localUtil.CToN( cgiGet( edtavCountenviado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCountenviado_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOUNTENVIADO");
					GX_FocusControl = edtavCountenviado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV70CountEnviado = 0;
					AssignAttri("", false, "AV70CountEnviado", StringUtil.LTrimStr( (decimal)(AV70CountEnviado), 10, 0));
				}
				else
				{
					AV70CountEnviado = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCountenviado_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV70CountEnviado", StringUtil.LTrimStr( (decimal)(AV70CountEnviado), 10, 0));
				}
				// The site key and a property list salted with "hshALNOREN" make up the input for
				// the hash check below.
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshALNOREN");
				// TotalPaginas is read again here without a range check, and this value replaces
				// whatever the validation above stored, including a 0 set on error.
				AV37TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV37TotalPaginas", StringUtil.LTrimStr( (decimal)(AV37TotalPaginas), 18, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV37TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				// TotalPaginas is the only value added to the hashed list besides the salt, so the
				// posted "hsh" covers just this field.
				forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV37TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
				hsh = cgiGet( "hsh");
				// The posted "hsh" must match the hash of the list under the site key. On a
				// mismatch, the list is written to the error log as JSON.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("alnoren:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					// Sets GxWebError to 1 and status 403, then writes a short HTML body. The
					// method then returns normally rather than throwing.
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
			}
			else
			{
				// Requests that are not POST skip all field parsing and run the dynamic-load
				// actions instead.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// A lighter entry than STRUPEV0: it runs only E27EV2, with no default control setup, no
		/// start flag handling and no posted-value parsing.
		/// </summary>
		protected void GXStart( )
		{
			E27EV2( ) ;
		}
	}
}
