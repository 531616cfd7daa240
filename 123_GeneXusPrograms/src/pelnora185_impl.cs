/*
 * Handles the events of a web panel that lists the companies linked to a chosen partner, with
 * filter, second-action and paging controls over the grid GRDDADOS. STRUPIC0 first runs the start
 * routine E19IC2, which checks access, sets up the breadcrumb and sets defaults. On a POST it then
 * reads the grid state and filters back into fields and checks a signed hash over the page total,
 * answering 403 on a mismatch. The refresh routine E23IC2 rebuilds the page-number combo and the
 * navigation buttons from AV44TotalPaginas and AV33PagAtual. E21IC2 sends only the rows inside the
 * current page window. The two button handlers run pnuc727 once for each distinct company of the
 * chosen partner.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XMLSerialize;
using GeneXus.Db;
using GeneXus.Encryption;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class pelnora185 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the start routine before any posted value is read, so on a POST the values sent by
		/// the browser overwrite the defaults that E19IC2 just set. A GET skips the reading and
		/// only loads the dynamic lists.
		/// </summary>
		protected void STRUPIC0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the start event runs and is set to 1 once it ends.
			context.wbGlbDoneStart = 0 ;
			E19IC2 ();
			context.wbGlbDoneStart = 1 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Restores the grid's paging state from hidden fields. The casts to int, long and
				// short truncate the parsed decimals.
				nRC_GXsfl_64 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_64"), ",", "."));
				GRDDADOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRDDADOS_nFirstRecordOnPage"), ",", "."));
				GRDDADOS_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRDDADOS_nEOF"), ",", "."));
				subGrddados_Recordcount = (int)(context.localUtil.CToN( cgiGet( "subGrddados_Recordcount"), ",", "."));
				subGrddados_Rows = (int)(context.localUtil.CToN( cgiGet( "GRDDADOS_Rows"), ",", "."));
				// Writes the page size back into the hidden field so that the next response
				// carries the same value.
				GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
				AV5FiltroRUC = cgiGet( edtavFiltroruc_Internalname);
				AssignAttri("", false, "AV5FiltroRUC", AV5FiltroRUC);
				AV67FiltroRazSocial = cgiGet( edtavFiltrorazsocial_Internalname);
				AssignAttri("", false, "AV67FiltroRazSocial", AV67FiltroRazSocial);
				dynavFiltrosocio.Name = dynavFiltrosocio_Internalname;
				dynavFiltrosocio.CurrentValue = cgiGet( dynavFiltrosocio_Internalname);
				AV66filtroSocio = cgiGet( dynavFiltrosocio_Internalname);
				AssignAttri("", false, "AV66filtroSocio", AV66filtroSocio);
				cmbavFiltroestado.Name = cmbavFiltroestado_Internalname;
				cmbavFiltroestado.CurrentValue = cgiGet( cmbavFiltroestado_Internalname);
				AV71filtroEstado = cgiGet( cmbavFiltroestado_Internalname);
				AssignAttri("", false, "AV71filtroEstado", AV71filtroEstado);
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				// The combo holds the page size as text, and it is parsed into a short here. The
				// refresh later copies it into subGrddados_Rows.
				AV28Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
				AV45TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
				AssignAttri("", false, "AV45TotalRegistros", AV45TotalRegistros);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV33PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
				// Accepts a page total only from 0 to 9999999999. Outside that range it queues the
				// GXM_badnum message, focuses the field, sets wbErr and resets the total to 0 with
				// a fresh signed token.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV44TotalPaginas = 0;
					AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
				}
				else
				{
					AV44TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
				}
				// The hash check needs the site key, a fixed salt entry and the posted page total
				// rendered through the picture Z,ZZZ,ZZZ,ZZ9. The entries must match the ones used
				// when the hash was issued, or the check fails.
				GXKey = Crypto.GetSiteKey( );
				forbiddenHiddens = new GXProperties();
				forbiddenHiddens.Add("hshsalt", "hshPELNORA185");
				// Reads the posted page total again whatever the range check decided, so the value
				// that gets hashed is the one the browser sent.
				AV44TotalPaginas = (long)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
				AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
				forbiddenHiddens.Add("TotalPaginas", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"));
				hsh = cgiGet( "hsh");
				// Compares the posted "hsh" field with a hash of the collected entries. If the
				// browser has changed the page total, the two no longer match.
				if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
				{
					// On a mismatch it logs the entries as JSON, sets GxWebError and replies with
					// status 403 and a short HTML body.
					GXUtil.WriteLogError("pelnora185:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
					GxWebError = 1 ;
					context.HttpContext.Response.StatusDescription = 403.ToString();
					context.HttpContext.Response.StatusCode = 403;
					context.WriteHtmlText( "<title>403 Forbidden</title>") ;
					context.WriteHtmlText( "<h1>403 Forbidden</h1>");
					context.WriteHtmlText( "<p /><hr />");
					GXUtil.WriteLog("send_http_error_code " + 403.ToString());
				}
				else
				{
					/* No code required for Cancel button. It is implemented as the Reset button. */
				}
			}
			else
			{
				// A GET request only loads the values of the dynamic combos.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start routine. It returns at once if a subroutine inside it set returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			E19IC2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine. It loads the global user data through pnuc004 with 2, then puts the page
		/// on page 1 with 10 rows and builds the breadcrumb. It also clears the partner filter.
		/// </summary>
		protected void E19IC2( )
		{
			/* Start Routine */
			returnInSub = false;
			new pnuc004(context ).execute(  2, ref  AV46VariaveisGlobais) ;
			// Only users whose Tipodorravia is 1 and whose Usrtipo is "A" may stay; everyone else
			// is redirected, and the form is disabled so the rest of the page does not act on
			// their input.
			if ( ! ( ( AV46VariaveisGlobais.gxTpr_Tipodorravia == 1 ) && ( StringUtil.StrCmp(AV46VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 ) ) )
			{
				GXKey = Crypto.GetSiteKey( );
				// Builds the redirect query from 1 and the program description. It appends a
				// 6-character checksum and then encrypts the whole string with the site key.
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV77Pgmdesc)) ;
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// Execution goes on after the redirect is queued, so the defaults below are also set
			// for users being sent away.
			AV33PagAtual = 1;
			AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
			AV39SdtBread.gxTpr_Nometelaatual = AV77Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
			AV39SdtBread.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
			AV39SdtBread.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV39SdtBread", AV39SdtBread);
			// The breadcrumb is stored in the session as XML under "Bread" after all three of its
			// fields are set. Each ajax assignment above sends the object as it stands at that
			// point.
			AV47WebSession.Set("Bread", AV39SdtBread.ToXml(false, true, "", ""));
			AV28Mostrando2 = 10;
			AssignAttri("", false, "AV28Mostrando2", StringUtil.LTrimStr( (decimal)(AV28Mostrando2), 3, 0));
			// Only users whose Usrtipo is not "A" enter this branch. They are the same users the
			// access check redirects, and here the partner label and combo are hidden for them.
			if ( StringUtil.StrCmp(AV46VariaveisGlobais.gxTpr_Usrtipo, "A") != 0 )
			{
				lblTxbsocio_Visible = 0;
				AssignProp("", false, lblTxbsocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbsocio_Visible), 5, 0), true);
				dynavFiltrosocio.Visible = 0;
				AssignProp("", false, dynavFiltrosocio_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynavFiltrosocio.Visible), 5, 0), true);
			}
			// The partner filter starts out blank, so both action buttons show the "Seleccione un
			// socio." prompt until a partner is picked.
			AV66filtroSocio = "";
			AssignAttri("", false, "AV66filtroSocio", AV66filtroSocio);
		}

		/// <summary>
		/// Grid load event. It passes the current row's RUC, partner key and active flag to pnuc727
		/// with the fixed value 3.
		/// </summary>
		protected void E20IC2( )
		{
			/* Grddados_Load Routine */
			returnInSub = false;
			new pnuc727(context ).execute(  AV72gridEmpRuc,  AV75gridChaveParceiro,  AV27isAtiva,  3) ;
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Filter button. It clears the message label first, so an earlier message does not stay
		/// next to a new result.
		/// </summary>
		protected void E11IC2( )
		{
			/* Bttbtn_filtar_Click Routine */
			returnInSub = false;
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			// A partner filter that is blank after right-trimming counts as empty. In that case a
			// message built by pnuc037 (with 3) is shown and the focus goes to the partner combo.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66filtroSocio)) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  "Seleccione un socio.",  3,  "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				GX_FocusControl = dynavFiltrosocio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				context.DoAjaxSetFocus(GX_FocusControl);
			}
			else
			{
				// The collection is cleared on each click, so duplicates are only detected within
				// the current run of the cursor.
				AV16EmpRucCollection.Clear();
				/* Using cursor H00IC3 */
				pr_default.execute(1, new Object[] {AV66filtroSocio});
				// A status of 101 marks the end of the cursor's rows.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1EmpCodigo = H00IC3_A1EmpCodigo[0];
					A508EmpChaveParceiro = H00IC3_A508EmpChaveParceiro[0];
					A156EmpRuc = H00IC3_A156EmpRuc[0];
					A156EmpRuc = H00IC3_A156EmpRuc[0];
					// IndexOf returns 0 when the RUC is absent, so pnuc727 runs once per distinct
					// RUC. For example, cursor rows with RUCs X, X, Y lead to two calls, one for X
					// and one for Y.
					if ( AV16EmpRucCollection.IndexOf(A156EmpRuc) == 0 )
					{
						AV16EmpRucCollection.Add(A156EmpRuc, 0);
						// This handler passes true as the third argument. The handler below runs
						// the same loop but passes false.
						new pnuc727(context ).execute(  A156EmpRuc,  A508EmpChaveParceiro,  true,  3) ;
					}
					pr_default.readNext(1);
				}
				// Closes cursor 1 so that a later click can run it again.
				pr_default.close(1);
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Second button. It follows the same steps as the filter button, with cursor 2 and false
		/// as the third argument to pnuc727.
		/// </summary>
		protected void E12IC2( )
		{
			/* Bttbtn_exportar_Click Routine */
			returnInSub = false;
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66filtroSocio)) )
			{
				GXt_char1 = "";
				new pnuc037(context ).execute(  "Seleccione un socio.",  3,  "", out  GXt_char1) ;
				lblTxtmensagem_Caption = GXt_char1;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				GX_FocusControl = dynavFiltrosocio_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				context.DoAjaxSetFocus(GX_FocusControl);
			}
			else
			{
				AV16EmpRucCollection.Clear();
				/* Using cursor H00IC4 */
				pr_default.execute(2, new Object[] {AV66filtroSocio});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = H00IC4_A1EmpCodigo[0];
					A508EmpChaveParceiro = H00IC4_A508EmpChaveParceiro[0];
					A156EmpRuc = H00IC4_A156EmpRuc[0];
					A156EmpRuc = H00IC4_A156EmpRuc[0];
					// Same rule as in the filter button: a RUC already in the collection is
					// skipped, so each one is processed once per click.
					if ( AV16EmpRucCollection.IndexOf(A156EmpRuc) == 0 )
					{
						AV16EmpRucCollection.Add(A156EmpRuc, 0);
						new pnuc727(context ).execute(  A156EmpRuc,  A508EmpChaveParceiro,  false,  3) ;
					}
					pr_default.readNext(2);
				}
				// Closes cursor 2 so that it can be reopened on the next click.
				pr_default.close(2);
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Load routine. It walks the Empresas collection from index 1 to Count and copies each
		/// company into the row variables before deciding whether to send the row.
		/// </summary>
		private void E21IC2( )
		{
			/* Load Routine */
			returnInSub = false;
			AV80GXV1 = 1;
			while ( AV80GXV1 <= AV63FilterdSDT_EmpParceiro.gxTpr_Parceiro.gxTpr_Empresas.Count )
			{
				AV64FilterdSDT_EmpParceiro_Empresas = ((SdtSDT_EmpParceiro_Parceiro_Empresas)AV63FilterdSDT_EmpParceiro.gxTpr_Parceiro.gxTpr_Empresas.Item(AV80GXV1));
				AV72gridEmpRuc = AV64FilterdSDT_EmpParceiro_Empresas.gxTpr_Empruc;
				AV14EmpRazSocial = AV64FilterdSDT_EmpParceiro_Empresas.gxTpr_Emprazsocial;
				AV75gridChaveParceiro = AV64FilterdSDT_EmpParceiro_Empresas.gxTpr_Chaveparceiro;
				// The active checkbox is enabled again for each row before that row's value is
				// assigned.
				chkavIsativa.Enabled = 1;
				AV27isAtiva = AV64FilterdSDT_EmpParceiro_Empresas.gxTpr_Isativa;
				// Skips a row that lies outside the current page window, unless this is the last
				// page or Rows is 0, in which case every row is sent. For example, with 10 rows
				// per page and the first record at 20, records 20 to 29 are sent and record 5 is
				// not.
				if ( ( subGrddados_Islastpage != 1 ) && ( subGrddados_Rows != 0 ) && ( ( GRDDADOS_nCurrentRecord < GRDDADOS_nFirstRecordOnPage ) || ( GRDDADOS_nCurrentRecord >= GRDDADOS_nFirstRecordOnPage + subGrddados_fnc_Recordsperpage( ) ) ) )
				{
				}
				else
				{
					// A row that is sent is followed by its security data, so each sent row also
					// carries that data.
					sendrow_642( ) ;
					sendsecurityrow_642( ) ;
				}
				// Uses the record position before the increment below. With the first record at 20
				// and 10 rows per page, record 29 sets nEOF to 1 and record 30 sets it to 0.
				GRDDADOS_nEOF = (short)(((GRDDADOS_nCurrentRecord<GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( )) ? 1 : 0));
				GRDDADOS_nCurrentRecord = (long)(GRDDADOS_nCurrentRecord+1);
				// After the loop, Recordcount equals the number of records walked, whether or not
				// they were sent.
				subGrddados_Recordcount = (int)(GRDDADOS_nCurrentRecord);
				AV80GXV1 = (int)(AV80GXV1+1);
			}
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Enter event entry point. It stops early if the routine set returnInSub.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E22IC2 */
			E22IC2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Asks the client to refresh, then sends back the current page-number combo and the
		/// filtered company structure.
		/// </summary>
		protected void E22IC2( )
		{
			/* Enter Routine */
			returnInSub = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63FilterdSDT_EmpParceiro", AV63FilterdSDT_EmpParceiro);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// Refresh routine. gx_refresh_fired makes it run at most once, because later calls return
		/// at once.
		/// </summary>
		protected void E23IC2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			returnInSub = false;
			/* Execute user subroutine: S112 */
			S112 ();
			if (returnInSub) return;
			// S122 runs only when the company total is not zero.
			if ( 0 != AV43TotalEmpresas )
			{
				/* Execute user subroutine: S122 */
				S122 ();
				if (returnInSub) return;
			}
			GXt_char1 = AV8auxLongvarchar;
			// pnuc038 returns a message text. The label takes it only when it is not blank;
			// otherwise the caption stays as it was.
			new pnuc038(context ).execute(  "", out  GXt_char1) ;
			AV8auxLongvarchar = GXt_char1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8auxLongvarchar)) )
			{
				lblTxtmensagem_Caption = AV8auxLongvarchar;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			// The grid shows as many rows as the page-size combo holds, which is 10 after the
			// start routine.
			subGrddados_Rows = AV28Mostrando2;
			GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
			// The page-number combo is emptied on every refresh and then rebuilt from the page
			// total.
			cmbavPagatual.removeAllItems();
			/* Execute user subroutine: S132 */
			S132 ();
			if (returnInSub) return;
			// With 0 pages the combo is disabled and holds only "0", and the current page becomes
			// 0. With exactly 1 page it is disabled, holds "1" and the current page becomes 1.
			if ( AV44TotalPaginas == 0 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("0", "0", 0);
				AV44TotalPaginas = 0;
				AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
				AV33PagAtual = 0;
				AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
			}
			else if ( AV44TotalPaginas == 1 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("1", "1", 0);
				AV33PagAtual = 1;
				AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
				AV44TotalPaginas = 1;
				AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
			}
			else
			{
				cmbavPagatual.Enabled = 1;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				// Lists up to five pages on each side of the current one, clipped to the range 1
				// to the page total. With page 3 of 20 it lists 1 to 8, and with page 18 of 20 it
				// lists 13 to 20. The current page is saved first and restored afterwards.
				AV68AuxPagAtual = AV33PagAtual;
				AV26i = (short)(AV33PagAtual-5);
				while ( AV26i <= AV33PagAtual+5 )
				{
					if ( ( AV26i > 0 ) && ( AV26i <= AV44TotalPaginas ) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV26i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV26i), 4, 0)), 0);
					}
					AV26i = (short)(AV26i+1);
				}
				AV33PagAtual = AV68AuxPagAtual;
				AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
			}
			// Shows the company total as trimmed text using the picture ZZZZZZZZZ9.
			AV45TotalRegistros = StringUtil.Trim( context.localUtil.Format( (decimal)(AV43TotalEmpresas), "ZZZZZZZZZ9"));
			AssignAttri("", false, "AV45TotalRegistros", AV45TotalRegistros);
			// On page 1, the first and previous buttons are inactive. The next and last buttons
			// are active only when there is more than one page.
			if ( AV33PagAtual == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 0;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 0;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				if ( AV44TotalPaginas > 1 )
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
			else if ( AV33PagAtual == AV44TotalPaginas )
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
			// Puts the current page back into the rebuilt combo and sends it, with the company
			// structure, to the client.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63FilterdSDT_EmpParceiro", AV63FilterdSDT_EmpParceiro);
			/*  Sending Event outputs  */
		}

		/// <summary>
		/// First-page button. It sets page 1, sets AV6isExecRefresh to false, asks for a refresh
		/// and then sends the combo and the company structure back to the client.
		/// </summary>
		protected void E13IC2( )
		{
			/* 'Bttbtn_primeiro' Routine */
			returnInSub = false;
			AV33PagAtual = 1;
			AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
			AV6isExecRefresh = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63FilterdSDT_EmpParceiro", AV63FilterdSDT_EmpParceiro);
			/*  Sending Event outputs  */
		}
	}
}
