/*
 * Loads one page of a filtered list of entry records into Grid1 and provides the paging helpers
 * that decide which page is loaded. The helpers only move GRID1_nFirstRecordOnPage, a zero-based
 * record offset; RF5I2 later turns that offset into the cursor's paging bounds. RF5I2 reads each
 * row from cursor 0 into the A-prefixed fields and echoes many of them to the AJAX response. It
 * also records in GRID1_nEOF whether the cursor ran out, which subgrid1_nextpage then checks.
 * subGrid1_Recordcount runs cursor 1 with the same filters to count matching rows for the
 * page-count and last-page math.
 */
using System;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class norvatobkp : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes Grid1 by running the paged query; the query runs only when no redirect
		/// location is pending and nUserReturn is not 1.
		/// </summary>
		protected void RF5I2( )
		{
			/* Grid Component */
			if ( isAjaxCallMode( ) )
			{
				// Rows are cleared only in AJAX mode, so an AJAX refresh replaces rows instead of
				// adding to them.
				Grid1Container.ClearRows();
			}
			// 177 is the same grid number used in the nGXsfl_177 row-index names.
			wbStart = 177;
			/* Execute user event: E265I2 */
			E265I2 ();
			nGXsfl_177_idx = 1;
			// Builds the four-digit row suffix; index 1 becomes "0001".
			sGXsfl_177_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_177_idx), 4, 0), 4, "0");
			SubsflControlProps_1772( ) ;
			// Stays set while the grid loads and is reset at the end, even when the query is
			// skipped.
			nGXsfl_177_Refreshing = 1;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid tab_master");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Sortable), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
			// Gets -1 when subGrid1_Rows is 0, meaning no fixed page size.
			Grid1Container.PageSize = subGrid1_Recordsperpage( );
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_1772( ) ;
				// Converts the zero-based offset to one-based bounds; with 10 rows per page and an
				// offset of 20, From is 21 and To is 20+10+1=31. With subGrid1_Rows 0 the range is
				// 1 to 10000.
				GXPagingFrom2 = (int)(subGrid1_Rows == 0 ? 1 : GRID1_nFirstRecordOnPage+1);
				GXPagingTo2 = (int)(subGrid1_Rows == 0 ? 10000 : GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage()+1);
				// Binds the filter values and current record attributes for cursor 0 before it
				// executes; subGrid1_Recordcount binds the same list for cursor 1, so both lists
				// must change together or the count will not match the rows shown.
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     AV26EntRucEmi ,
				                                     AV109isFiltroErrado ,
				                                     AV27ENTEmiNomComercial ,
				                                     AV106TipoDtaFiltro ,
				                                     AV119isFiltroChavesCFE ,
				                                     AV29EntNumero ,
				                                     AV30Entserie ,
				                                     AV105EntTipo ,
				                                     AV81ENTStatusRespuesta ,
				                                     AV71ENTStatusAcuseDGI ,
				                                     AV87EntNSUIni ,
				                                     AV88EntNSUFim ,
				                                     AV100EntEstado ,
				                                     A282EntRutEmi ,
				                                     A297EntEmiNomComercial ,
				                                     A289EntFchEmis ,
				                                     AV117FilDataInicial ,
				                                     AV118FilDataFinal ,
				                                     A1355EntDtaHraImportacao ,
				                                     A288EntFchHorFirma ,
				                                     A286EntNumero ,
				                                     A285EntSerie ,
				                                     A284EntTipo ,
				                                     A932EntEstRespuesta ,
				                                     A906EntEstSobre ,
				                                     A931EntNSU ,
				                                     A1088EntEstado ,
				                                     AV6VariaveisGlobais.gxTpr_Rucempresa ,
				                                     A156EmpRuc } ,
				                                     new int[]{
				                                     7, 10, 7, 2, 10, 3, 7, 2, 2, 7, 4, 4, 2, 7, 7, 8, 8, 8, 8, 10, 8, 3, 7, 2, 2, 10, 7, 4, 10, 2, 10, 7, 7
				                                     }
				});
				// Adds a trailing % wildcard to the trimmed trade-name filter so it can be matched
				// as a prefix pattern.
				lV27ENTEmiNomComercial = StringUtil.Concat( StringUtil.RTrim( AV27ENTEmiNomComercial), "%", "");
				// Sends the user's filter text back unchanged, not the wildcard version.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27ENTEmiNomComercial", AV27ENTEmiNomComercial);
				/* Using cursor H005I2 */
				pr_default.execute(0, new Object[] {AV6VariaveisGlobais.gxTpr_Rucempresa, AV26EntRucEmi, lV27ENTEmiNomComercial, AV117FilDataInicial, AV118FilDataFinal, AV117FilDataInicial, AV118FilDataFinal, AV117FilDataInicial, AV118FilDataFinal, AV29EntNumero, AV30Entserie, AV105EntTipo, AV81ENTStatusRespuesta, AV71ENTStatusAcuseDGI, AV87EntNSUIni, AV88EntNSUFim, AV100EntEstado, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
				nGXsfl_177_idx = 1;
				// Reads until the cursor reports end of data (status 101) or, when a page size is
				// set, until GRID1_nCurrentRecord reaches it.
				while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < subGrid1_Recordsperpage( ) ) ) )
				{
					// Copies the current row from the cursor's index-0 buffers; each n-prefixed
					// field is the null flag for the attribute assigned next to it.
					A156EmpRuc = H005I2_A156EmpRuc[0];
					A193RepCodigo = H005I2_A193RepCodigo[0];
					// Only some fields are echoed to the client; fields such as A934EntFrmValida
					// and A282EntRutEmi are assigned but not sent.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193RepCodigo", StringUtil.LTrimStr( (decimal)(A193RepCodigo), 10, 0));
					n193RepCodigo = H005I2_n193RepCodigo[0];
					A288EntFchHorFirma = H005I2_A288EntFchHorFirma[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A288EntFchHorFirma", context.localUtil.TToC( A288EntFchHorFirma, 8, 8, 0, 3, "/", ":", " "));
					A1355EntDtaHraImportacao = H005I2_A1355EntDtaHraImportacao[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1355EntDtaHraImportacao", context.localUtil.TToC( A1355EntDtaHraImportacao, 8, 5, 0, 3, "/", ":", " "));
					n1355EntDtaHraImportacao = H005I2_n1355EntDtaHraImportacao[0];
					A297EntEmiNomComercial = H005I2_A297EntEmiNomComercial[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A297EntEmiNomComercial", A297EntEmiNomComercial);
					A1088EntEstado = H005I2_A1088EntEstado[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1088EntEstado", StringUtil.LTrimStr( (decimal)(A1088EntEstado), 2, 0));
					n1088EntEstado = H005I2_n1088EntEstado[0];
					A906EntEstSobre = H005I2_A906EntEstSobre[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906EntEstSobre", A906EntEstSobre);
					A1196EntTotMntCreditoFiscal = H005I2_A1196EntTotMntCreditoFiscal[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1196EntTotMntCreditoFiscal", StringUtil.LTrimStr( A1196EntTotMntCreditoFiscal, 18, 2));
					A329EntTotMntTotRetenido = H005I2_A329EntTotMntTotRetenido[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329EntTotMntTotRetenido", StringUtil.LTrimStr( A329EntTotMntTotRetenido, 18, 2));
					A315EntTotTipMoneda = H005I2_A315EntTotTipMoneda[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315EntTotTipMoneda", A315EntTotTipMoneda);
					A331EntTotMntPagar = H005I2_A331EntTotMntPagar[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A331EntTotMntPagar", StringUtil.LTrimStr( A331EntTotMntPagar, 18, 2));
					A1389EntEstRespondido = H005I2_A1389EntEstRespondido[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1389EntEstRespondido", A1389EntEstRespondido);
					A934EntFrmValida = H005I2_A934EntFrmValida[0];
					n934EntFrmValida = H005I2_n934EntFrmValida[0];
					A932EntEstRespuesta = H005I2_A932EntEstRespuesta[0];
					n932EntEstRespuesta = H005I2_n932EntEstRespuesta[0];
					A308EntRcpNroDocumento = H005I2_A308EntRcpNroDocumento[0];
					A835EntIdRespuesta = H005I2_A835EntIdRespuesta[0];
					n835EntIdRespuesta = H005I2_n835EntIdRespuesta[0];
					A836EntIdEmisor = H005I2_A836EntIdEmisor[0];
					n836EntIdEmisor = H005I2_n836EntIdEmisor[0];
					A283EntCodDGISucursal = H005I2_A283EntCodDGISucursal[0];
					A301EntEmiCorreo = H005I2_A301EntEmiCorreo[0];
					A284EntTipo = H005I2_A284EntTipo[0];
					A931EntNSU = H005I2_A931EntNSU[0];
					n931EntNSU = H005I2_n931EntNSU[0];
					A296EntEmiRazSocial = H005I2_A296EntEmiRazSocial[0];
					A282EntRutEmi = H005I2_A282EntRutEmi[0];
					A289EntFchEmis = H005I2_A289EntFchEmis[0];
					A286EntNumero = H005I2_A286EntNumero[0];
					A285EntSerie = H005I2_A285EntSerie[0];
					/* Execute user event: E255I2 */
					E255I2 ();
					// Advances the cursor after the row event has used the current values.
					pr_default.readNext(0);
				}
				// GRID1_nEOF becomes 1 only if the cursor reached the end; a loop that stops on
				// page size leaves it 0, and subgrid1_nextpage relies on this.
				GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				// Cursor 0 is closed before rendering so it can be reopened on the next refresh.
				pr_default.close(0);
				wbEnd = 177;
				WB5I0( ) ;
			}
			nGXsfl_177_Refreshing = 0;
		}

		/// <summary>
		/// Rounds up: 25 records at 10 per page gives 25%10=5, so Int(2.5)+1 = 3 pages; 30 records
		/// gives exactly 3.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			GRID1_nRecordCount = subGrid1_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))));
			}
			return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))) + 1);
		}

		/// <summary>
		/// Runs a separate counting query on cursor 1 with the same filters but no paging bounds.
		/// </summary>
		protected int subGrid1_Recordcount( )
		{
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV26EntRucEmi ,
			                                     AV109isFiltroErrado ,
			                                     AV27ENTEmiNomComercial ,
			                                     AV106TipoDtaFiltro ,
			                                     AV119isFiltroChavesCFE ,
			                                     AV29EntNumero ,
			                                     AV30Entserie ,
			                                     AV105EntTipo ,
			                                     AV81ENTStatusRespuesta ,
			                                     AV71ENTStatusAcuseDGI ,
			                                     AV87EntNSUIni ,
			                                     AV88EntNSUFim ,
			                                     AV100EntEstado ,
			                                     A282EntRutEmi ,
			                                     A297EntEmiNomComercial ,
			                                     A289EntFchEmis ,
			                                     AV117FilDataInicial ,
			                                     AV118FilDataFinal ,
			                                     A1355EntDtaHraImportacao ,
			                                     A288EntFchHorFirma ,
			                                     A286EntNumero ,
			                                     A285EntSerie ,
			                                     A284EntTipo ,
			                                     A932EntEstRespuesta ,
			                                     A906EntEstSobre ,
			                                     A931EntNSU ,
			                                     A1088EntEstado ,
			                                     AV6VariaveisGlobais.gxTpr_Rucempresa ,
			                                     A156EmpRuc } ,
			                                     new int[]{
			                                     7, 10, 7, 2, 10, 3, 7, 2, 2, 7, 4, 4, 2, 7, 7, 8, 8, 8, 8, 10, 8, 3, 7, 2, 2, 10, 7, 4, 10, 2, 10, 7, 7
			                                     }
			});
			lV27ENTEmiNomComercial = StringUtil.Concat( StringUtil.RTrim( AV27ENTEmiNomComercial), "%", "");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27ENTEmiNomComercial", AV27ENTEmiNomComercial);
			/* Using cursor H005I3 */
			pr_default.execute(1, new Object[] {AV6VariaveisGlobais.gxTpr_Rucempresa, AV26EntRucEmi, lV27ENTEmiNomComercial, AV117FilDataInicial, AV118FilDataFinal, AV117FilDataInicial, AV118FilDataFinal, AV117FilDataInicial, AV118FilDataFinal, AV29EntNumero, AV30Entserie, AV105EntTipo, AV81ENTStatusRespuesta, AV71ENTStatusAcuseDGI, AV87EntNSUIni, AV88EntNSUFim, AV100EntEstado});
			// The count comes back as a single value in the first buffer slot.
			GRID1_nRecordCount = H005I3_AGRID1_nRecordCount[0];
			// Closing cursor 1 lets it be run again by each paging helper that asks for the count.
			pr_default.close(1);
			return (int)(GRID1_nRecordCount) ;
		}

		/// <summary>
		/// subGrid1_Rows times one; any value of 0 or less gives -1.
		/// </summary>
		protected int subGrid1_Recordsperpage( )
		{
			if ( subGrid1_Rows > 0 )
			{
				return subGrid1_Rows*1 ;
			}
			else
			{
				return -1 ;
			}
		}

		/// <summary>
		/// With offset 20 and 10 per page, Int(2.0)+1 = page 3.
		/// </summary>
		protected int subGrid1_Currentpage( )
		{
			return (int)((NumberUtil.Int( (long)((decimal)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_Recordsperpage( ))))) + 1)) ;
		}

		/// <summary>
		/// Returns to the first page by resetting the offset to 0; the rows change only on the next
		/// refresh.
		/// </summary>
		protected short subgrid1_firstpage( )
		{
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Recounts first, then advances only when the count is at least one page and the last read
		/// did not hit end of data. It returns 2 when it cannot move, or when GRID1_nEOF is already
		/// set.
		/// </summary>
		protected short subgrid1_nextpage( )
		{
			GRID1_nRecordCount = subGrid1_Recordcount( );
			// Example: 25 records, offset 10, 10 per page, GRID1_nEOF 0 moves the offset to 20 and
			// returns 0.
			if ( ( GRID1_nRecordCount >= subGrid1_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Steps back one page if at least a full page lies before the offset: offset 20 becomes
		/// 10. Offset 5 stays unchanged and returns 2.
		/// </summary>
		protected short subgrid1_previouspage( )
		{
			if ( GRID1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Sets the offset to the start of the final page: 25 records at 10 per page gives 25-5=20,
		/// and 30 records gives 30-10=20. With 8 records, which is not more than a page, the offset
		/// becomes 0.
		/// </summary>
		protected short subgrid1_lastpage( )
		{
			GRID1_nRecordCount = subGrid1_Recordcount( );
			if ( GRID1_nRecordCount > subGrid1_Recordsperpage( ) )
			{
				if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_Recordsperpage( ));
				}
				else
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))));
				}
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Page numbers are one-based: page 3 at 10 per page gives offset 20. Zero or a negative
		/// number falls back to the first page. The result is always 0, and the number is not
		/// checked against the page count.
		/// </summary>
		protected int subgrid1_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return (int)(0) ;
		}
	}
}
