/*
 * Handles the server-side events of a web page that shows exchange queue entries in a paged grid
 * with filters. E11J32 walks every posted grid row, parses and range-checks its fields, and for
 * each selected row (up to 50) checks permission with S182 before calling pint012 and tallying the
 * result code into counters that S192 turns into one status message. The paging handlers only move
 * AV37PagAtual and request an Ajax refresh. S142 builds the filter object through S202, asks for a
 * total count and loads one page of rows only when that count is nonzero. Subroutines signal an
 * early exit through the shared returnInSub flag, which callers check right after each call.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using Microsoft.Win32;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;
namespace GeneXus.Programs {
	public partial class brateren : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads every grid row posted back by the client and resends the selected ones, counting
		/// each row's outcome. Validation errors on a row set wbErr and zero the field but do not
		/// skip the row.
		/// </summary>
		protected void E11J32( )
		{
			returnInSub = false;
			// Counters restart on every call, so the message built by S192 covers only the rows
			// posted in this request.
			AV42qtdSelecionados = 0;
			AssignAttri("", false, "AV42qtdSelecionados", StringUtil.LTrimStr( (decimal)(AV42qtdSelecionados), 8, 0));
			AV39qtdEnfileirados = 0;
			AssignAttri("", false, "AV39qtdEnfileirados", StringUtil.LTrimStr( (decimal)(AV39qtdEnfileirados), 8, 0));
			AV38qtdBloqueados = 0;
			AssignAttri("", false, "AV38qtdBloqueados", StringUtil.LTrimStr( (decimal)(AV38qtdBloqueados), 8, 0));
			AV40qtdErro = 0;
			AssignAttri("", false, "AV40qtdErro", StringUtil.LTrimStr( (decimal)(AV40qtdErro), 8, 0));
			AV41qtdIgnorados = 0;
			// The row count comes from the hidden field nRC_GXsfl_53 sent by the client, rounded
			// to the nearest integer with ties to even; if it is zero the loop never runs and the
			// index stays 0.
			nRC_GXsfl_53 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_53"), ",", "."), 18, MidpointRounding.ToEven));
			nGXsfl_53_fel_idx = 0;
			while ( nGXsfl_53_fel_idx < nRC_GXsfl_53 )
			{
				// Normally advances by one, but on the last page (subGrddados_Islastpage == 1) it
				// wraps back to 1 once it passes the records per page; with 10 per page, index 10
				// becomes 1 instead of 11.
				nGXsfl_53_fel_idx = ((subGrddados_Islastpage==1)&&(nGXsfl_53_fel_idx+1>subGrddados_fnc_Recordsperpage( )) ? 1 : nGXsfl_53_fel_idx+1);
				// Builds a four-digit zero-padded suffix, e.g. 7 gives "0007".
				// SubsflControlProps_fel_532 then points the control internal names at this row,
				// so the cgiGet calls below read this row's values.
				sGXsfl_53_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_532( ) ;
				AV34isSelecionado = StringUtil.StrToBool( cgiGet( chkavIsselecionado_Internalname));
				// Accepted range is 0 to 999999999999999999; outside it the code reports the
				// error, focuses the field and stores 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavIntcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIntcodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINTCODIGO");
					GX_FocusControl = edtavIntcodigo_Internalname;
					wbErr = true;
					AV21IntCodigo = 0;
				}
				else
				{
					AV21IntCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavIntcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				AV22IntEmiEmpRuc = cgiGet( edtavIntemiempruc_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavIntempcodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIntempcodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINTEMPCODIGO");
					GX_FocusControl = edtavIntempcodigo_Internalname;
					wbErr = true;
					AV23IntEmpCodigo = 0;
				}
				else
				{
					AV23IntEmpCodigo = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavIntempcodigo_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				AV28IntRcpEmpRuc = cgiGet( edtavIntrcpempruc_Internalname);
				// A result of 0 from VCDateTime marks the posted text as not a valid date-time;
				// the variable then falls back to DateTime.MinValue.
				if ( context.localUtil.VCDateTime( cgiGet( edtavIntfchhoracad_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Fecha"}), 1, "vINTFCHHORACAD");
					GX_FocusControl = edtavIntfchhoracad_Internalname;
					wbErr = true;
					AV25IntFchHoraCad = (DateTime)(DateTime.MinValue);
				}
				else
				{
					AV25IntFchHoraCad = context.localUtil.CToT( cgiGet( edtavIntfchhoracad_Internalname));
				}
				if ( context.localUtil.VCDateTime( cgiGet( edtavIntfchhoraexec_Internalname), 2, 0) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Int Fch Hora Exec"}), 1, "vINTFCHHORAEXEC");
					GX_FocusControl = edtavIntfchhoraexec_Internalname;
					wbErr = true;
					AV26IntFchHoraExec = (DateTime)(DateTime.MinValue);
				}
				else
				{
					AV26IntFchHoraExec = context.localUtil.CToT( cgiGet( edtavIntfchhoraexec_Internalname));
				}
				AV49TipoDescricao = cgiGet( edtavTipodescricao_Internalname);
				cmbavIntestado.Name = cmbavIntestado_Internalname;
				cmbavIntestado.CurrentValue = cgiGet( cmbavIntestado_Internalname);
				AV24IntEstado = cgiGet( cmbavIntestado_Internalname);
				if ( ( context.localUtil.CToN( cgiGet( edtavIntintentos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavIntintentos_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINTINTENTOS");
					GX_FocusControl = edtavIntintentos_Internalname;
					wbErr = true;
					AV27IntIntentos = 0;
				}
				else
				{
					AV27IntIntentos = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavIntintentos_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				cmbavCfetipo.Name = cmbavCfetipo_Internalname;
				cmbavCfetipo.CurrentValue = cgiGet( cmbavCfetipo_Internalname);
				// Unlike the other numeric fields, the type combo value is parsed with
				// NumberUtil.Val using only "." as separator and has no range check.
				AV9CFETipo = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavCfetipo_Internalname), "."), 18, MidpointRounding.ToEven));
				AV8CFESerie = StringUtil.Upper( cgiGet( edtavCfeserie_Internalname));
				if ( ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", ".") > Convert.ToDecimal( 9999999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCFENUMERO");
					GX_FocusControl = edtavCfenumero_Internalname;
					wbErr = true;
					AV7CFENumero = 0;
				}
				else
				{
					AV7CFENumero = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavCfenumero_Internalname), ",", "."), 18, MidpointRounding.ToEven));
				}
				AV43ReenviarXML = cgiGet( edtavReenviarxml_Internalname);
				// Each row passes a security check; if it sets GxWebError the handler returns at
				// once, leaving the counters partial and skipping the summary message.
				CheckSecurityRowJ353( sGXsfl_53_fel_idx) ;
				if (GxWebError != 0)
				{
					return  ;
				}
				if ( AV34isSelecionado )
				{
					AV42qtdSelecionados = (int)(AV42qtdSelecionados+1);
					AssignAttri("", false, "AV42qtdSelecionados", StringUtil.LTrimStr( (decimal)(AV42qtdSelecionados), 8, 0));
					// The selected count is raised before the limit test, so only the first 50
					// selected rows are processed; with 55 selected, 50 go on and 5 are counted as
					// ignored.
					if ( AV42qtdSelecionados > 50 )
					{
						AV41qtdIgnorados = (int)(AV41qtdIgnorados+1);
					}
					else
					{
						// S182 compares this row's AV23IntEmpCodigo, so it must run after the
						// row's fields have been parsed above.
						S182( ) ;
						if (returnInSub) return;
						if ( ! AV33isPermitido )
						{
							AV40qtdErro = (int)(AV40qtdErro+1);
							AssignAttri("", false, "AV40qtdErro", StringUtil.LTrimStr( (decimal)(AV40qtdErro), 8, 0));
						}
						else
						{
							// Result code 0 counts the row as enqueued, 409 as blocked, and any
							// other code as an error; the returned description is not used here.
							new pint012(context ).execute(  AV21IntCodigo,  AV25IntFchHoraCad, out  AV12ErrorCode, out  AV13ErrorDsc) ;
							if ( AV12ErrorCode == 0 )
							{
								AV39qtdEnfileirados = (int)(AV39qtdEnfileirados+1);
								AssignAttri("", false, "AV39qtdEnfileirados", StringUtil.LTrimStr( (decimal)(AV39qtdEnfileirados), 8, 0));
							}
							else if ( AV12ErrorCode == 409 )
							{
								AV38qtdBloqueados = (int)(AV38qtdBloqueados+1);
								AssignAttri("", false, "AV38qtdBloqueados", StringUtil.LTrimStr( (decimal)(AV38qtdBloqueados), 8, 0));
							}
							else
							{
								AV40qtdErro = (int)(AV40qtdErro+1);
								AssignAttri("", false, "AV40qtdErro", StringUtil.LTrimStr( (decimal)(AV40qtdErro), 8, 0));
							}
						}
					}
				}
			}
			// When no rows were posted the index is still 0, so the grid index is set to the first
			// row to keep the control names pointing at a valid row.
			if ( nGXsfl_53_fel_idx == 0 )
			{
				nGXsfl_53_idx = 1;
				sGXsfl_53_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_53_idx), 4, 0), 4, "0");
				SubsflControlProps_532( ) ;
			}
			nGXsfl_53_fel_idx = 1;
			// The summary message runs after the loop so it reflects the final totals of all rows.
			S192( ) ;
			if (returnInSub) return;
			// Requests a refresh and sends the grid collection, current page and filters back to
			// the client.
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
		}

		/// <summary>
		/// Returns to the first page and refreshes, so the listing restarts from page 1 with the
		/// current filters.
		/// </summary>
		protected void E12J32( )
		{
			/* Erro_Click Routine */
			returnInSub = false;
			AV37PagAtual = 1;
			AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
		}

		/// <summary>
		/// Refreshes without touching AV37PagAtual, so the listing stays on the current page.
		/// </summary>
		protected void E13J32( )
		{
			/* Pesquisarpor_Click Routine */
			returnInSub = false;
			context.DoAjaxRefresh();
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
		}

		/// <summary>
		/// Same effect as E12J32: page reset to 1, then refresh.
		/// </summary>
		protected void E14J32( )
		{
			/* Listar_Click Routine */
			returnInSub = false;
			AV37PagAtual = 1;
			AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
		}

		protected void E15J32( )
		{
			/* 'Anterior' Routine */
			returnInSub = false;
			// Lower bound: page 1 stays at 1.
			if ( AV37PagAtual > 1 )
			{
				AV37PagAtual = (long)(AV37PagAtual-1);
				AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
			}
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
		}

		protected void E16J32( )
		{
			/* 'Proximo' Routine */
			returnInSub = false;
			// Upper bound: when AV50TotalPaginas is 0 or 1 the page does not move.
			if ( AV37PagAtual < AV50TotalPaginas )
			{
				AV37PagAtual = (long)(AV37PagAtual+1);
				AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
			}
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
		}

		protected void E17J32( )
		{
			/* 'UltimaPagina' Routine */
			returnInSub = false;
			// Set without a bound check, so a total of 0 pages makes the current page 0.
			AV37PagAtual = AV50TotalPaginas;
			AssignAttri("", false, "AV37PagAtual", StringUtil.LTrimStr( (decimal)(AV37PagAtual), 18, 0));
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV37PagAtual), 18, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46SDTFilaIntercambioConsulta", AV46SDTFilaIntercambioConsulta);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
		}

		protected void E18J32( )
		{
			/* 'Direcionar_Configuracao' Routine */
			returnInSub = false;
			// Navigates to another page; setting wjLocDisableFrm after the call marks the form as
			// disabled while the page changes.
			CallWebObject(formatLink("pelnora020.aspx"));
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Prepares the button HTML template and the resend confirmation text used by the grid.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			// The template holds %1 and %2 placeholders; the signed-token hidden field lets the
			// posted value be checked against the one sent.
			AV6BtnBaseHTML = "<i class=\"ico ico-%2 icon-link-sm bcontexto\"><span>%1</span></i>";
			AssignAttri("", false, "AV6BtnBaseHTML", AV6BtnBaseHTML);
			GxWebStd.gx_hidden_field( context, "gxhash_vBTNBASEHTML", GetSecureSignedToken( "", AV6BtnBaseHTML, context));
			AV5AuxMsgConfirm = "¿Está seguro de que desea reenviar el XML?";
			// The message is placed between single quotes in a JavaScript confirm call, so it must
			// not contain a single quote.
			edtavReenviarxml_Jsonclick = "confirm('" + AV5AuxMsgConfirm + "')";
		}

		/// <summary>
		/// When AV32isParceiro is true the emitter RUC and company code filters are taken from
		/// AV52VariaveisGlobais and the fields are disabled; otherwise the fields are enabled and
		/// their values are left as they were.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			if ( AV32isParceiro )
			{
				AV18FiltroRUCEmisor = AV52VariaveisGlobais.gxTpr_Rucempresa;
				AssignAttri("", false, "AV18FiltroRUCEmisor", AV18FiltroRUCEmisor);
				AV14FiltroEmpCodigo = AV52VariaveisGlobais.gxTpr_Codigoempresa;
				AssignAttri("", false, "AV14FiltroEmpCodigo", StringUtil.LTrimStr( (decimal)(AV14FiltroEmpCodigo), 10, 0));
			}
			edtavFiltrorucemisor_Enabled = (AV32isParceiro ? 0 : 1);
			AssignProp("", false, edtavFiltrorucemisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiltrorucemisor_Enabled), 5, 0), true);
			edtavFiltroempcodigo_Enabled = (AV32isParceiro ? 0 : 1);
			AssignProp("", false, edtavFiltroempcodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiltroempcodigo_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Starts from permitted and denies only when AV32isParceiro is true and the row's company
		/// code differs from the one in AV52VariaveisGlobais.
		/// </summary>
		protected void S182( )
		{
			/* 'VALIDAREENVIO' Routine */
			returnInSub = false;
			AV33isPermitido = true;
			AssignAttri("", false, "AV33isPermitido", AV33isPermitido);
			if ( ( AV32isParceiro ) && ( AV23IntEmpCodigo != AV52VariaveisGlobais.gxTpr_Codigoempresa ) )
			{
				AV33isPermitido = false;
				AssignAttri("", false, "AV33isPermitido", AV33isPermitido);
			}
		}

		/// <summary>
		/// Rebuilds the type filter combo from scratch; the blank first item means no type filter,
		/// and the four codes match those that S172 describes.
		/// </summary>
		protected void S112( )
		{
			/* 'FILLCOMBOFILTRO' Routine */
			returnInSub = false;
			cmbavFiltrotipo.removeAllItems();
			cmbavFiltrotipo.addItem("", "", 0);
			cmbavFiltrotipo.addItem("EE", "CFE Entre Empresas", 0);
			cmbavFiltrotipo.addItem("AA", "Acuse de Anulación", 0);
			cmbavFiltrotipo.addItem("RS", "Acuse de Recibo", 0);
			cmbavFiltrotipo.addItem("RC", "Acuse de Comprobantes", 0);
		}

		/// <summary>
		/// For type "RC" the emitter and receiver RUC values are swapped through a helper variable;
		/// every other type keeps them unchanged.
		/// </summary>
		protected void S162( )
		{
			/* 'GETRUCS' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV29IntTipo, "RC") == 0 )
			{
				AV54auxRucExibicao = AV22IntEmiEmpRuc;
				AV22IntEmiEmpRuc = AV28IntRcpEmpRuc;
				AV28IntRcpEmpRuc = AV54auxRucExibicao;
			}
		}

		/// <summary>
		/// Four codes get fixed descriptions; any other code, including an empty one, is described
		/// by gxdomainintercambiotipo.getDescription.
		/// </summary>
		protected void S172( )
		{
			/* 'GETTIPODESCRICAO' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV29IntTipo, "EE") == 0 )
			{
				AV49TipoDescricao = "CFE Entre Empresas";
			}
			else if ( StringUtil.StrCmp(AV29IntTipo, "AA") == 0 )
			{
				AV49TipoDescricao = "Acuse de Anulación";
			}
			else if ( StringUtil.StrCmp(AV29IntTipo, "RS") == 0 )
			{
				AV49TipoDescricao = "Acuse de Recibo";
			}
			else if ( StringUtil.StrCmp(AV29IntTipo, "RC") == 0 )
			{
				AV49TipoDescricao = "Acuse de Comprobantes";
			}
			else
			{
				AV49TipoDescricao = gxdomainintercambiotipo.getDescription(context,AV29IntTipo);
			}
		}

		/// <summary>
		/// Builds a fresh filter object on every call from the current filter fields and pushes it
		/// to the client after each assignment.
		/// </summary>
		protected void S202( )
		{
			/* 'INSTANCIARSDTFILTROCONSULTAFILA' Routine */
			returnInSub = false;
			AV48SDTFiltrosFilaIntercambio = new SdtSDTFiltrosFilaIntercambio(context);
			AV48SDTFiltrosFilaIntercambio.gxTpr_Dataini = AV17FiltroFechaInicial;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			AV48SDTFiltrosFilaIntercambio.gxTpr_Datafim = AV16FiltroFechaFinal;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			AV48SDTFiltrosFilaIntercambio.gxTpr_Rucemisor = AV18FiltroRUCEmisor;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			AV48SDTFiltrosFilaIntercambio.gxTpr_Empcodigo = AV14FiltroEmpCodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			AV48SDTFiltrosFilaIntercambio.gxTpr_Rucreceptor = AV55FiltroRUCReceptor;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			AV48SDTFiltrosFilaIntercambio.gxTpr_Estado = AV15FiltroEstado;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			// A type that is empty or only spaces is sent as an empty string, so no type filter is
			// applied.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV19FiltroTipo)) )
			{
				AV48SDTFiltrosFilaIntercambio.gxTpr_Tipo = "";
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			}
			else
			{
				AV48SDTFiltrosFilaIntercambio.gxTpr_Tipo = AV19FiltroTipo;
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV48SDTFiltrosFilaIntercambio", AV48SDTFiltrosFilaIntercambio);
			}
		}

		/// <summary>
		/// Loads the total count and one page of queue rows for the current filters.
		/// </summary>
		protected void S142( )
		{
			/* 'CONSULTAR' Routine */
			returnInSub = false;
			// The list and count are cleared first, so a failed validation below leaves the grid
			// empty with a count of 0.
			AV46SDTFilaIntercambioConsulta.Clear();
			AV10Cont = 0;
			AssignAttri("", false, "AV10Cont", StringUtil.LTrimStr( (decimal)(AV10Cont), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10Cont), "ZZZZZZZZZ9"), context));
			// At least one of emitter RUC or company code is required; a blank RUC together with
			// code 0 stops the query with a message.
			if ( ( (String.IsNullOrEmpty(StringUtil.RTrim( AV18FiltroRUCEmisor))) ) && ( 0 == AV14FiltroEmpCodigo ) )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Es necesario informar un RUT y/o el código de la sucursal para realizar la consulta.", 3, "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else if ( AV17FiltroFechaInicial > AV16FiltroFechaFinal )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Fecha inicial no puede ser mayor que fecha final.", 3, "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				/* Execute user subroutine: 'INSTANCIARSDTFILTROCONSULTAFILA' */
				S202 ();
				if (returnInSub) return;
				// AV31isNuvem chooses between the 055 and 050 data providers for both the count
				// and the page; the count is the number of items returned.
				AV47SDTFilaIntercambioConsultaCount = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "");
				if ( AV31isNuvem )
				{
					GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3 = AV47SDTFilaIntercambioConsultaCount;
					new dp_tnuc055filacount(context ).execute(  AV48SDTFiltrosFilaIntercambio, out  GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3) ;
					AV47SDTFilaIntercambioConsultaCount = GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3;
				}
				else
				{
					GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3 = AV47SDTFilaIntercambioConsultaCount;
					new dp_tnuc050filacount(context ).execute(  AV48SDTFiltrosFilaIntercambio, out  GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3) ;
					AV47SDTFilaIntercambioConsultaCount = GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3;
				}
				AV10Cont = AV47SDTFilaIntercambioConsultaCount.Count;
				AssignAttri("", false, "AV10Cont", StringUtil.LTrimStr( (decimal)(AV10Cont), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vCONT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV10Cont), "ZZZZZZZZZ9"), context));
				// The page is fetched only when the count is nonzero; AV37PagAtual is cast from
				// long to int for the call and AV36Mostrando2 is passed with it.
				if ( ! (0==AV10Cont) )
				{
					AV46SDTFilaIntercambioConsulta = new GXBaseCollection<SdtSDTFilaIntercambioConsulta_Item>( context, "Item", "");
					if ( AV31isNuvem )
					{
						GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3 = AV46SDTFilaIntercambioConsulta;
						new dp_tnuc055fila(context ).execute(  AV48SDTFiltrosFilaIntercambio,  AV36Mostrando2,  (int)(AV37PagAtual), out  GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3) ;
						AV46SDTFilaIntercambioConsulta = GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3;
					}
					else
					{
						GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3 = AV46SDTFilaIntercambioConsulta;
						new dp_tnuc050fila(context ).execute(  AV48SDTFiltrosFilaIntercambio,  AV36Mostrando2,  (int)(AV37PagAtual), out  GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3) ;
						AV46SDTFilaIntercambioConsulta = GXt_objcol_SdtSDTFilaIntercambioConsulta_Item3;
					}
				}
			}
		}

		/// <summary>
		/// Picks one of three messages from the counters set by E11J32. For example, 5 selected
		/// with 0 enqueued, 2 blocked and 3 errors gives "Ningún XML fue reenviado. Bloqueados: 2 -
		/// Con error: 3".
		/// </summary>
		protected void S192( )
		{
			/* 'MENSAGENSREENVIO' Routine */
			returnInSub = false;
			if ( 0 == AV42qtdSelecionados )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "¡No hay XML seleccionados!", 3, "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else if ( 0 == AV39qtdEnfileirados )
			{
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Ningún XML fue reenviado. Bloqueados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV38qtdBloqueados), 8, 0))+" - Con error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40qtdErro), 8, 0)), 3, "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
			else
			{
				// Reached only when at least one row was enqueued; this message is sent with level
				// 1 instead of the 3 used by the other two.
				GXt_char2 = "";
				new pnuc037(context ).execute(  "Reenviados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV39qtdEnfileirados), 8, 0)), 1, "", out  GXt_char2) ;
				lblTxtmensagem_Caption = GXt_char2;
				AssignProp("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption, true);
			}
		}
	}
}
