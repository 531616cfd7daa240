/*
 * Event handlers for a paged web grid form. The refresh routine runs once while gx_refresh_fired
 * stays set. It rebuilds the page-number combo, the record count and the enabled state and CSS
 * class of the four paging buttons. The navigation handlers move the grid's page and then ask the
 * client to refresh. Three handlers put a status letter in AV79StatusAceptacionUsuario and copy
 * row attributes into the aux variables, which are echoed to the client. They then call S132 and
 * S122, and the returnInSub flag stops a handler early when it is set after either call.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class norvatobkp : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Refresh routine: fills the message label, then chooses one of three pager layouts by
		/// page count, and finally sets the button states from the current page's position.
		/// </summary>
		protected void E265I2( )
		{
			/* Refresh Routine */
			if ( gx_refresh_fired )
			{
				// Later calls return here while gx_refresh_fired is already true, so the pager
				// work below runs at most once while the flag stays set.
				return;
			}
			gx_refresh_fired = true;
			// An out argument needs a plain variable, so GXt_char2 carries the value into pnuc038
			// and its result back into AV57auxHTML.
			GXt_char2 = AV57auxHTML;
			new pnuc038(context ).execute( "", out  GXt_char2) ;
			AV57auxHTML = GXt_char2;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57auxHTML", AV57auxHTML);
			// The caption changes only when the text is non-blank after a right trim; blank or
			// whitespace-only text leaves the previous caption shown.
			if ( StringUtil.Len( StringUtil.RTrim( AV57auxHTML)) > 0 )
			{
				lblTxtmsg_Caption = AV57auxHTML;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmsg_Internalname, "Caption", lblTxtmsg_Caption);
			}
			AV12WebSession.Remove("voltar");
			// The rows-per-page value is assigned before any subGrid1_Pagecount call below, so
			// every count in this routine is read after it.
			subGrid1_Rows = AV19Mostrando2;
			// The combo is emptied on each refresh and rebuilt below; without this, items from
			// earlier refreshes would stay in the list.
			cmbavPagatual.removeAllItems();
			AV22TotalPaginas = (short)(subGrid1_Pagecount());
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22TotalPaginas), 4, 0)));
			// With no pages, the combo is disabled and shows a single "0", and both the current
			// page and the total are forced to 0.
			if ( subGrid1_Pagecount() == 0 )
			{
				cmbavPagatual.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
				cmbavPagatual.addItem("0", "0", 0);
				AV22TotalPaginas = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22TotalPaginas), 4, 0)));
				AV21PagAtual = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PagAtual), 4, 0)));
			}
			else if ( subGrid1_Pagecount() == 1 )
			{
				// With exactly one page, the combo is disabled with the single item "1" and both
				// counters are set to 1.
				cmbavPagatual.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
				cmbavPagatual.addItem("1", "1", 0);
				AV21PagAtual = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PagAtual), 4, 0)));
				AV22TotalPaginas = 1;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22TotalPaginas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22TotalPaginas), 4, 0)));
			}
			else
			{
				// With two or more pages, the combo is enabled and lists a window of pages around
				// the current one.
				cmbavPagatual.Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPagatual.Enabled), 5, 0)));
				// The window runs from five before to five after the current page, which is at
				// most 11 entries.
				AV24i = (short)(subGrid1_Currentpage()-5);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24i), 4, 0)));
				while ( AV24i <= subGrid1_Currentpage()+5 )
				{
					// Window values below 1 or above the page count are skipped. For example, page
					// 3 of 20 tries -2..8 and lists 1..8, and page 18 of 20 tries 13..23 and lists
					// 13..20.
					if ( (AV24i>0) && (AV24i <= subGrid1_Pagecount()) )
					{
						cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV24i), 4, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV24i), 4, 0)), 0);
					}
					AV24i = (short)(AV24i+1);
					// The loop counter is sent to the client on every step, so its last value sent
					// is one past the window's end.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24i", StringUtil.LTrim( StringUtil.Str( (decimal)(AV24i), 4, 0)));
				}
				// The combo's bound variable is set to the current page so that the selected item
				// matches the grid.
				AV21PagAtual = (short)(subGrid1_Currentpage());
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21PagAtual", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21PagAtual), 4, 0)));
			}
			// The record count is formatted with up to 10 digits and then trimmed, so 1234 becomes
			// "1234".
			AV20TotalRegistors = StringUtil.Trim( StringUtil.Str( (decimal)(subGrid1_Recordcount()), 10, 0));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20TotalRegistors", AV20TotalRegistors);
			// On page 1, "first" and "previous" are always inactive, and "next" and "last" are
			// active only when there is more than one page.
			if ( subGrid1_Currentpage() == 1 )
			{
				bttBtn_primeiro_Class = "paginacao_inativa";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
				bttBtn_primeiro_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
				bttBtn_anterior_Class = "paginacao_inativa";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
				bttBtn_anterior_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
				if ( subGrid1_Pagecount() > 1 )
				{
					bttBtn_proximo_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
					bttBtn_proximo_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
					bttBtn_ultimo_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
					bttBtn_ultimo_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
				}
				else
				{
					bttBtn_proximo_Class = "paginacao_inativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
					bttBtn_proximo_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
					bttBtn_ultimo_Class = "paginacao_inativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
					bttBtn_ultimo_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
				}
			}
			else
			{
				// On the last page (not page 1), only "first" and "previous" are active.
				if ( subGrid1_Currentpage() == subGrid1_Pagecount() )
				{
					bttBtn_primeiro_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
					bttBtn_primeiro_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
					bttBtn_anterior_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
					bttBtn_anterior_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
					bttBtn_proximo_Class = "paginacao_inativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
					bttBtn_proximo_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
					bttBtn_ultimo_Class = "paginacao_inativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
					bttBtn_ultimo_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
				}
				else
				{
					// On any middle page, all four buttons get the active class and are enabled.
					bttBtn_primeiro_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class);
					bttBtn_primeiro_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_primeiro_Enabled), 5, 0)));
					bttBtn_anterior_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class);
					bttBtn_anterior_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_anterior_Enabled), 5, 0)));
					bttBtn_proximo_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Class", bttBtn_proximo_Class);
					bttBtn_proximo_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_proximo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_proximo_Enabled), 5, 0)));
					bttBtn_ultimo_Class = "paginacao_ativa";
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Class", bttBtn_ultimo_Class);
					bttBtn_ultimo_Enabled = 1;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_ultimo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_ultimo_Enabled), 5, 0)));
				}
			}
		}

		/// <summary>
		/// The filter action returns to the first page and reapplies the rows-per-page value before
		/// the client refresh.
		/// </summary>
		protected void E115I2( )
		{
			/* 'DoFiltrosAtivosConta' Routine */
			subgrid1_firstpage( ) ;
			// The page size is reassigned after subgrid1_firstpage and before the refresh request,
			// so the refresh uses this value.
			subGrid1_Rows = AV19Mostrando2;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Jumps to the page chosen in the combo. Unlike the other navigation handlers, this one
		/// makes no DoAjaxRefresh call.
		/// </summary>
		protected void E125I2( )
		{
			/* 'DoIrPag' Routine */
			subgrid1_gotopage( AV21PagAtual) ;
		}

		/// <summary>
		/// Moves the grid to its first page and asks the client to refresh.
		/// </summary>
		protected void E135I2( )
		{
			/* 'DoPrimeiro' Routine */
			subgrid1_firstpage( ) ;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Moves the grid back one page and asks the client to refresh.
		/// </summary>
		protected void E145I2( )
		{
			/* 'DoAnterior' Routine */
			subgrid1_previouspage( ) ;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Moves the grid forward one page and asks the client to refresh.
		/// </summary>
		protected void E155I2( )
		{
			/* 'DoProximo' Routine */
			subgrid1_nextpage( ) ;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Moves the grid to its last page and asks the client to refresh.
		/// </summary>
		protected void E165I2( )
		{
			/* 'DoUltimo' Routine */
			subgrid1_lastpage( ) ;
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Marks the selection with status "C". The selected entries are parsed from the XML string
		/// in AV36StrSDTCamposMarcados, and the current row attributes are copied into the aux
		/// variables before S132 and S122 run.
		/// </summary>
		protected void E175I2( )
		{
			/* 'DoGerarXMLCancelado' Routine */
			AV34SDTEnt001Selecionadas.FromXml(AV36StrSDTCamposMarcados, "");
			// The status letter is the only difference between this handler and the "R" handler
			// below.
			AV79StatusAceptacionUsuario = "C";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79StatusAceptacionUsuario", AV79StatusAceptacionUsuario);
			// Each aux copy is echoed to the client. Numeric fields are formatted with fixed
			// widths (4, 10, 3 and 7 digits) and then left-trimmed.
			AV99auxEmpRuc = A156EmpRuc;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99auxEmpRuc", AV99auxEmpRuc);
			AV54auxENTRucEmi = A282EntRutEmi;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54auxENTRucEmi", AV54auxENTRucEmi);
			AV48auxENTCodDGISucursal = A283EntCodDGISucursal;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48auxENTCodDGISucursal), 4, 0)));
			AV51auxENTIDEmisor = A836EntIdEmisor;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51auxENTIDEmisor), 10, 0)));
			AV52auxENTIDRespuesta = A835EntIdRespuesta;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52auxENTIDRespuesta), 10, 0)));
			AV56auxENTTipo = A284EntTipo;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56auxENTTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56auxENTTipo), 3, 0)));
			AV55auxENTSerie = A285EntSerie;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55auxENTSerie", AV55auxENTSerie);
			AV53auxENTNumero = A286EntNumero;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53auxENTNumero), 7, 0)));
			AV49auxENTEmiEmail = A301EntEmiCorreo;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49auxENTEmiEmail", AV49auxENTEmiEmail);
			AV50auxENTEmiRazSocial = A296EntEmiRazSocial;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50auxENTEmiRazSocial", AV50auxENTEmiRazSocial);
			// The flag is true here, while the grid-walking handler below sets it false before its
			// S132 calls.
			AV77isAlterar = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77isAlterar", AV77isAlterar);
			// If S132 sets returnInSub, the handler returns at once and S122 is skipped.
			S132 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Same steps as the "C" handler, but the status letter is "R".
		/// </summary>
		protected void E185I2( )
		{
			/* 'DoGerarXMLRechazado' Routine */
			AV34SDTEnt001Selecionadas.FromXml(AV36StrSDTCamposMarcados, "");
			// "R" is stored where the other handler stores "C", and every other copied value is
			// the same.
			AV79StatusAceptacionUsuario = "R";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79StatusAceptacionUsuario", AV79StatusAceptacionUsuario);
			AV99auxEmpRuc = A156EmpRuc;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99auxEmpRuc", AV99auxEmpRuc);
			AV54auxENTRucEmi = A282EntRutEmi;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54auxENTRucEmi", AV54auxENTRucEmi);
			AV48auxENTCodDGISucursal = A283EntCodDGISucursal;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48auxENTCodDGISucursal), 4, 0)));
			AV51auxENTIDEmisor = A836EntIdEmisor;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51auxENTIDEmisor), 10, 0)));
			AV52auxENTIDRespuesta = A835EntIdRespuesta;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52auxENTIDRespuesta), 10, 0)));
			AV56auxENTTipo = A284EntTipo;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56auxENTTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56auxENTTipo), 3, 0)));
			AV55auxENTSerie = A285EntSerie;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55auxENTSerie", AV55auxENTSerie);
			AV53auxENTNumero = A286EntNumero;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53auxENTNumero), 7, 0)));
			AV49auxENTEmiEmail = A301EntEmiCorreo;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49auxENTEmiEmail", AV49auxENTEmiEmail);
			AV50auxENTEmiRazSocial = A296EntEmiRazSocial;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50auxENTEmiRazSocial", AV50auxENTEmiRazSocial);
			AV77isAlterar = true;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77isAlterar", AV77isAlterar);
			// The same early-exit rule applies: a returnInSub set by S132 skips S122.
			S132 ();
			if (returnInSub) return;
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Walks every grid row posted by the client. It runs S132 once for each row that passes
		/// the filter and then runs S122 once at the end.
		/// </summary>
		protected void E195I2( )
		{
			/* Dogerarxml_Click Routine */
			AV34SDTEnt001Selecionadas.FromXml(AV36StrSDTCamposMarcados, "");
			// The status is fixed to "C" for all rows processed in this walk.
			AV79StatusAceptacionUsuario = "C";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV79StatusAceptacionUsuario", AV79StatusAceptacionUsuario);
			// The posted row count comes from the hidden field nRC_GXsfl_177 and is parsed with
			// "," and "." as separators.
			nRC_GXsfl_177 = (short)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_177"), ",", "."));
			// The index starts at 0, so the first step of the loop sets it to 1.
			nGXsfl_177_fel_idx = 0;
			while ( nGXsfl_177_fel_idx < nRC_GXsfl_177 )
			{
				// The index normally increases by one. On the last page it wraps to 1 once it
				// would pass the records-per-page value; for example, with 10 per page, index 10
				// is followed by 1.
				nGXsfl_177_fel_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_177_fel_idx+1>subGrid1_Recordsperpage()) ? 1 : nGXsfl_177_fel_idx+1));
				// The row index becomes a zero-padded four-character suffix, so 7 becomes "0007".
				// It is built before SubsflControlProps_fel_1772 runs and before the row's
				// internal names are read.
				sGXsfl_177_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1772( ) ;
				// Each posted field for this row is read into its variable. Numbers are parsed
				// with CToN, and the date is parsed with CToD in mode 2.
				AV46AcoesHTML = cgiGet( edtavAcoeshtml_Internalname);
				AV72ENTStatusAcuseDGIGrid = cgiGet( edtavEntstatusacusedgigrid_Internalname);
				AV82ENTStatusRespuestaGrid = cgiGet( edtavEntstatusrespuestagrid_Internalname);
				AV80ENTTipoGrid = cgiGet( edtavEnttipogrid_Internalname);
				A285EntSerie = StringUtil.Upper( cgiGet( edtEntSerie_Internalname));
				A286EntNumero = (int)(context.localUtil.CToN( cgiGet( edtEntNumero_Internalname), ",", "."));
				A289EntFchEmis = context.localUtil.CToD( cgiGet( edtEntFchEmis_Internalname), 2);
				A282EntRutEmi = cgiGet( edtEntRutEmi_Internalname);
				A296EntEmiRazSocial = cgiGet( edtEntEmiRazSocial_Internalname);
				AV120TotMntPagar = cgiGet( edtavTotmntpagar_Internalname);
				A931EntNSU = (long)(context.localUtil.CToN( cgiGet( edtEntNSU_Internalname), ",", "."));
				// The n-prefixed flags are cleared alongside the values they accompany.
				n931EntNSU = false;
				AV103EntEstadoGrid = cgiGet( edtavEntestadogrid_Internalname);
				AV89Acoes = cgiGet( edtavAcoes_Internalname);
				cmbEntTipo.Name = cmbEntTipo_Internalname;
				cmbEntTipo.CurrentValue = cgiGet( cmbEntTipo_Internalname);
				// The combo's posted text is converted to a number with "." as the decimal
				// separator.
				A284EntTipo = (short)(NumberUtil.Val( cgiGet( cmbEntTipo_Internalname), "."));
				A301EntEmiCorreo = cgiGet( edtEntEmiCorreo_Internalname);
				A283EntCodDGISucursal = (short)(context.localUtil.CToN( cgiGet( edtEntCodDGISucursal_Internalname), ",", "."));
				A836EntIdEmisor = (long)(context.localUtil.CToN( cgiGet( edtEntIdEmisor_Internalname), ",", "."));
				n836EntIdEmisor = false;
				A835EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtEntIdRespuesta_Internalname), ",", "."));
				n835EntIdRespuesta = false;
				A835EntIdRespuesta = (long)(context.localUtil.CToN( cgiGet( edtEntIdRespuesta_Internalname), ",", "."));
				n835EntIdRespuesta = false;
				A308EntRcpNroDocumento = cgiGet( edtEntRcpNroDocumento_Internalname);
				cmbEntEstRespuesta.Name = cmbEntEstRespuesta_Internalname;
				cmbEntEstRespuesta.CurrentValue = cgiGet( cmbEntEstRespuesta_Internalname);
				A932EntEstRespuesta = (short)(NumberUtil.Val( cgiGet( cmbEntEstRespuesta_Internalname), "."));
				n932EntEstRespuesta = false;
				cmbEntFrmValida.Name = cmbEntFrmValida_Internalname;
				cmbEntFrmValida.CurrentValue = cgiGet( cmbEntFrmValida_Internalname);
				A934EntFrmValida = cgiGet( cmbEntFrmValida_Internalname);
				n934EntFrmValida = false;
				// EmpRuc is read last, so it is available for the row test and the copies below.
				A156EmpRuc = cgiGet( edtEmpRuc_Internalname);
				// A row is processed only when its response state is 3 and its acuse-status grid
				// text differs from the description the domain returns for "BS"; all other rows
				// are passed over.
				if ( ( A932EntEstRespuesta == 3 ) && ( StringUtil.StrCmp(AV72ENTStatusAcuseDGIGrid, gxdomainstatusacusedgi.getDescription(context,"BS")) != 0 ) )
				{
					// The same aux copies as the button handlers above, taken from the posted
					// values of this row rather than the current record.
					AV99auxEmpRuc = A156EmpRuc;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99auxEmpRuc", AV99auxEmpRuc);
					AV54auxENTRucEmi = A282EntRutEmi;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV54auxENTRucEmi", AV54auxENTRucEmi);
					AV48auxENTCodDGISucursal = A283EntCodDGISucursal;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48auxENTCodDGISucursal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48auxENTCodDGISucursal), 4, 0)));
					AV51auxENTIDEmisor = A836EntIdEmisor;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV51auxENTIDEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(AV51auxENTIDEmisor), 10, 0)));
					AV52auxENTIDRespuesta = A835EntIdRespuesta;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52auxENTIDRespuesta", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52auxENTIDRespuesta), 10, 0)));
					AV56auxENTTipo = A284EntTipo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV56auxENTTipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV56auxENTTipo), 3, 0)));
					AV55auxENTSerie = A285EntSerie;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55auxENTSerie", AV55auxENTSerie);
					AV53auxENTNumero = A286EntNumero;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV53auxENTNumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV53auxENTNumero), 7, 0)));
					AV49auxENTEmiEmail = A301EntEmiCorreo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV49auxENTEmiEmail", AV49auxENTEmiEmail);
					AV50auxENTEmiRazSocial = A296EntEmiRazSocial;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV50auxENTEmiRazSocial", AV50auxENTEmiRazSocial);
					// The flag is false here, while both button handlers set it true.
					AV77isAlterar = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77isAlterar", AV77isAlterar);
					// A returnInSub set by S132 on any row ends the whole handler, so later rows
					// and S122 are skipped.
					S132 ();
					if (returnInSub) return;
				}
			}
			// The index is still 0 only when no rows were posted. In that case the main grid index
			// is set to "0001" and its control properties are applied.
			if ( nGXsfl_177_fel_idx == 0 )
			{
				nGXsfl_177_idx = 1;
				sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
				SubsflControlProps_1772( ) ;
			}
			// The index is left at 1 after the walk, whatever row it reached.
			nGXsfl_177_fel_idx = 1;
			// S122 runs once after all rows have been handled, unless an earlier S132 call has
			// already returned.
			S122 ();
			if (returnInSub) return;
		}
	}
}
