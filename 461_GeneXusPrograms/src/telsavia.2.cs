/*
 * Drives the refresh cycle of a web page that lists request log rows in the paged grid Grddados.
 * Refresh sends integrity hashes and calls RFCF2. RFCF2 runs the Refresh event, sets up the grid
 * container, settles combo and checkbox values, then loads rows through E21CF2 and closes the grid
 * render. The paging helpers all read and move one shared offset, GRDDADOS_nFirstRecordOnPage,
 * using the page size from subGrddados_Rows. CheckSecurityRowCF70 compares each posted row's key
 * values against the hash issued for that row and answers 403 on a mismatch.
 */
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class telsavia : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// For each combo that has items, the current number is formatted to text, trimmed, passed
		/// through getValidValue and parsed back. For example, AV20FilReqTipo 5 becomes "  5", then
		/// "5", then whatever getValidValue returns, which is stored and sent to the client. A
		/// combo with no items keeps its value and sends nothing.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavFilreqtipo.ItemCount > 0 )
			{
				AV20FilReqTipo = (short)(NumberUtil.Val( cmbavFilreqtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV20FilReqTipo), 3, 0))), "."));
				AssignAttri("", false, "AV20FilReqTipo", StringUtil.LTrimStr( (decimal)(AV20FilReqTipo), 3, 0));
			}
			if ( cmbavMetodoapi.ItemCount > 0 )
			{
				AV81MetodoAPI = (short)(NumberUtil.Val( cmbavMetodoapi.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV81MetodoAPI), 2, 0))), "."));
				AssignAttri("", false, "AV81MetodoAPI", StringUtil.LTrimStr( (decimal)(AV81MetodoAPI), 2, 0));
			}
			if ( cmbavIndidentificador.ItemCount > 0 )
			{
				AV76IndIdentificador = (short)(NumberUtil.Val( cmbavIndidentificador.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV76IndIdentificador), 4, 0))), "."));
				AssignAttri("", false, "AV76IndIdentificador", StringUtil.LTrimStr( (decimal)(AV76IndIdentificador), 4, 0));
			}
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV24Mostrando2 = (short)(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV24Mostrando2), 3, 0))), "."));
				AssignAttri("", false, "AV24Mostrando2", StringUtil.LTrimStr( (decimal)(AV24Mostrando2), 3, 0));
			}
			if ( cmbavPagatual.ItemCount > 0 )
			{
				AV27PagAtual = (int)(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV27PagAtual), 9, 0))), "."));
				AssignAttri("", false, "AV27PagAtual", StringUtil.LTrimStr( (decimal)(AV27PagAtual), 9, 0));
			}
			// Both flags make a round trip through their text form and are then re-sent to the
			// client alongside the combo values.
			AV72isRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV72isRefresh));
			AssignAttri("", false, "AV72isRefresh", AV72isRefresh);
			AV73isEntrou = StringUtil.StrToBool( StringUtil.BoolToStr( AV73isEntrou));
			AssignAttri("", false, "AV73isEntrou", AV73isEntrou);
		}

		/// <summary>
		/// Integrity hashes go out before the grid is rebuilt. Footer hashes are sent only in full
		/// Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RFCF2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the program name and description, clears Gx_err, hides the helper controls and
		/// disables the grid's column editors. Only the hidden controls and the two totals fields
		/// are pushed with AssignProp; the column editors only have their field set here.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			AV86Pgmdesc = "Log de llamadas";
			AV85Pgmname = "TELSAVIA";
			context.Gx_err = 0;
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			bttVerrabbit_Visible = 0;
			AssignProp("", false, bttVerrabbit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttVerrabbit_Visible), 5, 0), true);
			chkavIsentrou.Visible = 0;
			AssignProp("", false, chkavIsentrou_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsentrou.Visible), 5, 0), true);
			chkavIsrefresh.Visible = 0;
			AssignProp("", false, chkavIsrefresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsrefresh.Visible), 5, 0), true);
			divOcultos_Visible = 0;
			AssignProp("", false, divOcultos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOcultos_Visible), 5, 0), true);
			edtavReqguid_Enabled = 0;
			edtavEmpcodigo_Enabled = 0;
			cmbavReqtipo.Enabled = 0;
			cmbavMetodo.Enabled = 0;
			edtavIdentificador_Enabled = 0;
			edtavReqkbentrada_Enabled = 0;
			edtavReqkbsaida_Enabled = 0;
			edtavReqdtahraentrada_Enabled = 0;
			edtavReqdtahrasaida_Enabled = 0;
			edtavReqtmpprocessamento_Enabled = 0;
			edtavReqqtddocumentos_Enabled = 0;
			edtavReqservidor_Enabled = 0;
			edtavDownloadxmlentrada_Enabled = 0;
			edtavDownloadxmlsaida_Enabled = 0;
			edtavTotalregistros_Enabled = 0;
			AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
		}

		protected void RFCF2( )
		{
			// On an Ajax call the old rows are dropped, so the response carries only the rows
			// loaded in this pass.
			if ( isAjaxCallMode( ) )
			{
				GrddadosContainer.ClearRows();
			}
			// wbStart and wbEnd (set to 70 below) bracket the render of grid 70.
			wbStart = 70;
			/* Execute user event: Refresh */
			E22CF2 ();
			// The row index restarts at 1, and its four-digit text form "0001" is refreshed before
			// SubsflControlProps_702 runs.
			nGXsfl_70_idx = 1;
			sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
			SubsflControlProps_702( ) ;
			bGXsfl_70_Refreshing = true;
			GrddadosContainer.AddObjectProperty("GridName", "Grddados");
			GrddadosContainer.AddObjectProperty("CmpContext", "");
			GrddadosContainer.AddObjectProperty("InMasterPage", "false");
			GrddadosContainer.AddObjectProperty("Class", "Grid tab_master");
			GrddadosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Backcolorstyle), 1, 0, ".", "")));
			GrddadosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Width), 9, 0, ".", "")));
			// A page size of -1 comes from subGrddados_fnc_Recordsperpage when subGrddados_Rows is
			// not positive.
			GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
			// On the last page the offset is set to the record count minus the page size. For
			// example, with 47 records and 10 rows it becomes 37. The result is written to a
			// hidden field and to the container.
			if ( subGrddados_Islastpage != 0 )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
			}
			// The flag is true only while the multi-value controls are being settled.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Nothing is rendered when the response will redirect or return to the user.
			if ( ( context.WillRedirect( ) || context.nUserReturn == 1 ) )
			{
			}
			else
			{
				SubsflControlProps_702( ) ;
				E21CF2 ();
				// After loading, a positive current record with the row index still at 1 means
				// that no row was emitted for this offset. The grid then goes back to the first
				// page and loads again once. Setting nGridOutOfScope to 1 prevents this condition
				// from matching a second time.
				if ( ( GRDDADOS_nCurrentRecord > 0 ) && ( GRDDADOS_nGridOutOfScope == 0 ) && ( nGXsfl_70_idx == 1 ) )
				{
					GRDDADOS_nCurrentRecord = 0;
					GRDDADOS_nGridOutOfScope = 1;
					subgrddados_firstpage( ) ;
					E21CF2 ();
				}
				wbEnd = 70;
				WBCF0( ) ;
			}
			bGXsfl_70_Refreshing = true;
		}

		protected void send_integrity_lvl_hashesCF2( )
		{
		}

		/// <summary>
		/// Rebuilds the row's protected values: a salt made from the row suffix and page name, plus
		/// ReqGUID, EmpCodigo, ReqTipo and ReqQtdDocumentos. It checks them with the site key
		/// against the posted hsh_70_&lt;suffix&gt; field. The picture formats must produce the
		/// same text that was hashed, or every row fails.
		/// </summary>
		protected void CheckSecurityRowCF70( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_70_" + sGXChecksfl_idx+"TELSAVIA");
			forbiddenHiddens.Add("ReqGUID", AV43ReqGUID.ToString());
			forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV38EmpCodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("ReqTipo", context.localUtil.Format( (decimal)(AV53ReqTipo), "ZZ9"));
			forbiddenHiddens.Add("ReqQtdDocumentos", context.localUtil.Format( (decimal)(AV61ReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9"));
			hsh = cgiGet( "hsh"+"_70_" + sGXChecksfl_idx);
			// On a mismatch the failure and the values are logged, GxWebError is set, and a 403
			// status and page are written. The method does not stop processing itself.
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("telsavia:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// -1 means that the page count is not known.
		/// </summary>
		protected int subGrddados_fnc_Pagecount( )
		{
			return -1;
		}

		/// <summary>
		/// When no total is known, the count is the current offset plus one. For example, an offset
		/// of 20 gives 21.
		/// </summary>
		protected int subGrddados_fnc_Recordcount( )
		{
			return (int)(((subGrddados_Recordcount==0) ? GRDDADOS_nFirstRecordOnPage+1 : subGrddados_Recordcount));
		}

		/// <summary>
		/// The page size is the configured row count. -1 means the grid is unpaged.
		/// </summary>
		protected int subGrddados_fnc_Recordsperpage( )
		{
			if ( subGrddados_Rows > 0 )
			{
				return subGrddados_Rows*1;
			}
			else
			{
				return -1;
			}
		}

		/// <summary>
		/// On the last page the result is the record count divided by the page size, plus one if
		/// there is a remainder, truncated to int. For example, 47/10 gives 4.7+1, which becomes 5,
		/// and 40/10 gives 4. Otherwise it is the offset divided by the page size, floored, plus
		/// one; an offset of 20 with 10 rows gives page 3.
		/// </summary>
		protected int subGrddados_fnc_Currentpage( )
		{
			return (int)(((subGrddados_Islastpage==1) ? (decimal)(subGrddados_fnc_Recordcount( ))/(decimal)(subGrddados_fnc_Recordsperpage( ))+(((subGrddados_fnc_Recordcount( ) % subGrddados_fnc_Recordsperpage( )) == 0) ? 0 : 1) : (decimal)(NumberUtil.Int( (long)((decimal)(GRDDADOS_nFirstRecordOnPage)/(decimal)(subGrddados_fnc_Recordsperpage( ))))+1)));
		}

		protected short subgrddados_firstpage( )
		{
			GRDDADOS_nFirstRecordOnPage = 0;
			return (short)(0);
		}

		/// <summary>
		/// The offset advances only while not at end of file. It returns 2 at end of file and
		/// leaves the offset unchanged.
		/// </summary>
		protected short subgrddados_nextpage( )
		{
			if ( GRDDADOS_nEOF == 0 )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage( ));
			}
			return (short)(((GRDDADOS_nEOF==0) ? 0 : 2));
		}

		/// <summary>
		/// Returns 2 without moving when the offset is less than one page. For example, an offset
		/// of 5 with 10 rows stays at 5.
		/// </summary>
		protected short subgrddados_previouspage( )
		{
			if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2);
			}
			return (short)(0);
		}

		/// <summary>
		/// Only sets the last-page flag. The offset itself is computed from the record count in
		/// RFCF2.
		/// </summary>
		protected short subgrddados_lastpage( )
		{
			subGrddados_Islastpage = 1;
			return (short)(0);
		}

		/// <summary>
		/// Page n starts at page size times (n-1). For example, page 3 with 10 rows gives an offset
		/// of 20. Page numbers of zero or below go to offset 0.
		/// </summary>
		protected int subgrddados_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRDDADOS_nFirstRecordOnPage = 0;
			}
			return 0;
		}

		/// <summary>
		/// Sets the same names, visibility and enabled state as initialize_formulas, line for line.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV86Pgmdesc = "Log de llamadas";
			AV85Pgmname = "TELSAVIA";
			context.Gx_err = 0;
			lblJs_Visible = 0;
			AssignProp("", false, lblJs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblJs_Visible), 5, 0), true);
			bttVerrabbit_Visible = 0;
			AssignProp("", false, bttVerrabbit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttVerrabbit_Visible), 5, 0), true);
			chkavIsentrou.Visible = 0;
			AssignProp("", false, chkavIsentrou_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsentrou.Visible), 5, 0), true);
			chkavIsrefresh.Visible = 0;
			AssignProp("", false, chkavIsrefresh_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavIsrefresh.Visible), 5, 0), true);
			divOcultos_Visible = 0;
			AssignProp("", false, divOcultos_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divOcultos_Visible), 5, 0), true);
			edtavReqguid_Enabled = 0;
			edtavEmpcodigo_Enabled = 0;
			cmbavReqtipo.Enabled = 0;
			cmbavMetodo.Enabled = 0;
			edtavIdentificador_Enabled = 0;
			edtavReqkbentrada_Enabled = 0;
			edtavReqkbsaida_Enabled = 0;
			edtavReqdtahraentrada_Enabled = 0;
			edtavReqdtahrasaida_Enabled = 0;
			edtavReqtmpprocessamento_Enabled = 0;
			edtavReqqtddocumentos_Enabled = 0;
			edtavReqservidor_Enabled = 0;
			edtavDownloadxmlentrada_Enabled = 0;
			edtavDownloadxmlsaida_Enabled = 0;
			edtavTotalregistros_Enabled = 0;
			AssignProp("", false, edtavTotalregistros_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalregistros_Enabled), 5, 0), true);
			edtavTotalpaginas_Enabled = 0;
			AssignProp("", false, edtavTotalpaginas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTotalpaginas_Enabled), 5, 0), true);
		}
	}
}
