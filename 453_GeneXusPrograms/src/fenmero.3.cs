/*
 * Fills the Grid1 grid with CFE rows that match the screen's filter variables and works out how
 * many pages those rows span. RF0A2 sets the container's display properties, builds a paging
 * window from GRID1_nFirstRecordOnPage and subGrid1_Recordsperpage, and runs cursor H000A2 with
 * all filter values. It then copies each fetched row into the A attributes and calls E700A2 once
 * per row. Paging state is shared with the rest of the class through fields such as
 * GRID1_nFirstRecordOnPage, GRID1_nCurrentRecord, GRID1_nEOF and GRID1_nRecordCount.
 * subGrid1_Pagecount reads the total record count and rounds up to whole pages.
 */
using GeneXus.Cryptography;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Management;
using GeneXus.Resources;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class fenmero : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Rebuilds the grid for the current page. The query runs only when the guard below passes;
		/// otherwise only the container properties are set. nGXsfl_522_Refreshing is 1 for the
		/// whole run and is reset to 0 at the end.
		/// </summary>
		protected void RF0A2( )
		{
			// In an Ajax call the rows already in the container are cleared, so rows from an
			// earlier response are not kept alongside the refreshed ones.
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 522;
			// E710A2 runs before the row index is reset to 1 and before any container property is
			// set.
			E710A2 ();
			nGXsfl_522_idx = 1;
			// Builds the four-character row index string from the numeric index. For example, 1
			// becomes "1" and is then left-padded to "0001".
			sGXsfl_522_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_522_idx), 4, 0), 4, "0");
			// Called after the index string is built, so it works with row index "0001".
			SubsflControlProps_5222( ) ;
			nGXsfl_522_Refreshing = 1;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "Grid tab_master");
			// Numbers go to the client as trimmed text. NToC(0, 4, 0, ".", "") padded to length 4
			// gives "   0", and LTrim leaves "0".
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Borderwidth), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Width), 9, 0, ".", "")));
			// The page size comes from subGrid1_Recordsperpage, the same value used for the paging
			// bounds and the loop limit below.
			Grid1Container.PageSize = subGrid1_Recordsperpage( );
			// RTrim makes a wjLoc that holds only spaces count as empty. When wjLoc has other text
			// or nUserReturn is 1, no query runs and WB0A0 is not called from here.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				// The control properties are set again inside the guarded branch, just before the
				// rows are produced.
				SubsflControlProps_5222( ) ;
				// Sets the 1-based first row of the window. With subGrid1_Rows 0 the window always
				// starts at 1. Otherwise it is GRID1_nFirstRecordOnPage + 1, so with a first
				// record of 20 it is 21.
				GXPagingFrom2 = (int)(((subGrid1_Rows==0) ? 0 : GRID1_nFirstRecordOnPage)+1);
				// Sets the upper paging bound. With subGrid1_Rows 0 it is fixed at 10000.
				// Otherwise it is the first record plus rows per page plus 1, so a first record of
				// 20 with 10 per page gives 31.
				GXPagingTo2 = (int)((subGrid1_Rows==0) ? 10000 : (((subGrid1_Rows==0) ? 0 : GRID1_nFirstRecordOnPage)+subGrid1_Recordsperpage()+1));
				// Passes the filter values and the row attributes to dynParam, together with an
				// int array. When adding or removing a filter, keep the value list and the int
				// array in the same order.
				pr_default.dynParam(0, new Object[]{ new Object[]{
				                                     AV150isTemAcessoFENMERO_USU ,
				                                     AV22CfeNumero ,
				                                     AV56CfeNumeroFim ,
				                                     AV23CfeSerie ,
				                                     AV24CfeTipo ,
				                                     AV27DataIni ,
				                                     AV148FilDatEmiAss ,
				                                     AV28DataFim ,
				                                     AV187CFERcpNroDocumento ,
				                                     AV25CFErcpRazSocial ,
				                                     AV133CFETotMntPagar ,
				                                     AV136CFETotMntPagarFinal ,
				                                     AV134CFETotTipMoeda ,
				                                     AV110CFEPdeCodigo ,
				                                     AV178CFENumReferencia ,
				                                     AV38filtro_StatusCFE1 ,
				                                     AV39filtro_StatusCFE2 ,
				                                     AV40filtro_StatusCFE3 ,
				                                     AV41filtro_StatusCFE4 ,
				                                     AV42filtro_StatusCFE5 ,
				                                     AV43filtro_StatusCFE6 ,
				                                     AV57filtro_StatusCFE9 ,
				                                     AV192TipIntWebService ,
				                                     AV193TipIntCBD ,
				                                     AV194TipIntDigitacao ,
				                                     AV195TipIntEmissaoOffline ,
				                                     AV196TipIntImportado ,
				                                     AV147Filtro_NecessitaInteracao ,
				                                     AV140filtro_StatusAcuseEnviado ,
				                                     AV141filtro_StatusAcuseRecebidoPorReceptor ,
				                                     AV142filtro_StatusAcuseConfirmado ,
				                                     AV143filtro_StatusAcuseRejeitado ,
				                                     AV144filtro_StatusAcuseNaoEnviado ,
				                                     AV174filtro_StatusAcuseNaoEnviadoSemEmail ,
				                                     AV62filtro_TpComprovante_eTicket ,
				                                     AV63filtro_TpComprovante_NCeTicket ,
				                                     AV64filtro_TpComprovante_NDeTicket ,
				                                     AV65filtro_TpComprovante_eFactura ,
				                                     AV66filtro_TpComprovante_NCeFactura ,
				                                     AV67filtro_TpComprovante_NDeFactura ,
				                                     AV68filtro_TpComprovante_eRemito ,
				                                     AV69filtro_TpComprovante_eResguardo ,
				                                     AV94filtro_TpComprovante_eFacturaExp ,
				                                     AV95filtro_TpComprovante_NCeFacturaExp ,
				                                     AV96filtro_TpComprovante_NDeFacturaExp ,
				                                     AV97filtro_TpComprovante_eRemitoExp ,
				                                     AV113filtro_TpComprovante_eTicketCtaAj ,
				                                     AV114filtro_TpComprovante_NCeTicketCtaAj ,
				                                     AV115filtro_TpComprovante_NDeTicketCtaAj ,
				                                     AV116filtro_TpComprovante_eFacturaCtaAj ,
				                                     AV117filtro_TpComprovante_NCeFacturaCtaAj ,
				                                     AV118filtro_TpComprovante_NDeFacturaCtaAj ,
				                                     AV70filtro_TpComprovante_eTicketCnt ,
				                                     AV71filtro_TpComprovante_NCeTicketCnt ,
				                                     AV72filtro_TpComprovante_NDeTicketCnt ,
				                                     AV73filtro_TpComprovante_eFacturaCnt ,
				                                     AV74filtro_TpComprovante_NCeFacturaCnt ,
				                                     AV75filtro_TpComprovante_NDeFacturaCnt ,
				                                     AV76filtro_TpComprovante_eRemitoCnt ,
				                                     AV77filtro_TpComprovante_eResguardoCnt ,
				                                     AV98filtro_TpComprovante_eFacturaExpCnt ,
				                                     AV99filtro_TpComprovante_NCeFacturaExpCnt ,
				                                     AV100filtro_TpComprovante_NDeFacturaExpCnt ,
				                                     AV101filtro_TpComprovante_eRemitoExpCnt ,
				                                     AV119filtro_TpComprovante_eTicketCtaAjCnt ,
				                                     AV120filtro_TpComprovante_NCeTicketCtaAjCnt ,
				                                     AV121filtro_TpComprovante_NDeTicketCtaAjCnt ,
				                                     AV122filtro_TpComprovante_eFacturaCtaAjCnt ,
				                                     AV123filtro_TpComprovante_NCeFacturaCtaAjCnt ,
				                                     AV124filtro_TpComprovante_NDeFacturaCtaAjCnt ,
				                                     AV164filtro_TpComprovante_eBoleta ,
				                                     AV165filtro_TpComprovante_eBoletaCnt ,
				                                     AV166filtro_TpComprovante_NCeBoleta ,
				                                     AV168filtro_TpComprovante_NDeBoleta ,
				                                     AV169filtro_TpComprovante_NCeBoletaCnt ,
				                                     AV170filtro_TpComprovante_NDeBoletaCnt ,
				                                     AV79filtro_TpComprovante_Normal ,
				                                     AV80filtro_TpComprovante_Contingencia ,
				                                     AV81filtro_TpComprovante_NotaCredito ,
				                                     AV82filtro_TpComprovante_NotaDebito ,
				                                     AV93filtro_TpComprovante_Exportacion ,
				                                     AV112filtro_TpComprovante_CuentaAjena ,
				                                     AV102filtro_TpComprovante_Normal_Tela ,
				                                     AV106filtro_TpComprovante_Contingencia_Tela ,
				                                     AV103filtro_TpComprovante_NotaCredito_Tela ,
				                                     AV104filtro_TpComprovante_NotaDebito_Tela ,
				                                     AV105filtro_TpComprovante_Exportacion_Tela ,
				                                     AV125filtro_TpComprovante_CuentaAjena_Tela ,
				                                     AV84filtro_TpComprovante_eTicket_Tela ,
				                                     AV85filtro_TpComprovante_eFactura_Tela ,
				                                     AV86filtro_TpComprovante_eRemito_Tela ,
				                                     AV87filtro_TpComprovante_eResguardo_Tela ,
				                                     AV163filtro_tpComprovante_eBoleta_Tela ,
				                                     A1358CFEUsrCodigo ,
				                                     AV21VariaveisGlobais.gxTpr_Usuariologado ,
				                                     A28CFENumero ,
				                                     A27CFESerie ,
				                                     A26CFEtipo ,
				                                     A32CFEDatEmiss ,
				                                     A448CFEDatAssinatura ,
				                                     A50CFERcpNroDocumento ,
				                                     A51CFERcpRazSocial ,
				                                     A74CFETotMntPagar ,
				                                     A72CFETotMntTotRetido ,
				                                     A57CFETotTipMoeda ,
				                                     A1068CFEPdeCodigo ,
				                                     A499CFENumReferencia ,
				                                     A29CFEStatus ,
				                                     A812CFEOrigem ,
				                                     A1327CFEEnvIntentos ,
				                                     A453CFEStatusAcuse ,
				                                     AV20EmpCodigo ,
				                                     A1EmpCodigo } ,
				                                     new int[]{
				                                     10, 3, 3, 7, 2, 8, 2, 8, 7, 7, 9, 9, 7, 4, 4, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 10, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 4, 10, 4, 3, 7, 2, 8, 8, 7, 10, 7, 9, 9, 7, 4, 10, 4, 2, 2, 4, 10, 2, 4, 4
				                                     }
				});
				// Appends "%" to the right-trimmed company-name filter. For example, "ACME   "
				// becomes "ACME%". The cursor receives this lV copy, while AV25CFErcpRazSocial
				// itself is echoed back to the client unchanged.
				lV25CFErcpRazSocial = StringUtil.Concat( StringUtil.RTrim( AV25CFErcpRazSocial), "%", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25CFErcpRazSocial", AV25CFErcpRazSocial);
				// The currency filter gets the same treatment: it is trimmed and "%" is appended,
				// and only the lV copy goes to the cursor.
				lV134CFETotTipMoeda = StringUtil.Concat( StringUtil.RTrim( AV134CFETotTipMoeda), "%", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV134CFETotTipMoeda", AV134CFETotTipMoeda);
				/* Using cursor H000A2 */
				pr_default.execute(0, new Object[] {AV20EmpCodigo, AV21VariaveisGlobais.gxTpr_Usuariologado, AV22CfeNumero, AV56CfeNumeroFim, AV23CfeSerie, AV24CfeTipo, AV27DataIni, AV28DataFim, AV27DataIni, AV28DataFim, AV187CFERcpNroDocumento, lV25CFErcpRazSocial, AV133CFETotMntPagar, AV133CFETotMntPagar, AV136CFETotMntPagarFinal, AV136CFETotMntPagarFinal, lV134CFETotTipMoeda, AV110CFEPdeCodigo, AV178CFENumReferencia, AV38filtro_StatusCFE1, AV39filtro_StatusCFE2, AV40filtro_StatusCFE3, AV41filtro_StatusCFE4, AV42filtro_StatusCFE5, AV43filtro_StatusCFE6, AV57filtro_StatusCFE9, AV192TipIntWebService, AV193TipIntCBD, AV194TipIntDigitacao, AV195TipIntEmissaoOffline, AV196TipIntImportado, AV140filtro_StatusAcuseEnviado, AV141filtro_StatusAcuseRecebidoPorReceptor, AV142filtro_StatusAcuseConfirmado, AV143filtro_StatusAcuseRejeitado, AV144filtro_StatusAcuseNaoEnviado, AV174filtro_StatusAcuseNaoEnviadoSemEmail, AV62filtro_TpComprovante_eTicket, AV63filtro_TpComprovante_NCeTicket, AV64filtro_TpComprovante_NDeTicket, AV65filtro_TpComprovante_eFactura, AV66filtro_TpComprovante_NCeFactura, AV67filtro_TpComprovante_NDeFactura, AV68filtro_TpComprovante_eRemito, AV69filtro_TpComprovante_eResguardo, AV94filtro_TpComprovante_eFacturaExp, AV95filtro_TpComprovante_NCeFacturaExp, AV96filtro_TpComprovante_NDeFacturaExp, AV97filtro_TpComprovante_eRemitoExp, AV113filtro_TpComprovante_eTicketCtaAj, AV114filtro_TpComprovante_NCeTicketCtaAj, AV115filtro_TpComprovante_NDeTicketCtaAj, AV116filtro_TpComprovante_eFacturaCtaAj, AV117filtro_TpComprovante_NCeFacturaCtaAj, AV118filtro_TpComprovante_NDeFacturaCtaAj, AV70filtro_TpComprovante_eTicketCnt, AV71filtro_TpComprovante_NCeTicketCnt, AV72filtro_TpComprovante_NDeTicketCnt, AV73filtro_TpComprovante_eFacturaCnt, AV74filtro_TpComprovante_NCeFacturaCnt, AV75filtro_TpComprovante_NDeFacturaCnt, AV76filtro_TpComprovante_eRemitoCnt, AV77filtro_TpComprovante_eResguardoCnt, AV98filtro_TpComprovante_eFacturaExpCnt, AV99filtro_TpComprovante_NCeFacturaExpCnt, AV100filtro_TpComprovante_NDeFacturaExpCnt, AV101filtro_TpComprovante_eRemitoExpCnt, AV119filtro_TpComprovante_eTicketCtaAjCnt, AV120filtro_TpComprovante_NCeTicketCtaAjCnt, AV121filtro_TpComprovante_NDeTicketCtaAjCnt, AV122filtro_TpComprovante_eFacturaCtaAjCnt, AV123filtro_TpComprovante_NCeFacturaCtaAjCnt, AV124filtro_TpComprovante_NDeFacturaCtaAjCnt, AV164filtro_TpComprovante_eBoleta, AV165filtro_TpComprovante_eBoletaCnt, AV166filtro_TpComprovante_NCeBoleta, AV168filtro_TpComprovante_NDeBoleta, AV169filtro_TpComprovante_NCeBoletaCnt, AV170filtro_TpComprovante_NDeBoletaCnt, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
				// Resets the row index to 1 before the first fetched row, so the rows produced by
				// E700A2 are numbered from the start of the page.
				nGXsfl_522_idx = 1;
				// The loop stops when the cursor status is 101, the value the code treats as end
				// of data (see GRID1_nEOF below). It also stops when a page limit applies and
				// GRID1_nCurrentRecord reaches the rows per page. With subGrid1_Rows 0 only the
				// end of data stops it. GRID1_nCurrentRecord is not changed anywhere in this
				// method.
				while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid1_Rows == 0 ) || ( GRID1_nCurrentRecord < subGrid1_Recordsperpage( ) ) ) )
				{
					// Each column of the current row is read from element 0 of its H000A2 buffer
					// into the matching A attribute. Many of them are also sent to the client as
					// Ajax attribute updates.
					A453CFEStatusAcuse = H000A2_A453CFEStatusAcuse[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A453CFEStatusAcuse", StringUtil.LTrimStr( (decimal)(A453CFEStatusAcuse), 2, 0));
					A812CFEOrigem = H000A2_A812CFEOrigem[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A812CFEOrigem", StringUtil.Str( (decimal)(A812CFEOrigem), 1, 0));
					A499CFENumReferencia = H000A2_A499CFENumReferencia[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A499CFENumReferencia", StringUtil.LTrimStr( (decimal)(A499CFENumReferencia), 18, 0));
					A1068CFEPdeCodigo = H000A2_A1068CFEPdeCodigo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1068CFEPdeCodigo", StringUtil.LTrimStr( (decimal)(A1068CFEPdeCodigo), 10, 0));
					// Each n-prefixed field receives the null indicator that comes with its
					// column, so the row's null state stays separate from its value.
					n1068CFEPdeCodigo = H000A2_n1068CFEPdeCodigo[0];
					A50CFERcpNroDocumento = H000A2_A50CFERcpNroDocumento[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A50CFERcpNroDocumento", A50CFERcpNroDocumento);
					n50CFERcpNroDocumento = H000A2_n50CFERcpNroDocumento[0];
					A448CFEDatAssinatura = H000A2_A448CFEDatAssinatura[0];
					// Sends the signature date to the client formatted with the "99/99/9999" mask
					// rather than as a raw date.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A448CFEDatAssinatura", context.localUtil.Format(A448CFEDatAssinatura, "99/99/9999"));
					A1358CFEUsrCodigo = H000A2_A1358CFEUsrCodigo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1358CFEUsrCodigo", StringUtil.LTrimStr( (decimal)(A1358CFEUsrCodigo), 10, 0));
					n1358CFEUsrCodigo = H000A2_n1358CFEUsrCodigo[0];
					A1327CFEEnvIntentos = H000A2_A1327CFEEnvIntentos[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1327CFEEnvIntentos", StringUtil.LTrimStr( (decimal)(A1327CFEEnvIntentos), 10, 0));
					n1327CFEEnvIntentos = H000A2_n1327CFEEnvIntentos[0];
					A1189CFETotMntCreditoFiscal = H000A2_A1189CFETotMntCreditoFiscal[0];
					// Money amounts are sent as trimmed text with 18 digits and 2 decimals. They
					// are passed as decimals, with no cast.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1189CFETotMntCreditoFiscal", StringUtil.LTrimStr( A1189CFETotMntCreditoFiscal, 18, 2));
					n1189CFETotMntCreditoFiscal = H000A2_n1189CFETotMntCreditoFiscal[0];
					A72CFETotMntTotRetido = H000A2_A72CFETotMntTotRetido[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A72CFETotMntTotRetido", StringUtil.LTrimStr( A72CFETotMntTotRetido, 18, 2));
					A57CFETotTipMoeda = H000A2_A57CFETotTipMoeda[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57CFETotTipMoeda", A57CFETotTipMoeda);
					A74CFETotMntPagar = H000A2_A74CFETotMntPagar[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74CFETotMntPagar", StringUtil.LTrimStr( A74CFETotMntPagar, 18, 2));
					A1443CFETpoAnulacao = H000A2_A1443CFETpoAnulacao[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1443CFETpoAnulacao", A1443CFETpoAnulacao);
					n1443CFETpoAnulacao = H000A2_n1443CFETpoAnulacao[0];
					A986CFENSU = H000A2_A986CFENSU[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A986CFENSU", StringUtil.LTrimStr( (decimal)(A986CFENSU), 10, 0));
					n986CFENSU = H000A2_n986CFENSU[0];
					A1EmpCodigo = H000A2_A1EmpCodigo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrimStr( (decimal)(A1EmpCodigo), 10, 0));
					// The remaining columns are copied into their attributes without being echoed
					// to the client. These include the company name, emission date, number,
					// series, processing, status and type.
					A51CFERcpRazSocial = H000A2_A51CFERcpRazSocial[0];
					A32CFEDatEmiss = H000A2_A32CFEDatEmiss[0];
					A28CFENumero = H000A2_A28CFENumero[0];
					A27CFESerie = H000A2_A27CFESerie[0];
					A480CFEProcessamento = H000A2_A480CFEProcessamento[0];
					A29CFEStatus = H000A2_A29CFEStatus[0];
					A26CFEtipo = H000A2_A26CFEtipo[0];
					/* Execute user event: E700A2 */
					E700A2 ();
					// Advances the cursor. Without this call the loop would keep handling the same
					// row until the page limit stopped it.
					pr_default.readNext(0);
				}
				// GRID1_nEOF is 1 only when the cursor ran out of rows. If the loop stopped
				// because the page was full, GRID1_nEOF is 0, which leaves room for further pages.
				GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				// Closes cursor 0 once the page is read, so the next refresh starts it again from
				// a fresh execute.
				pr_default.close(0);
				// wbEnd is set to the same grid number as wbStart before WB0A0 is called to finish
				// the output.
				wbEnd = 522;
				WB0A0( ) ;
			}
			// Clears the refreshing flag on both paths, whether or not the guarded query ran.
			nGXsfl_522_Refreshing = 0;
		}

		/// <summary>
		/// Returns the number of pages, rounding up any partial page. For example, 25 records at 10
		/// per page give 25 % 10 = 5, which is not 0, so the result is Int(2.5) + 1 = 3. 20 records
		/// give exactly 2, and 0 records give 0.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			// Stores the count in the GRID1_nRecordCount field as well as using it here, so other
			// members that read that field see this value.
			GRID1_nRecordCount = subGrid1_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
			{
				// The division is done in decimal and then truncated by NumberUtil.Int. When the
				// remainder is zero the quotient is already whole.
				return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount) / (decimal)(subGrid1_Recordsperpage( )))));
			}
			return (int)(NumberUtil.Int( (long)((decimal)(GRID1_nRecordCount) / (decimal)(subGrid1_Recordsperpage( )))) + 1) ;
		}
	}
}
