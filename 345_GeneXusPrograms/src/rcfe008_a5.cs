/*
 * Prints a "BIENES DE TERCEROS:" block on a CFE report page when the document is a remito flagged
 * as carrying third-party goods, then hands off to rcfe003_a5 to continue the report. Callers pass
 * the report data plus the running page state (line position, page number, line counter, output)
 * by ref. rcfe003_a5 receives that same state by ref and its updated values flow back to the
 * caller. HV80 handles page breaks for every block drawn, so Gx_line, Gx_page, P_lines and ToSkip
 * form the shared layout state.
 */
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus;
using System;
using System.Threading;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
namespace GeneXus.Programs {
	public class rcfe008_a5 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads data stores, and IsMain = true makes
		/// cleanup close the connections.
		/// </summary>
		public rcfe008_a5( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public rcfe008_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies every argument into fields, resets working state in initialize, runs the report,
		/// then copies the ref values back so the caller continues from the updated line, page and
		/// counter.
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
		/// Same flow as execute, but the output value comes back as the return value instead of a
		/// ref argument.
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
		/// Runs the report on a thread-pool thread using a fresh instance whose context is
		/// configured from this one.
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
			rcfe008_a5 objrcfe008_a5;
			objrcfe008_a5 = new rcfe008_a5();
			objrcfe008_a5.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe008_a5.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe008_a5.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe008_a5.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe008_a5.AV150isNegrito = aP4_isNegrito;
			objrcfe008_a5.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe008_a5.AV236linhas = aP6_linhas;
			objrcfe008_a5.Gx_line = aP7_Gx_line;
			objrcfe008_a5.Gx_page = aP8_Gx_page;
			objrcfe008_a5.Gx_out = aP9_Gx_out;
			objrcfe008_a5.context.SetSubmitInitialConfig(context);
			objrcfe008_a5.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe008_a5);
			// The ref arguments are filled from this instance's fields, not from the queued
			// instance, so they carry no results of the background run.
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Thread-pool callback; logs any failure to the event log before rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe008_a5)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
				throw ex;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			/* Output device settings */
			M_top = 0;
			// Fallback layout of 66 lines less a 6-line bottom margin (60). The printer values
			// read just below replace it.
			M_bot = 6;
			P_lines = (int)(66-(M_bot));
			try
			{
				// The report handler must be set before the printer is asked for page lines, line
				// height and margins.
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				/* 'EMITIR' Routine */
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// Sorts the CFE type into document-kind flags; only the remito flag is used here.
				new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				if ( AV154isRemito )
				{
					AV65CFEMrcTerceiros = AV291SDTCFE001.gxTpr_Cfemrcterceiros;
					if ( AV65CFEMrcTerceiros )
					{
						AV71CFEPrmTipDocDsc = AV291SDTCFE001.gxTpr_Cfeprmtipdocdsc;
						AV70CFEPrmTipDoc = AV291SDTCFE001.gxTpr_Cfeprmtipdoc;
						AV69CFEPrmRznSoc = AV291SDTCFE001.gxTpr_Cfeprmrznsoc;
						AV68CFEPrmNumDoc = AV291SDTCFE001.gxTpr_Cfeprmnumdoc;
						AV67CFEPrmCodPais = AV291SDTCFE001.gxTpr_Cfeprmcodpais;
						AV221LblPropmercadoria = "BIENES DE TERCEROS:";
						// Picks the document label: 2 gives "RUT:", 5 gives "PASAPORTE:", and any
						// other code except 4 uses the domain description plus a colon.
						if ( AV70CFEPrmTipDoc == 2 )
						{
							AV220LblpropDocumento = "RUT:";
						}
						else if ( AV70CFEPrmTipDoc == 4 )
						{
							// For code 4, a non-blank free-text description becomes the label;
							// otherwise "OTROS:" is used.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71CFEPrmTipDocDsc)) )
							{
								AV220LblpropDocumento = AV71CFEPrmTipDocDsc+":";
							}
							else
							{
								AV220LblpropDocumento = "OTROS:";
							}
						}
						else if ( AV70CFEPrmTipDoc == 5 )
						{
							AV220LblpropDocumento = "PASAPORTE:";
						}
						else
						{
							AV220LblpropDocumento = gxdomaintipdocumentoproprietario.getDescription(context,(short)AV70CFEPrmTipDoc)+":";
						}
						AV222LblPropPais = "PAÍS:";
						AV258PaisPropMercadoria = AV67CFEPrmCodPais;
						AV262PrmNroDocumento = AV68CFEPrmNumDoc;
						// Removes CRLF, then LF, then CR, so the business name is a single run of
						// text before its length is measured.
						AV69CFEPrmRznSoc = (String)((AV69CFEPrmRznSoc.Replace("\r\n", "")).Replace("\n", "")).Replace("\r", "");
						// Names up to 65 characters after trimming fit on one line next to the
						// heading. Longer ones take the wrapped layout below.
						if ( StringUtil.Len( StringUtil.Trim( AV69CFEPrmRznSoc)) <= 65 )
						{
							AV263PrmRznSocial = AV69CFEPrmRznSoc;
							// Reserves 50 units before drawing, starting a new page first if the
							// block would pass P_lines.
							HV80( false, 50) ;
							// Two gray-filled rows: the heading and name from offset 7 to 27, then
							// document and country from 27 to 42, split by vertical lines at x=235
							// and x=341.
							getPrinter().GxDrawRect(6, Gx_line+7, 549, Gx_line+27, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(6, Gx_line+27, 549, Gx_line+42, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(235, Gx_line+27, 235, Gx_line+42, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(341, Gx_line+27, 341, Gx_line+42, 1, 0, 0, 0, 0) ;
							// Data values use 8-point type; the fixed heading is drawn later at 11
							// points.
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV220LblpropDocumento, "")), 12, Gx_line+27, 116, Gx_line+41, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV262PrmNroDocumento, "")), 121, Gx_line+27, 230, Gx_line+41, 2, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV222LblPropPais, "")), 241, Gx_line+27, 317, Gx_line+41, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV258PaisPropMercadoria, "")), 322, Gx_line+27, 342, Gx_line+41, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV263PrmRznSocial, "")), 162, Gx_line+10, 547, Gx_line+24, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText("BIENES DE TERCEROS:", 8, Gx_line+9, 158, Gx_line+26, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							// Moves down by the band height; the counter rises by one tenth of it
							// (50 gives 5).
							Gx_line = (int)(Gx_line+50);
							AV236linhas = (decimal)(AV236linhas+5);
						}
						else
						{
							// Splits the name into pieces of at most 65 characters and reports how
							// many pieces there are. The collection is read with 1-based Item
							// indexes.
							new GeneXus.Programs.pcfe027(context ).execute(  AV69CFEPrmRznSoc,  65,  out AV457QtdLinhas, out  AV368textos) ;
							AV263PrmRznSocial = (string)AV368textos.Item(1);
							AV456PrmRznSocial2 = (string)AV368textos.Item(2);
							// A third piece is appended to the second line, so a 3-piece name
							// still prints on two lines. Pieces beyond the third are not printed.
							if ( AV457QtdLinhas > 2 )
							{
								AV456PrmRznSocial2 = AV456PrmRznSocial2+" "+(string)AV368textos.Item(3);
							}
							// Wrapped layout is 65 units tall: name rows from 7 to 42 with the
							// second line at 26, then the document row from 42 to 57.
							HV80( false, 65) ;
							getPrinter().GxDrawRect(6, Gx_line+42, 549, Gx_line+57, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawRect(6, Gx_line+7, 549, Gx_line+42, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(341, Gx_line+42, 341, Gx_line+57, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(235, Gx_line+42, 235, Gx_line+57, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV258PaisPropMercadoria, "")), 322, Gx_line+43, 342, Gx_line+57, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV222LblPropPais, "")), 241, Gx_line+43, 317, Gx_line+57, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV262PrmNroDocumento, "")), 121, Gx_line+43, 230, Gx_line+57, 2, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV220LblpropDocumento, "")), 12, Gx_line+43, 116, Gx_line+57, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV456PrmRznSocial2, "")), 8, Gx_line+26, 548, Gx_line+40, 0, 0, 0, 1) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV263PrmRznSocial, "")), 162, Gx_line+10, 547, Gx_line+24, 0, 0, 0, 1) ;
							getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText("BIENES DE TERCEROS:", 8, Gx_line+9, 158, Gx_line+26, 0, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+65);
							// Counter again rises by one tenth of the band height: 65 gives 6.5.
							AV236linhas = (decimal)(AV236linhas+6.5m);
						}
					}
				}
				// With an increment of 0 this only breaks the page when Gx_line already exceeds
				// P_lines, and it always syncs the printer's page number.
				HV80( false, 0) ;
				// The rest of the report is printed by rcfe003_a5, which continues from the same
				// line, page and counter values and writes them back here.
				new rcfe003_a5(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HV80( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// Reached after normal completion or after a print interruption is swallowed above.
			cleanup();
		}

		/// <summary>
		/// Page-break helper. Inc is the height about to be drawn, and bFoot = true ends the page
		/// without starting a new one.
		/// </summary>
		protected void HV80( bool bFoot ,
                           int Inc )
		{
			// Loops while skip lines are pending or the next block would pass the usable page
			// height.
			while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc > P_lines ) ) )
			{
				// Only reachable while ToSkip is pending and the block still fits: the position
				// moves down one line per pending skip.
				if ( ( Gx_line + Inc < P_lines ) )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				else
				{
					// Page 0 means no page has been started yet, so there is nothing to end before
					// the first page.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						// A footer call returns here with the page ended and no new page started,
						// which also skips setPage.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// A new page starts below the top margin: with M_top = 2 and lineHeight = 15,
					// Gx_line becomes 30.
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					break;
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes connections only for a standalone run, so a nested call does not close its
		/// caller's connections.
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

		/// <summary>
		/// Resets every working string and object, which is required before executePrivate, and
		/// clears the context error code.
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV71CFEPrmTipDocDsc = "";
			AV69CFEPrmRznSoc = "";
			AV68CFEPrmNumDoc = "";
			AV67CFEPrmCodPais = "";
			AV221LblPropmercadoria = "";
			AV220LblpropDocumento = "";
			AV222LblPropPais = "";
			AV258PaisPropMercadoria = "";
			AV262PrmNroDocumento = "";
			AV263PrmRznSocial = "";
			AV368textos = new GxSimpleCollection<string>();
			AV456PrmRznSocial2 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV79CFETipo ;
		private short AV70CFEPrmTipDoc ;
		private short AV457QtdLinhas ;
		/// <summary>
		/// Vertical position on the current page, in the same units as HV80's Inc and P_lines.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Usable page height; a block whose end would pass it forces a new page.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Pending single-line skips consumed by HV80's loop.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// Running counter returned to the caller, increased alongside Gx_line by one tenth of each
		/// band's height.
		/// </summary>
		private decimal AV236linhas ;
		private string AV67CFEPrmCodPais ;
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
		private bool AV65CFEMrcTerceiros ;
		private string AV454TamanhoFonte ;
		private string AV71CFEPrmTipDocDsc ;
		private string AV69CFEPrmRznSoc ;
		private string AV68CFEPrmNumDoc ;
		private string AV221LblPropmercadoria ;
		private string AV220LblpropDocumento ;
		private string AV222LblPropPais ;
		private string AV258PaisPropMercadoria ;
		private string AV262PrmNroDocumento ;
		private string AV263PrmRznSocial ;
		private string AV456PrmRznSocial2 ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private GxSimpleCollection<string> AV368textos ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
