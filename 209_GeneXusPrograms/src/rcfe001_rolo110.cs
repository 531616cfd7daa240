/*
 * Renders a document described by an SdtSDTRepImpresa into a PDF file by running a fixed sequence
 * of section procedures against one shared printer. ExecutePrivate opens the printer and calls
 * each section with the same data object. It also passes the line counter, page counter and output
 * target by reference, so each section continues where the previous one stopped. HTP0 runs between
 * sections and starts a new page once the line counter has passed the page length. The outcome is
 * reported through the code and description outputs, and the printer is ended in a finally block.
 */
using System;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Messaging.Common;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
	public class rcfe001_rolo110 : GXProcedure {
		public rcfe001_rolo110( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe001_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// ErrorCode is 100 when every section ran, and 101 with the exception text when one threw.
		/// It stays 0 if the printer could not be opened.
		/// </summary>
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
			M_top = 0;
			M_bot = 0;
			// P_lines starts at 66 but is replaced by gxYPage once the printer is open.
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
				// If the printer cannot be opened, the procedure cleans up and returns. The
				// finally block below still runs before the method leaves.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 18720, 5688, 0, 1, 1, 0, 1, 1) )
				{
					cleanup();
					return;
				}
				getPrinter().setModal(false) ;
				P_lines = (int)(gxYPage);
				// Setting the line one past the page length makes the first HTP0 call open page 1.
				// With 101 > 100 and Gx_page 0, it resets Gx_line to 0, sets Gx_page to 1 and
				// starts the page.
				Gx_line = (int)(P_lines+1);
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				try
				{
					HTP0( false, 0) ;
					HTP0( false, 0) ;
					new rcfe002_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HTP0( false, 0) ;
					new rcfe005_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HTP0( false, 0) ;
					new rcfe006_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HTP0( false, 0) ;
					new rcfe007_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HTP0( false, 0) ;
					new rcfe008_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					// rcfe011 runs exactly once. It comes before rcfe009 when the company flag is
					// "S", and after rcfe010 otherwise.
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
					AV111ErrorCode = 100;
				}
				catch ( Exception e )
				{
					AV111ErrorCode = 101;
					AV112ErrorDsc = e.ToString();
				}
				// Footer pass. With ToSkip at 101, HTP0 advances Gx_line one line at a time until
				// it reaches P_lines. It then ends the current page and returns, because bFoot is
				// true.
				ToSkip = (int)(P_lines+1);
				HTP0( true, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{	try
				{
					getPrinter().GxEndPage();
					getPrinter().GxEndDocument();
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
			while ( ToSkip > 0 || Gx_line + Inc > P_lines )
			{
				if ( ! ( Gx_line + Inc < P_lines ) )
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
				else
				{
					PrtOffset = 0;
				}
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			// Reports the current page number to the printer on every call that does not return
			// early for a footer.
			getPrinter().setPage(Gx_page);
		}

		protected void add_metrics( )
		{
		}

		public override int getOutputType( )
		{
			return GeneXus.Procedure.GxReportUtils.OUTPUT_PDF;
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
			Gx_line = 0 ;
		}

		private int M_top ;
		private int M_bot ;
		private int Line ;
		private int ToSkip ;
		private int PrtOffset ;
		private short AV111ErrorCode ;
		private string AV120Filename ;
		private string AV112ErrorDsc ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

}
