/*
 * Code-behind for a paged document listing: a refresh event builds the page's client scripts,
 * filter labels, page selector and navigation buttons, then sends the current values back to the
 * browser. A fired flag stops the handler from running twice while it stays set, and returnInSub
 * lets each S-numbered subroutine end the handler early. Label setup runs while AV279isFirst is
 * false, and the load, paging and button work runs while AV251isExecRefresh is false. The
 * date-filter enabling and the final push of radio, combo and collection values run on every
 * refresh that gets past the guard and no early return.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class pelnora130 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void E80EH2( ) {
			// Once the flag is set, later calls return at once, so the refresh work runs at most
			// once while the flag stays true.
			if ( gx_refresh_fired )
			{
				return  ;
			}
			gx_refresh_fired = true;
			// Cleared before the subroutines run; any S-numbered routine may set it, and a set
			// flag makes the handler return and skip everything after that call, including the
			// client sync at the end.
			returnInSub = false;
			/* Refresh Routine */
			S162 ();
			if ( returnInSub )
			{
				// Kept true on the way out so the caller also sees that a subroutine asked to
				// stop.
				returnInSub = true;
				return;
			}
			lblJsxmasfiltros_Caption = "<script>$(document).ready(function (){alimentaMaisFiltros()});</script>";
			AssignProp("", false, lblJsxmasfiltros_Internalname, "Caption", lblJsxmasfiltros_Caption, true);
			// Setting the flag and sending it with AssignAttri keeps this label setup from
			// repeating on later refreshes.
			if ( ! AV279isFirst )
			{
				AV279isFirst = true;
				AssignAttri("", false, "AV279isFirst", AV279isFirst);
				// Forcing the date option to 1 here makes the check near the end disable both
				// date-emission radio groups.
				if ( AV117SDTFiltros.gxTpr_Isdocumentosrecentes )
				{
					AV282filData = 1;
					AssignAttri("", false, "AV282filData", StringUtil.LTrimStr( (decimal)(AV282filData), 4, 0));
				}
				// Script polls sessionStorage every second and, when the 'statusAlterado' key is
				// present, fires the ATUALIZAGRIDEV event and removes the key so it fires once per
				// change.
				lblJs3_Caption = "<script>setInterval(function(){let session = sessionStorage.getItem('statusAlterado');if(session != null){console.log('pop_foi_fechada');gx.evt.execEvt('', false,'E\\'ATUALIZAGRIDEV\\'.', this);sessionStorage.removeItem('statusAlterado');}}, 1000);</script>";
				AssignProp("", false, lblJs3_Internalname, "Caption", lblJs3_Caption, true);
				// Same icon-plus-text markup for the four type filter labels; each icon id differs
				// so client script can target it.
				lblTbnormal_Caption = "<i id=\"idNormal\" class=\"ico icon-link-sm filTipCFE\"></i><span class=\"filTipCFE\">Normal</span>";
				AssignProp("", false, lblTbnormal_Internalname, "Caption", lblTbnormal_Caption, true);
				lblTbcontingencia_Caption = "<i id=\"idContingencia\" class=\"ico icon-link-sm filTipCFE\"></i><span class=\"filTipCFE\">Contingencia</span>";
				AssignProp("", false, lblTbcontingencia_Internalname, "Caption", lblTbcontingencia_Caption, true);
				lblTbexportacion_Caption = "<i id=\"idExportacion\" class=\"ico icon-link-sm filTipCFE\"></i><span class=\"filTipCFE\">Exportación</span>";
				AssignProp("", false, lblTbexportacion_Internalname, "Caption", lblTbexportacion_Caption, true);
				lblTbcuentaajena_Caption = "<i id=\"idCuentaAjena\" class=\"ico icon-link-sm filTipCFE\"></i><span class=\"filTipCFE\">Cuenta Ajena</span>";
				AssignProp("", false, lblTbcuentaajena_Internalname, "Caption", lblTbcuentaajena_Caption, true);
			}
			// Load, paging and button work; the flag is set only after S172, S182 and S192 return
			// normally, so an early return there leaves it false for the next refresh.
			if ( ! AV251isExecRefresh )
			{
				lblJs_Caption = "<script>confere();</script>";
				AssignProp("", false, lblJs_Internalname, "Caption", lblJs_Caption, true);
				// Temporary string is needed because the value comes back through an out
				// parameter.
				GXt_char4 = AV6auxHTML;
				new pnuc038(context ).execute(  "", out  GXt_char4) ;
				AV6auxHTML = GXt_char4;
				// A blank result leaves the message label with its previous caption.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV6auxHTML)) )
				{
					lblTxtmensagem_Caption = AV6auxHTML;
					AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
				}
				S172 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				S182 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				S192 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				AV251isExecRefresh = true;
				AssignAttri("", false, "AV251isExecRefresh", AV251isExecRefresh);
				S202 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				// The collection is saved to session as JSON and then cleared in memory, so the
				// session copy is the one holding those rows after this point.
				AV122WebSession.Set("SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS.ToJSonString(false));
				AV233SDT_CFE_EMITIDOS.Clear();
				// Emptied so the page selector is rebuilt from scratch by the branches below.
				cmbavPagatual.removeAllItems();
				S212 ();
				if ( returnInSub )
				{
					returnInSub = true;
					return;
				}
				// No pages: selector disabled with a single "0" item and current page 0; the
				// hidden field carries a signed token of the formatted total page count.
				if ( AV118TotalPaginas == 0 )
				{
					cmbavPagatual.Enabled = 0;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					cmbavPagatual.addItem("0", "0", 0);
					AV118TotalPaginas = 0;
					AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
					AV114PagAtual = 0;
					AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
				}
				else if ( AV118TotalPaginas == 1 )
				{
					// Exactly one page: selector disabled with item "1" and both current and total
					// set to 1.
					cmbavPagatual.Enabled = 0;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					cmbavPagatual.addItem("1", "1", 0);
					AV114PagAtual = 1;
					AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
					AV118TotalPaginas = 1;
					AssignAttri("", false, "AV118TotalPaginas", StringUtil.LTrimStr( (decimal)(AV118TotalPaginas), 8, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV118TotalPaginas), "ZZZZZZZ9"), context));
				}
				else
				{
					cmbavPagatual.Enabled = 1;
					AssignProp("", false, cmbavPagatual_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavPagatual.Enabled), 5, 0), true);
					// Lists a window of up to 11 pages around the current one, clipped to
					// 1..total. Example: current 3, total 20 gives i from -2 to 8, so items 1 to
					// 8; current 18 gives 13 to 20.
					AV237AuxPagAtual = AV114PagAtual;
					AV101i = (int)(AV114PagAtual-5);
					while ( AV101i <= AV114PagAtual+5 )
					{
						if ( ( AV101i > 0 ) && ( AV101i <= AV118TotalPaginas ) )
						{
							cmbavPagatual.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV101i), 8, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV101i), 8, 0)), 0);
						}
						AV101i = (int)(AV101i+1);
					}
					// Value restored from the saved copy and sent to the client after the loop.
					AV114PagAtual = AV237AuxPagAtual;
					AssignAttri("", false, "AV114PagAtual", StringUtil.LTrimStr( (decimal)(AV114PagAtual), 8, 0));
				}
				// Total count formatted with the picture's digit grouping and trimmed, for example
				// 1234567 becomes "1,234,567".
				AV191TotalRegistros = StringUtil.Trim( context.localUtil.Format( (decimal)(AV231TotalCFE), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
				AssignAttri("", false, "AV191TotalRegistros", AV191TotalRegistros);
				// Page 1: first and previous are inactive; next and last are active only when
				// there is more than one page.
				if ( AV114PagAtual == 1 )
				{
					bttBtn_primeiro_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_primeiro_Internalname, "Class", bttBtn_primeiro_Class, true);
					bttBtn_primeiro_Enabled = 0;
					AssignProp("", false, bttBtn_primeiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_primeiro_Enabled), 5, 0), true);
					bttBtn_anterior_Class = "paginacao_inativa";
					AssignProp("", false, bttBtn_anterior_Internalname, "Class", bttBtn_anterior_Class, true);
					bttBtn_anterior_Enabled = 0;
					AssignProp("", false, bttBtn_anterior_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_anterior_Enabled), 5, 0), true);
					if ( AV118TotalPaginas > 1 )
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
					// With zero pages both values are 0, so this branch is taken: first and
					// previous active, next and last inactive.
					if ( AV114PagAtual == AV118TotalPaginas )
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
						// Any middle page enables all four navigation buttons with the active
						// class.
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
			// Option 1 disables both date-emission radio groups; any other value enables them.
			if ( AV282filData == 1 )
			{
				radavFildatemiass.Enabled = 0;
				AssignProp("", false, radavFildatemiass_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radavFildatemiass.Enabled), 5, 0), true);
				radavFildatemiass_mf.Enabled = 0;
				AssignProp("", false, radavFildatemiass_mf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radavFildatemiass_mf.Enabled), 5, 0), true);
			}
			else
			{
				radavFildatemiass.Enabled = 1;
				AssignProp("", false, radavFildatemiass_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radavFildatemiass.Enabled), 5, 0), true);
				radavFildatemiass_mf.Enabled = 1;
				AssignProp("", false, radavFildatemiass_mf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radavFildatemiass_mf.Enabled), 5, 0), true);
			}
			// These assignments send the date option, collection, current page, filters and
			// rows-per-page selection to the browser; each numeric value is formatted without
			// padding.
			radavFildata.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV282filData), 4, 0));
			AssignProp("", false, radavFildata_Internalname, "Values", radavFildata.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV233SDT_CFE_EMITIDOS", AV233SDT_CFE_EMITIDOS);
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV114PagAtual), 8, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV117SDTFiltros", (object)(AV117SDTFiltros));
			cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV108Mostrando2), 3, 0));
			AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
		}
	}
}
