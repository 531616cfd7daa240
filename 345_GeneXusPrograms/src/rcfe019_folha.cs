/*
 * Prints an optional partner credit block at the current position of a shared report page for a
 * fiscal-document (CFE) printout, then returns the updated line, page and line-count state to the
 * caller. A caller uses execute (or executeSubmit for a thread-pool run). That copies the
 * arguments into fields, resets defaults in initialize and runs executePrivate. executePrivate
 * reads company settings from the SDTRepImpresa argument, has S111 build up to two text lines of
 * partner data, and uses HRL0 to break the page before drawing. The caller's Gx_line, Gx_page and
 * linhas values are threaded through by reference so several such procedures can draw on one page
 * in sequence.
 */
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rcfe019_folha : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and owns a new context, so cleanup will also close its
		/// connections.
		/// </summary>
		public rcfe019_folha( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank") ;
		}

		/// <summary>
		/// Nested use: shares the caller's context and printer, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public rcfe019_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The ref parameters carry the report cursor in and out, so after the call the caller
		/// continues from the line and page this procedure left.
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
			// initialize runs after the arguments are stored and only resets fields it owns, so
			// the copied-in cursor values survive.
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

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

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread and returns without waiting for it to
		/// finish.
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
			rcfe019_folha objrcfe019_folha;
			objrcfe019_folha = new rcfe019_folha();
			objrcfe019_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe019_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe019_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe019_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe019_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe019_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe019_folha.AV236linhas = aP6_linhas;
			objrcfe019_folha.Gx_line = aP7_Gx_line;
			objrcfe019_folha.Gx_page = aP8_Gx_page;
			objrcfe019_folha.Gx_out = aP9_Gx_out;
			// Lets the new instance's context start from this instance's context configuration.
			objrcfe019_folha.context.SetSubmitInitialConfig(context);
			objrcfe019_folha.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objrcfe019_folha);
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rcfe019_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Output device settings */
			M_top = 0;
			// Defaults used only until the printer reports its real page lines and margins just
			// below.
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// Reads the CFE header from the report data and passes its document type to
				// pnuc010, which fills the seven document-kind flags.
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				AV440EmpImpFonte = AV454TamanhoFonte;
				new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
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
				// The company font setting replaces the value taken from the TamanhoFonte argument
				// a few lines above.
				AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
				/* Execute user subroutine: S111 */
				S111 ();
				// If returnInSub is set after the subroutine, the procedure cleans up and exits
				// without printing.
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// The partner block is printed only when the company's partner flag is exactly
				// "S"; otherwise only the final HRL0 call runs.
				if ( StringUtil.StrCmp(AV109EmpImpParceiro, "S") == 0 )
				{
					// Format 4 selects the bilingual label; any other format uses the Spanish-only
					// one.
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV198LblGeradoPor = "Generado por/Generated by:";
					}
					else
					{
						AV198LblGeradoPor = "Generado por:";
					}
					// Adds 3.5 to the caller's line counter for this block, independent of the 50
					// units of vertical space it takes on the page.
					AV236linhas += 3.5m;
					// Makes sure 50 units fit below Gx_line, starting a new page first if not;
					// every coordinate below is relative to the resulting Gx_line.
					HRL0( false, (int)(50)) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText("Dorravia - www.vendor.example", 615, Gx_line+9, 791, Gx_line+23, 2+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97DadosParceiroVetor[0], "")), 6, Gx_line+23, 791, Gx_line+37, 2+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97DadosParceiroVetor[1], "")), 6, Gx_line+34, 791, Gx_line+48, 2+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV198LblGeradoPor, "")), 655, Gx_line+0, 791, Gx_line+14, 2+0+256, 0, 0, 0) ;
					// Keeps the block's top position in Gx_OldLine, then moves the cursor past the
					// 50 units just drawn.
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+50);
				}
				// Zero-height call that still runs any pending skip and sets the printer's current
				// page number.
				HRL0( false, (int)(0)) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			finally {
			}
			// Also reached when printing is interrupted, because ProcessInterruptedException is
			// caught and ignored.
			cleanup();
		}

		/// <summary>
		/// Builds the partner text from software, site and email into AV97DadosParceiroVetor.
		/// Example: software "X", site "Y", empty email gives "X - Y" in entry 0. If the combined
		/// length is 140 or more, the software moves to entry 0 and site and email to entry 1. When
		/// only the site or only the email is set, no branch matches and entry 0 keeps its
		/// initialized empty value.
		/// </summary>
		protected void S111( )
		{
			/* 'CARREGADADOSPARCEIRO' Routine */
			AV105EmpImpDadosParceiro = (string)(AV110EmpImpParSoftware+AV111EmpImpSitio+AV107EmpImpEmail);
			// The length is measured on the raw concatenation without separators, so the " - "
			// joins can make a short result longer than 140.
			if ( StringUtil.Len( AV105EmpImpDadosParceiro) < 140 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware + " - " + AV111EmpImpSitio + " - " + AV107EmpImpEmail;
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[0] = AV111EmpImpSitio + " - " + AV107EmpImpEmail;
				}
				else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail))) )
				{
					// Email and site are joined with no separator here because at most one of them
					// is non-empty in this branch.
					AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware + " - " + AV111EmpImpSitio + AV107EmpImpEmail;
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware + AV111EmpImpSitio + AV107EmpImpEmail;
				}
				else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware + AV111EmpImpSitio + AV107EmpImpEmail;
				}
			}
			else
			{
				AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[1] = AV111EmpImpSitio + " - " + AV107EmpImpEmail;
				}
				else
				{
					AV97DadosParceiroVetor[1] = AV111EmpImpSitio + AV107EmpImpEmail;
				}
			}
		}

		/// <summary>
		/// Advances the cursor so that Inc units fit on the current page. Example: P_lines 800,
		/// Gx_line 780, Inc 50 gives 830, which is over 800. The open page is ended if Gx_page is
		/// above zero, the page number goes up by one and Gx_line restarts at M_top*lineHeight.
		/// With bFoot true, it returns right after ending the page, without starting another.
		/// </summary>
		protected void HRL0( bool bFoot ,
							 int Inc )
		{
			while ( ToSkip > 0 || Gx_line + Inc > P_lines )
			{
				// While a skip is pending and the block still fits, it consumes one skipped line
				// per loop pass.
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
				}
				else
				{
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					break;
				}
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication.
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

		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV440EmpImpFonte = "P";
			AV259ParEndDorraviaWeb = "";
			AV104EmpImpColCodigo = "N";
			AV108EmpImpIndFaturacao = "N";
			AV106EmpImpDesRecItens = "N";
			AV109EmpImpParceiro = "N";
			AV110EmpImpParSoftware = "";
			AV111EmpImpSitio = "";
			AV107EmpImpEmail = "";
			AV198LblGeradoPor = "";
			// Two entries are needed because S111 writes indexes 0 and 1 and executePrivate prints
			// both.
			AV97DadosParceiroVetor = new string[] {"", ""} ;
			AV105EmpImpDadosParceiro = "";
			context.Gx_err = 0;
		}

		private short AV79CFETipo ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		/// <summary>
		/// Current vertical print position on the page, shared with the caller through execute's
		/// ref parameters.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Lowest usable position on the page; HRL0 breaks the page when Gx_line plus the needed
		/// height exceeds it.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Count of pending lines HRL0 must skip before drawing.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int GX_I ;
		private long AV113EmpResNumero ;
		/// <summary>
		/// Caller's running line counter; the partner block adds 3.5 to it.
		/// </summary>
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
		private bool returnInSub ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
		private string AV259ParEndDorraviaWeb ;
		private string AV104EmpImpColCodigo ;
		private string AV108EmpImpIndFaturacao ;
		private string AV106EmpImpDesRecItens ;
		private string AV109EmpImpParceiro ;
		private string AV110EmpImpParSoftware ;
		private string AV111EmpImpSitio ;
		private string AV107EmpImpEmail ;
		private string AV198LblGeradoPor ;
		private string[] AV97DadosParceiroVetor ;
		private string AV105EmpImpDadosParceiro ;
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
