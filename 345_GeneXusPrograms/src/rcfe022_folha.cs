/*
 * Prints one section of a CFE report: an optional third-party-payment banner, then the body
 * produced by rcfe003_folha. The page position (Gx_line, Gx_page), the output name and the running
 * line count linhas come in by ref and are passed on by ref. Each report step therefore continues
 * on the same page and gives back the advanced position. HUN0 runs before each block to check that
 * it fits and, when it does not, to end the page and start a new one. Page lines, line height and
 * margins are read from the printer after setContextReportHandler.
 */
using System;
using GeneXus.Application;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rcfe022_folha : GXProcedure {
		public rcfe022_folha( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			IsMain = true;
		}

		public rcfe022_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The document and the page state are ref parameters, so whatever this call and
		/// rcfe003_folha change is copied back on return.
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
		/// Does the same work as execute, except that Gx_out is not a parameter and is returned
		/// instead.
		/// </summary>
		public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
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
			rcfe022_folha objrcfe022_folha;
			objrcfe022_folha = new rcfe022_folha();
			objrcfe022_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe022_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe022_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe022_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe022_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe022_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe022_folha.AV236linhas = aP6_linhas;
			objrcfe022_folha.Gx_line = aP7_Gx_line;
			objrcfe022_folha.Gx_page = aP8_Gx_page;
			objrcfe022_folha.Gx_out = aP9_Gx_out;
			objrcfe022_folha.context.SetSubmitInitialConfig(context);
			objrcfe022_folha.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe022_folha);
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe022_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			/* Output device settings */
			M_top = 0;
			M_bot = 6;
			// The default is 844 usable lines, 850 minus the bottom margin. The printer's own page
			// lines and margins replace it just below.
			P_lines = (int)(850-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// pnuc010 turns the CFE type into kind flags. Only the remito, resguardo and
				// boleta flags affect this section.
				new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				// The banner is printed only for kinds other than remito, resguardo and boleta,
				// and only when the third-party-payment value is nonzero.
				if ( ! AV154isRemito && ! AV155isResguardo && ! AV137isBoleta && ( 0 != AV291SDTCFE001.gxTpr_Cfepagocuentaterceros ) )
				{
					// Format 4 gets the fixed bilingual text. Any other format gets the Spanish
					// phrase in upper case.
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV456CFEPagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS / Payment by third party account";
					}
					else
					{
						AV456CFEPagoTercerosDsc = "pagos por cuenta de terceros";
						AV456CFEPagoTercerosDsc = StringUtil.Upper( AV456CFEPagoTercerosDsc);
					}
					// Reserves 30 units, the same amount Gx_line advances below, so the box and
					// its text always land on one page.
					HUN0( false, 30) ;
					// Draws a light-gray filled box from x 6 to 791, spanning 7 to 27 units below
					// the current line. The text is then written between 9 and 26 below it in
					// Inconsolata 10.
					getPrinter().GxDrawRect(6, Gx_line+7, 791, Gx_line+27, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV456CFEPagoTercerosDsc, "")), 6, Gx_line+9, 791, Gx_line+26, 1, 0, 0, 0);
					// Gx_OldLine keeps the line where the banner started. The position then moves
					// past it by 30 units and the running count by 3 lines.
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+30);
					AV236linhas = (decimal)(AV236linhas+3);
				}
				// With Inc 0 this breaks a page only if Gx_line already exceeds P_lines. Otherwise
				// it just tells the printer the current page before rcfe003_folha prints.
				HUN0( false, 0) ;
				new rcfe003_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito,  ref  AV455IsNovaPagina,  ref  AV236linhas,  ref  Gx_line,  ref  Gx_page,  ref  Gx_out ) ;
				HUN0( false, 0) ;
			}
			catch( ProcessInterruptedException )
			{
			}
			// Reached both on normal completion and after an interruption, so connections and the
			// application exit are handled either way.
			cleanup();
		}

		/// <summary>
		/// Makes sure Inc more units fit on the page. While skips are pending or Gx_line+Inc passes
		/// P_lines, it either uses up one skipped line or ends the current page and starts the next
		/// one at the top margin. For example, with P_lines 844, Gx_line 830 and Inc 30 the total
		/// is 860. Page 1 ends, Gx_page becomes 2 and Gx_line becomes M_top*lineHeight. When bFoot
		/// is true it returns right after ending the page, without starting another.
		/// </summary>
		protected void HUN0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc > P_lines ) ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					// Gx_page 0 means no page is open yet, so the first break starts page 1
					// without ending anything.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						if (bFoot) return ;
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// The new page begins below the top margin, counted in lines and scaled by the
					// printer's line height.
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Runs whether or not a break happened, so the printer always knows the current page
			// number.
			getPrinter().setPage(Gx_page);
		}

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

		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV456CFEPagoTercerosDsc = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV79CFETipo ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private decimal AV236linhas ;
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
		private String AV454TamanhoFonte ;
		private String AV456CFEPagoTercerosDsc ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private String aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
