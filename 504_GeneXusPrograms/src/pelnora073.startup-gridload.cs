/*
 * Drives the paging and start-up of a web grid that counts and pages records filtered by type,
 * series, number, status, date range, company code and a recipient-name prefix. Each paging
 * routine moves the shared offset GRDCFE_nFirstRecordOnPage, using the page size from
 * subGrdcfe_Rows and the total from a count query on cursor 1. STRUP8W0 runs the stand-alone
 * formulas, then the Start event, then, on a POST, reads the posted filters back and resets the
 * offset to the first page when any filter differs from its hidden GXH_ copy. The Start event
 * loads permissions, company data, breadcrumb and default filter values, while the Enter and
 * Refresh events clear messages and resynchronise the page selector.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Security;

namespace GeneXus.Programs
{
	public partial class pelnora073 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Counts the rows matching the current filters; the same filter variables feed both the
		/// dynamic parameter setup and the execute call, so the count follows whatever the user
		/// last posted.
		/// </summary>
		protected int subGrdcfe_fnc_Recordcount( )
		{
			 pr_default.dynParam(1, new Object[]{ new Object[]{
												  AV21CFEtipo ,
												  AV20CFESerie ,
												  AV16CFENumero ,
												  AV65StatusCFE ,
												  AV30FiltroData ,
												  AV23DataIni ,
												  AV22DataFim ,
												  A26CFEtipo ,
												  A27CFESerie ,
												  A28CFENumero ,
												  A29CFEStatus ,
												  A32CFEDatEmiss ,
												  Gx_date ,
												  A51CFERcpRazSocial ,
												  AV19CFERcpRazSocial ,
												  AV26EmpCodigo ,
												  A1EmpCodigo } ,
												  new int[]{
												  2, 3, 2, 2, 8, 8, 2, 3, 2, 8, 8, 4, 4
												  }
			 });
			 // Builds the name pattern by right-trimming the typed name and appending "%", e.g.
			 // "ACME  " becomes "ACME%", so trailing blanks don't sit before the wildcard.
			 lV19CFERcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV19CFERcpRazSocial), "%", "");
			 pr_default.execute(1, new Object[] {AV26EmpCodigo, lV19CFERcpRazSocial, AV21CFEtipo, AV20CFESerie, AV16CFENumero, AV65StatusCFE, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, Gx_date, AV23DataIni, AV22DataFim});
			 // The count comes back as the single value in the first slot of the cursor's result
			 // buffer; closing cursor 1 afterwards lets the next paging call open it again.
			 GRDCFE_nRecordCount = H008W3_AGRDCFE_nRecordCount[0];
			 pr_default.close(1);
			 return (int)((int)GRDCFE_nRecordCount) ;
		}

		/// <summary>
		/// Page size is the configured row count; zero or a negative value yields -1 instead.
		/// </summary>
		protected int subGrdcfe_fnc_Recordsperpage( )
		{
			 if ( subGrdcfe_Rows > 0 )
			 {
				return subGrdcfe_Rows*1 ;
			 }
			 else
			 {
				return -1 ;
			 }
		}

		/// <summary>
		/// One-based page number from the offset, e.g. offset 100 with 50 rows per page gives
		/// 100/50 = 2, plus 1 = page 3.
		/// </summary>
		protected int subGrdcfe_fnc_Currentpage( )
		{
			 return (int)(NumberUtil.Int( (long)(Math.Round(GRDCFE_nFirstRecordOnPage/ (decimal)(subGrdcfe_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))))+1 ;
		}

		protected short subgrdcfe_firstpage( )
		{
			 GRDCFE_nFirstRecordOnPage = 0;
			 return (short)(0) ;
		}

		/// <summary>
		/// Advances one page when the total count is at least one page and the EOF flag is 0; it
		/// compares the total only with the page size, not with the current offset, and returns 2
		/// without moving otherwise.
		/// </summary>
		protected short subgrdcfe_nextpage( )
		{
			 GRDCFE_nRecordCount = (long)(subGrdcfe_fnc_Recordcount( ));
			 // For example, 120 matching rows with 50 per page and EOF 0 move the offset from 0 to
			 // 50.
			 if ( ( GRDCFE_nRecordCount >= subGrdcfe_fnc_Recordsperpage( )) && ( GRDCFE_nEOF == 0 ) )
			 {
				GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nFirstRecordOnPage+subGrdcfe_fnc_Recordsperpage( ));
			 }
			 else
			 {
				return (short)(2) ;
			 }
			 return (short)(((GRDCFE_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Steps back one page only when a full page lies before the offset, e.g. 100 becomes 50;
		/// an offset of 30 with 50 rows per page is left alone and 2 is returned.
		/// </summary>
		protected short subgrdcfe_previouspage( )
		{
			 if ( GRDCFE_nFirstRecordOnPage >= subGrdcfe_fnc_Recordsperpage( ) )
			 {
				GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nFirstRecordOnPage-subGrdcfe_fnc_Recordsperpage( ));
			 }
			 else
			 {
				return (short)(2) ;
			 }
			 return (short)(0) ;
		}

		/// <summary>
		/// Places the offset at the start of the last page, recounting the rows first so the
		/// position reflects the current filters.
		/// </summary>
		protected short subgrdcfe_lastpage( )
		{
			 GRDCFE_nRecordCount = (long)(subGrdcfe_fnc_Recordcount( ));
			 if ( GRDCFE_nRecordCount > subGrdcfe_fnc_Recordsperpage( ) )
			 {
				// An exact multiple keeps a full last page: 100 rows at 50 per page gives offset
				// 50, while 120 rows gives 120 - (120 % 50) = 100, leaving 20 rows on the last
				// page.
				if ( (int)(GRDCFE_nRecordCount%(decimal)(subGrdcfe_fnc_Recordsperpage( ))) == 0 )
				{
					GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nRecordCount-subGrdcfe_fnc_Recordsperpage( ));
				}
				else
				{
					GRDCFE_nFirstRecordOnPage = (long)(GRDCFE_nRecordCount-(int)(GRDCFE_nRecordCount%(decimal)(subGrdcfe_fnc_Recordsperpage( ))));
				}
			 }
			 else
			 {
				// When everything fits on one page, the last page is the first page.
				GRDCFE_nFirstRecordOnPage = 0;
			 }
			 return (short)(0) ;
		}

		/// <summary>
		/// Page numbers are one-based, so page 3 at 50 rows gives offset 100; zero or negative page
		/// numbers go to offset 0.
		/// </summary>
		protected int subgrdcfe_gotopage( int nPageNo )
		{
			 if ( nPageNo > 0 )
			 {
				GRDCFE_nFirstRecordOnPage = (long)(subGrdcfe_fnc_Recordsperpage( )*(nPageNo-1));
			 }
			 else
			 {
				GRDCFE_nFirstRecordOnPage = 0;
			 }
			 return (int)(0) ;
		}

		/// <summary>
		/// Sets values the Start event depends on: the program name used in its permission check
		/// and today's date used for its default date range and in the count query.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV91Pgmdesc = "Certificación Tradicional / Nuevo CFE";
			AV90Pgmname = "PELNORA073";
			Gx_date = DateTimeUtil.Today( context);
			// These controls only display data, so they are switched off before the form is
			// rendered.
			edtavCfetotmntpagargrid_Enabled = 0;
			edtavTotalregistros_Enabled = 0;
			AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
			edtEmpCodigo_Enabled = 0;
			cmbCFEtipo.Enabled = 0;
			edtCFESerie_Enabled = 0;
			edtCFENumero_Enabled = 0;
			edtCFEDatEmiss_Enabled = 0;
			edtCFERcpRazSocial_Enabled = 0;
			cmbCFEStatus.Enabled = 0;
			fix_multi_value_controls();
		}

		/// <summary>
		/// Order matters here: formulas first, then the Start event, then the posted values are
		/// read, so posted filters override the defaults that Start assigns.
		/// </summary>
		protected void STRUP8W0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// The flag is 0 while the Start event runs and 1 once it has finished.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E218W2 ();
			context.wbGlbDoneStart = 1;
			/* Read variables values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Paging state travels in hidden fields, so on a POST the offset, EOF flag and
				// page size are restored from the request before any paging routine uses them.
				nRC_GXsfl_69 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_69"), ",", "."), 18, MidpointRounding.ToEven));
				GRDCFE_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRDCFE_nFirstRecordOnPage"), ",", "."), 18, MidpointRounding.ToEven));
				GRDCFE_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRDCFE_nEOF"), ",", "."), 18, MidpointRounding.ToEven));
				subGrdcfe_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRDCFE_Rows"), ",", "."), 18, MidpointRounding.ToEven));
				// The page size is written back as a hidden field so the next request carries it
				// again.
				GxWebStd.gx_hidden_field( context, "GRDCFE_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcfe_Rows), 6, 0, ".", "")));
				cmbavCfetipo.Name = cmbavCfetipo_Internalname ;
				cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
				AV21CFEtipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV21CFEtipo", StringUtil.LTrimStr( (decimal)(AV21CFEtipo), 3, 0));
				AV19CFERcpRazSocial = cgiGet( edtavCfercprazsocial_Internalname);
				AssignAttri("", false, "AV19CFERcpRazSocial", AV19CFERcpRazSocial);
				// The series filter is upper-cased on input, so a lower-case entry matches in the
				// same way as an upper-case one.
				AV20CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				AssignAttri("", false, "AV20CFESerie", AV20CFESerie);
				cmbavStatuscfe.Name = cmbavStatuscfe_Internalname ;
				cmbavStatuscfe.CurrentValue = cgiGet( cmbavStatuscfe_Internalname);
				AV65StatusCFE = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavStatuscfe_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV65StatusCFE", StringUtil.LTrimStr( (decimal)(AV65StatusCFE), 2, 0));
				// Numbers outside 0 to 9999999 are rejected: an error is queued against the field,
				// focus moves there, wbErr is set and the filter falls back to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16CFENumero = 0;
					AssignAttri("", false, "AV16CFENumero", StringUtil.LTrimStr( (decimal)(AV16CFENumero), 7, 0));
				}
				else
				{
					AV16CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV16CFENumero", StringUtil.LTrimStr( (decimal)(AV16CFENumero), 7, 0));
				}
				cmbavFiltrodata.Name = cmbavFiltrodata_Internalname ;
				cmbavFiltrodata.CurrentValue = cgiGet( cmbavFiltrodata_Internalname);
				AV30FiltroData = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavFiltrodata_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV30FiltroData", StringUtil.Str( (decimal)(AV30FiltroData), 1, 0));
				// An unparseable start date is reported the same way and replaced by
				// DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavDataini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Ini"}), 1, "vDATAINI");
					GX_FocusControl = edtavDataini_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV23DataIni = DateTime.MinValue;
					AssignAttri("", false, "AV23DataIni", context.localUtil.Format(AV23DataIni, "99/99/9999"));
				}
				else
				{
					AV23DataIni = context.localUtil.CToD( cgiGet( edtavDataini_Internalname), 2);
					AssignAttri("", false, "AV23DataIni", context.localUtil.Format(AV23DataIni, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavDatafim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data Fim"}), 1, "vDATAFIM");
					GX_FocusControl = edtavDatafim_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV22DataFim = DateTime.MinValue;
					AssignAttri("", false, "AV22DataFim", context.localUtil.Format(AV22DataFim, "99/99/9999"));
				}
				else
				{
					AV22DataFim = context.localUtil.CToD( cgiGet( edtavDatafim_Internalname), 2);
					AssignAttri("", false, "AV22DataFim", context.localUtil.Format(AV22DataFim, "99/99/9999"));
				}
				cmbavMostrando2.Name = cmbavMostrando2_Internalname ;
				cmbavMostrando2.CurrentValue = cgiGet( cmbavMostrando2_Internalname);
				AV40Mostrando2 = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavMostrando2_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV40Mostrando2", StringUtil.LTrimStr( (decimal)(AV40Mostrando2), 3, 0));
				AV69TotalRegistros = cgiGet( edtavTotalregistros_Internalname);
				AssignAttri("", false, "AV69TotalRegistros", AV69TotalRegistros);
				cmbavPagatual.Name = cmbavPagatual_Internalname ;
				cmbavPagatual.CurrentValue = cgiGet( cmbavPagatual_Internalname);
				AV46PagAtual = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavPagatual_Internalname), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV46PagAtual", StringUtil.LTrimStr( (decimal)(AV46PagAtual), 4, 0));
				// The total-pages field accepts 0 to 9999; anything else is reported and set to 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTOTALPAGINAS");
					GX_FocusControl = edtavTotalpaginas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV67TotalPaginas = 0;
					AssignAttri("", false, "AV67TotalPaginas", StringUtil.LTrimStr( (decimal)(AV67TotalPaginas), 4, 0));
				}
				else
				{
					AV67TotalPaginas = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavTotalpaginas_Internalname), ",", "."), 18, MidpointRounding.ToEven));
					AssignAttri("", false, "AV67TotalPaginas", StringUtil.LTrimStr( (decimal)(AV67TotalPaginas), 4, 0));
				}
				/* Read variables values. */
				GXKey = Crypto.GetSiteKey( );
				// Each GXH_ hidden field holds the filter value from the previous response; if any
				// differs, the result set has changed and the old offset could point past its end,
				// so paging restarts at the first page.
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vCFETIPO"), ",", ".") != Convert.ToDecimal( AV21CFEtipo )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCFERCPRAZSOCIAL"), AV19CFERcpRazSocial) != 0 ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vCFESERIE"), AV20CFESerie) != 0 ) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vSTATUSCFE"), ",", ".") != Convert.ToDecimal( AV65StatusCFE )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vCFENUMERO"), ",", ".") != Convert.ToDecimal( AV16CFENumero )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vFILTRODATA"), ",", ".") != Convert.ToDecimal( AV30FiltroData )) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				// Dates are compared with their time parts removed, so only a change of day resets
				// paging.
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vDATAINI"), 2)) != DateTimeUtil.ResetTime(AV23DataIni) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vDATAFIM"), 2)) != DateTimeUtil.ResetTime(AV22DataFim) )
				{
					GRDCFE_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// Non-POST requests skip reading posted values and run the dynamic-load actions
				// instead.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event alone, without the stand-alone formulas that STRUP8W0 runs before
		/// it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E218W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: resolves the user's permissions for this program, loads company and user
		/// data, fills the breadcrumb and sets the default filters and labels.
		/// </summary>
		protected void E218W2( )
		{
			/* Start Routine */
			returnInSub = false;
			new pnuc002(context ).execute(  AV90Pgmname, out  AV43ObjUsrConsultar, out  AV45ObjUsrIncluir, out  AV42ObjUsrAlterar, out  AV44ObjUsrExcluir) ;
			// Without query permission the user is sent to pelnora004 with this program's name in an
			// encrypted, checksummed link. The form is then disabled, but the rest of Start still
			// runs.
			if ( AV43ObjUsrConsultar == 0 )
			{
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx" + UrlEncode(StringUtil.LTrimStr(1,1,0)) + "," + UrlEncode(StringUtil.RTrim(AV90Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				context.wjLocDisableFrm = 1;
			}
			// The global-variables structure supplies the company code, which becomes the company
			// filter of the count query.
			new pnuc004(context ).execute(  2, ref  AV70VariaveisGlobais) ;
			AV26EmpCodigo = AV70VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV26EmpCodigo", StringUtil.LTrimStr( (decimal)(AV26EmpCodigo), 10, 0));
			// Company code and RUC are also sent as signed tokens in hidden fields alongside their
			// plain values.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV26EmpCodigo), "ZZZZZZZZZ9"), context));
			AV76EmpRuc = AV70VariaveisGlobais.gxTpr_Rucempresa;
			AssignAttri("", false, "AV76EmpRuc", AV76EmpRuc);
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV76EmpRuc, "")), context));
			AV82EmpSucStatus = AV70VariaveisGlobais.gxTpr_Empsucstatus;
			AssignAttri("", false, "AV82EmpSucStatus", StringUtil.Str( (decimal)(AV82EmpSucStatus), 1, 0));
			AV88UsrTipo = AV70VariaveisGlobais.gxTpr_Usrtipo;
			AssignAttri("", false, "AV88UsrTipo", AV88UsrTipo);
			AV52SDTBRead.gxTpr_Nometelaatual = AV91Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTBRead", AV52SDTBRead);
			AV52SDTBRead.gxTpr_Nometelaanterior1 = "Tipo de Certificación";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTBRead", AV52SDTBRead);
			AV52SDTBRead.gxTpr_Linktelaanterior1 = formatLink("pelnora140.aspx") ;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52SDTBRead", AV52SDTBRead);
			// The breadcrumb, with this screen as current and the certification-type screen as
			// previous, is saved in the web session under "Bread" as XML.
			AV71WebSession.Set("Bread", AV52SDTBRead.ToXml(false, true, "", ""));
			lblTxttitulo_Caption = AV91Pgmdesc;
			AssignProp("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption, true);
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			lblTxtmensagem2_Caption = lblTxtmensagem_Caption;
			AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
			// Default date range is the last seven days up to today, e.g. today the 15th gives the
			// 8th to the 15th; a POST replaces it with the submitted dates afterwards.
			AV22DataFim = Gx_date;
			AssignAttri("", false, "AV22DataFim", context.localUtil.Format(AV22DataFim, "99/99/9999"));
			AV23DataIni = DateTimeUtil.DAdd(Gx_date, -7);
			AssignAttri("", false, "AV23DataIni", context.localUtil.Format(AV23DataIni, "99/99/9999"));
			// The delete button asks the browser for confirmation before it submits.
			bttBtnexcluircfe_Jsonclick = "confirm('¿Desea realmente eliminar los CFE seleccionados?')";
			AssignProp("", false, bttBtnexcluircfe_Internalname, "Jsonclick", bttBtnexcluircfe_Jsonclick, true);
			// The display-size selector starts at 50.
			AV40Mostrando2 = 50;
			AssignAttri("", false, "AV40Mostrando2", StringUtil.LTrimStr( (decimal)(AV40Mostrando2), 3, 0));
			// Status option 7 is removed from the status filter, so it can't be chosen on this
			// screen.
			cmbavStatuscfe.removeItem(StringUtil.Str( 7, 1, 0));
			S112 ();
			if (returnInSub) return;
		}

		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E228W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event: clears both message labels, requests an Ajax refresh and sets the page
		/// selector to the stored current page so the two don't drift apart.
		/// </summary>
		protected void E228W2( )
		{
			/* Enter Routine */
			returnInSub = false;
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			lblTxtmensagem2_Caption = "";
			AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
			context.DoAjaxRefresh();
			// The page number is formatted to width 4 and then trimmed, so it matches the
			// selector's item values, e.g. 3 becomes "3".
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Refresh event: does the same clearing and page-selector sync as Enter.
		/// </summary>
		protected void E118W2( )
		{
			/* 'Refresh' Routine */
			returnInSub = false;
			lblTxtmensagem_Caption = "";
			AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			lblTxtmensagem2_Caption = "";
			AssignProp("", false, lblTxtmensagem2_Internalname, "Caption", lblTxtmensagem2_Caption, true);
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV46PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
		}
	}
}
