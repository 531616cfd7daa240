/*
 * Runs a web page that lists interchange queue records filtered by issuer, company, receiver,
 * state, type and date range, and lets the user resend one record's XML. before_start_formulas
 * sets today's date and the program name and locks or hides controls. STRUPJ30 then runs the start
 * event E19J32 and, on a POST, reads the posted filter and paging values back and checks them
 * against a signed hash. E19J32 admits only user types "A" and "P", builds the breadcrumb and
 * resets the filters on first load or when the company changes. E20J32 refreshes the data once per
 * request, E21J32 sends one grid row per collection item, and E22J32 resends the XML of the
 * current row's record.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class brateren : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets Gx_date, which E19J32 later uses for the default date range. It also makes the
		/// grid's per-row fields read-only and hides the helper fields. Only some of these changes
		/// are pushed to the client through AssignProp; the rest change server-side control state
		/// only.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			AV57Pgmdesc = "Reenvío de XML vía Intercambio";
			AV56Pgmname = "BRATEREN";
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			chkavIsfirst.Visible = 0;
			AssignProp("", false, chkavIsfirst_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsfirst.Visible), 5, 0), true);
			edtavEmpcodigosesion_Visible = 0;
			AssignProp("", false, edtavEmpcodigosesion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEmpcodigosesion_Visible), 5, 0), true);
			cmbavCfetipo.Visible = 0;
			edtavCfeserie_Visible = 0;
			edtavCfenumero_Visible = 0;
			edtavIntintentos_Visible = 0;
			edtavIntcodigo_Enabled = 0;
			edtavIntemiempruc_Enabled = 0;
			edtavIntempcodigo_Enabled = 0;
			edtavIntrcpempruc_Enabled = 0;
			edtavIntfchhoracad_Enabled = 0;
			edtavIntfchhoraexec_Enabled = 0;
			edtavTipodescricao_Enabled = 0;
			cmbavIntestado.Enabled = 0;
			edtavIntintentos_Enabled = 0;
			cmbavCfetipo.Enabled = 0;
			edtavCfeserie_Enabled = 0;
			edtavCfenumero_Enabled = 0;
			edtavReenviarxml_Enabled = 0;
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			fix_multi_value_controls();
		}

		/// <summary>
		/// Sets wbGlbDoneStart to 0 while E19J32 runs and to 1 afterwards, so the start event runs
		/// before any posted value is read. A GET request skips all the reads and goes to
		/// dynload_actions.
		/// </summary>
		protected void STRUPJ30( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			E19J32 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_53 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_53"), ",", "."), 18, MidpointRounding.ToEven));
				subGrddados_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				/* Read variables values. */
				AV18FiltroRUCEmisor = cgiGet( edtavFiltrorucemisor_Internalname);
				AssignAttri("", false, "AV18FiltroRUCEmisor", AV18FiltroRUCEmisor);
				// Accepts the company filter only in the range 0 to 9999999999. Anything outside
				// adds a bad-number message, moves focus to the field, sets wbErr and resets the
				// value to 0. In both branches the value is echoed back with AssignAttri.
				if ( ( context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTROEMPCODIGO");
					GX_FocusControl = edtavFiltroempcodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14FiltroEmpCodigo = 0;
					AssignAttri("", false, "AV14FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV14FiltroEmpCodigo), 10, 0));
				}
				else
				{
					AV14FiltroEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavFiltroempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV14FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV14FiltroEmpCodigo), 10, 0));
				}
				AV55FiltroRUCReceptor = cgiGet( edtavFiltrorucreceptor_Internalname);
				AssignAttri("", false, "AV55FiltroRUCReceptor", AV55FiltroRUCReceptor);
				cmbavFiltroestado.Name = cmbavFiltroestado_Internalname;
				cmbavFiltroestado.CurrentValue = cgiGet( cmbavFiltroestado_Internalname);
				AV15FiltroEstado = cgiGet( cmbavFiltroestado_Internalname);
				AssignAttri("", false, "AV15FiltroEstado", AV15FiltroEstado);
				// VCDateTime returns 0 for text that is not a valid date-time. The filter is then
				// set to DateTime.MinValue and the error is flagged the same way as for numbers.
				if ( context.localUtil.VCDateTime( cgiGet( edtavFiltrofechainicial_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha Inicial"}), 1, "vFILTROFECHAINICIAL");
					GX_FocusControl = edtavFiltrofechainicial_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV17FiltroFechaInicial = DateTime.MinValue;
					AssignAttri("", false, "AV17FiltroFechaInicial", context.localUtil.TToC( AV17FiltroFechaInicial, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV17FiltroFechaInicial = context.localUtil.CToT( cgiGet( edtavFiltrofechainicial_Internalname));
					AssignAttri("", false, "AV17FiltroFechaInicial", context.localUtil.TToC( AV17FiltroFechaInicial, 8, 5, 0, 3, "/", ":", " "));
				}
				if ( context.localUtil.VCDateTime( cgiGet( edtavFiltrofechafinal_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha Final"}), 1, "vFILTROFECHAFINAL");
					GX_FocusControl = edtavFiltrofechafinal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16FiltroFechaFinal = DateTime.MinValue;
					AssignAttri("", false, "AV16FiltroFechaFinal", context.localUtil.TToC( AV16FiltroFechaFinal, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV16FiltroFechaFinal = context.localUtil.CToT( cgiGet( edtavFiltrofechafinal_Internalname));
					AssignAttri("", false, "AV16FiltroFechaFinal", context.localUtil.TToC( AV16FiltroFechaFinal, 8, 5, 0, 3, "/", ":", " "));
				}
				cmbavFiltrotipo.Name = cmbavFiltrotipo_Internalname;
				cmbavFiltrotipo.CurrentValue = cgiGet( cmbavFiltrotipo_Internalname);
				AV19FiltroTipo = cgiGet( cmbavFiltrotipo_Internalname);
				AssignAttri("", false, "AV19FiltroTipo", AV19FiltroTipo);
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				// The rows-per-page combo is parsed with NumberUtil.Val and "." as separator into
				// a short. The page-number combo on the next lines is parsed the same way into a
				// long.
				AV36Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV36Mostrando2", StringUtil.LTrimStr( (decimal)(AV36Mostrando2), 4, 0));
				AV51TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV51TotalRegistors", AV51TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV37PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
				// Total pages must lie between 0 and 999999999999999999. Both branches rewrite the
				// signed gxhash_vTOTALPAGINAS token, formatted with the same picture used for the
				// hash below.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV50TotalPaginas = 0;
					AssignAttri("", false, "AV50TotalPaginas", StringUtil.LTrimStr( (decimal)(AV50TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				else
				{
					AV50TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV50TotalPaginas", StringUtil.LTrimStr( (decimal)(AV50TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				AV30isFirst = StringUtil.StrToBool( cgiGet( chkavIsfirst_Internalname));
				AssignAttri("", false, "AV30isFirst", AV30isFirst);
				if ( ( context.localUtil.CToN( cgiGet( edtavEmpcodigosesion_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavEmpcodigosesion_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEMPCODIGOSESION");
					GX_FocusControl = edtavEmpcodigosesion_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV11EmpCodigoSesion = 0;
					AssignAttri("", false, "AV11EmpCodigoSesion", StringUtil.LTrimStr( (decimal)(AV11EmpCodigoSesion), 10, 0));
				}
				else
				{
					AV11EmpCodigoSesion = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavEmpcodigosesion_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV11EmpCodigoSesion", StringUtil.LTrimStr( (decimal)(AV11EmpCodigoSesion), 10, 0));
				}
				// forbiddenHiddens collects the salt and TotalPaginas, freshly re-read from the
				// post and formatted with the 18-position picture. Its text must match the posted
				// "hsh" under the site key for the request to pass.
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshBRATEREN");
				AV50TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV50TotalPaginas", StringUtil.LTrimStr( (decimal)(AV50TotalPaginas), 18, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV50TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
				hsh = cgiGet( "hsh");
				// On a mismatch the page logs the compared values, sets GxWebError to 1 and
				// answers with status 403 and a minimal HTML body. A match leads to no further
				// action here.
				if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
				{
					GXUtil.WriteLogError("brateren:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start event and stops early if one of its subroutines set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E19J32 */
			E19J32 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the global session variables into AV52VariaveisGlobais through pnuc004 with
		/// argument 2; the user type and company checks below depend on them.
		/// </summary>
		protected void E19J32( )
		{
			/* Start Routine */
			returnInSub = false;
			new pnuc004(context ).execute(  2, ref  AV52VariaveisGlobais) ;
			// Only user types "A" and "P" may use this page; any other type is sent to pelnora004
			// with the code 1 and this program's name, in an encrypted query string with a
			// checksum.
			if ( ( StringUtil.StrCmp(AV52VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 ) && ( StringUtil.StrCmp(AV52VariaveisGlobais.gxTpr_Usrtipo, "P") != 0 ) )
			{
				GXKey = Crypto.GetSiteKey( );
				// Builds the target as the page name plus the URL-encoded values 1 and the trimmed
				// program name, joined by a comma. A 6-character checksum is appended, the whole
				// is encrypted with the site key, and wjLocDisableFrm then disables the current
				// form.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr((decimal)(1),1,0)) + "," + UrlEncode(StringUtil.RTrim(AV56Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// isParceiro is true only for type "P". It and isNuvem, obtained from pnuc308, are
			// written as signed hidden tokens so later posts carry verifiable copies.
			AV32isParceiro = (bool)(StringUtil.StrCmp(AV52VariaveisGlobais.gxTpr_Usrtipo, "P")==0);
			AssignAttri("", false, "AV32isParceiro", AV32isParceiro);
			GxWebStd.gx_hidden_field( context, "gxhash_vISPARCEIRO", GetSecureSignedToken( "", AV32isParceiro, context));
			GXt_boolean1 = AV31isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV31isNuvem = GXt_boolean1;
			AssignAttri("", false, "AV31isNuvem", AV31isNuvem);
			GxWebStd.gx_hidden_field( context, "gxhash_vISNUVEM", GetSecureSignedToken( "", AV31isNuvem, context));
			lblTxttitulo_Caption = AV57Pgmdesc;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// Each breadcrumb field change is echoed to the Ajax response. The finished
			// breadcrumb, with the current page name and a link back to the control panel on
			// pelnora020, is stored as XML in the session key "Bread".
			AV45SDTBRead.gxTpr_Nometelaatual = AV57Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTBRead", AV45SDTBRead);
			AV45SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTBRead", AV45SDTBRead);
			AV45SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx");
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV45SDTBRead", AV45SDTBRead);
			AV53WebSession.Set("Bread", AV45SDTBRead.ToXml(false, true, "", ""));
			// Defaults are applied when isFirst is false or when the company saved in the hidden
			// session field differs from the current company. Because isFirst is posted back as
			// true afterwards, later posts keep the user's filters until the company changes.
			if ( ( ! AV30isFirst ) || ( AV11EmpCodigoSesion != AV52VariaveisGlobais.gxTpr_Codigoempresa ) )
			{
				AV18FiltroRUCEmisor = AV52VariaveisGlobais.gxTpr_Rucempresa;
				AssignAttri("", false, "AV18FiltroRUCEmisor", AV18FiltroRUCEmisor);
				AV14FiltroEmpCodigo = AV52VariaveisGlobais.gxTpr_Codigoempresa;
				AssignAttri("", false, "AV14FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV14FiltroEmpCodigo), 10, 0));
				AV55FiltroRUCReceptor = "";
				AssignAttri("", false, "AV55FiltroRUCReceptor", AV55FiltroRUCReceptor);
				// With today as day D, the start becomes D at 00:00 minus 604800 seconds, which is
				// D-7 at 00:00:00. The end becomes D at 00:00 plus 82800, 3540 and 59 seconds,
				// which is D at 23:59:59. Paging restarts at page 1 with 50 rows.
				AV17FiltroFechaInicial = DateTimeUtil.ResetTime( Gx_date ) ;
				AssignAttri("", false, "AV17FiltroFechaInicial", context.localUtil.TToC( AV17FiltroFechaInicial, 8, 5, 0, 3, "/", ":", " "));
				AV17FiltroFechaInicial = DateTimeUtil.TAdd( AV17FiltroFechaInicial, -604800);
				AssignAttri("", false, "AV17FiltroFechaInicial", context.localUtil.TToC( AV17FiltroFechaInicial, 8, 5, 0, 3, "/", ":", " "));
				AV16FiltroFechaFinal = DateTimeUtil.ResetTime( Gx_date ) ;
				AssignAttri("", false, "AV16FiltroFechaFinal", context.localUtil.TToC( AV16FiltroFechaFinal, 8, 5, 0, 3, "/", ":", " "));
				AV16FiltroFechaFinal = DateTimeUtil.TAdd( AV16FiltroFechaFinal, 82800);
				AssignAttri("", false, "AV16FiltroFechaFinal", context.localUtil.TToC( AV16FiltroFechaFinal, 8, 5, 0, 3, "/", ":", " "));
				AV16FiltroFechaFinal = DateTimeUtil.TAdd( AV16FiltroFechaFinal, 3540);
				AssignAttri("", false, "AV16FiltroFechaFinal", context.localUtil.TToC( AV16FiltroFechaFinal, 8, 5, 0, 3, "/", ":", " "));
				AV16FiltroFechaFinal = DateTimeUtil.TAdd( AV16FiltroFechaFinal, 59);
				AssignAttri("", false, "AV16FiltroFechaFinal", context.localUtil.TToC( AV16FiltroFechaFinal, 8, 5, 0, 3, "/", ":", " "));
				AV37PagAtual = 1;
				AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
				AV36Mostrando2 = 50;
				AssignAttri("", false, "AV36Mostrando2", StringUtil.LTrimStr( (decimal)(AV36Mostrando2), 4, 0));
				AV11EmpCodigoSesion = AV52VariaveisGlobais.gxTpr_Codigoempresa;
				AssignAttri("", false, "AV11EmpCodigoSesion", StringUtil.LTrimStr( (decimal)(AV11EmpCodigoSesion), 10, 0));
				AV30isFirst = true;
				AssignAttri("", false, "AV30isFirst", AV30isFirst);
			}
			// The three subroutines run in order, and any of them can end the start routine early
			// through returnInSub.
			S112 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
			S132 ();
			if (returnInSub) return;
			// Drops the "C" and "I" options, so the state filter list no longer offers them.
			cmbavFiltroestado.removeItem("C");
			cmbavFiltroestado.removeItem("I");
		}

		/// <summary>
		/// gx_refresh_fired makes the refresh body run only while the flag is still false. After
		/// S142 and S152, the collection, the current page and the filter structure are sent back
		/// in the Ajax response.
		/// </summary>
		protected void E20J32( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
			}
			else
			{
				gx_refresh_fired = true;
				returnInSub = false;
				S142 ();
				if (returnInSub) return;
				S152 ();
				if (returnInSub) return;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
				// The page combo's selection is set to the trimmed 18-digit text of AV37PagAtual;
				// for example, page 3 becomes "3".
				cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
				AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			}
		}

		/// <summary>
		/// Walks the collection with a 1-based index from 1 to Count and copies each item's fields
		/// into the row variables. After S162 and S172, it builds the resend cell and sends the row
		/// plus its security row. An empty collection sends no rows.
		/// </summary>
		private void E21J32( )
		{
			returnInSub = false;
			AV59GXV1 = 1;
			while ( AV59GXV1 <= AV46SDTFilaIntercambioConsulta.Count )
			{
				AV35item = ((SdtSDTFilaIntercambioConsulta_Item)AV46SDTFilaIntercambioConsulta.Item(AV59GXV1));
				AV34isSelecionado = false;
				AV21IntCodigo = AV35item.gxTpr_Intcodigo;
				AV25IntFchHoraCad = AV35item.gxTpr_Intfchhoracad;
				AV26IntFchHoraExec = AV35item.gxTpr_Intfchhoraexec;
				AV22IntEmiEmpRuc = AV35item.gxTpr_Intemiempruc;
				AV28IntRcpEmpRuc = AV35item.gxTpr_Intrcpempruc;
				AV23IntEmpCodigo = AV35item.gxTpr_Intempcodigo;
				AV29IntTipo = AV35item.gxTpr_Inttipo;
				AssignAttri("", false, "AV29IntTipo", AV29IntTipo);
				// The record type of each row is also written as a signed hidden token.
				GxWebStd.gx_hidden_field( context, "gxhash_vINTTIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29IntTipo, "")), context));
				AV24IntEstado = AV35item.gxTpr_Intestado;
				AV27IntIntentos = AV35item.gxTpr_Intintentos;
				AV9CFETipo = AV35item.gxTpr_Cfetipo;
				AV8CFESerie = AV35item.gxTpr_Cfeserie;
				AV7CFENumero = AV35item.gxTpr_Cfenumero;
				S162 ();
				if (returnInSub) return;
				S172 ();
				if (returnInSub) return;
				// Rows in state "P" get an empty cell, so they show no resend button. Other rows
				// fill the AV6BtnBaseHTML template with the caption "Reenviar XML" and "refresh".
				if ( StringUtil.StrCmp(AV24IntEstado, "P") == 0 )
				{
					AV43ReenviarXML = "";
				}
				else
				{
					AV43ReenviarXML = StringUtil.Format( AV6BtnBaseHTML, "Reenviar XML", "refresh", "", "", "", "", "", "", "");
				}
				// A wbStart of -1 is left as it is; any other value is set to 53, the number the
				// grid's sendrow_532 and nRC_GXsfl_53 names carry.
				if ( wbStart != -1 )
				{
					wbStart = 53;
				}
				/* Send data. */
				sendrow_532( ) ;
				sendsecurityrow_532( ) ;
				AV59GXV1 = (int)(AV59GXV1+1);
			}
			((GXWebListControl)cmbavIntestado).CurrentValue = StringUtil.RTrim( AV24IntEstado);
			((GXWebListControl)cmbavCfetipo).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV9CFETipo), 3, 0));
		}

		/// <summary>
		/// Works on the current row's values, such as AV21IntCodigo, AV25IntFchHoraCad and
		/// AV24IntEstado. Messages are formatted by pnuc037 with levels 1, 2 or 3, as passed in the
		/// branches below. A record in state "P" is not resent and gets a level 2 wait message.
		/// </summary>
		protected void E22J32( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV24IntEstado, "P") == 0 )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "El XML está siendo procesado. Aguarde el fin del procesamiento.", 2, "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				// S182 runs first, and AV33isPermitido then decides whether the resend may go
				// ahead. If it may not, the user gets the level 3 out-of-scope message.
				S182 ();
				if (returnInSub) return;
				if ( AV33isPermitido )
				{
					// pint012 receives the record code and its registration timestamp. An error
					// code of 0 shows the level 1 success message; any other code shows the
					// returned description at level 3.
					new pint012(context ).execute(  AV21IntCodigo,  AV25IntFchHoraCad, out  AV12ErrorCode, out  AV13ErrorDsc) ;
					if ( AV12ErrorCode == 0 )
					{
						GXt_char2 = "";
						new pnuc037(context ).execute(  "¡El XML fue reenviado vía intercambio!", 1, "", out  GXt_char2) ;
						lblTxtmensagem_Caption = GXt_char2;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
					else
					{
						GXt_char2 = "";
						new pnuc037(context ).execute(  AV13ErrorDsc, 3, "", out  GXt_char2) ;
						lblTxtmensagem_Caption = GXt_char2;
						AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
					}
				}
				else
				{
					GXt_char2 = "";
					new pnuc037(context ).execute(  "Registro fuera del alcance del socio.", 3, "", out  GXt_char2) ;
					lblTxtmensagem_Caption = GXt_char2;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
			}
			// Every branch ends by requesting an Ajax refresh and returning the collection, the
			// current page and the filters, so the grid is redrawn after the message.
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
		}
	}

}
