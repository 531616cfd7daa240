/*
 * Handles the paging and filter events of a web-service list page and writes the nested HTML
 * tables around its grid and pager. Each paging handler moves the grid through a subgrddados_*
 * call and then sends the current page, the page size and the two filter combos back to the
 * client. S112 prepares the page on its first load and reads saved filters from the web session
 * through S132, while S122 writes them back as JSON under the same session key. The wb_table
 * methods form a chain: each opener writes its table start and calls the next opener, and each
 * closer (suffix 'e') writes the closing tags and calls its parent's closer, so the order of calls
 * gives well-formed nesting.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Procedure;
using GeneXus.Notifications;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using System.Web.UI;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data.NGX;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Cache;
using GeneXus.Reorg;
namespace GeneXus.Programs {
	public partial class pelnora024 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Applies a new page size. It goes back to the first page, takes AV22Mostrando2 as the
		/// grid's row count and records it in the GRDDADOS_Rows hidden field, so the next request
		/// pages with the same size. Starting from the first page means no page number is kept that
		/// the new size may no longer reach.
		/// </summary>
		protected void E13482( )
		{
			/* E13482 Routine */
			returnInSub = false;
			subgrddados_firstpage( ) ;
			subGrddados_Rows = AV22Mostrando2;
			// NToC with six digits and no thousands separator gives, for example, 50 → "50" after
			// LTrim. The row count must fit in six digits.
			GxWebStd.gx_hidden_field( context, "GRDDADOS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrddados_Rows), 6, 0, ".", "")));
			// DoAjaxRefresh asks for the grid to be reloaded, and the lines below still run in
			// this same handler to update the combos.
			context.DoAjaxRefresh();
			// Each combo value is the trimmed Str text of its numeric variable, so the selection
			// is the bare digits. For example, AV24PagAtual = 7 gives Str "   7" and then Trim
			// "7". The widths are 4 for the page, 3 for the page size and 1 for the two filter
			// combos.
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
			// ToJavascriptSource serialises the combo, including the value just set, so the client
			// copy shows the same selection.
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0));
			AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
			cmbavWsvtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
			AssignProp("", false, cmbavWsvtipo_Internalname, "Values", cmbavWsvtipo.ToJavascriptSource(), true);
			cmbavWsvambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
			AssignProp("", false, cmbavWsvambiente_Internalname, "Values", cmbavWsvambiente.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Jumps straight to the page held in AV24PagAtual. Unlike the other paging handlers, it
		/// neither requests a refresh nor sends the combo values again.
		/// </summary>
		protected void E14482( )
		{
			/* E14482 Routine */
			returnInSub = false;
			subgrddados_gotopage( AV24PagAtual) ;
		}

		/// <summary>
		/// Moves to the first page, then refreshes and sends the four combos, so the client shows
		/// the current variables after the move.
		/// </summary>
		protected void E15482( )
		{
			/* E15482 Routine */
			returnInSub = false;
			subgrddados_firstpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0));
			AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
			cmbavWsvtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
			AssignProp("", false, cmbavWsvtipo_Internalname, "Values", cmbavWsvtipo.ToJavascriptSource(), true);
			cmbavWsvambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
			AssignProp("", false, cmbavWsvambiente_Internalname, "Values", cmbavWsvambiente.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Moves to the previous page, leaving any limit at page one to subgrddados_previouspage.
		/// The combo updates repeat those of E15482.
		/// </summary>
		protected void E16482( )
		{
			/* E16482 Routine */
			returnInSub = false;
			subgrddados_previouspage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0));
			AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
			cmbavWsvtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
			AssignProp("", false, cmbavWsvtipo_Internalname, "Values", cmbavWsvtipo.ToJavascriptSource(), true);
			cmbavWsvambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
			AssignProp("", false, cmbavWsvambiente_Internalname, "Values", cmbavWsvambiente.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Moves to the next page. The combo updates repeat those of E15482.
		/// </summary>
		protected void E17482( )
		{
			/* E17482 Routine */
			returnInSub = false;
			subgrddados_nextpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0));
			AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
			cmbavWsvtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
			AssignProp("", false, cmbavWsvtipo_Internalname, "Values", cmbavWsvtipo.ToJavascriptSource(), true);
			cmbavWsvambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
			AssignProp("", false, cmbavWsvambiente_Internalname, "Values", cmbavWsvambiente.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Moves to the last page. The combo updates repeat those of E15482.
		/// </summary>
		protected void E18482( )
		{
			/* E18482 Routine */
			returnInSub = false;
			subgrddados_lastpage( ) ;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			cmbavMostrando2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Mostrando2), 3, 0));
			AssignProp("", false, cmbavMostrando2_Internalname, "Values", cmbavMostrando2.ToJavascriptSource(), true);
			cmbavWsvtipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
			AssignProp("", false, cmbavWsvtipo_Internalname, "Values", cmbavWsvtipo.ToJavascriptSource(), true);
			cmbavWsvambiente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
			AssignProp("", false, cmbavWsvambiente_Internalname, "Values", cmbavWsvambiente.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Does the page's first-load setup once. AV30isVeioDaMesmaTela is false only until this
		/// routine sets it, and every later call just clears the informational caption.
		/// </summary>
		protected void S112( )
		{
			/* 'INICIO' Routine */
			returnInSub = false;
			if ( ! AV30isVeioDaMesmaTela )
			{
				// The informational text is filled only when lblTxbmensagem_Caption is empty, so
				// the two labels written in wb_table1_2_482 don't both carry text.
				if ( StringUtil.StrCmp(lblTxbmensagem_Caption, "") == 0 )
				{
					GXt_char2 = "";
					// pnuc037 returns the text to show through the out slot GXt_char2.
					new pnuc037(context ).execute( "Esas son las URL externas utilizadas por DorraVia. Esté seguro que la comunicación con todos eses links está funcionando y que esté todo liberado en el Firewall.", 4, "", out  GXt_char2) ;
					lblTxbmensageminformativa_Caption = GXt_char2;
					AssignProp("", false, lblTxbmensageminformativa_Internalname, "Caption", lblTxbmensageminformativa_Caption, true);
				}
				else
				{
					lblTxbmensageminformativa_Caption = "";
					AssignProp("", false, lblTxbmensageminformativa_Internalname, "Caption", lblTxbmensageminformativa_Caption, true);
				}
				// The default page size is 50. It is also the baseline that S122 compares
				// AV22Mostrando2 with when it decides whether the filters differ from their
				// defaults.
				AV31QtdRegistrosPorPagina = 50;
				AssignAttri("", false, "AV31QtdRegistrosPorPagina", StringUtil.LTrimStr( (decimal)(AV31QtdRegistrosPorPagina), 3, 0));
				// The hidden gxhash field carries a signed token of the value formatted with "ZZ9"
				// (up to three digits, for example "50") for this context.
				GxWebStd.gx_hidden_field( context, "gxhash_vQTDREGISTROSPORPAGINA", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV31QtdRegistrosPorPagina), "ZZ9"), context));
				// Setting the flag here, and sending it to the client, makes later runs take the
				// else branch.
				AV30isVeioDaMesmaTela = true;
				AssignAttri("", false, "AV30isVeioDaMesmaTela", AV30isVeioDaMesmaTela);
				// A blank or empty session entry means no filters were saved, so the page size
				// falls back to the default. Otherwise S132 restores every filter and the saved
				// size.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV19WebSession.Get("SDTFiltrosTelaWebServices"))) )
				{
					AV22Mostrando2 = AV31QtdRegistrosPorPagina;
					AssignAttri("", false, "AV22Mostrando2", StringUtil.LTrimStr( (decimal)(AV22Mostrando2), 3, 0));
				}
				else
				{
					S132 ();
					// If S132 set returnInSub, this routine would end here too. The shown S132
					// only resets it to false.
					if (returnInSub) return;
				}
			}
			else
			{
				lblTxbmensageminformativa_Caption = "";
				AssignProp("", false, lblTxbmensageminformativa_Internalname, "Caption", lblTxbmensageminformativa_Caption, true);
			}
		}

		/// <summary>
		/// Decides whether to keep the current filters in the web session and, if so, stores them
		/// as JSON under the key that S132 reads.
		/// </summary>
		protected void S122( )
		{
			/* 'SALVAR FILTRO' Routine */
			returnInSub = false;
			// Once a filter set has been saved, it is always overwritten. Returning to the
			// defaults therefore replaces the saved values instead of leaving old ones behind.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV19WebSession.Get("SDTFiltrosTelaWebServices"))) )
			{
				AV29isSalvarFiltro = true;
			}
			else
			{
				// When nothing is saved yet, storing is skipped only if every filter is at its
				// default: code 0, type 0, blank description, environment 0, and a page size equal
				// to AV31QtdRegistrosPorPagina. For example, changing only the page size from 50
				// to 100 causes a save.
				if ( (0==AV15WsvCodigo) && (0==AV28WsvTipo) && String.IsNullOrEmpty(StringUtil.RTrim( AV16WsvDescricao)) && (0==AV17Wsvambiente) && (AV22Mostrando2==AV31QtdRegistrosPorPagina) )
				{
					AV29isSalvarFiltro = false;
				}
				else
				{
					AV29isSalvarFiltro = true;
				}
			}
			if ( AV29isSalvarFiltro )
			{
				// A new object is built each time, so no field from an earlier save carries over.
				AV32SDTFiltrosTelaWebServices = new SdtSDTFiltrosTelaWebServices(context);
				AV32SDTFiltrosTelaWebServices.gxTpr_Filtros.gxTpr_Wsvcodigo = AV15WsvCodigo;
				AV32SDTFiltrosTelaWebServices.gxTpr_Filtros.gxTpr_Wsvtipo = AV28WsvTipo;
				AV32SDTFiltrosTelaWebServices.gxTpr_Filtros.gxTpr_Wsvdescricao = AV16WsvDescricao;
				AV32SDTFiltrosTelaWebServices.gxTpr_Filtros.gxTpr_Wsvambiente = AV17Wsvambiente;
				AV32SDTFiltrosTelaWebServices.gxTpr_Outros.gxTpr_Registrosporpaginagrids = AV22Mostrando2;
				// ToJSonString(false, true) serialises the object. S112 checks the same key and
				// S132 parses it.
				AV19WebSession.Set("SDTFiltrosTelaWebServices", AV32SDTFiltrosTelaWebServices.ToJSonString(false, true));
			}
		}

		/// <summary>
		/// Restores the filters saved by S122. It parses the session JSON into
		/// AV32SDTFiltrosTelaWebServices, then copies each field into its screen variable and sends
		/// each one to the client.
		/// </summary>
		protected void S132( )
		{
			/* 'ULTIMO FILTRO SALVO' Routine */
			returnInSub = false;
			// S112 calls this only when the session entry isn't blank. The parse fills the
			// existing AV32SDTFiltrosTelaWebServices instance, so that instance must not be null
			// here.
			AV32SDTFiltrosTelaWebServices.FromJSonString(AV19WebSession.Get("SDTFiltrosTelaWebServices"), null);
			AV15WsvCodigo = AV32SDTFiltrosTelaWebServices.gxTpr_Filtros.gxTpr_Wsvcodigo;
			// The formats differ per field: up to 10 digits for the code, Str width 1 for type and
			// environment, and 3 for the page size. For example, a code of 1234 is sent as "1234".
			AssignAttri("", false, "AV15WsvCodigo", StringUtil.LTrimStr( (decimal)(AV15WsvCodigo), 10, 0));
			AV28WsvTipo = AV32SDTFiltrosTelaWebServices.gxTpr_Filtros.gxTpr_Wsvtipo;
			AssignAttri("", false, "AV28WsvTipo", StringUtil.Str( (decimal)(AV28WsvTipo), 1, 0));
			AV16WsvDescricao = AV32SDTFiltrosTelaWebServices.gxTpr_Filtros.gxTpr_Wsvdescricao;
			AssignAttri("", false, "AV16WsvDescricao", AV16WsvDescricao);
			AV17Wsvambiente = AV32SDTFiltrosTelaWebServices.gxTpr_Filtros.gxTpr_Wsvambiente;
			AssignAttri("", false, "AV17Wsvambiente", StringUtil.Str( (decimal)(AV17Wsvambiente), 1, 0));
			// The saved page size becomes AV22Mostrando2, which E13482 uses as the grid's row
			// count when it runs.
			AV22Mostrando2 = AV32SDTFiltrosTelaWebServices.gxTpr_Outros.gxTpr_Registrosporpaginagrids;
			AssignAttri("", false, "AV22Mostrando2", StringUtil.LTrimStr( (decimal)(AV22Mostrando2), 3, 0));
		}

		/// <summary>
		/// Opens the outer full-width table. It writes a row with the informational and message
		/// labels, a header row, and then the cell whose content comes from wb_table2_12_482. With
		/// wbgen false nothing is written, but the chain still runs through the same nested
		/// routines.
		/// </summary>
		protected void wb_table1_2_482( bool wbgen )
		{
			if ( wbgen )
			{
				/*   Table start of presentation table */
				sStyleString = "";
				// NumberUtil.Val("100", ".") gives 100 and LTrimStr turns it into "100", so the
				// style becomes " width: 100%;".
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Val( "100", "."), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbmensageminformativa_Internalname, lblTxbmensageminformativa_Caption, "", "", lblTxbmensageminformativa_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA024.htm");
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbmensagem_Internalname, lblTxbmensagem_Caption, "", "", lblTxbmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Lista de Web Services", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "chamada_pag", 0, "", 1, 1, 0, (short)(1), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\" >") ;
				// The cell and row opened here stay open until wb_table2_12_482e closes them.
				wb_table2_12_482( true) ;
			}
			else
			{
				wb_table2_12_482( false) ;
			}
		}

		/// <summary>
		/// Runs after the inner table ends. It opens the grid cell and starts grid 43, and when
		/// wbEnd equals 43 it writes the grid's container data and moves on to the pager tables.
		/// </summary>
		protected void wb_table2_12_482e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td colspan=\"2\"  style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
				GrddadosContainer.SetWrapped(nGXWrapped);
				StartGridControl43( ) ;
			}
			if ( wbEnd == 43 )
			{
				wbEnd = 0;
				// The row count is the row index minus one. For example, an index of 11 gives
				// nRC_GXsfl_43 = 10.
				nRC_GXsfl_43 = (int)(nGXsfl_43_idx-1);
				// A wrapped grid only needs its table and div closed. Otherwise an empty container
				// div is written and the grid is assigned to the Ajax response.
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
					// The full grid source is written as a hidden field only for requests that are
					// neither Ajax nor SPA.
					if (context.isAjaxRequest() || context.isSpaRequest() )
					{
					}
					else
					{
						GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
					}
					// The grid values are always sent: as a hidden field on Ajax or SPA requests,
					// and as a literal input element in the page otherwise.
					if (context.isAjaxRequest() || context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// The pager tables are written with wbgen true only on this path. When wbEnd isn't
				// 43, the chain continues with false and writes nothing.
				wb_table3_53_482( true) ;
			}
			else
			{
				wb_table3_53_482( false) ;
			}
		}

		/// <summary>
		/// Closes the outer table's last cell, row, body and table, then hands on to
		/// wb_table1_2_482e.
		/// </summary>
		protected void wb_table3_53_482e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_482e( true) ;
			}
			else
			{
				wb_table1_2_482e( false) ;
			}
		}

		/// <summary>
		/// Opens the full-width pager wrapper table and a 'paginacao' div, and leaves both open for
		/// wb_table4_57_482e to close.
		/// </summary>
		protected void wb_table3_53_482( bool wbgen )
		{
			if ( wbgen )
			{
				/*   Table start of presentation table */
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Val( "100", "."), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "start", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
				wb_table4_57_482( true) ;
			}
			else
			{
				wb_table4_57_482( false) ;
			}
		}

		/// <summary>
		/// Closes the div and table opened in wb_table3_53_482, then continues outward.
		/// </summary>
		protected void wb_table4_57_482e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_53_482e( true) ;
			}
			else
			{
				wb_table3_53_482e( false) ;
			}
		}

		/// <summary>
		/// Opens a full-width table with a 'total_pag' div, whose content comes from
		/// wb_table5_61_482.
		/// </summary>
		protected void wb_table4_57_482( bool wbgen )
		{
			if ( wbgen )
			{
				/*   Table start of presentation table */
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Val( "100", "."), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "start", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divSection4_Internalname, 1, 0, "px", 0, "px", "total_pag", "start", "top", "", "", "div");
				wb_table5_61_482( true) ;
			}
			else
			{
				wb_table5_61_482( false) ;
			}
		}

		/// <summary>
		/// Closes the 'total_pag' div and starts a second cell with the 'lista_pag' div, which
		/// holds the paging buttons.
		/// </summary>
		protected void wb_table5_61_482e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Div Control */
				GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "lista_pag", "start", "top", "", "", "div");
				wb_table6_81_482( true) ;
			}
			else
			{
				wb_table6_81_482( false) ;
			}
		}

		/// <summary>
		/// Closes the 'lista_pag' div, its cell, and the table opened in wb_table4_57_482.
		/// </summary>
		protected void wb_table6_81_482e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_57_482e( true) ;
			}
			else
			{
				wb_table4_57_482e( false) ;
			}
		}

		/// <summary>
		/// Writes the first-page and previous-page buttons, then opens a cell for the page selector
		/// from wb_table7_87_482.
		/// </summary>
		protected void wb_table6_81_482( bool wbgen )
		{
			if ( wbgen )
			{
				/*   Table start of presentation table */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "classref", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Button */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 84,'',false,'',0)\"";
				ClassString = bttBtn_primeiro_Class;
				StyleString = "";
				// Each button sets grid 43 as the event target (Str(43, 2, 0) gives "43") and
				// raises its quoted event name. Its class and enabled state come from the bttBtn_*
				// fields.
				GxWebStd.gx_button_ctrl( context, bttBtn_primeiro_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(43), 2, 0)+",null);", "Primero", bttBtn_primeiro_Jsonclick, 5, "Primero", "", StyleString, ClassString, 1, bttBtn_primeiro_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PRIMEIRO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA024.htm");
				/* Button */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 85,'',false,'',0)\"";
				ClassString = bttBtn_anterior_Class;
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtn_anterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(43), 2, 0)+",null);", "Atrás", bttBtn_anterior_Jsonclick, 5, "Atrás", "", StyleString, ClassString, 1, bttBtn_anterior_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table7_87_482( true) ;
			}
			else
			{
				wb_table7_87_482( false) ;
			}
		}

		/// <summary>
		/// After the page selector, writes the next-page and last-page buttons and closes the
		/// button table.
		/// </summary>
		protected void wb_table7_87_482e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Button */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 102,'',false,'',0)\"";
				ClassString = bttBtn_proximo_Class;
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtn_proximo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(43), 2, 0)+",null);", "Siguiente", bttBtn_proximo_Jsonclick, 5, "Siguiente", "", StyleString, ClassString, 1, bttBtn_proximo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'PROXIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA024.htm");
				/* Button */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 103,'',false,'',0)\"";
				ClassString = bttBtn_ultimo_Class;
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttBtn_ultimo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(43), 2, 0)+",null);", "Última", bttBtn_ultimo_Jsonclick, 5, "Última", "", StyleString, ClassString, 1, bttBtn_ultimo_Enabled, "standard", "'"+""+"'"+",false,"+"'"+"E\\'ULTIMO\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table6_81_482e( true) ;
			}
			else
			{
				wb_table6_81_482e( false) ;
			}
		}

		/// <summary>
		/// Writes the page indicator: "Página", the page combo bound to AV24PagAtual, "de" and the
		/// total page count, separated by 5px cells.
		/// </summary>
		protected void wb_table7_87_482( bool wbgen )
		{
			if ( wbgen )
			{
				/*   Table start of presentation table */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "tbl_paginacao", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Página", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* ComboBox */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 94,'',false,'" + sGXsfl_43_idx + "',0)\"";
				// Changing the combo raises EVPAGATUAL.CLICK. The onfocus tag carries the current
				// grid row index sGXsfl_43_idx.
				GxWebStd.gx_combobox_ctrl1( context, cmbavPagatual, cmbavPagatual_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0)), 1, cmbavPagatual_Jsonclick, 5, "'"+""+"'"+",false,"+"'"+"EVPAGATUAL.CLICK."+"'", "int", "", 1, cmbavPagatual.Enabled, 1, 0, 0, "em", 0, "", "", "combo_paginacao", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,94);\"", "", true, 1, "HLP_PELNORA024.htm");
				// The combo value is set and serialised again after drawing, so the client copy
				// shows AV24PagAtual.
				cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV24PagAtual), 4, 0));
				AssignProp("", false, cmbavPagatual_Internalname, "Values", (string)(cmbavPagatual.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				context.WriteHtmlText( "de ") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Single line edit */
				TempTags = " " + " onfocus=\"gx.evt.onfocus(this, 99,'',false,'" + sGXsfl_43_idx + "',0)\"";
				// The total page count is formatted with "ZZZ9", up to four digits padded with
				// leading blanks; for example, 12 gives "  12", which LTrim turns into "12".
				// edtavTotalpaginas_Enabled sets whether the box can be edited, and the client
				// checks for an integer on change and on blur.
				GxWebStd.gx_single_line_edit( context, edtavTotalpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25TotalPaginas), 4, 0, ",", "")), StringUtil.LTrim( ((edtavTotalpaginas_Enabled!=0) ? context.localUtil.Format( (decimal)(AV25TotalPaginas), "ZZZ9") : context.localUtil.Format( (decimal)(AV25TotalPaginas), "ZZZ9")))," dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,99);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTotalpaginas_Jsonclick, 0, "", "", "", "", "", 1, edtavTotalpaginas_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 0, -1, 0, true, "", "end", false, "", "HLP_PELNORA024.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table7_87_482e( true) ;
			}
			else
			{
				wb_table7_87_482e( false) ;
			}
		}
	}
}
