/*
 * Writes a PDF printout of the electronic voucher held in an SdtSDTRepImpresa object to the file
 * the caller names. The three public entry points copy their arguments into fields, run the work,
 * and read the result code and message back from fields afterwards. ExecutePrivate prepares the
 * printer, copies header values from the voucher, and sets the per-page limits. It then counts
 * items and works out how many item pages and addenda pages there will be, calling the S-routines
 * between those steps. After each S-routine it checks returnInSub and stops early if set, and a
 * finally block always closes the page, document and printer.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class pcfe024 : GXProcedure
	{
		/// <summary>
		/// A standalone instance builds its own context, loads the data stores into it and marks
		/// itself as the main program.
		/// </summary>
		public pcfe024( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Reuses the caller's context, so no data stores are loaded here and IsMain stays false.
		/// </summary>
		public pcfe024( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The outputs are whatever ExecutePrivate leaves in the result fields; they stay 0 and
		/// empty unless something along the run changes them.
		/// </summary>
		public void execute( SdtSDTRepImpresa aP0_SDTRepImpresa ,
							 String aP1_Filename ,
							 out long aP2_ResultadoCodigo ,
							 out String aP3_ResultadoMsg )
		{
			this.AV207SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV42Filename = aP1_Filename;
			this.AV85ResultadoCodigo = 0 ;
			this.AV86ResultadoMsg = "" ;
			initialize();
			ExecutePrivate();
			aP2_ResultadoCodigo=this.AV85ResultadoCodigo;
			aP3_ResultadoMsg=this.AV86ResultadoMsg;
		}

		/// <summary>
		/// The message goes to the aP3_ResultadoMsg field as the out target and is returned from
		/// AV86ResultadoMsg, which holds the same value after execute.
		/// </summary>
		public String executeUdp( SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  String aP1_Filename ,
								  out long aP2_ResultadoCodigo )
		{
			execute(aP0_SDTRepImpresa, aP1_Filename, out aP2_ResultadoCodigo, out aP3_ResultadoMsg);
			return AV86ResultadoMsg ;
		}

		/// <summary>
		/// Unlike execute, this calls SubmitImpl instead of initialize and ExecutePrivate directly,
		/// and reads the outputs as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   String aP1_Filename ,
								   out long aP2_ResultadoCodigo ,
								   out String aP3_ResultadoMsg )
		{
			this.AV207SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV42Filename = aP1_Filename;
			this.AV85ResultadoCodigo = 0 ;
			this.AV86ResultadoMsg = "" ;
			SubmitImpl();
			aP2_ResultadoCodigo=this.AV85ResultadoCodigo;
			aP3_ResultadoMsg=this.AV86ResultadoMsg;
		}

		protected override void ExecutePrivate( )
		{
			// These first margin and line values only apply until initPrinter succeeds; P_lines is
			// then recomputed from the page height.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			getPrinter().GxClearAttris() ;
			add_metrics( ) ;
			lineHeight = 15;
			PrtOffset = 0;
			gxXPage = (int)(100) ;
			gxYPage = (int)(100) ;
			getPrinter().GxSetDocName( AV42Filename) ;
			getPrinter().GxSetDocFormat( "PDF") ;
			try
			{
				Gx_out = "FIL";
				// If initPrinter fails, this return is still inside the try, so the finally block
				// ends the page, the document and the printer after cleanup has run.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 16834, 11909, 0, 1, 1, 0, 1, 1)) { cleanup(); return; }
				getPrinter().setModal(false) ;
				// With gxYPage 100 and lineHeight 15 this gives 100 - 90 = 10 page lines,
				// replacing the earlier 66 - 6 = 60.
				P_lines = (int)(gxYPage-(lineHeight*6));
				// Starts the current line one past the page line limit.
				Gx_line = (int)(P_lines+1);
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				AV150SDTCFE001 = AV207SDTRepImpresa.gxTpr_Sdtcfe001;
				AV206TabelnorteRia = AV207SDTRepImpresa.gxTpr_Tabela;
				AV156EmpRuc = AV150SDTCFE001.gxTpr_Cfeempruc;
				AV39EmpCodigo = AV150SDTCFE001.gxTpr_Empcodigo;
				AV28CFETipo = AV150SDTCFE001.gxTpr_Cfetipo;
				AV27CFESerie = AV150SDTCFE001.gxTpr_Cfeserie;
				AV21CFENumero = AV150SDTCFE001.gxTpr_Cfenumero;
				AV168CAEDtaVencimento = AV150SDTCFE001.gxTpr_Caedtavencimento;
				AV13CAEId = AV150SDTCFE001.gxTpr_Caeid;
				AV169CAESerie = AV150SDTCFE001.gxTpr_Cfeserie;
				AV170CAENroIni = AV150SDTCFE001.gxTpr_Caenroini;
				AV171CAENroFim = AV150SDTCFE001.gxTpr_Caenrofim;
				// pnuc010 turns the numeric voucher type into the set of type flags (factura,
				// ticket, remito and the rest) that later steps read.
				new pnuc010(context ).execute( AV28CFETipo, out  AV149isFactura, out  AV146isTicket, out  AV147isRemito, out  AV148isResguardo, out  AV191isExportacion, out  AV233isCuentaAjena, out  AV251isBoleta) ;
				AV194CFEExpClaVenta = AV150SDTCFE001.gxTpr_Cfeexpclaventa;
				// The table name string selects the mode: "ent1" sets the entry-voucher flag and
				// "cfe4" sets the preview flag; any other value clears both.
				if ( StringUtil.StrCmp(AV206TabelnorteRia, "ent1") == 0 )
				{
					AV180isCFEEntrada = true;
				}
				else
				{
					AV180isCFEEntrada = false;
				}
				if ( StringUtil.StrCmp(AV206TabelnorteRia, "cfe4") == 0 )
				{
					AV250isPreVisualizacao = true;
				}
				else
				{
					AV250isPreVisualizacao = false;
				}
				AV40EsqAmbiente = AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
				AV165EmpResNumero = AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
				AV166EmpResAno = AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
				AV193ParEndDorraviaWeb = AV207SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
				AV85ResultadoCodigo = 0;
				AV86ResultadoMsg = "";
				// Page capacities in item rows: 24 when everything fits on one page, 26 on the
				// first of several, 25 on the last and 28 on each middle page. The values after
				// them are character widths and line limits for text blocks.
				AV73MaxItensUnicaPg = 24;
				AV71MaxItensPrimeiraPg = 26;
				AV72MaxItensUltimaPg = 25;
				AV70MaxItensPgMeio = 28;
				AV69MaxCharsNomeItem = 40;
				AV139MaxCharsDescricaoItem = 110;
				AV240MaxCharsRazSocialMandante = 79;
				AV117MinReferenciasNormal = 4;
				AV122MaxLinhasReferencias = 10;
				AV126MaxLinhasAdenda = 27;
				AV137MinAdendaMesmaPagina = 4;
				AV138MaxCharsAdendaMesmaPagina = 50;
				AV140MaxCharsAdenda = 110;
				AV201MaxCharsCFETipo = 34;
				AV202MaxCharsCFERefTipDoc = 21;
				AV205MaxCharsReceptorDestacado = 34;
				AV242MaxCharsURLComprobante = 44;
				AV76PaginaAtual = 1;
				AV131PaginaAtualImpresso = AV76PaginaAtual;
				AV100TotalPaginas = 1;
				AV130TotalPaginasImpresso = (short)(NumberUtil.Round( AV100TotalPaginas, 0));
				AV98TotalItens = 0;
				AV243NumeroTotalItens = 0;
				AV244NumeroTotalItensImpressos = 0;
				// The addenda starts out marked for a sheet of its own; the decision further down
				// overwrites this.
				AV11AdendaFolhaExclusiva = "S";
				AV113isPenultimaPagina = false;
				AV248Simbolo = "";
				AV246TotalItensNA = 0;
				// Walks the 1-based item collection and counts items whose unit, trimmed and
				// upper-cased, equals "N/A"; a unit of " n/a " counts as well.
				AV254GXV1 = 1;
				while ( AV254GXV1 <= AV150SDTCFE001.gxTpr_Itens.Count )
				{
					AV151SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV150SDTCFE001.gxTpr_Itens.Item(AV254GXV1));
					if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV151SDTCFE001_Itens.gxTpr_Cfeiteunimedida)), "N/A") == 0 )
					{
						AV246TotalItensNA = (long)(AV246TotalItensNA+1);
					}
					AV254GXV1 = (int)(AV254GXV1+1);
				}
				// When every item is "N/A" the unit column is dropped and the item name width
				// grows from 40 to 50. An empty item list also takes this branch, because 0 equals
				// 0.
				if ( AV150SDTCFE001.gxTpr_Itens.Count == AV246TotalItensNA )
				{
					AV247NaoImprimeUM = true;
					AV69MaxCharsNomeItem = 50;
				}
				else
				{
					AV247NaoImprimeUM = false;
				}
				S111( ) ;
				if (returnInSub) { cleanup(); return; }
				// A total of 25 or 26 items is too many for one page but would fill the first
				// page. The first-page capacity is cut to 24 so the last page gets the rest: 26
				// items become 24 plus 2.
				if ( AV98TotalItens > AV73MaxItensUnicaPg )
				{
					if ( AV98TotalItens <= AV71MaxItensPrimeiraPg )
					{
						AV71MaxItensPrimeiraPg = AV73MaxItensUnicaPg;
					}
				}
				S121( ) ;
				if (returnInSub) { cleanup(); return; }
				// The page count is rounded up. For 80 items, (80 - 26 - 25) / 28 = 1.036, so
				// 3.036 rounds up to 4. For 79 items the division gives exactly 1, so the result
				// stays 3.
				if ( AV98TotalItens <= AV73MaxItensUnicaPg )
				{
					AV100TotalPaginas = 1;
				}
				else if ( AV98TotalItens <= ( AV71MaxItensPrimeiraPg + AV72MaxItensUltimaPg ) )
				{
					AV100TotalPaginas = 2;
				}
				else
				{
					AV100TotalPaginas = (decimal)(2+(AV98TotalItens-AV71MaxItensPrimeiraPg-AV72MaxItensUltimaPg)/ (decimal)(AV70MaxItensPgMeio));
					if ( AV100TotalPaginas > GeneXus.Utils.NumberUtil.Trunc( AV100TotalPaginas, 0) )
					{
						AV100TotalPaginas = NumberUtil.Trunc( AV100TotalPaginas, 0) + 1;
					}
				}
				// AV76PaginaAtual is still 1 here, so this is true only when the total is 2 pages.
				if ( System.Convert.ToDecimal( AV76PaginaAtual) == ( AV100TotalPaginas - 1 ) )
				{
					AV113isPenultimaPagina = true;
				}
				else
				{
					AV113isPenultimaPagina = false;
				}
				// Four or fewer addenda lines always share the last page. Otherwise the surplus
				// over 4 is added to the last page's item rows and compared with its capacity. For
				// example, 1 page, 20 items and 8 addenda lines give 20 + 4 = 24, which is at most
				// 24, so the result is "N".
				if ( AV141LinhasAdendaMesmaPg <= AV137MinAdendaMesmaPagina )
				{
					AV11AdendaFolhaExclusiva = "N";
					AV128TotalPaginasAdenda = 0;
				}
				else
				{
					AV127auxNumeric = (short)(AV141LinhasAdendaMesmaPg-AV137MinAdendaMesmaPagina);
					if ( AV100TotalPaginas == System.Convert.ToDecimal(1) )
					{
						if ( AV98TotalItens+AV127auxNumeric <= AV73MaxItensUnicaPg )
						{
							AV11AdendaFolhaExclusiva = "N";
						}
						else
						{
							AV11AdendaFolhaExclusiva = "S";
						}
					}
					else if ( AV100TotalPaginas == System.Convert.ToDecimal(2) )
					{
						if ( AV98TotalItens-AV71MaxItensPrimeiraPg+AV127auxNumeric <= AV72MaxItensUltimaPg )
						{
							AV11AdendaFolhaExclusiva = "N";
						}
						else
						{
							AV11AdendaFolhaExclusiva = "S";
						}
					}
					else if ( AV98TotalItens-AV71MaxItensPrimeiraPg-(AV100TotalPaginas-2)*AV70MaxItensPgMeio+AV127auxNumeric <= AV72MaxItensUltimaPg )
					{
						AV11AdendaFolhaExclusiva = "N";
					}
					else
					{
						AV11AdendaFolhaExclusiva = "S";
					}
				}
				// Addenda pages are the ceiling of AV62LinhasAdenda / 27. For example, 30 lines
				// give 1.11, so 2 pages, and 54 lines give exactly 2.
				if ( StringUtil.StrCmp(AV11AdendaFolhaExclusiva, "S") == 0 )
				{
					AV129auxFloat = (decimal)(AV62LinhasAdenda/ (decimal)(AV126MaxLinhasAdenda));
					if ( GeneXus.Utils.NumberUtil.Trunc( AV129auxFloat, 0) == AV129auxFloat )
					{
						AV128TotalPaginasAdenda = (short)(NumberUtil.Round( AV129auxFloat, 0));
					}
					else
					{
						AV128TotalPaginasAdenda = (short)(NumberUtil.Trunc( AV129auxFloat, 0)+1);
					}
				}
				else
				{
					AV128TotalPaginasAdenda = 0;
				}
				// The printed page total combines item pages and addenda pages and is truncated to
				// short.
				AV130TotalPaginasImpresso = (short)(AV100TotalPaginas+AV128TotalPaginasAdenda);
				S131( ) ;
				if (returnInSub) { cleanup(); return; }
				S191( ) ;
				if (returnInSub) { cleanup(); return; }
				// H9K0 is called with ToSkip set one past the page line limit.
				ToSkip = (int)(P_lines+1);
				H9K0( true, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
				// Closing the page and the document has its own guard against interruption, so
				// endPrinter runs even if one of them is interrupted.
				try
				{
					getPrinter().GxEndPage() ;
					getPrinter().GxEndDocument() ;
				}
				catch ( ProcessInterruptedException )
				{
				}
				endPrinter();
			}
			cleanup();
		}

		/// <summary>
		/// Fields hold all state shared between ExecutePrivate and the S-routines. Their values
		/// persist on the instance between steps and are not reset except where ExecutePrivate
		/// assigns them.
		/// </summary>
		private short AV28CFETipo ;
		private short AV40EsqAmbiente ;
		private short AV166EmpResAno ;
		private short AV73MaxItensUnicaPg ;
		private short AV71MaxItensPrimeiraPg ;
		private short AV72MaxItensUltimaPg ;
		private short AV70MaxItensPgMeio ;
		private short AV69MaxCharsNomeItem ;
		private short AV139MaxCharsDescricaoItem ;
		private short AV240MaxCharsRazSocialMandante ;
		private short AV117MinReferenciasNormal ;
		private short AV126MaxLinhasAdenda ;
		private short AV137MinAdendaMesmaPagina ;
		private short AV138MaxCharsAdendaMesmaPagina ;
		private short AV140MaxCharsAdenda ;
		private short AV201MaxCharsCFETipo ;
		private short AV202MaxCharsCFERefTipDoc ;
		private short AV205MaxCharsReceptorDestacado ;
		private short AV242MaxCharsURLComprobante ;
		/// <summary>
		/// Current page number; only ever 1 in ExecutePrivate, so it drives the penultimate-page
		/// check.
		/// </summary>
		private short AV76PaginaAtual ;
		private short AV131PaginaAtualImpresso ;
		private short AV130TotalPaginasImpresso ;
		/// <summary>
		/// Item row count read after S111 runs; it drives page-capacity adjustment, page count and
		/// the addenda decision.
		/// </summary>
		private short AV98TotalItens ;
		private short AV243NumeroTotalItens ;
		private int AV244NumeroTotalItensImpressos ;
		/// <summary>
		/// Addenda lines that would go on the same page as the items, compared with the minimum of
		/// 4.
		/// </summary>
		private short AV141LinhasAdendaMesmaPg ;
		private short AV128TotalPaginasAdenda ;
		private short AV127auxNumeric ;
		/// <summary>
		/// Total addenda lines used to size the addenda-only pages at 27 lines each.
		/// </summary>
		private short AV62LinhasAdenda ;
		private short AV64LinhasReceptor ;
		private short AV102TpItensImpressosCFE ;
		private short AV61linhas ;
		private short AV125TotalLinhasItens ;
		private short AV238linhasMandante ;
		private short AV143linhasItemDescricao ;
		private int AV245auxI ;
		private long AV45i ;
		private int AV198countItemRetencoes ;
		private int AV199countItemPercepcoes ;
		private short AV57ItensPaginaAtual ;
		private short AV59linhaAux ;
		private short AV63LinhasCabecalho ;
		private short AV118auxLinhas ;
		private short AV119maxLinhas ;
		private short AV123auxLinhasItens ;
		private short AV124auxLinhasTotais ;
		private short AV33ContadorReferencias ;
		private short AV103UltimoTotalImpresso ;
		private short AV145linhasQuebraAdenda ;
		private short AV132LinhaPaginaAdenda ;
		private short AV209pontoCorte ;
		private short AV210N ;
		private short AV214Corte ;
		private int M_top ;
		private int M_bot ;
		private int Line ;
		private int ToSkip ;
		private int PrtOffset ;
		private int AV21CFENumero ;
		private int AV170CAENroIni ;
		private int AV171CAENroFim ;
		/// <summary>
		/// AV254GXV1 is the 1-based index of the "N/A" counting loop.
		/// </summary>
		private int AV254GXV1 ;
		private int AV255GXV2 ;
		private int AV256GXV3 ;
		private int AV257GXV4 ;
		private int AV258GXV5 ;
		private int AV259GXV6 ;
		private int AV260GXV7 ;
		private int AV261GXV8 ;
		private int Gx_OldLine ;
		private int AV262GXV9 ;
		private int AV263GXV10 ;
		private int AV264GXV11 ;
		private int AV265GXV12 ;
		private int AV267GXV13 ;
		private int AV24CFERefNro ;
		private int AV268GXV14 ;
		private int AV269GXV15 ;
		private int AV270GXV16 ;
		private int AV271GXV17 ;
		private int GX_I ;
		private long AV85ResultadoCodigo ;
		private long AV39EmpCodigo ;
		private long AV13CAEId ;
		private long AV165EmpResNumero ;
		private long AV122MaxLinhasReferencias ;
		/// <summary>
		/// A long counter compared directly with the collection's Count to decide whether units are
		/// printed.
		/// </summary>
		private long AV246TotalItensNA ;
		private long AV112QuantidadeTotais ;
		private long AV120CountReferencias ;
		private long AV66LinhasUtilizadas ;
		/// <summary>
		/// Held as decimal so the division in the page-count formula keeps its fraction until it is
		/// rounded up.
		/// </summary>
		private decimal AV100TotalPaginas ;
		private decimal AV129auxFloat ;
		private decimal AV134CFEIteQuantidade ;
		private decimal AV56ItemValor ;
		private decimal AV20CFEIteValDesconto ;
		private decimal AV19CFEIteValAdicional ;
		private decimal AV15CFEIteRetPercTaxa ;
		private decimal AV101TotalValor ;
		private string AV156EmpRuc ;
		private string AV36DescricaoAdicional ;
		private string AV38EmissorRUC ;
		private string AV236CFEMndCodPais ;
		private string sImgUrl ;
		private string AV78QrCodeBase64 ;
		private string GXt_char2 ;
		private DateTime AV168CAEDtaVencimento ;
		private DateTime AV37EmissaoData ;
		private DateTime AV190CFEDtaVencimento ;
		private DateTime AV107VencimentoData ;
		private DateTime AV22CFERefData ;
		private bool AV149isFactura ;
		private bool AV146isTicket ;
		private bool AV147isRemito ;
		private bool AV148isResguardo ;
		private bool AV191isExportacion ;
		private bool AV233isCuentaAjena ;
		private bool AV251isBoleta ;
		private bool AV180isCFEEntrada ;
		private bool AV250isPreVisualizacao ;
		private bool AV113isPenultimaPagina ;
		private bool AV247NaoImprimeUM ;
		/// <summary>
		/// Set inside the S-routines; ExecutePrivate checks it after each call and, if true, runs
		/// cleanup and returns, still going through finally.
		/// </summary>
		private bool returnInSub ;
		private bool AV217isUniMedida ;
		private bool AV218isDesconto ;
		private bool AV219isAdicional ;
		private string AV185ReceptorEnderecoCompleto ;
		private string AV34dadosEmpresa ;
		private string AV253AuxEmpRepImpLogoBase64 ;
		private string AV42Filename ;
		private string AV86ResultadoMsg ;
		private string AV206TabelnorteRia ;
		private string AV27CFESerie ;
		private string AV169CAESerie ;
		private string AV194CFEExpClaVenta ;
		private string AV193ParEndDorraviaWeb ;
		/// <summary>
		/// Holds "S" when the addenda gets pages of its own and "N" when it shares the last item
		/// page; compared with StrCmp.
		/// </summary>
		private string AV11AdendaFolhaExclusiva ;
		private string AV248Simbolo ;
		private string AV94TextoDestacado ;
		private string AV215CabecalhoExtra1 ;
		private string AV220CabecalhoExtra2 ;
		private string AV222CabecalhoExtra3 ;
		private string AV9Adenda ;
		private string AV29CFETipoDesc ;
		private string AV44FormaPagamento ;
		private string AV31CFETotTipMoeda ;
		private string AV135CFETotTipCambioStr ;
		private string AV84Resolucao ;
		private string AV104UrlDGI ;
		private string AV105urldgi2 ;
		private string AV224urldgi3 ;
		private string AV115FraseIvaAlDia ;
		private string AV90SerieCAE ;
		private string AV226RodLinha01 ;
		private string AV227RodLinha02 ;
		private string AV228RodLinha03 ;
		private string AV230RodLinha04 ;
		private string AV229RodLinha05 ;
		private string AV231RodLinha06 ;
		private string AV232RodLinha07 ;
		private string AV235CFEMndNroDocumento ;
		private string AV237CFEMndRazSocial ;
		private string AV216ValorExtra1 ;
		private string AV52ItemDescricao ;
		private string AV234ItemTotalValorStr ;
		private string AV18CFEIteUniMedida ;
		private string AV50ImprimirSeparador ;
		private string AV208ItemValorTxt ;
		private string AV221ValorExtra2 ;
		private string AV223ValorExtra3 ;
		private string AV89separador_iten_ret_per ;
		private string AV195CFEIteRetPercStr ;
		private string AV196auxCFEIteRetPercStr ;
		private string AV197oldCFEIteRetPercStr ;
		private string AV14CFEIteRetPercCodigo ;
		private string AV181CFEIteRetPercDescricao ;
		private string AV188CFEIteRetPercValSujRetencaoStr ;
		private string AV189CFEIteRetPercValRetencaoStr ;
		private string A40000imgLogo_GXI ;
		private string[] AV35dadosEmpresaVetor ;
		private string AV77Paginacao ;
		private string AV46idQrCode ;
		private string AV67linkDGI ;
		private string AV75Nome ;
		private string AV266Imgqrcode_GXI ;
		private string AV204TextoDestacado_1 ;
		private string AV203TextoDestacado_2 ;
		private string AV80ReceptorEndereco ;
		private string AV252AuxTempDiretorio ;
		private string AV51ImprimiuCabecalhoReferencia ;
		private string[] AV23CFERefMotivo ;
		private string AV178auxVarchar ;
		private string AV26CFERefTipDoc ;
		private string AV25CFERefSerie ;
		private string AV97TextoTotal ;
		private string AV106ValorTotalStr ;
		private string AV211varchar ;
		private string Imglogo ;
		private string AV48imgLogo ;
		private string AV49imgQrCode ;
		private string Imgqrcode ;
		/// <summary>
		/// Out-parameter targets used by executeUdp so it can call execute while returning only the
		/// message.
		/// </summary>
		private long aP2_ResultadoCodigo ;
		private string aP3_ResultadoMsg ;
		/// <summary>
		/// Input voucher wrapper; its Sdtcfe001, Tabela and Empresa parts feed the header fields at
		/// the start of ExecutePrivate.
		/// </summary>
		private SdtSDTRepImpresa AV207SDTRepImpresa ;
		private SdtSDTCFE001 AV150SDTCFE001 ;
		private SdtSDTCFE001_ItensItem AV151SDTCFE001_Itens ;
		private GxSimpleCollection<string> AV96textosReceptor ;
		private GxSimpleCollection<string> AV53ItemDescricaoAdicional ;
		private GxSimpleCollection<string> AV95textos ;
		private GxSimpleCollection<string> AV10AdendaAux ;
		private SdtSDTCFE001_ReferItem AV176SDTCFE001_Refer ;
		private SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem AV88SDTTotaisRepImpressaItem ;
		private SdtSDTCFE001_SubTotItem AV159SDTCFE001_SubTot ;
		private SdtSDTCFE001_DescAdiItem AV162SDTCFE001_DescAdi ;
		private GxSimpleCollection<string> AV239textosMandante ;
		private GxSimpleCollection<string> GXt_objcol_char1 ;
		private GxSimpleCollection<string> AV142TextosItemDescricao ;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV174SDTCFE001_Itens_RetPerc ;
		private SdtMigrateQRCodeUtil AV79MigrateQRCodeUtil ;
		/// <summary>
		/// Collection of total rows, kept next to AV88SDTTotaisRepImpressaItem, which holds the row
		/// currently being handled.
		/// </summary>
		private GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem> AV87SDTTotaisRepImpressa ;
		private GxSimpleCollection<string> AV144textosAdenda ;
	}

}
