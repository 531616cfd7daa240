/*
 * Prints one section of a report onto a printer page shared with other procedures. It reads the
 * document type from the report structure and classifies it through pnuc010. For some types it
 * draws a shaded "PAGOS POR CUENTA DE TERCEROS" banner. It then passes the same line, page,
 * line-count and output state to rcfe003_a5, which prints what follows. Callers pass this position
 * state by reference, so page breaks and line counts carry on across the chained procedures.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Printer;
namespace GeneXus.Programs {
	/// <summary>
	/// Window wrapper that only forwards its handle and model context to the base class.
	/// </summary>
	public class rcfe022_a5_wrapper : GeneXus.Windows.GXJWin
	{
		public rcfe022_a5_wrapper( int hnd ,com.genexus.ModelContext jContext):base(hnd, jContext)
		{
		}
	}
	public class rcfe022_a5 : GeneXus.Windows.GXWinProcedure
	{
		public rcfe022_a5( int hnd ,com.genexus.ModelContext jContext):base(hnd, jContext)
		{
			// IsMain true means this instance created its own context, so cleanup closes that
			// context's connections.
			IsMain = true;
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public rcfe022_a5()
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		public rcfe022_a5( GeneXus.Application.IGxContext context)
			: base( -1, null )
		{
			this.context = context;
			// The context belongs to the caller, so IsMain is false and cleanup leaves the
			// caller's connections open.
			IsMain = false;
		}
		public rcfe022_a5( GeneXus.Application.IGxContext context, int hnd ,com.genexus.ModelContext jContext)
			: base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
		}
		public void release()
		{
		}
		/// <summary>
		/// Loads the arguments into fields, runs the section, then copies the page position, line
		/// count and report structure back so the caller continues from where printing stopped.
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
			// initialize resets the per-run fields, so it must run before executePrivate on each
			// call.
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Same flow as execute, but returns the output value instead of taking it as a
		/// by-reference argument.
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
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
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
			rcfe022_a5 objrcfe022_a5;
			objrcfe022_a5 = new rcfe022_a5();
			objrcfe022_a5.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe022_a5.AV132isCFEEntrada = aP1_isCFEEntrada;
			objrcfe022_a5.AV145isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe022_a5.AV447TamanhoFonte = aP3_TamanhoFonte;
			objrcfe022_a5.AV144isNegrito = aP4_isNegrito;
			objrcfe022_a5.AV448IsNovaPagina = aP5_IsNovaPagina;
			objrcfe022_a5.AV230linhas = aP6_linhas;
			objrcfe022_a5.Gx_line = aP7_Gx_line;
			objrcfe022_a5.Gx_page = aP8_Gx_page;
			objrcfe022_a5.Gx_out = aP9_Gx_out;
			objrcfe022_a5.context.SetSubmitInitialConfig(context);
			objrcfe022_a5.initialize();
			// The copy runs on a thread-pool thread with the caller's culture, so this method
			// returns before printing ends.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe022_a5);
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread-pool entry point: any failure is written to the event log and then thrown again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rcfe022_a5)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			M_top = 0;
			M_bot = 6;
			// These fallback margins give 66 - 6 = 60 lines per page until the printer reports its
			// real values.
			P_lines = (int)(66-(M_bot*1));
			try
			{
				/* 
				  Obtiene el límite de líneas para la página en base al tamaño del
				  papel de la impresora seleccionada.
				 */
				setContextReportHandler( ) ;
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
				AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
				// Maps the numeric document type to one flag per kind; only the delivery-note,
				// receipt and boleta flags are used below.
				new pnuc010(context, remoteHandle, jContext ).execute( AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
				if ( ! ( AV148isRemito || AV149isResguardo || AV131isBoleta ) )
				{
					// Any non-zero value turns the banner on.
					if ( 0 != AV285SDTCFE001.gxTpr_Cfepagocuentaterceros )
					{
						AV449CFEPagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS";
						// Reserves 30 units first, so a banner that would not fit goes onto a
						// fresh page rather than being split across two.
						HVA0( false, 30) ;
						getPrinter().GxDrawRect(6, Gx_line+7, 549, Gx_line+27, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV449CFEPagoTercerosDsc, "")), 6, Gx_line+9, 546, Gx_line+26, 1, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						// Gx_line advances by the 30 units the banner used, while the separate
						// line count grows by 3.
						Gx_line = (int)(Gx_line+30);
						AV230linhas = (decimal)(AV230linhas+3);
					}
				}
				// Called with zero height, so it only breaks the page if the banner left the
				// position past the limit.
				HVA0( false, 0) ;
				// The nested procedure receives and updates the same position variables by
				// reference, so its output follows directly under this section.
				new rcfe003_a5(context, remoteHandle, jContext ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HVA0( false, 0) ;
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
		/// Handles page breaks before drawing Inc units. For example, with P_lines 60, Gx_line 45
		/// and Inc 30, 75 exceeds 60. The page ends if one is open, and page 1 or the next page
		/// starts at M_top * lineHeight. While ToSkip is positive and the block fits, the position
		/// moves down one unit per pending skip.
		/// </summary>
		protected void HVA0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( ( Gx_line+Inc ) > P_lines ) )
			{
				if ( (Gx_line+Inc)<P_lines )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
				}
				else
				{
					// When Gx_page is still 0, no page is open yet, so there is nothing to end
					// before starting the first page.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						// For footer calls the method stops here, so neither a new page nor
						// setPage follows.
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
			}
			getPrinter().setPage(Gx_page);
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance owns its context.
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
			// Gives the banner text and type lookups a fresh starting state for each run, and
			// clears any earlier error code.
			AV285SDTCFE001 = new SdtSDTCFE001(context);
			AV449CFEPagoTercerosDsc = "";
			context.Gx_err = 0;
		}

		private short AV73CFETipo ;
		/// <summary>
		/// Vertical position on the current page, compared against P_lines to decide page breaks.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		/// <summary>
		/// Pending single-unit advances that HVA0 uses up before it starts a new page.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// Running line count shared with the caller, kept apart from Gx_line's drawing units.
		/// </summary>
		private decimal AV230linhas ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV448IsNovaPagina ;
		private bool AV138isFactura ;
		private bool AV153isTicket ;
		private bool AV148isRemito ;
		private bool AV149isResguardo ;
		private bool AV137isExportacion ;
		private bool AV133isCuentaAjena ;
		private bool AV131isBoleta ;
		private string AV447TamanhoFonte ;
		private string AV449CFEPagoTercerosDsc ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV285SDTCFE001 ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
	}

}
