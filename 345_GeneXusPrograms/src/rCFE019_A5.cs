/*
 * Prints a partner footer block onto a report page that a caller has already started, and carries
 * on that caller's paging state. The entry points copy in the document structure, font, flags,
 * line counter, current line, page and output, run executePrivate, and hand the updated values
 * back by ref. executePrivate reads the printer metrics and copies the company settings. It has
 * pnuc010 set the document-type flags and builds the partner text with S111. When the partner
 * setting is S, it reserves space through HV60 and draws the block.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
namespace GeneXus.Programs
{
	public class rcfe019_a5 : GXProcedure
	{
		private short AV79CFETipo ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private long AV113EmpResNumero ;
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
		private string [] AV97DadosParceiroVetor ;
		private string AV105EmpImpDadosParceiro ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int GX_I ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		/// <summary>
		/// Standalone use: builds its own context and marks the instance as main, so cleanup closes
		/// the connections.
		/// </summary>
		public rcfe019_a5( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: shares the caller's context and printer state, and its connections stay open
		/// at cleanup.
		/// </summary>
		public rcfe019_a5( IGxContext context )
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
		/// Same run as execute but without the output parameter: Gx_out keeps its field value and
		/// is returned as the result.
		/// </summary>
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
			rcfe019_a5 objrcfe019_a5;
			objrcfe019_a5 = new rcfe019_a5();
			objrcfe019_a5.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe019_a5.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe019_a5.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe019_a5.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe019_a5.AV150isNegrito = aP4_isNegrito;
			objrcfe019_a5.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe019_a5.AV236linhas = aP6_linhas;
			objrcfe019_a5.Gx_line = aP7_Gx_line;
			objrcfe019_a5.Gx_page = aP8_Gx_page;
			objrcfe019_a5.Gx_out = aP9_Gx_out;
			objrcfe019_a5.context.SetSubmitInitialConfig(context);
			objrcfe019_a5.initialize();
			// Prints on a pool thread with the new instance. The ref values below come from this
			// instance's fields, not from the queued run.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objrcfe019_a5));
			 aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			 aP5_IsNovaPagina=this.AV455IsNovaPagina;
			 aP6_linhas=this.AV236linhas;
			 aP7_Gx_line=this.Gx_line;
			 aP8_Gx_page=this.Gx_page;
			 aP9_Gx_out=this.Gx_out;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((rcfe019_a5)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Records the failure in the event log before rethrowing it on the pool thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Output device settings */
			M_top = 0;
			// Fallback layout of 66 lines with a 6-line bottom margin, which leaves 60 printable
			// lines. The printer's own values read just below replace these.
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				/* Execute Start event if defined. */
				/* Execute user event: Start */
				setContextReportHandler() ;
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				AV440EmpImpFonte = AV454TamanhoFonte;
				// pnuc010 sets the seven document-type flags from the CFE type.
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
				// Overwrites the font size taken from the argument a few lines above with the
				// company's stored font.
				AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
				/* Execute user subroutine: 'DADOSPARCEIRO' */
				S111 ();
				// If the subroutine requested an early return, cleanup runs and nothing is drawn.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// The block is drawn only when the partner setting is exactly S. Otherwise only
				// the final page check below runs.
				if ( StringUtil.StrCmp(AV109EmpImpParceiro, "S") == 0 )
				{
					AV198LblGeradoPor = "Generado por:";
					// decimal(35,0,0,false,1) is 35 scaled by one decimal place, so the caller's
					// line counter grows by 3.5.
					AV236linhas = AV236linhas + new decimal(35, 0, 0, false, 1);
					// Makes sure 50 units fit below Gx_line and starts a new page first if they do
					// not. The text offsets that follow, up to +48, stay inside that height.
					HV60( false, 50) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("Dorravia - www.partner.example", 373, Gx_line+9, 549, Gx_line+23, 2, 0, 0, 2) ;
					// These lines come from S111. Slot 1 stays empty when all the text fit on one
					// line.
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97DadosParceiroVetor[0], "")), 6, Gx_line+23, 549, Gx_line+37, 2, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97DadosParceiroVetor[1], "")), 6, Gx_line+34, 549, Gx_line+48, 2, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV198LblGeradoPor, "")), 413, Gx_line, 549, Gx_line+14, 258, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					// Advances past the reserved 50 units so the caller continues printing below
					// the block.
					Gx_line = (int)(Gx_line+50);
				}
				// With Inc at 0, this forces a page break only if Gx_line already runs past
				// P_lines, then syncs the printer's page number.
				HV60( false, 0) ;
			}
			catch ( ProcessInterruptedException e )
			{
			}
			finally
			{
			}
			// Reached after normal completion or after an interrupted print, which the catch above
			// swallows.
			cleanup();
		}

		/// <summary>
		/// Builds the partner text from software, site and e-mail. If their combined length is
		/// under 140, it goes on one line in slot 0. Otherwise software goes in slot 0, and site
		/// and e-mail go in slot 1.
		/// </summary>
		protected void S111( )
		{
			/* 'DADOSPARCEIRO' Routine */
			AV105EmpImpDadosParceiro = AV110EmpImpParSoftware+AV111EmpImpSitio+AV107EmpImpEmail;
			if ( StringUtil.Len(AV105EmpImpDadosParceiro) < 140 )
			{
				// When all three are present they are joined with " - ". For example, lengths 10,
				// 20 and 30 total 60, which is under 140, so they form one line.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware+" - "+AV111EmpImpSitio+" - "+AV107EmpImpEmail;
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
					{
						AV97DadosParceiroVetor[0] = AV111EmpImpSitio+" - "+AV107EmpImpEmail;
					}
					else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail))) )
					{
						AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware+" - "+AV111EmpImpSitio+AV107EmpImpEmail;
					}
					else
					{
						// No text at all, or software alone, gives the plain concatenation. When
						// software is empty and only one of site or e-mail is set, no branch
						// matches and slot 0 keeps the empty value from initialize.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
						{
							AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware+AV111EmpImpSitio+AV107EmpImpEmail;
						}
						else
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
							{
								AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware+AV111EmpImpSitio+AV107EmpImpEmail;
							}
						}
					}
				}
			}
			else
			{
				AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware;
				// Slot 1 uses " - " only when both site and e-mail are present.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[1] = AV111EmpImpSitio+" - "+AV107EmpImpEmail;
				}
				else
				{
					AV97DadosParceiroVetor[1] = AV111EmpImpSitio+AV107EmpImpEmail;
				}
			}
		}

		/// <summary>
		/// Page-break check run before printing Inc units at Gx_line. Pending ToSkip lines are
		/// consumed one at a time. Once Gx_line+Inc reaches P_lines, the current page is closed if
		/// one exists, and a new page begins at the top margin. For example, with P_lines 60,
		/// Gx_line 20 and Inc 50, the sum 70 exceeds 60, so a new page starts.
		/// </summary>
		protected void HV60( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( ( Gx_line+Inc ) > P_lines ) )
			{
				if ( ( Gx_line+Inc ) >= P_lines )
				{
					// On the first break Gx_page is 0, so there is no open page to end. When bFoot
					// is true, the routine returns after ending the page without starting another.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						if (bFoot)
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// The new page begins below the top margin, which lineHeight converts from
					// lines to units.
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Runs on every call, even when no break happened, so the printer always tracks
			// Gx_page.
			getPrinter().setPage(Gx_page);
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
		/// Resets the fields before each run. executePrivate then overwrites the company settings
		/// from the document, while both partner slots start empty so an unfilled slot prints
		/// nothing.
		/// </summary>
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
			AV97DadosParceiroVetor = new string [2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV97DadosParceiroVetor[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV105EmpImpDadosParceiro = "";
			context.Gx_err = 0;
		}

	}

}
