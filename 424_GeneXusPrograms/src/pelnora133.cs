/*
 * Runs a web page for maintaining daily reports. On first load, E20EY2 checks access and redirects
 * to pelnora004 when it is denied. It then fills the labels, stores the breadcrumb in the session,
 * sets both date filters to today and trims the status combos. On a POST, STRUPEY0 runs that start
 * event, reads every posted filter and paging value back, and then checks a signed hash over
 * TotalPaginas, answering 403 when it does not match. E11EY2 resets paging to page 1 and delegates
 * to S112. E21EY2 turns the AV40SDT_RepDiario_Manutencao collection into grid rows, marks rows
 * whose keys appear in AV59SDTChavesRepDiario, and then empties that collection.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.WebControls;

using System.Data.SqlTypes;

namespace GeneXus.Programs
{
	public partial class pelnora133 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The start event runs before the posted values are read, so on a POST the defaults set by
		/// E20EY2 (today's dates, AV23Mostrando2 = 10) are overwritten by what the browser sent.
		/// </summary>
		protected void STRUPEY0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E20EY2 */
			E20EY2 ();
			context.wbGlbDoneStart = 1;
			// Only POST requests read the form back and verify the hash; any other method runs
			// dynload_actions instead.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				/* Read saved values. */
				nRC_GXsfl_52 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_52"), ",", "."), 18, MidpointRounding.ToEven));
				// Both counters are parsed as decimals, rounded half to even (2.5 gives 2, 3.5
				// gives 4) and cast to int.
				subGrdrepdiario_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrdrepdiario_Recordcount"), ",", "."), 18, MidpointRounding.ToEven));
				/* Read variables values. */
				AV5RutRazSocial = cgiGet( edtavRutrazsocial_Internalname);
				AssignAttri("", false, "AV5RutRazSocial", AV5RutRazSocial);
				// The combo's name and current value are set from the posted text, so the page is
				// redrawn with the user's choice even before the numeric value is parsed.
				cmbavFilrptstatus.Name = cmbavFilrptstatus_Internalname;
				cmbavFilrptstatus.CurrentValue = cgiGet( cmbavFilrptstatus_Internalname);
				AV10FilRptStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFilrptstatus_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV10FilRptStatus", StringUtil.Str( (decimal)(AV10FilRptStatus), 1, 0));
				// When VCDate returns 0, the posted text is rejected: a message is queued against
				// vAUXFILDATEINICIAL, focus moves there, wbErr is set and the date falls back to
				// DateTime.MinValue.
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
				// Same validation as the initial date, applied to the final date and reported
				// against vAUXFILDATEFINAL.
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
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV23Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 3, 0));
				// AV24TotalRegistors is taken as plain text with no validation.
				AV24TotalRegistors = cgiGet( edtavTotalregistors_Internalname);
				AssignAttri("", false, "AV24TotalRegistors", AV24TotalRegistors);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV25PagAtual = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
				// TotalPaginas must lie between 0 and 999999999999999999. Outside that range it is
				// flagged and set to 0. Either way, a signed token of its formatted value is
				// written to the hidden field gxhash_vTOTALPAGINAS.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV26TotalPaginas = 0;
					AssignAttri("", false, "AV26TotalPaginas", StringUtil.LTrimStr( (decimal)(AV26TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				else
				{
					AV26TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV26TotalPaginas", StringUtil.LTrimStr( (decimal)(AV26TotalPaginas), 18, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				}
				cmbavNovorptstatus.Name = cmbavNovorptstatus_Internalname;
				cmbavNovorptstatus.CurrentValue = cgiGet( cmbavNovorptstatus_Internalname);
				AV48NovoRptStatus = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavNovorptstatus_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV48NovoRptStatus", StringUtil.Str( (decimal)(AV48NovoRptStatus), 1, 0));
				/* Read hidden variables. */
				GXKey = Crypto.GetSiteKey( );
				// The hash input is a salt built from the program name plus TotalPaginas formatted
				// as "ZZZZZZZZZZZZZZZZZ9".
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hsh"+"PELNORA133");
				// TotalPaginas is read again here without the range check, so the hash always
				// covers the posted value, even if the range check above had reset it to 0.
				AV26TotalPaginas = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV26TotalPaginas", StringUtil.LTrimStr( (decimal)(AV26TotalPaginas), 18, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"), context));
				forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV26TotalPaginas), "ZZZZZZZZZZZZZZZZZ9"));
				hsh = cgiGet( "hsh");
				// CheckEncryptedHash compares the posted "hsh" with the properties string under
				// the site key. On a mismatch the page logs the properties, sets status 403,
				// writes a minimal error body and returns before any further handling.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					GXUtil.WriteLogError("pelnora133:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1;
					context.HttpContext.Response.StatusDescription = (403).ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
					context.WriteHtmlText( "<p /><hr />") ;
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
		/// Runs only the start event; the returnInSub check follows it.
		/// </summary>
		protected void GXStart( )
		{
			E20EY2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event. It sets every initial caption and variable and sends each change to the
		/// Ajax response through AssignAttri or AssignProp.
		/// </summary>
		protected void E20EY2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The label caption is a script that sets the padding of .conteudo_box_meio once the
			// document is ready.
			lblJspadding_Caption = "<script>$(document).ready(function () {$('.conteudo_box_meio').css('padding', '10px')})</script>";
			AssignProp("", false, lblJspadding_Internalname, "Caption", lblJspadding_Caption, true);
			GXt_int1 = 0;
			GXt_int2 = 0;
			GXt_int3 = 0;
			// pnuc002 is asked about "PELNORA088" and returns the access flag in
			// AV44acessoRepDiario. A value of 0 triggers the encrypted redirect below, and
			// wjLocDisableFrm is then set to 1.
			new GeneXus.Programs.pnuc002(context ).execute(  "PELNORA088", out  AV44acessoRepDiario, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
			if ( 0 == AV44acessoRepDiario )
			{
				GXKey = Crypto.GetSiteKey( );
				// The redirect parameters are a 1 and this program's name. A checksum of 6
				// characters is appended, and the whole string is encrypted with the site key, so
				// pelnora004 can reject a tampered query.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV65Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			GXt_char4 = "";
			// pnuc037 receives the text, 4 and an empty string, and returns the caption for
			// lblTxtmensagem in GXt_char4.
			new GeneXus.Programs.pnuc037(context ).execute(  "Esa pantalla es para realizar cambios en Reportes Diarios ya enviados y aceptados por la DGI, así, reportes con estado GENERADO y RECHAZADO no serán exhibidos.",  4, "", out  GXt_char4) ;
			lblTxtmensagem_Caption = GXt_char4;
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// pnuc004, called with 2, fills AV38VariaveisGlobais by ref. Its company fields build
			// the AV5RutRazSocial label further down.
			new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV38VariaveisGlobais) ;
			// Breadcrumb: each property change is echoed to the Ajax response. The whole SDT is
			// then serialized to XML and stored in the web session under "Bread".
			AV63SDTBRead.gxTpr_Nometelaatual = AV66Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTBRead", AV63SDTBRead);
			AV63SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTBRead", AV63SDTBRead);
			AV63SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTBRead", AV63SDTBRead);
			AV63SDTBRead.gxTpr_Nometelaanterior2 = "Mantenimiento";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTBRead", AV63SDTBRead);
			AV63SDTBRead.gxTpr_Linktelaanterior2 = formatLink("pelnora088.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63SDTBRead", AV63SDTBRead);
			AV64WebSession.Set("Bread", AV63SDTBRead.ToXml(false, true, "", ""));
			// The label joins the company RUC and the trimmed, upper-cased name. For example,
			// "210" and " abc sa " give "210 - ABC SA".
			AV5RutRazSocial = AV38VariaveisGlobais.gxTpr_Rucempresa + " - " + StringUtil.Trim( StringUtil.Upper( AV38VariaveisGlobais.gxTpr_Emprazsocial));
			AssignAttri("", false, "AV5RutRazSocial", AV5RutRazSocial);
			GXt_dtime5 = AV31AtualDateTime;
			// pnuc140 returns the current date and time. Both filter dates are rebuilt from its
			// year, month and day, so the time is dropped and the default range is a single day.
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime5) ;
			AV31AtualDateTime = GXt_dtime5;
			AV61AuxFilDateInicial = context.localUtil.YMDToD( (int)(DateTimeUtil.Year( AV31AtualDateTime)), (int)(DateTimeUtil.Month( AV31AtualDateTime)), (int)(DateTimeUtil.Day( AV31AtualDateTime)));
			AssignAttri("", false, "AV61AuxFilDateInicial", context.localUtil.Format(AV61AuxFilDateInicial, "99/99/99"));
			AV62AuxFilDateFinal = context.localUtil.YMDToD( (int)(DateTimeUtil.Year( AV31AtualDateTime)), (int)(DateTimeUtil.Month( AV31AtualDateTime)), (int)(DateTimeUtil.Day( AV31AtualDateTime)));
			AssignAttri("", false, "AV62AuxFilDateFinal", context.localUtil.Format(AV62AuxFilDateFinal, "99/99/99"));
			// Option 1 and option 3 are removed from the status filter, and option 7 from the
			// new-status combo.
			cmbavFilrptstatus.removeItem(StringUtil.Str( 1, 1, 0));
			cmbavFilrptstatus.removeItem(StringUtil.Str( 3, 1, 0));
			cmbavNovorptstatus.removeItem(StringUtil.Str( 7, 1, 0));
			// The injected novoEstado function asks for confirmation and fires the 'NOVOESTADO'
			// event only if the user accepts. In both cases it then scrolls to the top.
			lblJsconfirm_Caption = "<script>function novoEstado() { decisao = confirm('¿Desea cambiar estado del CFE?'); if (decisao){ gx.evt.execEvt('',false,'E\\'NOVOESTADO\\'.',this); } window.scrollTo(0, 0);};</script>";
			AssignProp("", false, lblJsconfirm_Internalname, "Caption", lblJsconfirm_Caption, true);
			// StringUtil.Format replaces %1 with the javascript href and %2 with the button text.
			// The unused arguments are empty strings.
			AV49BtnHTML = "<a class=\"btn-secundario btn-md\" href=\"%1\"><span>%2</span></a>";
			AV49BtnHTML = StringUtil.Format( AV49BtnHTML, "javascript:novoEstado();", "Cambiar Estado", "", "", "", "", "", "", "");
			lblTxtbtnnovoestado_Caption = AV49BtnHTML;
			AssignProp("", false, lblTxtbtnnovoestado_Internalname, "Caption", lblTxtbtnnovoestado_Caption, true);
			lblTxtajudanovoestado_Caption = "<i class=\"ico ico-question-circle icon-help bcontexto\" style=\"margin:3px 0 0 5px;\"><span style=\"width:250px;\">Al poner un clic en ese botón se cambiará el estado de todos los reportes diarios seleccionados para el nuevo estado informado.</span></i>";
			AssignProp("", false, lblTxtajudanovoestado_Internalname, "Caption", lblTxtajudanovoestado_Caption, true);
			lblTxtmensagem2_Caption = "";
			AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
			lblTxbtitulo_Caption = "Mantenimiento de Reporte Diario";
			AssignProp("", false, lblTxbtitulo_Internalname, "Caption", lblTxbtitulo_Caption, true);
			AV23Mostrando2 = 10;
			AssignAttri("", false, "AV23Mostrando2", StringUtil.LTrimStr( (decimal)(AV23Mostrando2), 3, 0));
		}

		/// <summary>
		/// Resets AV25PagAtual to 1 before calling S112 and stops early if S112 sets returnInSub.
		/// It then syncs the pager combo's text ("1") and sends both SDT collections to the Ajax
		/// response.
		/// </summary>
		protected void E11EY2( )
		{
			returnInSub = false;
			AV25PagAtual = 1;
			AssignAttri("", false, "AV25PagAtual", StringUtil.LTrimStr( (decimal)(AV25PagAtual), 18, 0));
			S112 ();
			if (returnInSub) return;
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV25PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV41Count_SDT_RepDiario_Manutencao", AV41Count_SDT_RepDiario_Manutencao);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
		}

		/// <summary>
		/// Load event for the grid. It emits one row per report in AV40SDT_RepDiario_Manutencao.
		/// </summary>
		private void E21EY2( )
		{
			returnInSub = false;
			AV67GXV1 = 1;
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
			while ( AV67GXV1 <= AV40SDT_RepDiario_Manutencao.Count )
			{
				AV46RepDiario = ((SdtSDT_RepDiario_Manutencao_RepDiario)AV40SDT_RepDiario_Manutencao.Item(AV67GXV1));
				// The selection checkbox is enabled on every row.
				chkavIscfeselecionado.Enabled = 1;
				AV68GXV2 = 1;
				// AV22isCFESelecionado becomes true at the first matching key, and the loop then
				// stops. Each non-matching key before that sets it to false. When
				// AV59SDTChavesRepDiario is empty, the loop body never runs and the flag keeps its
				// previous value.
				while ( AV68GXV2 <= AV59SDTChavesRepDiario.Count )
				{
					AV60SDTChavesRepDiario_Item = ((SdtSDTChavesRepDiario_SDTChavesRepDiarioItem)AV59SDTChavesRepDiario.Item(AV68GXV2));
					// A key matches when the RUC strings are equal, the signature dates are equal
					// after ResetTime drops the time part, and the sequences are equal. For
					// example, 10:00 and 18:30 on the same day count as equal.
					if ( ( StringUtil.StrCmp(AV60SDTChavesRepDiario_Item.gxTpr_Rptrucemi, AV46RepDiario.gxTpr_Rptrucemi) == 0 ) && ( DateTimeUtil.ResetTime( AV60SDTChavesRepDiario_Item.gxTpr_Rptdtaassinatura ) == DateTimeUtil.ResetTime( AV46RepDiario.gxTpr_Rptdtaassinatura ) ) && ( AV60SDTChavesRepDiario_Item.gxTpr_Rptseq == AV46RepDiario.gxTpr_Rptseq ) )
					{
						AV22isCFESelecionado = true;
						if (true) break;
					}
					else
					{
						AV22isCFESelecionado = false;
					}
					AV68GXV2 = (int)(AV68GXV2+1);
				}
				// The report's fields are copied into the grid variables, and sendrow_522 renders
				// them as the current row.
				AV33GridEmiRuc = AV46RepDiario.gxTpr_Rptrucemi;
				AV34GridRptStatus = AV46RepDiario.gxTpr_Rptstatus;
				AV35GridRptDtaAssinatura = AV46RepDiario.gxTpr_Rptdtaassinatura;
				AV36GridRptSeq = AV46RepDiario.gxTpr_Rptseq;
				AV37GridRptQtdComprovantes = AV46RepDiario.gxTpr_Rptqtdcomprovantes;
				// wbStart is set to 52 for each row unless it is -1.
				if ( ( wbStart != -1 ) )
				{
					wbStart = 52;
				}
				sendrow_522( ) ;
				sendsecurityrow_522( ) ;
				AV67GXV1 = (int)(AV67GXV1+1);
			}
			// The collection is emptied after all rows are sent and the empty collection is pushed
			// to the client. The grid status combo keeps the status of the last row processed.
			AV40SDT_RepDiario_Manutencao.Clear();
			cmbavGridrptstatus.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34GridRptStatus), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40SDT_RepDiario_Manutencao", AV40SDT_RepDiario_Manutencao);
		}

	}

}
