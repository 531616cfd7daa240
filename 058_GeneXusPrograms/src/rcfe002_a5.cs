/*
 * Prints a header block of a CFE report and hands the rest of the output to rcfe003_a5. execute
 * copies the document data, font options and page state (line, page, output, new-page flag,
 * linhas) into fields and runs ExecutePrivate. It then copies the possibly changed values back, so
 * the page position carries across chained report procedures. ExecutePrivate reads page size and
 * margins from the printer, reserves 20 units through HUZ0, and passes the same state by reference
 * to rcfe003_a5. HUZ0 is the page-break routine: it checks whether the next Inc units fit and
 * starts a new page when they do not.
 */
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Setup;
namespace GeneXus.Programs {
	public class rcfe002_a5 : GXProcedure
	{
		/// <summary>
		/// Standalone use owns a new context, so cleanup closes its connections.
		/// </summary>
		public rcfe002_a5( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup leaves the caller's connections open.
		/// </summary>
		public rcfe002_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV132isCFEEntrada = aP1_isCFEEntrada;
			this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV447TamanhoFonte = aP3_TamanhoFonte;
			this.AV144isNegrito = aP4_isNegrito;
			this.AV446IsNovaPagina = aP5_IsNovaPagina;
			this.AV230linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV446IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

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
			// Same as execute, but Gx_out is returned instead of passed by reference.
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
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
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV132isCFEEntrada = aP1_isCFEEntrada;
			this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV447TamanhoFonte = aP3_TamanhoFonte;
			this.AV144isNegrito = aP4_isNegrito;
			this.AV446IsNovaPagina = aP5_IsNovaPagina;
			this.AV230linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV446IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		protected override void ExecutePrivate( )
		{
			// Fallback margins give 60 printable lines (66 minus 6) until the printer values below
			// replace them.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = (int)(getPrinter().getLineHeight());
				M_top = (int)(getPrinter().getM_top());
				M_bot = (int)(getPrinter().getM_bot());
				// linhas is set to 2 on each run, whatever value the caller passed in.
				AV230linhas = new decimal(2) ;
				// Makes room for a 20-unit block, breaking the page first if it would not fit;
				// Gx_OldLine then keeps the position before the advance.
				HUZ0( false, 20) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
				HUZ0( false, 0) ;
				// Line, page, output and linhas go by reference, so rcfe003_a5 continues from
				// where this block ended and its changes reach this procedure's caller.
				new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HUZ0( false, 0) ;
			}
			catch (GeneXus.Printer.ProcessInterruptedException )
			{
			}
			// A ProcessInterruptedException stops printing without an error, and cleanup still
			// runs afterwards.
			cleanup();
		}

		protected void HUZ0( bool bFoot ,
							 int Inc )
		{
			// Loops while lines remain to skip or the Inc units would pass P_lines. Example:
			// P_lines 60, Gx_line 45 and Inc 20 give 65 > 60, so a page break follows.
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				// When there is still room, moves down one line and uses up one pending skip. If
				// Gx_line + Inc equals P_lines while skips are pending, this test fails and a page
				// break is taken.
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
					continue;
				}
				// No page is open before the first break, so the first call only starts page 1.
				if ( Gx_page > 0 )
				{
					Gx_line = P_lines;
					getPrinter().GxEndPage();
					if ( bFoot )
					{
						// For a footer call the page is ended without opening a new one, and
						// setPage is not called.
						return  ;
					}
				}
				ToSkip = 0;
				Gx_line = 0;
				Gx_page = (int)(Gx_page+1);
				// The new page starts below the top margin, measured as M_top lines of lineHeight
				// each.
				Gx_line = (int)(Gx_line+M_top*lineHeight);
				getPrinter().GxStartPage();
				break;
			}
			getPrinter().setPage(Gx_page);
		}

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
		}

		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private decimal AV230linhas ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV446IsNovaPagina ;
		private string AV447TamanhoFonte ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
	}

}
