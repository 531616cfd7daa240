/*
 * Reads and checks the posted filter form of the "PELNORA033 Teste" web panel, storing each
 * control's value in the matching AV variable. STRUPE00 first sets the current date and the
 * program names, then runs the E11E02 event while wbGlbDoneStart is held at 0. On a POST it pulls
 * every control's text through cgiGet in a fixed order. A numeric or date field outside its
 * allowed range queues a GXM_badnum or GXM_faildate message tied to that field, moves
 * GX_FocusControl to it, sets wbErr and zeroes the variable; a valid value is converted and stored
 * instead. Each variable, valid or not, is echoed to the client through ajax_rsp_assign_attri, and
 * any other request method goes to dynload_actions.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web;

using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Xml;
namespace GeneXus.Programs
{
	public partial class pelnora033teste : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Startup step of the panel. It returns nothing: its results are left in the AV fields,
		/// wbErr, GX_FocusControl, GX_msglist and GXKey. Parsing does not stop at the first bad
		/// field, so one POST can queue several messages, and every field is still echoed back.
		/// </summary>
		protected void STRUPE00( )
		{
			// Today's date comes from the request context and is set before E11E02 runs, so that
			// event already has it.
			Gx_date = DateTimeUtil.Today( context);
			// Display description, which has a space, unlike the program name set next.
			AV73Pgmdesc = "PELNORA033 Teste";
			AV72Pgmname = "PELNORA033Teste";
			// The error code starts at 0 on every pass, so a nonzero value afterwards was set by
			// E11E02 or by later code.
			context.Gx_err = 0;
			// The flag is 0 only while E11E02 runs and is raised to 1 as soon as the event
			// returns.
			context.wbGlbDoneStart = 0;
			// This runs before any posted value is read, so on a POST each variable assigned below
			// replaces whatever E11E02 gave it.
			E11E02 ();
			context.wbGlbDoneStart = 1;
			// Only a request whose method compares equal to "POST" reads form values; every other
			// method takes the dynload_actions branch at the end.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The posted text is stored as is, with no trimming, upper-casing or length check
				// in this method.
				AV7CFErcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
				// Each value is pushed back to the client under its variable name, so the browser
				// shows what the server kept.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7CFErcpRazSocial", AV7CFErcpRazSocial);
				AV59CFERcpNroDocumento = cgiGet( edtavCfercpnrodocumento_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59CFERcpNroDocumento", AV59CFERcpNroDocumento);
				// The series is forced to upper case before it is stored and echoed, so a posted
				// "ab" is kept and shown as "AB".
				AV8CfeSerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8CfeSerie", AV8CfeSerie);
				// The number must lie in 0..9999999, which matches the 7-character width used when
				// echoing it. For example, "12345678" is above the limit and takes the error
				// branch. CToN is evaluated twice with the same arguments, once for each bound.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					// The message is keyed to "vCFENUMERO", the client name of the variable, so it
					// can be shown next to that field.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					// Focus moves to the failing control. Later failures overwrite this, so the
					// last invalid field in read order ends up focused.
					GX_FocusControl = edtavCfenumero_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					// wbErr only records that some field failed. Reading goes on so that every bad
					// field gets its own message.
					wbErr = true;
					// A rejected number becomes 0 rather than keeping the bad text.
					AV5CfeNumero = 0;
					// Str right-aligns the number in 7 characters and LTrim drops the padding, so
					// 0 is sent as "0".
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5CfeNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5CfeNumero), 7, 0)));
				}
				else
				{
					// The range check has already run, so the value fits an int. The cast
					// truncates any fractional part toward zero.
					AV5CfeNumero = (int)(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV5CfeNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV5CfeNumero), 7, 0)));
				}
				// The end number is checked on its own against the same 0..9999999 range. Nothing
				// here compares it with the start number.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMEROFIM");
					GX_FocusControl = edtavCfenumerofim_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV6CfeNumeroFim = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6CfeNumeroFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6CfeNumeroFim), 7, 0)));
				}
				else
				{
					AV6CfeNumeroFim = (int)(context.localUtil.CToN( cgiGet( edtavCfenumerofim_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6CfeNumeroFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV6CfeNumeroFim), 7, 0)));
				}
				// The reference allows up to eighteen 9s. That is below long.MaxValue (about
				// 9.22e18), so the cast in the valid branch cannot overflow.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMREFERENCIA");
					GX_FocusControl = edtavCfenumreferencia_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV56CFENumReferencia = 0;
					// The echo width is 18 here, matching the 18-digit limit.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56CFENumReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56CFENumReferencia), 18, 0)));
				}
				else
				{
					AV56CFENumReferencia = (long)(context.localUtil.CToN( cgiGet( edtavCfenumreferencia_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56CFENumReferencia", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56CFENumReferencia), 18, 0)));
				}
				// The combo's CurrentValue keeps the raw posted text so the selected item stays
				// selected. The variable holds the text parsed as a number with "." as decimal
				// point.
				cmbavFildatemiass.CurrentValue = cgiGet( cmbavFildatemiass_Internalname);
				// No range check is applied to this combo value. It is echoed with width 1 and
				// without LTrim.
				AV45FilDatEmiAss = (short)(NumberUtil.Val( cgiGet( cmbavFildatemiass_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45FilDatEmiAss", StringUtil.Str( (decimal)(AV45FilDatEmiAss), 1, 0));
				// Same handling as the previous combo: the raw text goes to CurrentValue and the
				// parsed short goes to the variable.
				cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
				AV12FiltroData = (short)(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12FiltroData", StringUtil.Str( (decimal)(AV12FiltroData), 1, 0));
				// VCDate returns 0 when the text is not a valid date under format argument 2, the
				// same argument CToD uses below to convert it.
				if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
				{
					// "Data Ini" is passed as the parameter of the GXM_faildate message.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
					GX_FocusControl = edtavDataini_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// DateTime.MinValue stands for an empty date after a failed parse.
					AV11DataIni = DateTime.MinValue;
					// The echoed date uses the "99/99/9999" picture.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
				}
				else
				{
					AV11DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11DataIni", context.localUtil.Format(AV11DataIni, "99/99/9999"));
				}
				// The end date is validated by itself. Nothing here checks that DataFim is on or
				// after DataIni.
				if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
					GX_FocusControl = edtavDatafim_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV10DataFim = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
				}
				else
				{
					AV10DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10DataFim", context.localUtil.Format(AV10DataFim, "99/99/9999"));
				}
				// Checkbox pattern: posted text equal to "182" gives 182, and anything else
				// (unchecked, absent or other text) gives 0. The result is then range-tested
				// against 0..999.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTperesguardo_Internalname), "182")==0 ? 182 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTperesguardo_Internalname), "182")==0 ? 182 : 0) > 999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTPERESGUARDO");
					GX_FocusControl = chkavTperesguardo_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV31TpeResguardo = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TpeResguardo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31TpeResguardo), 3, 0)));
				}
				else
				{
					// So AV31TpeResguardo always ends as 182 or 0 and is echoed in a 3-character
					// width.
					AV31TpeResguardo = (short)(StringUtil.StrCmp(cgiGet( chkavTperesguardo_Internalname), "182")==0 ? 182 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TpeResguardo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31TpeResguardo), 3, 0)));
				}
				// The same mapping with checked value 181: the variable becomes 181 or 0.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTperemito_Internalname), "181")==0 ? 181 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTperemito_Internalname), "181")==0 ? 181 : 0) > 999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTPEREMITO");
					GX_FocusControl = chkavTperemito_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV30TpeRemito = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30TpeRemito", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30TpeRemito), 3, 0)));
				}
				else
				{
					AV30TpeRemito = (short)(StringUtil.StrCmp(cgiGet( chkavTperemito_Internalname), "181")==0 ? 181 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30TpeRemito", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30TpeRemito), 3, 0)));
				}
				// The same mapping with checked value 111: the variable becomes 111 or 0.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTpefactura_Internalname), "111")==0 ? 111 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTpefactura_Internalname), "111")==0 ? 111 : 0) > 999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTPEFACTURA");
					GX_FocusControl = chkavTpefactura_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV29TpeFactura = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29TpeFactura", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29TpeFactura), 3, 0)));
				}
				else
				{
					AV29TpeFactura = (short)(StringUtil.StrCmp(cgiGet( chkavTpefactura_Internalname), "111")==0 ? 111 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29TpeFactura", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29TpeFactura), 3, 0)));
				}
				// The same mapping with checked value 101: the variable becomes 101 or 0.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTpeticket_Internalname), "101")==0 ? 101 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTpeticket_Internalname), "101")==0 ? 101 : 0) > 999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTPETICKET");
					GX_FocusControl = chkavTpeticket_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV32TpeTicket = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TpeTicket", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32TpeTicket), 3, 0)));
				}
				else
				{
					AV32TpeTicket = (short)(StringUtil.StrCmp(cgiGet( chkavTpeticket_Internalname), "101")==0 ? 101 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TpeTicket", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32TpeTicket), 3, 0)));
				}
				// Unlike the boolean checkboxes that follow, this one is true for any posted text
				// that is not blank after RTrim. For example, "S" gives true, while "" or "   "
				// gives "false" and so false.
				AV46TpeBoleta = StringUtil.StrToBool( ((StringUtil.StrCmp(StringUtil.RTrim( cgiGet( chkavTpeboleta_Internalname)), "")==0) ? "false" : "true"));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV46TpeBoleta", AV46TpeBoleta);
				// These booleans hand the raw posted text straight to StrToBool, so what counts as
				// true depends on that parser, not on the non-blank test used just above.
				AV34TpNormal = StringUtil.StrToBool( cgiGet( chkavTpnormal_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34TpNormal", AV34TpNormal);
				AV27TpContingencia = StringUtil.StrToBool( cgiGet( chkavTpcontingencia_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27TpContingencia", AV27TpContingencia);
				AV35TpNotaCredito = StringUtil.StrToBool( cgiGet( chkavTpnotacredito_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35TpNotaCredito", AV35TpNotaCredito);
				AV36TpNotaDebito = StringUtil.StrToBool( cgiGet( chkavTpnotadebito_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36TpNotaDebito", AV36TpNotaDebito);
				AV33TpExportacion = StringUtil.StrToBool( cgiGet( chkavTpexportacion_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TpExportacion", AV33TpExportacion);
				AV28TpCuentaAjena = StringUtil.StrToBool( cgiGet( chkavTpcuentaajena_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28TpCuentaAjena", AV28TpCuentaAjena);
				// Status checkboxes each carry their own code, here 1, and 0 means unchecked. The
				// range is 0..9, and the value is echoed as one digit without LTrim.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE1");
					GX_FocusControl = chkavStatuscfe1_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV20StatusCFE1 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
				}
				else
				{
					AV20StatusCFE1 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe1_Internalname), "1")==0 ? 1 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20StatusCFE1", StringUtil.Str( (decimal)(AV20StatusCFE1), 1, 0));
				}
				// Status code 2, with the same 0..9 range and one-digit echo.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE2");
					GX_FocusControl = chkavStatuscfe2_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV21StatusCFE2 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
				}
				else
				{
					AV21StatusCFE2 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe2_Internalname), "2")==0 ? 2 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21StatusCFE2", StringUtil.Str( (decimal)(AV21StatusCFE2), 1, 0));
				}
				// Status code 3.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE3");
					GX_FocusControl = chkavStatuscfe3_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22StatusCFE3 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
				}
				else
				{
					AV22StatusCFE3 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe3_Internalname), "3")==0 ? 3 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22StatusCFE3", StringUtil.Str( (decimal)(AV22StatusCFE3), 1, 0));
				}
				// Status code 4.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE4");
					GX_FocusControl = chkavStatuscfe4_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23StatusCFE4 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
				}
				else
				{
					AV23StatusCFE4 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe4_Internalname), "4")==0 ? 4 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23StatusCFE4", StringUtil.Str( (decimal)(AV23StatusCFE4), 1, 0));
				}
				// Status code 9, which is the upper bound of the 0..9 range and so still passes.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE9");
					GX_FocusControl = chkavStatuscfe9_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV26StatusCFE9 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
				}
				else
				{
					AV26StatusCFE9 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe9_Internalname), "9")==0 ? 9 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26StatusCFE9", StringUtil.Str( (decimal)(AV26StatusCFE9), 1, 0));
				}
				// Plain boolean checkbox, read with StrToBool like the other boolean checkboxes
				// above.
				AV44Filtro_NecessitaInteracao = StringUtil.StrToBool( cgiGet( chkavFiltro_necessitainteracao_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44Filtro_NecessitaInteracao", AV44Filtro_NecessitaInteracao);
				// Status code 6. It is read after the interaction flag, and codes 6 and 5 follow
				// in that order.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE6");
					GX_FocusControl = chkavStatuscfe6_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV25StatusCFE6 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
				}
				else
				{
					AV25StatusCFE6 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe6_Internalname), "6")==0 ? 6 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25StatusCFE6", StringUtil.Str( (decimal)(AV25StatusCFE6), 1, 0));
				}
				// Status code 5, with the same 0..9 range.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSCFE5");
					GX_FocusControl = chkavStatuscfe5_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV24StatusCFE5 = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
				}
				else
				{
					AV24StatusCFE5 = (short)(StringUtil.StrCmp(cgiGet( chkavStatuscfe5_Internalname), "5")==0 ? 5 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24StatusCFE5", StringUtil.Str( (decimal)(AV24StatusCFE5), 1, 0));
				}
				// The acknowledgement group uses a 0..99 range and a 2-character echo trimmed by
				// LTrim. This box maps "1" to 1.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEENVIADO");
					GX_FocusControl = chkavStatusacuseenviado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV39StatusAcuseEnviado = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39StatusAcuseEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV39StatusAcuseEnviado), 2, 0)));
				}
				else
				{
					AV39StatusAcuseEnviado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuseenviado_Internalname), "1")==0 ? 1 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39StatusAcuseEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV39StatusAcuseEnviado), 2, 0)));
				}
				// Acknowledgement code 2, mapped from posted text "2".
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSERECEBIDOPORRECEPTOR");
					GX_FocusControl = chkavStatusacuserecebidoporreceptor_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV40StatusAcuseRecebidoPorReceptor = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40StatusAcuseRecebidoPorReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40StatusAcuseRecebidoPorReceptor), 2, 0)));
				}
				else
				{
					AV40StatusAcuseRecebidoPorReceptor = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40StatusAcuseRecebidoPorReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40StatusAcuseRecebidoPorReceptor), 2, 0)));
				}
				// Acknowledgement code 3.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSECONFIRMADO");
					GX_FocusControl = chkavStatusacuseconfirmado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41StatusAcuseConfirmado = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41StatusAcuseConfirmado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41StatusAcuseConfirmado), 2, 0)));
				}
				else
				{
					AV41StatusAcuseConfirmado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41StatusAcuseConfirmado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41StatusAcuseConfirmado), 2, 0)));
				}
				// Acknowledgement code 4.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEREJEITADO");
					GX_FocusControl = chkavStatusacuserejeitado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42StatusAcuseRejeitado = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42StatusAcuseRejeitado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42StatusAcuseRejeitado), 2, 0)));
				}
				else
				{
					AV42StatusAcuseRejeitado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42StatusAcuseRejeitado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42StatusAcuseRejeitado), 2, 0)));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSERECEBIDOPORRECEPTOR");
					GX_FocusControl = chkavStatusacuserecebidoporreceptor_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV40StatusAcuseRecebidoPorReceptor = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40StatusAcuseRecebidoPorReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40StatusAcuseRecebidoPorReceptor), 2, 0)));
				}
				else
				{
					AV40StatusAcuseRecebidoPorReceptor = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuserecebidoporreceptor_Internalname), "2")==0 ? 2 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV40StatusAcuseRecebidoPorReceptor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV40StatusAcuseRecebidoPorReceptor), 2, 0)));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSECONFIRMADO");
					GX_FocusControl = chkavStatusacuseconfirmado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV41StatusAcuseConfirmado = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41StatusAcuseConfirmado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41StatusAcuseConfirmado), 2, 0)));
				}
				else
				{
					AV41StatusAcuseConfirmado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuseconfirmado_Internalname), "3")==0 ? 3 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41StatusAcuseConfirmado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41StatusAcuseConfirmado), 2, 0)));
				}
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSEREJEITADO");
					GX_FocusControl = chkavStatusacuserejeitado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV42StatusAcuseRejeitado = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42StatusAcuseRejeitado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42StatusAcuseRejeitado), 2, 0)));
				}
				else
				{
					AV42StatusAcuseRejeitado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacuserejeitado_Internalname), "4")==0 ? 4 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42StatusAcuseRejeitado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42StatusAcuseRejeitado), 2, 0)));
				}
				// Acknowledgement code 5, with the same 0..99 range and 2-character echo.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0) > 99 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSENAOENVIADO");
					GX_FocusControl = chkavStatusacusenaoenviado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43StatusAcuseNaoEnviado = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43StatusAcuseNaoEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43StatusAcuseNaoEnviado), 2, 0)));
				}
				else
				{
					AV43StatusAcuseNaoEnviado = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviado_Internalname), "5")==0 ? 5 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43StatusAcuseNaoEnviado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43StatusAcuseNaoEnviado), 2, 0)));
				}
				// Code 7 with a wider 0..9999 range and a 4-character echo. When the box is
				// checked, 7 is formatted as "   7" and sent as "7".
				if ( ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0) > 9999 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSTATUSACUSENAOENVIADOSEMCORREO");
					GX_FocusControl = chkavStatusacusenaoenviadosemcorreo_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV47StatusAcuseNaoEnviadoSemCorreo = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47StatusAcuseNaoEnviadoSemCorreo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47StatusAcuseNaoEnviadoSemCorreo), 4, 0)));
				}
				else
				{
					AV47StatusAcuseNaoEnviadoSemCorreo = (short)(StringUtil.StrCmp(cgiGet( chkavStatusacusenaoenviadosemcorreo_Internalname), "7")==0 ? 7 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47StatusAcuseNaoEnviadoSemCorreo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47StatusAcuseNaoEnviadoSemCorreo), 4, 0)));
				}
				// Integration-type checkboxes use codes 1 to 5, a 0..9 range and a one-digit echo.
				// This one maps "1" to 1.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTWEBSERVICE");
					GX_FocusControl = chkavTipintwebservice_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV61TipIntWebService = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61TipIntWebService", StringUtil.Str( (decimal)(AV61TipIntWebService), 1, 0));
				}
				else
				{
					AV61TipIntWebService = (short)(StringUtil.StrCmp(cgiGet( chkavTipintwebservice_Internalname), "1")==0 ? 1 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61TipIntWebService", StringUtil.Str( (decimal)(AV61TipIntWebService), 1, 0));
				}
				// Integration-type code 2.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTCBD");
					GX_FocusControl = chkavTipintcbd_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV64TipIntCBD = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64TipIntCBD", StringUtil.Str( (decimal)(AV64TipIntCBD), 1, 0));
				}
				else
				{
					AV64TipIntCBD = (short)(StringUtil.StrCmp(cgiGet( chkavTipintcbd_Internalname), "2")==0 ? 2 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64TipIntCBD", StringUtil.Str( (decimal)(AV64TipIntCBD), 1, 0));
				}
				// Integration-type code 3.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTDIGITACAO");
					GX_FocusControl = chkavTipintdigitacao_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV65TipIntDigitacao = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65TipIntDigitacao", StringUtil.Str( (decimal)(AV65TipIntDigitacao), 1, 0));
				}
				else
				{
					AV65TipIntDigitacao = (short)(StringUtil.StrCmp(cgiGet( chkavTipintdigitacao_Internalname), "3")==0 ? 3 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65TipIntDigitacao", StringUtil.Str( (decimal)(AV65TipIntDigitacao), 1, 0));
				}
				// Integration-type code 4.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTEMISSAOOFFLINE");
					GX_FocusControl = chkavTipintemissaooffline_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV66TipIntEmissaoOffline = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV66TipIntEmissaoOffline), 1, 0));
				}
				else
				{
					AV66TipIntEmissaoOffline = (short)(StringUtil.StrCmp(cgiGet( chkavTipintemissaooffline_Internalname), "4")==0 ? 4 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66TipIntEmissaoOffline", StringUtil.Str( (decimal)(AV66TipIntEmissaoOffline), 1, 0));
				}
				// Integration-type code 5.
				if ( ( (StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0) < 0 ) || ( (StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0) > 9 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPINTIMPORTADO");
					GX_FocusControl = chkavTipintimportado_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV67TipIntImportado = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67TipIntImportado", StringUtil.Str( (decimal)(AV67TipIntImportado), 1, 0));
				}
				else
				{
					AV67TipIntImportado = (short)(StringUtil.StrCmp(cgiGet( chkavTipintimportado_Internalname), "5")==0 ? 5 : 0);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67TipIntImportado", StringUtil.Str( (decimal)(AV67TipIntImportado), 1, 0));
				}
				// The amount may lie between -99999999999999.99 and 999999999999999.99. It stays a
				// decimal with no cast, so cents are kept.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") < -99999999999999.99M ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".") > 999999999999999.99M ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGAR");
					GX_FocusControl = edtavCfetotmntpagar_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48CFETotMntPagar = 0;
					// Str with 18 digits and 2 decimals always shows two decimal places, so 1234.5
					// is echoed as "1234.50".
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48CFETotMntPagar", StringUtil.LTrim( StringUtil.Str( AV48CFETotMntPagar, 18, 2)));
				}
				else
				{
					AV48CFETotMntPagar = context.localUtil.CToN( cgiGet( edtavCfetotmntpagar_Internalname), ",", ".");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48CFETotMntPagar", StringUtil.LTrim( StringUtil.Str( AV48CFETotMntPagar, 18, 2)));
				}
				// The final amount has the same bounds. Nothing here checks it against the
				// starting amount.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") < -99999999999999.99M ) || ( context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".") > 999999999999999.99M ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFETOTMNTPAGARFINAL");
					GX_FocusControl = edtavCfetotmntpagarfinal_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49CFETotMntPagarFinal = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49CFETotMntPagarFinal", StringUtil.LTrim( StringUtil.Str( AV49CFETotMntPagarFinal, 18, 2)));
				}
				else
				{
					AV49CFETotMntPagarFinal = context.localUtil.CToN( cgiGet( edtavCfetotmntpagarfinal_Internalname), ",", ".");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49CFETotMntPagarFinal", StringUtil.LTrim( StringUtil.Str( AV49CFETotMntPagarFinal, 18, 2)));
				}
				// The currency text is stored unchecked.
				AV50CFETotTipMoeda = cgiGet( edtavCfetottipmoeda_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50CFETotTipMoeda", AV50CFETotTipMoeda);
				// The code must lie in 0..9999999999 (ten digits), which fits the long it is cast
				// to and the 10-character echo.
				if ( ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPDECODIGO");
					GX_FocusControl = edtavPdecodigo_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV51PDECodigo = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51PDECodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51PDECodigo), 10, 0)));
				}
				else
				{
					AV51PDECodigo = (long)(context.localUtil.CToN( cgiGet( edtavPdecodigo_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51PDECodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51PDECodigo), 10, 0)));
				}
				// Stored as posted, like the other free-text fields.
				AV52PDEApodo = cgiGet( edtavPdeapodo_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52PDEApodo", AV52PDEApodo);
				// The label caption is read from the posted field "TXBJAVASCRIPTDINAMICO_Caption",
				// so the caption sent by the client is kept on the server.
				lblTxbjavascriptdinamico_Caption = cgiGet( "TXBJAVASCRIPTDINAMICO_Caption");
				// The site key is fetched only after every field has been read, and only on the
				// POST path.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// On this path no AV variable above is read from the request; it keeps whatever
				// value it had after E11E02.
				dynload_actions( ) ;
			}
		}
	}
}
