/*
 * Server side of a page that lists daily reports: this part prepares the controls, runs the Start
 * event and reads the posted filter and paging values. On every request STRUP3K0 first applies
 * before_start_formulas and then runs the Start event E203K2, which loads user rights, company
 * data and the DGI status into page variables and captions. Only on POST does it then read status,
 * date range, page size, current page and total pages back from the form. The posted hidden value
 * is checked against a salted hash before paging is reset for changed filters, and the Enter event
 * re-syncs the three combo boxes with their variables.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Application;

using System.Collections.Generic;

namespace GeneXus.Programs {
	public partial class hrpt001 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		#region Private

		/// <summary>
		/// Runs first in STRUP3K0, so the program name and description exist before E203K2 uses
		/// them for the rights lookup, the redirect and the title. The grid column flags are only
		/// set as fields here, while the checkbox and the two total fields also push their new
		/// state to the client through AssignProp.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV57Pgmdesc = "Lista de reportes diarios" ;
			// Key passed to pnuc002 for the rights lookup and sent as a parameter when the user is
			// redirected to pelnora004.
			AV56Pgmname = "HRPT001" ;
			chkavIsveiodamesmatela.Visible = 0;
			AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Visible), 5, 0), true);
			chkavIsveiodamesmatela.Enabled = 0;
			AssignProp("", false, chkavIsveiodamesmatela_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavIsveiodamesmatela.Enabled), 5, 0), true);
			edtavEditar_Enabled = 0;
			edtavExcluir_Enabled = 0;
			edtavGridrptstatus_Enabled = 0;
			edtavEnvio_Enabled = 0;
			edtavDownload_Enabled = 0;
			edtavTotalregistors_Enabled = 0;
			AssignProp("", false, edtavTotalregistors_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistors_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			edtRptRucEmi_Enabled = 0;
			edtRptDtaAssinatura_Enabled = 0;
			edtRptSeq_Enabled = 0;
			edtRptQtdComprovantes_Enabled = 0;
			edtRptRepCodigo_Enabled = 0;
			// Called after every control flag is set.
			fix_multi_value_controls( ) ;
		}

		#endregion

		#region Main

		protected void STRUP3K0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The Start event runs before posted values are read, so on POST the AV14PagAtual = 1
			// it sets is overwritten by the page chosen in the form.
			context.wbGlbDoneStart = 0;
			this.E203K2 ();
			context.wbGlbDoneStart = 1;
			/* Read saved SDTs. */
			/* Read saved values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Paging state comes back from the client as text and is parsed to numbers.
				nRC_GXsfl_47 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_47"), ",", "."));
				GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."));
				GRDDADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."));
				subGrddados_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."));
				// The page size is written back into a hidden field so the next post carries it
				// again.
				GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
				/* Read variables values. */
				cmbavRptstatus.Name = cmbavRptstatus_Internalname ;
				cmbavRptstatus.CurrentValue = cgiGet( cmbavRptstatus_Internalname);
				AV30RptStatus = (short)(NumberUtil.Val( cgiGet( cmbavRptstatus_Internalname), "."));
				AssignAttri("", false, "AV30RptStatus", StringUtil.Str( (decimal)(AV30RptStatus), 1, 0));
				// VCDate returns 0 for text that is not a valid date. The error is then queued for
				// vDATINICIO, focus moves there, wbErr is raised and the variable falls back to
				// DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavDatinicio_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Inicio"}), 1, "vDATINICIO");
					GX_FocusControl = edtavDatinicio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV27DatInicio = DateTime.MinValue;
					AssignAttri("", false, "AV27DatInicio", context.localUtil.Format(AV27DatInicio, "99/99/9999"));
				}
				else
				{
					AV27DatInicio = context.localUtil.CToD( cgiGet( edtavDatinicio_Internalname), 2);
					AssignAttri("", false, "AV27DatInicio", context.localUtil.Format(AV27DatInicio, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDatfim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Dat Fim"}), 1, "vDATFIM");
					GX_FocusControl = edtavDatfim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV28DatFim = DateTime.MinValue;
					AssignAttri("", false, "AV28DatFim", context.localUtil.Format(AV28DatFim, "99/99/9999"));
				}
				else
				{
					AV28DatFim = context.localUtil.CToD( cgiGet( edtavDatfim_Internalname), 2);
					AssignAttri("", false, "AV28DatFim", context.localUtil.Format(AV28DatFim, "99/99/9999"));
				}
				// The hidden checkbox is read and its signed token re-emitted, so the next post
				// can be checked again.
				AV52isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
				AssignAttri("", false, "AV52isVeioDaMesmaTela", AV52isVeioDaMesmaTela);
				GxWebStd.gx_hidden_field( context, "gxhash_vISVEIODAMESMATELA", GetSecureSignedToken( "", AV52isVeioDaMesmaTela, context));
				cmbavMostrando2.Name = cmbavMostrando2_Internalname ;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV32Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				AssignAttri("", false, "AV32Mostrando2", StringUtil.LTrimStr( (decimal)(AV32Mostrando2), 3, 0));
				AV36TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV36TotalRegistors", AV36TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname ;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV14PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
				// Totals outside 0..9999999999 are rejected: a posted "-1" gives the GXM_badnum
				// error and 0, while "12" is stored as 12.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16TotalPaginas = 0;
					AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
				}
				else
				{
					AV16TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					AssignAttri("", false, "AV16TotalPaginas", StringUtil.LTrimStr( (decimal)(AV16TotalPaginas), 10, 0));
				}
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
				// The salt plus the posted checkbox value form the string whose hash must equal
				// the posted "hsh".
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshHRPT001");
				// The checkbox is read again here so the hash list is built from the value just
				// posted.
				AV52isVeioDaMesmaTela = StringUtil.StrToBool( cgiGet( chkavIsveiodamesmatela_Internalname));
				AssignAttri("", false, "AV52isVeioDaMesmaTela", AV52isVeioDaMesmaTela);
				GxWebStd.gx_hidden_field( context, "gxhash_vISVEIODAMESMATELA", GetSecureSignedToken( "", AV52isVeioDaMesmaTela, context));
				forbiddenHiddens.Add("isVeioDaMesmaTela", StringUtil.BoolToStr( AV52isVeioDaMesmaTela));
				hsh = cgiGet( "hsh");
				// On mismatch the request is logged and answered with a bare 403 page, and
				// GxWebError is set; paging is not touched.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					GXUtil.WriteLogError("hrpt001:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
					/* Check if conditions changed and reset current page numbers */
					if ( context.localUtil.CToN( cgiGet( "GXH_vRPTSTATUS"), ",", ".") != Convert.ToDecimal( AV30RptStatus ) )
					{
						GRDDADOS_nFirstRecordOnPage = 0;
					}
					// ResetTime drops the time part, so only a change of day resets paging.
					if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vDATINICIO"), 2)) != DateTimeUtil.ResetTime(AV27DatInicio ) )
					{
						GRDDADOS_nFirstRecordOnPage = 0;
					}
					if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vDATFIM"), 2)) != DateTimeUtil.ResetTime(AV28DatFim ) )
					{
						GRDDADOS_nFirstRecordOnPage = 0;
					}
				}
			}
			else
			{
				// A non-POST request has no form values to read.
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: Start */
			this.E203K2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It loads rights and company globals, builds the title and breadcrumb, and
		/// picks the send-all caption from DGI and branch status.
		/// </summary>
		protected void E203K2( )
		{
			/* Start Routine */
			returnInSub = false;
			// pnuc002 fills the four rights flags for this program. Only consult, include, alter
			// and exclude values of 0 are tested in this part.
			new pnuc002(context ).execute(  AV56Pgmname, out  AV11ObjUsrConsultar, out  AV13ObjUsrIncluir, out  AV10ObjUsrAlterar, out  AV12ObjUsrExcluir) ;
			AssignAttri("", false, "AV10ObjUsrAlterar", StringUtil.Str( (decimal)(AV10ObjUsrAlterar), 1, 0));
			// The alter and exclude flags are also emitted as signed tokens so their posted copies
			// can be verified later.
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSRALTERAR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10ObjUsrAlterar), "9"), context));
			AssignAttri("", false, "AV12ObjUsrExcluir", StringUtil.Str( (decimal)(AV12ObjUsrExcluir), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vOBJUSREXCLUIR", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV12ObjUsrExcluir), "9"), context));
			// Users without view rights are sent to pelnora004 with 1 and the program name, encrypted
			// with a checksum; the form is then disabled so nothing else on the page can be
			// submitted.
			if ( AV11ObjUsrConsultar == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				// The parameters are URL-encoded, a 6-character checksum is appended, and the
				// whole string is encrypted with the site key before the call.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV56Pgmname));
				CallWebObject(formatLink("pelnora004.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum(GXEncryptionTmp,6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// pnuc004 with 2 fills the globals structure that supplies company code, RUC, branch
			// status and company name below.
			new pnuc004(context ).execute(  2, ref  AV18VariaveisGlobais) ;
			AV20EmpCodigo = AV18VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV20EmpCodigo", StringUtil.LTrimStr( (decimal)(AV20EmpCodigo), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20EmpCodigo), "ZZZZZZZZZ9"), context));
			AV29RptRucEmi = AV18VariaveisGlobais.gxTpr_Rucempresa;
			AssignAttri("", false, "AV29RptRucEmi", AV29RptRucEmi);
			GxWebStd.gx_hidden_field( context, "gxhash_vRPTRUCEMI", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29RptRucEmi, "")), context));
			AV47EmpSucStatus = AV18VariaveisGlobais.gxTpr_Empsucstatus;
			// A branch status of 3 hides the send column.
			if ( AV47EmpSucStatus == 3 )
			{
				edtavEnvio_Visible = 0;
			}
			if ( AV13ObjUsrIncluir == 0 )
			{
				bttBtnnovo_Visible = 0;
				AssignProp("", false, bttBtnnovo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnnovo_Visible), 5, 0), true);
			}
			lblTxttitulo_Caption = AV57Pgmdesc+" de la empresa "+AV18VariaveisGlobais.gxTpr_Emprazsocial;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			AV14PagAtual = 1;
			AssignAttri("", false, "AV14PagAtual", StringUtil.LTrimStr( (decimal)(AV14PagAtual), 4, 0));
			// The breadcrumb structure is filled field by field, with each change pushed to the
			// client, then stored in the session as XML under "Bread".
			AV34SDTBRead.gxTpr_Nometelaanterior1 = "Reportes";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTBRead", AV34SDTBRead);
			AV34SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora044.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTBRead", AV34SDTBRead);
			AV34SDTBRead.gxTpr_Nometelaatual = AV57Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34SDTBRead", AV34SDTBRead);
			AV19WebSession.Set("Bread", AV34SDTBRead.ToXml(false, true, "", ""));
			// Clears any report kept in the session under REPORTE_DIARIO_EDIT.
			AV19WebSession.Remove("REPORTE_DIARIO_EDIT");
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// The out parameter goes through the temporary GXt_int1 before landing in
			// AV50StatusDGI.
			GXt_int1 = AV50StatusDGI;
			new pnuc255(context ).execute( out  GXt_int1) ;
			AV50StatusDGI = GXt_int1;
			AssignAttri("", false, "AV50StatusDGI", StringUtil.Str( (decimal)(AV50StatusDGI), 1, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vSTATUSDGI", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV50StatusDGI), "9"), context));
			// DGI status 2 takes precedence: the maintenance caption and message are shown even
			// when the branch status is 3, though the send column stays hidden by the earlier
			// check.
			if ( AV50StatusDGI == 2 )
			{
				lblEnviartodos_Caption = "<i class=\"ico icon-link-sm ico-upload icon-btn-sm inactive bcontexto bcontexto-left\" style=\"z-index: 2;\"><span style=\"top:35px;left:-50px;min-width:95px;\">¡DGI en mantenimiento! Intente más tarde.</span></i>";
				AssignProp("", false, lblEnviartodos_Internalname, "Caption", lblEnviartodos_Caption, true);
				GXt_char2 = "";
				// pnuc037 turns AV51MsgErrorDsc and code 4 into the message text for
				// lblTxtmensagem.
				new pnuc037(context ).execute(  AV51MsgErrorDsc, 4, "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				if ( AV47EmpSucStatus == 3 )
				{
					lblEnviartodos_Caption = "<i class=\"ico icon-link-sm ico-upload icon-btn-sm inactive bcontexto bcontexto-left\" style=\"z-index: 2;\"><span style=\"top:35px;left:-50px;min-width:95px;\">Enviar indisponible (Casa Principal/Sucursal está inactiva)</span></i>";
					AssignProp("", false, lblEnviartodos_Internalname, "Caption", lblEnviartodos_Caption, true);
				}
				else
				{
					// Only this caption carries an onclick that fires the ENVIARTODOS event. The
					// other two are marked inactive and have no handler.
					lblEnviartodos_Caption = "<i class=\"ico ico-upload icon-btn-sm bcontexto\" style=\"z-index: 2;\" onclick=\"javascript:gx.evt.execEvt('',false,'E\\'ENVIARTODOS\\'.',this);\"\"><span style=\"top:35px;left:-50px;min-width:95px;\">Enviar todos los pendientes</span></i>";
					AssignProp("", false, lblEnviartodos_Internalname, "Caption", lblEnviartodos_Caption, true);
				}
			}
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			this.E213K2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event. After an ajax refresh it sets each combo's current value from its variable,
		/// formatted to the same widths used when reading them (4, 3 and 1 digits), and sends the
		/// combo back to the client.
		/// </summary>
		protected void E213K2( )
		{
			/* Enter Routine */
			returnInSub = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV14PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV32Mostrando2), 3, 0));
			AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
			cmbavRptstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30RptStatus), 1, 0));
			AssignProp("", false, cmbavRptstatus_Internalname, "Values", cmbavRptstatus.ToJavascriptSource(), true);
		}

		#endregion
	}
}
