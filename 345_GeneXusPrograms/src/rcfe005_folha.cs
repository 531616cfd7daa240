/*
 * Draws large light-grey watermark words on the current report page. One block is drawn for a
 * preview and another for a CFE reprinted by the receiver, with an English line added when the
 * CFE's Cfeimpformato is 4. The caller's printer position comes in and goes back out through
 * Gx_line, Gx_page and Gx_out, so drawing continues on the caller's page and page count.
 * executePrivate reads page metrics from the printer and classifies the CFE type through pnuc010.
 * For each enabled block it first asks HQV0 for the block height, which breaks the page if needed,
 * then draws, and then restores Gx_line so the block takes no vertical space.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using System.Threading;
namespace GeneXus.Programs
{
	public class rcfe005_folha : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it has its own context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public rcfe005_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so cleanup leaves its connections
		/// open.
		/// </summary>
		public rcfe005_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref parameters carry the caller's report state back. executePrivate does not change
		/// IsNovaPagina or linhas, so those return as they were passed.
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
		/// Same flow as execute, with Gx_out also returned as the result.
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
			rcfe005_folha objrcfe005_folha;
			objrcfe005_folha = new rcfe005_folha();
			objrcfe005_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe005_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe005_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe005_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe005_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe005_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe005_folha.AV236linhas = aP6_linhas;
			objrcfe005_folha.Gx_line = aP7_Gx_line;
			objrcfe005_folha.Gx_page = aP8_Gx_page;
			objrcfe005_folha.Gx_out = aP9_Gx_out;
			objrcfe005_folha.context.SetSubmitInitialConfig(context);
			objrcfe005_folha.initialize();
			// A new instance is queued on the pool with its own copies of the arguments, and the
			// drawing is not waited for.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe005_folha);
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe005_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are logged under "Design" and then rethrown.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// These are defaults for before the printer is asked: a bottom margin of 6 gives 850 -
			// 6 = 844 page lines. The try block replaces them with the printer's own metrics.
			M_top = 0 ;
			M_bot = 6 ;
			P_lines = (int)(850-M_bot) ;
			try
			{
				// The report handler is attached first, because every getPrinter call below
				// depends on it.
				setContextReportHandler();
				this.P_lines  = (int) (getPrinter().getPageLines()) ;
				this.lineHeight  = (int) (getPrinter().getLineHeight()) ;
				this.M_top  = (int) (getPrinter().getM_top()) ;
				this.M_bot  = (int) (getPrinter().getM_bot()) ;
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// pnuc010 turns the CFE type code into the set of document-kind flags.
				new pnuc010(context ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				AV200LblMarcaDaguaCFEEntrada1 = "REIMPRESO";
				AV201LblMarcaDaguaCFEEntrada2 = "POR";
				AV202LblMarcaDaguaCFEEntrada3 = "RECEPTOR";
				AV204LblMarcaDaguaPreVis1 = "SIN";
				AV205LblMarcaDaguaPreVis2 = "VALIDEZ";
				AV206LblMarcaDaguaPreVis3 = "FISCAL";
				// The preview block reaches 721 units below Gx_line, and its English line stays
				// empty unless Cfeimpformato is 4.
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
					// Example: with Gx_line at 300 and 844 page lines, 300 + 721 passes the end,
					// so HQV0 ends the page and opens the next one before anything is drawn.
					HQV0( false, 721) ;
					// The text is set in Impact, 20 points for the English line and 50 for the
					// large words, in grey 220,220,220 over white. SIN, VALIDEZ and FISCAL are
					// stacked at offsets 400, 500 and 600 from Gx_line.
					getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV207LblMarcaDaguaPreVisIng, "")), 295, Gx_line+685, 596, Gx_line+721, 257, 0, 0, 2) ;
					getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV206LblMarcaDaguaPreVis3, "")), 226, Gx_line+600, 571, Gx_line+686, 257, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV205LblMarcaDaguaPreVis2, "")), 198, Gx_line+500, 600, Gx_line+586, 257, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV204LblMarcaDaguaPreVis1, "")), 312, Gx_line+400, 485, Gx_line+486, 257, 0, 0, 1) ;
					// Gx_line is moved down by 721 and then restored at once, so later content
					// prints over the watermark instead of below it.
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+721);
					Gx_line = Gx_OldLine;
				}
				// The receiver block needs 650 units. REIMPRESO, POR and RECEPTOR sit at offsets
				// 332, 432 and 532, and the English line sits at 614.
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
					HQV0( false, 650) ;
					getPrinter().GxAttris("Impact", 20, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV203LblMarcaDaguaCFEEntradaIng, "")), 272, Gx_line+614, 640, Gx_line+650, 257, 0, 0, 1) ;
					getPrinter().GxAttris("Impact", 50, false, false, false, false, 0, 220, 220, 220, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV202LblMarcaDaguaCFEEntrada3, "")), 169, Gx_line+532, 628, Gx_line+618, 257, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV201LblMarcaDaguaCFEEntrada2, "")), 312, Gx_line+432, 485, Gx_line+518, 257, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV200LblMarcaDaguaCFEEntrada1, "")), 140, Gx_line+332, 657, Gx_line+418, 257, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+650);
					Gx_line = Gx_OldLine;
				}
				// With height 0, HQV0 breaks the page only if Gx_line is already past P_lines or
				// ToSkip is above 0. In every case it ends by passing the current page to setPage.
				HQV0( false, 0) ;
			}
			catch (ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// An interrupted report stops drawing quietly, and the run still reaches cleanup.
			cleanup();
		}

		/// <summary>
		/// Makes sure a block of Inc units fits below Gx_line. It either skips lines one by one or
		/// moves to a new page, and it leaves Gx_line and Gx_page updated for the caller.
		/// </summary>
		protected void HQV0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				// A pending skip advances one line only while the block still fits strictly below
				// P_lines; any other case falls through to a page break.
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0 ;
					Gx_line = (int)(Gx_line+1) ;
					ToSkip = (int)(ToSkip-1) ;
					continue;
				}
				// A page is ended only if one was started, that is when Gx_page is above 0. With
				// bFoot set, the method returns here without opening a new page or calling
				// setPage.
				if ( Gx_page > 0 )
				{
					Gx_line = P_lines;
					getPrinter().GxEndPage() ;
					if ( bFoot )
					{
						return  ;
					}
				}
				// On a new page, pending skips are dropped, the page number goes up by one, and
				// Gx_line starts at M_top times lineHeight, for example 2 × 12 = 24.
				ToSkip = 0 ;
				Gx_line = (int)(0) ;
				Gx_page = (int)(Gx_page+1) ;
				Gx_line = (int)(Gx_line+(M_top*lineHeight)) ;
				getPrinter().GxStartPage() ;
				break;
			}
			// The printer is given the current page number even when no break happened.
			getPrinter().setPage(Gx_page) ;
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

		/// <summary>
		/// The labels reset here are filled in by executePrivate. The empty SdtSDTCFE001 is
		/// replaced there by the one held inside SDTRepImpresa.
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
			context.Gx_err = 0;
		}

		private short AV79CFETipo ;
		/// <summary>
		/// Gx_line is the current vertical position, in the same units as P_lines and the drawing
		/// offsets.
		/// </summary>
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
		private string AV454TamanhoFonte ;
		private string AV200LblMarcaDaguaCFEEntrada1 ;
		private string AV201LblMarcaDaguaCFEEntrada2 ;
		private string AV202LblMarcaDaguaCFEEntrada3 ;
		private string AV204LblMarcaDaguaPreVis1 ;
		private string AV205LblMarcaDaguaPreVis2 ;
		private string AV206LblMarcaDaguaPreVis3 ;
		private string AV207LblMarcaDaguaPreVisIng ;
		private string AV203LblMarcaDaguaCFEEntradaIng ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
