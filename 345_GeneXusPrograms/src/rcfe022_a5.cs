/*
 * Draws one section of a CFE report onto a shared printer page. It reads the CFE type from the
 * SDTRepImpresa input and asks pnuc010 to classify it. For types other than remito, resguardo or
 * boleta with a non-zero third-party payment value, it prints a shaded banner with an upper-case
 * caption, then passes the same page state to rcfe003_a5. Line position, page number, line count
 * and output name travel in by ref and come back out, so callers and the nested procedure keep
 * drawing on one continuous page flow. HVA0 runs before each drawing step so that a band that
 * would overflow the page starts a new one.
 */
using System;
using System.Drawing.Printing;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Threading;
using GeneXus.Printer;
namespace GeneXus.Programs {
	/// <summary>
	/// For User Defined PDF Report
	/// </summary>
	public class rcfe022_a5 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and marks itself main, so
		/// cleanup later closes the connections it opened.
		/// </summary>
		public rcfe022_a5( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public rcfe022_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies every argument into fields, runs the body, then writes the ref values back so the
		/// caller continues from the updated line, page and line count.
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
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Same flow as execute, but the output name is returned as the result instead of being
		/// passed by reference.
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
			// The new instance runs on a thread-pool thread with the caller's culture propagated;
			// this method returns without waiting for it.
			ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objrcfe022_a5);
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP5_IsNovaPagina=this.AV448IsNovaPagina;
			aP6_linhas=this.AV230linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((rcfe022_a5)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 // The failure is logged to the event log before it is rethrown.
				 GXUtil.SaveToEventLog("Design", e);
				throw(e);
			}
		}

		void executePrivate( )
		{
			/* Output device settings */
			M_top = 0;
			// Fallback page geometry: 66 minus 6 gives 60 usable lines until the printer supplies
			// its own values below.
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				// Registers the report handler on the context before the printer is queried for
				// its geometry.
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
				AV73CFETipo = AV285SDTCFE001.gxTpr_Cfetipo;
				new pnuc010(context ).execute( AV73CFETipo, out  AV138isFactura, out  AV153isTicket, out  AV148isRemito, out  AV149isResguardo, out  AV137isExportacion, out  AV133isCuentaAjena, out  AV131isBoleta) ;
				// Remito, resguardo and boleta types never get the third-party payment banner.
				if ( ! ( AV148isRemito || AV149isResguardo || AV131isBoleta ) )
				{
					if ( AV285SDTCFE001.gxTpr_Cfepagocuentaterceros != 0 )
					{
						AV449CFEPagoTercerosDsc = "pagos por cuenta de terceros";
						AV449CFEPagoTercerosDsc = StringUtil.Upper( AV449CFEPagoTercerosDsc);
						// Reserves 30 units; if Gx_line plus 30 would pass P_lines, HVA0 closes
						// the page and the banner starts on the next one.
						HVA0( false, 30) ;
						// Light grey filled box spanning offsets 7 to 27 below the current line,
						// inside the 30 units reserved.
						getPrinter().GxDrawRect(6, Gx_line+7, 549, Gx_line+27, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0,0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV449CFEPagoTercerosDsc, "")), 6, Gx_line+9, 546, Gx_line+26, 1, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						// The advance matches the 30 units reserved above, while linhas grows by 3
						// as a separate count handed back to callers.
						Gx_line = (int)(Gx_line+30);
						AV230linhas = AV230linhas+3;
					}
				}
				// With an Inc of 0 this only breaks the page when Gx_line already exceeds P_lines
				// or skips are pending, so the nested report starts on a valid page.
				HVA0( false, 0) ;
				// Shares line, page, count and output by ref, so rcfe003_a5 draws below this
				// banner and its updates flow back out through execute.
				new rcfe003_a5(context ).execute( ref  AV295SDTRepImpresa, AV132isCFEEntrada, AV145isPreVisualizacao, AV447TamanhoFonte, AV144isNegrito, ref  AV448IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out ) ;
				HVA0( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// Runs after normal completion and also after a swallowed interruption.
			cleanup();
		}

		/// <summary>
		/// Page-break helper. For example, with Gx_line 50, Inc 30 and P_lines 60, the sum of 80
		/// reaches 60, so a started page is ended, Gx_page rises by one and Gx_line restarts at
		/// M_top times lineHeight. While Gx_page is still 0, no page is ended and the first page is
		/// simply opened. With bFoot true it returns right after ending the page, leaving Gx_line
		/// at P_lines.
		/// </summary>
		protected void HVA0( bool bFoot ,
                             int Inc )
		{
			/* Adjust current line if printer is at EOP */
			while ( (ToSkip>0) || (Gx_line+Inc > P_lines) )
			{
				if ( (Gx_line+Inc >= P_lines) )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return;
						}
					}
					ToSkip = 0;
					Gx_line = 0 ;
					Gx_page = Gx_page + 1 ;
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					break;
				}
				else
				{
					// Pending skips that still fit above the page end advance one line each until
					// ToSkip runs out.
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			// Tells the printer the current page number even when no break happened.
			getPrinter().setPage(Gx_page);
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a standalone run closes connections, because nested runs share the caller's
			// context.
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV285SDTCFE001 = new SdtSDTCFE001(context);
			AV449CFEPagoTercerosDsc = "";
			// Clears the context error code before the body runs.
			context.Gx_err = 0;
		}

		private short AV73CFETipo ;
		/// <summary>
		/// Current vertical position on the page in printer units, checked against P_lines by HVA0.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// Running line count returned to the caller; it grows by 3 for each banner drawn here.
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
