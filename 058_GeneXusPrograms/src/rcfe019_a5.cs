/*
 * Draws a "generated by" block with partner details onto a report that the caller already has
 * open, when the company's partner flag is "S". It attaches to the caller's printer through
 * setContextReportHandler and reads page geometry from it. Line, page, counter and output state
 * arrive by ref, so drawing continues on the caller's current page and the new position flows
 * back. ExecutePrivate copies company settings out of the SdtSDTRepImpresa, calls S111 to assemble
 * up to two lines of partner text, then uses HV60 to keep the block on one page before drawing it.
 * initialize must run first, because S111 writes into the two-element array that initialize
 * creates.
 */
using System;
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class rcfe019_a5 : GXProcedure
	{
		public rcfe019_a5( )
		{
			context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe019_a5( IGxContext context )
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
			// Inputs are copied into fields because ExecutePrivate, S111 and HV60 all work on
			// instance state rather than on parameters.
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
			ExecutePrivate();
			// The by-ref values are written back so that the caller resumes drawing at the updated
			// line and page.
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
			// Runs execute and returns the output mode that came back through aP9_Gx_out.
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
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			M_top = 0 ;
			// These margin and page values are overwritten a few lines below by the settings of
			// the caller's printer.
			M_bot = (int)(6) ;
			P_lines = (int)(66-(M_bot)) ;
			try
			{
				// Binds this procedure to the report handler held by the shared context. The page
				// lines, line height and margins that follow are read from that printer, so HV60
				// uses the same geometry the caller configured.
				setContextReportHandler() ;
				P_lines = (int)(getPrinter().getPageLines()) ;
				lineHeight = (int)(getPrinter().getLineHeight()) ;
				M_top = (int)(getPrinter().getM_top()) ;
				M_bot = (int)(getPrinter().getM_bot()) ;
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				AV440EmpImpFonte = AV454TamanhoFonte;
				// pnuc010 turns the CFE type into a set of document-kind flags returned through
				// out parameters.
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
				// This second assignment replaces the font size taken from the TamanhoFonte
				// parameter, so the company setting is the one kept.
				AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
				/* Execute user subroutine: 'INITSEGURIDADEPARCEIRO' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Only "S" draws the block. Any other value, including the "N" default from
				// initialize, skips straight to the final HV60 call.
				if ( ( StringUtil.StrCmp(AV109EmpImpParceiro, "S") == 0 ) )
				{
					AV198LblGeradoPor = "Generado por:";
					// The shared counter grows by 0.35 for this block, and the caller receives the
					// new total.
					AV236linhas = (decimal)(AV236linhas+0.35m);
					// The 50-unit block is reserved first, so if it would pass P_lines a new page
					// is started and the block is not split across pages.
					HV60( false, 50) ;
					// All positions are offsets from Gx_line. The label sits at the top right, the
					// fixed text at 9–23, and the two partner lines at 23–37 and 34–48, all inside
					// the 50 units added below.
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("Dorravia - www.einvoice-provider.example", 373, Gx_line+9, 549, Gx_line+23, 2+0, 0, 0, 2) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97DadosParceiroVetor[0], "")), 6, Gx_line+23, 549, Gx_line+37, 2+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97DadosParceiroVetor[1], "")), 6, Gx_line+34, 549, Gx_line+48, 2+0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV198LblGeradoPor, "")), 413, Gx_line, 549, Gx_line+14, 0+2+256, 0, 0, 0) ;
					Gx_OldLine = (int)(Gx_line) ;
					// Gx_line moves past the 50 units the block used, and Gx_OldLine keeps where
					// the block began.
					Gx_line = (int)(Gx_line+50) ;
				}
				// With Inc 0, this changes page only if Gx_line is already past P_lines or lines
				// remain to skip; it always reports the current page to the printer.
				HV60( false, 0) ;
			}
			catch( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// Builds the partner text from software, site and email. If their joined length is under
		/// 140, entry 0 gets one line: all three present gives "Soft - site - mail", no software
		/// gives "site - mail", software plus one other gives "Soft - site", and all blank or
		/// software alone joins the parts as they are. Any other mix leaves entry 0 empty, as
		/// initialize set it. At 140 or more, entry 0 holds the software and entry 1 holds site and
		/// email, joined by " - " only when both are present.
		/// </summary>
		protected void S111( )
		{
			/* 'INITSEGURIDADEPARCEIRO' Routine */
			returnInSub = false;
			AV105EmpImpDadosParceiro = AV110EmpImpParSoftware + AV111EmpImpSitio + AV107EmpImpEmail;
			// The length is measured on the untrimmed parts, so trailing spaces count toward the
			// 140 limit.
			if ( StringUtil.Len( AV105EmpImpDadosParceiro) < 140 )
			{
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
					else
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) ) )
						{
							AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware+" - "+AV111EmpImpSitio+AV107EmpImpEmail;
						}
						else
						{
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
			}
			else
			{
				AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware;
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
		/// Same paging rule as in the caller, applied to the geometry read from its printer.
		/// Example: P_lines 60, Gx_line 30, Inc 50 gives 80 &gt; 60, so the current page ends and a
		/// new one starts at M_top*lineHeight. With bFoot true it would return right after ending
		/// the page.
		/// </summary>
		protected void HV60( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( ( Gx_line + Inc < P_lines ) )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1) ;
					ToSkip = (int)(ToSkip-1) ;
				}
				else
				{
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines) ;
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0 ;
					Gx_line = 0 ;
					Gx_page = (int)(Gx_page+1) ;
					Gx_line = (int)(Gx_line+((M_top)*(lineHeight))) ;
					getPrinter().GxStartPage() ;
					if (true) break;
				}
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
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			// Every one of these company values is replaced in ExecutePrivate by the settings read
			// from the SdtSDTRepImpresa.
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
			// GX_I runs from 1 to 2 and GX_I-1 addresses slots 0 and 1, so both entries start as
			// "" and any entry S111 does not set stays empty when drawn.
			GX_I = 1 ;
			while ( ( GX_I <= 2 ) )
			{
				AV97DadosParceiroVetor[GX_I-1] = "";
				GX_I = (int)(GX_I+1) ;
			}
			AV105EmpImpDadosParceiro = "";
		}

		private short AV79CFETipo ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private int GX_I ;
		private long AV113EmpResNumero ;
		/// <summary>
		/// Running counter shared with the caller by ref; this procedure adds 0.35 to it only when
		/// it draws the partner block.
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
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
	}

}
