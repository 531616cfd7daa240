/*
 * Serves a paged web listing of records, each carrying a sequence, date-time, user code,
 * description, e-mail, company, branch name and object. The Start event checks the caller's
 * consult right and loads per-session user data. Users whose type is not "A" can only filter by
 * their own code. On a POST, STRUPIS0 reads the posted filters and the grid paging state,
 * validates the dates and the total-page count, and answers 403 when that count fails its
 * signed-hash check. The Refresh event fetches one page of records from dp_logsusuario into
 * AV35SDTLogUsuario, rebuilds the page selector and the navigation buttons, and the Load event
 * then emits the rows that fall in the grid's current window.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using System;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Html;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Search;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;

namespace GeneXus.Programs {
	public partial class pelnora193 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the Start event before anything is read from the request. This way the permission
		/// check and the session data in AV20VariaveisGlobais are ready when the user dropdown HTML
		/// is built and when the posted values are parsed.
		/// </summary>
		protected void STRUPIS0( )
		{
			before_start_formulas( ) ;
			// wbGlbDoneStart stays 0 while the Start event runs and becomes 1 once it has
			// finished.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E18IS2 ();
			context.wbGlbDoneStart = 1;
			GXVvFILUSRCODIGO_htmlIS2( AV20VariaveisGlobais) ;
			// Only a POST carries form state to read back; any other request goes to
			// dynload_actions instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
			{
				// Restores the grid's paging state from hidden fields: the row count of the last
				// render, the first record shown, the end-of-data flag, the record count and the
				// rows per page. GRID1_Rows is written back at once so the next render carries it
				// forward.
				nRC_GXsfl_46 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_46"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				subGrid1_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrid1_Recordcount"), ",", "."));
				subGrid1_Rows = (int)(context.localUtil.CToN( cgiGet( "GRID1_Rows"), ",", "."));
				GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
				/* Read variables values. */
				dynavFilusrcodigo.Name = dynavFilusrcodigo_Internalname;
				dynavFilusrcodigo.CurrentValue = cgiGet( dynavFilusrcodigo_Internalname);
				// The dropdown keeps the raw posted text as its CurrentValue for re-rendering,
				// while the variable gets the number parsed with '.' as the decimal separator.
				AV8FilUsrCodigo = (long)(NumberUtil.Val( cgiGet( dynavFilusrcodigo_Internalname), "."));
				AssignAttri("", false, "AV8FilUsrCodigo", StringUtil.LTrimStr( (decimal)(AV8FilUsrCodigo), 10, 0));
				// A VCDateTime result of 0 marks the text as not a valid date-time. The field gets
				// a message and the focus, wbErr is set, and the variable falls back to
				// DateTime.MinValue, so later code still sees a defined value.
				if ( context.localUtil.VCDateTime( cgiGet( edtavDataini_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data Ini"}), 1, "vDATAINI");
					GX_FocusControl = edtavDataini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV6DataIni = DateTime.MinValue;
					AssignAttri("", false, "AV6DataIni", context.localUtil.TToC( AV6DataIni, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV6DataIni = context.localUtil.CToT( cgiGet( edtavDataini_Internalname));
					AssignAttri("", false, "AV6DataIni", context.localUtil.TToC( AV6DataIni, 8, 5, 0, 3, "/", ":", " "));
				}
				// Same validation as the start date, applied to the end date.
				if ( context.localUtil.VCDateTime( cgiGet( edtavDatafim_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
					GX_FocusControl = edtavDatafim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV5DataFim = DateTime.MinValue;
					AssignAttri("", false, "AV5DataFim", context.localUtil.TToC( AV5DataFim, 8, 5, 0, 3, "/", ":", " "));
				}
				else
				{
					AV5DataFim = context.localUtil.CToT( cgiGet( edtavDatafim_Internalname));
					AssignAttri("", false, "AV5DataFim", context.localUtil.TToC( AV5DataFim, 8, 5, 0, 3, "/", ":", " "));
				}
				AV7FilDescricao = cgiGet( edtavFildescricao_Internalname);
				AssignAttri("", false, "AV7FilDescricao", AV7FilDescricao);
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV10Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				AssignAttri("", false, "AV10Mostrando2", StringUtil.LTrimStr( (decimal)(AV10Mostrando2), 3, 0));
				AV18TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV18TotalRegistors", AV18TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV15PagAtual = (long)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
				// The total-page count accepts only 0 through 9999; any value outside that range
				// raises an error and is replaced by 0. Both branches emit a fresh signed token of
				// the value in ZZZ9 format.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV17TotalPaginas = 0;
					AssignAttri("", false, "AV17TotalPaginas", StringUtil.LTrimStr( (decimal)(AV17TotalPaginas), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"), context));
				}
				else
				{
					AV17TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					AssignAttri("", false, "AV17TotalPaginas", StringUtil.LTrimStr( (decimal)(AV17TotalPaginas), 4, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"), context));
				}
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
				// forbiddenHiddens gathers the salt and the protected value that the posted hash
				// must cover. Their names and formatting must match what was signed when the page
				// was rendered, or every POST fails the check.
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshPELNORA193");
				// The count is read again straight from the request, so the hash input is the
				// posted text formatted as ZZZ9, whatever the range check above decided.
				AV17TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
				AssignAttri("", false, "AV17TotalPaginas", StringUtil.LTrimStr( (decimal)(AV17TotalPaginas), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"), context));
				forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"));
				hsh = cgiGet( "hsh");
				// The posted total-page count must match the signed hash built from the site key
				// and the "hshPELNORA193" salt. On a mismatch the request is logged and answered with
				// 403, and no other posted state is processed.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					GXUtil.WriteLogError("pelnora193:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>");
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
					return  ;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event; a returnInSub flag set by the event ends the call early.
		/// </summary>
		protected void GXStart( )
		{
			E18IS2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event, run on every request before posted values are read. It sets the
		/// permissions, the session data, the default rows per page and the user filter that
		/// Refresh later passes to the data query.
		/// </summary>
		protected void E18IS2( )
		{
			/* Start Routine */
			returnInSub = false;
			// This reads the user's consult, insert, update and delete rights for object
			// "PELNORA045". With no consult right, the user is sent to pelnora004.aspx with encrypted,
			// checksummed parameters, and the form is disabled.
			new pnuc002(context ).execute(  "PELNORA045", out  AV12ObjUsrConsultar, out  AV14ObjUsrIncluir, out  AV11ObjUsrAlterar, out  AV13ObjUsrExcluir) ;
			// A zero consult right redirects to pelnora004.aspx. The query text joins the number 1
			// and the trimmed AV39Pgmname, adds a 6-character checksum and is encrypted with the
			// site key. wjLocDisableFrm = 1 disables the form, but the rest of this routine still
			// runs.
			if ( AV12ObjUsrConsultar == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV39Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp +Crypto.CheckSum( GXEncryptionTmp, 6) , GXKey)) ;
				context.wjLocDisableFrm = 1;
			}
			// pnuc004 fills AV20VariaveisGlobais. Its user type, logged-in user and company code
			// later decide the filter and feed the data query.
			new pnuc004(context ).execute(  2, ref  AV20VariaveisGlobais) ;
			// The breadcrumb object is named with AV40Pgmdesc, sent to the client, and stored as
			// XML under the session key "Bread".
			AV16SDTBRead.gxTpr_Nometelaatual = AV40Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV16SDTBRead", AV16SDTBRead);
			AV21WebSession.Set("Bread", AV16SDTBRead.ToXml(false, true, "", ""));
			// Ten rows per page is the default until the user picks another value in the combo.
			AV10Mostrando2 = 10;
			AssignAttri("", false, "AV10Mostrando2", StringUtil.LTrimStr( (decimal)(AV10Mostrando2), 3, 0));
			// Any user type other than "A" loses the user filter: the label and the dropdown are
			// hidden and disabled. The filter is pinned to the logged-in user unless the next step
			// overrides it.
			if ( StringUtil.StrCmp(AV20VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
			{
				lblTxbfilusrcodigo_Visible = 0;
				AssignProp("", false, lblTxbfilusrcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbfilusrcodigo_Visible), 5, 0), true);
				dynavFilusrcodigo.Visible = 0;
				AssignProp("", false, dynavFilusrcodigo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavFilusrcodigo.Visible), 5, 0), true);
				dynavFilusrcodigo.Enabled = 0;
				AssignProp("", false, dynavFilusrcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynavFilusrcodigo.Enabled), 5, 0), true);
				AV8FilUsrCodigo = AV20VariaveisGlobais.gxTpr_Usuariologado;
				AssignAttri("", false, "AV8FilUsrCodigo", StringUtil.LTrimStr( (decimal)(AV8FilUsrCodigo), 10, 0));
			}
			// A non-zero AV19UsrCodigo takes precedence over both the posted filter and the pinned
			// logged-in user; the Refresh event applies the same override again.
			if ( ! (0==AV19UsrCodigo) )
			{
				AV8FilUsrCodigo = AV19UsrCodigo;
				AssignAttri("", false, "AV8FilUsrCodigo", StringUtil.LTrimStr( (decimal)(AV8FilUsrCodigo), 10, 0));
			}
		}

		/// <summary>
		/// Public entry for the Enter event; it only delegates to E19IS2.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E19IS2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Does no work of its own beyond requesting an Ajax refresh and sending the current page,
		/// the user filter and the record collection back to the client. The grid therefore reloads
		/// with the filters as posted.
		/// </summary>
		protected void E19IS2( )
		{
			/* Enter Routine */
			returnInSub = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
			AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", dynavFilusrcodigo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTLogUsuario", AV35SDTLogUsuario);
		}

		/// <summary>
		/// Walks AV35SDTLogUsuario by 1-based index and copies each item's fields into the row
		/// variables that sendrow_462 renders. GRID1_nCurrentRecord counts every item, whether its
		/// row is sent or not.
		/// </summary>
		private void E20IS2( )
		{
			/* Load Routine */
			returnInSub = false;
			AV41GXV1 = 1;
			while ( AV41GXV1 <= AV35SDTLogUsuario.Count )
			{
				AV36SDTLogUsuarioItem = ((SdtSDTLogUsuario_SDTLogUsuarioItem)AV35SDTLogUsuario.Item(AV41GXV1));
				AV22LgUsrSeq = AV36SDTLogUsuarioItem.gxTpr_Lgusrseq;
				AV23LgUsrDataHora = AV36SDTLogUsuarioItem.gxTpr_Usrlogdatahora;
				AV24LgUsrCodigo = AV36SDTLogUsuarioItem.gxTpr_Usrcodigo;
				AV26LgUsrDescricao = AV36SDTLogUsuarioItem.gxTpr_Usrlogdescricao;
				AV25LgUsrEmail = AV36SDTLogUsuarioItem.gxTpr_Lgusremail;
				AV28LgUsrEmpresa = AV36SDTLogUsuarioItem.gxTpr_Usrlogempcodigo;
				AV29LgUsrNomSucursal = AV36SDTLogUsuarioItem.gxTpr_Lgusrnomsucursal;
				AV27LgUsrObjeto = AV36SDTLogUsuarioItem.gxTpr_Usrlogobjeto;
				if ( ( wbStart != -1 ) )
				{
					wbStart = 46;
				}
				// A row is sent when the grid is on its last page, when rows per page is 0, or
				// when the record index falls inside the page window. Example: with the first
				// record at 20 and 10 records per page, indexes 20 to 29 are sent.
				if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( )) ) )
				{
					sendrow_462( ) ;
					sendsecurityrow_462( ) ;
				}
				// With paging on, GRID1_nEOF is 0 once an index at or past the window end is
				// reached, and 1 otherwise. subGrid1_Recordcount takes the count after the
				// increment.
				GRID1_nEOF = (short)(((subGrid1_Rows != 0) && (GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( )) ) ? 0 : 1);
				GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
				subGrid1_Recordcount = (int)(GRID1_nCurrentRecord);
				AV41GXV1 = (int)(AV41GXV1+1);
			}
		}

		/// <summary>
		/// Refresh event. It runs at most once per request, because gx_refresh_fired stays true
		/// after the first call. It reloads the data, then rebuilds the page combo, the total and
		/// the navigation buttons.
		/// </summary>
		protected void E11IS2( )
		{
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			/* Refresh Routine */
			returnInSub = false;
			// A page of 0 becomes 1 before the query, so the first page is requested when none has
			// been chosen.
			if ( (0==AV15PagAtual) || ( AV15PagAtual == 0 ) )
			{
				AV15PagAtual = 1;
				AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
			}
			if ( ! (0==AV19UsrCodigo) )
			{
				AV8FilUsrCodigo = AV19UsrCodigo;
				AssignAttri("", false, "AV8FilUsrCodigo", StringUtil.LTrimStr( (decimal)(AV8FilUsrCodigo), 10, 0));
			}
			GXt_objcol_SdtSDTLogUsuario_SDTLogUsuarioItem1 = AV35SDTLogUsuario;
			// Receives rows per page, page number, user, date range, description and the session's
			// company code. It returns a new collection that replaces AV35SDTLogUsuario.
			new dp_logsusuario(context ).execute(  AV10Mostrando2,  AV15PagAtual,  AV8FilUsrCodigo,  AV6DataIni,  AV5DataFim,  AV7FilDescricao,  AV20VariaveisGlobais.gxTpr_Codigoempresa, out  GXt_objcol_SdtSDTLogUsuario_SDTLogUsuarioItem1) ;
			AV35SDTLogUsuario = GXt_objcol_SdtSDTLogUsuario_SDTLogUsuarioItem1;
			// The grid's rows per page follows the combo value, and the hidden GRID1_Rows carries
			// it to the next POST.
			subGrid1_Rows = AV10Mostrando2;
			GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ".", "")));
			// The page combo is emptied before S112 runs and before its items are rebuilt below.
			// If returnInSub is set after S112, the rest of the refresh is skipped.
			cmbavPagatual.removeAllItems();
			S112 ();
			if (returnInSub) return;
			// With no pages, the combo shows only "0", is disabled, and the page is set to 0. With
			// one page it shows only "1". Both branches re-sign TotalPaginas so the next POST
			// passes the hash check.
			if ( AV17TotalPaginas == 0 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("0", "0", 0);
				AV17TotalPaginas = 0;
				AssignAttri("", false, "AV17TotalPaginas", StringUtil.LTrimStr( (decimal)(AV17TotalPaginas), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"), context));
				AV15PagAtual = 0;
				AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
			}
			else if ( AV17TotalPaginas == 1 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("1", "1", 0);
				AV15PagAtual = 1;
				AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
				AV17TotalPaginas = 1;
				AssignAttri("", false, "AV17TotalPaginas", StringUtil.LTrimStr( (decimal)(AV17TotalPaginas), 4, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV17TotalPaginas), "ZZZ9"), context));
			}
			else
			{
				// With more pages, the combo lists a window of up to eleven pages around the
				// current one, clipped to 1..TotalPaginas. Example: page 3 of 20 loops i from -2
				// to 8 and adds pages 1 to 8, while page 18 of 20 adds 13 to 20.
				cmbavPagatual.Enabled = 1;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				AV34AuxPagAtual = AV15PagAtual;
				AV9i = (short)(AV15PagAtual-5);
				while ( AV9i <= AV15PagAtual+5 )
				{
					if ( ( AV9i > 0 ) && ( AV9i <= AV17TotalPaginas ) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV9i), 4, 0)), 0);
					}
					AV9i = (short)(AV9i+1);
				}
				AV15PagAtual = AV34AuxPagAtual;
				AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
			}
			// The record total shown comes from AV31Total, formatted with up to ten digits and
			// trimmed.
			AV18TotalRegistors = StringUtil.Trim( context.localUtil.Format( (decimal)(AV31Total), "ZZZZZZZZZ9"));
			AssignAttri("", false, "AV18TotalRegistors", AV18TotalRegistors);
			// The page-1 test comes first: first and previous turn inactive, and next and last are
			// active only when there is more than one page. On the last page the states are
			// reversed, and any page in between has all four active. Each button gets its CSS
			// class and its Enabled flag together.
			if ( AV15PagAtual == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 0;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 0;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				if ( AV17TotalPaginas > 1 )
				{
					bttBtn_proximo_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
					bttBtn_proximo_Enabled = 1;
					AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
					bttBtn_ultimo_Class = "paginacao_ativa";
					AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
					bttBtn_ultimo_Enabled = 1;
					AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
				}
				else
				{
					bttBtn_proximo_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
					bttBtn_proximo_Enabled = 0;
					AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
					bttBtn_ultimo_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
					bttBtn_ultimo_Enabled = 0;
					AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
				}
			}
			else if ( AV15PagAtual == AV17TotalPaginas )
			{
				bttBtn_primeiro_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 1;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 1;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				bttBtn_proximo_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
				bttBtn_proximo_Enabled = 0;
				AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
				bttBtn_ultimo_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
				bttBtn_ultimo_Enabled = 0;
				AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_primeiro_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 1;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 1;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				bttBtn_proximo_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class, true);
				bttBtn_proximo_Enabled = 1;
				AssignProp("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_proximo_Enabled), 5, 0), true);
				bttBtn_ultimo_Class = "paginacao_ativa";
				AssignProp("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class, true);
				bttBtn_ultimo_Enabled = 1;
				AssignProp("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_ultimo_Enabled), 5, 0), true);
			}
			// The combo, the user dropdown and the collection are pushed to the Ajax response
			// after all changes above, so the client shows the final values.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
			AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", dynavFilusrcodigo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTLogUsuario", AV35SDTLogUsuario);
		}

		/// <summary>
		/// Resets the view to page 1, clears AV37isExecRefresh and moves focus to the user filter.
		/// It then requests an Ajax refresh and sends the combo, the user dropdown and the
		/// collection to the client, as the Enter event does.
		/// </summary>
		protected void E12IS2( )
		{
			/* 'Deletar' Routine */
			returnInSub = false;
			AV15PagAtual = 1;
			AssignAttri("", false, "AV15PagAtual", StringUtil.LTrimStr( (decimal)(AV15PagAtual), 10, 0));
			AV37isExecRefresh = false;
			GX_FocusControl = dynavFilusrcodigo_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV15PagAtual), 10, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			dynavFilusrcodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV8FilUsrCodigo), 10, 0));
			AssignProp("", false, dynavFilusrcodigo_Internalname, "Values", dynavFilusrcodigo.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35SDTLogUsuario", AV35SDTLogUsuario);
		}

	}

}
