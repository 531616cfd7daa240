/*
 * Produces a PDF file assembled from a fixed series of sub-reports, starting with rcfe006_folha
 * and ending with rcfe017_folha, all drawing on the printer opened here. Each sub-report receives
 * the same report data and flags. Each also shares the page cursor (Gx_line, Gx_page, Gx_out), the
 * line counter and the new-page flag by reference, so it continues where the previous one stopped.
 * HQP0 runs before every call and starts a new page once the cursor has passed the page body. The
 * caller gets ErrorCode 100 when the series completes, 101 with the exception text when a
 * sub-report throws, and 0 when the printer cannot be opened.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Resources;
namespace GeneXus.Programs {
	public class rcfe001_folha : GXProcedure
	{
		public rcfe001_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe001_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           string aP1_Filename ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV126Filename = aP1_Filename;
			this.AV117ErrorCode = 0 ;
			this.AV118ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP2_ErrorCode=this.AV117ErrorCode;
			aP3_ErrorDsc=this.AV118ErrorDsc;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                  string aP1_Filename ,
                                  out short aP2_ErrorCode )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV126Filename = aP1_Filename;
			this.AV117ErrorCode = 0 ;
			this.AV118ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP2_ErrorCode=this.AV117ErrorCode;
			aP3_ErrorDsc=this.AV118ErrorDsc;
			return AV118ErrorDsc ;
		}

		/// <summary>
		/// Runs the report on a pool thread with a separate instance. The out values are copied
		/// from this instance, so they reflect what it already held, not the worker's outcome.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                   string aP1_Filename ,
                                   out short aP2_ErrorCode ,
                                   out string aP3_ErrorDsc )
		{
			rcfe001_folha objrcfe001_folha;
			objrcfe001_folha = new rcfe001_folha();
			objrcfe001_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe001_folha.AV126Filename = aP1_Filename;
			objrcfe001_folha.AV117ErrorCode = 0 ;
			objrcfe001_folha.AV118ErrorDsc = "" ;
			objrcfe001_folha.context.SetSubmitInitialConfig(context);
			objrcfe001_folha.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrcfe001_folha);
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP2_ErrorCode=this.AV117ErrorCode;
			aP3_ErrorDsc=this.AV118ErrorDsc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe001_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// P_lines is only provisional here; it is recomputed after the printer opens.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			getPrinter().GxClearAttris() ;
			add_metrics( ) ;
			lineHeight = (int)(15) ;
			PrtOffset = 0;
			gxXPage = 100;
			gxYPage = 100;
			getPrinter().GxSetDocName( AV126Filename) ;
			getPrinter().GxSetDocFormat( "PDF") ;
			try
			{
				Gx_out = "FIL" ;
				// If the printer cannot be opened, cleanup runs and the method returns with
				// ErrorCode still 0. The finally block below still ends the document and calls
				// endPrinter.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 17640, 11923, 0, 1, 1, 0, 1, 1)) {
					cleanup();
					return;
				}
				getPrinter().setModal(false);
				// The usable page body is the page height minus six line heights. Starting Gx_line
				// one past it makes the first HQP0 call open page one.
				P_lines = (int)(gxYPage-(lineHeight*6));
				Gx_line = (int)(P_lines+1);
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				try
				{
					// With Gx_line at P_lines+1 and Gx_page still 0, this call raises Gx_page to
					// 1, sets Gx_line to M_top*lineHeight (0 while M_top is 0) and starts the
					// page.
					HQP0( false, 0) ;
					AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001 ;
					AV306TabelnorteRia = AV301SDTRepImpresa.gxTpr_Tabela ;
					AV454TamanhoFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte ;
					// Table "ent1" sets the entry flag, and table "cfe4" or the Pdfvalidacao flag
					// sets preview mode. Both flags pass unchanged to every sub-report.
					if ( StringUtil.StrCmp(AV306TabelnorteRia, "ent1") == 0 )
					{
						AV138isCFEEntrada = true;
					}
					else
					{
						AV138isCFEEntrada = false;
					}
					if ( StringUtil.StrCmp(AV306TabelnorteRia, "cfe4") == 0 )
					{
						AV151isPreVisualizacao = true;
					}
					else
					{
						AV151isPreVisualizacao = false;
					}
					if ( AV291SDTCFE001.gxTpr_Pdfvalidacao )
					{
						AV151isPreVisualizacao = true;
					}
					HQP0( false, 0) ;
					// AV150isNegrito is never assigned in this class, so false reaches every
					// sub-report.
					new rcfe006_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HQP0( false, 0) ;
					new rcfe007_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HQP0( false, 0) ;
					new rcfe008_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HQP0( false, 0) ;
					new rcfe009_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HQP0( false, 0) ;
					new rcfe022_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HQP0( false, 0) ;
					new rcfe010_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HQP0( false, 0) ;
					// The two decimal outputs of rcfe016_folha land in scratch fields and are not
					// used afterwards.
					GXt_decimal1 = 0;
					GXt_decimal2 = 0;
					new rcfe016_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, true, out  GXt_decimal1, out  GXt_decimal2) ;
					HQP0( false, 0) ;
					// rcfe013_folha runs here with its last two arguments true, false; it may run
					// again below with the first of them false.
					new rcfe013_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  true,  false) ;
					HQP0( false, 0) ;
					new rcfe015_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HQP0( false, 0) ;
					GXt_decimal3 = 0;
					// rcfe020_folha decides, through AV459IsImpAdenda, whether the rcfe013_folha
					// block is printed a second time.
					new rcfe020_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV459IsImpAdenda, true, out  GXt_decimal3) ;
					if ( AV459IsImpAdenda )
					{
						// A non-blank Cfecodbarcasa selects true as the last rcfe013_folha
						// argument; a blank value or only spaces selects false.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfecodbarcasa)) )
						{
							HQP0( false, 0) ;
							new rcfe013_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  true) ;
						}
						else
						{
							HQP0( false, 0) ;
							new rcfe013_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  false) ;
						}
					}
					HQP0( false, 0) ;
					GXt_decimal3 = 0;
					new rcfe021_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, true, out  GXt_decimal3) ;
					HQP0( false, 0) ;
					new rcfe017_folha(context ).execute(  ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV453IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					AV117ErrorCode = 100;
				}
				catch ( Exception e )
				{
					// Any exception from a sub-report stops the series. Its full text goes back in
					// ErrorDsc, and execution continues to the closing steps.
					AV117ErrorCode = 101;
					AV118ErrorDsc = e.ToString ();
				}
				// Skipping P_lines+1 lines with bFoot true walks the cursor down to the end of the
				// page body. The call then ends that page and returns without starting a new one.
				ToSkip = P_lines+1;
				HQP0( true, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
				try
				{
					// endPrinter follows whether or not ending the page and document was
					// interrupted.
					getPrinter().GxEndPage() ;
					getPrinter().GxEndDocument() ;
				}
				catch ( ProcessInterruptedException )
				{
				}
				endPrinter();
			}
			cleanup();
		}

		/// <summary>
		/// Pagination step: it loops while lines remain to skip or while the next Inc units would
		/// pass P_lines. When Gx_line+Inc reaches P_lines, it ends the current page if one is open
		/// and returns there when bFoot is true. Otherwise it starts a new page with Gx_line at the
		/// top margin. In the remaining case it only moves Gx_line down by one per skipped line.
		/// Example: P_lines 800, Gx_line 795 and Inc 10 give 805 &gt; 800, so page 3 ends and page
		/// 4 starts at M_top*lineHeight.
		/// </summary>
		protected void HQP0( bool bFoot ,
                           int Inc )
		{
			for (;(ToSkip>0)||(Gx_line+Inc>P_lines);ToSkip-=1)
			{
				if ( ! ( Gx_line+Inc<P_lines))
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines ;
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage() ;
					if (true) break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
			}
			getPrinter().setPage(Gx_page);
		}

		protected void add_metrics( )
		{
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_PDF;
		}

		/// <summary>
		/// Connections close only on a standalone run; a nested run leaves the shared context open.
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
			AV306TabelnorteRia = "";
			AV454TamanhoFonte = "";
			Gx_line = 0;
			context.Gx_err = 0;
		}

		private int M_top ;
		private int M_bot ;
		private int Line ;
		private int ToSkip ;
		private int PrtOffset ;
		private short AV117ErrorCode ;
		private decimal AV236linhas ;
		private decimal GXt_decimal1 ;
		private decimal GXt_decimal2 ;
		private decimal GXt_decimal3 ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV150isNegrito ;
		private bool AV453IsNovaPagina ;
		private bool AV459IsImpAdenda ;
		private string AV126Filename ;
		private string AV118ErrorDsc ;
		private string AV306TabelnorteRia ;
		private string AV454TamanhoFonte ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
