/*
 * Runs the startup and event handling of a web panel that lists queued task records with filters
 * and a paged grid. STRUPD50 first runs the start routine E20D52, which checks permissions, stores
 * the breadcrumb, loads the user's company and sets default filters. On a POST it then reads every
 * filter and paging control back from the request, checks the ranges of numeric fields and dates,
 * and echoes each value to the client. E21D52 walks database cursor 0, skips rows that fail the
 * filter structure AV40SDTFiltrosPELNORA119, and sends only the rows of the current page. The
 * other event handlers share the returnInSub flag and cursor 0, and either move between pages,
 * reapply the filters or navigate away.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class pelnora119_new : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Because E20D52 runs before the posted values are read, its defaults (page size 50, last
		/// 14 days) hold only on a first request. On a POST every control value read below replaces
		/// them.
		/// </summary>
		protected void STRUPD50( )
		{
			// Gx_date has to be set before E20D52 runs, since E20D52 derives the default start
			// date from it.
			Gx_date = DateTimeUtil.Today( context) ;
			AV59Pgmdesc = "PELNORA119_NEW";
			AV58Pgmname = "PELNORA119_NEW";
			context.Gx_err = 0;
			// The grid's type and company columns and both total fields are made read-only. Only
			// the two total fields have their Enabled property pushed to the client here.
			edtavGrdcfetipo_str_Enabled = 0;
			edtavGrdempresa_Enabled = 0;
			edtavTotalregistros_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalregistros_Enabled), 5, 0)));
			edtavTotalpaginas_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavTotalpaginas_Enabled), 5, 0)));
			// wbGlbDoneStart stays 0 while the start routine runs and becomes 1 once it has
			// finished.
			context.wbGlbDoneStart = 0;
			E20D52 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// A value below 0 or above 9999999999 adds a GXM_badnum message against the field,
				// moves focus there, sets wbErr and resets the variable to 0. For example, a
				// posted "-5" leaves AV30Filtro_FilSequencial at 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_FILSEQUENCIAL");
					GX_FocusControl = edtavFiltro_filsequencial_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV30Filtro_FilSequencial = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30Filtro_FilSequencial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30Filtro_FilSequencial), 10, 0)));
				}
				else
				{
					// The value is in range, so the C# cast to long truncates any fraction toward
					// zero.
					AV30Filtro_FilSequencial = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_filsequencial_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30Filtro_FilSequencial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV30Filtro_FilSequencial), 10, 0)));
				}
				cmbavFiltro_filtipotarefa.Name = cmbavFiltro_filtipotarefa_Internalname;
				cmbavFiltro_filtipotarefa.CurrentValue = cgiGet( cmbavFiltro_filtipotarefa_Internalname);
				// Combo values are parsed with NumberUtil.Val using "." as the decimal point, with
				// no range check.
				AV31Filtro_FilTipoTarefa = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_filtipotarefa_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Filtro_FilTipoTarefa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31Filtro_FilTipoTarefa), 4, 0)));
				cmbavFiltro_filstatus.Name = cmbavFiltro_filstatus_Internalname;
				cmbavFiltro_filstatus.CurrentValue = cgiGet( cmbavFiltro_filstatus_Internalname);
				AV32Filtro_FilStatus = cgiGet( cmbavFiltro_filstatus_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32Filtro_FilStatus", AV32Filtro_FilStatus);
				AV34Filtro_EmpRUC = cgiGet( edtavFiltro_empruc_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34Filtro_EmpRUC", AV34Filtro_EmpRUC);
				// Same range check as the sequence filter: 0 to 9999999999, otherwise the message,
				// focus and reset to 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_EMPCODIGO");
					GX_FocusControl = edtavFiltro_empcodigo_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV33Filtro_EmpCodigo = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33Filtro_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33Filtro_EmpCodigo), 10, 0)));
				}
				else
				{
					AV33Filtro_EmpCodigo = (long)(context.localUtil.CToN( cgiGet( edtavFiltro_empcodigo_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33Filtro_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33Filtro_EmpCodigo), 10, 0)));
				}
				cmbavCombo_empcodigo.Name = cmbavCombo_empcodigo_Internalname;
				cmbavCombo_empcodigo.CurrentValue = cgiGet( cmbavCombo_empcodigo_Internalname);
				AV48Combo_EmpCodigo = (long)(NumberUtil.Val( cgiGet( cmbavCombo_empcodigo_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48Combo_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48Combo_EmpCodigo), 10, 0)));
				cmbavFiltro_cfetipo.Name = cmbavFiltro_cfetipo_Internalname;
				cmbavFiltro_cfetipo.CurrentValue = cgiGet( cmbavFiltro_cfetipo_Internalname);
				AV24Filtro_CFETipo = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_cfetipo_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24Filtro_CFETipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24Filtro_CFETipo), 3, 0)));
				// The series is upper-cased as it is read, so a series typed in lower case is kept
				// and echoed in upper case.
				AV25Filtro_CFESerie = StringUtil.Upper( cgiGet( edtavFiltro_cfeserie_Internalname));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25Filtro_CFESerie", AV25Filtro_CFESerie);
				// The document number allows 0 to 9999999 (seven digits) and is cast to int when
				// valid.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFILTRO_CFENUMERO");
					GX_FocusControl = edtavFiltro_cfenumero_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV26Filtro_CFENumero = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Filtro_CFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26Filtro_CFENumero), 7, 0)));
				}
				else
				{
					AV26Filtro_CFENumero = (int)(context.localUtil.CToN( cgiGet( edtavFiltro_cfenumero_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Filtro_CFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV26Filtro_CFENumero), 7, 0)));
				}
				cmbavFiltro_tipodata.Name = cmbavFiltro_tipodata_Internalname;
				cmbavFiltro_tipodata.CurrentValue = cgiGet( cmbavFiltro_tipodata_Internalname);
				AV27Filtro_TipoData = (short)(NumberUtil.Val( cgiGet( cmbavFiltro_tipodata_Internalname), "."));
				// Only the values 1 and 2 of the filter structure's Tipodata select a date column
				// in E21D52; any other value applies no date filter there.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27Filtro_TipoData", StringUtil.Str( (decimal)(AV27Filtro_TipoData), 1, 0));
				// VCDate returns 0 when the text is not a valid date. In that case a GXM_faildate
				// message naming the field is shown and the date becomes DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavFiltro_dataini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Filtro_Data Ini"}), 1, "vFILTRO_DATAINI");
					GX_FocusControl = edtavFiltro_dataini_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV28Filtro_DataIni = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28Filtro_DataIni", context.localUtil.Format(AV28Filtro_DataIni, "99/99/99"));
				}
				else
				{
					AV28Filtro_DataIni = context.localUtil.CToD( cgiGet( edtavFiltro_dataini_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28Filtro_DataIni", context.localUtil.Format(AV28Filtro_DataIni, "99/99/99"));
				}
				// The end date gets the same validation as the start date, with its own message
				// and focus.
				if ( context.localUtil.VCDate( cgiGet( edtavFiltro_datafim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Filtro_Data Fim"}), 1, "vFILTRO_DATAFIM");
					GX_FocusControl = edtavFiltro_datafim_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV29Filtro_DataFim = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29Filtro_DataFim", context.localUtil.Format(AV29Filtro_DataFim, "99/99/99"));
				}
				else
				{
					AV29Filtro_DataFim = context.localUtil.CToD( cgiGet( edtavFiltro_datafim_Internalname), 2);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29Filtro_DataFim", context.localUtil.Format(AV29Filtro_DataFim, "99/99/99"));
				}
				cmbavUpdfilstatus.Name = cmbavUpdfilstatus_Internalname;
				cmbavUpdfilstatus.CurrentValue = cgiGet( cmbavUpdfilstatus_Internalname);
				AV23UpdFilStatus = cgiGet( cmbavUpdfilstatus_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UpdFilStatus", AV23UpdFilStatus);
				cmbavMostrando2.Name = cmbavMostrando2_Internalname;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV41Mostrando2 = (short)(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41Mostrando2), 4, 0)));
				// The total-records text is taken as posted, with no parsing or check.
				AV42TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42TotalRegistros", AV42TotalRegistros);
				cmbavPagatual.Name = cmbavPagatual_Internalname;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV43PagAtual = (short)(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV43PagAtual), 4, 0)));
				// The page total must lie between 0 and 9999, otherwise it is reset to 0 with a
				// GXM_badnum message.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV44TotalPaginas = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44TotalPaginas), 4, 0)));
				}
				else
				{
					AV44TotalPaginas = (short)(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV44TotalPaginas), 4, 0)));
				}
				// The grid's row count, first record on the page, end-of-data flag and rows per
				// page are read back from hidden posted values, so paging continues from the
				// client's current page.
				nRC_GXsfl_127 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_127"), ",", "."));
				GRIDFILA_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDFILA_nFirstRecordOnPage"), ",", "."));
				GRIDFILA_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDFILA_nEOF"), ",", "."));
				subGridfila_Rows = (int)(context.localUtil.CToN( cgiGet( "GRIDFILA_Rows"), ",", "."));
				// The site key is loaded again for this request; E20D52 also uses it to encrypt
				// the redirect link.
				GXKey = Crypto.GetSiteKey( );
			}
			else
			{
				// Requests other than POST skip reading the form and call dynload_actions instead.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start routine. If a subroutine has set returnInSub, cursor 0 is closed and the
		/// method returns; every event below repeats this pattern after calling S112 or S122.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E20D52 */
			E20D52 ();
			if (returnInSub)
			{
				pr_default.close(0);
				returnInSub = true;
				return;
			}
		}

		/// <summary>
		/// pnuc002 returns four permission flags for the program name (consult, insert, update,
		/// delete). Each flag is echoed to the client as a one-digit value.
		/// </summary>
		protected void E20D52( )
		{
			/* Start Routine */
			new pnuc002(context ).execute(  AV58Pgmname, out  AV52ObjUsrConsultar, out  AV53ObjUsrIncluir, out  AV54ObjUsrAlterar, out  AV55ObjUsrExcluir) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52ObjUsrConsultar", StringUtil.Str( (decimal)(AV52ObjUsrConsultar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53ObjUsrIncluir", StringUtil.Str( (decimal)(AV53ObjUsrIncluir), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54ObjUsrAlterar", StringUtil.Str( (decimal)(AV54ObjUsrAlterar), 1, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55ObjUsrExcluir", StringUtil.Str( (decimal)(AV55ObjUsrExcluir), 1, 0));
			// Without consult permission, the link to pelnora004.aspx carries 1 and the program
			// name, gets a six-character checksum appended and is encrypted with the site key.
			// Setting wjLoc only schedules the redirect, so the rest of this routine still runs.
			if ( 0 == AV52ObjUsrConsultar )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx" + UrlEncode("" +1) + "," + UrlEncode(StringUtil.RTrim(AV58Pgmname));
				context.wjLoc = formatLink("pelnora004.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				context.wjLocDisableFrm = 1;
			}
			lblTxtmensagem_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
			// The breadcrumb names this screen and points back to "Panel de control" at
			// pelnora020.aspx. It is serialized to XML and stored in the session under "Bread".
			AV19SDTBRead.gxTpr_Nometelaatual = AV59Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTBRead", (Object)(AV19SDTBRead));
			AV19SDTBRead.gxTpr_Nometelaanterior1 = "Panel de control";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTBRead", (Object)(AV19SDTBRead));
			AV19SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora020.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV19SDTBRead", (Object)(AV19SDTBRead));
			AV20WebSession.Set("Bread", AV19SDTBRead.ToXml(false, true, "SDTBread", "KB_DorraViaUY"));
			// pnuc004, called with 2, fills the global-variables structure by ref. The user's
			// company code and RUC are then taken from it.
			new pnuc004(context ).execute(  2, ref  AV51VariaveisGlobais) ;
			AV50EmpCodigo = AV51VariaveisGlobais.gxTpr_Codigoempresa;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV50EmpCodigo), 10, 0)));
			AV49EmpRuc = AV51VariaveisGlobais.gxTpr_Rucempresa;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49EmpRuc", AV49EmpRuc);
			// For user type "P" the label reads "Sucursal", the RUC filter is fixed to the user's
			// own RUC, S112 runs and the company combo is preselected. For all other users the
			// company-code filter is set to the user's company instead.
			if ( StringUtil.StrCmp(AV51VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
			{
				lblTextblock12_Caption = "Sucursal";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblock12_Internalname, "Caption", lblTextblock12_Caption);
				AV34Filtro_EmpRUC = AV49EmpRuc;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34Filtro_EmpRUC", AV34Filtro_EmpRUC);
				S112 ();
				if (returnInSub)
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				AV48Combo_EmpCodigo = AV50EmpCodigo;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48Combo_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48Combo_EmpCodigo), 10, 0)));
			}
			else
			{
				lblTextblock12_Caption = "Código de integración";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblock12_Internalname, "Caption", lblTextblock12_Caption);
				AV33Filtro_EmpCodigo = AV50EmpCodigo;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33Filtro_EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33Filtro_EmpCodigo), 10, 0)));
			}
			// Defaults: 50 rows per page, status and task-type filters empty or 0, and a date
			// range from today minus 14 days through today. That range spans 15 calendar days
			// counting both ends.
			AV41Mostrando2 = 50;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41Mostrando2", StringUtil.LTrim( StringUtil.Str( (decimal)(AV41Mostrando2), 4, 0)));
			AV23UpdFilStatus = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UpdFilStatus", AV23UpdFilStatus);
			AV31Filtro_FilTipoTarefa = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Filtro_FilTipoTarefa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV31Filtro_FilTipoTarefa), 4, 0)));
			AV32Filtro_FilStatus = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32Filtro_FilStatus", AV32Filtro_FilStatus);
			AV28Filtro_DataIni = DateTimeUtil.DAdd( Gx_date, -14);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28Filtro_DataIni", context.localUtil.Format(AV28Filtro_DataIni, "99/99/99"));
			AV29Filtro_DataFim = Gx_date;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29Filtro_DataFim", context.localUtil.Format(AV29Filtro_DataFim, "99/99/99"));
			// S122 runs only after all the defaults above are in place.
			S122 ();
			if (returnInSub)
			{
				pr_default.close(0);
				returnInSub = true;
				return;
			}
		}

		/// <summary>
		/// Reads rows from cursor 0 until its status is 101 or the current buffer's company or
		/// sequence no longer matches the attributes. Reading also stops when a page limit is set
		/// and the current record has reached the end of the page.
		/// </summary>
		private void E21D52( )
		{
			/* Gridfila_Load Routine */
			GRIDFILA_nEOF = 0;
			while ( (pr_default.getStatus(0) != 101) && ( H00D52_A1EmpCodigo[0] == A1EmpCodigo ) && ( H00D52_A846FilSequencial[0] == A846FilSequencial ) && ( ( subGridfila_Rows == 0 ) || ( GRIDFILA_nCurrentRecord < GRIDFILA_nFirstRecordOnPage + subGridfila_Recordsperpage( ) ) ) )
			{
				BRKD52 = false;
				bool skipRow = false;
				// Each filter applies only when it is non-zero or non-blank. A 0 or blank value
				// leaves that field unfiltered, and any single mismatch marks the row to skip.
				if ( 0 != AV40SDTFiltrosPELNORA119.gxTpr_Filsequencial )
				{
					if ( A846FilSequencial != AV40SDTFiltrosPELNORA119.gxTpr_Filsequencial )
					{
						skipRow = true;
					}
				}
				if ( 0 != AV40SDTFiltrosPELNORA119.gxTpr_Empcodigo )
				{
					if ( A1EmpCodigo != AV40SDTFiltrosPELNORA119.gxTpr_Empcodigo )
					{
						skipRow = true;
					}
				}
				if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV40SDTFiltrosPELNORA119.gxTpr_Filruc)) )
				{
					if ( StringUtil.StrCmp(A948FilRuc, AV40SDTFiltrosPELNORA119.gxTpr_Filruc) != 0 )
					{
						skipRow = true;
					}
				}
				if ( AV40SDTFiltrosPELNORA119.gxTpr_Filtipotarefa != 0 )
				{
					if ( A847FilTipoTarefa != AV40SDTFiltrosPELNORA119.gxTpr_Filtipotarefa )
					{
						skipRow = true;
					}
				}
				if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV40SDTFiltrosPELNORA119.gxTpr_Filstatus)) )
				{
					if ( StringUtil.StrCmp(A848FilStatus, AV40SDTFiltrosPELNORA119.gxTpr_Filstatus) != 0 )
					{
						skipRow = true;
					}
				}
				if ( AV40SDTFiltrosPELNORA119.gxTpr_Cfetipo != 0 )
				{
					if ( A26CFEtipo != AV40SDTFiltrosPELNORA119.gxTpr_Cfetipo )
					{
						skipRow = true;
					}
				}
				if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV40SDTFiltrosPELNORA119.gxTpr_Cfeserie)) )
				{
					if ( StringUtil.StrCmp(A27CFESerie, AV40SDTFiltrosPELNORA119.gxTpr_Cfeserie) != 0 )
					{
						skipRow = true;
					}
				}
				if ( AV40SDTFiltrosPELNORA119.gxTpr_Cfenumero != 0 )
				{
					if ( A28CFENumero != AV40SDTFiltrosPELNORA119.gxTpr_Cfenumero )
					{
						skipRow = true;
					}
				}
				// Tipodata 1 compares the creation timestamp and 2 the execution timestamp, both
				// inclusive of Dataini and Datafim.
				if ( AV40SDTFiltrosPELNORA119.gxTpr_Tipodata == (short)(1) )
				{
					if ( ! ( ( A1325FilFchHorCreacion >= AV40SDTFiltrosPELNORA119.gxTpr_Dataini ) && ( A1325FilFchHorCreacion <= AV40SDTFiltrosPELNORA119.gxTpr_Datafim ) ) )
					{
						skipRow = true;
					}
				}
				if ( AV40SDTFiltrosPELNORA119.gxTpr_Tipodata == (short)(2) )
				{
					if ( ! ( ( A1326FilFchHorEjecucion >= AV40SDTFiltrosPELNORA119.gxTpr_Dataini ) && ( A1326FilFchHorEjecucion <= AV40SDTFiltrosPELNORA119.gxTpr_Datafim ) ) )
					{
						skipRow = true;
					}
				}
				// Skipped rows are never counted in GRIDFILA_nCurrentRecord, so paging positions
				// count only rows that pass the filters.
				if ( ! skipRow )
				{
					// The type is described through the gxdomaintpcomprovante domain only when it
					// is non-zero. The company column shows code, a dash and branch name, for
					// example 12 gives "12-" followed by the branch name.
					if ( 0 != A26CFEtipo )
					{
						AV22GrdCFEtipo_Str = gxdomaintpcomprovante.getDescription(context,A26CFEtipo);
					}
					else
					{
						AV22GrdCFEtipo_Str = "";
					}
					if ( 0 != A1EmpCodigo )
					{
						AV16GrdEmpresa = StringUtil.Trim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)) + "-" + A563EmpNomSucursal;
					}
					else
					{
						AV16GrdEmpresa = "";
					}
					if ( wbStart != -1 )
					{
						wbStart = 127;
					}
					// A row is sent on the last page, when there is no row limit, or when its
					// index is inside [first, first + page size). For example, with first 50 and
					// page size 50, indexes 50 to 99 are sent.
					if ( ( subGridfila_Islastpage == 1 ) || ( subGridfila_Rows == 0 ) || ( ( GRIDFILA_nCurrentRecord >= GRIDFILA_nFirstRecordOnPage ) && ( GRIDFILA_nCurrentRecord < GRIDFILA_nFirstRecordOnPage + subGridfila_Recordsperpage( ) ) ) )
					{
						sendrow_1272( ) ;
						GRIDFILA_nEOF = 1;
						// On the last page, whenever the index is a multiple of the page size the
						// first record moves to it. With a page size of 50, reaching index 100
						// sets first to 100.
						if ( ( subGridfila_Islastpage == 1 ) && ( (int)(GRIDFILA_nCurrentRecord % subGridfila_Recordsperpage( )) == 0 ) )
						{
							GRIDFILA_nFirstRecordOnPage = GRIDFILA_nCurrentRecord;
						}
					}
					// Once a row lies past the current page, more data exists, so the end-of-data
					// flag goes back to 0.
					if ( GRIDFILA_nCurrentRecord >= GRIDFILA_nFirstRecordOnPage + subGridfila_Recordsperpage( ) )
					{
						GRIDFILA_nEOF = 0;
					}
					GRIDFILA_nCurrentRecord = (long)(GRIDFILA_nCurrentRecord+1);
				}
				BRKD52 = true;
				pr_default.readNext(0);
			}
			// After the loop the flag is 1 only when the cursor has actually reached the end
			// (status 101).
			GRIDFILA_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
		}

		/// <summary>
		/// On every load, users of type "P" run S112 again, with the usual returnInSub exit.
		/// </summary>
		protected void E11D52( )
		{
			/* 'OnLoad' Routine */
			if ( StringUtil.StrCmp(AV51VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
			{
				S112 ();
				if (returnInSub)
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
			}
		}

		/// <summary>
		/// The grid returns to the first page before the row limit is replaced by the chosen page
		/// size (AV41Mostrando2).
		/// </summary>
		protected void E12D52( )
		{
			subgridfila_firstpage( ) ;
			subGridfila_Rows = AV41Mostrando2;
		}

		/// <summary>
		/// Jumps to the page chosen in the AV43PagAtual combo.
		/// </summary>
		protected void E13D52( )
		{
			/* 'GoPage' Routine */
			subgridfila_gotopage( AV43PagAtual ) ;
			// The chosen page is saved in the session under "PELNORA119GrdPagAtual" so later requests
			// can read it back.
			AV20WebSession.Set("PELNORA119GrdPagAtual", StringUtil.Trim( StringUtil.Str( (decimal)(AV43PagAtual), 4, 0)));
		}

		/// <summary>
		/// Each page button delegates to the matching grid paging helper.
		/// </summary>
		protected void E14D52( )
		{
			/* Grdfila_Previouspage_Click Routine */
			subgridfila_previouspage( ) ;
		}

		protected void E15D52( )
		{
			/* Grdfila_Firstpage_Click Routine */
			subgridfila_firstpage( ) ;
		}

		protected void E16D52( )
		{
			/* Grdfila_Nextpage_Click Routine */
			subgridfila_nextpage( ) ;
		}

		protected void E17D52( )
		{
			/* Grdfila_Lastpage_Click Routine */
			subgridfila_lastpage( ) ;
		}

		/// <summary>
		/// The page is refreshed through Ajax only if S122 has not set returnInSub.
		/// </summary>
		protected void E18D52( )
		{
			/* 'DoFiltros' Routine */
			S122 ();
			if (returnInSub)
			{
				pr_default.close(0);
				returnInSub = true;
				return;
			}
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Sends the browser to pelnora020.aspx, the same page the breadcrumb links back to, and
		/// disables the form during the redirect.
		/// </summary>
		protected void E19D52( )
		{
			/* 'DoNovaCarga' Routine */
			context.wjLoc = formatLink("pelnora020.aspx") ;
			context.wjLocDisableFrm = 1;
		}

	}

}
