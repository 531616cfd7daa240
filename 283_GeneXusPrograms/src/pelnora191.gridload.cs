/*
 * Builds and pages the "Grddados" grid of a web page whose program description is set to "Log de
 * llamadas". Refresh sends integrity hashes and calls RFIQ2. RFIQ2 clears rows on Ajax calls and
 * runs E22IQ2. It then sets container properties, resolves a last-page request into a first-record
 * offset, and re-validates the combo values. Finally it runs E21IQ2 to load the rows. The paging
 * helpers all read or move the shared GRDDADOS_nFirstRecordOnPage offset, which RFIQ2 and E21IQ2
 * then use. CheckSecurityRowIQ70 checks each posted grid row against a keyed hash and answers 403
 * when the check fails.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class pelnora191 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void fix_multi_value_controls( )
		{
			// Each combo whose item count is positive has its current value turned to text, passed
			// through getValidValue, parsed back with banker's rounding and sent to the client
			// with AssignAttri. A combo with no items is skipped and its variable keeps its value.
			if ( cmbavFilreqtipo.ItemCount > 0 )
			{
				AV36FilReqTipo = (short)(Math.Round(NumberUtil.Val( cmbavFilreqtipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36FilReqTipo), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV36FilReqTipo", StringUtil.LTrimStr( (decimal)(AV36FilReqTipo), 3, 0));
			}
			if ( cmbavMetodoapi.ItemCount > 0 )
			{
				AV78MetodoAPI = (short)(Math.Round(NumberUtil.Val( cmbavMetodoapi.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV78MetodoAPI), 2, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV78MetodoAPI", StringUtil.LTrimStr( (decimal)(AV78MetodoAPI), 2, 0));
			}
			if ( cmbavIndidentificador.ItemCount > 0 )
			{
				AV42IndIdentificador = (short)(Math.Round(NumberUtil.Val( cmbavIndidentificador.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV42IndIdentificador), 4, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV42IndIdentificador", StringUtil.LTrimStr( (decimal)(AV42IndIdentificador), 4, 0));
			}
			if ( cmbavMostrando2.ItemCount > 0 )
			{
				AV49Mostrando2 = (short)(Math.Round(NumberUtil.Val( cmbavMostrando2.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV49Mostrando2), 3, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV49Mostrando2", StringUtil.LTrimStr( (decimal)(AV49Mostrando2), 3, 0));
			}
			if ( cmbavPagatual.ItemCount > 0 )
			{
				// The page combo holds an int, so it uses a width of 9 instead of the narrower
				// widths used for the short-valued combos above.
				AV52PagAtual = (int)(Math.Round(NumberUtil.Val( cmbavPagatual.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV52PagAtual), 9, 0))), "."), 18, MidpointRounding.ToEven));
				AssignAttri("", false, "AV52PagAtual", StringUtil.LTrimStr( (decimal)(AV52PagAtual), 9, 0));
			}
			// Both flags are round-tripped through their string form and then pushed to the
			// client, just as the combos are.
			AV45isRefresh = StringUtil.StrToBool( StringUtil.BoolToStr( AV45isRefresh));
			AssignAttri("", false, "AV45isRefresh", AV45isRefresh);
			AV43isEntrou = StringUtil.StrToBool( StringUtil.BoolToStr( AV43isEntrou));
			AssignAttri("", false, "AV43isEntrou", AV43isEntrou);
		}

		public void Refresh( )
		{
			// Integrity hashes are sent before the grid is rebuilt. Footer hashes are added only
			// in full Ajax mode.
			send_integrity_hashes( ) ;
			RFIQ2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets the program name and description, hides the label, the button, both flag checkboxes
		/// and the hidden div, and disables the grid's column controls. Only the two total fields
		/// have their Enabled change pushed with AssignProp. The rest are only stored in fields.
		/// </summary>
		protected void initialize_formulas( )
		{
			AV82Pgmdesc = "Log de llamadas";
			AV81Pgmname = "PELNORA191";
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

		protected void RFIQ2( )
		{
			if ( isAjaxCallMode( ) )
			{
				// Only an Ajax call clears the existing rows, so the response carries just the
				// rows loaded below.
				GrddadosContainer.ClearRows();
			}
			// wbStart and wbEnd use 70, the same suffix found on this grid's row-index fields.
			wbStart = 70;
			/* Execute user event: E22IQ2 */
			E22IQ2 ();
			nGXsfl_70_idx = 1;
			// The row index starts at 1 and is left-padded to four characters, so 1 becomes
			// "0001". SubsflControlProps_702 then uses it.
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
			// The page size comes from subGrddados_fnc_Recordsperpage, which is -1 when no
			// positive row count is set.
			GrddadosContainer.PageSize = subGrddados_fnc_Recordsperpage( );
			// A pending last-page request is turned into an offset of record count minus page
			// size. For example, 95 records at 10 per page start at record 85.
			if ( subGrddados_Islastpage != 0 )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordcount( )-subGrddados_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "GRDDADOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDDADOS_nFirstRecordOnPage), 15, 0, ".", "")));
				GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
			}
			// gxdyncontrolsrefreshing is true only while the combo values are re-validated.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Rows are loaded only when no redirect is pending and nUserReturn is not 1.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_702( ) ;
				/* Execute user event: E21IQ2 */
				E21IQ2 ();
				// The index still at 1 means E21IQ2 added no rows. If the offset pointed past the
				// data, for example at 40 with only 30 records, paging resets to the first page
				// and loads once more. Setting nGridOutOfScope to 1 stops this retry from
				// repeating.
				if ( ( subGrddados_Islastpage == 0 ) && ( GRDDADOS_nCurrentRecord > 0 ) && ( GRDDADOS_nGridOutOfScope == 0 ) && ( nGXsfl_70_idx == 1 ) )
				{
					GRDDADOS_nCurrentRecord = 0;
					GRDDADOS_nGridOutOfScope = 1;
					subgrddados_firstpage( ) ;
					/* Execute user event: E21IQ2 */
					E21IQ2 ();
				}
				wbEnd = 70;
				WBIQ0( ) ;
			}
			bGXsfl_70_Refreshing = true;
		}

		/// <summary>
		/// This method has no body, so no level hashes are sent for this grid.
		/// </summary>
		protected void send_integrity_lvl_hashesIQ2( )
		{
		}

		/// <summary>
		/// The expected hash covers a salt built from the row index and program name, plus the
		/// row's GUID, company code, type and document quantity, formatted with their pictures. For
		/// row "0003", the salt is "hsh_70_0003PELNORA191" and the posted field read is
		/// "hsh_70_0003".
		/// </summary>
		protected void CheckSecurityRowIQ70( string sGXChecksfl_idx )
		{
			GXKey = Crypto.GetSiteKey( );
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_70_"+sGXChecksfl_idx+"PELNORA191");
			forbiddenHiddens.Add("ReqGUID", AV57ReqGUID.ToString());
			forbiddenHiddens.Add("EmpCodigo", context.localUtil.Format( (decimal)(AV18EmpCodigo), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("ReqTipo", context.localUtil.Format( (decimal)(AV63ReqTipo), "ZZ9"));
			forbiddenHiddens.Add("ReqQtdDocumentos", context.localUtil.Format( (decimal)(AV60ReqQtdDocumentos), "ZZZZZZZZZZZZZZZZZ9"));
			hsh = cgiGet( "hsh_70_"+sGXChecksfl_idx);
			// On a mismatch the failure is logged with the values as JSON, GxWebError is set to 1,
			// and a bare 403 page is written. The method does not return early, because nothing
			// follows in it.
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("pelnora191:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = ((Int32)(403)).ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + ((Int32)(403)).ToString());
			}
		}

		/// <summary>
		/// Always returns -1; no page total is computed here.
		/// </summary>
		protected int subGrddados_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subGrddados_fnc_Recordcount( )
		{
			// If no record count is known (0), the count is taken as the current offset plus one.
			// An offset of 20 gives 21.
			return (int)(subGrddados_Recordcount==0 ? GRDDADOS_nFirstRecordOnPage + 1 : subGrddados_Recordcount) ;
		}

		protected int subGrddados_fnc_Recordsperpage( )
		{
			if ( subGrddados_Rows > 0 )
			{
				return subGrddados_Rows ;
			}
			else
			{
				return -1 ;
			}
		}

		/// <summary>
		/// On the last page this is the record count divided by the page size, rounded up: 95
		/// records at 10 per page give 9 plus 1, which is 10. Otherwise it is the offset divided by
		/// the page size, truncated, plus one: offset 20 at 10 per page gives page 3.
		/// </summary>
		protected int subGrddados_fnc_Currentpage( )
		{
			return (int)(subGrddados_Islastpage==1 ? NumberUtil.Int( (long)(Math.Round((decimal)(subGrddados_fnc_Recordcount())/(decimal)(subGrddados_fnc_Recordsperpage()), 18, MidpointRounding.ToEven)))+(subGrddados_fnc_Recordcount() % subGrddados_fnc_Recordsperpage()==0 ? 0 : 1) : NumberUtil.Int( (long)(Math.Round((decimal)(GRDDADOS_nFirstRecordOnPage)/(decimal)(subGrddados_fnc_Recordsperpage()), 18, MidpointRounding.ToEven)))+1) ;
		}

		protected short subgrddados_firstpage( )
		{
			GRDDADOS_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// The offset moves ahead one page only while GRDDADOS_nEOF is 0, so 20 becomes 30. At end
		/// of data the offset stays put and 2 is returned.
		/// </summary>
		protected short subgrddados_nextpage( )
		{
			if ( GRDDADOS_nEOF == 0 )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage+subGrddados_fnc_Recordsperpage());
			}
			return (short)(GRDDADOS_nEOF==0 ? 0 : 2) ;
		}

		protected short subgrddados_previouspage( )
		{
			// Stepping back is allowed only when a full page lies before the offset. From offset 5
			// at 10 per page, nothing changes and 2 is returned.
			if ( GRDDADOS_nFirstRecordOnPage >= subGrddados_fnc_Recordsperpage( ) )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(GRDDADOS_nFirstRecordOnPage-subGrddados_fnc_Recordsperpage());
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		protected short subgrddados_lastpage( )
		{
			// Only the flag is set here. RFIQ2 later turns it into the actual offset.
			subGrddados_Islastpage = 1;
			return (short)(0) ;
		}

		protected int subgrddados_gotopage( int nPageNo )
		{
			// Page 3 at 10 rows per page gives offset 20. Page 0 or a negative page number falls
			// back to offset 0.
			if ( nPageNo > 0 )
			{
				GRDDADOS_nFirstRecordOnPage = (long)(subGrddados_fnc_Recordsperpage()*(nPageNo-1));
			}
			else
			{
				GRDDADOS_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// Applies the same settings as initialize_formulas, then re-validates the combo and flag
		/// values as its last step.
		/// </summary>
		protected void before_start_formulas( )
		{
			AV82Pgmdesc = "Log de llamadas";
			AV81Pgmname = "PELNORA191";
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
			fix_multi_value_controls( ) ;
		}
	}

}
