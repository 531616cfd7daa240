/*
               File: RCFE017_A5
        Description: Formato Impreso
       Generated on: July 25, 2018 16:39:59.38
       Program type: Callable routine
          Main DBMS: SQL Server 2012
*/
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Prints a page-number row after repeatedly calling rcfe011_a5, all on a report page shared
	/// with the caller. The caller's print position (Gx_line, Gx_page, Gx_out), a decimal line
	/// counter and a new-page flag arrive by ref, are copied into fields, changed by ExecutePrivate
	/// and the routines it calls, and copied back out. rcfe011_a5 is called one line at a time
	/// until its out flag says nothing more fits. When the company's partner flag is "S", the same
	/// position is then handed to rcfe019_a5. HV40 runs before each advance of Gx_line so a page
	/// break happens first when the next block would pass the page's last line.
	/// </summary>
	public class rcfe017_a5 : GXProcedure
	{
		/// <summary>
		/// Top and bottom margins and usable page height in printer units; ExecutePrivate sets
		/// fallbacks (0, 6 and 66 − 6 = 60), then takes the printer's own values.
		/// </summary>
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		/// <summary>
		/// HV40 decrements this on each pass; while it is positive, HV40 moves down one unit per
		/// pass even when the block already fits.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		/// <summary>
		/// Gx_line as it was before the most recent advance, so the partner block can start on the
		/// page-number row rather than below it.
		/// </summary>
		private int Gx_OldLine ;
		/// <summary>
		/// Running line count shared with the called routines; it grows by whole lines per row and
		/// by 1.5 for the page-number row.
		/// </summary>
		private decimal AV230linhas ;
		private decimal AV451QtdLinhas ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV448IsNovaPagina ;
		/// <summary>
		/// Loop control: starts true, then after each call holds what rcfe011_a5 returns through
		/// its out parameter.
		/// </summary>
		private bool AV449IsVaiCaber ;
		private bool AV450IsItemVazio ;
		private string AV447TamanhoFonte ;
		private string AV103EmpImpParceiro ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;

		/// <summary>
		/// Standalone entry: builds and owns its own context, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public rcfe017_a5( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context so drawing continues on the caller's printer;
		/// IsMain false keeps its connections open.
		/// </summary>
		public rcfe017_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every argument into fields, runs the report, then writes the changed position,
		/// counter, flag and data object back to the caller.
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
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV132isCFEEntrada = aP1_isCFEEntrada;
			this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV447TamanhoFonte = aP3_TamanhoFonte;
			this.AV144isNegrito = aP4_isNegrito;
			this.AV448IsNovaPagina = aP5_IsNovaPagina;
			this.AV230linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Same as execute but returns Gx_out instead of taking it, using the class field as the
		/// ref slot.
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
		/// Same copy-in and copy-out as execute, but SubmitImpl runs the work in place of the
		/// direct initialize and ExecutePrivate calls.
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
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV132isCFEEntrada = aP1_isCFEEntrada;
			this.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV447TamanhoFonte = aP3_TamanhoFonte;
			this.AV144isNegrito = aP4_isNegrito;
			this.AV448IsNovaPagina = aP5_IsNovaPagina;
			this.AV230linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		protected override void ExecutePrivate( )
		{
			 M_top = 0 ;
			 M_bot = 6 ;
			 P_lines = (int)((66)-(M_bot)) ;
			try
			{
				try
				{
					setContextReportHandler();
					P_lines = (int)(getPrinter().getPageLines());
					lineHeight = getPrinter().getLineHeight();
					M_top = getPrinter().getM_top();
					M_bot = getPrinter().getM_bot();
					// Read after initialize's default of "N", so the company setting decides
					// whether the partner block is printed.
					AV103EmpImpParceiro = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
					AV449IsVaiCaber = true;
					while ( AV449IsVaiCaber )
					{
						AV451QtdLinhas = 1;
						// With Inc 0, a page is only started if Gx_line is already past P_lines,
						// so rcfe011_a5 never begins off the page.
						HV40( false, 0) ;
						new rcfe011_a5(context ).execute( ref  AV295SDTRepImpresa,  AV451QtdLinhas,  AV450IsItemVazio,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV449IsVaiCaber) ;
						if ( AV449IsVaiCaber )
						{
							// The row fits: count it, reserve 10 units (breaking the page first if
							// Gx_line + 10 would pass P_lines), then move down 10.
							AV230linhas = (decimal)(AV230linhas+1);
							HV40( false, 10) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+10);
						}
					}
					AV230linhas = (decimal)(AV230linhas+1.5m);
					HV40( false, 15) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// Page number formatted with up to six digits and left spaces trimmed, so page
					// 3 prints as "3".
					getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( (decimal)(Gx_page), "ZZZZZ9")), 228, Gx_line+0, 267, Gx_line+14, 2, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("/", 273, Gx_line+0, 281, Gx_line+15, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					// The literal token is drawn as given.
					getPrinter().GxDrawText("{{PAGES}}", 286, Gx_line+0, 312, Gx_line+14, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+15);
					if ( StringUtil.StrCmp(AV103EmpImpParceiro, "S") == 0 )
					{
						// Moves back up 15 so rcfe019_a5 starts on the same row as the page
						// number.
						Gx_line = Gx_OldLine;
						HV40( false, 0) ;
						new rcfe019_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					}
					// Final zero-height check; it still calls setPage so the printer has the
					// current page number.
					HV40( false, 0) ;
				}
				catch ( GeneXus.Printer.ProcessInterruptedException )
				{
				}
			}
			finally
			{
			}
			// Runs on normal completion and after a print interruption, which the catch above
			// swallows.
			cleanup();
		}

		/// <summary>
		/// Page-break check before drawing Inc units. Example: P_lines 800, Gx_line 795, Inc 10
		/// gives 805 &gt; 800, so the open page is ended, Gx_page goes up by one, and Gx_line
		/// restarts at M_top × lineHeight. With bFoot true it only ends the page and returns. When
		/// Gx_page is 0, no page is ended before the first one starts.
		/// </summary>
		protected void HV40( bool bFoot ,
                            int Inc )
		{
			while ( (ToSkip > 0) || ((Gx_line+Inc)>P_lines) )
			{
				if ( (Gx_line+Inc) >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage() ;
					if (true) break;
				}
				else
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page) ;
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when this instance created the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV103EmpImpParceiro = "N";
		}
	}
}
