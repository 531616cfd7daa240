/*
 * Runs the start-up pass of a web component for one request. STRUPEV0 clears the error code, hides
 * a set of script-trigger labels and buttons and a table, and disables read-only fields, pushing
 * each change into the Ajax response. It then runs the start event E26EV2 between two settings of
 * the start-done flags. On a POST that is not the component's first creation, it reads every form
 * field back into its AV variable, checks numbers against ranges and dates for validity, and
 * echoes each value to the client; on any other request it calls dynload_actions instead. GXStart
 * runs only the start event.
 */
using GeneXus.Http.Server;
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
#pragma warning disable 219, 168
namespace GeneXus.Programs {
	public partial class alnoren : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets the program name and resets visibility and enablement before the start event runs,
		/// so E26EV2 can turn controls back on. It then re-reads posted values, so the fields
		/// reflect the request rather than defaults. A bad field does not stop the reading: each
		/// one is checked on its own, so several messages can pile up. GX_FocusControl is
		/// overwritten by each failure, so focus lands on the last bad field in read order.
		/// </summary>
		protected void STRUPEV0( )
		{
			AV87Pgmname = "ALNOREN";
			// Clears any error code left from earlier work, so later checks of context.Gx_err see
			// only this request's errors.
			context.Gx_err = 0;
			// Each control below follows the same two steps: set the server-side property, then
			// send it through ajax_rsp_assign_prop. Without the second step an Ajax refresh would
			// leave the control's old state on the client. The value is sent as a trimmed string
			// of width 5, for example 0 becomes "0".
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
			// Disabled here and sent to the client, so this field shows as read-only.
			edtavCodigonomesucursal_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCodigonomesucursal_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCodigonomesucursal_Enabled), 5, 0)));
			// These grid column fields and the two combos are only flagged as disabled on the
			// server. No Ajax property is sent for them here.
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
			// The three total and count fields are disabled the same way as the branch field and
			// pushed to the client.
			edtavTotalregistors_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
			edtavTotalpaginas_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
			edtavCountgenerado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCountgenerado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCountgenerado_Enabled), 5, 0)));
			edtavCountenviado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavCountenviado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavCountenviado_Enabled), 5, 0)));
			// wbGlbDoneStart is 0 while E26EV2 runs and is set to 1 afterwards, marking the start
			// event as finished before any posted values are read.
			context.wbGlbDoneStart = 0;
			/* Execute user event: E26EV2 */
			E26EV2 ();
			context.wbGlbDoneStart = 1;
			// Records that this component has completed its start step.
			nDoneStart = 1;
			/* Read saved values. */
			sXEvt = cgiGet( "_EventName");
			/* Read variables values. */
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				// Posted values are read only when the request is a POST and the component is not
				// just created. Otherwise no form values exist for it yet.
				AV5CodigoNomeSucursal = cgiGet( edtavCodigonomesucursal_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV5CodigoNomeSucursal", AV5CodigoNomeSucursal);
				// The combo's Name and CurrentValue are set from the posted text before the value
				// is parsed, so the control keeps the selection even though the variable receives
				// the number.
				cmbavFilcfetipo.Name = cmbavFilcfetipo_Internalname;
				cmbavFilcfetipo.CurrentValue = cgiGet( cmbavFilcfetipo_Internalname);
				// NumberUtil.Val parses with "." as decimal point, and the result is cast to
				// short. Each parsed value is echoed back with ajax_rsp_assign_attri so the client
				// and server agree.
				AV8FilCFETipo = (short)(NumberUtil.Val( cgiGet( cmbavFilcfetipo_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV8FilCFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV8FilCFETipo), 3, 0)));
				// The series filter is upper-cased before it is stored, so "a" posted becomes "A"
				// and is echoed back that way.
				AV9FilCFESerie = StringUtil.Upper( cgiGet( edtavFilcfeserie_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9FilCFESerie", AV9FilCFESerie);
				// Accepted range is 0 to 9999999, seven digits. For example, "-5" or "12345678"
				// fails: a GXM_badnum message is tied to vFILCFENUMEROINICIAL, focus moves to the
				// field, wbErr is set and the variable becomes 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFilcfenumeroinicial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilcfenumeroinicial_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILCFENUMEROINICIAL");
					GX_FocusControl = edtavFilcfenumeroinicial_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10FilCFENumeroInicial = 0;
				}
				else
				{
					// Reached only after the range check, so the value always fits in an int.
					AV10FilCFENumeroInicial = (int)(context.localUtil.CToN( cgiGet( edtavFilcfenumeroinicial_Internalname), ",", "."));
				}
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV10FilCFENumeroInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV10FilCFENumeroInicial), 7, 0)));
				// Same 0 to 9999999 check and error handling as the initial number, for the final
				// number.
				if ( ( context.localUtil.CToN( cgiGet( edtavFilcfenumerofinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFilcfenumerofinal_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILCFENUMEROFINAL");
					GX_FocusControl = edtavFilcfenumerofinal_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11FilCFENumeroFinal = 0;
				}
				else
				{
					AV11FilCFENumeroFinal = (int)(context.localUtil.CToN( cgiGet( edtavFilcfenumerofinal_Internalname), ",", "."));
				}
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV11FilCFENumeroFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV11FilCFENumeroFinal), 7, 0)));
				cmbavFilcfestatus.Name = cmbavFilcfestatus_Internalname;
				cmbavFilcfestatus.CurrentValue = cgiGet( cmbavFilcfestatus_Internalname);
				AV13FilCFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavFilcfestatus_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV13FilCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13FilCFEStatus), 2, 0)));
				cmbavFildatemiass.Name = cmbavFildatemiass_Internalname;
				cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
				AV12FilDatEmiAss = (short)(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."));
				// Unlike the other echoes, this value is sent with width 1 and no LTrim, because a
				// single digit needs no trimming.
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV12FilDatEmiAss", StringUtil.Str( (decimal)(AV12FilDatEmiAss), 1, 0));
				// VCDate returning 0 means the posted text is not a valid date in format 2. In
				// that case GXM_faildate is added with the field's caption, focus moves, wbErr is
				// set and the date becomes DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavFildateinicial_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fil Date Inicial"}), 1, "vFILDATEINICIAL");
					GX_FocusControl = edtavFildateinicial_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14FilDateInicial = DateTime.MinValue;
				}
				else
				{
					AV14FilDateInicial = context.localUtil.CToD( cgiGet( edtavFildateinicial_Internalname), 2);
				}
				// The date is echoed using the "99/99/9999" picture, including the
				// DateTime.MinValue case after a failure.
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV14FilDateInicial", context.localUtil.Format(AV14FilDateInicial, "99/99/9999"));
				// Same date check and fallback as the initial date, for the final date.
				if ( context.localUtil.VCDate( cgiGet( edtavFildatefinal_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fil Date Final"}), 1, "vFILDATEFINAL");
					GX_FocusControl = edtavFildatefinal_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15FilDateFinal = DateTime.MinValue;
				}
				else
				{
					AV15FilDateFinal = context.localUtil.CToD( cgiGet( edtavFildatefinal_Internalname), 2);
				}
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV15FilDateFinal", context.localUtil.Format(AV15FilDateFinal, "99/99/9999"));
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV34Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV34Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34Mostrando2), 3, 0)));
				// The total record count is taken as plain text, with no parsing or range check.
				AV35TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV35TotalRegistors", AV35TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				// The current page is parsed into a long and echoed with width 18.
				AV36PagAtual = (long)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36PagAtual), 18, 0)));
				// Range 0 to 999999999999999999, eighteen nines, so any accepted value fits in a
				// long before the cast.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV37TotalPaginas = 0;
				}
				else
				{
					AV37TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
				}
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV37TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37TotalPaginas), 18, 0)));
				cmbavNovocfestatus.Name = cmbavNovocfestatus_Internalname;
				cmbavNovocfestatus.CurrentValue = cgiGet( cmbavNovocfestatus_Internalname);
				AV46NovoCFEStatus = (short)(NumberUtil.Val( cgiGet( cmbavNovocfestatus_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV46NovoCFEStatus", StringUtil.LTrim( StringUtil.Str( (decimal)(AV46NovoCFEStatus), 2, 0)));
				// The new signature date and the new emission date below use the same check and
				// DateTime.MinValue fallback as the filter dates.
				if ( context.localUtil.VCDate( cgiGet( edtavNovadatefirma_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Nova Date Firma"}), 1, "vNOVADATEFIRMA");
					GX_FocusControl = edtavNovadatefirma_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47NovaDateFirma = DateTime.MinValue;
				}
				else
				{
					AV47NovaDateFirma = context.localUtil.CToD( cgiGet( edtavNovadatefirma_Internalname), 2);
				}
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV47NovaDateFirma", context.localUtil.Format(AV47NovaDateFirma, "99/99/9999"));
				if ( context.localUtil.VCDate( cgiGet( edtavNovadateemiss_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Nova Date Emiss"}), 1, "vNOVADATEEMISS");
					GX_FocusControl = edtavNovadateemiss_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV84NovaDateEmiss = DateTime.MinValue;
				}
				else
				{
					AV84NovaDateEmiss = context.localUtil.CToD( cgiGet( edtavNovadateemiss_Internalname), 2);
				}
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV84NovaDateEmiss", context.localUtil.Format(AV84NovaDateEmiss, "99/99/9999"));
				// Counters accept 0 to 9999999999, ten digits, which is more than an int can hold.
				// That is why they are parsed into long.
				if ( ( context.localUtil.CToN( cgiGet( edtavCountgenerado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCountgenerado_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOUNTGENERADO");
					GX_FocusControl = edtavCountgenerado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV69CountGenerado = 0;
				}
				else
				{
					AV69CountGenerado = (long)(context.localUtil.CToN( cgiGet( edtavCountgenerado_Internalname), ",", "."));
				}
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69CountGenerado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69CountGenerado), 10, 0)));
				if ( ( context.localUtil.CToN( cgiGet( edtavCountenviado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCountenviado_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOUNTENVIADO");
					GX_FocusControl = edtavCountenviado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV70CountEnviado = 0;
				}
				else
				{
					AV70CountEnviado = (long)(context.localUtil.CToN( cgiGet( edtavCountenviado_Internalname), ",", "."));
				}
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV70CountEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV70CountEnviado), 10, 0)));
				// The row count for grid 85 is read from a hidden field whose name carries
				// sPrefix. The prefix keeps this component's value apart when several components
				// are on one page.
				nRC_GXsfl_85 = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_85"), ",", "."));
				// The site key is loaded only on the POST path, after all fields are read.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// Runs on a first creation or a non-POST request, where there are no posted values
				// to read.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Unlike STRUPEV0, this runs only the start event, with no control resets and no reading
		/// of posted values.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E26EV2 */
			E26EV2 ();
			if (returnInSub) return;
		}
	}
}
