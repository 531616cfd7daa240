/*
 * Draws one band of a fiscal document page: a shaded strip with the issue date, due date (or
 * transfer type), sale clause and purchase identifier taken from the SDTCFE001 part of the report
 * data. It then passes the same page state to rcfe003_folha to draw what follows. The caller's
 * line, page, line-count and new-page values go in by reference and are written back, so this
 * procedure continues a page already in progress. S111 first turns the raw document fields into
 * label and value strings. HQY0 then checks that each band fits on the current page before it is
 * drawn.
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
	/// <summary>
	/// Printing procedure with three entry points (execute, executeUdp, executeSubmit) that all end
	/// in executePrivate. All working state lives in instance fields, so one instance serves one
	/// run.
	/// </summary>
	public class rcfe007_folha : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores, and marks itself as main
		/// so cleanup also closes the connections.
		/// </summary>
		public rcfe007_folha( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves connection closing to the caller.
		/// </summary>
		public rcfe007_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public  void release( )
		{
		}

		/// <summary>
		/// Copies every argument into fields, resets working strings in initialize, draws, then
		/// copies the ref values back. The caller's Gx_line and Gx_page then point just below what
		/// this band and rcfe003_folha printed.
		/// </summary>
		public  void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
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
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Same flow as execute, but with no Gx_out parameter; the output value is returned
		/// instead.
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
		/// Asynchronous variant: a fresh instance gets the arguments and a context set up from this
		/// one, and its run is queued on the thread pool through executePrivateCatch.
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
			rcfe007_folha objrcfe007_folha;
			objrcfe007_folha = new rcfe007_folha();
			objrcfe007_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe007_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe007_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe007_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe007_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe007_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe007_folha.AV236linhas = aP6_linhas;
			objrcfe007_folha.Gx_line = aP7_Gx_line;
			objrcfe007_folha.Gx_page = aP8_Gx_page;
			objrcfe007_folha.Gx_out = aP9_Gx_out;
			objrcfe007_folha.context.SetSubmitInitialConfig(context);
			objrcfe007_folha.initialize();
			// PropagateCulture wraps the callback so the worker thread uses the submitting
			// thread's culture settings.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe007_folha);
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread-pool entry point: any failure is written to the event log under "Design" and
		/// rethrown so it is not silently lost.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe007_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		/// <summary>
		/// Main drawing routine. It reads printer metrics, classifies the document type, builds the
		/// texts in S111, chooses one of four band layouts and hands off to rcfe003_folha.
		/// </summary>
		void executePrivate( )
		{
			// Fallback margins and page height (850 - 6 = 844) used until the printer reports real
			// values below.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				// The report handler must be set before getPrinter() is queried for page lines,
				// line height and margins.
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = (int)(getPrinter().getM_top());
				M_bot = (int)(getPrinter().getM_bot());
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				AV440EmpImpFonte = AV454TamanhoFonte;
				// pnuc010 maps the numeric document type to flags; S111 reads the remito and
				// exportación flags it returns.
				new pnuc010(context ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Reset before a branch adds the height of the band it draws.
				AV358TamCabAdicPagina1 = 0;
				// One-row layout when a purchase nickname exists and the purchase id has at most
				// 27 characters. An empty id has length 0, so it always passes the length test.
				if ( ( GeneXus.Utils.StringUtil.Len( AV8CFEIdCompra) <= 27 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) )
				{
					// Two text lines are added to the running count for a 20-unit band; the
					// two-row band adds 3 for 30 units.
					AV236linhas = (decimal)(AV236linhas+2);
					// Moves to a new page first if 20 more units would pass the page end, so the
					// band is never split.
					HQY0( false, 20) ;
					// Light grey filled strip spanning 6 to 791 across. The vertical lines at 150,
					// 362 and 531 divide it into date, due-date, clause and purchase-id columns.
					getPrinter().GxDrawRect(6, Gx_line+0, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(150, Gx_line+0, 150, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(362, Gx_line+0, 362, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(531, Gx_line+0, 531, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 371, Gx_line+3, 499, Gx_line+18, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV417TxtFecha, "")), 8, Gx_line+2, 78, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV424TxtVencimento, "")), 158, Gx_line+2, 286, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "@!")), 504, Gx_line+3, 524, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 638, Gx_line+3, 783, Gx_line+17, 2, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 536, Gx_line+3, 719, Gx_line+18, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV48CFEDataVencimento, "")), 289, Gx_line+2, 359, Gx_line+18, 2, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEDataEmissao, "")), 80, Gx_line+2, 144, Gx_line+18, 0, 0, 0, 0);
					// Gx_line advances by the band height after drawing, so the next band starts
					// directly below.
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
					AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV332TamanhoIntermediario);
				}
				else if ( ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) && ( GeneXus.Utils.StringUtil.Len( AV8CFEIdCompra) <= 27 ) )
				{
					AV236linhas = (decimal)(AV236linhas+2);
					HQY0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(150, Gx_line+0, 150, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(362, Gx_line+0, 362, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(531, Gx_line+0, 531, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 371, Gx_line+3, 499, Gx_line+18, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV417TxtFecha, "")), 8, Gx_line+2, 78, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV424TxtVencimento, "")), 158, Gx_line+2, 286, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "@!")), 504, Gx_line+3, 524, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 638, Gx_line+3, 783, Gx_line+17, 2, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 536, Gx_line+3, 719, Gx_line+18, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV48CFEDataVencimento, "")), 289, Gx_line+2, 359, Gx_line+18, 2, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEDataEmissao, "")), 80, Gx_line+2, 144, Gx_line+18, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
					AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV332TamanhoIntermediario);
				}
				else if ( ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) && ( GeneXus.Utils.StringUtil.Len( AV8CFEIdCompra) <= 13 ) )
				{
					AV236linhas = (decimal)(AV236linhas+2);
					HQY0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(150, Gx_line+0, 150, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(362, Gx_line+0, 362, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(531, Gx_line+0, 531, Gx_line+20, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 371, Gx_line+3, 499, Gx_line+18, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV417TxtFecha, "")), 8, Gx_line+2, 78, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV424TxtVencimento, "")), 158, Gx_line+2, 286, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "@!")), 504, Gx_line+3, 524, Gx_line+17, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 638, Gx_line+3, 783, Gx_line+17, 2, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 536, Gx_line+3, 719, Gx_line+18, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV48CFEDataVencimento, "")), 289, Gx_line+2, 359, Gx_line+18, 2, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEDataEmissao, "")), 80, Gx_line+2, 144, Gx_line+18, 0, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
					AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV332TamanhoIntermediario);
				}
				else
				{
					AV236linhas = (decimal)(AV236linhas+3);
					HQY0( false, 30) ;
					getPrinter().GxDrawRect(6, Gx_line+0, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxDrawLine(494, Gx_line+0, 494, Gx_line+30, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(330, Gx_line+0, 330, Gx_line+30, 1, 0, 0, 0, 0);
					getPrinter().GxDrawLine(140, Gx_line+0, 140, Gx_line+30, 1, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 497, Gx_line+0, 697, Gx_line+14, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 336, Gx_line+8, 464, Gx_line+22, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV417TxtFecha, "")), 8, Gx_line+7, 78, Gx_line+23, 0, 0, 0, 0);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV424TxtVencimento, "")), 143, Gx_line+7, 271, Gx_line+23, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "@!")), 470, Gx_line+8, 490, Gx_line+22, 0, 0, 0, 1);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 497, Gx_line+15, 787, Gx_line+29, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEDataEmissao, "")), 81, Gx_line+7, 136, Gx_line+23, 0, 0, 0, 1);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV48CFEDataVencimento, "")), 273, Gx_line+7, 328, Gx_line+23, 0, 0, 0, 1);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+30);
					AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV333TamanhoIntermediario2Linhas);
				}
				// With no extra height, this only consumes pending skipped lines or a page
				// overflow before the next procedure draws.
				HQY0( false, 0) ;
				// Continues the page with the same data and the same ref position and page
				// counters, so its output follows this band.
				new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// Settles any overflow left by rcfe003_folha before cleanup.
				HQY0( false, 0) ;
			}
			catch ( ProcessInterruptedException e )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// Fills the label and value strings drawn by executePrivate. Format 4 gets Spanish/English
		/// labels and any other format Spanish only. A label is blanked whenever its value is
		/// absent, so empty columns show nothing.
		/// </summary>
		protected void S111( )
		{
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV191LblData = "FECHA/Date:";
				AV234LblVencimento = "VENCIMIENTO/Exp. Date:";
				AV186LblClausulaVenda = "INCOTERM/Terms:";
				AV213LblNumeroInterno = "NUMERO INTERNO/Internal number:";
			}
			else
			{
				AV191LblData = "Fecha:";
				AV234LblVencimento = "VENCIMIENTO:";
				AV186LblClausulaVenda = "INCOTERM:";
				AV213LblNumeroInterno = "NUMERO INTERNO:";
			}
			// DateTime.MinValue marks an unset date. Both label and value are then blanked rather
			// than printing a minimum date.
			if ( DateTime.MinValue != AV291SDTCFE001.gxTpr_Cfedatemiss )
			{
				AV417TxtFecha = AV191LblData;
				AV49CFEDATEEmiss = AV291SDTCFE001.gxTpr_Cfedatemiss;
				// DToC renders the date with "/" separators; the resulting string is what gets
				// drawn.
				AV47CFEDataEmissao = context.localUtil.DToC( AV49CFEDATEEmiss, 2, "/");
			}
			else
			{
				AV417TxtFecha = "";
				AV47CFEDataEmissao = "";
			}
			// Due date follows the same rule as the issue date, except for the fallback below when
			// it is unset.
			if ( DateTime.MinValue != AV291SDTCFE001.gxTpr_Cfedtavencimento )
			{
				AV424TxtVencimento = AV234LblVencimento;
				AV50CFEDtaVencimento = AV291SDTCFE001.gxTpr_Cfedtavencimento;
				AV48CFEDataVencimento = context.localUtil.DToC( AV50CFEDtaVencimento, 2, "/");
			}
			else
			{
				// When there is no due date and the remito flag is true, the due-date column shows
				// the transfer type instead.
				if ( AV154isRemito || ( AV154isRemito && AV143isExportacion && ( AV291SDTCFE001.gxTpr_Cfetiptranslado != 0 ) ) )
				{
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV424TxtVencimento = "TP TRASL/Transf Tp:";
						// Transfer type 2 prints as internal; any other value, including 0, prints
						// as sale.
						if ( AV291SDTCFE001.gxTpr_Cfetiptranslado == 2 )
						{
							AV48CFEDataVencimento = "INT/Internal";
						}
						else
						{
							AV48CFEDataVencimento = "VENTA/Sale";
						}
					}
					else
					{
						AV424TxtVencimento = "TIPO TRASLADO:";
						if ( AV291SDTCFE001.gxTpr_Cfetiptranslado == 2 )
						{
							AV48CFEDataVencimento = "INTERNO";
						}
						else
						{
							AV48CFEDataVencimento = "VENTA";
						}
					}
				}
				else
				{
					AV424TxtVencimento = "";
					AV48CFEDataVencimento = "";
				}
			}
			// The clause value is only copied when present. Otherwise it keeps the empty string
			// set in initialize, and its label is blanked.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeexpclaventa)) )
			{
				AV415TxtClausulaVenta = AV186LblClausulaVenda;
				AV53CFEExpClaVenta = AV291SDTCFE001.gxTpr_Cfeexpclaventa;
			}
			else
			{
				AV415TxtClausulaVenta = "";
			}
			// With no purchase id the caption is blank and AV8CFEIdCompra stays empty from
			// initialize. Its length 0 then satisfies every length test in executePrivate.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompra)) )
			{
				AV9CFEIdCompraApodo = "";
			}
			else
			{
				// A nickname becomes the caption, upper-cased with ": " appended. Without one, the
				// internal-number label for the current format is used.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) )
				{
					AV9CFEIdCompraApodo = StringUtil.Upper( AV291SDTCFE001.gxTpr_Cfeidcompraapodo) + ": " ;
				}
				else
				{
					AV9CFEIdCompraApodo = AV213LblNumeroInterno;
				}
				AV8CFEIdCompra = AV291SDTCFE001.gxTpr_Cfeidcompra;
			}
		}

		/// <summary>
		/// Page-break control called before each band with the height it needs (Inc). When Gx_line
		/// + Inc passes P_lines, it ends the current page and starts a new one below the top
		/// margin. It also consumes ToSkip pending lines one unit at a time.
		/// </summary>
		protected void HQY0( bool bFoot ,
							 int Inc )
		{
			// Example: P_lines 844, Gx_line 830, Inc 20 gives 850 > 844, so the page is changed.
			// With Inc 0, the loop only runs when lines are pending or the position is already
			// past the end.
			while ( (ToSkip>0) || ((Gx_line+Inc)>P_lines) )
			{
				if ( (Gx_line+Inc)>=P_lines )
				{
					// Page 0 means no page has been started yet, so there is nothing to end before
					// the first GxStartPage.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						// A footer call stops after ending the page and does not open a new one.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// The new page's first position is the top margin in lines times the printer
					// line height.
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					// One page change is enough; any remaining ToSkip lines were reset to 0 above.
					if (true) break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Keeps the printer's page number in step with Gx_page after any change.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Connections are closed only by the standalone instance that opened them; nested runs
		/// leave them to their caller.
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
		/// Runs before every executePrivate, so strings and dates from an earlier run on the same
		/// instance never carry into the next one.
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			// Default font code; executePrivate replaces it with the caller's font size.
			AV440EmpImpFonte = "P";
			AV8CFEIdCompra = "";
			AV415TxtClausulaVenta = "";
			AV417TxtFecha = "";
			AV424TxtVencimento = "";
			AV53CFEExpClaVenta = "";
			AV9CFEIdCompraApodo = "";
			AV48CFEDataVencimento = "";
			AV47CFEDataEmissao = "";
			AV191LblData = "";
			AV234LblVencimento = "";
			AV186LblClausulaVenda = "";
			AV213LblNumeroInterno = "";
			AV49CFEDATEEmiss = DateTime.MinValue;
			AV50CFEDtaVencimento = DateTime.MinValue;
			context.Gx_err = (short)(0);
		}

		/// <summary>
		/// Document type read from SDTCFE001 and passed to pnuc010 for classification.
		/// </summary>
		private short AV79CFETipo ;
		/// <summary>
		/// Height added by the band actually drawn; each branch adds the value for its layout.
		/// </summary>
		private short AV358TamCabAdicPagina1 ;
		private short AV332TamanhoIntermediario ;
		private short AV333TamanhoIntermediario2Linhas ;
		/// <summary>
		/// Current vertical print position, shared in both directions with callers and with
		/// rcfe003_folha through ref parameters.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Position limit for the page; HQY0 compares Gx_line + Inc against it.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Lines still to skip; HQY0 advances Gx_line by one for each and counts it down.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// Running text-line count returned to the caller: plus 2 for a 20-unit band, plus 3 for a
		/// 30-unit band.
		/// </summary>
		private decimal AV236linhas ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
		/// <summary>
		/// Raw purchase id. Its length selects the band layout in executePrivate.
		/// </summary>
		private string AV8CFEIdCompra ;
		private string AV415TxtClausulaVenta ;
		private string AV417TxtFecha ;
		private string AV424TxtVencimento ;
		private string AV53CFEExpClaVenta ;
		/// <summary>
		/// Caption shown beside the purchase id: the upper-cased nickname with ": ", or the
		/// internal-number label.
		/// </summary>
		private string AV9CFEIdCompraApodo ;
		private string AV48CFEDataVencimento ;
		private string AV47CFEDataEmissao ;
		private string AV191LblData ;
		private string AV234LblVencimento ;
		private string AV186LblClausulaVenda ;
		private string AV213LblNumeroInterno ;
		private DateTime AV49CFEDATEEmiss ;
		private DateTime AV50CFEDtaVencimento ;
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
		/// Checked after S111 to end the run early through cleanup.
		/// </summary>
		private bool returnInSub ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		/// <summary>
		/// Document header section taken from the input report data at the start of executePrivate.
		/// </summary>
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
