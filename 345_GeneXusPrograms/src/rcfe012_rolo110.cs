/*
 * Draws a payment-methods block onto a report page that is already in progress. The caller passes
 * the current line, page and output by reference and gets them back advanced, so the block
 * continues where the previous section stopped. executePrivate reads page metrics from the
 * printer. It prints a boxed title and one row per payment item when the company setting is "S"
 * and the list is not empty. Before each band it calls HUE0, which starts a new page when the band
 * does not fit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class rcfe012_rolo110 : GeneXus.Procedure.GXProcedure {
		short AV175auxTamanho1;
		short AV174auxTamanho2;
		short AV90linhas;
		short AV106N;
		int Gx_line;
		int M_top;
		int M_bot;
		int P_lines;
		int ToSkip;
		int PrtOffset;
		int Gx_OldLine;
		int AV183GXV1;
		bool AV80isFactura;
		bool AV86isTicket;
		bool AV84isRemito;
		bool AV85isResguardo;
		bool AV79isExportacion;
		bool AV78isCuentaAjena;
		bool AV156isBoleta;
		string AV151Varchar;
		string AV167MedPagDesc;
		string AV12auxVarchar;
		SdtSDTRepImpresa aP0_SDTRepImpresa;
		int aP1_Gx_line;
		int aP2_Gx_page;
		string aP3_Gx_out;
		GxSimpleCollection<string> AV140textos;
		SdtSDTCFE001 AV124SDTCFE001;
		SdtSDTCFE001_MeioPagItem AV170SDTCFE001_MeioPag;
		SdtSDTRepImpresa AV129SDTRepImpresa;
		public rcfe012_rolo110( ) {
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}
		public rcfe012_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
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
			executePrivate();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  ref int aP1_Gx_line ,
								  ref int aP2_Gx_page )
		{
			this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
			return Gx_out ;
		}

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								   ref int aP1_Gx_line ,
								   ref int aP2_Gx_page ,
								   ref string aP3_Gx_out )
		{
			rcfe012_rolo110 objrcfe012_rolo110;
			objrcfe012_rolo110 = new rcfe012_rolo110();
			objrcfe012_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe012_rolo110.Gx_line = aP1_Gx_line;
			objrcfe012_rolo110.Gx_page = aP2_Gx_page;
			objrcfe012_rolo110.Gx_out = aP3_Gx_out;
			objrcfe012_rolo110.context.SetSubmitInitialConfig(context);
			objrcfe012_rolo110.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objrcfe012_rolo110);
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe012_rolo110)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* GxPrinter Initialization */
			M_top = 0;
			M_bot = 6;
			// These defaults (60 usable lines) apply only until the printer supplies its own
			// metrics below.
			P_lines = (int)(66-M_bot);
			try
			{
				this.setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
				new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV156isBoleta) ;
				// Apart from the final HUE0 call, nothing is printed unless the company flag is
				// "S" and at least one payment item exists.
				if ( ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpmedpagamento, "S") == 0 ) && ( AV124SDTCFE001.gxTpr_Meiopag.Count > 0 ) )
				{
					// Each band first calls HUE0 with its height and then advances Gx_line by that
					// same height. Keeping these two in step keeps page breaks correct. Here a
					// 20-unit gap comes before the 17-unit title box.
					HUE0( false, 20) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
					HUE0( false, 17) ;
					getPrinter().GxDrawRect(4, Gx_line+0, 389, Gx_line+17, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					this.getPrinter().GxDrawText("MEDIOS DE PAGO", 69, Gx_line+0, 324, Gx_line+16, 1, 0, 0, 2) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+17);
					// The collection is indexed from 1, so the loop runs from 1 through Count.
					AV183GXV1 = 1;
					while ( AV183GXV1 <= AV124SDTCFE001.gxTpr_Meiopag.Count )
					{
						AV170SDTCFE001_MeioPag = ((SdtSDTCFE001_MeioPagItem)AV124SDTCFE001.gxTpr_Meiopag.Item(AV183GXV1));
						// The mask blanks leading zeros, so trimming leaves text such as
						// "1,234.50".
						AV151Varchar = context.localUtil.Format( AV170SDTCFE001_MeioPag.gxTpr_Cfemeiopagvalor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99");
						AV175auxTamanho1 = (short)(StringUtil.Len( StringUtil.Trim( AV170SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao)));
						AV174auxTamanho2 = (short)(StringUtil.Len( StringUtil.Trim( AV151Varchar)));
						// A row holds 55 monospaced characters between the box sides at x 4 and
						// 389. When description and amount together exceed 55, pcfe027 gets the
						// description and 55, and only the first text it returns is printed. A
						// second row then holds the amount.
						if ( AV175auxTamanho1+AV174auxTamanho2 > 55 )
						{
							new pcfe027(context ).execute(  AV170SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao,  55, out  AV90linhas, out  AV140textos) ;
							AV167MedPagDesc = (string)(AV140textos.Item(1));
							HUE0( false, 19) ;
							getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							this.getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167MedPagDesc, "")), 6, Gx_line+1, 386, Gx_line+18, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+19);
							AV167MedPagDesc = AV12auxVarchar;
							AV106N = 55;
							// Left-padding to 55 right-aligns the amount, so it ends in the same
							// column as amounts on single rows.
							AV167MedPagDesc = StringUtil.PadL( AV151Varchar, AV106N, " ");
							HUE0( false, 19) ;
							getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							this.getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167MedPagDesc, "")), 6, Gx_line+1, 386, Gx_line+18, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+19);
						}
						else
						{
							// Right-pads the description to 55 minus the amount length and then
							// appends the amount. An 8-character amount gives 47 padded characters
							// plus 8, a 55-character row with the amount at the right edge.
							AV167MedPagDesc = AV170SDTCFE001_MeioPag.gxTpr_Cfemeiopagdescricao;
							AV106N = (short)(55-AV174auxTamanho2);
							AV167MedPagDesc = StringUtil.PadR( AV167MedPagDesc, AV106N, " ");
							AV167MedPagDesc += StringUtil.Trim( AV151Varchar);
							HUE0( false, 19) ;
							getPrinter().GxDrawLine(4, Gx_line+1, 4, Gx_line+19, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+19, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Inconsolata", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
							this.getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167MedPagDesc, "")), 6, Gx_line+1, 386, Gx_line+18, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+19);
						}
						AV183GXV1 = (int)(AV183GXV1+1);
					}
					// A one-unit horizontal line closes the box below the last row.
					HUE0( false, 1) ;
					getPrinter().GxDrawLine(4, Gx_line+0, 389, Gx_line+0, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
				}
				// With height 0 this still breaks the page while ToSkip is positive or the line is
				// past the page end. It also sets the printer's page number.
				HUE0( false, 0) ;
			}
			catch ( GeneXus.Printer.ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// Also reached after a ProcessInterruptedException, which is caught without action.
			cleanup();
		}

		/// <summary>
		/// Pagination guard run before each band of height Inc. While lines remain to skip and the
		/// band still fits, it moves down one line and counts ToSkip down. Otherwise it ends the
		/// current page, if one was started, and opens the next page at M_top*lineHeight. For
		/// example, with P_lines 800, Gx_line 790 and Inc 19, 809 exceeds 800, so a new page
		/// starts.
		/// </summary>
		protected void HUE0( bool bFoot ,
							 int Inc )
		{
			while ( ( ( ToSkip > 0 ) ) || ( ( Gx_line+Inc > P_lines ) ) )
			{
				if ( ( Gx_line+Inc < P_lines ) )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				else
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						// With bFoot true the method returns right after ending the page, without
						// starting a new page or setting the page number.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					break;
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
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
			AV124SDTCFE001 = new SdtSDTCFE001(context);
			AV170SDTCFE001_MeioPag = new SdtSDTCFE001_MeioPagItem(context);
			AV151Varchar = "";
			AV140textos = new GxSimpleCollection<string>();
			AV167MedPagDesc = "";
			AV12auxVarchar = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
