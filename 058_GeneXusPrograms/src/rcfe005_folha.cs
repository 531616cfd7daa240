/*
 * Overlays watermark text on a report page. In preview mode it prints "SIN VALIDEZ FISCAL", with
 * an English line for print format 4. For an incoming CFE it prints "REIMPRESO POR RECEPTOR", with
 * its own English line for format 4. It first reads page geometry from the printer and takes the
 * CFE record out of the report data, which pnuc010 classifies by type. Before each watermark
 * block, HQV0 checks that the block's height fits below Gx_line, breaking the page if it does not.
 * The text is drawn at offsets from Gx_line, and Gx_line is then restored, so later content prints
 * over the same area instead of below it.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class rcfe005_folha : GXProcedure
	{
		/// <summary>
		/// Runs from execute before ExecutePrivate, so the two English labels start empty on every
		/// call and stay blank unless format 4 sets them.
		/// </summary>
		public override void initialize( )
		{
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

		public rcfe005_folha( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public rcfe005_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the arguments into fields, runs initialize and ExecutePrivate, and writes the six
		/// ref values back, including any page number HQV0 changed.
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
                             ref String aP9_Gx_out )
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
		/// Returns Gx_out as the function value; the tenth argument passed on is this class's own
		/// aP9_Gx_out field.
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
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Same copy-in and copy-out as execute, but runs through SubmitImpl and so skips the
		/// explicit initialize call.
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
                                   ref String aP9_Gx_out )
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
			M_top = 0;
			M_bot = 6;
			// This default of 850 minus 6, or 844, holds only until the printer's own page height
			// replaces it two lines below.
			P_lines = (int)(850-M_bot);
			try
			{
				// The report handler must be attached before any getPrinter call reads the page
				// geometry.
				this.setContextReportHandler();
				P_lines = getPrinter().getPageLines() ;
				this.lineHeight = getPrinter().getLineHeight() ;
				this.M_top = getPrinter().getM_top() ;
				this.M_bot = getPrinter().getM_bot() ;
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001 ;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// Classifies the CFE type into seven out flags.
				new GeneXus.Programs.pnuc010(context ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				AV200LblMarcaDaguaCFEEntrada1 = "REIMPRESO";
				AV201LblMarcaDaguaCFEEntrada2 = "POR";
				AV202LblMarcaDaguaCFEEntrada3 = "RECEPTOR";
				AV204LblMarcaDaguaPreVis1 = "SIN";
				AV205LblMarcaDaguaPreVis2 = "VALIDEZ";
				AV206LblMarcaDaguaPreVis3 = "FISCAL";
				if ( AV151isPreVisualizacao )
				{
					// Format 4 gets the English line; in any other format the label stays blank,
					// so the small line prints no text.
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV207LblMarcaDaguaPreVisIng = "No fiscal validity";
					}
					else
					{
						AV207LblMarcaDaguaPreVisIng = "";
					}
					// 721 is the bottom offset of the lowest preview text drawn below, so the
					// whole block must fit before drawing starts.
					HQV0( false, (int)(721)) ;
					getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220,220,220, 0,255,255,255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV206LblMarcaDaguaPreVis3, "")), 226, Gx_line+600, 571, Gx_line+686, 257, 0, 0, 1);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV205LblMarcaDaguaPreVis2, "")), 198, Gx_line+500, 600, Gx_line+586, 257, 0, 0, 1);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV204LblMarcaDaguaPreVis1, "")), 312, Gx_line+400, 485, Gx_line+486, 257, 0, 0, 1);
					getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220,220,220, 0,255,255,255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV207LblMarcaDaguaPreVisIng, "")), 295, Gx_line+685, 596, Gx_line+721, 257, 0, 0, 2);
					// Gx_line is advanced by the block height and then restored. Example: 50
					// becomes 771 and then 50 again, so the block takes no vertical space.
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+721);
					Gx_line = Gx_OldLine;
				}
				// This block can run as well as the preview block; its text spans offsets 332 to
				// 650, against 400 to 721 for the preview text.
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
					// 650 is the bottom offset of the English line drawn last in this block.
					HQV0( false, (int)(650)) ;
					getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220,220,220, 0,255,255,255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV202LblMarcaDaguaCFEEntrada3, "")), 169, Gx_line+532, 628, Gx_line+618, 257, 0, 0, 1);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV201LblMarcaDaguaCFEEntrada2, "")), 312, Gx_line+432, 485, Gx_line+518, 257, 0, 0, 1);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV200LblMarcaDaguaCFEEntrada1, "")), 140, Gx_line+332, 657, Gx_line+418, 257, 0, 0, 1);
					getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220,220,220, 0,255,255,255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV203LblMarcaDaguaCFEEntradaIng, "")), 272, Gx_line+614, 640, Gx_line+650, 257, 0, 0, 1);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+650);
					Gx_line = Gx_OldLine;
				}
				// With an increment of 0, this starts a new page only if lines are still queued in
				// ToSkip or Gx_line is already past P_lines; otherwise it just sets the printer's
				// page.
				HQV0( false, (int)(0)) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// A ProcessInterruptedException is caught so that cleanup still runs after an
			// interruption; any other exception passes out before this line.
			this.cleanup();
		}

		/// <summary>
		/// Makes room for Inc lines, breaking the page when needed. Example with P_lines 844:
		/// Gx_line 100 and Inc 721 give 821, which fits, so only setPage runs. Gx_line 200 gives
		/// 921, so the current page is ended, Gx_page goes up by one, and Gx_line restarts at M_top
		/// times lineHeight.
		/// </summary>
		protected void HQV0( bool bFoot ,
                             int Inc )
		{
			while ( (ToSkip > 0) || ( Gx_line + Inc > P_lines ) )
			{
				// Lines queued in ToSkip are consumed one at a time, but only while the block
				// still fits strictly below P_lines; an exact fit with lines still queued breaks
				// the page instead.
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
					continue;
				}
				// When no page has been started yet (Gx_page 0), nothing is ended and the code
				// goes straight to opening page 1.
				if ( Gx_page > 0 )
				{
					Gx_line = P_lines;
					getPrinter().GxEndPage();
					// A footer call returns right after ending the page, so no new page is opened
					// and setPage is not called.
					if ( bFoot )
					{
						return  ;
					}
				}
				ToSkip = 0;
				Gx_line = 0;
				Gx_page = (int)(Gx_page+1);
				// The new page begins below the top margin, measured in lines times line height.
				Gx_line = (int)(Gx_line+(M_top*lineHeight));
				getPrinter().GxStartPage();
				break;
			}
			// Reached after a page start or when no break was needed, so the printer always learns
			// the current page number.
			getPrinter().setPage(Gx_page);
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		private string AV203LblMarcaDaguaCFEEntradaIng ;
		private string AV207LblMarcaDaguaPreVisIng ;
		private string AV206LblMarcaDaguaPreVis3 ;
		private string AV205LblMarcaDaguaPreVis2 ;
		private string AV204LblMarcaDaguaPreVis1 ;
		private string AV202LblMarcaDaguaCFEEntrada3 ;
		private string AV201LblMarcaDaguaCFEEntrada2 ;
		private string AV200LblMarcaDaguaCFEEntrada1 ;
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
		private decimal AV236linhas ;
		private short AV79CFETipo ;
		private String AV454TamanhoFonte ;
		/// <summary>
		/// Top and bottom margins and the line height come from the printer in ExecutePrivate; HQV0
		/// uses M_top and lineHeight to place the first line of each new page.
		/// </summary>
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private String aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
	}

}
