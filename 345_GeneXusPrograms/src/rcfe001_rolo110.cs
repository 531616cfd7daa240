/*
 * Writes a PDF file from an SdtSDTRepImpresa by running a fixed series of section procedures into
 * one printer document. executePrivate sets the printer to file output and calls HTP0 to open the
 * first page. It then passes the structure, along with the shared line, page and output state, by
 * reference to each section in turn, so each section continues where the one before it stopped.
 * execute returns error code 100 when every section ran, 101 with the exception text when one
 * threw, and 0 if the printer could not be started.
 */
using System;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class rcfe001_rolo110 : GXProcedure
	{
		private short AV111ErrorCode ;
		/// <summary>
		/// Top and bottom margins, both zero here; HTP0 starts a new page's first line at M_top
		/// times lineHeight.
		/// </summary>
		private int M_top ;
		private int M_bot ;
		private int Line ;
		/// <summary>
		/// Lines HTP0 must still advance before a page break; it is set to P_lines+1 at the end to
		/// force the closing break.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private string AV120Filename ;
		private string AV112ErrorDsc ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		public rcfe001_rolo110( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		public rcfe001_rolo110( IGxContext context )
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
			this.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV120Filename = aP1_Filename;
			this.AV111ErrorCode = 0 ;
			this.AV112ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP2_ErrorCode=this.AV111ErrorCode;
			aP3_ErrorDsc=this.AV112ErrorDsc;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  string aP1_Filename ,
								  out short aP2_ErrorCode )
		{
			execute(ref aP0_SDTRepImpresa, aP1_Filename, out aP2_ErrorCode, out aP3_ErrorDsc);
			return AV112ErrorDsc ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   string aP1_Filename ,
								   out short aP2_ErrorCode ,
								   out string aP3_ErrorDsc )
		{
			rcfe001_rolo110 objrcfe001_rolo110;
			objrcfe001_rolo110 = new rcfe001_rolo110();
			objrcfe001_rolo110.AV295SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe001_rolo110.AV120Filename = aP1_Filename;
			objrcfe001_rolo110.AV111ErrorCode = 0 ;
			objrcfe001_rolo110.AV112ErrorDsc = "" ;
			objrcfe001_rolo110.context.SetSubmitInitialConfig(context);
			objrcfe001_rolo110.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe001_rolo110);
			aP0_SDTRepImpresa=this.AV295SDTRepImpresa;
			aP2_ErrorCode=this.AV111ErrorCode;
			aP3_ErrorDsc=this.AV112ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe001_rolo110)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			M_top = 0;
			M_bot = 0;
			P_lines = (int)(66-M_bot);
			getPrinter().GxClearAttris() ;
			add_metrics( ) ;
			lineHeight = 15;
			PrtOffset = 0;
			gxXPage = 100;
			gxYPage = 100;
			getPrinter().GxSetDocName( AV120Filename) ;
			getPrinter().GxSetDocFormat( "PDF") ;
			try
			{
				Gx_out = "FIL";
				// If the printer cannot be started, the run ends before any page is produced and
				// the error code stays 0.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 17640, 5688, 0, 1, 1, 0, 1, 1) )
				{
					cleanup();
					return  ;
				}
				getPrinter().setModal(false) ;
				// The page length becomes gxYPage (100), and Gx_line starts at 101 so that the
				// first HTP0 call opens page 1.
				P_lines = gxYPage;
				Gx_line = (int)(P_lines+1);
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				try { 				HTP0( false, 0) ;
				HTP0( false, 0) ;
				// Each section receives Gx_line, Gx_page and Gx_out by reference and leaves them
				// updated for the next section.
				new rcfe002_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HTP0( false, 0) ;
				new rcfe005_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HTP0( false, 0) ;
				new rcfe006_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HTP0( false, 0) ;
				new rcfe014_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HTP0( false, 0) ;
				new rcfe007_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HTP0( false, 0) ;
				new rcfe008_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// rcfe011 runs exactly once: before rcfe009 when Empimpadendaabajotot is "S", and
				// after rcfe010 otherwise.
				if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpadendaabajotot, "S") == 0 )
				{
					HTP0( false, 0) ;
					new rcfe011_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				}
				HTP0( false, 0) ;
				new rcfe009_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HTP0( false, 0) ;
				new rcfe012_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HTP0( false, 0) ;
				new rcfe010_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				if ( StringUtil.StrCmp(AV295SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpadendaabajotot, "S") != 0 )
				{
					HTP0( false, 0) ;
					new rcfe011_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				}
				HTP0( false, 0) ;
				new rcfe013_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				// Reached only when no section threw.
				AV111ErrorCode = 100;
				}
				catch ( Exception e )
				{
					// A failing section stops the ones after it, but the partial document is still
					// closed and written below.
					AV111ErrorCode = 101;
					AV112ErrorDsc = e.ToString() ;
				}
				// Forces HTP0 to advance to the bottom of the current page and end it.
				ToSkip = (int)(P_lines+1);
				HTP0( true, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
				// An interruption ends output without an error code, and the document is still
				// ended and the printer released.
				try
				{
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

		protected void HTP0( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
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
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page) ; 
		}

		protected void add_metrics( )
		{
		}

		/// <summary>
		/// Tells the report framework that this report's output is PDF.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_PDF;
		}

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
			Gx_line = 0;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
