/*
 * Renders a document described by an SdtSDTRepImpresa into a PDF file named by the caller, and
 * reports the outcome as a code and a text. ExecutePrivate opens a file printer, then calls a
 * fixed sequence of section procedures: rcfe006, 007, 009, 010, 016 and 013, optionally 020 and
 * 013 again, then 017. Every section draws through the shared context and passes line, page,
 * output and flag state along by ref, so each one continues where the previous one stopped. HUW0
 * runs between sections to start a new page when needed. A final footer-mode call closes the last
 * page before the document is ended.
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
	public class rcfe001_a5 : GXProcedure
	{
		public rcfe001_a5( )
		{
			context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe001_a5( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                     string aP1_Filename ,
		                     out short aP2_ErrorCode ,
		                     out string aP3_ErrorDsc )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV120Filename = aP1_Filename;
			this.AV111ErrorCode = 0 ;
			this.AV112ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP2_ErrorCode=this.AV111ErrorCode;
			aP3_ErrorDsc=this.AV112ErrorDsc;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                          string aP1_Filename ,
		                          out short aP2_ErrorCode )
		{
			// Runs execute and returns the error description; the error code still comes back
			// through the out parameter.
			execute(ref aP0_SDTRepImpresa, aP1_Filename, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV112ErrorDsc ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                           string aP1_Filename ,
		                           out short aP2_ErrorCode ,
		                           out string aP3_ErrorDsc )
		{
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV120Filename = aP1_Filename;
			this.AV111ErrorCode = 0 ;
			this.AV112ErrorDsc = "" ;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP2_ErrorCode=this.AV111ErrorCode;
			aP3_ErrorDsc=this.AV112ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			M_top = 0 ;
			M_bot = 0 ;
			P_lines = (int)(66-(M_bot)) ;
			getPrinter().GxClearAttris() ;
			add_metrics( ) ;
			lineHeight = 15 ;
			PrtOffset = 0 ;
			gxXPage = 100 ;
			gxYPage = 100 ;
			getPrinter().GxSetDocName( AV120Filename) ;
			getPrinter().GxSetDocFormat( "PDF") ;
			try
			{
				Gx_out = "FIL" ;
				// If the printer cannot be initialised, the procedure cleans up and returns
				// without drawing, so ErrorCode stays 0 and ErrorDsc stays empty.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 11923, 8064, 0, 1, 1, 0, 1, 1) )
				{
					cleanup();
					return  ;
				}
				getPrinter().setModal(false);
				// With gxYPage 100 and a multiplier of 0, P_lines is 100. Gx_line starts at 101,
				// past the page end, so the first HUW0 call starts a page at line
				// M_top*lineHeight, which is 0 here.
				P_lines = (int)(gxYPage-(lineHeight*0)) ;
				Gx_line = (int)(P_lines+1) ;
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				try
				{
					HUW0( false, 0) ;
					AV285SDTCFE001 = AV295SDTRepImpresa.gxTpr_Sdtcfe001;
					AV300TabelnorteRia = AV295SDTRepImpresa.gxTpr_Tabela;
					AV447TamanhoFonte = AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
					// "ent1" marks an incoming document, and "cfe4" or a set Pdfvalidacao flag
					// turns on preview mode. Both flags go unchanged to every section.
					if ( StringUtil.StrCmp(AV300TabelnorteRia, "ent1") == 0 )
					{
						AV132isCFEEntrada = true;
					}
					else
					{
						AV132isCFEEntrada = false;
					}
					if ( StringUtil.StrCmp(AV300TabelnorteRia, "cfe4") == 0 )
					{
						AV145isPreVisualizacao = true;
					}
					else
					{
						AV145isPreVisualizacao = false;
					}
					if ( AV285SDTCFE001.gxTpr_Pdfvalidacao )
					{
						AV145isPreVisualizacao = true;
					}
					HUW0( false, 0) ;
					new rcfe006_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					new rcfe007_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					new rcfe009_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					new rcfe010_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HUW0( false, 0) ;
					GXt_decimal1 = 0 ;
					GXt_decimal2 = 0 ;
					new rcfe016_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  true, out  GXt_decimal1, out  GXt_decimal2) ;
					HUW0( false, 0) ;
					// rcfe013 reports through AV449IsImpAdenda whether it printed the addendum.
					// Only when it did not are rcfe020 and a second rcfe013 pass, with its first
					// flag false, run.
					new rcfe013_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  true,  false, out  AV449IsImpAdenda) ;
					if ( ! AV449IsImpAdenda )
					{
						HUW0( false, 0) ;
						GXt_decimal2 = 0 ;
						new rcfe020_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV449IsImpAdenda,  true, out  GXt_decimal2) ;
						HUW0( false, 0) ;
						new rcfe013_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false, out  AV449IsImpAdenda) ;
					}
					HUW0( false, 0) ;
					new rcfe017_a5(context ).execute( ref  AV295SDTRepImpresa,  AV132isCFEEntrada,  AV145isPreVisualizacao,  AV447TamanhoFonte,  AV144isNegrito, ref  AV446IsNovaPagina, ref  AV230linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					// 100 means every section ran. An exception in any section sets 101 and stores
					// the exception text instead, and the document is still closed and written.
					AV111ErrorCode = 100 ;
				}
				catch ( System.Exception e )
				{
					AV111ErrorCode = 101 ;
					AV112ErrorDsc = e.ToString() ;
				}
				// A ToSkip larger than the page makes HUW0 move Gx_line down one line at a time to
				// the bottom. With bFoot true it then ends the current page and returns without
				// starting another.
				ToSkip = (int)(P_lines+1) ;
				HUW0( true, 0) ;
			}
			catch( ProcessInterruptedException )
			{
			}
			finally
			{
				try
				{
					// Ending the page and the document is attempted even after a failure or an
					// interrupt, and endPrinter runs in every case.
					getPrinter().GxEndPage() ;
					getPrinter().GxEndDocument() ;
				}
				catch( ProcessInterruptedException )
				{
				}
				endPrinter();
			}
			cleanup();
		}

		/// <summary>
		/// Makes room for Inc more units. While lines remain to skip, or Gx_line+Inc would pass
		/// P_lines, it either moves one line down, using up one skip, or, when there is no room,
		/// ends the current page if there is one. Unless bFoot stops it there, it then starts a new
		/// page at the top margin. Example: P_lines 100, Gx_line 90, Inc 20 gives 110 &gt; 100, so
		/// the page ends and the next one starts at Gx_line 0.
		/// </summary>
		protected void HUW0( bool bFoot ,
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

		protected void add_metrics( )
		{
		}

		public override int getOutputType( )
		{
			// Tells the report runtime that this procedure produces PDF output.
			return GxReportUtils.OUTPUT_PDF ;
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
			AV112ErrorDsc = "" ;
			AV285SDTCFE001 = new SdtSDTCFE001(context);
			AV300TabelnorteRia = "" ;
			AV447TamanhoFonte = "" ;
			// ExecutePrivate replaces this value with P_lines+1 before any drawing happens.
			Gx_line = 0 ;
		}

		private short AV111ErrorCode ;
		private int M_top ;
		private int M_bot ;
		private int Line ;
		private int ToSkip ;
		private int PrtOffset ;
		private decimal AV230linhas ;
		private decimal GXt_decimal1 ;
		private decimal GXt_decimal2 ;
		private bool AV132isCFEEntrada ;
		private bool AV145isPreVisualizacao ;
		private bool AV144isNegrito ;
		private bool AV446IsNovaPagina ;
		private bool AV449IsImpAdenda ;
		private string AV120Filename ;
		private string AV112ErrorDsc ;
		private string AV300TabelnorteRia ;
		private string AV447TamanhoFonte ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private SdtSDTCFE001 AV285SDTCFE001 ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

}
