/*
 * Event handlers and subroutines for a web panel that has a paged grid and two search modes,
 * switched by AV35buscarPor. The start routine checks a flag returned by pnuc002, loads the
 * company code and RUC from a global-variables structure, stores breadcrumb XML in the web
 * session, sets default filter values and fills the CFE-type combo through S112. The refresh
 * routine reloads the sequence combo through S122 and switches which filter controls are visible.
 * It then rebuilds the page-number combo and the four paging buttons from the grid's page count
 * and current page. Each AV value that changes is sent to the client with AssignAttri.
 */
using System;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebControls.ExternalControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class pelnora070 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start routine: it runs the permission check, loads the company context, sets the filter
		/// defaults and fills the type combo, in that order.
		/// </summary>
		protected void E218T2( )
		{
			/* Start Routine */
			new pnuc002(context ).execute(  AV60Pgmname, out  AV16ObjUsrConsultar, out  AV18ObjUsrIncluir, out  AV15ObjUsrAlterar, out  AV17ObjUsrExcluir) ;
			// A zero in the first out flag from pnuc002 sends the browser to pelnora004.aspx.
			// There is no return after the redirect, so the rest of this routine still runs.
			if ( AV16ObjUsrConsultar == 0 )
			{
				// The query string is the link text plus two URL-encoded values, followed by a
				// 6-character checksum. The whole string is encrypted with the site key, so the
				// target page receives it as one opaque parameter.
				GXKey = Crypto.GetSiteKey( );
				GXEncryptionTmp = "pelnora004.aspx"+UrlEncode(""+1)+","+UrlEncode(StringUtil.RTrim(AV60Pgmname));
				CallWebObject(formatLink("pelnora004.aspx") + "?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
				// Disables the form on the client while the redirect is pending.
				context.wjLocDisableFrm = 1;
			}
			// Loads the global-variables structure in mode 2. The company code and RUC are then
			// taken from it, and later cursors use them as filters.
			new pnuc004(context ).execute(  2, ref  AV25VariaveisGlobais) ;
			AV13EmpCodigo = AV25VariaveisGlobais.gxTpr_Codigoempresa;
			AssignAttri("", false, "AV13EmpCodigo", StringUtil.LTrimStr( (decimal)(AV13EmpCodigo), 10, 0));
			// Each assigned value is paired with a signed token of its formatted text in a hidden
			// field. The format string used here has to match the one used wherever the token is
			// rebuilt.
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV13EmpCodigo), "ZZZZZZZZZ9"), context));
			AV33EmpRuc = AV25VariaveisGlobais.gxTpr_Rucempresa;
			AssignAttri("", false, "AV33EmpRuc", AV33EmpRuc);
			GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV33EmpRuc, "")), context));
			// Puts this screen's description into the breadcrumb structure and sends it to the
			// client.
			AV23SDTBRead.gxTpr_Nometelaatual = AV61Pgmdesc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV23SDTBRead", AV23SDTBRead);
			// The breadcrumb is kept in the session under the key "Bread" as XML, so other pages
			// that read that key see this screen's name.
			AV26WebSession.Set("Bread", AV23SDTBRead.ToXml(false, true, "SDTBread", ""));
			// Default page size is 50 rows. Refresh and the page-size handler copy this into
			// subGrid1_Rows.
			AV46Mostrando2 = 50;
			AssignAttri("", false, "AV46Mostrando2", StringUtil.LTrimStr( (decimal)(AV46Mostrando2), 3, 0));
			AV43periodo = 1;
			AssignAttri("", false, "AV43periodo", StringUtil.Str( (decimal)(AV43periodo), 1, 0));
			AV35buscarPor = 1;
			AssignAttri("", false, "AV35buscarPor", StringUtil.Str( (decimal)(AV35buscarPor), 1, 0));
			// Fills the CFE-type combo last, because S112 filters by AV33EmpRuc, which is assigned
			// above.
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The filter button only reloads the sequence combo; returnInSub lets a subroutine abort
		/// the handler.
		/// </summary>
		protected void E118T2( )
		{
			/* Btfiltrar_Click Routine */
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Every grid load triggers an Ajax refresh of the page.
		/// </summary>
		protected void E128T2( )
		{
			/* Grid1_Load Routine */
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Refresh routine: it reloads the sequence combo, switches the filter controls to match
		/// the search mode, and rebuilds the paging controls.
		/// </summary>
		protected void E138T2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				// Once gx_refresh_fired is set, later calls return at once, so the work below runs
				// at most once while the flag stays true.
				return  ;
			}
			gx_refresh_fired = true;
			S122 ();
			if (returnInSub) return;
			// Search mode 1 shows the sequence combo and the initial and final number fields. It
			// hides the grid, the paging bar, and the period, status and date filters together
			// with the date-filter button.
			if ( AV35buscarPor == 1 )
			{
				lblTxtcae_Visible = 1;
				AssignProp("", false, lblTxtcae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcae_Visible), 5, 0), true);
				cmbavCaeseq.Visible = 1;
				AssignProp("", false, cmbavCaeseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCaeseq.Visible), 5, 0), true);
				lblTxtnroinicial_Visible = 1;
				AssignProp("", false, lblTxtnroinicial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnroinicial_Visible), 5, 0), true);
				lblTxtnrofinal_Visible = 1;
				AssignProp("", false, lblTxtnrofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnrofinal_Visible), 5, 0), true);
				edtavCfenumeroinicial_Visible = 1;
				AssignProp("", false, edtavCfenumeroinicial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumeroinicial_Visible), 5, 0), true);
				edtavCfenumerofinal_Visible = 1;
				AssignProp("", false, edtavCfenumerofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumerofinal_Visible), 5, 0), true);
				subGrid1_Visible = 0;
				AssignProp("", false, "Grid1ContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrid1_Visible), 5, 0), true);
				divDivpaginacao_Visible = 0;
				AssignProp("", false, divDivpaginacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivpaginacao_Visible), 5, 0), true);
				cmbavPeriodo.Visible = 0;
				AssignProp("", false, cmbavPeriodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPeriodo.Visible), 5, 0), true);
				lblTbperiodo_Visible = 0;
				AssignProp("", false, lblTbperiodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbperiodo_Visible), 5, 0), true);
				cmbavStatuscfe.Visible = 0;
				AssignProp("", false, cmbavStatuscfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavStatuscfe.Visible), 5, 0), true);
				lblTbstatus_Visible = 0;
				AssignProp("", false, lblTbstatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbstatus_Visible), 5, 0), true);
				edtavDataini_Visible = 0;
				AssignProp("", false, edtavDataini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDataini_Visible), 5, 0), true);
				lblTbdatini_Visible = 0;
				AssignProp("", false, lblTbdatini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdatini_Visible), 5, 0), true);
				edtavDatafim_Visible = 0;
				AssignProp("", false, edtavDatafim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatafim_Visible), 5, 0), true);
				lblTbdatfin_Visible = 0;
				AssignProp("", false, lblTbdatfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdatfin_Visible), 5, 0), true);
				bttBtfiltradata_Visible = 0;
				AssignProp("", false, bttBtfiltradata_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtfiltradata_Visible), 5, 0), true);
			}
			else
			{
				// Any other mode does the reverse: the grid, paging, period and status are shown,
				// and the sequence and number-range controls are hidden.
				lblTxtcae_Visible = 0;
				AssignProp("", false, lblTxtcae_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtcae_Visible), 5, 0), true);
				cmbavCaeseq.Visible = 0;
				AssignProp("", false, cmbavCaeseq_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavCaeseq.Visible), 5, 0), true);
				subGrid1_Visible = 1;
				AssignProp("", false, "Grid1ContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGrid1_Visible), 5, 0), true);
				divDivpaginacao_Visible = 1;
				AssignProp("", false, divDivpaginacao_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divDivpaginacao_Visible), 5, 0), true);
				cmbavPeriodo.Visible = 1;
				AssignProp("", false, cmbavPeriodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPeriodo.Visible), 5, 0), true);
				lblTbperiodo_Visible = 1;
				AssignProp("", false, lblTbperiodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbperiodo_Visible), 5, 0), true);
				cmbavStatuscfe.Visible = 1;
				AssignProp("", false, cmbavStatuscfe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavStatuscfe.Visible), 5, 0), true);
				lblTbstatus_Visible = 1;
				AssignProp("", false, lblTbstatus_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbstatus_Visible), 5, 0), true);
				lblTxtnroinicial_Visible = 0;
				AssignProp("", false, lblTxtnroinicial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnroinicial_Visible), 5, 0), true);
				lblTxtnrofinal_Visible = 0;
				AssignProp("", false, lblTxtnrofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxtnrofinal_Visible), 5, 0), true);
				edtavCfenumeroinicial_Visible = 0;
				AssignProp("", false, edtavCfenumeroinicial_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumeroinicial_Visible), 5, 0), true);
				edtavCfenumerofinal_Visible = 0;
				AssignProp("", false, edtavCfenumerofinal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCfenumerofinal_Visible), 5, 0), true);
				bttBtfiltradata_Visible = 1;
				AssignProp("", false, bttBtfiltradata_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtfiltradata_Visible), 5, 0), true);
				// The date fields are turned on only for period 4. When the period is anything
				// else, this branch does not change their visibility.
				if ( AV43periodo == 4 )
				{
					edtavDataini_Visible = 1;
					AssignProp("", false, edtavDataini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDataini_Visible), 5, 0), true);
					lblTbdatini_Visible = 1;
					AssignProp("", false, lblTbdatini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdatini_Visible), 5, 0), true);
					edtavDatafim_Visible = 1;
					AssignProp("", false, edtavDatafim_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDatafim_Visible), 5, 0), true);
					lblTbdatfin_Visible = 1;
					AssignProp("", false, lblTbdatfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbdatfin_Visible), 5, 0), true);
				}
			}
			// The page size is applied before the page count is read, so the count reflects
			// AV46Mostrando2 rows per page.
			subGrid1_Rows = AV46Mostrando2;
			cmbavPagatual.removeAllItems();
			// The page combo is cleared above and rebuilt from scratch each refresh.
			AV49TotalPaginas = (short)(subGrid1_fnc_Pagecount());
			AssignAttri("", false, "AV49TotalPaginas", StringUtil.LTrimStr( (decimal)(AV49TotalPaginas), 4, 0));
			// With zero pages the combo is disabled and holds a single "0" item, and the current
			// page becomes 0.
			if ( AV49TotalPaginas == 0 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("0", "0", 0);
				AV48PagAtual = 0;
				AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
			}
			else if ( AV49TotalPaginas == 1 )
			{
				cmbavPagatual.Enabled = 0;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				cmbavPagatual.addItem("1", "1", 0);
				AV48PagAtual = 1;
				AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
			}
			else
			{
				// With more than one page, the combo lists a window of up to 11 pages around the
				// current one.
				cmbavPagatual.Enabled = 1;
				AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
				// Window start is the current page minus 5. Example: current page 3 gives -2,
				// which is reset to 1 below.
				AV50i = (short)(subGrid1_fnc_Currentpage()-5);
				// Only negatives are reset, so a start of exactly 0 stays 0; the range check
				// inside the loop skips that value.
				if ( AV50i < 0 )
				{
					AV50i = 1;
				}
				// Example with 12 pages: current page 3 lists pages 1 to 8. Current page 10 runs i
				// from 5 to 15 but adds only 5 to 12, because of the upper bound check.
				while ( AV50i <= subGrid1_fnc_Currentpage()+5 )
				{
					if ( ( AV50i > 0 ) && ( AV50i <= AV49TotalPaginas ) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV50i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV50i), 4, 0)), 0);
					}
					AV50i = (short)(AV50i+1);
				}
				// The combo's selected value follows the grid's actual current page.
				AV48PagAtual = (short)(subGrid1_fnc_Currentpage());
				AssignAttri("", false, "AV48PagAtual", StringUtil.LTrimStr( (decimal)(AV48PagAtual), 4, 0));
			}
			// The total record count is kept as trimmed text of up to 10 digits.
			AV55TotalRegistros = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_fnc_Recordcount()), 10, 0));
			AssignAttri("", false, "AV55TotalRegistros", AV55TotalRegistros);
			// On page 1, "first" and "previous" are always disabled; the CSS class and the Enabled
			// flag are set together for each button.
			if ( subGrid1_fnc_Currentpage() == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
				bttBtn_primeiro_Enabled = 0;
				AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
				bttBtn_anterior_Class = "paginacao_inativa";
				AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
				bttBtn_anterior_Enabled = 0;
				AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
				// "Next" and "last" are enabled only when there is more than one page.
				if ( subGrid1_fnc_Pagecount() > 1 )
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
			else
			{
				// On the last page (but not page 1), only "first" and "previous" are active.
				if ( subGrid1_fnc_Currentpage() == subGrid1_fnc_Pagecount() )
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
					// On any middle page, all four buttons are active.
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
			}
		}

		/// <summary>
		/// Goes back to page 1 before applying the new page size, so the grid is not left on a page
		/// number that the new size may not reach.
		/// </summary>
		protected void E148T2( )
		{
			subgrid1_firstpage();
			subGrid1_Rows = AV46Mostrando2;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Jumps to the page chosen in the combo. Unlike the buttons below, it does not request an
		/// Ajax refresh itself.
		/// </summary>
		protected void E158T2( )
		{
			/* Cmbavpagatual_Click Routine */
			subgrid1_gotopage(AV48PagAtual);
		}

		/// <summary>
		/// Each paging button moves the grid, then refreshes so the refresh routine recomputes the
		/// combo and button states.
		/// </summary>
		protected void E168T2( )
		{
			/* Btn_anterior_Click Routine */
			subgrid1_previouspage();
			context.DoAjaxRefresh();
		}

		protected void E178T2( )
		{
			/* Btn_primeiro_Click Routine */
			subgrid1_firstpage();
			context.DoAjaxRefresh();
		}

		protected void E188T2( )
		{
			/* Btn_proximo_Click Routine */
			subgrid1_nextpage();
			context.DoAjaxRefresh();
		}

		protected void E198T2( )
		{
			/* Btn_ultimo_Click Routine */
			subgrid1_lastpage();
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Rebuilds the sequence combo from cursor 2, filtered by company RUC, company code, the
		/// current date and the selected CFE type.
		/// </summary>
		protected void S122( )
		{
			/* 'CARREGASERIENUMERACAO' Routine */
			cmbavCaeseq.removeAllItems();
			// The first item always has value "0" and empty text, so the user can leave the
			// sequence unselected.
			cmbavCaeseq.addItem("0", "", 0);
			// Supplies the filter values and the matching record attributes to the
			// dynamic-parameter setup of cursor 2 before it is executed.
			pr_default.dynParam(2, new Object[]{ new Object[]{
			                                     AV36CAETipoCFE ,
			                                     A155CAETipoCFE ,
			                                     A152CAEDtaAutorizacao ,
			                                     Gx_date ,
			                                     A500EmpCAENroIni ,
			                                     A501EmpCAENroFim ,
			                                     AV33EmpRuc ,
			                                     AV13EmpCodigo ,
			                                     A469CAERuc ,
			                                     A1382FsuEmpCodigo } ,
			                                     new int[]{
			                                     2, 2, 8, 8, 3, 3, 7, 4, 7, 4
			                                     }
			});
			/* Using cursor H008T4 */
			pr_default.execute(2, new Object[] {AV33EmpRuc, AV13EmpCodigo, Gx_date, AV36CAETipoCFE});
			// Reads one row per readNext and stops when the cursor status is 101; close releases
			// the cursor afterwards.
			while ( (pr_default.getStatus(2) != 101) )
			{
				// Copies the current row from the cursor buffers into the record attributes. Some
				// columns are assigned twice with the same value.
				A523FxaCodigo = H008T4_A523FxaCodigo[0];
				A469CAERuc = H008T4_A469CAERuc[0];
				A1382FsuEmpCodigo = H008T4_A1382FsuEmpCodigo[0];
				A155CAETipoCFE = H008T4_A155CAETipoCFE[0];
				A501EmpCAENroFim = H008T4_A501EmpCAENroFim[0];
				A500EmpCAENroIni = H008T4_A500EmpCAENroIni[0];
				A152CAEDtaAutorizacao = H008T4_A152CAEDtaAutorizacao[0];
				A525FxaApelido = H008T4_A525FxaApelido[0];
				A151CAENroFim = H008T4_A151CAENroFim[0];
				A150CAENroIni = H008T4_A150CAENroIni[0];
				A30CAESeq = H008T4_A30CAESeq[0];
				A149CAESerie = H008T4_A149CAESerie[0];
				A154CAEPadrao = H008T4_A154CAEPadrao[0];
				A153CAEDtaVencimento = H008T4_A153CAEDtaVencimento[0];
				A469CAERuc = H008T4_A469CAERuc[0];
				A155CAETipoCFE = H008T4_A155CAETipoCFE[0];
				A152CAEDtaAutorizacao = H008T4_A152CAEDtaAutorizacao[0];
				A151CAENroFim = H008T4_A151CAENroFim[0];
				A150CAENroIni = H008T4_A150CAENroIni[0];
				A149CAESerie = H008T4_A149CAESerie[0];
				A154CAEPadrao = H008T4_A154CAEPadrao[0];
				A153CAEDtaVencimento = H008T4_A153CAEDtaVencimento[0];
				A501EmpCAENroFim = H008T4_A501EmpCAENroFim[0];
				A500EmpCAENroIni = H008T4_A500EmpCAENroIni[0];
				A525FxaApelido = H008T4_A525FxaApelido[0];
				// Label example: alias "Caja", series "A", range 1 to 5000 gives "Caja - Serie
				// [A], Tipo [desc], Rango [      1 -    5000]". Str pads each number to 7
				// characters.
				AV7auxVarchar = "";
				// The alias prefix and its " - " separator are added only when the alias is not
				// blank after trimming.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A525FxaApelido))) )
				{
					AV7auxVarchar = StringUtil.Trim( A525FxaApelido) + " - ";
				}
				GXt_char1 = AV38CFETipoDesc;
				// The type description comes from pnuc105 with argument 29. S112 calls the same
				// routine with 40.
				new pnuc105(context ).execute(  A155CAETipoCFE, 29, out  GXt_char1) ;
				AV38CFETipoDesc = GXt_char1;
				AV7auxVarchar = AV7auxVarchar + "Serie [" + StringUtil.Trim( A149CAESerie) + "], Tipo [" + AV38CFETipoDesc + "], Rango [" + StringUtil.Str( (decimal)(A150CAENroIni), 7, 0) + " - " + StringUtil.Str( (decimal)(A151CAENroFim), 7, 0) + "]";
				// Rows whose expiry date is before today's date get a warning marker appended, but
				// they are still listed.
				if ( A153CAEDtaVencimento < Gx_date )
				{
					AV7auxVarchar = AV7auxVarchar + " [¡VENCIDO!]";
				}
				// The item value is the trimmed sequence number, and the text is the label built
				// above.
				cmbavCaeseq.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A30CAESeq), 10, 0)), AV7auxVarchar, 0);
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Fills the CFE-type combo by walking the domain's values with a 1-based index. Each value
		/// is checked against cursor 3 for the company's RUC.
		/// </summary>
		protected void S112( )
		{
			/* 'CARREGADOMINIO' Routine */
			AV65GXV2 = 1;
			AV64GXV1 = gxdomaintpcomprovante.getValues();
			// Each domain value is turned into a short and sent to the client before it is used as
			// the cursor filter.
			while ( AV65GXV2 <= AV64GXV1.Count )
			{
				AV34AuxCAETipoCFE = (short)(AV64GXV1.GetNumeric(AV65GXV2));
				AssignAttri("", false, "AV34AuxCAETipoCFE", StringUtil.LTrimStr( (decimal)(AV34AuxCAETipoCFE), 3, 0));
				/* Using cursor H008T5 */
				pr_default.execute(3, new Object[] {AV33EmpRuc, AV34AuxCAETipoCFE});
				// One combo item is added per row that cursor 3 returns for this type. If no rows
				// come back, that type is not offered.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A155CAETipoCFE = H008T5_A155CAETipoCFE[0];
					A469CAERuc = H008T5_A469CAERuc[0];
					GXt_char1 = AV37CAETipoDesc;
					// The description is looked up with argument 40, and the item value is the
					// type code trimmed to at most 3 digits.
					new pnuc105(context ).execute(  AV34AuxCAETipoCFE, 40, out  GXt_char1) ;
					AV37CAETipoDesc = GXt_char1;
					cmbavCaetipocfe.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV34AuxCAETipoCFE), 3, 0)), AV37CAETipoDesc, 0);
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// The cursor is closed before moving to the next domain value, so it can be
				// executed again with the next type.
				AV65GXV2 = (int)(AV65GXV2+1);
			}
		}
	}
}
