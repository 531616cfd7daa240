/*
 * Prints one part of a CFE report onto a page that the caller already shares. Page position, page
 * number, line count and output name come in by ref and go back out the same way. executePrivate
 * reads the CFE header from the report structure and asks pnuc010 to classify the CFE type. When
 * the CFE is a remito that carries third-party goods, it draws a shaded owner block, with
 * bilingual labels when the print format is 4. It then hands the same page state to rcfe003_folha.
 * HQZ0 moves the line position forward and starts a new page when the next band does not fit.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Wrapper;
using System;
using System.Web.Security;
namespace GeneXus.Programs
{
	public class rcfe008_folha : GXProcedure
	{
		public rcfe008_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe008_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public new void release( )
		{
		}

		/// <summary>
		/// Every ref argument is copied into a field, the report runs, and the fields are copied
		/// back, so the caller sees how far the line and page counters moved.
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
		/// The queued instance gets copies of the arguments. The ref values returned here come from
		/// this instance and do not reflect anything the queued run prints.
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
			rcfe008_folha objrcfe008_folha;
			objrcfe008_folha = new rcfe008_folha();
			objrcfe008_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe008_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe008_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe008_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe008_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe008_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe008_folha.AV236linhas = aP6_linhas;
			objrcfe008_folha.Gx_line = aP7_Gx_line;
			objrcfe008_folha.Gx_page = aP8_Gx_page;
			objrcfe008_folha.Gx_out = aP9_Gx_out;
			objrcfe008_folha.context.SetSubmitInitialConfig(context);
			objrcfe008_folha.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe008_folha);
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
				((rcfe008_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// These defaults give P_lines = 850 - 6 = 844, and they last only until the printer
			// reports its real geometry below.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				// The report handler is attached to the context before the printer is asked for
				// its page lines, line height and margins.
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// pnuc010 sets several type flags, but this part only uses isRemito.
				new GeneXus.Programs.pnuc010(context ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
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
						// Format 4 selects the bilingual Spanish/English labels, and every other
						// format uses Spanish-only labels. Both branches build the same set of
						// label fields.
						if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
						{
							AV221LblPropmercadoria = "BIENES DE TERCEROS / Third-party goods";
							if ( AV70CFEPrmTipDoc == 2 )
							{
								AV220LblpropDocumento = "RUT/Tax ID:";
							}
							else if ( AV70CFEPrmTipDoc == 4 )
							{
								// The description is right-trimmed before the emptiness test, so
								// an all-blank description falls back to the generic "others"
								// label.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV71CFEPrmTipDocDsc)) )
								{
									AV220LblpropDocumento = AV71CFEPrmTipDocDsc+":";
								}
								else
								{
									AV220LblpropDocumento = "OTROS/Others:";
								}
							}
							else if ( AV70CFEPrmTipDoc == 5 )
							{
								AV220LblpropDocumento = "PASAPORTE/Passport:";
							}
							else
							{
								// Owner document types other than 2, 4 and 5 take their label from
								// the gxdomaintipdocumentoproprietario description, followed by a
								// colon.
								AV220LblpropDocumento = gxdomaintipdocumentoproprietario.getDescription(context,AV70CFEPrmTipDoc)+":";
							}
							AV222LblPropPais = "PAÍS/Country:";
							// The company name goes into only one of the two name fields, and the
							// other is cleared. Both fields are drawn, so only the filled one
							// shows: at x=510 after the longer bilingual title, or at x=277
							// otherwise.
							AV116EN_PrmRznSocial = AV69CFEPrmRznSoc;
							AV263PrmRznSocial = "";
						}
						else
						{
							AV221LblPropmercadoria = "BIENES DE TERCEROS:";
							if ( AV70CFEPrmTipDoc == 2 )
							{
								AV220LblpropDocumento = "RUC:";
							}
							else if ( AV70CFEPrmTipDoc == 4 )
							{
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
								AV220LblpropDocumento = gxdomaintipdocumentoproprietario.getDescription(context,AV70CFEPrmTipDoc)+":";
							}
							AV222LblPropPais = "PAÍS:";
							AV263PrmRznSocial = AV69CFEPrmRznSoc;
							AV116EN_PrmRznSocial = "";
						}
						AV258PaisPropMercadoria = AV67CFEPrmCodPais;
						AV262PrmNroDocumento = AV68CFEPrmNumDoc;
						// Reserves 50 units for the block, so a page break happens first if the
						// block would pass P_lines.
						HQZ0( false, 50) ;
						// Two light-grey filled rectangles form the title row and the detail row.
						// The vertical lines at x=235 and x=341 split the detail row into
						// document, country label and country cells.
						getPrinter().GxDrawRect(6, Gx_line+7, 791, Gx_line+27, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
						getPrinter().GxDrawRect(6, Gx_line+27, 791, Gx_line+42, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
						getPrinter().GxDrawLine(235, Gx_line+27, 235, Gx_line+42, 1, 0, 0, 0, 0);
						getPrinter().GxDrawLine(341, Gx_line+27, 341, Gx_line+42, 1, 0, 0, 0, 0);
						// The 8-point font covers the name and detail texts. The title is drawn
						// last, after the switch to 14 points.
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV116EN_PrmRznSocial, "")), 510, Gx_line+10, 792, Gx_line+24, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV263PrmRznSocial, "")), 277, Gx_line+10, 792, Gx_line+24, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV220LblpropDocumento, "")), 12, Gx_line+27, 116, Gx_line+41, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV262PrmNroDocumento, "")), 121, Gx_line+27, 230, Gx_line+41, 2, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV222LblPropPais, "")), 241, Gx_line+27, 317, Gx_line+41, 0, 0, 0, 0);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV258PaisPropMercadoria, "")), 322, Gx_line+27, 342, Gx_line+41, 0, 0, 0, 0);
						getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV221LblPropmercadoria, "")), 12, Gx_line+7, 507, Gx_line+27, 0, 0, 0, 1);
						// The band's starting line is kept before Gx_line moves down past the
						// 50-unit block. The caller's line counter moves forward by 5 along with
						// it.
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+50);
						AV236linhas = (decimal)(AV236linhas+5);
					}
				}
				// A zero-height call applies any pending skip and syncs the printer's page number
				// before the nested part prints. The same call afterwards picks up the position it
				// left behind.
				HQZ0( false, 0) ;
				// rcfe003_folha receives the shared page state by ref, so its line and page
				// changes flow back through this procedure to the caller.
				new GeneXus.Programs.rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HQZ0( false, 0) ;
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
		/// Example: with P_lines 844, Gx_line 800 and Inc 50, the sum 850 is greater than 844. If a
		/// page is open it is ended, Gx_page goes up by one, and Gx_line restarts at
		/// M_top*lineHeight on a new page. If the band fits and ToSkip is 0, only setPage runs.
		/// </summary>
		protected void HQZ0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				// This test is inclusive, so while ToSkip lines are being consumed, reaching
				// exactly P_lines also forces a new page.
				if ( Gx_line + Inc >= P_lines )
				{
					// Gx_page 0 means no page has been started yet, so there is no page to end
					// before the first one starts.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage() ;
						// For footer bands the method returns after ending the page, with no new
						// page started and no setPage call.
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
					break;
				}
				// Each pass uses one pending skip line and moves the position down by one unit.
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage( Gx_page );
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// AV291SDTCFE001 starts empty here and is later replaced by the report structure's own CFE
		/// header.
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
			AV116EN_PrmRznSocial = "";
			AV263PrmRznSocial = "";
			AV258PaisPropMercadoria = "";
			AV262PrmNroDocumento = "";
			context.Gx_err = 0;
		}

		private short AV79CFETipo ;
		private short AV70CFEPrmTipDoc ;
		/// <summary>
		/// Gx_line is the current vertical position in printer units. P_lines is the last usable
		/// position, and ToSkip counts lines still to skip before the next band.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// AV236linhas is the caller's own running line count. It goes up by 5 for the 50-unit
		/// owner block.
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
		private String AV454TamanhoFonte ;
		private String AV71CFEPrmTipDocDsc ;
		private String AV69CFEPrmRznSoc ;
		private String AV68CFEPrmNumDoc ;
		private String AV221LblPropmercadoria ;
		private String AV220LblpropDocumento ;
		private String AV222LblPropPais ;
		private String AV116EN_PrmRznSocial ;
		private String AV263PrmRznSocial ;
		private String AV258PaisPropMercadoria ;
		private String AV262PrmNroDocumento ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private String aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
