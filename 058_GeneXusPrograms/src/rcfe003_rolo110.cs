/*
 * Draws a large grey watermark onto the current CFE report page. The watermark reads "REIMPRESO
 * POR RECEPTOR" when the table code is "ent1". It reads "SIN VALIDEZ FISCAL" when the table code
 * is "cfe4" or the embedded CFE record's PDF validation flag is set, and nothing is drawn
 * otherwise. The caller's report struct, line, page and output values come in by reference and are
 * copied into fields. The drawing then runs, and the fields are copied back so the caller's report
 * resumes from the updated position. HTR0 decides before each band whether a new page must be
 * started.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Structured;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace GeneXus.Programs {
	public class rcfe003_rolo110 : GXProcedure {
		public rcfe003_rolo110( )
		{
			// A standalone run builds its own context and marks itself main, so cleanup also
			// closes the database connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank" , false);
		}

		public rcfe003_rolo110( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing the caller's
		/// connections.
		/// </summary>
		public rcfe003_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                     ref int aP1_Gx_line ,
		                     ref int aP2_Gx_page ,
		                     ref string aP3_Gx_out )
		{
			this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                          ref int aP1_Gx_line ,
		                          ref int aP2_Gx_page )
		{
			// The Gx_out field is passed as its own fourth argument, so the output value starts as
			// whatever the field already held.
			execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
			return Gx_out ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
		                           ref int aP1_Gx_line ,
		                           ref int aP2_Gx_page ,
		                           ref string aP3_Gx_out )
		{
			this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		protected override void ExecutePrivate( )
		{
			M_top = 0;
			M_bot = 6;
			// These are fallback page metrics; the printer's own values replace them just below.
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = (int)(getPrinter().getM_top());
				M_bot = (int)(getPrinter().getM_bot());
				AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
				AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
				if ( StringUtil.StrCmp(AV136TabelnorteRia, "ent1") == 0 )
				{
					AV77isCFEEntrada = true;
				}
				else
				{
					AV77isCFEEntrada = false;
				}
				AV82isPreVisualizacao = false;
				if ( StringUtil.StrCmp(AV136TabelnorteRia, "cfe4") == 0 )
				{
					AV82isPreVisualizacao = true;
				}
				// This flag also turns on the preview mark, but the "ent1" branch below takes
				// precedence over it.
				if ( AV124SDTCFE001.gxTpr_Pdfvalidacao )
				{
					AV82isPreVisualizacao = true;
				}
				if ( AV77isCFEEntrada )
				{
					HTR0( false, 650);
					getPrinter().GxAttris("Impact", 30, false, false, false, false, 0, 192, 192, 192, 0, 255, 255, 255);
					getPrinter().GxDrawText("REIMPRESO", 101, Gx_line+367, 292, Gx_line+411, 1, 0, 0, 0);
					getPrinter().GxDrawText("POR", 162, Gx_line+433, 230, Gx_line+477, 1, 0, 0, 0);
					getPrinter().GxDrawText("RECEPTOR", 112, Gx_line+500, 280, Gx_line+544, 1, 0, 0, 0);
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+650);
					Gx_line = (int)(Gx_OldLine);
				}
				else
				{
					if ( AV82isPreVisualizacao )
					{
						HTR0( false, 650);
						getPrinter().GxAttris("Impact", 30, false, false, false, false, 0, 192, 192, 192, 0, 255, 255, 255);
						getPrinter().GxDrawText("SIN", 167, Gx_line+367, 225, Gx_line+411, 1, 0, 0, 0);
						getPrinter().GxDrawText("VALIDEZ", 126, Gx_line+433, 266, Gx_line+477, 1, 0, 0, 0);
						getPrinter().GxDrawText("FISCAL", 140, Gx_line+500, 251, Gx_line+544, 1, 0, 0, 0);
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+650);
						Gx_line = (int)(Gx_OldLine);
					}
				}
				// A zero-height call only runs the page check and sets the printer page.
				HTR0( false, 0);
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// This runs even after an interruption is swallowed, so cursors are always closed.
			this.cleanup();
		}

		protected void HTR0( bool bFoot ,
		                     int Inc )
		{
			// The loop first consumes pending skip lines one at a time, then starts a new page if
			// the band does not fit. Example: with P_lines 60, Gx_line 10 and Inc 650, the current
			// page is ended and a new one starts at M_top*lineHeight.
			while ( ToSkip > 0 || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					// Before the first page (page 0) there is nothing to end, so only the new page
					// is started.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							// For a footer, the page is ended without starting a new one, and
							// setPage is skipped.
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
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
			AV124SDTCFE001 = new SdtSDTCFE001(context);
			AV136TabelnorteRia = "";
		}

		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private bool AV77isCFEEntrada ;
		private bool AV82isPreVisualizacao ;
		private string AV136TabelnorteRia ;
		private SdtSDTCFE001 AV124SDTCFE001 ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private string aP3_Gx_out ;
		private SdtSDTRepImpresa AV129SDTRepImpresa ;
	}

}
