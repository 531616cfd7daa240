/*
 * Draws, or only measures, the lower band of a printed CFE document page. The left column (x
 * 6–400) holds references, either global motive text or typed document rows, followed by payment
 * methods. The right column (x 421–792) holds a totals list that S181 builds from the document's
 * amounts before any drawing starts. executePrivate then walks max(references + payment methods,
 * totals) rows; after each left-column row, S131 rewinds Gx_line to Gx_OldLine so the next total
 * lands on the same band. Page state (Gx_line, Gx_page, AV236linhas, AV455IsNovaPagina) is shared
 * by ref with rcfe011_folha and rcfe003_folha, and their answers decide when headers are drawn
 * again. With AV464IsPrint false nothing is drawn and only the line-unit counters returned to the
 * caller grow.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// The subroutines S111–S181 take no parameters and talk only through these fields. The flags a
	/// caller sets just before a call (AV463QtdVezesImpressao, AV462IsNoSKIP, AV466IsContar,
	/// AV494ImpAtual) act as that call's arguments, so moving or dropping one of those assignments
	/// changes what the subroutine draws and counts.
	/// </summary>
	public class rcfe016_folha : GXProcedure
	{
		/// <summary>
		/// TOP and BOT only seed M_top and M_bot. executePrivate replaces both with the printer's
		/// margins once the report handler is set, and HR80 uses M_top times lineHeight as the
		/// first drawable line of every new page.
		/// </summary>
		const int TOP = 0;
		const int BOT = 6;
		/// <summary>
		/// P_lines is the last usable vertical position on a page; HR80 compares Gx_line plus the
		/// next row height against it to decide a page break.
		/// </summary>
		int P_lines, ToSkip, PrtOffset;

		/// <summary>
		/// Standalone entry point. It creates its own context and data stores, and IsMain true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public rcfe016_folha( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Entry point used when another procedure runs this one. It shares the caller's context,
		/// and IsMain false keeps cleanup from closing the caller's connections.
		/// </summary>
		public rcfe016_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs after executePrivate finishes or after a subroutine sets returnInSub. Connections
		/// are closed only for a standalone instance; exitApplication is called in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}
		/// <summary>
		/// Copies the inputs into fields, resets working state through initialize, runs
		/// executePrivate, then writes the ref and out values back. The inputs must be assigned
		/// before initialize, which leaves them untouched but recreates AV291SDTCFE001 and the
		/// totals collection. aP6_linhas carries the caller's running line-unit count in and out,
		/// and aP7/aP8 carry the drawing cursor and page number, so the position reached here
		/// continues in the caller.
		/// </summary>
		public void execute(ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
							bool aP1_isCFEEntrada ,
							bool aP2_isPreVisualizacao ,
							string aP3_TamanhoFonte ,
							bool aP4_isNegrito ,
							ref bool aP5_IsNovaPagina ,
							ref decimal aP6_linhas ,
							ref int aP7_Gx_line ,
							ref int aP8_Gx_page ,
							ref string aP9_Gx_out ,
							bool aP10_IsPrint ,
							out decimal aP11_LinhasTotales ,
							out decimal aP12_LinhasReferencias )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV150isNegrito = aP4_isNegrito;
			this.AV455IsNovaPagina = aP5_IsNovaPagina;
			this.AV236linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV464IsPrint = aP10_IsPrint;
			// Both counters start at 0 on every call and report only what this call adds.
			// aP6_linhas, by contrast, keeps accumulating from the caller's value.
			this.AV469LinhasTotales = 0 ;
			this.AV470LinhasReferencias = 0 ;
			// initialize does not reset the per-run flags AV501IsEspaco, AV493IsImpLFimMPagos,
			// AV505IsLinhaFinalTotal, AV507IsImprimindoReferencias, AV500IsQuebraPagina or
			// AV506LinhasEspaco. They start at their defaults only on a new instance.
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasTotales=this.AV469LinhasTotales;
			aP12_LinhasReferencias=this.AV470LinhasReferencias;
		}

		/// <summary>
		/// Same run as execute but without the aP12 parameter. The reference line units come back
		/// as the function result, while the assignment to aP12_LinhasReferencias here writes to
		/// this instance's field of that name.
		/// </summary>
		public decimal executeUdp(ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  bool aP1_isCFEEntrada ,
								  bool aP2_isPreVisualizacao ,
								  string aP3_TamanhoFonte ,
								  bool aP4_isNegrito ,
								  ref bool aP5_IsNovaPagina ,
								  ref decimal aP6_linhas ,
								  ref int aP7_Gx_line ,
								  ref int aP8_Gx_page ,
								  ref string aP9_Gx_out ,
								  bool aP10_IsPrint ,
								  out decimal aP11_LinhasTotales )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV150isNegrito = aP4_isNegrito;
			this.AV455IsNovaPagina = aP5_IsNovaPagina;
			this.AV236linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV464IsPrint = aP10_IsPrint;
			this.AV469LinhasTotales = 0 ;
			this.AV470LinhasReferencias = 0 ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasTotales=this.AV469LinhasTotales;
			aP12_LinhasReferencias=this.AV470LinhasReferencias;
			return AV470LinhasReferencias ;
		}

		/// <summary>
		/// Runs the band on a thread-pool thread with a fresh instance and returns without waiting.
		/// The values copied back into the ref and out parameters afterwards are read from this
		/// instance's fields, not from the queued instance, so they hold none of the background
		/// run's results.
		/// </summary>
		public void executeSubmit(ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  bool aP1_isCFEEntrada ,
								  bool aP2_isPreVisualizacao ,
								  string aP3_TamanhoFonte ,
								  bool aP4_isNegrito ,
								  ref bool aP5_IsNovaPagina ,
								  ref decimal aP6_linhas ,
								  ref int aP7_Gx_line ,
								  ref int aP8_Gx_page ,
								  ref string aP9_Gx_out ,
								  bool aP10_IsPrint ,
								  out decimal aP11_LinhasTotales ,
								  out decimal aP12_LinhasReferencias )
		{
			 rcfe016_folha objrcfe016_folha;
			 objrcfe016_folha = new rcfe016_folha();
			 objrcfe016_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			 objrcfe016_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			 objrcfe016_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			 objrcfe016_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			 objrcfe016_folha.AV150isNegrito = aP4_isNegrito;
			 objrcfe016_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			 objrcfe016_folha.AV236linhas = aP6_linhas;
			 objrcfe016_folha.Gx_line = aP7_Gx_line;
			 objrcfe016_folha.Gx_page = aP8_Gx_page;
			 objrcfe016_folha.Gx_out = aP9_Gx_out;
			 objrcfe016_folha.AV464IsPrint = aP10_IsPrint;
			 objrcfe016_folha.AV469LinhasTotales = 0 ;
			 objrcfe016_folha.AV470LinhasReferencias = 0 ;
			 // The new instance's context copies the caller's submit configuration before
			 // initialize and the queued run use it.
			 objrcfe016_folha.context.SetSubmitInitialConfig(context);
			 objrcfe016_folha.initialize();
			 // The queued callback receives the new instance as its state object;
			 // executePrivateCatch casts it back and runs executePrivate on it.
			 ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe016_folha);
			 aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			 aP5_IsNovaPagina=this.AV455IsNovaPagina;
			 aP6_linhas=this.AV236linhas;
			 aP7_Gx_line=this.Gx_line;
			 aP8_Gx_page=this.Gx_page;
			 aP9_Gx_out=this.Gx_out;
			 aP11_LinhasTotales=this.AV469LinhasTotales;
			 aP12_LinhasReferencias=this.AV470LinhasReferencias;
		}

		/// <summary>
		/// Thread-pool wrapper. Any exception from the background run is written to the event log
		/// under "Design" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe016_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e ;
			}
		}

		/// <summary>
		/// Builds the totals list, then emits one band row per iteration up to AV459QtdLinhas. Each
		/// row takes a reference if any remain, otherwise the next payment method, and then the
		/// next total unless a left-column step already drew one. A subroutine that sets
		/// returnInSub stops the run after cleanup.
		/// </summary>
		void executePrivate( )
		{
			// These margins and the 850-6=844 page height are the starting values only. Right
			// after setContextReportHandler they are replaced by the printer's page lines, line
			// height and margins, which HR80 then uses for every break.
			M_top = TOP;
			M_bot = BOT;
			P_lines = (int)(850-M_bot);
			try
			{
				this.setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();

				// AV291SDTCFE001 is the document being printed. Its type, currency type and print
				// format, together with the company options for subtotal and discount placement
				// ("S"/"N"), decide which labels and totals S181 builds.
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				AV440EmpImpFonte = AV454TamanhoFonte;
				AV82CFETotTipMoeda = AV291SDTCFE001.gxTpr_Cfetottipmoeda;
				AV472EmpImpSubTotTopoHoja = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottopohoja;
				AV473EmpImpDescRecAcimaNetoHoja = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetohoja;
				AV469LinhasTotales = 0 ;
				AV470LinhasReferencias = 0 ;
				// pnuc010 turns AV79CFETipo into the type flags. Of these, S181 reads
				// AV154isRemito, AV143isExportacion and AV155isResguardo.
				new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				/* Execute user subroutine: S181 */
				S181 ();
				// S181 fills AV302SDTTotaisRepImpressa. It has to run before the count taken
				// below, because that count fixes how many rows the loop emits and tells every
				// subroutine whether totals remain.
				if (returnInSub)
				{
					cleanup();
					return;
				}
				// The references header is drawn once per run: S121 or S161 clears
				// AV147isImprimeCabReferencia after drawing it. AV279RefCount is the 1-based index
				// of the last reference taken.
				AV147isImprimeCabReferencia = true;
				AV279RefCount = 0;
				// Format 4 gets bilingual Spanish/English labels; S161 draws the English halves on
				// a second caption line. Every other format gets Spanish-only labels, and
				// AV231LblTipoReferenciaIng keeps the empty value set by initialize.
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV232LblTituloReferencias = "REFERENCIAS/References";
					AV230LblTipoReferencia = "TIPO/";
					AV227LblSerieReferencia = "SERIE/";
					AV214LblNumeroReferencia = "NUMERO/";
					AV192LblDataReferencia = "FECHA/";
					AV231LblTipoReferenciaIng = "Type";
					AV228LblSerieReferenciaIng = "Serial No.";
					AV215LblNumeroReferenciaIng = "Number";
					AV193LblDataReferenciaIng = "Date";
					AV223LblReferenciasGlobais = "Referencias Globales/Global References";
					AV490LblMediosPagos = "MEDIOS DE PAGO/Payment Methods";
				}
				else
				{
					AV232LblTituloReferencias = "REFERENCIAS";
					AV230LblTipoReferencia = "TIPO";
					AV227LblSerieReferencia = "SERIE";
					AV214LblNumeroReferencia = "NUMERO";
					AV192LblDataReferencia = "FECHA";
					AV228LblSerieReferenciaIng = "";
					AV215LblNumeroReferenciaIng = "";
					AV193LblDataReferenciaIng = "";
					AV223LblReferenciasGlobais = "Referencias Globales";
					AV490LblMediosPagos = "MEDIOS DE PAGO";
				}
				// Payment methods are printed only when the company option is "S". The same test
				// gates the count below, so with any other value AV486QtdMedioPago stays 0 and no
				// method is ever drawn.
				AV498isImpMedPago = false;
				if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 )
				{
					AV498isImpMedPago = true;
				}
				AV486QtdMedioPago = 0;
				if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 )
				{
					AV486QtdMedioPago = (short)(AV291SDTCFE001.gxTpr_Meiopag.Count);
				}
				// The reference count is read directly from the document, while the totals count
				// comes from the collection S181 has just filled.
				AV457QtdReferencias = (short)(AV291SDTCFE001.gxTpr_Refer.Count);
				AV458QtdTotais = (short)(AV302SDTTotaisRepImpressa.Count);
				// The row count is the larger of the left-column items and the totals. Example: 2
				// references, 3 payment methods and 4 totals give 2+3=5 > 4, so 5 rows. With 1
				// reference, no methods and 6 totals it is 6, and rows 2–6 print totals alone.
				if ( AV457QtdReferencias + AV486QtdMedioPago > AV458QtdTotais )
				{
					AV459QtdLinhas = (short)(AV457QtdReferencias+AV486QtdMedioPago);
				}
				else
				{
					AV459QtdLinhas = (short)(AV458QtdTotais);
				}
				// AV129i is the 1-based row number. AV460ITotales counts totals consumed so far;
				// S131 increments it before use, so 0 means none. AV489IndexMedioPago counts the
				// rows that reached the payment-method branch.
				AV129i = 1;
				AV460ITotales = 0;
				AV489IndexMedioPago = 0;
				while ( AV129i <= AV459QtdLinhas )
				{
					// Per-row flags. AV461IsImprimiuTotales records that a left-column step
					// already drew this row's total, AV462IsNoSKIP asks S131 to draw from
					// Gx_OldLine, and AV468ISImpReferecias records that the left column is
					// occupied on this row.
					AV461IsImprimiuTotales = false;
					AV462IsNoSKIP = false;
					AV468ISImpReferecias = false;
					// Rows up to the reference count take the next reference, capped at 40. Once
					// AV279RefCount reaches 40, the remaining rows fall to the payment-method
					// branch.
					if ( ( AV457QtdReferencias >= AV129i ) && ( AV279RefCount < 40 ) )
					{
						AV279RefCount = (short)(AV279RefCount+1);
						AV296SDTCFE001_Refer = ((SdtSDTCFE001_ReferItem)AV291SDTCFE001.gxTpr_Refer.Item(AV279RefCount));
						// A reference with global indicator 1 prints its motive text instead of
						// document columns, under the header from S121; any other value takes the
						// typed-row path under S161's header.
						if ( AV296SDTCFE001_Refer.gxTpr_Cferefindglobal == 1 )
						{
							if ( AV147isImprimeCabReferencia )
							{
								/* Execute user subroutine: S121 */
								S121 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
							// pcfe027 receives the uppercased motive and 60, and returns a piece
							// count and the pieces (1-based). Each piece becomes its own row, so a
							// motive split into 3 pieces takes 3 rows and consumes 3 totals.
							new pcfe027(context ).execute( StringUtil.Upper( AV296SDTCFE001_Refer.gxTpr_Cferefmotivo), 60, out  AV456linhasAux, out  AV368textos) ;
							AV249N = 1;
							while ( AV249N <= AV456linhasAux )
							{
								AV367TextoMotivo = ((string)AV368textos.Item(AV249N));
								// The large font "M" gives 20-point rows worth 2 line units,
								// except in format 4, which always uses the 15-point, 1.5-unit
								// layout here. Example: 3 pieces under "M" outside format 4 add 6
								// units to both AV236linhas and AV470LinhasReferencias.
								if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
								{
									// The units are counted whether or not AV464IsPrint is set, so
									// a measuring run reports the same reference units a real
									// print adds.
									AV236linhas = (decimal)(AV236linhas+2);
									AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
									if ( AV464IsPrint )
									{
										HR80( false, 0) ;
										// rcfe011_folha receives the row's 2 units along with the
										// shared page state. When it answers false in
										// AV495IsVaiCaber, the header is drawn again through S121
										// and the 2 units are added once more to AV236linhas, but
										// not to AV470LinhasReferencias.
										new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(2), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
										if ( ! AV495IsVaiCaber )
										{
											/* Execute user subroutine: S121 */
											S121 ();
											if (returnInSub)
											{
												cleanup();
												return;
											}
											AV236linhas = (decimal)(AV236linhas+2);
										}
										// Only side rules at x 6 and 400 are drawn, so consecutive
										// motive pieces read as one framed block; the bottom rule
										// is drawn after the last piece.
										HR80( false, 20) ;
										getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0) ;
										getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 0) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV367TextoMotivo, "")), 11, Gx_line+3, 393, Gx_line+17, 1, 0, 0, 0);
										// Gx_OldLine keeps this row's top. S131 resets Gx_line to
										// it, draws the next total in the right column on the same
										// band, and advances again by its own height.
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+20);
									}
								}
								else
								{
									AV236linhas = (decimal)(AV236linhas+1.5m);
									AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.5m);
									if ( AV464IsPrint )
									{
										HR80( false, 0) ;
										new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(1.5), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
										if ( ! AV495IsVaiCaber )
										{
											/* Execute user subroutine: S121 */
											S121 ();
											if (returnInSub)
											{
												cleanup();
												return;
											}
											AV236linhas = (decimal)(AV236linhas+1.5m);
										}
										HR80( false, 15) ;
										getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0) ;
										getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV367TextoMotivo, "")), 11, Gx_line+1, 393, Gx_line+15, 1, 0, 0, 0);
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+15);
									}
								}
								// Each motive piece consumes one total at once.
								// AV461IsImprimiuTotales true stops the loop-end S131 from adding
								// a second total on this row, and AV466IsContar false keeps S131
								// from counting the band's units a second time.
								AV463QtdVezesImpressao = 1;
								AV461IsImprimiuTotales = true;
								AV462IsNoSKIP = true;
								AV466IsContar = false;
								/* Execute user subroutine: S131 */
								S131 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
								AV249N = (short)(AV249N+1);
							}
							// After the last piece, a one-point rule across the left column closes
							// the block and adds 0.1 units. It is drawn and counted only when
							// printing, so a measuring pass leaves this 0.1 out of both counters.
							if ( AV464IsPrint )
							{
								AV236linhas = (decimal)(AV236linhas+0.1m);
								AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+0.1m);
								HR80( false, 1) ;
								getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+1);
							}
						}
						else
						{
							// Typed references share one header from S161, drawn before the first
							// of them.
							if ( AV147isImprimeCabReferencia )
							{
								/* Execute user subroutine: S161 */
								S161 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
							// The document type code selects the caption shown in the first column
							// of the row.
							AV77CFERefTipo = AV296SDTCFE001_Refer.gxTpr_Cfereftipdoc;
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								// In format 4, codes 121–124 map to the fixed bilingual names
								// below. Any other code, and every code outside format 4, gets its
								// name from pnuc105 (called with the code and 21), uppercased.
								if ( ( AV77CFERefTipo == 121 ) || ( AV77CFERefTipo == 122 ) || ( AV77CFERefTipo == 123 ) || ( AV77CFERefTipo == 124 ) )
								{
									if ( AV77CFERefTipo == 121 )
									{
										AV76CFERefTipDoc = "E-FACTURA EXP/E-Export Invoice";
									}
									else if ( AV77CFERefTipo == 122 )
									{
										AV76CFERefTipDoc = "NC E-FACT EXP/E-Export Credit Note";
									}
									else if ( AV77CFERefTipo == 123 )
									{
										AV76CFERefTipDoc = "ND E-FACT EXP/E-Export Debit Note";
									}
									else if ( AV77CFERefTipo == 124 )
									{
										AV76CFERefTipDoc = "E-REMITO EXP/E-Export Delivery Note";
									}
								}
								else
								{
									// The out value goes through the GXt_char1 temporary into
									// AV34auxVarchar, and is uppercased from there.
									GXt_char1 = AV34auxVarchar;
									new pnuc105(context ).execute(  AV77CFERefTipo,  21, out  GXt_char1) ;
									AV34auxVarchar = GXt_char1;
									AV76CFERefTipDoc = StringUtil.Upper( AV34auxVarchar);
								}
							}
							else
							{
								GXt_char1 = AV34auxVarchar;
								new pnuc105(context ).execute(  AV77CFERefTipo,  21, out  GXt_char1) ;
								AV34auxVarchar = GXt_char1;
								AV76CFERefTipDoc = StringUtil.Upper( AV34auxVarchar);
							}
							// Serie, number and date are copied from the reference for the row
							// drawn below. AV463QtdVezesImpressao 1 means the loop-end S131 prints
							// one total beside this row.
							AV75CFERefSerie = AV296SDTCFE001_Refer.gxTpr_Cferefserie;
							AV74CFERefNro = AV296SDTCFE001_Refer.gxTpr_Cferefnro;
							AV72CFERefData = AV296SDTCFE001_Refer.gxTpr_Cferefdata;
							AV463QtdVezesImpressao = 1;
							// Unlike the global-reference rows, this "M" test ignores the print
							// format, so format 4 with "M" uses 20-point, 2-unit rows here.
							if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 )
							{
								AV236linhas = (decimal)(AV236linhas+2);
								AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
								if ( AV464IsPrint )
								{
									HR80( false, 0) ;
									new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(2), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
									if ( ! AV495IsVaiCaber )
									{
										/* Execute user subroutine: S161 */
										S161 ();
										if (returnInSub)
										{
											cleanup();
											return;
										}
										AV236linhas = (decimal)(AV236linhas+2);
									}
									// These flags are set only when printing.
									// AV461IsImprimiuTotales false lets the loop-end S131 run,
									// AV462IsNoSKIP makes it draw on this row's band, and
									// AV466IsContar false keeps it from counting units the row
									// already counted.
									AV462IsNoSKIP = true;
									AV466IsContar = false;
									AV461IsImprimiuTotales = false;
									HR80( false, 20) ;
									// The row is a framed grid: verticals at x 6, 225, 280, 330
									// and 400 and a bottom rule at top+19. This gives boxes for
									// the type (9–224), serie (245–259), number (283–328) and date
									// (333–397).
									getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+19, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(225, Gx_line, 225, Gx_line+19, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(6, Gx_line+19, 399, Gx_line+19, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+19, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(330, Gx_line, 330, Gx_line+19, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+19, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									// The number is formatted with "ZZZZZZ9", which suppresses
									// leading zeros over 7 digits, so 42 prints as "42" after
									// LTrim. The serie is formatted with "@!" and the date with
									// "99/99/9999".
									getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV74CFERefNro), "ZZZZZZ9")), 283, Gx_line+3, 328, Gx_line+17, 1+256, 0, 0, 0);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV76CFERefTipDoc, "")), 9, Gx_line+3, 224, Gx_line+17, 1, 0, 0, 0);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV75CFERefSerie, "@!")), 245, Gx_line+3, 259, Gx_line+17, 1+256, 0, 0, 0);
									getPrinter().GxDrawText(context.localUtil.Format( AV72CFERefData, "99/99/9999"), 333, Gx_line+3, 397, Gx_line+17, 1, 0, 0, 0);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+20);
								}
							}
							else
							{
								AV236linhas = (decimal)(AV236linhas+1.5m);
								AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.5m);
								if ( AV464IsPrint )
								{
									HR80( false, 0) ;
									new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(1.5), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
									if ( ! AV495IsVaiCaber )
									{
										/* Execute user subroutine: S161 */
										S161 ();
										if (returnInSub)
										{
											cleanup();
											return;
										}
										AV236linhas = (decimal)(AV236linhas+1.5m);
									}
									AV462IsNoSKIP = true;
									AV466IsContar = false;
									AV461IsImprimiuTotales = false;
									HR80( false, 15) ;
									// The 15-point variant draws the same grid with its bottom
									// rule at top+14, and its text starts at the row top instead
									// of top+3.
									getPrinter().GxDrawLine(280, Gx_line, 280, Gx_line+14, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(330, Gx_line, 330, Gx_line+14, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+14, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(6, Gx_line+14, 399, Gx_line+14, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(225, Gx_line, 225, Gx_line+14, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+14, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(context.localUtil.Format( AV72CFERefData, "99/99/9999"), 333, Gx_line, 397, Gx_line+14, 1, 0, 0, 0);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV75CFERefSerie, "@!")), 245, Gx_line, 259, Gx_line+14, 1+256, 0, 0, 0);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV76CFERefTipDoc, "")), 9, Gx_line, 224, Gx_line+14, 1, 0, 0, 0);
									getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV74CFERefNro), "ZZZZZZ9")), 283, Gx_line, 328, Gx_line+14, 1+256, 0, 0, 0);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+15);
								}
							}
						}
						// AV507IsImprimindoReferencias stays true for the rest of the run. The
						// header routines test it to close the totals column with a rule when
						// rcfe011_folha reports that the header does not fit.
						AV468ISImpReferecias = true;
						AV507IsImprimindoReferencias = true;
					}
					else
					{
						// This branch is reached by rows past the reference count, and by every
						// row once 40 references have been taken.
						if ( AV498isImpMedPago )
						{
							// The index advances on every row that reaches this branch, including
							// rows beyond the payment count. The check below stops those rows from
							// reading past the list.
							AV489IndexMedioPago = (short)(AV489IndexMedioPago+1);
							if ( ( AV486QtdMedioPago >= AV489IndexMedioPago ) && ( 0 != AV486QtdMedioPago ) )
							{
								AV468ISImpReferecias = true;
								// The first payment method goes through S141, which draws the
								// section heading and may draw the description inside it. Each
								// later method goes through S151, which draws one description row.
								if ( AV489IndexMedioPago == 1 )
								{
									// S141 draws AV488CFEMeioPagDescricao without loading it, so
									// the first item's description is loaded here before the call.
									// S151 loads its own item.
									AV487SDTCFE001_MediosPagos = ((SdtSDTCFE001_MeioPagItem)AV291SDTCFE001.gxTpr_Meiopag.Item(AV489IndexMedioPago));
									AV488CFEMeioPagDescricao = AV487SDTCFE001_MediosPagos.gxTpr_Cfemeiopagdescricao;
									/* Execute user subroutine: S141 */
									S141 ();
									if (returnInSub)
									{
										cleanup();
										return;
									}
								}
								else
								{
									/* Execute user subroutine: S151 */
									S151 ();
									if (returnInSub)
									{
										cleanup();
										return;
									}
								}
								// AV494ImpAtual 1 tells S111 that a payment row was just printed.
								// The closing rule under the list is drawn only once the last
								// method and all totals are out.
								AV494ImpAtual = 1;
								/* Execute user subroutine: S111 */
								S111 ();
								if (returnInSub)
								{
									cleanup();
									return;
								}
							}
						}
					}
					// A row on which no total has been drawn yet gets one here. AV466IsContar is
					// set true only when the left column was empty on this row, so a total
					// standing alone adds its own units to AV236linhas.
					if ( ! AV461IsImprimiuTotales )
					{
						AV463QtdVezesImpressao = 1;
						if ( ! AV468ISImpReferecias )
						{
							AV466IsContar = true;
						}
						/* Execute user subroutine: S131 */
						S131 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					AV129i = (short)(AV129i+1);
				}
				// A final zero-height HR80 applies any pending break for a cursor already past the
				// page end, and sets the printer's page number before cleanup.
				HR80( false, 0) ;
			}
			catch (ProcessInterruptedException) {}
			// Reached after normal completion or an interrupted run. The early returns taken on
			// returnInSub call cleanup themselves.
			cleanup();
		}

		/// <summary>
		/// Draws the rule that closes the payment-method list, at most once per run through
		/// AV493IsImpLFimMPagos. AV494ImpAtual 1 means a payment row was just printed;
		/// AV494ImpAtual 2 means S131 just printed a total. Example: with 3 methods, the total
		/// drawn beside the third method calls here with AV494ImpAtual 2 and index 3 ≥ 3, so the
		/// rule lands at the bottom of that shared band.
		/// </summary>
		protected void S111( )
		{
			/* 'IMPIMPFMPAGAMENTOS' Routine */
			if ( AV494ImpAtual == 1 )
			{
				// After a payment row, the rule is drawn only when that row was the last method
				// and the totals are already exhausted. Otherwise S131's later call with
				// AV494ImpAtual 2 draws it.
				if ( ( AV486QtdMedioPago == AV489IndexMedioPago ) && AV464IsPrint && ( AV460ITotales >= AV458QtdTotais ) && ( ! AV493IsImpLFimMPagos ) )
				{
					AV236linhas = (decimal)(AV236linhas+0.1m);
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+0.1m);
					AV493IsImpLFimMPagos = true;
					HR80( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
				}
			}
			else
			{
				// After a total, the rule is drawn as soon as every method has been consumed; a
				// document with no payment methods never gets it.
				if ( ( ! AV493IsImpLFimMPagos ) && AV464IsPrint && ( AV489IndexMedioPago >= AV486QtdMedioPago ) && ( 0 != AV486QtdMedioPago ) )
				{
					AV236linhas = (decimal)(AV236linhas+0.1m);
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+0.1m);
					AV493IsImpLFimMPagos = true;
					HR80( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
					// Gx_line returns to where it was before the rule, so the one-point rule takes
					// no vertical space after a total row. The 0.1 units are still counted.
					Gx_line = Gx_OldLine;
				}
			}
		}

		/// <summary>
		/// Draws the global-references header in the left column: a title box with
		/// AV232LblTituloReferencias over a subtitle box with AV223LblReferenciasGlobais. It is 45
		/// points (4.5 units) for "M" outside format 4, else 40 points (4 units). A total is
		/// printed beside it through S131. The motive-row paths call it again whenever
		/// rcfe011_folha reports that the next row does not fit.
		/// </summary>
		protected void S121( )
		{
			/* 'IMPCABECREFERENCIAS' Routine */
			if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
			{
				AV236linhas = (decimal)(AV236linhas+4.5m);
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4.5m);
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					// rcfe011_folha is asked about 0 units here. When it answers false after
					// references have started and totals remain, the right column is first closed
					// with a rule, and 4.5 units are added; the 40-point variant below adds 4.5 as
					// well.
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					if ( ! AV495IsVaiCaber )
					{
						if ( ( AV460ITotales < AV458QtdTotais ) && AV507IsImprimindoReferencias )
						{
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
							AV236linhas = (decimal)(AV236linhas+4.5m);
						}
					}
					HR80( false, 0) ;
					// rcfe003_folha receives the shared page state. If it leaves AV455IsNovaPagina
					// true, the header's 4.5 units are counted again on AV236linhas.
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( AV455IsNovaPagina )
					{
						AV236linhas = (decimal)(AV236linhas+4.5m);
					}
					// Clearing AV465IsImpCabecalhoTotal makes the next S131 call draw the totals
					// heading through S171, beside the references title.
					AV465IsImpCabecalhoTotal = false;
					HR80( false, 45) ;
					getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1+256, 0, 0, 1);
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV223LblReferenciasGlobais, "")), 82, Gx_line+28, 333, Gx_line+43, 1, 0, 0, 2);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+45);
				}
			}
			else
			{
				AV236linhas = (decimal)(AV236linhas+4);
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4);
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					if ( ! AV495IsVaiCaber )
					{
						if ( ( AV460ITotales < AV458QtdTotais ) && AV507IsImprimindoReferencias )
						{
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
							AV236linhas = (decimal)(AV236linhas+4.5m);
						}
					}
					AV465IsImpCabecalhoTotal = false;
					HR80( false, 0) ;
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( AV455IsNovaPagina )
					{
						AV236linhas = (decimal)(AV236linhas+4);
					}
					HR80( false, 40) ;
					getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1+256, 0, 0, 1);
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV223LblReferenciasGlobais, "")), 82, Gx_line+25, 333, Gx_line+40, 1, 0, 0, 2);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+40);
				}
			}
			// One total goes beside the header. AV462IsNoSKIP rewinds to the header top, and
			// AV466IsContar false leaves the header's units counted once.
			AV463QtdVezesImpressao = 1;
			AV462IsNoSKIP = true;
			AV466IsContar = false;
			/* Execute user subroutine: S131 */
			S131 ();
			if (returnInSub) return;
			// Cleared only after the header and its total are drawn, so the main loop draws the
			// header once per run.
			AV147isImprimeCabReferencia = false;
		}

		/// <summary>
		/// Heading for the payment-method list, called for the first method and by S151 after a
		/// page change. If the totals are exhausted, there are none, or there are no references and
		/// this is the first method, it draws a combined block (title box plus the first
		/// description) with a total beside it. Otherwise it draws the title box alone, possibly
		/// after a spacer row and a rule closing the totals column, and leaves the description to
		/// S151.
		/// </summary>
		protected void S141( )
		{
			/* 'IMPFMPAGTOFOOTER' Routine */
			AV463QtdVezesImpressao = 1;
			AV466IsContar = false;
			// Operator precedence groups this as A || B || (C && D). Example: 4 totals with 2
			// consumed, 1 reference and index 1 give 2>4 false, 4==0 false and 1==0 false, so the
			// else path runs. With no references, the same call takes this path.
			if ( AV460ITotales > AV458QtdTotais || AV458QtdTotais == 0 || AV457QtdReferencias == 0 && AV489IndexMedioPago == 1 )
			{
				// A blank spacer row of 20 or 15 points, counted as 2 or 1.5 units, is drawn when
				// all totals are out. AV501IsEspaco limits it to once per run.
				if ( ( AV460ITotales >= AV458QtdTotais ) && (! AV501IsEspaco))
				{
					AV501IsEspaco = true;
					if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
					{
						AV236linhas = (decimal)(AV236linhas+2);
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
						if ( AV464IsPrint )
						{
							HR80( false, 20) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
					}
					else
					{
						AV236linhas = (decimal)(AV236linhas+1.5m);
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.5m);
						if ( AV464IsPrint )
						{
							HR80( false, 15) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
					}
				}
				AV462IsNoSKIP = false;
				if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
				{
					AV236linhas = (decimal)(AV236linhas+4.5m);
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4.5m);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV236linhas = (decimal)(AV236linhas+4.5m);
						}
						// A 45-point block: a 25-point title box with AV490LblMediosPagos and,
						// below it, the description in 10-point text between side rules at x 6 and
						// 400. The non-"M" variant is 40 points with 8-point text.
						HR80( false, 45) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(400, Gx_line+25, 400, Gx_line+45, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+45, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+25, 1, 0, 0, 1);
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 9, Gx_line+26, 401, Gx_line+43, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+45);
					}
				}
				else
				{
					AV236linhas = (decimal)(AV236linhas+4);
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV236linhas = (decimal)(AV236linhas+4);
						}
						HR80( false, 40) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(400, Gx_line+25, 400, Gx_line+40, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line+25, 6, Gx_line+40, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+25, 1, 0, 0, 1);
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 9, Gx_line+26, 401, Gx_line+40, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+40);
					}
				}
				// A total is drawn beside the heading block. AV461IsImprimiuTotales true stops the
				// main loop from adding another one on this row.
				AV463QtdVezesImpressao = 1;
				AV461IsImprimiuTotales = true;
				AV462IsNoSKIP = true;
				AV466IsContar = false;
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
			else
			{
				AV462IsNoSKIP = true;
				// For the first method, the spacer row is drawn here, with a total beside it,
				// before the title. AV501IsEspaco keeps it to once per run.
				if ( AV489IndexMedioPago == 1 && ! AV501IsEspaco)
				{
					AV501IsEspaco = true;
					if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
					{
						AV236linhas = (decimal)(AV236linhas+2);
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
						if ( AV464IsPrint )
						{
							HR80( false, 20) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
					}
					else
					{
						AV236linhas = (decimal)(AV236linhas+1.5m);
						AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.5m);
						if ( AV464IsPrint )
						{
							HR80( false, 15) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
					}
					AV463QtdVezesImpressao = 1;
					AV461IsImprimiuTotales = true;
					AV462IsNoSKIP = true;
					AV466IsContar = false;
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) return;
					// AV506LinhasEspaco grows by 4 ("M" outside format 4) or 3 and is passed to
					// rcfe011_folha as the space needed. A false answer sets AV500IsQuebraPagina
					// and adds AV506LinhasEspaco+1 units. Example: the first use under "M" gives
					// 4, and a false answer adds 5.
					if ( AV464IsPrint )
					{
						if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && AV291SDTCFE001.gxTpr_Cfeimpformato != 4 )
						{
							AV506LinhasEspaco = (short)(AV506LinhasEspaco + 4);
						}
						else
						{
							AV506LinhasEspaco = (short)(AV506LinhasEspaco + 3);
						}
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(AV506LinhasEspaco), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber )
						{
							AV500IsQuebraPagina = true;
							AV236linhas = (decimal)(AV236linhas + (AV506LinhasEspaco+1));
						}
						else
						{
							AV500IsQuebraPagina = false;
						}
						AV462IsNoSKIP = false;
					}
				}
				// Draws the title-only box of 20 or 15 points. Before it, if rcfe011_folha answers
				// false for 0.1 units while totals remain, the right column gets one closing rule;
				// AV505IsLinhaFinalTotal keeps that rule to once per run.
				if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
				{
					AV236linhas = (decimal)(AV236linhas+2);
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0.1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber && AV460ITotales <= AV458QtdTotais && !AV505IsLinhaFinalTotal )
						{
							AV236linhas = (decimal)(AV236linhas+0.1m);
							AV505IsLinhaFinalTotal = true;
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV236linhas = (decimal)(AV236linhas+2);
						}
						HR80( false, 20) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+20, 1, 0, 0, 1);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+20);
						// When totals remain and a page break was flagged, Gx_line is rewound and
						// the totals heading box (AV171LblCabTotais) is drawn in the right column
						// on the same band. Otherwise, unless the totals are past the end, S131
						// draws the next total beside the title.
						if ( AV458QtdTotais > AV460ITotales && AV500IsQuebraPagina )
						{
							Gx_line = Gx_OldLine;
							HR80( false, 20) ;
							getPrinter().GxDrawRect(421, Gx_line, 792, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV171LblCabTotais, "")), 529, Gx_line, 697, Gx_line+20, 1, 0, 0, 1);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						else if(!(AV460ITotales > AV458QtdTotais))
						{
							AV463QtdVezesImpressao = 1;
							AV461IsImprimiuTotales = true;
							AV462IsNoSKIP = true;
							AV466IsContar = false;
							/* Execute user subroutine: S131 */
							S131 ();
							if (returnInSub) return;
						}
					}
				}
				else
				{
					AV236linhas = (decimal)(AV236linhas+1.5m);
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.5m);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0.1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber && AV460ITotales <= AV458QtdTotais && !AV505IsLinhaFinalTotal )
						{
							AV505IsLinhaFinalTotal = true;
							AV236linhas = (decimal)(AV236linhas+0.1m);
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV236linhas = (decimal)(AV236linhas+1.5m);
						}
						HR80( false, 15) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV490LblMediosPagos, "")), 8, Gx_line, 400, Gx_line+15, 1, 0, 0, 1);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15);
						if ( AV458QtdTotais > AV460ITotales && AV500IsQuebraPagina )
						{
							Gx_line = Gx_OldLine;
							HR80( false, 15) ;
							getPrinter().GxDrawRect(421, Gx_line, 792, Gx_line+15, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV171LblCabTotais, "")), 529, Gx_line, 697, Gx_line+15, 1, 0, 0, 1);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+15);
						}
						else if(!(AV458QtdTotais < AV460ITotales))
						{
							AV463QtdVezesImpressao = 1;
							AV461IsImprimiuTotales = true;
							AV462IsNoSKIP = true;
							AV466IsContar = false;
							/* Execute user subroutine: S131 */
							S131 ();
							if (returnInSub) return;
						}
					}
				}
				AV463QtdVezesImpressao = 1;

				// S151 then prints the first description row, unless the totals are past the end
				// and no break was flagged. AV500IsQuebraPagina is cleared before the call, so the
				// flag applies only to this heading.
				if ( AV460ITotales <= AV458QtdTotais || AV500IsQuebraPagina)
				{
					AV461IsImprimiuTotales = false;
					AV462IsNoSKIP = false;
					AV466IsContar = true;
					AV500IsQuebraPagina = false;
					/* Execute user subroutine: S151 */
					S151 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Prints the description of method AV489IndexMedioPago as one row: 20 points and 2 units
		/// for "M" outside format 4, else 15 points and 1.5 units. If rcfe003_folha starts a new
		/// page, the row is not drawn here. Instead AV500IsQuebraPagina is set and S141 draws the
		/// heading again on the new page, carrying this method's description. The item is read
		/// 1-based.
		/// </summary>
		protected void S151( )
		{
			/* 'IMPFMPAGTO' Routine */
			AV487SDTCFE001_MediosPagos = ((SdtSDTCFE001_MeioPagItem)AV291SDTCFE001.gxTpr_Meiopag.Item(AV489IndexMedioPago));
			AV488CFEMeioPagDescricao = AV487SDTCFE001_MediosPagos.gxTpr_Cfemeiopagdescricao;
			if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
			{
				AV236linhas = (decimal)(AV236linhas+2);
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+2);
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					// A false answer from rcfe011_folha for 0.1 units closes the left column with
					// a rule. If totals remain, Gx_line is rewound so a matching rule closes the
					// right column on the same band.
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0.1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					if ( ! AV495IsVaiCaber )
					{
						AV236linhas = (decimal)(AV236linhas+0.1m);
						HR80( false, 1) ;
						getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						if ( AV460ITotales < AV458QtdTotais )
						{
							Gx_line = Gx_OldLine;
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
					HR80( false, 0) ;
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( AV455IsNovaPagina )
					{
						AV236linhas = (decimal)(AV236linhas+2);
						AV500IsQuebraPagina = true;
						/* Execute user subroutine: S141 */
						S141 ();
						if (returnInSub) return;
					}
					else
					{
						// Only side rules frame the row, so consecutive methods form one box whose
						// bottom rule comes from S111. AV461IsImprimiuTotales false and
						// AV462IsNoSKIP true let the main loop's S131 draw the next total beside
						// this row without counting its units again.
						HR80( false, 20) ;
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+20, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+20, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 8, Gx_line+1, 400, Gx_line+18, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+20);
						AV463QtdVezesImpressao = 1;
						AV461IsImprimiuTotales = false;
						AV462IsNoSKIP = true;
						AV466IsContar = false;
					}
				}
			}
			else
			{
				AV236linhas = (decimal)(AV236linhas+1.5m);
				AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+1.5m);
				if ( AV464IsPrint )
				{
					HR80( false, 0) ;
					new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0.1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
					if ( ! AV495IsVaiCaber )
					{
						AV236linhas = (decimal)(AV236linhas+0.1m);
						HR80( false, 1) ;
						getPrinter().GxDrawLine(6, Gx_line, 400, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
						if ( AV460ITotales < AV458QtdTotais )
						{
							Gx_line = Gx_OldLine;
							HR80( false, 1) ;
							getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
					HR80( false, 0) ;
					new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					if ( AV455IsNovaPagina )
					{
						AV236linhas = (decimal)(AV236linhas+1.5m);
						AV500IsQuebraPagina = true;
						/* Execute user subroutine: S141 */
						S141 ();
						if (returnInSub) return;
					}
					else
					{
						HR80( false, 15) ;
						getPrinter().GxDrawLine(400, Gx_line, 400, Gx_line+15, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV488CFEMeioPagDescricao, "")), 8, Gx_line, 400, Gx_line+14, 0, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+15);
						AV461IsImprimiuTotales = false;
						AV462IsNoSKIP = true;
						AV466IsContar = false;
					}
				}
			}
		}

		/// <summary>
		/// Draws the typed-references header: a 25-point title box over a box of column captions
		/// with dividers at x 225, 280 and 330. Format 4 adds a second caption line with the
		/// English labels and grows to 60 points (6 units, "M") or 55 (5.5). Other formats use 45
		/// (4.5) or 40 (4) points. The same rcfe011_folha fit test and rcfe003_folha page step as
		/// S121 run before drawing.
		/// </summary>
		protected void S161( )
		{
			/* 'IMPCABEC' Routine */
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 )
				{
					AV236linhas = (decimal)(AV236linhas+6);
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+6);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber )
						{
							if ( ( AV460ITotales < AV458QtdTotais ) && ( AV507IsImprimindoReferencias ) )
							{
								HR80( false, 1) ;
								getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+1);
								AV236linhas = (decimal)(AV236linhas+4.5m);
							}
						}
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							// On a new page the totals heading is marked to be drawn again and the
							// header's units are counted a second time.
							AV465IsImpCabecalhoTotal = false;
							AV236linhas = (decimal)(AV236linhas+6);
						}
						HR80( false, 60) ;
						getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+60, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(280, Gx_line+25, 280, Gx_line+60, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(225, Gx_line+25, 225, Gx_line+60, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(330, Gx_line+25, 330, Gx_line+60, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1+256, 0, 0, 1);
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 283, Gx_line+30, 328, Gx_line+44, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV193LblDataReferenciaIng, "")), 351, Gx_line+42, 377, Gx_line+56, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 345, Gx_line+30, 384, Gx_line+44, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215LblNumeroReferenciaIng, "")), 286, Gx_line+42, 325, Gx_line+56, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV228LblSerieReferenciaIng, "")), 227, Gx_line+42, 280, Gx_line+56, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 233, Gx_line+30, 272, Gx_line+44, 1, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV231LblTipoReferenciaIng, "")), 89, Gx_line+42, 142, Gx_line+56, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 89, Gx_line+30, 142, Gx_line+44, 1+256, 0, 0, 1);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+60);
					}
				}
				else
				{
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+5.5m);
					AV236linhas = (decimal)(AV236linhas+5.5m);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber )
						{
							if ( ( AV460ITotales < AV458QtdTotais ) && ( AV507IsImprimindoReferencias ) )
							{
								HR80( false, 1) ;
								getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+1);
								AV236linhas = (decimal)(AV236linhas+4.5m);
							}
						}
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV465IsImpCabecalhoTotal = false;
							AV236linhas = (decimal)(AV236linhas+5.5m);
						}
						HR80( false, 55) ;
						getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+55, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(330, Gx_line+25, 330, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(225, Gx_line+25, 225, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(280, Gx_line+25, 280, Gx_line+55, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1+256, 0, 0, 1);
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 89, Gx_line+26, 142, Gx_line+40, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV231LblTipoReferenciaIng, "")), 89, Gx_line+38, 142, Gx_line+52, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 233, Gx_line+26, 272, Gx_line+40, 1, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV228LblSerieReferenciaIng, "")), 227, Gx_line+38, 280, Gx_line+52, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV215LblNumeroReferenciaIng, "")), 286, Gx_line+38, 325, Gx_line+52, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 345, Gx_line+26, 384, Gx_line+40, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV193LblDataReferenciaIng, "")), 351, Gx_line+38, 377, Gx_line+52, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 283, Gx_line+26, 328, Gx_line+40, 1+256, 0, 0, 1);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+55);
					}
				}
				// Two totals go beside the taller bilingual header, and the index advances between
				// them inside S131. AV461IsImprimiuTotales true stops the main loop from printing
				// a third total on this row.
				AV463QtdVezesImpressao = 2;
				AV462IsNoSKIP = true;
				AV465IsImpCabecalhoTotal = false;
				AV466IsContar = false;
				AV461IsImprimiuTotales = true;
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
			else
			{
				AV463QtdVezesImpressao = 1;
				if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 )
				{
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4.5m);
					AV236linhas = (decimal)(AV236linhas+4.5m);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber )
						{
							if ( ( AV460ITotales < AV458QtdTotais ) && ( AV507IsImprimindoReferencias ) )
							{
								HR80( false, 1) ;
								getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+1);
								AV236linhas = (decimal)(AV236linhas+4.5m);
							}
						}
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV465IsImpCabecalhoTotal = false;
							AV236linhas = (decimal)(AV236linhas+4.5m);
						}
						HR80( false, 45) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+45, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(330, Gx_line+25, 330, Gx_line+45, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(280, Gx_line+25, 280, Gx_line+45, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(225, Gx_line+25, 225, Gx_line+45, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1, 0, 0, 1);
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 92, Gx_line+29, 145, Gx_line+43, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 233, Gx_line+29, 272, Gx_line+43, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 283, Gx_line+29, 328, Gx_line+43, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 345, Gx_line+29, 384, Gx_line+43, 1+256, 0, 0, 1);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+45);
					}
				}
				else
				{
					AV470LinhasReferencias = (decimal)(AV470LinhasReferencias+4);
					AV236linhas = (decimal)(AV236linhas+4);
					if ( AV464IsPrint )
					{
						HR80( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
						if ( ! AV495IsVaiCaber )
						{
							if ( ( AV460ITotales < AV458QtdTotais ) && ( AV507IsImprimindoReferencias ) )
							{
								HR80( false, 1) ;
								getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+1);
								AV236linhas = (decimal)(AV236linhas+4.5m);
							}
						}
						HR80( false, 0) ;
						new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
						if ( AV455IsNovaPagina )
						{
							AV465IsImpCabecalhoTotal = false;
							AV236linhas = (decimal)(AV236linhas+4);
						}
						HR80( false, 40) ;
						getPrinter().GxDrawRect(6, Gx_line, 400, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawRect(6, Gx_line+25, 400, Gx_line+40, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(280, Gx_line+25, 280, Gx_line+40, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(225, Gx_line+25, 225, Gx_line+40, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(330, Gx_line+25, 330, Gx_line+40, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV232LblTituloReferencias, "")), 76, Gx_line, 329, Gx_line+25, 1, 0, 0, 1);
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV192LblDataReferencia, "")), 345, Gx_line+25, 384, Gx_line+39, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV214LblNumeroReferencia, "")), 283, Gx_line+25, 328, Gx_line+39, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV227LblSerieReferencia, "")), 233, Gx_line+25, 272, Gx_line+39, 1+256, 0, 0, 1);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV230LblTipoReferencia, "")), 89, Gx_line+26, 142, Gx_line+40, 1+256, 0, 0, 1);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+40);
					}
				}
				AV462IsNoSKIP = true;
				AV466IsContar = false;
				AV461IsImprimiuTotales = true;
				/* Execute user subroutine: S131 */
				S131 ();
				if (returnInSub) return;
			}
			// Cleared only after the header and its totals are drawn. The row paths still call
			// S161 directly when a row does not fit.
			AV147isImprimeCabReferencia = false;
		}

		/// <summary>
		/// Prints the next AV463QtdVezesImpressao totals in the right column. AV460ITotales is
		/// advanced first and used as a 1-based index, so a call made after the list is exhausted
		/// does nothing. Each row adds 2 or 1.5 units to AV469LinhasTotales, and to AV236linhas
		/// only when AV466IsContar is set.
		/// </summary>
		protected void S131( )
		{
			/* 'IMPTOTAIS' Routine */
			AV460ITotales = (short)(AV460ITotales+1);
			if ( ! ( AV458QtdTotais < AV460ITotales ) )
			{
				while ( AV463QtdVezesImpressao > 0 )
				{
					if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 )
					{
						AV469LinhasTotales = (decimal)(AV469LinhasTotales+2);
					}
					else
					{
						AV469LinhasTotales = (decimal)(AV469LinhasTotales+1.5m);
					}
					if ( AV462IsNoSKIP && AV464IsPrint )
					{
						// The first row starts at Gx_OldLine, beside the left-column row just
						// drawn. Clearing the flag makes a second repetition stack below the
						// first.
						Gx_line = Gx_OldLine;
						AV462IsNoSKIP = false;
					}
					if ( 0 != AV302SDTTotaisRepImpressa.Count )
					{
						// The totals heading (S171) is drawn before the first total, and again
						// whenever a header routine or a page change has cleared
						// AV465IsImpCabecalhoTotal.
						if ( ! AV465IsImpCabecalhoTotal )
						{
							AV465IsImpCabecalhoTotal = true;
							/* Execute user subroutine: S171 */
							S171 ();
							if (returnInSub) return;
						}
						AV277QuantidadeTotais = 0;
						AV303SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV302SDTTotaisRepImpressa.Item(AV460ITotales));
						AV374TextoTotal = AV303SDTTotaisRepImpressaItem.gxTpr_Textototal;
						// With a sigla, the value is the sigla, a space and the formatted amount;
						// 1250.5 formats as "1,250.50" after Trim. Without a sigla, a zero value,
						// or a text equal to either payment-method label, prints no value. Split
						// label rows from S181 carry value 0, so they show only their text.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla)) )
						{
							AV432ValorTotalStr = AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla + " " + StringUtil.Trim( context.localUtil.Format( AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						}
						else
						{
							if ( ( StringUtil.StrCmp(AV303SDTTotaisRepImpressaItem.gxTpr_Textototal, "MEDIOS DE PAGO") == 0 ) || ( StringUtil.StrCmp(AV303SDTTotaisRepImpressaItem.gxTpr_Textototal, "MEDIOS DE PAGO/Payment Methods") == 0 ) || ( Convert.ToDecimal(0) == AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal ) )
							{
								AV432ValorTotalStr = "";
							}
							else
							{
								AV432ValorTotalStr = StringUtil.Trim( context.localUtil.Format( AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
							}
						}
						// Bold entries use Impact at 10 or 8 points and plain ones use
						// Inconsolata. All variants follow the same steps: fit test, optional
						// closing rule, page step, heading redraw on a new page, draw, then S111.
						if ( AV303SDTTotaisRepImpressaItem.gxTpr_Negrito )
						{
							if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
							{
								if ( AV466IsContar )
								{
									AV236linhas = (decimal)(AV236linhas+2);
								}
								if ( AV464IsPrint )
								{
									HR80( false, 0) ;
									// rcfe011_folha is asked about 0.1 units. On a false answer
									// the right column is closed with a rule before rcfe003_folha
									// runs with the shared page state.
									new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0.1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
									if ( ! AV495IsVaiCaber )
									{
										AV236linhas = (decimal)(AV236linhas+0.1m);
										HR80( false, 1) ;
										getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+1);
									}
									HR80( false, 0) ;
									new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
									// After a page change the totals heading is drawn again, and
									// the row's units are counted again when AV466IsContar is set.
									if ( AV455IsNovaPagina )
									{
										/* Execute user subroutine: S171 */
										S171 ();
										if (returnInSub) return;
										if ( AV466IsContar )
										{
											AV236linhas = (decimal)(AV236linhas+2);
										}
									}
									HR80( false, 20) ;
									getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+20, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+20, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV374TextoTotal, "")), 423, Gx_line, 773, Gx_line+14, 0, 0, 0, 0);
									// The text box (423–773) and the value box (641–791) overlap
									// on x 641–773. S181's width check moves long labels onto a
									// row of their own, with the amount on the next row.
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV432ValorTotalStr, "")), 641, Gx_line, 791, Gx_line+14, 2, 0, 0, 0);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+20);
									// AV494ImpAtual 2 lets S111 close the payment list right after
									// this total once every method has been printed.
									AV494ImpAtual = 2;
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) return;
								}
							}
							else
							{
								if ( AV466IsContar )
								{
									AV236linhas = (decimal)(AV236linhas+1.5m);
								}
								if ( AV464IsPrint )
								{
									HR80( false, 0) ;
									new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0.1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
									if ( ! AV495IsVaiCaber )
									{
										AV236linhas = (decimal)(AV236linhas+0.1m);
										HR80( false, 1) ;
										getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+1);
									}
									HR80( false, 0) ;
									new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
									if ( AV455IsNovaPagina )
									{
										/* Execute user subroutine: S171 */
										S171 ();
										if (returnInSub) return;
										if ( AV466IsContar )
										{
											AV236linhas = (decimal)(AV236linhas+1.5m);
										}
									}
									HR80( false, 15) ;
									getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+15, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+15, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV432ValorTotalStr, "")), 641, Gx_line, 791, Gx_line+14, 2, 0, 0, 0);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV374TextoTotal, "")), 423, Gx_line, 773, Gx_line+14, 0, 0, 0, 0);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+15);
									AV494ImpAtual = 2;
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) return;
								}
							}
							AV277QuantidadeTotais = (long)(AV277QuantidadeTotais+1);
						}
						else
						{
							if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
							{
								if ( AV466IsContar )
								{
									AV236linhas = (decimal)(AV236linhas+2);
								}
								if ( AV464IsPrint )
								{
									HR80( false, 0) ;
									new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0.1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
									if ( ! AV495IsVaiCaber )
									{
										AV236linhas = (decimal)(AV236linhas+0.1m);
										HR80( false, 1) ;
										getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+1);
									}
									HR80( false, 0) ;
									new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
									if ( AV455IsNovaPagina )
									{
										/* Execute user subroutine: S171 */
										S171 ();
										if (returnInSub) return;
										if ( AV466IsContar )
										{
											AV236linhas = (decimal)(AV236linhas+2);
										}
									}
									HR80( false, 20) ;
									getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+20, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+20, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV374TextoTotal, "")), 423, Gx_line, 773, Gx_line+17, 0, 0, 0, 0);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV432ValorTotalStr, "")), 641, Gx_line, 791, Gx_line+17, 2, 0, 0, 0);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+20);
									AV494ImpAtual = 2;
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) return;
								}
							}
							else
							{
								if ( AV466IsContar )
								{
									AV236linhas = (decimal)(AV236linhas+1.5m);
								}
								if ( AV464IsPrint )
								{
									HR80( false, 0) ;
									new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, (decimal)(0.1), false, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV495IsVaiCaber) ;
									if ( ! AV495IsVaiCaber )
									{
										AV236linhas = (decimal)(AV236linhas+0.1m);
										HR80( false, 1) ;
										getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+1);
									}
									HR80( false, 0) ;
									new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
									if ( AV455IsNovaPagina )
									{
										/* Execute user subroutine: S171 */
										S171 ();
										if (returnInSub) return;
										if ( AV466IsContar )
										{
											AV236linhas = (decimal)(AV236linhas+1.5m);
										}
									}
									HR80( false, 15) ;
									getPrinter().GxDrawLine(792, Gx_line, 792, Gx_line+15, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(421, Gx_line, 421, Gx_line+15, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV432ValorTotalStr, "")), 641, Gx_line, 791, Gx_line+14, 2, 0, 0, 0);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV374TextoTotal, "")), 423, Gx_line, 773, Gx_line+14, 0, 0, 0, 0);
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+15);
									AV494ImpAtual = 2;
									/* Execute user subroutine: S111 */
									S111 ();
									if (returnInSub) return;
								}
							}
							AV277QuantidadeTotais = (long)(AV277QuantidadeTotais+1);
						}
					}
					// With two repetitions the index advances again between rows, so the second
					// row shows the next total. Example: AV460ITotales 3 after the opening
					// increment prints items 3 and 4 and leaves the index at 4.
					AV463QtdVezesImpressao = (short)(AV463QtdVezesImpressao-1);
					if ( AV463QtdVezesImpressao != 0 )
					{
						AV460ITotales = (short)(AV460ITotales+1);
					}
				}
				// The totals column is closed with a rule once the last total is printed. With 3
				// totals, the call that prints item 3 draws it; later calls skip this whole block
				// because AV460ITotales then exceeds 3.
				if ( ! ( AV460ITotales < AV458QtdTotais ) )
				{
					AV469LinhasTotales = (decimal)(AV469LinhasTotales+0.1m);
					AV236linhas = (decimal)(AV236linhas+0.1m);
					if ( AV464IsPrint )
					{
						HR80( false, 1) ;
						getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
					}
				}
			}
		}

		/// <summary>
		/// Builds AV302SDTTotaisRepImpressa in print order from the document's amounts. Each amount
		/// becomes one entry. When the formatted value plus label is longer than AV485QtdCarc
		/// characters, it becomes two entries: the label with value 0, then an empty label with the
		/// value. Item-level retention and perception flags choose the retained-amount label, and
		/// format 4 selects bilingual labels.
		/// </summary>
		protected void S181( )
		{
			/* 'CARREGATOTAIS' Routine */
			if ( ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
			{
				// The width limit is 50 for "M" outside format 4, else 60. Example: "1,234.56" (8
				// characters) plus a 45-character label gives 53, which is split under 50 and kept
				// on one row under 60.
				AV485QtdCarc = 50;
			}
			else
			{
				AV485QtdCarc = 60;
			}
			// Both branches scan every item's retention/perception entries the same way. A code
			// beginning with "2181" sets AV156isTemCFiscal, indicator "R" sets retention, and
			// anything else sets perception.
			if ( ! AV155isResguardo )
			{
				AV156isTemCFiscal = false;
				AV158isTemRetencao = false;
				AV157isTemPercepcao = false;
				AV513GXV1 = 1;
				while ( AV513GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
				{
					AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV513GXV1));
					AV514GXV2 = 1;
					while ( AV514GXV2 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV514GXV2));
						if ( StringUtil.StringSearch( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
						{
							AV156isTemCFiscal = true;
						}
						else if ( StringUtil.StrCmp(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
						{
							AV158isTemRetencao = true;
						}
						else
						{
							AV157isTemPercepcao = true;
						}
						AV514GXV2 = (int)(AV514GXV2+1);
					}
					AV513GXV1 = (int)(AV513GXV1+1);
				}
			}
			else
			{
				AV156isTemCFiscal = false;
				AV158isTemRetencao = false;
				AV157isTemPercepcao = false;
				AV515GXV3 = 1;
				while ( AV515GXV3 <= AV291SDTCFE001.gxTpr_Itens.Count )
				{
					AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV515GXV3));
					AV516GXV4 = 1;
					while ( AV516GXV4 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
					{
						AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV516GXV4));
						if ( StringUtil.StringSearch( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo, "2181", 1) == 1 )
						{
							AV156isTemCFiscal = true;
						}
						else if ( StringUtil.StrCmp(AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperc, "R") == 0 )
						{
							AV158isTemRetencao = true;
						}
						else
						{
							AV157isTemPercepcao = true;
						}
						AV516GXV4 = (int)(AV516GXV4+1);
					}
					AV515GXV3 = (int)(AV515GXV3+1);
				}
			}
			// Resguardo documents first list each document-level retention/perception whose code
			// does not start with "2181"; those that do are listed later, before the fiscal-credit
			// line. The label is the first non-blank description found on an item entry with the
			// same code, falling back to the code itself.
			if ( AV155isResguardo )
			{
				AV517GXV5 = 1;
				while ( AV517GXV5 <= AV291SDTCFE001.gxTpr_Retperc.Count )
				{
					AV297SDTCFE001_RetPer = ((SdtSDTCFE001_RetPercItem)AV291SDTCFE001.gxTpr_Retperc.Item(AV517GXV5));
					if ( StringUtil.StrCmp("2181", StringUtil.Substring( AV297SDTCFE001_RetPer.gxTpr_Retperccodigo, 1, 4)) != 0 )
					{
						AV33auxTextoTotal = "";
						AV518GXV6 = 1;
						while ( AV518GXV6 <= AV291SDTCFE001.gxTpr_Itens.Count )
						{
							AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV518GXV6));
							AV519GXV7 = 1;
							while ( AV519GXV7 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
							{
								AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV519GXV7));
								if ( StringUtil.StrCmp(AV297SDTCFE001_RetPer.gxTpr_Retperccodigo, AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
								{
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
									{
										AV33auxTextoTotal = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
										if (true) break;
									}
								}
								AV519GXV7 = (int)(AV519GXV7+1);
							}
							// Stops scanning the items as soon as an inner pass has found a
							// description.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) )
							{
								if (true) break;
							}
							AV518GXV6 = (int)(AV518GXV6+1);
						}
						AV484Varchar = context.localUtil.Format( AV297SDTCFE001_RetPer.gxTpr_Retpercval, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV33auxTextoTotal);
						// A description that is too long together with its value is split, and the
						// first entry also gets Isquebralinha set. A short description gives one
						// entry, and a missing one gives an entry labelled with the code.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) && StringUtil.Len( AV484Varchar) > AV485QtdCarc )
						{
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV303SDTTotaisRepImpressaItem.gxTpr_Isquebralinha = true;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						else
						{
							if( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV297SDTCFE001_RetPer.gxTpr_Retperccodigo;
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
					}
					AV517GXV5 = (int)(AV517GXV5+1);
				}
			}
			// Format 4 labels pair Spanish and English text. The tax-rate percentages are written
			// into the tax-amount labels themselves, not computed.
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV171LblCabTotais = "TOTALES/ Total values";
				AV177LblCFETotMntIVABasica = "NETO IVA T BÁSICA/ Basic Net VAT";
				AV172LblCFETotIVABasica = "IMPORTE IVA T BÁSICA/ Basic VAT Amount(22%)";
				AV178LblCFETotMntIVAMinima = "NETO IVA T MÍNIMA/ Minimum Net VAT";
				AV173LblCFETotIVAMinima = "IMPORTE IVA T MÍNIMA/ Minimum VAT Amount(10%)";
				AV179LblCFETotMntIVAOutra = "NETO IVA OTRA TASA/ Net VAT - Other Tax";
				AV174LblCFETotIVAOutra = "IMPORTE IVA OTRA TASA/ VAT Amount - Other Tax";
				AV176LblCFETotMntExportacao = "EXPORTACIÓN/ASIMILADO/ Export/Deemed Export";
				AV182LblCFETotMntNaoGravado = "MONTO NO GRAVADO/ Total not taxed";
				AV180LblCFETotMntIVASuspenso = "IVA SUSPENSO/ Suspended VAT";
				AV184LblCFETotMntTotal = "MONTO TOTAL/ Total value";
				AV181LblCFETotMntNaoFaturavel = "NO FACTURABLE/ Not billable";
				AV483LblCFETotMntImpPercebido = "MONTO PERCIBIDO/Perceived total";
				// The retained label follows the item scan. If neither retention nor perception
				// was found, AV185LblCFETotMntTotRetido keeps the empty value from initialize.
				if ( AV158isTemRetencao && AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "RETENIDO/PERCIBIDO/Retained/perceived";
				}
				else if ( AV158isTemRetencao && ! AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "RETENCIÓN/Retention";
				}
				else if ( ! AV158isTemRetencao && AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "PERCEPCIÓN/Perception";
				}
				AV175LblCFETotMntCreditoFiscal = "MONTO CREDITO FISCAL/ Total of tax credit";
				AV183LblCFETotMntPagar = "TOTAL A PAGAR/ Total due";
			}
			else
			{
				AV171LblCabTotais = "TOTALES";
				AV177LblCFETotMntIVABasica = "NETO IVA T BÁSICA";
				AV172LblCFETotIVABasica = "IMPORTE IVA T BÁSICA(22%)";
				AV178LblCFETotMntIVAMinima = "NETO IVA T MÍNIMA";
				AV173LblCFETotIVAMinima = "IMPORTE IVA T MÍNIMA(10%)";
				AV179LblCFETotMntIVAOutra = "NETO IVA OTRA TASA";
				AV174LblCFETotIVAOutra = "IMPORTE IVA OTRA TASA";
				AV176LblCFETotMntExportacao = "EXPORTACIÓN/ASIMILADO";
				AV182LblCFETotMntNaoGravado = "MONTO NO GRAVADO";
				AV180LblCFETotMntIVASuspenso = "IVA SUSPENSO";
				AV184LblCFETotMntTotal = "MONTO TOTAL";
				AV181LblCFETotMntNaoFaturavel = "NO FACTURABLE";
				AV483LblCFETotMntImpPercebido = "MONTO PERCIBIDO";
				if ( AV158isTemRetencao && AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "RETENIDO/PERCIBIDO";
				}
				else if ( AV158isTemRetencao && ! AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "RETENCIÓN";
				}
				else if ( ! AV158isTemRetencao && AV157isTemPercepcao )
				{
					AV185LblCFETotMntTotRetido = "PERCEPCIÓN";
				}
				AV175LblCFETotMntCreditoFiscal = "MONTO CREDITO FISCAL";
				AV183LblCFETotMntPagar = "TOTAL A PAGAR";
			}
			// pcfe125 turns the currency type into the sigla that the bold final lines carry
			// before their value.
			GXt_char1 = AV305SiglaMoeda;
			new pcfe125(context ).execute(  AV82CFETotTipMoeda, out  GXt_char1) ;
			AV305SiglaMoeda = GXt_char1;
			// The fiscal totals are skipped for type 181, and also when AV154isRemito and
			// AV143isExportacion both hold and the operation type is 2. In those cases only the
			// resguardo entries added above are listed.
			if ( AV79CFETipo != 181 && ( ! (AV154isRemito && AV143isExportacion) || ( AV291SDTCFE001.gxTpr_Cfetpooperacion != 2 ) ) )
			{
				// With company option "S" the sorted subtotals head the list; with "N" they come
				// after the discounts further down. Any other value lists no subtotals.
				if ( StringUtil.StrCmp(AV472EmpImpSubTotTopoHoja, "S") == 0 )
				{
					// The sort by CFESubTotOrdem changes the document's own subtotal collection in
					// place.
					AV291SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
					AV520GXV8 = 1;
					while ( AV520GXV8 <= AV291SDTCFE001.gxTpr_Subtot.Count )
					{
						AV298SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV291SDTCFE001.gxTpr_Subtot.Item(AV520GXV8));
						AV484Varchar = context.localUtil.Format( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
						if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
						{
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						AV520GXV8 = (int)(AV520GXV8+1);
					}
				}
				AV474isTemIVABasica = false;
				AV475isTemIVAMinima = false;
				AV476isTemIVAOutra = false;
				AV477isTemMntExportacao = false;
				AV478isTemNaoGravado = false;
				AV481isTemimpPercebido = false;
				AV479isTemIVASuspenso = false;
				AV480isTemNaoFaturavel = false;
				// With option "S", each discount or surcharge is placed next to the net amount of
				// its tax category. This pass only records which indicator groups occur: 3, 2, 4,
				// 10, 1/13/14/15, 11, 12 and 6/7.
				if ( StringUtil.StrCmp(AV473EmpImpDescRecAcimaNetoHoja, "S") == 0 )
				{
					AV521GXV9 = 1;
					while ( AV521GXV9 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV521GXV9));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
						{
							AV474isTemIVABasica = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
						{
							AV475isTemIVAMinima = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
						{
							AV476isTemIVAOutra = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
						{
							AV477isTemMntExportacao = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 )
						{
							AV478isTemNaoGravado = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
						{
							AV481isTemimpPercebido = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
						{
							AV479isTemIVASuspenso = true;
						}
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
						{
							AV480isTemNaoFaturavel = true;
						}
						AV521GXV9 = (int)(AV521GXV9+1);
					}
				}
				// Indicator-3 entries come right before the basic-rate net and tax amounts. The
				// same pattern repeats for indicators 2, 4, 10, 1/13/14/15, 11 and 12, each before
				// its own amounts.
				if ( AV474isTemIVABasica )
				{
					AV522GXV10 = 1;
					while ( AV522GXV10 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV522GXV10));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV522GXV10 = (int)(AV522GXV10+1);
					}
				}
				// Zero amounts are left out. Nonzero ones use the fixed label and are split like
				// the others when too long.
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntivabasica ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntivabasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV177LblCFETotMntIVABasica);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV177LblCFETotMntIVABasica;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivabasica;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV177LblCFETotMntIVABasica;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivabasica;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotivabasica ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotivabasica, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV172LblCFETotIVABasica);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV172LblCFETotIVABasica;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivabasica;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV172LblCFETotIVABasica;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivabasica;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( AV475isTemIVAMinima )
				{
					AV523GXV11 = 1;
					while ( AV523GXV11 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV523GXV11));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV523GXV11 = (int)(AV523GXV11+1);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntivaminima ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntivaminima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV178LblCFETotMntIVAMinima);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV178LblCFETotMntIVAMinima;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivaminima;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV178LblCFETotMntIVAMinima;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivaminima;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotivaminima ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotivaminima, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV173LblCFETotIVAMinima);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV173LblCFETotIVAMinima;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivaminima;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV173LblCFETotIVAMinima;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivaminima;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( AV476isTemIVAOutra )
				{
					AV524GXV12 = 1;
					while ( AV524GXV12 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV524GXV12));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV524GXV12 = (int)(AV524GXV12+1);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntivaoutra ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntivaoutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV179LblCFETotMntIVAOutra);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV179LblCFETotMntIVAOutra;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivaoutra;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV179LblCFETotMntIVAOutra;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivaoutra;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotivaoutra ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotivaoutra, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV174LblCFETotIVAOutra);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV174LblCFETotIVAOutra;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivaoutra;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV174LblCFETotIVAOutra;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotivaoutra;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( AV477isTemMntExportacao )
				{
					AV525GXV13 = 1;
					while ( AV525GXV13 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV525GXV13));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV525GXV13 = (int)(AV525GXV13+1);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntexportacao ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntexportacao, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV176LblCFETotMntExportacao);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV176LblCFETotMntExportacao;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntexportacao;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV176LblCFETotMntExportacao;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntexportacao;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( AV478isTemNaoGravado )
				{
					AV526GXV14 = 1;
					while ( AV526GXV14 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV526GXV14));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV526GXV14 = (int)(AV526GXV14+1);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntnaogravado ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntnaogravado, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV182LblCFETotMntNaoGravado);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV182LblCFETotMntNaoGravado;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntnaogravado;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV182LblCFETotMntNaoGravado;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntnaogravado;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( AV481isTemimpPercebido )
				{
					AV527GXV15 = 1;
					while ( AV527GXV15 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV527GXV15));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV527GXV15 = (int)(AV527GXV15+1);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntimppercebido ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntimppercebido, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV483LblCFETotMntImpPercebido);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV483LblCFETotMntImpPercebido;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntimppercebido;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV483LblCFETotMntImpPercebido;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntimppercebido;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				if ( AV479isTemIVASuspenso )
				{
					AV528GXV16 = 1;
					while ( AV528GXV16 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV528GXV16));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV528GXV16 = (int)(AV528GXV16+1);
					}
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntivasuspenso ) )
				{
					AV484Varchar = context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetotmntivasuspenso, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
					AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV180LblCFETotMntIVASuspenso);
					if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV180LblCFETotMntIVASuspenso;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivasuspenso;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
					else
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV180LblCFETotMntIVASuspenso;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntivasuspenso;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
				// With option "N", every discount or surcharge is listed here in document order,
				// after all the tax lines.
				if ( StringUtil.StrCmp(AV473EmpImpDescRecAcimaNetoHoja, "N") == 0 )
				{
					AV529GXV17 = 1;
					while ( AV529GXV17 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV529GXV17));
						AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
						if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
						{
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						AV529GXV17 = (int)(AV529GXV17+1);
					}
				}
				// Subtotals under option "N" follow the discounts and precede the total and
				// amount-due lines.
				if ( StringUtil.StrCmp(AV472EmpImpSubTotTopoHoja, "N") == 0 )
				{
					AV291SDTCFE001.gxTpr_Subtot.Sort("CFESubTotOrdem");
					AV530GXV18 = 1;
					while ( AV530GXV18 <= AV291SDTCFE001.gxTpr_Subtot.Count )
					{
						AV298SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV291SDTCFE001.gxTpr_Subtot.Item(AV530GXV18));
						AV484Varchar = context.localUtil.Format( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao);
						if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
						{
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						else
						{
							AV91ContTamTotais = (long)(AV91ContTamTotais+1);
							AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
							AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV298SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV298SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
						}
						AV530GXV18 = (int)(AV530GXV18+1);
					}
				}
				// With option "N" and the total equal to the amount due, the total line itself
				// becomes the bold final line with the sigla, and the amount-due line is left out.
				// Otherwise both print and only the amount due is bold. Example: total 100.00 and
				// due 100.00 under "N" give one bold line; due 90.00 gives two.
				if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmontototal, "N") == 0 )
				{
					if ( AV291SDTCFE001.gxTpr_Cfetotmnttotal == AV291SDTCFE001.gxTpr_Cfetotmntpagar )
					{
						AV148isImprimeMontoTotal = false;
					}
					else
					{
						AV148isImprimeMontoTotal = true;
					}
				}
				else
				{
					AV148isImprimeMontoTotal = true;
				}
				// Type 182 gets neither the total nor the amount-due line, and carries the sigla
				// on the retained line instead.
				if ( ! ( AV79CFETipo == 182 ) )
				{
					AV91ContTamTotais = (long)(AV91ContTamTotais+1);
					AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV184LblCFETotMntTotal;
					AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmnttotal;
					if ( ! AV148isImprimeMontoTotal )
					{
						AV303SDTTotaisRepImpressaItem.gxTpr_Negrito = true;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV305SiglaMoeda;
					}
					AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
				}
				if ( AV480isTemNaoFaturavel )
				{
					AV531GXV19 = 1;
					while ( AV531GXV19 <= AV291SDTCFE001.gxTpr_Descadi.Count )
					{
						AV292SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV291SDTCFE001.gxTpr_Descadi.Item(AV531GXV19));
						if ( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 || AV292SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
						{
							AV484Varchar = context.localUtil.Format( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
							AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao);
							if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
							else
							{
								AV91ContTamTotais = (long)(AV91ContTamTotais+1);
								AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
								AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV292SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV292SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
							}
						}
						AV531GXV19 = (int)(AV531GXV19+1);
					}
				}
				// The non-billable, retained and fiscal-credit lines are never split by width.
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntnaofaturavel ) )
				{
					AV91ContTamTotais = (long)(AV91ContTamTotais+1);
					AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV181LblCFETotMntNaoFaturavel;
					AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
					AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
				}
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmnttotretido ) )
				{
					AV91ContTamTotais = (long)(AV91ContTamTotais+1);
					AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV185LblCFETotMntTotRetido;
					AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmnttotretido;
					if ( AV79CFETipo == 182 )
					{
						AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV305SiglaMoeda;
					}
					AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
				}
				// For resguardo documents, the "2181" retention/perception entries skipped earlier
				// are listed first, using the same description lookup and split rule. The
				// fiscal-credit total follows and then carries the sigla.
				if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetotmntcreditofiscal ) )
				{
					if ( AV155isResguardo )
					{
						AV532GXV20 = 1;
						while ( AV532GXV20 <= AV291SDTCFE001.gxTpr_Retperc.Count )
						{
							AV297SDTCFE001_RetPer = ((SdtSDTCFE001_RetPercItem)AV291SDTCFE001.gxTpr_Retperc.Item(AV532GXV20));
							if ( StringUtil.StrCmp("2181", StringUtil.Substring( AV297SDTCFE001_RetPer.gxTpr_Retperccodigo, 1, 4)) == 0 )
							{
								AV33auxTextoTotal = "";
								AV533GXV21 = 1;
								while ( AV533GXV21 <= AV291SDTCFE001.gxTpr_Itens.Count )
								{
									AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV533GXV21));
									AV534GXV22 = 1;
									while ( AV534GXV22 <= AV293SDTCFE001_Itens.gxTpr_Itensretperc.Count )
									{
										AV295SDTCFE001_Itens_RetPerc = ((SdtSDTCFE001_ItensItem_ItensRetPercItem)AV293SDTCFE001_Itens.gxTpr_Itensretperc.Item(AV534GXV22));
										if ( StringUtil.StrCmp(AV297SDTCFE001_RetPer.gxTpr_Retperccodigo, AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretperccodigo) == 0 )
										{
											if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao)) )
											{
												AV33auxTextoTotal = AV295SDTCFE001_Itens_RetPerc.gxTpr_Cfeiteretpercdescricao;
												if (true) break;
											}
										}
										AV534GXV22 = (int)(AV534GXV22+1);
									}
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) )
									{
										if (true) break;
									}
									AV533GXV21 = (int)(AV533GXV21+1);
								}
								AV484Varchar = context.localUtil.Format( AV297SDTCFE001_RetPer.gxTpr_Retpercval, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
								AV484Varchar = StringUtil.Trim( AV484Varchar) + StringUtil.Trim( AV33auxTextoTotal);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) && StringUtil.Len( AV484Varchar) > AV485QtdCarc )
								{
									if ( StringUtil.Len( AV484Varchar) > AV485QtdCarc )
									{
										AV91ContTamTotais = (long)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = 0;
										AV303SDTTotaisRepImpressaItem.gxTpr_Isquebralinha = true;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
										AV91ContTamTotais = (long)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = "";
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
									}
									else
									{
										AV91ContTamTotais = (long)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
									}
								}
								else
								{
									if( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33auxTextoTotal)) )
									{
										AV91ContTamTotais = (long)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV33auxTextoTotal;
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
									}
									else
									{
										AV91ContTamTotais = (long)(AV91ContTamTotais+1);
										AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
										AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV297SDTCFE001_RetPer.gxTpr_Retperccodigo;
										AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV297SDTCFE001_RetPer.gxTpr_Retpercval;
										AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
									}
								}
							}
							AV532GXV20 = (int)(AV532GXV20+1);
						}
					}
					AV91ContTamTotais = (long)(AV91ContTamTotais+1);
					AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV175LblCFETotMntCreditoFiscal;
					AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
					if ( AV155isResguardo )
					{
						AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV305SiglaMoeda;
					}
					AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
				}
				// The amount-due line is bold and carries the sigla, so it is the last entry S131
				// prints.
				if ( ! ( AV79CFETipo == 182 ) )
				{
					if ( AV148isImprimeMontoTotal )
					{
						AV91ContTamTotais = (long)(AV91ContTamTotais+1);
						AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
						AV303SDTTotaisRepImpressaItem.gxTpr_Textototal = AV183LblCFETotMntPagar;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV291SDTCFE001.gxTpr_Cfetotmntpagar;
						AV303SDTTotaisRepImpressaItem.gxTpr_Negrito = true;
						AV303SDTTotaisRepImpressaItem.gxTpr_Valorsigla = AV305SiglaMoeda;
						AV302SDTTotaisRepImpressa.Add(AV303SDTTotaisRepImpressaItem, 0);
					}
				}
			}
		}

		/// <summary>
		/// Draws the 25-point totals heading box with AV171LblCabTotais across the right column.
		/// Its 2.5 units always go to AV469LinhasTotales, and to AV236linhas only when
		/// AV466IsContar is set. rcfe003_folha runs first with the shared page state.
		/// </summary>
		protected void S171( )
		{
			/* 'IMPCABTOTAL' Routine */
			AV469LinhasTotales = (decimal)(AV469LinhasTotales+2.5m);
			if ( AV466IsContar )
			{
				AV236linhas = (decimal)(AV236linhas+2.5m);
			}
			if ( AV464IsPrint )
			{
				HR80( false, 0) ;
				new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HR80( false, 25) ;
				getPrinter().GxDrawRect(421, Gx_line, 792, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV171LblCabTotais, "")), 491, Gx_line, 721, Gx_line+25, 1+256, 0, 0, 1);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+25);
			}
		}

		/// <summary>
		/// Page-break guard called before every drawing step with the height about to be used. If
		/// Gx_line+Inc would pass P_lines, it ends the current page and starts the next one. A zero
		/// height breaks only when the cursor is already past the end. Example: P_lines 800,
		/// Gx_line 790 and Inc 20 give 810 &gt; 800, so drawing continues on a new page.
		/// </summary>
		protected void HR80( bool bFoot ,
							 int Inc )
		{
			while (((ToSkip>0) || (Gx_line+Inc>P_lines)))
			{
				if ( Gx_line+Inc >= P_lines )
				{
					// Gx_page 0 means no page has started yet, so the first break only starts page
					// 1 without ending one.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						// bFoot true would return after ending the page without starting a new
						// one. Every call here passes false.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0 ;
					Gx_line = 0 ;
					Gx_page = (int)(Gx_page+1);
					// The new page's cursor starts below the top margin, at M_top times the
					// printer's line height.
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					break;
				}
				else
				{
					PrtOffset = 0;
				}
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// The page number is pushed to the printer on every call, even when no break happened.
			getPrinter().setPage(Gx_page);
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets the working values for a run. The totals collection and the document holder are
		/// recreated here, so every execute builds its totals from scratch.
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			// The default font "P" stands for any non-"M" value, which selects the smaller layout.
			// Both company placement options default to "N".
			AV440EmpImpFonte = "P";
			AV82CFETotTipMoeda = "";
			AV472EmpImpSubTotTopoHoja = "N";
			AV473EmpImpDescRecAcimaNetoHoja = "N";
			AV232LblTituloReferencias = "";
			AV230LblTipoReferencia = "";
			AV227LblSerieReferencia = "";
			AV214LblNumeroReferencia = "";
			AV192LblDataReferencia = "";
			AV231LblTipoReferenciaIng = "";
			AV228LblSerieReferenciaIng = "";
			AV215LblNumeroReferenciaIng = "";
			AV193LblDataReferenciaIng = "";
			AV223LblReferenciasGlobais = "";
			AV490LblMediosPagos = "";
			// The totals list starts empty and S181 appends to it. S131 reads it by position, so
			// its order is the print order.
			AV302SDTTotaisRepImpressa = new GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem>( context, "SDTTotaisRepImpressaItem", "");
			AV296SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
			AV368textos = new GxSimpleCollection<string>();
			AV367TextoMotivo = "";
			AV76CFERefTipDoc = "";
			AV34auxVarchar = "";
			AV75CFERefSerie = "";
			AV72CFERefData = DateTime.MinValue;
			AV487SDTCFE001_MediosPagos = new SdtSDTCFE001_MeioPagItem(context);
			AV488CFEMeioPagDescricao = "";
			AV171LblCabTotais = "";
			AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
			AV374TextoTotal = "";
			AV432ValorTotalStr = "";
			AV293SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
			AV295SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			AV297SDTCFE001_RetPer = new SdtSDTCFE001_RetPercItem(context);
			AV33auxTextoTotal = "";
			AV484Varchar = "";
			AV177LblCFETotMntIVABasica = "";
			AV172LblCFETotIVABasica = "";
			AV178LblCFETotMntIVAMinima = "";
			AV173LblCFETotIVAMinima = "";
			AV179LblCFETotMntIVAOutra = "";
			AV174LblCFETotIVAOutra = "";
			AV176LblCFETotMntExportacao = "";
			AV182LblCFETotMntNaoGravado = "";
			AV180LblCFETotMntIVASuspenso = "";
			AV184LblCFETotMntTotal = "";
			AV181LblCFETotMntNaoFaturavel = "";
			AV483LblCFETotMntImpPercebido = "";
			AV185LblCFETotMntTotRetido = "";
			AV175LblCFETotMntCreditoFiscal = "";
			AV183LblCFETotMntPagar = "";
			AV305SiglaMoeda = "";
			GXt_char1 = "";
			AV298SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			AV292SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			context.Gx_err = 0;
		}

		private short AV79CFETipo ;
		private short AV279RefCount ;
		private short AV486QtdMedioPago ;
		private short AV457QtdReferencias ;
		/// <summary>
		/// Totals count fixed after S181. It is compared with AV460ITotales throughout to tell
		/// whether totals remain.
		/// </summary>
		private short AV458QtdTotais ;
		private short AV459QtdLinhas ;
		private short AV129i ;
		/// <summary>
		/// Totals consumed so far. S131 increments it before use, so once the list is exhausted it
		/// can exceed AV458QtdTotais.
		/// </summary>
		private short AV460ITotales ;
		private short AV489IndexMedioPago ;
		private short AV456linhasAux ;
		private short AV249N ;
		/// <summary>
		/// How many totals the next S131 call prints; callers set it just before each call.
		/// </summary>
		private short AV463QtdVezesImpressao ;
		private short AV77CFERefTipo ;
		private short AV494ImpAtual ;
		/// <summary>
		/// Accumulated spacer units passed to rcfe011_folha in S141; initialize does not reset it.
		/// </summary>
		private short AV506LinhasEspaco ;
		/// <summary>
		/// Width limit in characters for value plus label, set by S181 to 50 or 60.
		/// </summary>
		private short AV485QtdCarc ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Top of the last drawn band. S131 rewinds to it to draw totals beside left-column rows.
		/// </summary>
		private int Gx_OldLine ;
		private int AV74CFERefNro ;
		private int AV513GXV1 ;
		private int AV514GXV2 ;
		private int AV515GXV3 ;
		private int AV516GXV4 ;
		private int AV517GXV5 ;
		private int AV518GXV6 ;
		private int AV519GXV7 ;
		private int AV520GXV8 ;
		private int AV521GXV9 ;
		private int AV522GXV10 ;
		private int AV523GXV11 ;
		private int AV524GXV12 ;
		private int AV525GXV13 ;
		private int AV526GXV14 ;
		private int AV527GXV15 ;
		private int AV528GXV16 ;
		private int AV529GXV17 ;
		private int AV530GXV18 ;
		private int AV531GXV19 ;
		private int AV532GXV20 ;
		private int AV533GXV21 ;
		private int AV534GXV22 ;
		private long AV277QuantidadeTotais ;
		/// <summary>
		/// Incremented for each entry S181 adds. The print loop uses the collection's Count
		/// instead.
		/// </summary>
		private long AV91ContTamTotais ;
		/// <summary>
		/// The caller's running count of line units. It is shared by ref with rcfe011_folha and
		/// rcfe003_folha and returned through aP6_linhas.
		/// </summary>
		private decimal AV236linhas ;
		/// <summary>
		/// Units added for references, payment methods and their headers and spacers during this
		/// call.
		/// </summary>
		private decimal AV470LinhasReferencias ;
		/// <summary>
		/// Units added by totals rows, the totals heading and the closing rule during this call.
		/// </summary>
		private decimal AV469LinhasTotales ;
		private string GXt_char1 ;
		private DateTime AV72CFERefData ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV150isNegrito ;
		/// <summary>
		/// Set through ref by rcfe003_folha and read right after each call to count units again on
		/// a new page.
		/// </summary>
		private bool AV455IsNovaPagina ;
		/// <summary>
		/// False makes a measuring run: the counters change but nothing is drawn, and the fit and
		/// page calls are skipped.
		/// </summary>
		private bool AV464IsPrint ;
		private bool AV144isFactura ;
		private bool AV159isTicket ;
		private bool AV154isRemito ;
		private bool AV155isResguardo ;
		private bool AV143isExportacion ;
		private bool AV139isCuentaAjena ;
		private bool AV137isBoleta ;
		private bool AV147isImprimeCabReferencia ;
		bool returnInSub ;
		private bool AV498isImpMedPago ;
		/// <summary>
		/// True once a left-column step has drawn this row's total, so the main loop skips its own
		/// S131 call.
		/// </summary>
		private bool AV461IsImprimiuTotales ;
		/// <summary>
		/// Asks S131 to start at Gx_OldLine; S131 clears it after the first row it draws.
		/// </summary>
		private bool AV462IsNoSKIP ;
		private bool AV468ISImpReferecias ;
		private bool AV495IsVaiCaber ;
		/// <summary>
		/// Lets S131 and S171 add their units to AV236linhas. The main loop sets it only for totals
		/// that stand alone on a row.
		/// </summary>
		private bool AV466IsContar ;
		private bool AV507IsImprimindoReferencias ;
		/// <summary>
		/// Ensures the rule closing the payment list is drawn once per run.
		/// </summary>
		private bool AV493IsImpLFimMPagos ;
		/// <summary>
		/// False makes the next S131 call draw the totals heading first.
		/// </summary>
		private bool AV465IsImpCabecalhoTotal ;
		/// <summary>
		/// Ensures the spacer row before the payment list is drawn once per run.
		/// </summary>
		private bool AV501IsEspaco ;
		/// <summary>
		/// Marks that the payment heading met a page break, so S141 draws the totals heading beside
		/// it.
		/// </summary>
		private bool AV500IsQuebraPagina ;
		/// <summary>
		/// Ensures S141's rule closing the totals column is drawn once per run.
		/// </summary>
		private bool AV505IsLinhaFinalTotal ;
		private bool AV156isTemCFiscal ;
		private bool AV158isTemRetencao ;
		private bool AV157isTemPercepcao ;
		private bool AV474isTemIVABasica ;
		private bool AV475isTemIVAMinima ;
		private bool AV476isTemIVAOutra ;
		private bool AV477isTemMntExportacao ;
		private bool AV478isTemNaoGravado ;
		private bool AV481isTemimpPercebido ;
		private bool AV479isTemIVASuspenso ;
		private bool AV480isTemNaoFaturavel ;
		private bool AV148isImprimeMontoTotal ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
		private string AV82CFETotTipMoeda ;
		private string AV472EmpImpSubTotTopoHoja ;
		private string AV473EmpImpDescRecAcimaNetoHoja ;
		private string AV232LblTituloReferencias ;
		private string AV230LblTipoReferencia ;
		private string AV227LblSerieReferencia ;
		private string AV214LblNumeroReferencia ;
		private string AV192LblDataReferencia ;
		private string AV231LblTipoReferenciaIng ;
		private string AV228LblSerieReferenciaIng ;
		private string AV215LblNumeroReferenciaIng ;
		private string AV193LblDataReferenciaIng ;
		private string AV223LblReferenciasGlobais ;
		private string AV490LblMediosPagos ;
		private string AV367TextoMotivo ;
		private string AV76CFERefTipDoc ;
		private string AV34auxVarchar ;
		private string AV75CFERefSerie ;
		private string AV488CFEMeioPagDescricao ;
		private string AV171LblCabTotais ;
		private string AV374TextoTotal ;
		private string AV432ValorTotalStr ;
		private string AV33auxTextoTotal ;
		private string AV484Varchar ;
		private string AV177LblCFETotMntIVABasica ;
		private string AV172LblCFETotIVABasica ;
		private string AV178LblCFETotMntIVAMinima ;
		private string AV173LblCFETotIVAMinima ;
		private string AV179LblCFETotMntIVAOutra ;
		private string AV174LblCFETotIVAOutra ;
		private string AV176LblCFETotMntExportacao ;
		private string AV182LblCFETotMntNaoGravado ;
		private string AV180LblCFETotMntIVASuspenso ;
		private string AV184LblCFETotMntTotal ;
		private string AV181LblCFETotMntNaoFaturavel ;
		private string AV483LblCFETotMntImpPercebido ;
		private string AV185LblCFETotMntTotRetido ;
		private string AV175LblCFETotMntCreditoFiscal ;
		private string AV183LblCFETotMntPagar ;
		private string AV305SiglaMoeda ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private decimal aP11_LinhasTotales ;
		private decimal aP12_LinhasReferencias ;
		private GxSimpleCollection<string> AV368textos ;
		/// <summary>
		/// The ordered totals built by S181 and printed one by one by S131.
		/// </summary>
		private GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem> AV302SDTTotaisRepImpressa ;
		/// <summary>
		/// The document being printed, taken from AV301SDTRepImpresa at the start of
		/// executePrivate.
		/// </summary>
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTCFE001_RetPercItem AV297SDTCFE001_RetPer ;
		private SdtSDTCFE001_ItensItem AV293SDTCFE001_Itens ;
		private SdtSDTCFE001_ItensItem_ItensRetPercItem AV295SDTCFE001_Itens_RetPerc ;
		private SdtSDTCFE001_SubTotItem AV298SDTCFE001_SubTot ;
		private SdtSDTCFE001_DescAdiItem AV292SDTCFE001_DescAdi ;
		private SdtSDTCFE001_MeioPagItem AV487SDTCFE001_MediosPagos ;
		private SdtSDTCFE001_ReferItem AV296SDTCFE001_Refer ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		private SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem AV303SDTTotaisRepImpressaItem ;
	}

}
