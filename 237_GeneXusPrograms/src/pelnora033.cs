/*
 * Reads a posted filter form back into typed page variables, checks each entry and echoes every
 * variable through AssignAttri. On every request, before_start_formulas runs first and then E11E02
 * runs with context.wbGlbDoneStart held at 0, and the flag is raised to 1 afterwards. For a POST,
 * free-text fields are copied as posted, numbers and dates are range- or format-checked, and
 * checkboxes become booleans or small numeric codes. Every failed check queues a message tied to
 * its control, moves the focus there, sets wbErr and resets the variable to zero or
 * DateTime.MinValue, and reading continues, so one post can report several errors. Requests that
 * are not POST skip all of this and call dynload_actions.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;


namespace GeneXus.Programs {
	public partial class pelnora033 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The start phase of the request: runs the two start steps in a fixed order, then either
		/// loads the whole posted form into the AV variables or, when the request is not a POST,
		/// calls dynload_actions. It returns nothing, and errors are reported only through
		/// GX_msglist and wbErr.
		/// </summary>
		protected void STRUPE00()
		{
			// before_start_formulas is called ahead of E11E02, so whatever it sets is already in
			// place when that event starts.
			before_start_formulas( ) ;
			// The flag is 0 only while E11E02 runs and is set to 1 straight after it, so code that
			// checks context.wbGlbDoneStart can tell whether the start event has finished.
			context.wbGlbDoneStart = 0;
			// E11E02 runs before any posted value is read, so on a POST every variable read below
			// replaces whatever value it had when E11E02 returned.
			E11E02 ();
			context.wbGlbDoneStart = 1;
			// Only an exact match with "POST" (StrCmp returns 0 on equality) reads the form; any
			// other request method goes to the else branch.
			if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0)
			{
				/* Read saved values. */
				AV7CFErcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
				// Each read is followed by an AssignAttri call with the variable's name and value;
				// numbers and dates are passed as formatted strings whose width and decimals come
				// from LTrimStr, Str or Format.
				AssignAttri("", false, "AV7CFErcpRazSocial", AV7CFErcpRazSocial);
				AV59CFERcpNroDocumento = cgiGet( edtavCfercpnrodocumento_Internalname);
				AssignAttri("", false, "AV59CFERcpNroDocumento", AV59CFERcpNroDocumento);
				// The series is upper-cased as it is read, so a posted "a" and "A" are stored the
				// same; name, document number and currency are kept exactly as posted.
				AV8CfeSerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				AssignAttri("", false, "AV8CfeSerie", AV8CfeSerie);
				// Valid range is 0 to 9999999 inclusive. The text is parsed by CToN twice in this
				// test and a third time in the else branch, each time from the same posted value.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					// Failure path used by every checked field: queue GXM_badnum tied to the
					// control's name, move the focus to that control, set wbErr and store zero.
					// Reading does not stop, so later checks still run and the focus ends on the
					// last field that failed.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV5CfeNumero = 0;
					// The reset value is echoed too, so after a bad entry the field shows 0 rather
					// than the rejected text.
					AssignAttri("", false, "AV5CfeNumero", StringUtil.LTrimStr( (decimal)(AV5CfeNumero), 7, 0));
				}
				else
				{
					// Math.Round to 18 places with banker's rounding leaves ordinary entries
					// unchanged, and the explicit cast to int then drops any fraction toward zero:
					// a parsed 12.7 stays 12.7 after rounding and is stored as 12.
					AV5CfeNumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV5CfeNumero", StringUtil.LTrimStr( (decimal)(AV5CfeNumero), 7, 0));
				}
				// The end number gets the same 0 to 9999999 bounds and the same error handling as
				// the start number, with its own message target and focus.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROFIM");
					GX_FocusControl = edtavCfenumerofim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV6CfeNumeroFim = 0;
					// LTrimStr with width 7 and no decimals matches the 7-digit upper bound, so
					// 9999999 is the widest value echoed here.
					AssignAttri("", false, "AV6CfeNumeroFim", StringUtil.LTrimStr( (decimal)(AV6CfeNumeroFim), 7, 0));
				}
				else
				{
					AV6CfeNumeroFim = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV6CfeNumeroFim", StringUtil.LTrimStr( (decimal)(AV6CfeNumeroFim), 7, 0));
				}
				// The reference number may be as large as 999999999999999999 (eighteen nines).
				// That is below long.MaxValue, about 9.22e18, so the cast in the else branch
				// cannot overflow for any value that passes this check.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMREFERENCIA");
					GX_FocusControl = edtavCfenumreferencia_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV56CFENumReferencia = 0;
					AssignAttri("", false, "AV56CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV56CFENumReferencia), 18, 0));
				}
				else
				{
					// The same round-then-cast steps as the 7-digit numbers, but to long; the echo
					// uses width 18 to match the bound.
					AV56CFENumReferencia = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV56CFENumReferencia", StringUtil.LTrimStr( (decimal)(AV56CFENumReferencia), 18, 0));
				}
				// For each combo box the raw posted text goes into CurrentValue, and the variable
				// gets a numeric parse of the same text through NumberUtil.Val with the "."
				// argument. That value is rounded and cast to short, and no range check is
				// applied.
				cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
				AV45FilDatEmiAss = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."), 18, MidpointRounding.ToEven));
				// Str with width 1 and no decimals echoes the code as a single character, for
				// example 3 becomes "3".
				AssignAttri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
				cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
				AV12FiltroData = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV12FiltroData", StringUtil.Str( (decimal)(AV12FiltroData), 1, 0));
				// VCDate returning 0 means the text is rejected. The same second argument, 2, is
				// passed to CToD below, so the check and the conversion use the same setting.
				if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
				{
					// GXM_faildate is filled with the field's label, "Data Ini". On failure the
					// date falls back to DateTime.MinValue rather than to zero.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
					GX_FocusControl = edtavDataini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11DataIni = DateTime.MinValue;
					// Dates are echoed with the picture 99/99/9999: two digits, two digits and
					// four digits separated by slashes.
					AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
				}
				else
				{
					// Reached only when VCDate accepted the text, so CToD converts a value already
					// known to be a valid date.
					AV11DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
					AssignAttri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
				}
				// The end date is validated and converted the same way, independently of the start
				// date.
				if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
					GX_FocusControl = edtavDatafim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10DataFim = DateTime.MinValue;
					AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
				}
				else
				{
					AV10DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
					AssignAttri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
				}
				// These five checkboxes count as checked when the posted text, after trailing
				// blanks are trimmed, is not empty. The inner ternary yields 1 or 0 and the outer
				// one turns 1 into true, so any non-blank posted value reads as true.
				AV80filtro_TpComprovante_eTicket_Tela =  ((!String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_eticket_tela_Internalname))) ? 1 : 0)==0 ? false : true) ;
				AssignAttri("", false, "AV80filtro_TpComprovante_eTicket_Tela", AV80filtro_TpComprovante_eTicket_Tela);
				AV77filtro_TpComprovante_eFactura_Tela =  ((!String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_efactura_tela_Internalname))) ? 1 : 0)==0 ? false : true) ;
				AssignAttri("", false, "AV77filtro_TpComprovante_eFactura_Tela", AV77filtro_TpComprovante_eFactura_Tela);
				AV78filtro_TpComprovante_eRemito_Tela =  ((!String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_eremito_tela_Internalname))) ? 1 : 0)==0 ? false : true) ;
				AssignAttri("", false, "AV78filtro_TpComprovante_eRemito_Tela", AV78filtro_TpComprovante_eRemito_Tela);
				AV79filtro_TpComprovante_eResguardo_Tela =  ((!String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_eresguardo_tela_Internalname))) ? 1 : 0)==0 ? false : true) ;
				AssignAttri("", false, "AV79filtro_TpComprovante_eResguardo_Tela", AV79filtro_TpComprovante_eResguardo_Tela);
				AV76filtro_TpComprovante_eBoleta_Tela =  ((!String.IsNullOrEmpty(StringUtil.RTrim( cgiGet( chkavFiltro_tpcomprovante_eboleta_tela_Internalname))) ? 1 : 0)==0 ? false : true) ;
				AssignAttri("", false, "AV76filtro_TpComprovante_eBoleta_Tela", AV76filtro_TpComprovante_eBoleta_Tela);
				// The remaining type checkboxes are read with StringUtil.StrToBool, so their
				// posted text is interpreted by that conversion rather than by the non-blank test
				// used just above.
				AV86filtro_TpComprovante_Normal_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_tela_Internalname));
				AssignAttri("", false, "AV86filtro_TpComprovante_Normal_Tela", AV86filtro_TpComprovante_Normal_Tela);
				AV72filtro_TpComprovante_Contingencia_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_tela_Internalname));
				AssignAttri("", false, "AV72filtro_TpComprovante_Contingencia_Tela", AV72filtro_TpComprovante_Contingencia_Tela);
				AV83filtro_TpComprovante_Exportacion_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_tela_Internalname));
				AssignAttri("", false, "AV83filtro_TpComprovante_Exportacion_Tela", AV83filtro_TpComprovante_Exportacion_Tela);
				AV75filtro_TpComprovante_CuentaAjena_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_tela_Internalname));
				AssignAttri("", false, "AV75filtro_TpComprovante_CuentaAjena_Tela", AV75filtro_TpComprovante_CuentaAjena_Tela);
				AV84filtro_TpComprovante_Normal_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nc_tela_Internalname));
				AssignAttri("", false, "AV84filtro_TpComprovante_Normal_NC_Tela", AV84filtro_TpComprovante_Normal_NC_Tela);
				AV70filtro_TpComprovante_Contingencia_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nc_tela_Internalname));
				AssignAttri("", false, "AV70filtro_TpComprovante_Contingencia_NC_Tela", AV70filtro_TpComprovante_Contingencia_NC_Tela);
				AV81filtro_TpComprovante_Exportacion_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nc_tela_Internalname));
				AssignAttri("", false, "AV81filtro_TpComprovante_Exportacion_NC_Tela", AV81filtro_TpComprovante_Exportacion_NC_Tela);
				AV73filtro_TpComprovante_CuentaAjena_NC_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nc_tela_Internalname));
				AssignAttri("", false, "AV73filtro_TpComprovante_CuentaAjena_NC_Tela", AV73filtro_TpComprovante_CuentaAjena_NC_Tela);
				AV85filtro_TpComprovante_Normal_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_normal_nd_tela_Internalname));
				AssignAttri("", false, "AV85filtro_TpComprovante_Normal_ND_Tela", AV85filtro_TpComprovante_Normal_ND_Tela);
				AV71filtro_TpComprovante_Contingencia_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_contingencia_nd_tela_Internalname));
				AssignAttri("", false, "AV71filtro_TpComprovante_Contingencia_ND_Tela", AV71filtro_TpComprovante_Contingencia_ND_Tela);
				AV82filtro_TpComprovante_Exportacion_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_exportacion_nd_tela_Internalname));
				AssignAttri("", false, "AV82filtro_TpComprovante_Exportacion_ND_Tela", AV82filtro_TpComprovante_Exportacion_ND_Tela);
				AV74filtro_TpComprovante_CuentaAjena_ND_Tela = StringUtil.StrToBool( cgiGet( chkavFiltro_tpcomprovante_cuentaajena_nd_tela_Internalname));
				AssignAttri("", false, "AV74filtro_TpComprovante_CuentaAjena_ND_Tela", AV74filtro_TpComprovante_CuentaAjena_ND_Tela);
				// Each status checkbox carries a code. The posted text is compared with that
				// code's digit, and the variable becomes the code or 0: a posted "1" gives 1, and
				// anything else, blank included, gives 0. The result is then checked against 0 to
				// 9.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE1");
					GX_FocusControl = chkavStatuscfe1_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV20StatusCFE1 = 0;
					AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
				}
				else
				{
					// The same StrCmp expression is evaluated again here to produce the stored
					// short value, so the test and the stored value come from one rule.
					AV20StatusCFE1 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0));
					AssignAttri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE2");
					GX_FocusControl = chkavStatuscfe2_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV21StatusCFE2 = 0;
					AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
				}
				else
				{
					AV21StatusCFE2 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0));
					AssignAttri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE3");
					GX_FocusControl = chkavStatuscfe3_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22StatusCFE3 = 0;
					AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
				}
				else
				{
					AV22StatusCFE3 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0));
					AssignAttri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE4");
					GX_FocusControl = chkavStatuscfe4_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23StatusCFE4 = 0;
					AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
				}
				else
				{
					AV23StatusCFE4 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0));
					AssignAttri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
				}
				// Code 9 sits exactly on the inclusive upper bound of 0 to 9, so a checked box
				// still passes the range test.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE9");
					GX_FocusControl = chkavStatuscfe9_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV26StatusCFE9 = 0;
					AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
				}
				else
				{
					AV26StatusCFE9 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0));
					AssignAttri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
				}
				// This flag, placed among the status codes, is read with StrToBool as a boolean
				// rather than as a code.
				AV44Filtro_NecessitaInteracao = StringUtil.StrToBool( cgiGet( chkavFiltro_necessitainteracao_Internalname));
				AssignAttri("", false, "AV44Filtro_NecessitaInteracao", AV44Filtro_NecessitaInteracao);
				// Status 6 is read before status 5. The order only affects the sequence of queued
				// messages and which failing control keeps the focus.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE6");
					GX_FocusControl = chkavStatuscfe6_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV25StatusCFE6 = 0;
					AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
				}
				else
				{
					AV25StatusCFE6 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0));
					AssignAttri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE5");
					GX_FocusControl = chkavStatuscfe5_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV24StatusCFE5 = 0;
					AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
				}
				else
				{
					AV24StatusCFE5 = (short)((StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0));
					AssignAttri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
				}
				// The Acuse status checkboxes follow the same code-or-0 rule with codes 1 to 5,
				// but with a wider bound of 0 to 99 and an echo width of 2.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEENVIADO");
					GX_FocusControl = chkavStatusacuseenviado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV39StatusAcuseEnviado = 0;
					AssignAttri("", false, "AV39StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV39StatusAcuseEnviado), 2, 0));
				}
				else
				{
					AV39StatusAcuseEnviado = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0));
					AssignAttri("", false, "AV39StatusAcuseEnviado", StringUtil.LTrimStr( (decimal)(AV39StatusAcuseEnviado), 2, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSERECEBIDOPORRECEPTOR");
					GX_FocusControl = chkavStatusacuserecebidoporreceptor_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV40StatusAcuseRecebidoPorReceptor = 0;
					AssignAttri("", false, "AV40StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV40StatusAcuseRecebidoPorReceptor), 2, 0));
				}
				else
				{
					AV40StatusAcuseRecebidoPorReceptor = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0));
					AssignAttri("", false, "AV40StatusAcuseRecebidoPorReceptor", StringUtil.LTrimStr( (decimal)(AV40StatusAcuseRecebidoPorReceptor), 2, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSECONFIRMADO");
					GX_FocusControl = chkavStatusacuseconfirmado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41StatusAcuseConfirmado = 0;
					AssignAttri("", false, "AV41StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV41StatusAcuseConfirmado), 2, 0));
				}
				else
				{
					AV41StatusAcuseConfirmado = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0));
					AssignAttri("", false, "AV41StatusAcuseConfirmado", StringUtil.LTrimStr( (decimal)(AV41StatusAcuseConfirmado), 2, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEREJEITADO");
					GX_FocusControl = chkavStatusacuserejeitado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42StatusAcuseRejeitado = 0;
					AssignAttri("", false, "AV42StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV42StatusAcuseRejeitado), 2, 0));
				}
				else
				{
					AV42StatusAcuseRejeitado = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0));
					AssignAttri("", false, "AV42StatusAcuseRejeitado", StringUtil.LTrimStr( (decimal)(AV42StatusAcuseRejeitado), 2, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSENAOENVIADO");
					GX_FocusControl = chkavStatusacusenaoenviado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43StatusAcuseNaoEnviado = 0;
					AssignAttri("", false, "AV43StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV43StatusAcuseNaoEnviado), 2, 0));
				}
				else
				{
					AV43StatusAcuseNaoEnviado = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0));
					AssignAttri("", false, "AV43StatusAcuseNaoEnviado", StringUtil.LTrimStr( (decimal)(AV43StatusAcuseNaoEnviado), 2, 0));
				}
				// This Acuse checkbox uses code 7 with bounds 0 to 9999 and an echo width of 4,
				// wider than the rest of its group.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0) > 9999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSENAOENVIADOSEMCORREO");
					GX_FocusControl = chkavStatusacusenaoenviadosemcorreo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47StatusAcuseNaoEnviadoSemCorreo = 0;
					AssignAttri("", false, "AV47StatusAcuseNaoEnviadoSemCorreo", StringUtil.LTrimStr( (decimal)(AV47StatusAcuseNaoEnviadoSemCorreo), 4, 0));
				}
				else
				{
					AV47StatusAcuseNaoEnviadoSemCorreo = (short)((StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0));
					AssignAttri("", false, "AV47StatusAcuseNaoEnviadoSemCorreo", StringUtil.LTrimStr( (decimal)(AV47StatusAcuseNaoEnviadoSemCorreo), 4, 0));
				}
				// The TipInt checkboxes map to codes in this order: TipIntWebService 1, TipIntCBD
				// 2, TipIntDigitacao 3, TipIntEmissaoOffline 4, TipIntImportado 5. Each is bounded
				// 0 to 9 and echoed as one character.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTWEBSERVICE");
					GX_FocusControl = chkavTipintwebservice_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV61TipIntWebService = 0;
					AssignAttri("", false, "AV61TipIntWebService", StringUtil.Str( (decimal)(AV61TipIntWebService), 1, 0));
				}
				else
				{
					AV61TipIntWebService = (short)((StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0));
					AssignAttri("", false, "AV61TipIntWebService", StringUtil.Str( (decimal)(AV61TipIntWebService), 1, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTCBD");
					GX_FocusControl = chkavTipintcbd_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV64TipIntCBD = 0;
					AssignAttri("", false, "AV64TipIntCBD", StringUtil.Str( (decimal)(AV64TipIntCBD), 1, 0));
				}
				else
				{
					AV64TipIntCBD = (short)((StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0));
					AssignAttri("", false, "AV64TipIntCBD", StringUtil.Str( (decimal)(AV64TipIntCBD), 1, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTDIGITACAO");
					GX_FocusControl = chkavTipintdigitacao_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV65TipIntDigitacao = 0;
					AssignAttri("", false, "AV65TipIntDigitacao", StringUtil.Str( (decimal)(AV65TipIntDigitacao), 1, 0));
				}
				else
				{
					AV65TipIntDigitacao = (short)((StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0));
					AssignAttri("", false, "AV65TipIntDigitacao", StringUtil.Str( (decimal)(AV65TipIntDigitacao), 1, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTEMISSAOOFFLINE");
					GX_FocusControl = chkavTipintemissaooffline_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV66TipIntEmissaoOffline = 0;
					AssignAttri("", false, "AV66TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV66TipIntEmissaoOffline), 1, 0));
				}
				else
				{
					AV66TipIntEmissaoOffline = (short)((StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0));
					AssignAttri("", false, "AV66TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV66TipIntEmissaoOffline), 1, 0));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTIMPORTADO");
					GX_FocusControl = chkavTipintimportado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV67TipIntImportado = 0;
					AssignAttri("", false, "AV67TipIntImportado", StringUtil.Str( (decimal)(AV67TipIntImportado), 1, 0));
				}
				else
				{
					AV67TipIntImportado = (short)((StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0));
					AssignAttri("", false, "AV67TipIntImportado", StringUtil.Str( (decimal)(AV67TipIntImportado), 1, 0));
				}
				// Amounts may range from -99999999999999.99 to 999999999999999.99, so the negative
				// side allows one integer digit fewer. The parsed decimal is stored without
				// rounding, and only the echo is formatted to two decimals in a width of 18.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < Convert.ToDecimal( -99999999999999.99m )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
					GX_FocusControl = edtavCfetotmntpagar_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48CFETotMntPagar = 0;
					AssignAttri("", false, "AV48CFETotMntPagar", StringUtil.LTrimStr( AV48CFETotMntPagar, 18, 2));
				}
				else
				{
					AV48CFETotMntPagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
					AssignAttri("", false, "AV48CFETotMntPagar", StringUtil.LTrimStr( AV48CFETotMntPagar, 18, 2));
				}
				// The final amount uses the same bounds, the same unrounded storage and the same
				// two-decimal echo as the amount above.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") < Convert.ToDecimal( -99999999999999.99m )) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999.99m )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGARFINAL");
					GX_FocusControl = edtavCfetotmntpagarfinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49CFETotMntPagarFinal = 0;
					AssignAttri("", false, "AV49CFETotMntPagarFinal", StringUtil.LTrimStr( AV49CFETotMntPagarFinal, 18, 2));
				}
				else
				{
					AV49CFETotMntPagarFinal = context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".");
					AssignAttri("", false, "AV49CFETotMntPagarFinal", StringUtil.LTrimStr( AV49CFETotMntPagarFinal, 18, 2));
				}
				// The currency code is stored exactly as posted, with no trimming, case change or
				// check.
				AV50CFETotTipMoeda = cgiGet( edtavCfetottipmoeda_Internalname);
				AssignAttri("", false, "AV50CFETotTipMoeda", AV50CFETotTipMoeda);
				// Range 0 to 9999999999 (ten nines). The value is converted to long because it can
				// exceed int.MaxValue, 2147483647, and is echoed with width 10.
				if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGO");
					GX_FocusControl = edtavPdecodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV51PDECodigo = 0;
					AssignAttri("", false, "AV51PDECodigo", StringUtil.LTrimStr( (decimal)(AV51PDECodigo), 10, 0));
				}
				else
				{
					AV51PDECodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV51PDECodigo", StringUtil.LTrimStr( (decimal)(AV51PDECodigo), 10, 0));
				}
				// GXKey is fetched only after a POST has been fully read; on other requests this
				// method leaves it unchanged.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// Requests that are not POST read no form values here and are handed to
				// dynload_actions.
				dynload_actions( ) ;
			}
		}
	}
}
