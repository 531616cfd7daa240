/*
 * Renders a PDF report to the file the caller names by running a fixed chain of rcfe procedures
 * that all draw onto one printer. The printer's page geometry is set first. Each step then
 * receives the shared SdtSDTRepImpresa plus the current line, page and output kind by reference,
 * so it continues where the previous step stopped. HTP0 handles the page breaks between steps.
 * rcfe011_rolo110 runs exactly once, either after rcfe008_rolo110 or after rcfe010_rolo110,
 * depending on the company flag Empimpadendaabajotot. The caller gets back error code 100 on
 * success, or 101 together with the exception text.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class rcfe001_rolo110 : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor builds its own context, and because IsMain is true,
		/// cleanup also closes that context's connections.
		/// </summary>
		public rcfe001_rolo110( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public rcfe001_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Fields are set before initialize, which clears the error text and Gx_line again; after
		/// ExecutePrivate the report object, error code and error text are copied back to the
		/// caller.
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

		/// <summary>
		/// Runs like execute but returns the error text instead of handing it back through an out
		/// parameter.
		/// </summary>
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
				Gx_out="FIL";
				// If printer setup fails, cleanup runs and the finally block still ends the page
				// and the document; the outputs stay at code 0 with empty text.
				if ( ! initPrinter (Gx_out, gxXPage, gxYPage, "GXPRN.INI", "", "", 2, 1, 256, 18720, 5688, 0, 1, 1, 0, 1, 1)== true )
				{
					cleanup();
					return  ;
				}
				getPrinter().setModal(false) ;
				// Gx_line is set past the last line so that the first HTP0 call opens page one.
				P_lines = (int)(gxYPage);
				Gx_line = (int)(P_lines+1);
				getPrinter().setPageLines(P_lines);
				getPrinter().setLineHeight(lineHeight);
				getPrinter().setM_top(M_top);
				getPrinter().setM_bot(M_bot);
				try
				{
					// Example: with P_lines 100 and Gx_line 101, HTP0(false, 0) sees 101 >= 100.
					// With Gx_page at 0 it ends no page, starts a new one and sets Gx_line to
					// M_top*lineHeight = 0.
					HTP0( false, 0) ;
					HTP0( false, 0) ;
					// Each step receives this context; rcfe011_rolo110 reads page lines, line
					// height and margins back from the printer configured here.
					new rcfe002_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HTP0( false, 0) ;
					new rcfe005_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HTP0( false, 0) ;
					new rcfe006_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HTP0( false, 0) ;
					new rcfe007_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					HTP0( false, 0) ;
					new rcfe008_rolo110(context ).execute( ref  AV295SDTRepImpresa, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
					// When the flag is "S", rcfe011_rolo110 prints here; any other value prints it
					// after rcfe010_rolo110 instead.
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
					// This line is reached only when every step returns without throwing.
					AV111ErrorCode = 100;
				}
				catch ( Exception e )
				{
					AV111ErrorCode = 101;
					AV112ErrorDsc = e.ToString();
				}
				// Setting ToSkip above P_lines makes HTP0 step line by line to the page limit and
				// end the page; because bFoot is true, it returns without opening another page.
				ToSkip = (int)(P_lines+1);
				HTP0( true, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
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

		/// <summary>
		/// Runs before drawing Inc units and decides whether a page break is needed. When
		/// Gx_line+Inc reaches P_lines, it ends the current page (if Gx_page &gt; 0) and starts the
		/// next one; otherwise any pending ToSkip lines are consumed one at a time. It always
		/// reports Gx_page to the printer.
		/// </summary>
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
			getPrinter().setPage(Gx_page);
		}

		protected void add_metrics( )
		{
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_PDF ;
		}

		public override void initialize( )
		{
			AV112ErrorDsc = "";
			Gx_line = 0;
		}

		private short AV111ErrorCode ;
		private int M_top ;
		private int M_bot ;
		private int Line ;
		private int ToSkip ;
		private int PrtOffset ;
		private string AV120Filename ;
		private string AV112ErrorDsc ;
		private SdtSDTRepImpresa AV295SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private short aP2_ErrorCode ;
		private string aP3_ErrorDsc ;
	}

}
