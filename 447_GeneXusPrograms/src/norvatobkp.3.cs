/*
 * Sets up the request for a grid of received CFE documents that can be filtered by issuer, dates,
 * status, NSU range, type, series and number. STRUP5I0 hides or disables several controls, runs
 * the start routine E245I2 between setting wbGlbDoneStart to 0 and then 1, and branches on the
 * request method. On a POST it reads each filter from the form, checks dates and numeric ranges,
 * and sets wbErr with a message when a check fails. It then restores the grid paging state and
 * sends the grid back to its first record if any filter differs from its hidden GXH_ copy. Other
 * requests call dynload_actions instead. E245I2 loads the user's rights and company data, adjusts
 * the buttons and the Estado combo, sets a default 30-day date window, and finally calls S112 and
 * S122.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class norvatobkp : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void STRUP5I0( )
		{
			// Both values must be set before E245I2 runs at the call below. E245I2 passes the
			// program name to pnuc002 and uses it in the redirect, and it uses the description in
			// the title and the breadcrumb.
			AV128Pgmdesc = "CFE Recibidos" ;
			AV127Pgmname = "NORVATOBkp" ;
			context.Gx_err = 0;
			// Each Visible or Enabled change is stored in the field and also pushed into the AJAX
			// response with ajax_rsp_assign_prop, so the client control follows the server value.
			edtavStrsdtcamposmarcados_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStrsdtcamposmarcados_Visible), 5, 0)));
			lblTxbrejeitartodos_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbrejeitartodos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbrejeitartodos_Visible), 5, 0)));
			lblTxbconfirmartodos_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxbconfirmartodos_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxbconfirmartodos_Visible), 5, 0)));
			// These grid column flags are only set on the field, with no AJAX push. The grid
			// rendering code reads them when it builds the rows.
			edtavAcoeshtml_Enabled = 0;
			edtavEntstatusacusedgigrid_Enabled = 0;
			edtavEntstatusrespuestagrid_Enabled = 0;
			edtavEnttipogrid_Enabled = 0;
			edtavTotmntpagar_Enabled = 0;
			edtavEntestadogrid_Enabled = 0;
			edtavAcoes_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistors_Enabled), 5, 0)));
			edtavTotalpaginas_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
			edtavStrsdtcamposmarcados_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavStrsdtcamposmarcados_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavStrsdtcamposmarcados_Enabled), 5, 0)));
			// The start routine runs while wbGlbDoneStart is 0, and the flag is raised to 1 only
			// after it returns.
			context.wbGlbDoneStart = 0;
			E245I2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Web variables. */
				AV26EntRucEmi = cgiGet( edtavEntrucemi_Internalname);
				// Every value read from the form is echoed back with ajax_rsp_assign_attri, so the
				// client copy matches what the server parsed.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26EntRucEmi", AV26EntRucEmi);
				AV27ENTEmiNomComercial = cgiGet( edtavEnteminomcomercial_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27ENTEmiNomComercial", AV27ENTEmiNomComercial);
				cmbavTipodtafiltro.Name = cmbavTipodtafiltro_Internalname;
				cmbavTipodtafiltro.CurrentValue = cgiGet( cmbavTipodtafiltro_Internalname);
				// The combo value is posted as text, parsed with NumberUtil.Val using "." as the
				// decimal point, and cast to short. For example, "3" becomes 3.
				AV106TipoDtaFiltro = (short)(NumberUtil.Val( cgiGet( cmbavTipodtafiltro_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV106TipoDtaFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV106TipoDtaFiltro), 4, 0)));
				// VCDate returns 0 when the posted text is not a valid date in format 2. In that
				// case the code queues a message against vDATAINICIAL, moves focus there, sets
				// wbErr and resets the variable to DateTime.MinValue, so the old value is not
				// kept.
				if ( context.localUtil.VCDate( cgiGet( edtavDatainicial_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Inicial"}), 1, "vDATAINICIAL");
					GX_FocusControl = edtavDatainicial_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV107DataInicial = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107DataInicial", context.localUtil.Format(AV107DataInicial, "99/99/99"));
				}
				else
				{
					// The date is valid here, so CToD converts it with the same format 2 used by
					// the check.
					AV107DataInicial = context.localUtil.CToD( cgiGet( edtavDatainicial_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107DataInicial", context.localUtil.Format(AV107DataInicial, "99/99/99"));
				}
				// This follows the same pattern as the initial date, but targets vDATAFINAL.
				if ( context.localUtil.VCDate( cgiGet( edtavDatafinal_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Final"}), 1, "vDATAFINAL");
					GX_FocusControl = edtavDatafinal_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV108DataFinal = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV108DataFinal", context.localUtil.Format(AV108DataFinal, "99/99/99"));
				}
				else
				{
					AV108DataFinal = context.localUtil.CToD( cgiGet( edtavDatafinal_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV108DataFinal", context.localUtil.Format(AV108DataFinal, "99/99/99"));
				}
				cmbavEntstatusacusedgi.Name = cmbavEntstatusacusedgi_Internalname;
				cmbavEntstatusacusedgi.CurrentValue = cgiGet( cmbavEntstatusacusedgi_Internalname);
				AV71ENTStatusAcuseDGI = cgiGet( cmbavEntstatusacusedgi_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71ENTStatusAcuseDGI", AV71ENTStatusAcuseDGI);
				cmbavEntestado.Name = cmbavEntestado_Internalname;
				cmbavEntestado.CurrentValue = cgiGet( cmbavEntestado_Internalname);
				AV100EntEstado = (short)(NumberUtil.Val( cgiGet( cmbavEntestado_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV100EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100EntEstado), 2, 0)));
				cmbavEntstatusrespuesta.Name = cmbavEntstatusrespuesta_Internalname;
				cmbavEntstatusrespuesta.CurrentValue = cgiGet( cmbavEntstatusrespuesta_Internalname);
				AV81ENTStatusRespuesta = (short)(NumberUtil.Val( cgiGet( cmbavEntstatusrespuesta_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV81ENTStatusRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV81ENTStatusRespuesta), 2, 0)));
				// The text is parsed with CToN and must lie within 0..9999999999. For example,
				// "12345" passes, while "-1" raises GXM_badnum, sets wbErr and stores 0. CToN is
				// called twice, once for each bound.
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUINI");
					GX_FocusControl = edtavEntnsuini_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV87EntNSUIni = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EntNSUIni", StringUtil.LTrim( StringUtil.Str( (decimal)(AV87EntNSUIni), 10, 0)));
				}
				else
				{
					// The value has passed the range check, so it fits a long without overflow.
					AV87EntNSUIni = (long)(context.localUtil.CToN( cgiGet( edtavEntnsuini_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EntNSUIni", StringUtil.LTrim( StringUtil.Str( (decimal)(AV87EntNSUIni), 10, 0)));
				}
				// This is the same 0..9999999999 check and handling, applied to the final NSU.
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNSUFIM");
					GX_FocusControl = edtavEntnsufim_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV88EntNSUFim = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88EntNSUFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88EntNSUFim), 10, 0)));
				}
				else
				{
					AV88EntNSUFim = (long)(context.localUtil.CToN( cgiGet( edtavEntnsufim_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88EntNSUFim", StringUtil.LTrim( StringUtil.Str( (decimal)(AV88EntNSUFim), 10, 0)));
				}
				cmbavEnttipo.Name = cmbavEnttipo_Internalname;
				cmbavEnttipo.CurrentValue = cgiGet( cmbavEnttipo_Internalname);
				AV105EntTipo = (short)(NumberUtil.Val( cgiGet( cmbavEnttipo_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV105EntTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV105EntTipo), 3, 0)));
				// The series is uppercased before it is stored. This means the GXH_vENTSERIE
				// comparison further down also uses the uppercased text; for example, typing "a"
				// yields "A".
				AV30Entserie = StringUtil.Upper( cgiGet( edtavEntserie_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30Entserie", AV30Entserie);
				// The number must lie within 0..9999999, so the cast to int below cannot overflow.
				// Out-of-range input stores 0 and sets wbErr.
				if ( ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENTNUMERO");
					GX_FocusControl = edtavEntnumero_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV29EntNumero = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EntNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29EntNumero), 7, 0)));
				}
				else
				{
					AV29EntNumero = (int)(context.localUtil.CToN( cgiGet( edtavEntnumero_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29EntNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29EntNumero), 7, 0)));
				}
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV19Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19Mostrando2), 3, 0)));
				// The total record count is taken as raw text, with no validation.
				AV20TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20TotalRegistors", AV20TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV21PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PagAtual), 4, 0)));
				// The total page count must lie within 0..9999, which fits the short cast.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22TotalPaginas = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22TotalPaginas), 4, 0)));
				}
				else
				{
					AV22TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22TotalPaginas), 4, 0)));
				}
				// The marked-rows string is read as posted, with no parsing at this point.
				AV36StrSDTCamposMarcados = cgiGet( edtavStrsdtcamposmarcados_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36StrSDTCamposMarcados", AV36StrSDTCamposMarcados);
				/* Read saved values. */
				nRC_GXsfl_177 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_177"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
				GXKey = Crypto.GetSiteKey( );
				/* Check if conditions changed and reset current page numbers */
				if ( StringUtil.StrCmp(cgiGet( "GXH_vENTRUCEMI"), AV26EntRucEmi) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vENTEMINOMCOMERCIAL"), AV27ENTEmiNomComercial) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// Numeric filters are compared as numbers, not as text. A hidden value of "05"
				// therefore matches 5 and causes no reset.
				if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vTIPODTAFILTRO"), ",", ".")) != AV106TipoDtaFiltro )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vENTSTATUSACUSEDGI"), AV71ENTStatusAcuseDGI) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vENTESTADO"), ",", ".")) != AV100EntEstado )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vENTSTATUSRESPUESTA"), ",", ".")) != AV81ENTStatusRespuesta )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vENTNSUINI"), ",", ".")) != AV87EntNSUIni )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vENTNSUFIM"), ",", ".")) != AV88EntNSUFim )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vENTTIPO"), ",", ".")) != AV105EntTipo )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vENTSERIE"), AV30Entserie) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( (decimal)(context.localUtil.CToN( cgiGet( "GXH_vENTNUMERO"), ",", ".")) != AV29EntNumero )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// Requests that are not POST skip form reading and call dynload_actions.
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E245I2 */
			E245I2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// E245I2 is the start routine. It is called from STRUP5I0 and from GXStart, and it returns
		/// early if S112 or S122 set returnInSub.
		/// </summary>
		protected void E245I2( )
		{
			/* Start Routine */
			new pnuc002(context ).execute(  AV127Pgmname, out  AV7ObjUsrConsultar, out  AV8ObjUsrIncluir, out  AV9ObjUsrAlterar, out  AV10ObjUsrExcluir) ;
			// pnuc002 returns four rights for this program name: consult, include, alter and
			// delete. Each is pushed to the client as a one-digit string, and a value of 0 is
			// treated below as lacking that right.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7ObjUsrConsultar", StringUtil.Str( (decimal)(AV7ObjUsrConsultar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8ObjUsrIncluir", StringUtil.Str( (decimal)(AV8ObjUsrIncluir), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9ObjUsrAlterar", StringUtil.Str( (decimal)(AV9ObjUsrAlterar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10ObjUsrExcluir", StringUtil.Str( (decimal)(AV10ObjUsrExcluir), 1, 0));
			// Without the consult right the browser is sent to pelnora004.aspx with the parameters
			// "1" and the program name. These are encrypted with the site key, with a 6-character
			// checksum appended, and the form is disabled. The rest of the routine still runs on
			// the server.
			if ( 0 == AV7ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(""+"1") +","+UrlEncode(StringUtil.RTrim(AV127Pgmname));
				context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				context.wjLocDisableFrm = 1;
			}
			// Without the alter right, the responder button is disabled and hidden, and the
			// Acoeshtml grid column is hidden.
			if ( 0 == AV9ObjUsrAlterar )
			{
				bttBtnresponder_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnresponder_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnresponder_Enabled), 5, 0)));
				bttBtnresponder_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnresponder_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnresponder_Visible), 5, 0)));
				edtavAcoeshtml_Visible = 0;
			}
			// Without the include right, the upload button is disabled and hidden.
			if ( 0 == AV8ObjUsrIncluir )
			{
				bttBtnuploadcfeee_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnuploadcfeee_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnuploadcfeee_Enabled), 5, 0)));
				bttBtnuploadcfeee_Visible = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtnuploadcfeee_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnuploadcfeee_Visible), 5, 0)));
			}
			// pnuc004 fills AV6VariaveisGlobais by reference. Its legal name, company code, branch
			// status and RUC are all read further down, so this call must come first.
			new pnuc004(context ).execute(  2, ref  AV6VariaveisGlobais) ;
			lblTxtmsg_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			// For a company whose legal name is N, the title becomes "CFE Recibidos de la empresa
			// N".
			lblTxttitulo_Caption = AV128Pgmdesc + " de la empresa " + AV6VariaveisGlobais.gxTpr_Emprazsocial;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption);
			AV41SDTBRead.gxTpr_Nometelaatual = AV128Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41SDTBRead", AV41SDTBRead);
			// The breadcrumb structure is stored in the web session under "Bread" as XML, after
			// its current screen name has been set.
			AV12WebSession.Set("Bread", AV41SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
			AV13EmpCodigo = AV6VariaveisGlobais.gxTpr_Codigoempresa;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV13EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV13EmpCodigo), 10, 0)));
			AV94EmpSucStatus = AV6VariaveisGlobais.gxTpr_Empsucstatus;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94EmpSucStatus", StringUtil.Str( (decimal)(AV94EmpSucStatus), 1, 0));
			// The Acoeshtml column is also hidden whenever the branch status is not 1, regardless
			// of the alter right.
			if ( ! ( AV94EmpSucStatus == 1 ) )
			{
				edtavAcoeshtml_Visible = 0;
			}
			// The start routine resets paging to page 1 with 50 rows shown, and sets the grid
			// counter to 0.
			AV21PagAtual = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PagAtual), 4, 0)));
			// The marked selection is restored from a session key built from the company code. Str
			// pads to width 10 and Trim removes the padding, so code 42 gives
			// "SDTEnt001Selecionadas_42".
			AV36StrSDTCamposMarcados = AV12WebSession.Get("SDTEnt001Selecionadas_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpCodigo), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV36StrSDTCamposMarcados", AV36StrSDTCamposMarcados);
			AV19Mostrando2 = 50;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV19Mostrando2), 3, 0)));
			AV74gridCount = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV74gridCount", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74gridCount), 4, 0)));
			// The template has four placeholders: %1 is the href, %2 is the icon class suffix, %3
			// is the gridbtn_ id suffix, and %4 is the span text.
			AV47auxBotoesHTML = "<a class=\"Hyperlink link_geral bcontexto ico icon-link-sm ico-%2\" href=\"%1\" id=\"gridbtn_%3\" style=\"z-index: auto;\"><span>%4</span></a>";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47auxBotoesHTML", AV47auxBotoesHTML);
			AV100EntEstado = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV100EntEstado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV100EntEstado), 2, 0)));
			/* Using cursor H005I4 */
			pr_default.execute(2, new Object[] {AV6VariaveisGlobais.gxTpr_Rucempresa});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A156EmpRuc = H005I4_A156EmpRuc[0];
				A1518EmpVOCChave = H005I4_A1518EmpVOCChave[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
				n1518EmpVOCChave = H005I4_n1518EmpVOCChave[0];
				// pnuc242 is called only when the VOC key is neither null nor blank, and it
				// receives the key by reference along with the RUC. Otherwise the module flag is
				// forced to false.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A1518EmpVOCChave)) || H005I4_n1518EmpVOCChave[0]) )
				{
					new pnuc242(context ).execute(  2,  A156EmpRuc, ref  A1518EmpVOCChave, out  AV101isModuloVOCAtivo) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1518EmpVOCChave", A1518EmpVOCChave);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV101isModuloVOCAtivo", AV101isModuloVOCAtivo);
				}
				else
				{
					AV101isModuloVOCAtivo = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV101isModuloVOCAtivo", AV101isModuloVOCAtivo);
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed whether the loop found a row or not.
			pr_default.close(2);
			new pnuc089(context ).execute( out  AV122DBMS, out  AV86ErrorDsc) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV122DBMS", AV122DBMS);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV86ErrorDsc", AV86ErrorDsc);
			// Item "1" is removed from the Estado combo unless the DBMS name is exactly "oracle"
			// and the VOC module is active. For example, "oracle" with the flag false removes it,
			// and any other DBMS always removes it.
			if ( StringUtil.StrCmp(AV122DBMS, "oracle") == 0 )
			{
				if ( ! AV101isModuloVOCAtivo )
				{
					cmbavEntestado.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
				}
			}
			else
			{
				cmbavEntestado.removeItem(StringUtil.Str( (decimal)(1), 1, 0));
			}
			// The preassigned value is overwritten, because pnuc140 sets GXt_dtime1 as an out
			// parameter. Its date, with the time reset, becomes the final date.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV108DataFinal ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV108DataFinal = DateTimeUtil.ResetTime( GXt_dtime1);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV108DataFinal", context.localUtil.Format(AV108DataFinal, "99/99/99"));
			// The initial date is set 30 days before the final date, so a final date of day D
			// gives day D-30.
			AV107DataInicial = DateTimeUtil.DAdd( AV108DataFinal, -(30));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV107DataInicial", context.localUtil.Format(AV107DataInicial, "99/99/99"));
			// The Fil values are datetime copies of the two dates with their time reset, pushed to
			// the client in the TToC format given.
			AV117FilDataInicial = DateTimeUtil.ResetTime( AV107DataInicial ) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV117FilDataInicial", context.localUtil.TToC( AV117FilDataInicial, 8, 5, 0, 3, "/", ":", " "));
			AV118FilDataFinal = DateTimeUtil.ResetTime( AV108DataFinal ) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV118FilDataFinal", context.localUtil.TToC( AV118FilDataFinal, 8, 5, 0, 3, "/", ":", " "));
			/* Execute user subroutine: S112 */
			S112 ();
			if (returnInSub) return;
			/* Execute user subroutine: S122 */
			S122 ();
			if (returnInSub) return;
		}
	}
}
