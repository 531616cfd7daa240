/*
 * Draws the top section of a printed fiscal-document page and then hands the rest of the page to
 * rcfe003_folha. The caller supplies an SdtSDTRepImpresa, which carries the company settings and
 * the document record, along with print options. The caller also passes the shared print state
 * (Gx_line, Gx_page, Gx_out and the line counter) by ref, and all of it is returned updated.
 * executePrivate first runs three subroutines in a fixed order. S131 copies fields, S111 resolves
 * the logo and builds up to eight issuer text lines, and S121 builds every label and the buyer
 * texts. It then draws the header bands, calling HQU0 before each band so that a band that would
 * cross the page bottom starts a new page. The drawing code only reads the fields that those
 * subroutines filled, so the three calls must come before any drawing.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using System.Threading;
namespace GeneXus.Programs {
	/// <summary>
	/// Runs as a GXProcedure. Each instance holds the print position, the page counters and every
	/// intermediate text in fields, so one instance serves one header render.
	/// </summary>
	public class rcfe004_folha : GXProcedure {
		/// <summary>
		/// Standalone entry point. It creates its own context and loads the data stores. IsMain set
		/// to true makes cleanup close the connections afterwards.
		/// </summary>
		public rcfe004_folha( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry point. It shares the caller's context, and IsMain set to false leaves the
		/// connections open for the caller.
		/// </summary>
		public rcfe004_folha(IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. The ref arguments carry the running print state, so after return the
		/// caller continues at the line and page where this header and rcfe003_folha stopped. The
		/// parameters are copied into fields before initialize, which is safe because initialize
		/// never resets those fields.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           string aP3_TamanhoFonte ,
                           bool aP4_isNegrito ,
                           ref bool aP5_IsNovaPagina ,
                           ref decimal aP6_linhas ,
                           ref int aP7_Gx_line ,
                           ref int aP8_Gx_page ,
                           ref string aP9_Gx_out )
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
			// initialize must run before executePrivate because it allocates the label and
			// issuer-line arrays that executePrivate indexes.
			initialize();
			executePrivate();
			// Copies the updated print state back, so that the next procedure in the chain draws
			// below this header and not over it.
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Same flow as execute, with the output text also returned as the method result.
		/// </summary>
		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                string aP3_TamanhoFonte ,
                                bool aP4_isNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page )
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
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			return Gx_out ;
		}

		/// <summary>
		/// Asynchronous variant. A fresh instance receives the arguments and its context is
		/// configured from this one. The render then runs on a thread-pool worker with the caller's
		/// culture, and this method returns at once.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out )
		{
			rcfe004_folha objrcfe004_folha;
			objrcfe004_folha = new rcfe004_folha();
			objrcfe004_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe004_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe004_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe004_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe004_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe004_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe004_folha.AV236linhas = aP6_linhas;
			objrcfe004_folha.Gx_line = aP7_Gx_line;
			objrcfe004_folha.Gx_page = aP8_Gx_page;
			objrcfe004_folha.Gx_out = aP9_Gx_out;
			objrcfe004_folha.context.SetSubmitInitialConfig(context);
			objrcfe004_folha.initialize();
			// PropagateCulture wraps the callback so that the worker thread formats numbers and
			// dates with the caller's culture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe004_folha);
			// The ref arguments receive this instance's field values. The queued instance's
			// results are not copied back here, because the render has only just been queued.
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread-pool callback. It logs any exception to the event log under the "Design" category
		/// and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe004_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Main render. It reads the printer geometry, prepares all texts through S131, S111 and
		/// S121, and then draws the header. That header has a 250-unit logo and issuer band on the
		/// left, with a right-hand column beside it holding the RUC and type box, an optional
		/// charge band and the 180-unit serie, number, payment, currency and buyer grid. Then come
		/// an optional exonerated-contributor banner, two 10-unit spacers and the call to
		/// rcfe003_folha.
		/// </summary>
		private void executePrivate( )
		{
			// Fallback geometry that is used only if a printer call below throws. Normally all
			// four values are replaced by the printer's own settings.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				setContextReportHandler();
				// P_lines is the usable page bottom in the same units as Gx_line, and HQU0
				// compares every band against it.
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// This assignment is overwritten when S131 sets AV458EmpImpFonte from the company
				// record. From then on the grid layout follows the company font setting, while the
				// logo band follows the AV454TamanhoFonte parameter.
				AV458EmpImpFonte = AV454TamanhoFonte;
				// pnuc010 derives the document-class flags from the CFE type code. Only
				// AV137isBoleta is read in this procedure, in S121.
				new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				/* Execute user subroutine: S131 */
				S131 ();
				// Each subroutine can ask for an early exit through returnInSub. The procedure
				// then cleans up and returns without drawing anything.
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// Reserves 25 counted lines for the header before drawing. The counter is returned
				// to the caller and passed on to rcfe003_folha.
				AV236linhas = AV236linhas+25;
				// AV451isImprimirDadosEmissor is set in S111 only when the company allows printing
				// issuer data or the table is "ent1". Otherwise only the logo is drawn, larger.
				if ( AV451isImprimirDadosEmissor )
				{
					// Medium font on a format other than 4 draws the site at size 8 and the issuer
					// lines at size 10. Every other case uses size 7 and size 8 and a slightly
					// shorter line height (14 units instead of 17).
					if ( ( StringUtil.StrCmp(AV454TamanhoFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
					{
						HQU0( false, (int)(250));
						// The URL derived from the file name is used only when AV134imgLogo is
						// blank. S111 always sets both values together, so both are blank when no
						// logo was found.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV134imgLogo)) )
						{
							sImgUrl = A40000imgLogo_GXI;
						}
						else
						{
							sImgUrl = AV134imgLogo;
						}
						getPrinter().GxDrawBitMap(sImgUrl, 56, Gx_line+0, 306, Gx_line+100) ;
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV115EmpSite, "")), 6, Gx_line+105, 356, Gx_line+119, 1, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[5], "")), 6, Gx_line+200, 356, Gx_line+217, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[6], "")), 6, Gx_line+216, 356, Gx_line+233, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[7], "")), 6, Gx_line+232, 356, Gx_line+249, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[4], "")), 6, Gx_line+184, 356, Gx_line+201, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[3], "")), 6, Gx_line+168, 356, Gx_line+185, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[2], "")), 6, Gx_line+152, 356, Gx_line+169, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[1], "")), 6, Gx_line+136, 356, Gx_line+153, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[0], "")), 6, Gx_line+120, 356, Gx_line+137, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[0], "")), 6, Gx_line+120, 356, Gx_line+137, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[1], "")), 6, Gx_line+136, 356, Gx_line+153, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[2], "")), 6, Gx_line+152, 356, Gx_line+169, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[3], "")), 6, Gx_line+168, 356, Gx_line+185, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[4], "")), 6, Gx_line+184, 356, Gx_line+201, 1, 0, 0, 0) ;
						// Gx_OldLine keeps the top of the band just drawn, so that the code can
						// return to it.
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+250);
					}
					else
					{
						// Same band height as the medium-font branch, so the rewind below works
						// the same way in both layouts.
						HQU0( false, (int)(250));
						getPrinter().GxAttris("Inconsolata", 7, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV115EmpSite, "")), 6, Gx_line+105, 356, Gx_line+118, 1, 0, 0, 0) ;
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV134imgLogo)) )
						{
							sImgUrl = A40000imgLogo_GXI;
						}
						else
						{
							sImgUrl = AV134imgLogo;
						}
						getPrinter().GxDrawBitMap(sImgUrl, 56, Gx_line+0, 306, Gx_line+100) ;
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[7], "")), 6, Gx_line+232, 356, Gx_line+246, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[6], "")), 6, Gx_line+216, 356, Gx_line+230, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[5], "")), 6, Gx_line+200, 356, Gx_line+214, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[2], "")), 6, Gx_line+152, 356, Gx_line+166, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[1], "")), 6, Gx_line+136, 356, Gx_line+150, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[0], "")), 6, Gx_line+120, 356, Gx_line+134, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[4], "")), 6, Gx_line+184, 356, Gx_line+198, 1, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV96dadosEmpresaVetor[3], "")), 6, Gx_line+168, 356, Gx_line+182, 1, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+250);
					}
				}
				else
				{
					// Without issuer data the logo gets a larger box, x 20–370 and +40 to +190,
					// inside the same 250-unit band.
					HQU0( false, (int)(250));
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV134imgLogo)) )
					{
						sImgUrl = A40000imgLogo_GXI;
					}
					else
					{
						sImgUrl = AV134imgLogo;
					}
					getPrinter().GxDrawBitMap(sImgUrl, 20, Gx_line+40, 370, Gx_line+190) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+250);
				}
				// Rewinds to the top of the logo band, so that the RUC and type box (x 381–791) is
				// drawn beside the logo at the same height rather than below it. All the
				// right-column bands that follow stack down from this point.
				Gx_line = Gx_OldLine;
				// Two stacked 25-unit boxes. The top one holds the RUC label and the issuer RUC,
				// and the bottom one holds the document-type description from S121.
				HQU0( false, (int)(50));
				getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+25, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxDrawRect(381, Gx_line+25, 791, Gx_line+50, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
				getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV224LblRUT, "")), 384, Gx_line+0, 615, Gx_line+22, 2+0, 0, 0, 0) ;
				getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV102EmissorRUC, "")), 619, Gx_line+0, 779, Gx_line+22, 0+0, 0, 0, 0) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV80CFETipoDesc, "")), 384, Gx_line+28, 788, Gx_line+49, 1+0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+50);
				// Any nonzero Cfecobranzapropia adds a 20-unit band with side borders under the
				// type box. Format 4 uses the bilingual caption.
				if ( 0 != AV291SDTCFE001.gxTpr_Cfecobranzapropia )
				{
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV462CFECobranzaPropiaDsc = "COBRANZA / Charge";
					}
					else
					{
						AV462CFECobranzaPropiaDsc = "COBRANZA";
					}
					HQU0( false, (int)(20));
					getPrinter().GxDrawLine(381, Gx_line+0, 381, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(791, Gx_line+0, 791, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV462CFECobranzaPropiaDsc, "")), 381, Gx_line+2, 791, Gx_line+19, 1+0, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
					// The charge band is counted as two lines in the running counter.
					AV236linhas += 2;
				}
				// Both branches draw the same 180-unit grid. Columns split at x 465, 545 and 662
				// into serie, number, payment and currency. Rows are the shaded labels (0–30), the
				// values (30–55), the shaded buyer heading (55–100) and the buyer name and address
				// (100–178). The branches differ only in font sizes for the buyer lines.
				if ( ( StringUtil.StrCmp(AV458EmpImpFonte, "M") == 0 ) && ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) )
				{
					HQU0( false, (int)(180));
					getPrinter().GxDrawRect(381, Gx_line+55, 791, Gx_line+100, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawRect(381, Gx_line+100, 791, Gx_line+178, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(662, Gx_line+0, 662, Gx_line+55, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(545, Gx_line+0, 545, Gx_line+55, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(465, Gx_line+0, 465, Gx_line+55, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawRect(381, Gx_line+30, 791, Gx_line+55, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// Each label array holds two lines: element 0 is drawn at +1 and element 1 at
					// +12. Outside format 4 only element 0 is filled, so the second line stays
					// blank.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208LblMoeda[1], "")), 664, Gx_line+12, 789, Gx_line+27, 1+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208LblMoeda[0], "")), 664, Gx_line+1, 789, Gx_line+16, 1+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV218LblPagamento[1], "")), 548, Gx_line+12, 659, Gx_line+27, 1+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV218LblPagamento[0], "")), 548, Gx_line+1, 659, Gx_line+16, 1+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV212LblNumero[1], "")), 466, Gx_line+12, 543, Gx_line+27, 1+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV212LblNumero[0], "")), 466, Gx_line+1, 543, Gx_line+16, 1+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV11LblSerie[1], "")), 388, Gx_line+12, 460, Gx_line+27, 1+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV11LblSerie[0], "")), 388, Gx_line+1, 460, Gx_line+16, 1+0, 0, 0, 2) ;
					getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// QuadroComprador1 is drawn below QuadroComprador. A name of up to 60
					// characters therefore sits on the lower line and leaves the upper line empty,
					// as arranged in S121.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV273QuadroComprador1, "")), 383, Gx_line+115, 787, Gx_line+135, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272QuadroComprador, "")), 383, Gx_line+99, 787, Gx_line+119, 1+0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV366textocomprador2, "")), 385, Gx_line+75, 789, Gx_line+97, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV365TextoComprador, "")), 385, Gx_line+57, 789, Gx_line+79, 1+0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276QuadroComprador4, "")), 383, Gx_line+156, 787, Gx_line+173, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV275QuadroComprador3, "")), 383, Gx_line+143, 787, Gx_line+160, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV274QuadroComprador2, "")), 383, Gx_line+131, 787, Gx_line+148, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV248Moneda, "")), 662, Gx_line+34, 787, Gx_line+51, 1+0, 0, 0, 0) ;
					// "ZZZZZZ9" pads the number to seven positions with leading blanks, and LTrim
					// removes them, so 42 prints as "42".
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV66CFENumero), "ZZZZZZ9")), 453, Gx_line+34, 545, Gx_line+51, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV78CFESerie, "@!")), 393, Gx_line+34, 453, Gx_line+51, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV127FormaPagamento, "")), 545, Gx_line+34, 662, Gx_line+51, 1+0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+180);
				}
				else
				{
					HQU0( false, (int)(180));
					getPrinter().GxDrawRect(381, Gx_line+0, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawRect(381, Gx_line+30, 791, Gx_line+55, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(465, Gx_line+0, 465, Gx_line+55, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(545, Gx_line+0, 545, Gx_line+55, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(662, Gx_line+0, 662, Gx_line+55, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawRect(381, Gx_line+55, 791, Gx_line+100, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawRect(381, Gx_line+100, 791, Gx_line+178, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV272QuadroComprador, "")), 385, Gx_line+99, 789, Gx_line+117, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV273QuadroComprador1, "")), 385, Gx_line+115, 789, Gx_line+133, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV11LblSerie[0], "")), 388, Gx_line+1, 460, Gx_line+16, 1+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV11LblSerie[1], "")), 388, Gx_line+12, 460, Gx_line+27, 1+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV212LblNumero[0], "")), 466, Gx_line+1, 543, Gx_line+16, 1+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV212LblNumero[1], "")), 466, Gx_line+12, 543, Gx_line+27, 1+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV218LblPagamento[0], "")), 548, Gx_line+1, 659, Gx_line+16, 1+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV218LblPagamento[1], "")), 548, Gx_line+12, 659, Gx_line+27, 1+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208LblMoeda[0], "")), 664, Gx_line+1, 789, Gx_line+16, 1+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV208LblMoeda[1], "")), 664, Gx_line+12, 789, Gx_line+27, 1+0, 0, 0, 1) ;
					getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV365TextoComprador, "")), 385, Gx_line+57, 789, Gx_line+79, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV366textocomprador2, "")), 385, Gx_line+75, 789, Gx_line+97, 1+0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV274QuadroComprador2, "")), 385, Gx_line+131, 789, Gx_line+145, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV275QuadroComprador3, "")), 385, Gx_line+143, 789, Gx_line+157, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV276QuadroComprador4, "")), 385, Gx_line+156, 789, Gx_line+170, 1+0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV127FormaPagamento, "")), 545, Gx_line+34, 662, Gx_line+51, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV78CFESerie, "@!")), 393, Gx_line+34, 453, Gx_line+51, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(AV66CFENumero), "ZZZZZZ9")), 453, Gx_line+34, 545, Gx_line+51, 1+0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV248Moneda, "")), 662, Gx_line+34, 787, Gx_line+51, 1+0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+180);
				}
				// The exonerated-contributor banner is drawn only for documents that are not
				// incoming and whose issuer flag equals "S".
				if ( ! AV138isCFEEntrada )
				{
					if ( StringUtil.StrCmp(AV291SDTCFE001.gxTpr_Cfeempcontriexonerado, "S") == 0 )
					{
						// When an exoneration norm is present, a full-width box (x 8–791) shows
						// the label at the top and the norm text below it. Otherwise a half-width
						// box (x 8–383) shows only the label.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeempnormaexoneracion)) )
						{
							AV52CFEEmpNormaExoneracion = AV291SDTCFE001.gxTpr_Cfeempnormaexoneracion;
							HQU0( false, (int)(50));
							getPrinter().GxDrawRect(8, Gx_line+0, 791, Gx_line+49, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV189lblContriExonerado, "")), 217, Gx_line+0, 592, Gx_line+25, 1+0, 0, 0, 2) ;
							getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52CFEEmpNormaExoneracion, "")), 17, Gx_line+26, 784, Gx_line+47, 1+0, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV52CFEEmpNormaExoneracion, "")), 17, Gx_line+26, 784, Gx_line+47, 1+0, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+50);
						}
						else
						{
							HQU0( false, (int)(50));
							getPrinter().GxDrawRect(8, Gx_line+0, 383, Gx_line+49, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV189lblContriExonerado, "")), 8, Gx_line+12, 383, Gx_line+37, 1+0, 0, 0, 2) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+50);
						}
						// The banner is counted as five lines whichever box was drawn.
						AV236linhas += 5;
					}
				}
				// Two 10-unit spacer bands, each counted as one line. HQU0 may move either spacer
				// to a new page.
				AV236linhas = (decimal)(AV236linhas+1);
				HQU0( false, (int)(10));
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+10);
				AV236linhas = (decimal)(AV236linhas+1);
				HQU0( false, (int)(10));
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+10);
				// A zero-height HQU0 call does not move the position unless the page is already
				// full. It still calls setPage, so the printer is on the current page before the
				// sub-report starts.
				HQU0( false, (int)(0));
				// rcfe003_folha continues on the same page from the current Gx_line. Every piece
				// of state it changes comes back here through the ref arguments, and execute
				// returns that state to the caller.
				new rcfe003_folha(context ).execute(  ref AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito,  ref  AV455IsNovaPagina,  ref  AV236linhas,  ref  Gx_line,  ref  Gx_page,  ref  Gx_out) ;
				HQU0( false, (int)(0));
			}
			catch(ProcessInterruptedException)
			{
			}
			finally
			{
			}
			this.cleanup();
		}

		/// <summary>
		/// Resolves the logo and, when allowed, builds the issuer text lines. It fills AV134imgLogo
		/// and A40000imgLogo_GXI, AV115EmpSite, AV451isImprimirDadosEmissor and
		/// AV96dadosEmpresaVetor[0..7], which the drawing code reads.
		/// </summary>
		protected void S111( )
		{
			/* 'IMAGEM_EMPRESA' Routine */
			if ( ! AV138isCFEEntrada )
			{
				// A configured logo file name takes priority. A base64 logo is used only when no
				// file name is set. For incoming documents neither source is used, and the logo
				// stays blank.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename)) )
				{
					AV250Nome = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogofilename;
					AV134imgLogo = AV250Nome;
					A40000imgLogo_GXI = GXDbFile.PathToUrl( AV250Nome);
				}
				else
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64)) )
					{
						AV460AuxTempDiretorio = AV301SDTRepImpresa.gxTpr_Tempdiretorio;
						AV461AuxEmpRepImpLogoBase64 = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Emprepimplogobase64;
						GXt_char1 = AV250Nome;
						// pnuc290 receives the temp directory and the base64 text and returns a
						// file name, which is then used exactly like a configured file name.
						new pnuc290(context ).execute( AV460AuxTempDiretorio, AV461AuxEmpRepImpLogoBase64, out  GXt_char1) ;
						AV250Nome = GXt_char1;
						AV134imgLogo = AV250Nome;
						A40000imgLogo_GXI = GXDbFile.PathToUrl( AV250Nome);
					}
				}
			}
			/* 'DADOS_EMPRESA' Routine */
			if ( ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor, "S") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdadosemissor)) || ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Tabela, "ent1") == 0 ) )
			{
				AV451isImprimirDadosEmissor = true;
				AV94dadosEmpresa = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite)) )
				{
					// The site is cut to its first 70 characters. StringUtil.Substring positions
					// start at 1.
					AV115EmpSite = StringUtil.Substring( AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empsite, 1, 70);
				}
				AV94dadosEmpresa = AV94dadosEmpresa + StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeeminomcomercial));
				// Parts are joined with " - ", unless the text built so far ends with "|" or the
				// next part starts with "|". A "|" therefore acts as a break marker and never gets
				// a dash beside it. Substring(s, Len(s), 1) is the last character of the text.
				if ( ( StringUtil.Len( StringUtil.RTrim( AV94dadosEmpresa)) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemirazsocial, 1, 1), "|") != 0 ) )
				{
					AV94dadosEmpresa = AV94dadosEmpresa + " - ";
				}
				AV94dadosEmpresa = AV94dadosEmpresa + StringUtil.Upper( AV291SDTCFE001.gxTpr_Cfeemirazsocial);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemidomfiscal)) )
				{
					if ( ( StringUtil.Len( StringUtil.RTrim( AV94dadosEmpresa)) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemidomfiscal, 1, 1), "|") != 0 ) )
					{
						AV94dadosEmpresa = AV94dadosEmpresa + " - ";
					}
					AV94dadosEmpresa = AV94dadosEmpresa + StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemidomfiscal));
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemicidade)) )
				{
					if ( ( StringUtil.Len( StringUtil.RTrim( AV94dadosEmpresa)) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemicidade, 1, 1), "|") != 0 ) )
					{
						AV94dadosEmpresa = AV94dadosEmpresa + " - ";
					}
					AV94dadosEmpresa = AV94dadosEmpresa + StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemicidade));
				}
				// The phone section is added when either phone is present. The label is always
				// followed by the first phone, so with only the second phone present, "TELÉFONO: "
				// comes immediately before that second number.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone2)) )
				{
					if ( ( StringUtil.Len( StringUtil.RTrim( AV94dadosEmpresa)) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) )
					{
						AV94dadosEmpresa = AV94dadosEmpresa + " - ";
					}
					if ( AV301SDTRepImpresa.gxTpr_Sdtcfe001.gxTpr_Cfeimpformato == 4 )
					{
						AV94dadosEmpresa = AV94dadosEmpresa + "TELÉFONO/PHONE: " + StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemitelefone));
					}
					else
					{
						AV94dadosEmpresa = AV94dadosEmpresa + "TELÉFONO: " + StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemitelefone));
					}
					// " / " separates the two phones only when both are present.
					if ( ( StringUtil.Len( StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone2)) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemitelefone2, 1, 1), "|") != 0 ) )
					{
						AV94dadosEmpresa = AV94dadosEmpresa + " / ";
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemitelefone2)) )
					{
						AV94dadosEmpresa = AV94dadosEmpresa + StringUtil.Upper( StringUtil.Trim( AV291SDTCFE001.gxTpr_Cfeemitelefone2));
					}
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeemiemail)) )
				{
					if ( ( StringUtil.Len( StringUtil.RTrim( AV94dadosEmpresa)) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV94dadosEmpresa, StringUtil.Len( AV94dadosEmpresa), 1), "|") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfeemiemail, 1, 1), "|") != 0 ) )
					{
						AV94dadosEmpresa = AV94dadosEmpresa + " - ";
					}
					AV94dadosEmpresa = AV94dadosEmpresa + AV291SDTCFE001.gxTpr_Cfeemiemail;
				}
				GXt_objcol_char2 = AV95DadosEmpresaAux;
				// pcfe070 turns the joined issuer text into a collection of pieces. Each piece is
				// then wrapped separately below.
				new pcfe070(context ).execute( AV94dadosEmpresa, out  GXt_objcol_char2) ;
				AV95DadosEmpresaAux = GXt_objcol_char2;
				AV94dadosEmpresa = "";
				// AV238LinhasCabecalho is the next free slot, counted from 1, in
				// AV96dadosEmpresaVetor. Only slots 1 to 8 are filled, matching the eight text
				// rows drawn in the logo band.
				AV238LinhasCabecalho = 1;
				AV469GXV1 = 1;
				while ( AV469GXV1 <= AV95DadosEmpresaAux.Count )
				{
					AV94dadosEmpresa = AV95DadosEmpresaAux.GetString(AV469GXV1);
					// pcfe027 wraps one piece to width 40 and returns the line count and the
					// lines. The collection is indexed from 1.
					new pcfe027(context ).execute(  AV94dadosEmpresa,  40, out  AV269QtdLinhasCabecalho, out  AV368textos) ;
					AV235linhaAux = 1;
					while ( AV235linhaAux <= AV269QtdLinhasCabecalho )
					{
						// After eight lines have been stored, the break leaves only the inner
						// loop. Each remaining piece is still wrapped but adds nothing, so extra
						// text is dropped silently.
						if ( AV238LinhasCabecalho <= 8 )
						{
							AV96dadosEmpresaVetor[AV238LinhasCabecalho-1] = ((string)AV368textos.Item((int)(AV235linhaAux)));
							AV238LinhasCabecalho = (short)(AV238LinhasCabecalho+1);
						}
						else
						{
							if (true) break;
						}
						AV235linhaAux = (short)(AV235linhaAux+1);
					}
					AV469GXV1 = (int)(AV469GXV1+1);
				}
			}
		}

		/// <summary>
		/// Builds every caption and text used by the header. This covers the RUC and type captions,
		/// the two-line grid labels, the payment and currency values, and the buyer heading and
		/// document text. It also splits the buyer's name and address into the four lines drawn in
		/// the grid. Format 4 produces bilingual captions, and all other formats produce
		/// single-language ones.
		/// </summary>
		protected void S121( )
		{
			/* 'CAB' Routine */
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				// Each bilingual grid label is wrapped to its column width (12, 7, 20 or 10
				// characters). The first two lines become the two label rows, so items 1 and 2
				// must exist.
				new pcfe027(context ).execute(  "SERIE/Serial Number",  12, out  AV459linhasAux, out  AV373textosSerie) ;
				new pcfe027(context ).execute(  "NUMERO/Number",  7, out  AV459linhasAux, out  AV371textosNumero) ;
				new pcfe027(context ).execute(  "PAGO/Payment Conditions",  20, out  AV459linhasAux, out  AV372textosPago) ;
				new pcfe027(context ).execute(  "MONEDA/ Currency",  10, out  AV459linhasAux, out  AV370textosMoeda) ;
				AV224LblRUT = "RUC EMISOR/Issuer's Tax ID:";
				AV11LblSerie[0] = ((string)AV373textosSerie.Item(1));
				AV11LblSerie[1] = ((string)AV373textosSerie.Item(2));
				AV212LblNumero[0] = StringUtil.Upper( ((string)AV371textosNumero.Item(1)));
				AV212LblNumero[1] = ((string)AV371textosNumero.Item(2));
				AV218LblPagamento[0] = ((string)AV372textosPago.Item(1));
				AV218LblPagamento[1] = ((string)AV372textosPago.Item(2));
				// A zero exchange rate keeps the plain currency caption. A nonzero rate switches
				// to a caption that also names the rate column.
				if ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetottipcambio )
				{
					AV208LblMoeda[0] = ((string)AV370textosMoeda.Item(1));
					AV208LblMoeda[1] = ((string)AV370textosMoeda.Item(2));
				}
				else
				{
					AV208LblMoeda[0] = "MONEDA | T.C/";
					AV208LblMoeda[1] = "Currency | E.R";
				}
				AV189lblContriExonerado = "CONTRIBUYENTE EXONERADO/Taxpayer Exon.";
			}
			else
			{
				AV224LblRUT = "RUC Emisor:";
				AV11LblSerie[0] = "SERIE";
				AV212LblNumero[0] = "NUMERO";
				AV218LblPagamento[0] = "PAGO";
				if ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetottipcambio )
				{
					AV208LblMoeda[0] = "MONEDA";
				}
				else
				{
					AV208LblMoeda[0] = "MONEDA | T.C";
				}
				AV189lblContriExonerado = "CONTRIBUYENTE EXONERADO";
				AV190lblContriExoneradoIngles = "";
				AV211lblNormaExoneracionIngles = "";
			}
			// The issuer RUC comes from AV114EmpRuc, which S131 filled, so S131 must run before
			// this routine.
			AV102EmissorRUC = AV114EmpRuc;
			// Format 4 with type 121, 122, 123 or 124 uses fixed bilingual descriptions. Every
			// other case asks pnuc105 for a description of up to 40 characters and then uppercases
			// it. Type 0 skips the lookup, leaving the description empty.
			if ( ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 ) && ( ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) )
			{
				if ( AV79CFETipo == 121 )
				{
					AV80CFETipoDesc = "E-FACTURA EXP/E-Export Invoice";
				}
				else
				{
					if ( AV79CFETipo == 122 )
					{
						AV80CFETipoDesc = "NC E-FACT EXP/E-Export Credit Note";
					}
					else
					{
						if ( AV79CFETipo == 123 )
						{
							AV80CFETipoDesc = "ND E-FACT EXP/E-Export Debit Note";
						}
						else
						{
							if ( AV79CFETipo == 124 )
							{
								AV80CFETipoDesc = "E-REMITO EXP/E-Export Delivery Note";
							}
						}
					}
				}
			}
			else
			{
				if ( 0 != AV79CFETipo )
				{
					GXt_char1 = AV80CFETipoDesc;
					new pnuc105(context ).execute(  AV79CFETipo,  40, out  GXt_char1) ;
					AV80CFETipoDesc = GXt_char1;
				}
				AV80CFETipoDesc = StringUtil.Upper( AV80CFETipoDesc);
			}
			// Payment is shown only when Cfefmapagamento is nonzero and the type is not 181, 182
			// or 124. Format 4 appends "/Cash" for payment value 1 and "/Credit" for any other
			// value.
			if ( ( AV291SDTCFE001.gxTpr_Cfefmapagamento != 0 ) && ( ( AV79CFETipo != 181 ) && ( AV79CFETipo != 182 ) && ( AV79CFETipo != 124 ) ) )
			{
				AV127FormaPagamento = gxdomainformapagamento.getDescription(context,AV291SDTCFE001.gxTpr_Cfefmapagamento);
				AV127FormaPagamento = StringUtil.Trim( StringUtil.Upper( AV127FormaPagamento));
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					if ( AV291SDTCFE001.gxTpr_Cfefmapagamento == 1 )
					{
						AV127FormaPagamento = AV127FormaPagamento + "/Cash";
					}
					else
					{
						AV127FormaPagamento = AV127FormaPagamento + "/Credit";
					}
				}
			}
			AV82CFETotTipMoeda = AV291SDTCFE001.gxTpr_Cfetottipmoeda;
			// The exchange rate is printed unless the company's Empimpcotacao is exactly "N", so a
			// blank setting counts as yes.
			if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcotacao, "N") == 0 )
			{
				AV145isImpCotacao = false;
			}
			else
			{
				AV145isImpCotacao = true;
			}
			if ( ! ( Convert.ToDecimal(0) == AV291SDTCFE001.gxTpr_Cfetottipcambio ) && AV145isImpCotacao )
			{
				// Formats the rate with "ZZZ9.999" and trims it. For example, rate 39.5 with
				// currency "USD" gives Moneda "USD | 39.500", with the decimal separator taken
				// from the local settings.
				AV81CFETotTipCambioStr = " | " + StringUtil.Trim( context.localUtil.Format( AV291SDTCFE001.gxTpr_Cfetottipcambio, "ZZZ9.999"));
			}
			// Type 181 leaves AV248Moneda empty, so the currency cell prints blank.
			if ( ! ( AV79CFETipo == 181 ) )
			{
				AV248Moneda = AV82CFETotTipMoeda + AV81CFETotTipCambioStr;
			}
			AV101EmissaoData = AV291SDTCFE001.gxTpr_Cfedatemiss;
			AV50CFEDtaVencimento = AV291SDTCFE001.gxTpr_Cfedtavencimento;
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV187LblComprador = "COMPRADOR/Buyer:";
				AV217LblOutroComprador = "OTRO COMPRADOR/Other Buyer:";
				AV216LblOutro = "OTRO/Other:";
				AV225LblRUTComprador = "RUC COMPRADOR/Buyer's Tax ID:";
				AV188LblConsumidorFinal = "CONSUMO FINAL/Final consumer:";
				AV226LblRutVendendor = "RUC VENDEDOR/Seller's Tax ID";
			}
			else
			{
				AV187LblComprador = "COMPRADOR:";
				AV217LblOutroComprador = "OTRO COMPRADOR:";
				AV216LblOutro = "OTRO:";
				AV225LblRUTComprador = "RUC COMPRADOR:";
				AV188LblConsumidorFinal = "CONSUMO FINAL:";
				AV226LblRutVendendor = "RUC VENDEDOR:";
			}
			// Picks the buyer heading (AV365) and the document text (AV366) through a fixed
			// cascade, and the first match wins. The listed export or foreign types with no
			// document number get only the buyer caption. Types 101–103 and 131–133 always get the
			// final-consumer caption, with the document number when one exists.
			if ( ( ( AV79CFETipo == 182 ) || ( AV79CFETipo == 181 ) || ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpnrodocumento)) )
			{
				AV365TextoComprador = AV187LblComprador;
				AV366textocomprador2 = "";
			}
			else
			{
				if ( ( ( AV79CFETipo == 101 ) || ( AV79CFETipo == 102 ) || ( AV79CFETipo == 103 ) || ( AV79CFETipo == 131 ) || ( AV79CFETipo == 132 ) || ( AV79CFETipo == 133 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpnrodocumento)) )
				{
					AV365TextoComprador = AV188LblConsumidorFinal;
					AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
				}
				else
				{
					if ( ( ( AV79CFETipo == 101 ) || ( AV79CFETipo == 102 ) || ( AV79CFETipo == 103 ) || ( AV79CFETipo == 131 ) || ( AV79CFETipo == 132 ) || ( AV79CFETipo == 133 ) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpnrodocumento)) )
					{
						AV365TextoComprador = AV188LblConsumidorFinal;
						AV366textocomprador2 = "";
					}
					else
					{
						// For the listed types with document type 4, a blank custom description
						// gives the "other" caption. A custom description replaces the caption, or
						// comes before the buyer caption for every type except 182.
						if ( ( ( AV79CFETipo == 182 ) || ( AV79CFETipo == 181 ) || ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) && ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercptipdocdsc)) )
						{
							if ( AV79CFETipo == 182 )
							{
								AV365TextoComprador = AV216LblOutro;
								AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
							}
							else
							{
								AV365TextoComprador = AV217LblOutroComprador;
								AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
							}
						}
						else
						{
							if ( ( ( AV79CFETipo == 182 ) || ( AV79CFETipo == 181 ) || ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) && ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercptipdocdsc)) )
							{
								if ( AV79CFETipo == 182 )
								{
									AV365TextoComprador = AV291SDTCFE001.gxTpr_Cfercptipdocdsc;
									AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
								}
								else
								{
									AV365TextoComprador = AV291SDTCFE001.gxTpr_Cfercptipdocdsc + " " + AV187LblComprador;
									AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
								}
							}
							else
							{
								// Document types 3, 5 and 6 take their heading from the
								// gxdomaintipreceptor description. Both inner branches assign the
								// same values.
								if ( ( ( AV79CFETipo == 182 ) || ( AV79CFETipo == 181 ) || ( AV79CFETipo == 121 ) || ( AV79CFETipo == 122 ) || ( AV79CFETipo == 123 ) || ( AV79CFETipo == 124 ) ) && ( ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 3 ) || ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 5 ) || ( AV291SDTCFE001.gxTpr_Cfercptipdoc == 6 ) ) )
								{
									if ( AV79CFETipo == 182 )
									{
										AV365TextoComprador = gxdomaintipreceptor.getDescription(context,AV291SDTCFE001.gxTpr_Cfercptipdoc);
										AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
									}
									else
									{
										AV365TextoComprador = gxdomaintipreceptor.getDescription(context,AV291SDTCFE001.gxTpr_Cfercptipdoc);
										AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
									}
								}
								else
								{
									// Final fallback: with a document number, boleta documents
									// show the seller-RUC caption and all others the buyer-RUC
									// caption. With no number, both buyer texts stay empty.
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpnrodocumento)) )
									{
										if ( AV137isBoleta )
										{
											AV365TextoComprador = AV226LblRutVendendor;
											AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
										}
										else
										{
											AV365TextoComprador = AV225LblRUTComprador;
											AV366textocomprador2 = AV291SDTCFE001.gxTpr_Cfercpnrodocumento;
										}
									}
								}
							}
						}
					}
				}
			}
			// The company name is limited to 120 characters. Up to 60 characters fit on one line,
			// which goes into QuadroComprador1 (the lower row). Longer names are wrapped to width
			// 60, and only the first two lines are kept.
			AV30auxQuadro = StringUtil.Substring( AV291SDTCFE001.gxTpr_Cfercprazsocial, 1, 120);
			if ( StringUtil.Len( AV30auxQuadro) <= 60 )
			{
				AV273QuadroComprador1 = AV30auxQuadro;
			}
			else
			{
				new pcfe027(context ).execute(  AV30auxQuadro,  60, out  AV459linhasAux, out  AV368textos) ;
				AV272QuadroComprador = ((string)AV368textos.Item(1));
				AV273QuadroComprador1 = ((string)AV368textos.Item(2));
			}
			// The address and city are joined with " - " only when both are present. The wrap
			// width is 55 for company font "M" and 70 otherwise. For example, a 64-character
			// joined text stays on one line at width 70 but is wrapped onto two lines at width 55.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpcidade)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpendereco)) > 0 ) )
			{
				if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte, "M") == 0 )
				{
					AV452auxLimiteCorte = 55;
				}
				else
				{
					AV452auxLimiteCorte = 70;
				}
				AV30auxQuadro = AV291SDTCFE001.gxTpr_Cfercpendereco + " - " + AV291SDTCFE001.gxTpr_Cfercpcidade;
				if ( StringUtil.Len( AV30auxQuadro) <= AV452auxLimiteCorte )
				{
					AV274QuadroComprador2 = AV291SDTCFE001.gxTpr_Cfercpendereco + " - " + AV291SDTCFE001.gxTpr_Cfercpcidade;
					AV275QuadroComprador3 = "";
				}
				else
				{
					new pcfe027(context ).execute(  AV30auxQuadro,  AV452auxLimiteCorte, out  AV459linhasAux, out  AV368textos) ;
					AV274QuadroComprador2 = ((string)AV368textos.Item(1));
					AV275QuadroComprador3 = ((string)AV368textos.Item(2));
				}
				AV452auxLimiteCorte = 0;
			}
			else
			{
				// With one of the two parts missing, the parts are joined without a separator, and
				// QuadroComprador3 remains free for the region line.
				AV274QuadroComprador2 = AV291SDTCFE001.gxTpr_Cfercpendereco + AV291SDTCFE001.gxTpr_Cfercpcidade;
			}
			// Department and country code go on the first free row. That is QuadroComprador4 when
			// the address took two lines, and QuadroComprador3 otherwise. They are joined with " -
			// " only when both are present.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275QuadroComprador3)) )
			{
				if ( ( StringUtil.Len( StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpcodpais)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpdepartamento)) > 0 ) )
				{
					AV276QuadroComprador4 = AV291SDTCFE001.gxTpr_Cfercpdepartamento + " - " + AV291SDTCFE001.gxTpr_Cfercpcodpais;
				}
				else
				{
					AV276QuadroComprador4 = AV291SDTCFE001.gxTpr_Cfercpdepartamento + AV291SDTCFE001.gxTpr_Cfercpcodpais;
				}
			}
			else
			{
				if ( ( StringUtil.Len( StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpcodpais)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfercpdepartamento)) > 0 ) )
				{
					AV275QuadroComprador3 = AV291SDTCFE001.gxTpr_Cfercpdepartamento + " - " + AV291SDTCFE001.gxTpr_Cfercpcodpais;
				}
				else
				{
					AV275QuadroComprador3 = AV291SDTCFE001.gxTpr_Cfercpdepartamento + AV291SDTCFE001.gxTpr_Cfercpcodpais;
				}
			}
		}

		/// <summary>
		/// Copies company settings and document identifiers from the input structure into fields,
		/// including the RUC, type, serie, number and CAE range. It sets the font setting that the
		/// grid layout uses and recomputes the document-class flags. S121 depends on AV114EmpRuc
		/// being set here.
		/// </summary>
		protected void S131( )
		{
			/* 'INICIALIZARVAR ' Routine */
			AV123EsqAmbiente = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
			AV113EmpResNumero = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
			AV112EmpResAno = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
			AV259ParEndDorraviaWeb = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
			AV104EmpImpColCodigo = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
			AV108EmpImpIndFaturacao = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
			AV106EmpImpDesRecItens = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
			AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
			AV110EmpImpParSoftware = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
			AV111EmpImpSitio = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
			AV107EmpImpEmail = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
			AV458EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
			AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
			AV306TabelnorteRia = AV301SDTRepImpresa.gxTpr_Tabela;
			AV114EmpRuc = AV291SDTCFE001.gxTpr_Cfeempruc;
			AV103EmpCodigo = AV291SDTCFE001.gxTpr_Empcodigo;
			AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
			AV78CFESerie = AV291SDTCFE001.gxTpr_Cfeserie;
			AV66CFENumero = AV291SDTCFE001.gxTpr_Cfenumero;
			AV36CAEDtaVencimento = AV291SDTCFE001.gxTpr_Caedtavencimento;
			AV37CAEId = AV291SDTCFE001.gxTpr_Caeid;
			AV40CAESerie = AV291SDTCFE001.gxTpr_Cfeserie;
			AV39CAENroIni = AV291SDTCFE001.gxTpr_Caenroini;
			AV38CAENroFim = AV291SDTCFE001.gxTpr_Caenrofim;
			new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
			AV53CFEExpClaVenta = AV291SDTCFE001.gxTpr_Cfeexpclaventa;
		}

		/// <summary>
		/// Page-break check before drawing a band of Inc units. When Gx_line + Inc would pass
		/// P_lines, the current page is ended, if one exists, and a new page begins at
		/// M_top·lineHeight. For example, with P_lines 844, Gx_line 700 and Inc 180, the sum 880
		/// overflows, so a new page starts. Pending ToSkip units are consumed one unit at a time
		/// while they fit.
		/// </summary>
		protected void HQU0( bool bFoot ,
                         int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( ( Gx_line + Inc >= P_lines ) )
				{
					// Gx_page is 0 before the first page, so the first overflow starts page 1
					// without ending a page.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						// A footer call stops after ending the page and starts no new one. Every
						// call in this procedure passes false.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Always tells the printer the current page, even when no break happened.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context. exitApplication
		/// then runs in both cases.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets all working fields and allocates the arrays and collections that the subroutines
		/// index. The default company font is "P" and the print flags default to "N".
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV458EmpImpFonte = "P";
			AV134imgLogo = "";
			sImgUrl = "";
			AV134imgLogo = "";
			A40000imgLogo_GXI = "";
			AV115EmpSite = "";
			// Ten slots are allocated for issuer lines, but S111 fills at most eight and only
			// indexes 0–7 are drawn.
			AV96dadosEmpresaVetor = new string [10] ;
			GX_I = 1;
			while ( GX_I <= 10 )
			{
				AV96dadosEmpresaVetor[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV224LblRUT = "";
			AV102EmissorRUC = "";
			AV80CFETipoDesc = "";
			AV462CFECobranzaPropiaDsc = "";
			// Each label array has two slots, one for each printed label row. Slots that S121 does
			// not fill stay empty strings, so they print blank rather than fail.
			AV208LblMoeda = new string [2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV208LblMoeda[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV218LblPagamento = new string [2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV218LblPagamento[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV212LblNumero = new string [2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV212LblNumero[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV11LblSerie = new string [2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV11LblSerie[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV273QuadroComprador1 = "";
			AV272QuadroComprador = "";
			AV366textocomprador2 = "";
			AV365TextoComprador = "";
			AV276QuadroComprador4 = "";
			AV275QuadroComprador3 = "";
			AV274QuadroComprador2 = "";
			AV248Moneda = "";
			AV78CFESerie = "";
			AV127FormaPagamento = "";
			AV52CFEEmpNormaExoneracion = "";
			AV189lblContriExonerado = "";
			AV250Nome = "";
			AV460AuxTempDiretorio = "";
			AV461AuxEmpRepImpLogoBase64 = "";
			AV94dadosEmpresa = "";
			AV95DadosEmpresaAux = new GxSimpleCollection<string>();
			GXt_objcol_char2 = new GxSimpleCollection<string>();
			AV368textos = new GxSimpleCollection<string>();
			AV373textosSerie = new GxSimpleCollection<string>();
			AV371textosNumero = new GxSimpleCollection<string>();
			AV372textosPago = new GxSimpleCollection<string>();
			AV370textosMoeda = new GxSimpleCollection<string>();
			AV190lblContriExoneradoIngles = "";
			AV211lblNormaExoneracionIngles = "";
			AV114EmpRuc = "";
			GXt_char1 = "";
			AV82CFETotTipMoeda = "";
			AV81CFETotTipCambioStr = "";
			AV101EmissaoData = DateTime.MinValue;
			AV50CFEDtaVencimento = DateTime.MinValue;
			AV187LblComprador = "";
			AV217LblOutroComprador = "";
			AV216LblOutro = "";
			AV225LblRUTComprador = "";
			AV188LblConsumidorFinal = "";
			AV226LblRutVendendor = "";
			AV30auxQuadro = "";
			AV259ParEndDorraviaWeb = "";
			AV104EmpImpColCodigo = "N";
			AV108EmpImpIndFaturacao = "N";
			AV106EmpImpDesRecItens = "N";
			AV109EmpImpParceiro = "N";
			AV110EmpImpParSoftware = "";
			AV111EmpImpSitio = "";
			AV107EmpImpEmail = "";
			AV306TabelnorteRia = "";
			AV36CAEDtaVencimento = DateTime.MinValue;
			AV40CAESerie = "";
			AV53CFEExpClaVenta = "";
			context.Gx_err = 0;
		}

		/// <summary>
		/// The CFE type code. It selects the captions, the payment and currency rules, and the
		/// buyer-text cascade.
		/// </summary>
		private short AV79CFETipo ;
		private short AV238LinhasCabecalho ;
		private short AV269QtdLinhasCabecalho ;
		private short AV235linhaAux ;
		private short AV459linhasAux ;
		private short AV452auxLimiteCorte ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		/// <summary>
		/// Current vertical position on the page. It is shared with rcfe003_folha through the ref
		/// parameters and advanced after each band.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Page bottom limit that HQU0 compares Gx_line + band height against.
		/// </summary>
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		/// <summary>
		/// Top of the most recently drawn band. It is used to rewind so the right-hand column can
		/// be drawn beside the logo band.
		/// </summary>
		private int Gx_OldLine ;
		private int AV66CFENumero ;
		private int AV469GXV1 ;
		private int AV39CAENroIni ;
		private int AV38CAENroFim ;
		private int GX_I ;
		private long AV113EmpResNumero ;
		private long AV103EmpCodigo ;
		private long AV37CAEId ;
		/// <summary>
		/// Running line counter returned to the caller. This header adds 25, plus 2 for the charge
		/// band, 5 for the exonerated banner and 1 for each spacer.
		/// </summary>
		private decimal AV236linhas ;
		private string sImgUrl ;
		private string AV102EmissorRUC ;
		private string AV114EmpRuc ;
		private string GXt_char1 ;
		private DateTime AV101EmissaoData ;
		private DateTime AV50CFEDtaVencimento ;
		private DateTime AV36CAEDtaVencimento ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV150isNegrito ;
		private bool AV455IsNovaPagina ;
		private bool AV144isFactura ;
		private bool AV159isTicket ;
		private bool AV154isRemito ;
		private bool AV155isResguardo ;
		private bool AV143isExportacion ;
		private bool AV139isCuentaAjena ;
		private bool AV137isBoleta ;
		/// <summary>
		/// Early-exit flag that executePrivate checks after each subroutine.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Set by S111 when issuer data may be printed. It selects the logo-plus-text layout over
		/// the logo-only layout.
		/// </summary>
		private bool AV451isImprimirDadosEmissor ;
		private bool AV145isImpCotacao ;
		private string AV461AuxEmpRepImpLogoBase64 ;
		private string AV94dadosEmpresa ;
		private string AV454TamanhoFonte ;
		private string AV458EmpImpFonte ;
		private string A40000imgLogo_GXI ;
		private string AV115EmpSite ;
		/// <summary>
		/// Wrapped issuer text lines, one per printed row below the logo.
		/// </summary>
		private string[] AV96dadosEmpresaVetor ;
		private string AV224LblRUT ;
		private string AV80CFETipoDesc ;
		private string AV462CFECobranzaPropiaDsc ;
		private string[] AV208LblMoeda ;
		private string[] AV218LblPagamento ;
		private string[] AV212LblNumero ;
		private string[] AV11LblSerie ;
		private string AV273QuadroComprador1 ;
		private string AV272QuadroComprador ;
		private string AV366textocomprador2 ;
		private string AV365TextoComprador ;
		private string AV276QuadroComprador4 ;
		private string AV275QuadroComprador3 ;
		private string AV274QuadroComprador2 ;
		private string AV248Moneda ;
		private string AV78CFESerie ;
		private string AV127FormaPagamento ;
		private string AV52CFEEmpNormaExoneracion ;
		private string AV189lblContriExonerado ;
		private string AV250Nome ;
		private string AV460AuxTempDiretorio ;
		private string AV190lblContriExoneradoIngles ;
		private string AV211lblNormaExoneracionIngles ;
		private string AV82CFETotTipMoeda ;
		private string AV81CFETotTipCambioStr ;
		private string AV187LblComprador ;
		private string AV217LblOutroComprador ;
		private string AV216LblOutro ;
		private string AV225LblRUTComprador ;
		private string AV188LblConsumidorFinal ;
		private string AV226LblRutVendendor ;
		private string AV30auxQuadro ;
		private string AV259ParEndDorraviaWeb ;
		private string AV104EmpImpColCodigo ;
		private string AV108EmpImpIndFaturacao ;
		private string AV106EmpImpDesRecItens ;
		private string AV109EmpImpParceiro ;
		private string AV110EmpImpParSoftware ;
		private string AV111EmpImpSitio ;
		private string AV107EmpImpEmail ;
		private string AV306TabelnorteRia ;
		private string AV40CAESerie ;
		private string AV53CFEExpClaVenta ;
		private string Imglogo ;
		private string AV134imgLogo ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private GxSimpleCollection<string> AV95DadosEmpresaAux ;
		private GxSimpleCollection<string> GXt_objcol_char2 ;
		private GxSimpleCollection<string> AV368textos ;
		private GxSimpleCollection<string> AV373textosSerie ;
		private GxSimpleCollection<string> AV371textosNumero ;
		private GxSimpleCollection<string> AV372textosPago ;
		private GxSimpleCollection<string> AV370textosMoeda ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
