/*
 * Builds and reads a filter form: STRUP9P0 first runs before_start_formulas to hide and disable
 * the helper controls, then calls E119P2. On a POST it then reads every posted control into its AV
 * field. Numbers outside their range and unparseable dates are reported in GX_msglist, set wbErr,
 * and reset the field to 0 or DateTime.MinValue. Each value is echoed back through AssignAttri. A
 * signed hash over the isVeioDaMesmaTela flag must match the posted "hsh", otherwise the request
 * gets a 403 and processing stops. Any other request method goes to dynload_actions instead.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web.UI;
	using System.Web.SessionState;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Web;
	using GeneXus.Application;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Utils;
	using GeneXus.WebControls;
	public partial class quarilin : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Stays 0 unless the hash check in STRUP9P0 fails, which sets it to 1 alongside the 403
		/// response.
		/// </summary>
		short GxWebError = 0;
		short AV37StatusPDEOrdem;
		short AV73FiltroTipoVersao;
		short AV126TipoBuscaSocio;
		short AV70FiltroEmpCodDGISucursal;
		/// <summary>
		/// Visibility flags for the helper edits, sent to the client as "0" in
		/// before_start_formulas so these controls are hidden.
		/// </summary>
		int edtavQtdretsdt_Visible;
		int edtavCtrlindexsdt_Visible;
		int edtavHiddenauxhtml_Visible;
		/// <summary>
		/// The long filter fields below are only accepted from a POST when they fall in
		/// 0..9999999999, which fits the 10-digit width used when they are echoed back.
		/// </summary>
		long AV109QtdRetSDT;
		long AV111CtrlIndexSDT;
		long AV65FiltroEmpCodigo;
		long AV79PdeCodigoIni;
		long AV72PdeCodigoFinal;
		long AV87FunJsPdeCodigo;
		string GXKey = "";
		string GX_FocusControl = "";
		string edtavQtdretsdt_Internalname;
		string edtavCtrlindexsdt_Internalname;
		string chkavIsjaexecutouload_Internalname;
		string chkavIsjaexecutourefresh_Internalname;
		string chkavIsveiodamesmatela_Internalname;
		string edtavHiddenauxhtml_Internalname;
		string edtavFiltroempcodigo_Internalname;
		string AV147Pgmdesc;
		string AV146Pgmname;
		string edtavFiltroempnomsucursal_Internalname;
		string AV69FiltroEmpRUC;
		string edtavFiltroempruc_Internalname;
		string edtavFiltroempcoddgisucursal_Internalname;
		string edtavPdecodigoini_Internalname;
		string edtavPdecodigofinal_Internalname;
		string edtavPdeapodo_Internalname;
		string cmbavStatuspdeordem_Internalname;
		string cmbavFiltrotipoversao_Internalname;
		string edtavPdeversao_Internalname;
		string cmbavTipodata_Internalname;
		string edtavDatafiltroini_Internalname;
		string edtavDatafiltrofim_Internalname;
		string cmbavTipobuscasocio_Internalname;
		string edtavFiltrochaveparceiro_Internalname;
		string dynavSocclavesocio_Internalname;
		string edtavParverconector_Internalname;
		string edtavFunjspdecodigo_Internalname;
		string edtavParfchhoractualizacionconector_Internalname;
		/// <summary>
		/// Holds the posted "hsh" value that CheckEncryptedHash compares against the hash of
		/// forbiddenHiddens.
		/// </summary>
		string hsh;
		/// <summary>
		/// Date fields fall back to DateTime.MinValue when the posted text fails VCDate or
		/// VCDateTime validation.
		/// </summary>
		DateTime AV92ParFchHorActualizacionConector;
		DateTime AV28DataFiltroIni;
		DateTime AV29DataFiltroFim;
		/// <summary>
		/// These three flags come from checkboxes that before_start_formulas hides and disables, so
		/// the posted values come from page state rather than user clicks.
		/// </summary>
		bool AV129isVeioDaMesmaTela;
		bool AV117isJaExecutouLoad;
		bool AV131isJaExecutouRefresh;
		/// <summary>
		/// Set to true by any failed numeric, date or datetime conversion in STRUP9P0; nothing here
		/// resets it to false.
		/// </summary>
		bool wbErr;
		/// <summary>
		/// Checked in GXStart right after E119P2 runs.
		/// </summary>
		bool returnInSub;
		string AV118hiddenAuxHtml;
		string AV125SocClaveSocio;
		string AV30TipoData;
		string AV68FilTroEmpNomSucursal;
		string AV26PdeApodo;
		string AV54PdeVersao;
		string AV71FiltroChaveParceiro;
		string AV46ParVerConector;
		/// <summary>
		/// Rebuilt on every POST from the salt "hshQUARILIN" plus the isVeioDaMesmaTela value; its
		/// string form is what the posted hash must match.
		/// </summary>
		GeneXus.Utils.GXProperties forbiddenHiddens;
		GXCombobox cmbavStatuspdeordem;
		GXCombobox cmbavFiltrotipoversao;
		GXCombobox cmbavTipodata;
		GXCombobox cmbavTipobuscasocio;
		GXCombobox dynavSocclavesocio;
		GXCheckbox chkavIsjaexecutouload;
		GXCheckbox chkavIsjaexecutourefresh;
		GXCheckbox chkavIsveiodamesmatela;

		/// <summary>
		/// Runs before the Start event on every request, whether POST or not, so the helper
		/// controls are hidden and read-only each time the page is served.
		/// </summary>
		protected void before_start_formulas()
		{
			// Fixed description and program name for this page.
			AV147Pgmdesc = "Puntos de emisión";
			AV146Pgmname = "QUARILIN";
			// Each pair sets the server-side property and then pushes it to the client with
			// AssignProp; LTrimStr turns 0 into the text "0".
			edtavHiddenauxhtml_Visible = 0;
			AssignProp("", false, edtavHiddenauxhtml_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavHiddenauxhtml_Visible), 5, 0), true);
			edtavQtdretsdt_Visible = 0;
			AssignProp("", false, edtavQtdretsdt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavQtdretsdt_Visible), 5, 0), true);
			edtavCtrlindexsdt_Visible = 0;
			AssignProp("", false, edtavCtrlindexsdt_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtrlindexsdt_Visible), 5, 0), true);
			chkavIsjaexecutouload.Visible = 0;
			AssignProp("", false, chkavIsjaexecutouload_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjaexecutouload.Visible), 5, 0), true);
			chkavIsjaexecutourefresh.Visible = 0;
			AssignProp("", false, chkavIsjaexecutourefresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsjaexecutourefresh.Visible), 5, 0), true);
			chkavIsveiodamesmatela.Visible = 0;
			AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Visible), 5, 0), true);
			// The three checkboxes are also disabled, on top of being hidden, so they only carry
			// values between requests.
			chkavIsjaexecutouload.Enabled = 0;
			AssignProp("", false, chkavIsjaexecutouload_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsjaexecutouload.Enabled), 5, 0), true);
			chkavIsjaexecutourefresh.Enabled = 0;
			AssignProp("", false, chkavIsjaexecutourefresh_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsjaexecutourefresh.Enabled), 5, 0), true);
			chkavIsveiodamesmatela.Enabled = 0;
			AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Enabled), 5, 0), true);
			// Called after the visibility settings and before fix_multi_value_controls; STRUP9P0
			// calls it again after a POST passes the hash check.
			GXVvSOCCLAVESOCIO_html9P2();
			fix_multi_value_controls();
		}

		/// <summary>
		/// Order matters: formulas first, then the Start event, and only after that are the posted
		/// values read. Fields set by E119P2 are overwritten by the posted values on a POST.
		/// </summary>
		protected void STRUP9P0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas();
			// wbGlbDoneStart is 0 only while E119P2 runs and becomes 1 once it returns.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			E119P2 ();
			context.wbGlbDoneStart = 1;
			// Posted values are read only for POST; any other method goes to dynload_actions in
			// the else branch.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				if ( ( context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )))
				{
					// Values outside 0..9999999999 add a "GXM_badnum" message tied to
					// vFILTROEMPCODIGO, move focus to the field, and reset the code to 0. The bad
					// text is not kept.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROEMPCODIGO");
					GX_FocusControl = edtavFiltroempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV65FiltroEmpCodigo = 0;
					AssignAttri("", false, "AV65FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV65FiltroEmpCodigo), 10, 0));
				}
				else
				{
					// Rounding to 18 decimals keeps the fraction, and the long cast then drops it
					// toward zero, so a posted 12.7 becomes 12.
					AV65FiltroEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV65FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV65FiltroEmpCodigo), 10, 0));
				}
				AV68FilTroEmpNomSucursal = cgiGet( edtavFiltroempnomsucursal_Internalname);
				AssignAttri("", false, "AV68FilTroEmpNomSucursal", AV68FilTroEmpNomSucursal);
				AV69FiltroEmpRUC = cgiGet( edtavFiltroempruc_Internalname);
				AssignAttri("", false, "AV69FiltroEmpRUC", AV69FiltroEmpRUC);
				// This field is a short and only accepts 0..9999; a posted 10000 is rejected and
				// stored as 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFiltroempcoddgisucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroempcoddgisucursal_Internalname), ",", ".") > Convert.ToDecimal( 9999 )))
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROEMPCODDGISUCURSAL");
					GX_FocusControl = edtavFiltroempcoddgisucursal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV70FiltroEmpCodDGISucursal = 0;
					AssignAttri("", false, "AV70FiltroEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV70FiltroEmpCodDGISucursal), 4, 0));
				}
				else
				{
					// Same conversion as the other codes, but cast to short. The range check above
					// keeps the value within short range.
					AV70FiltroEmpCodDGISucursal = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavFiltroempcoddgisucursal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV70FiltroEmpCodDGISucursal", StringUtil.LTrimStr( (decimal)(AV70FiltroEmpCodDGISucursal), 4, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigoini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigoini_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )))
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGOINI");
					GX_FocusControl = edtavPdecodigoini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV79PdeCodigoIni = 0;
					AssignAttri("", false, "AV79PdeCodigoIni", StringUtil.LTrimStr( (decimal)(AV79PdeCodigoIni), 10, 0));
				}
				else
				{
					AV79PdeCodigoIni = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavPdecodigoini_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV79PdeCodigoIni", StringUtil.LTrimStr( (decimal)(AV79PdeCodigoIni), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigofinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigofinal_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )))
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGOFINAL");
					GX_FocusControl = edtavPdecodigofinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV72PdeCodigoFinal = 0;
					AssignAttri("", false, "AV72PdeCodigoFinal", StringUtil.LTrimStr( (decimal)(AV72PdeCodigoFinal), 10, 0));
				}
				else
				{
					AV72PdeCodigoFinal = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavPdecodigofinal_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV72PdeCodigoFinal", StringUtil.LTrimStr( (decimal)(AV72PdeCodigoFinal), 10, 0));
				}
				AV26PdeApodo = cgiGet( edtavPdeapodo_Internalname);
				AssignAttri("", false, "AV26PdeApodo", AV26PdeApodo);
				// The combo's CurrentValue is set from the raw posted text so the selection is
				// kept on redisplay. The numeric field is parsed separately with NumberUtil.Val
				// and echoed with width 2.
				cmbavStatuspdeordem.CurrentValue = cgiGet( cmbavStatuspdeordem_Internalname);
				AV37StatusPDEOrdem = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavStatuspdeordem_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV37StatusPDEOrdem", StringUtil.LTrimStr( (decimal)(AV37StatusPDEOrdem), 2, 0));
				cmbavFiltrotipoversao.CurrentValue = cgiGet( cmbavFiltrotipoversao_Internalname);
				// Echoed with StringUtil.Str at width 1, so this option value is expected to be a
				// single digit.
				AV73FiltroTipoVersao = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltrotipoversao_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV73FiltroTipoVersao", StringUtil.Str( (decimal)(AV73FiltroTipoVersao), 1, 0));
				AV54PdeVersao = cgiGet( edtavPdeversao_Internalname);
				AssignAttri("", false, "AV54PdeVersao", AV54PdeVersao);
				cmbavTipodata.CurrentValue = cgiGet( cmbavTipodata_Internalname);
				// TipoData keeps the combo's posted text as a string; it is not converted to a
				// number.
				AV30TipoData = cgiGet( cmbavTipodata_Internalname);
				AssignAttri("", false, "AV30TipoData", AV30TipoData);
				// VCDate returning 0 means the posted text is not a valid date for format mode 2.
				// The field then gets "GXM_faildate" with its label, focus, and DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavDatafiltroini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Filtro Ini"}), 1, "vDATAFILTROINI");
					GX_FocusControl = edtavDatafiltroini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV28DataFiltroIni = DateTime.MinValue;
					AssignAttri("", false, "AV28DataFiltroIni", context.localUtil.Format(AV28DataFiltroIni, "99/99/99"));
				}
				else
				{
					// A valid date is converted with the same mode 2 and echoed in the "99/99/99"
					// picture.
					AV28DataFiltroIni = context.localUtil.CToD( cgiGet( edtavDatafiltroini_Internalname), 2);
					AssignAttri("", false, "AV28DataFiltroIni", context.localUtil.Format(AV28DataFiltroIni, "99/99/99"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDatafiltrofim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Filtro Fim"}), 1, "vDATAFILTROFIM");
					GX_FocusControl = edtavDatafiltrofim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV29DataFiltroFim = DateTime.MinValue;
					AssignAttri("", false, "AV29DataFiltroFim", context.localUtil.Format(AV29DataFiltroFim, "99/99/99"));
				}
				else
				{
					AV29DataFiltroFim = context.localUtil.CToD( cgiGet( edtavDatafiltrofim_Internalname), 2);
					AssignAttri("", false, "AV29DataFiltroFim", context.localUtil.Format(AV29DataFiltroFim, "99/99/99"));
				}
				// Same pattern as the other combos: CurrentValue stores the posted text and the
				// field stores its numeric value, echoed at width 1.
				cmbavTipobuscasocio.CurrentValue = cgiGet( cmbavTipobuscasocio_Internalname);
				AV126TipoBuscaSocio = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavTipobuscasocio_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV126TipoBuscaSocio", StringUtil.Str( (decimal)(AV126TipoBuscaSocio), 1, 0));
				AV71FiltroChaveParceiro = cgiGet( edtavFiltrochaveparceiro_Internalname);
				AssignAttri("", false, "AV71FiltroChaveParceiro", AV71FiltroChaveParceiro);
				// Both the dynamic combo's CurrentValue and AV125SocClaveSocio hold the posted
				// text unchanged.
				dynavSocclavesocio.CurrentValue = cgiGet( dynavSocclavesocio_Internalname);
				AV125SocClaveSocio = cgiGet( dynavSocclavesocio_Internalname);
				AssignAttri("", false, "AV125SocClaveSocio", AV125SocClaveSocio);
				AV46ParVerConector = cgiGet( edtavParverconector_Internalname);
				AssignAttri("", false, "AV46ParVerConector", AV46ParVerConector);
				if ( ( context.localUtil.CToN( cgiGet( edtavFunjspdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFunjspdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )))
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNJSPDECODIGO");
					GX_FocusControl = edtavFunjspdecodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV87FunJsPdeCodigo = 0;
					AssignAttri("", false, "AV87FunJsPdeCodigo", StringUtil.LTrimStr( (decimal)(AV87FunJsPdeCodigo), 10, 0));
				}
				else
				{
					AV87FunJsPdeCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFunjspdecodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV87FunJsPdeCodigo", StringUtil.LTrimStr( (decimal)(AV87FunJsPdeCodigo), 10, 0));
				}
				// Datetime validation uses VCDateTime with mode 2 and 0. On failure the field
				// becomes DateTime.MinValue and gets a "GXM_baddatetime" message with the long
				// field label.
				if ( context.localUtil.VCDateTime( cgiGet( edtavParfchhoractualizacionconector_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha y hora del empiezo de la actualización obligatoria del conector"}), 1, "vPARFCHHORACTUALIZACIONCONECTOR");
					GX_FocusControl = edtavParfchhoractualizacionconector_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV92ParFchHorActualizacionConector = (DateTime)(DateTime.MinValue);
					AssignAttri("", false, "AV92ParFchHorActualizacionConector", context.localUtil.TToC( AV92ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					// A valid value is parsed with CToT and echoed through TToC with "/" as the
					// date separator and ":" as the time separator.
					AV92ParFchHorActualizacionConector = context.localUtil.CToT( cgiGet( edtavParfchhoractualizacionconector_Internalname));
					AssignAttri("", false, "AV92ParFchHorActualizacionConector", context.localUtil.TToC( AV92ParFchHorActualizacionConector, 10, 5, 0, 3, "/", ":", " "));
				}
				// QtdRetSDT and CtrlIndexSDT come from hidden edits but go through the same
				// 0..9999999999 check; bad text resets them to 0 and still sets wbErr.
				if ( ( context.localUtil.CToN( cgiGet( edtavQtdretsdt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavQtdretsdt_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )))
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTDRETSDT");
					GX_FocusControl = edtavQtdretsdt_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV109QtdRetSDT = 0;
					AssignAttri("", false, "AV109QtdRetSDT", StringUtil.LTrimStr( (decimal)(AV109QtdRetSDT), 10, 0));
				}
				else
				{
					AV109QtdRetSDT = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavQtdretsdt_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV109QtdRetSDT", StringUtil.LTrimStr( (decimal)(AV109QtdRetSDT), 10, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavCtrlindexsdt_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCtrlindexsdt_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )))
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCTRLINDEXSDT");
					GX_FocusControl = edtavCtrlindexsdt_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV111CtrlIndexSDT = 0;
					AssignAttri("", false, "AV111CtrlIndexSDT", StringUtil.LTrimStr( (decimal)(AV111CtrlIndexSDT), 10, 0));
				}
				else
				{
					AV111CtrlIndexSDT = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCtrlindexsdt_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV111CtrlIndexSDT", StringUtil.LTrimStr( (decimal)(AV111CtrlIndexSDT), 10, 0));
				}
				// StrToBool converts each hidden checkbox's posted text into its flag.
				AV117isJaExecutouLoad = StringUtil.StrToBool( cgiGet( chkavIsjaexecutouload_Internalname));
				AssignAttri("", false, "AV117isJaExecutouLoad", AV117isJaExecutouLoad);
				AV131isJaExecutouRefresh = StringUtil.StrToBool( cgiGet( chkavIsjaexecutourefresh_Internalname));
				AssignAttri("", false, "AV131isJaExecutouRefresh", AV131isJaExecutouRefresh);
				AV129isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
				AssignAttri("", false, "AV129isVeioDaMesmaTela", AV129isVeioDaMesmaTela);
				// A signed token of the current isVeioDaMesmaTela value is written to the hidden
				// field "gxhash_vISVEIODAMESMATELA" for the next round trip.
				GxWebStd.gx_hidden_field( context, "gxhash_vISVEIODAMESMATELA", GetSecureSignedToken( "", AV129isVeioDaMesmaTela, context));
				AV118hiddenAuxHtml = cgiGet( edtavHiddenauxhtml_Internalname);
				AssignAttri("", false, "AV118hiddenAuxHtml", AV118hiddenAuxHtml);
				// The site key read here is the key CheckEncryptedHash uses below.
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GeneXus.Utils.GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshQUARILIN");
				AV129isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
				AssignAttri("", false, "AV129isVeioDaMesmaTela", AV129isVeioDaMesmaTela);
				GxWebStd.gx_hidden_field( context, "gxhash_vISVEIODAMESMATELA", GetSecureSignedToken( "", AV129isVeioDaMesmaTela, context));
				// The flag is added as BoolToStr text after the salt. The string to verify is
				// therefore the salt plus the flag value as posted, so a changed checkbox value
				// produces a different string.
				forbiddenHiddens.Add("isVeioDaMesmaTela", StringUtil.BoolToStr( AV129isVeioDaMesmaTela));
				hsh = cgiGet( "hsh");
				// CheckEncryptedHash compares the posted hsh against forbiddenHiddens.ToString()
				// under the site key; a mismatch means the protected value does not match what the
				// page signed.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					// On mismatch the failure is logged with the properties as JSON, and the
					// response becomes a 403 with a minimal HTML body.
					GXUtil.WriteLogError("quarilin:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					// Returning here skips the second GXVvSOCCLAVESOCIO_html9P2 call, so after a
					// 403 nothing else in this method runs.
					return  ;
				}
				// Runs only after the posted values are read and the hash check passes; at this
				// point dynavSocclavesocio.CurrentValue already holds the posted selection.
				GXVvSOCCLAVESOCIO_html9P2( ) ;
			}
			else
			{
				// Requests other than POST skip all reading and validation and go to
				// dynload_actions.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Unlike STRUP9P0, this runs E119P2 on its own, without before_start_formulas or reading
		/// posted values.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E119P2 ();
			if (returnInSub) return;
		}
	}
}
