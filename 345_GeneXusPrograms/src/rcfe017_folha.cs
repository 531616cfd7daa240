/*
 * Prints a closing section into a report already opened by a caller, taking over its page cursor
 * instead of opening a printer of its own. It calls rcfe011_folha repeatedly while that routine's
 * out flag AV456IsVaiCaber comes back true. It then writes a page-number row of the form n /
 * {{PAGES}}. When the company flag Empimpparceiro is "S", it hands off to rcfe019_folha on that
 * same row. Page position, line counter, new-page flag and output target come in by reference and
 * are copied back after the run, so the next routine continues from where this one stopped.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class rcfe017_folha : GXProcedure
	{
		public rcfe017_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe017_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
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
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV150isNegrito = aP4_isNegrito;
			// The shared cursor is copied in here and written back after executePrivate, so a
			// caller must pass the values returned by the previous sub-report.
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
		/// This overload has no Gx_out parameter: Gx_out is read from the aP9_Gx_out field and
		/// returned as the result.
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
		/// The queued copy works on its own values; the ref parameters are refilled from this
		/// instance, not from the worker.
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
			rcfe017_folha objrcfe017_folha;
			objrcfe017_folha = new rcfe017_folha();
			objrcfe017_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe017_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe017_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe017_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe017_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe017_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe017_folha.AV236linhas = aP6_linhas;
			objrcfe017_folha.Gx_line = aP7_Gx_line;
			objrcfe017_folha.Gx_page = aP8_Gx_page;
			objrcfe017_folha.Gx_out = aP9_Gx_out;
			objrcfe017_folha.context.SetSubmitInitialConfig(context);
			objrcfe017_folha.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrcfe017_folha);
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
				((rcfe017_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				// Binds this procedure to the report handler in the shared context, so the page
				// lines, line height and margins read below are those set by the opening report.
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = (int)(getPrinter().getM_top());
				M_bot = (int)(getPrinter().getM_bot());
				// Read after initialize set the "N" default, so only the company record decides
				// whether rcfe019_folha runs.
				AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro ;
				AV456IsVaiCaber = true;
				// The loop ends only when rcfe011_folha returns AV456IsVaiCaber false. Each true
				// result adds 1 to the line counter and moves the cursor 10 units down, first
				// starting a new page if those 10 units would pass P_lines.
				while ( AV456IsVaiCaber )
				{
					// Reset on each pass; AV457IsItemVazio is never assigned here, so false is
					// always passed with it.
					AV458QtdLinhas = 1;
					HR90( false, 0) ;
					new rcfe011_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV458QtdLinhas,  AV457IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV456IsVaiCaber) ;
					if ( AV456IsVaiCaber )
					{
						AV236linhas = (decimal)(AV236linhas+1);
						HR90( false, 10) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+10);
					}
				}
				// The counter grows by 0.1 for the page-number row, against 1 per item in the
				// loop.
				AV236linhas = (decimal)(AV236linhas+0.1m);
				// Reserves 15 units for the page-number row, moving to a new page if they would
				// not fit.
				HR90( false, 15) ;
				getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				// On the current row, the page number is drawn at 8 points in the box 350–389, the
				// "/" at 11 points in 392–400, and the {{PAGES}} token in 408–434.
				getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(Gx_page), "ZZZZZ9")), 350, Gx_line, 389, Gx_line+14, 2, 0, 0, 0);
				getPrinter().GxDrawText("{{PAGES}}", 408, Gx_line, 434, Gx_line+14, 0, 0, 0, 0);
				getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText("/", 392, Gx_line, 400, Gx_line+15, 0, 0, 0, 0);
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+15);
				if ( StringUtil.StrCmp(AV109EmpImpParceiro, "S") == 0 )
				{
					// Rewinds to the page-number row so rcfe019_folha prints on that same row.
					Gx_line = Gx_OldLine;
					HR90( false, 0) ;
					new rcfe019_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				}
				// Starts a new page when the cursor has passed P_lines, so the caller receives a
				// position inside a page.
				HR90( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// Same pagination rule as HQP0 in rcfe001_folha. With Inc 0 and Gx_line exactly P_lines
		/// nothing happens, because the loop needs Gx_line+Inc &gt; P_lines. With Gx_line 790,
		/// P_lines 800 and Inc 15, the current page ends, Gx_page rises by one and Gx_line restarts
		/// at M_top*lineHeight.
		/// </summary>
		protected void HR90( bool bFoot ,
                           int Inc )
		{
			for (;(ToSkip>0)||(Gx_line+Inc>P_lines);ToSkip-=1)
			{
				if ( ! ( Gx_line+Inc<P_lines))
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines ;
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					if (true) break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
			}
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
			// This default holds only until executePrivate reads the company setting.
			AV109EmpImpParceiro = "N";
			context.Gx_err = 0;
		}

		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private decimal AV236linhas ;
		private decimal AV458QtdLinhas ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV150isNegrito ;
		private bool AV455IsNovaPagina ;
		private bool AV456IsVaiCaber ;
		private bool AV457IsItemVazio ;
		private string AV454TamanhoFonte ;
		private string AV109EmpImpParceiro ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
