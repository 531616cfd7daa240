/*
 * Draws large grey watermark text for a printed document and passes the print position state back
 * to the caller. It reads the type code and print format from the SDTCFE001 held in the passed
 * SDTRepImpresa. When the preview flag, the receiver-reprint flag or both are set, it draws three
 * large words and a caption in a 620-unit band. Before each band, HUY0 starts a new page when the
 * band would not fit, and it is called once more with zero height at the end. Line, page and
 * output values come in and go out by reference, so a calling report can carry on with the same
 * page state.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
namespace GeneXus.Programs {
	public class rcfe005_a5 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates and loads its own context and sets IsMain, so cleanup
		/// closes connections.
		/// </summary>
		public rcfe005_a5( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: shares the caller's context, and cleanup
		/// leaves its connections open.
		/// </summary>
		public rcfe005_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every input, including the ref counters Gx_line and Gx_page, into fields before
		/// ExecutePrivate and writes them back afterwards; ExecutePrivate does not assign the SDT,
		/// IsNovaPagina or linhas fields.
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
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Returns Gx_out instead of taking it as a parameter; the aP9_Gx_out field fills the ref
		/// slot, so its current value seeds Gx_out.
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
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Does the same copy-in and copy-back as execute, but runs through SubmitImpl.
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
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		protected override void ExecutePrivate( )
		{
			// Defaults that stand until the printer values replace them: 66 lines minus a bottom
			// margin of 6 gives P_lines 60.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				// Page size, line height and margins are read from the printer and overwrite the
				// defaults above.
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = (int)(getPrinter().getLineHeight());
				M_top = (int)(getPrinter().getM_top());
				M_bot = (int)(getPrinter().getM_bot());
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// Passes the type code to pnuc010 and gets back seven boolean flags.
				new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				AV200LblMarcaDaguaCFEEntrada1 = "REIMPRESO";
				AV201LblMarcaDaguaCFEEntrada2 = "POR";
				AV202LblMarcaDaguaCFEEntrada3 = "RECEPTOR";
				AV204LblMarcaDaguaPreVis1 = "SIN";
				AV205LblMarcaDaguaPreVis2 = "VALIDEZ";
				AV206LblMarcaDaguaPreVis3 = "FISCAL";
				// In preview mode, three 50-point Impact lines in RGB 220 grey are drawn at
				// offsets 299, 399 and 499 below Gx_line, plus a 20-point caption at 584; the
				// caption text is non-empty only when the print format equals 4.
				if ( AV151isPreVisualizacao )
				{
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV207LblMarcaDaguaPreVisIng = "No fiscal validity";
					}
					else
					{
						AV207LblMarcaDaguaPreVisIng = "";
					}
					// Makes sure the 620-unit band fits on the current page, starting a new page
					// if not, before drawing at Gx_line offsets.
					HUY0( false, 620) ;
					getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV206LblMarcaDaguaPreVis3, "")), 100, Gx_line+499, 445, Gx_line+585, 257, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV205LblMarcaDaguaPreVis2, "")), 72, Gx_line+399, 474, Gx_line+485, 257, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV204LblMarcaDaguaPreVis1, "")), 186, Gx_line+299, 359, Gx_line+385, 257, 0, 0, 1) ;
					getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV207LblMarcaDaguaPreVisIng, "")), 169, Gx_line+584, 470, Gx_line+620, 257, 0, 0, 2) ;
					// Gx_line ends at its old value, so the watermark does not move the print
					// position; when both flags are set, the receiver block below draws over the
					// same band.
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+620);
					Gx_line = Gx_OldLine;
				}
				// Draws the same kind of layout with the receiver texts;
				// AV203LblMarcaDaguaCFEEntradaIng is assigned only when the format equals 4,
				// otherwise it keeps the empty value set in initialize.
				if ( AV138isCFEEntrada )
				{
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV203LblMarcaDaguaCFEEntradaIng = "Reprinted by receiver";
					}
					else
					{
						AV207LblMarcaDaguaPreVisIng = "";
					}
					HUY0( false, 620) ;
					getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV202LblMarcaDaguaCFEEntrada3, "")), 48, Gx_line+499, 507, Gx_line+585, 257, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV201LblMarcaDaguaCFEEntrada2, "")), 192, Gx_line+399, 365, Gx_line+485, 257, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV200LblMarcaDaguaCFEEntrada1, "")), 19, Gx_line+299, 536, Gx_line+385, 257, 0, 0, 1) ;
					getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV203LblMarcaDaguaCFEEntradaIng, "")), 151, Gx_line+584, 519, Gx_line+620, 257, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+620);
					Gx_line = Gx_OldLine;
				}
				// A zero-height call still starts a page when ToSkip is positive or Gx_line is
				// already beyond P_lines.
				HUY0( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// Reached both after a normal run and after a ProcessInterruptedException has been
			// swallowed by the catch.
			cleanup();
		}

		/// <summary>
		/// Makes room for Inc units from Gx_line. While the block still fits, it uses up pending
		/// ToSkip lines one at a time. Otherwise it ends the current page if one was started,
		/// returning early when bFoot is true. It then clears ToSkip, increments Gx_page, sets
		/// Gx_line to M_top*lineHeight and starts a page. Example: P_lines 1000, Gx_line 500, Inc
		/// 620 gives 1120 &gt; 1000, so a new page begins at the top margin.
		/// </summary>
		protected void HUY0( bool bFoot ,
                           int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( ( Gx_line + Inc < P_lines ) )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
				}
				else
				{
					// On the first page Gx_page is 0, so no page is ended before the first
					// GxStartPage.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					break;
				}
			}
			// Runs on every path except the bFoot early return.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Replaced in ExecutePrivate by the SDTCFE001 held inside AV301SDTRepImpresa.
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV200LblMarcaDaguaCFEEntrada1 = "";
			AV201LblMarcaDaguaCFEEntrada2 = "";
			AV202LblMarcaDaguaCFEEntrada3 = "";
			AV204LblMarcaDaguaPreVis1 = "";
			AV205LblMarcaDaguaPreVis2 = "";
			AV206LblMarcaDaguaPreVis3 = "";
			AV207LblMarcaDaguaPreVisIng = "";
			AV203LblMarcaDaguaCFEEntradaIng = "";
		}

		private short AV79CFETipo ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private decimal AV236linhas ;
		private string AV454TamanhoFonte ;
		private string AV200LblMarcaDaguaCFEEntrada1 ;
		private string AV201LblMarcaDaguaCFEEntrada2 ;
		private string AV202LblMarcaDaguaCFEEntrada3 ;
		private string AV204LblMarcaDaguaPreVis1 ;
		private string AV205LblMarcaDaguaPreVis2 ;
		private string AV206LblMarcaDaguaPreVis3 ;
		private string AV207LblMarcaDaguaPreVisIng ;
		private string AV203LblMarcaDaguaCFEEntradaIng ;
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
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
	}

}
