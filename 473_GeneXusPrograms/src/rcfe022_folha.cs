/*
 * Prints a pay-by-third-party banner for the document in SDTRepImpresa, then hands off to
 * rcfe003_folha for the following section. executePrivate reads the page geometry from the printer
 * and classifies the document type through pnuc010. It draws the banner only when the type is not
 * remito, resguardo or boleta and the pay-on-behalf value is nonzero. HUN0 is the page-break
 * helper: before drawing, it checks whether the needed height still fits and, if not, ends the
 * page and starts a new one. The line, page, counter and output state arrive and leave by ref.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.Cursors;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.Filters;
using GeneXus.Midpoint;
using GeneXus.Printer;
using GeneXus.Printer.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Window-host class that only forwards its handle and model context to GXJWin.
	/// </summary>
	public class rcfe022_folha_wrapper : GXJWin
	{
		public rcfe022_folha_wrapper( int hnd ,
									  com.genexus.ModelContext jContext ) :base(hnd, jContext)
		{
		}

	}

	public class rcfe022_folha : GXWinProcedure
	{
		/// <summary>
		/// Document type code read from the print data; pnuc010 maps it to the is* flags below.
		/// </summary>
		private short AV79CFETipo ;
		private int Gx_line ;
		/// <summary>
		/// Page geometry: top and bottom margins and usable page height. They get defaults first,
		/// which executePrivate replaces with the printer's values.
		/// </summary>
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		/// <summary>
		/// Lines HUN0 still has to skip; a nonzero value makes HUN0's loop run even when the height
		/// fits.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// Line counter shared with the caller; the banner adds 3 to it.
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
		private string AV454TamanhoFonte ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		private string AV456CFEPagoTercerosDsc ;

		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;

		/// <summary>
		/// Owns a new context, so cleanup closes its connections.
		/// </summary>
		public rcfe022_folha( int hnd ,
							  com.genexus.ModelContext jContext ) :base(hnd, jContext)
		{
			this.IsMain = true;
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public rcfe022_folha( ) 
		{
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Borrows the caller's context; cleanup leaves its connections open.
		/// </summary>
		public rcfe022_folha( IGxContext context )
			 :base( -1 , null )
		{
			this.context = context ;
			IsMain = false ;
		}

		public rcfe022_folha( IGxContext context ,
							  int hnd ,
							  com.genexus.ModelContext jContext ) :base(hnd, jContext)
		{
			this.context = context ;
			IsMain = false ;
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
			// Inputs go into fields for executePrivate; the ref values are copied back so the
			// caller continues from the updated line and page.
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
			// The field aP9_Gx_out fills the output-string slot, and Gx_out is returned.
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
			// Runs a separate instance on a pool thread; the ref arguments are then set from this
			// instance's fields, without waiting.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new WaitCallback( executePrivateCatch ) ), objrcfe022_folha);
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
				// Logged and rethrown, as no caller waits on the pool thread.
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw (e);
			}
		}

		private void executePrivate( )
		{
			// Defaults: 850 minus the bottom margin 6 gives 844. They are used only until the
			// printer values below replace them.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-(M_bot));
			try
			{
				// Set before the printer is queried for its page lines, line height and margins.
				setContextReportHandler( ) ;
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				new pnuc010(context, remoteHandle, jContext ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				// The banner applies only when the type is none of remito, resguardo or boleta and
				// the pay-on-behalf value is nonzero; format 4 gets the two-language text.
				if ( ! ( ( AV154isRemito ) || ( AV155isResguardo ) || ( AV137isBoleta ) ) )
				{
					if ( ! ( ( AV291SDTCFE001.gxTpr_Cfepagocuentaterceros == 0 ) ) )
					{
						if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
						{
							AV456CFEPagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS / Payment by third party account";
						}
						else
						{
							AV456CFEPagoTercerosDsc = "PAGOS POR CUENTA DE TERCEROS";
						}
						// Reserves 30 units first so the banner is not split across pages; HUN0
						// starts a new page if Gx_line plus 30 would pass P_lines.
						HUN0( false, 30 );
                        // Example with Gx_line 100: the box spans 107 to 127 and the text 109 to
                        // 126, both from x 6 to 791. Afterwards Gx_line becomes 130 and the line
                        // counter rises by 3.
                        getPrinter().GxDrawRect(6, Gx_line+7, 791, (int)((Gx_line+27)), 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
                        getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
                        getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV456CFEPagoTercerosDsc, "")), 6, Gx_line+9, 791, (int)((Gx_line+26)), 1, 0, 0, 0);
                        Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+30);
						AV236linhas = (decimal)(AV236linhas+3);
					}
				}
				// With zero height, these calls break the page only when the line is already past
				// P_lines or skips are pending, and they refresh the printer's page number.
				HUN0( false, 0 );
				// rcfe003_folha continues from the line and page left here, receiving and
				// returning the shared state by ref.
				new rcfe003_folha(context).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HUN0( false, 0 );
			}
			catch( ProcessInterruptedException )
			{
			}
			// An interruption of the print run is swallowed above, so cleanup still runs in that
			// case.
			cleanup();
		}

		/// <summary>
		/// Makes room for Inc units below Gx_line. If they do not fit, it ends the open page and,
		/// unless bFoot is set, starts the next page with Gx_line at M_top*lineHeight. Example:
		/// with P_lines 844, Gx_line 830 and Inc 30, 860 &gt; 844, so page 1 ends, Gx_page becomes
		/// 2 and Gx_line restarts at the margin. On a first call Gx_page is 0, so no page is ended
		/// and page 1 is started.
		/// </summary>
		protected void HUN0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( ! ( ( Gx_line + Inc < P_lines ) ) )
				{
					if ( Gx_page > 0 )
					{
						// With bFoot set, the method returns right after ending the page, leaving
						// no new page open and skipping setPage.
						Gx_line = P_lines;
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage() ;
					break;
				}
				else
				{
					// Fitting case with skips pending: moves down one unit per pending skip.
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			// Tells the printer the page number now in effect.
			getPrinter().setPage(Gx_page) ;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Closes connections only for an instance that created its own context, then exits.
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
			// Start-of-run defaults; executePrivate replaces AV291SDTCFE001 with the document's
			// own data.
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV456CFEPagoTercerosDsc = "";
			context.Gx_err = 0 ;
		}

	}

}
