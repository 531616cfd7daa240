/*
 * Prints one header band of an electronic fiscal document page. It reads the CFE record from the
 * SDTRepImpresa input, builds the date, due-date, sale-clause and purchase-id texts, draws them as
 * a boxed row on the shared report printer, and then hands the same page state on to
 * rcfe003_folha. Control runs from execute through initialize to ExecutePrivate, which calls S121
 * (language) before S111 (texts), because S111 reads the English flag that S121 sets. Line
 * position, page number, output name, the new-page flag and the decimal line counter are passed by
 * ref, so this band and rcfe003_folha continue the caller's page instead of starting their own.
 * HQY0 checks the page height before each drawing step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class rcfe007_folha : GXProcedure {
		/// <summary>
		/// Standalone entry point. It creates its own context and loads data stores, and IsMain =
		/// true makes cleanup close the context's connections at the end.
		/// </summary>
		public rcfe007_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry point. It shares the caller's context, and IsMain = false keeps cleanup
		/// from closing connections the caller still uses.
		/// </summary>
		public rcfe007_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies every argument into fields, resets the working texts through initialize, draws
		/// through ExecutePrivate, and then copies the ref values back. The caller therefore
		/// receives the advanced Gx_line, Gx_page and linhas, and can keep drawing below this band.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           String aP3_TamanhoFonte ,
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
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Forwards to execute, passing the class's aP9_Gx_out field as the output-name argument.
		/// It returns Gx_out, which execute copied back from the run.
		/// </summary>
		public String executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                bool aP1_isCFEEntrada ,
                                bool aP2_isPreVisualizacao ,
                                String aP3_TamanhoFonte ,
                                bool aP4_isNegrito ,
                                ref bool aP5_IsNovaPagina ,
                                ref decimal aP6_linhas ,
                                ref int aP7_Gx_line ,
                                ref int aP8_Gx_page )
		{
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Has the same argument copy-in and copy-back as execute, but runs through SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 String aP3_TamanhoFonte ,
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
			// These defaults give P_lines = 850 - 0 - 6 = 844. They only matter if the printer
			// calls below do not replace them.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-0-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// Every text below comes from this CFE record. AV79CFETipo is the one input to
				// pnuc010, which sets the seven document-kind flags through out parameters.
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				AV440EmpImpFonte = AV454TamanhoFonte;
				new GeneXus.Programs.pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				/* Execute user subroutine: 'IDIOMA_IMPRESION' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'DATOSCFE' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Each branch below adds its band height to AV358TamCabAdicPagina1. The three
				// single-row layouts add AV332TamanhoIntermediario, and the two-line layout adds
				// AV333TamanhoIntermediario2Linhas.
				AV358TamCabAdicPagina1 = 0;
				// Three tests choose the same 20-unit single row. The first applies when the
				// purchase id has at most 27 characters and a nickname is set. The second applies
				// when the format is not 4, the nickname is blank and the id has at most 27
				// characters. The third applies when the format is 4, the nickname is blank and
				// the id has at most 13 characters. For example, format 4 with a blank nickname
				// and a 16-character id fails all three tests and falls to the 30-unit layout. A
				// blank id keeps AV8CFEIdCompra at "", which has length 0.
				if ( StringUtil.Len( AV8CFEIdCompra) <= 27 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) )
				{
					// A single row counts as 2 in the linhas counter that flows back to the
					// caller.
					AV236linhas = AV236linhas + 2;
					// HQY0 reserves 20 units before drawing, so the whole row lands on the same
					// page.
					HQY0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					// Vertical dividers at x 148, 348 and 531 split the row into cells for issue
					// date, due date, sale clause and purchase id.
					getPrinter().GxDrawLine(148, Gx_line, 148, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(348, Gx_line, 348, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV417TxtFecha, "")), 8, Gx_line+2, 78, Gx_line+17, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV424TxtVencimento, "")), 152, Gx_line+2, 292, Gx_line+17, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 351, Gx_line+3, 479, Gx_line+18, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV48CFEDataVencimento, "")), 275, Gx_line+2, 345, Gx_line+18, 2, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEDataEmissao, "")), 80, Gx_line+2, 144, Gx_line+18, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "")), 462, Gx_line+3, 529, Gx_line+17, 2, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 638, Gx_line+3, 783, Gx_line+17, 2, 0, 0, 0) ;
					getPrinter().GxDrawLine(531, Gx_line, 531, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 536, Gx_line+3, 719, Gx_line+18, 0, 0, 0, 0) ;
					// Gx_line then moves down by the row height, so the next band starts directly
					// below this one.
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
					AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV332TamanhoIntermediario);
				}
				else if ( AV291SDTCFE001.gxTpr_Cfeimpformato != 4 && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) && ( StringUtil.Len( AV8CFEIdCompra) <= 27 ) )
				{
					AV236linhas = AV236linhas + 2;
					HQY0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(148, Gx_line, 148, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(348, Gx_line, 348, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV417TxtFecha, "")), 8, Gx_line+2, 78, Gx_line+17, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV424TxtVencimento, "")), 152, Gx_line+2, 292, Gx_line+17, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 351, Gx_line+3, 479, Gx_line+18, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV48CFEDataVencimento, "")), 275, Gx_line+2, 345, Gx_line+18, 2, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEDataEmissao, "")), 80, Gx_line+2, 144, Gx_line+18, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "")), 462, Gx_line+3, 529, Gx_line+17, 2, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 638, Gx_line+3, 783, Gx_line+17, 2, 0, 0, 0) ;
					getPrinter().GxDrawLine(531, Gx_line, 531, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 536, Gx_line+3, 719, Gx_line+18, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
					AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV332TamanhoIntermediario);
				}
				else if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 && String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) && ( StringUtil.Len( AV8CFEIdCompra) <= 13 ) )
				{
					AV236linhas = AV236linhas + 2;
					HQY0( false, 20) ;
					getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+20, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(148, Gx_line, 148, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(348, Gx_line, 348, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV417TxtFecha, "")), 8, Gx_line+2, 78, Gx_line+17, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV424TxtVencimento, "")), 152, Gx_line+2, 292, Gx_line+17, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 351, Gx_line+3, 479, Gx_line+18, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV48CFEDataVencimento, "")), 275, Gx_line+2, 345, Gx_line+18, 2, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEDataEmissao, "")), 80, Gx_line+2, 144, Gx_line+18, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "")), 462, Gx_line+3, 529, Gx_line+17, 2, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 638, Gx_line+3, 783, Gx_line+17, 2, 0, 0, 0) ;
					getPrinter().GxDrawLine(531, Gx_line, 531, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 536, Gx_line+3, 719, Gx_line+18, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+20;
					AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV332TamanhoIntermediario);
				}
				else
				{
					// The two-line layout counts as 3 in linhas and reserves 30 units. The
					// nickname label is drawn at the top of the right cell, and the purchase id
					// goes 15 units lower in the same cell, so a long id gets its own line.
					AV236linhas = AV236linhas + 3;
					HQY0( false, 30) ;
					getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9CFEIdCompraApodo, "")), 500, Gx_line, 700, Gx_line+14, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV53CFEExpClaVenta, "")), 436, Gx_line+8, 496, Gx_line+22, 2, 0, 0, 1) ;
					getPrinter().GxAttris("Inconsolata", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFEDataEmissao, "")), 77, Gx_line+7, 132, Gx_line+23, 0, 0, 0, 1) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV48CFEDataVencimento, "")), 265, Gx_line+7, 320, Gx_line+23, 2, 0, 0, 1) ;
					getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV415TxtClausulaVenta, "")), 325, Gx_line+8, 453, Gx_line+22, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV417TxtFecha, "")), 8, Gx_line+7, 78, Gx_line+23, 0, 0, 0, 0) ;
					// The dividers here sit at x 130, 321 and 497, not at the single-row
					// positions.
					getPrinter().GxDrawLine(497, Gx_line, 497, Gx_line+30, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(321, Gx_line, 321, Gx_line+30, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(130, Gx_line, 130, Gx_line+30, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8CFEIdCompra, "")), 500, Gx_line+15, 790, Gx_line+29, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV424TxtVencimento, "")), 132, Gx_line+7, 280, Gx_line+23, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = Gx_line+30;
					AV358TamCabAdicPagina1 = (short)(AV358TamCabAdicPagina1+AV333TamanhoIntermediario2Linhas);
				}
				// A zero-height call updates the printer's page number without reserving space,
				// and it breaks the page first if Gx_line is already past P_lines.
				HQY0( false, 0) ;
				// rcfe003_folha receives the same page state by ref, so it continues below this
				// band. Its final line, page and counter values become this procedure's values and
				// then the caller's.
				new GeneXus.Programs.rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HQY0( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// cleanup also runs after an interruption, because the catch above swallows
			// ProcessInterruptedException.
			cleanup();
		}

		/// <summary>
		/// Fills the label and value texts that ExecutePrivate draws. Format 4 gets bilingual
		/// labels. Any date equal to DateTime.MinValue counts as absent and leaves its label and
		/// value empty.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV191LblData = "FECHA/Date:";
				AV234LblVencimento = "VENCIMIENTO/Exp. Date:";
				AV186LblClausulaVenda = "INCOTERM/Terms:";
				AV213LblNumeroInterno = "NUMERO INTERNO/Internal number:";
				AV459LblFechaValor = "FECHA VALOR/Date value:";
			}
			else
			{
				AV191LblData = "FECHA:";
				AV234LblVencimento = "VENCIMIENTO:";
				AV186LblClausulaVenda = "INCOTERM:";
				AV213LblNumeroInterno = "NUMERO INTERNO:";
				AV459LblFechaValor = "FECHA VALOR:";
			}
			if ( ! ( DateTime.MinValue == AV291SDTCFE001.gxTpr_Cfedatemiss ) )
			{
				AV417TxtFecha = AV191LblData;
				AV49CFEDATEEmiss = AV291SDTCFE001.gxTpr_Cfedatemiss;
				GXt_char1 = AV47CFEDataEmissao;
				new GeneXus.Programs.pnuc575(context ).execute(  context.localUtil.DToC( AV49CFEDATEEmiss, 2, "/"), out  GXt_char1) ;
				GXt_char2 = AV47CFEDataEmissao;
				new GeneXus.Programs.pnuc575(context ).execute(  context.localUtil.DToC( AV49CFEDATEEmiss, 2, "/"), out  GXt_char2) ;
				// When AV456isIngles is true, the emission date uses the text that pnuc575 returns
				// for the DToC string. Otherwise it uses the DToC string itself.
				AV47CFEDataEmissao = (AV456isIngles ? GXt_char2 : context.localUtil.DToC( AV49CFEDATEEmiss, 2, "/"));
			}
			else
			{
				AV417TxtFecha = "";
				AV47CFEDataEmissao = "";
			}
			// The due date follows the same rules as the emission date. When there is no due date,
			// the same cell can show the transfer type instead.
			if ( ! ( DateTime.MinValue == AV291SDTCFE001.gxTpr_Cfedtavencimento ) )
			{
				AV424TxtVencimento = AV234LblVencimento;
				AV50CFEDtaVencimento = AV291SDTCFE001.gxTpr_Cfedtavencimento;
				GXt_char2 = AV48CFEDataVencimento;
				new GeneXus.Programs.pnuc575(context ).execute(  context.localUtil.DToC( AV50CFEDtaVencimento, 2, "/"), out  GXt_char2) ;
				GXt_char1 = AV48CFEDataVencimento;
				new GeneXus.Programs.pnuc575(context ).execute(  context.localUtil.DToC( AV50CFEDtaVencimento, 2, "/"), out  GXt_char1) ;
				AV48CFEDataVencimento = (AV456isIngles ? GXt_char1 : context.localUtil.DToC( AV50CFEDtaVencimento, 2, "/"));
			}
			else
			{
				// This test is true whenever AV154isRemito is true. A remito without a due date
				// therefore shows its transfer type in the due-date cell. CFETipTranslado 2 prints
				// the internal wording, and every other value prints the sale wording.
				if ( AV154isRemito || ( AV154isRemito && AV143isExportacion && ( AV291SDTCFE001.gxTpr_Cfetiptranslado != 0 ) ) )
				{
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV424TxtVencimento = "TP TRASL/Transf Tp:";
						if ( AV291SDTCFE001.gxTpr_Cfetiptranslado == 2 )
						{
							AV48CFEDataVencimento = "INT/Internal";
						}
						else
						{
							AV48CFEDataVencimento = "VENTA/Sale";
						}
					}
					else
					{
						AV424TxtVencimento = "TIPO TRASLADO:";
						if ( AV291SDTCFE001.gxTpr_Cfetiptranslado == 2 )
						{
							AV48CFEDataVencimento = "INTERNO";
						}
						else
						{
							AV48CFEDataVencimento = "VENTA";
						}
					}
				}
				else
				{
					AV424TxtVencimento = "";
					AV48CFEDataVencimento = "";
				}
			}
			// The clause cell prefers the export sale clause. If that is blank, it falls back to
			// the value-date label and date. If both are absent, it keeps the empty strings from
			// initialize.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeexpclaventa)) )
			{
				AV415TxtClausulaVenta = AV186LblClausulaVenda;
				AV53CFEExpClaVenta = AV291SDTCFE001.gxTpr_Cfeexpclaventa;
			}
			else
			{
				if ( ! ( DateTime.MinValue == AV291SDTCFE001.gxTpr_Cfefechavalor ) )
				{
					AV415TxtClausulaVenta = AV459LblFechaValor;
					AV53CFEExpClaVenta = context.localUtil.DToC( AV291SDTCFE001.gxTpr_Cfefechavalor, 2, "/");
				}
			}
			// A blank purchase id leaves AV8CFEIdCompra at "" and clears the nickname label. The
			// row still draws, but with empty text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompra)) )
			{
				AV9CFEIdCompraApodo = "";
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfeidcompraapodo)) )
				{
					// A nickname becomes the id's label in upper case followed by ": ", so "oc"
					// prints as "OC: ". Without a nickname, the internal-number label is used
					// instead.
					AV9CFEIdCompraApodo = StringUtil.Upper( AV291SDTCFE001.gxTpr_Cfeidcompraapodo) + ": ";
				}
				else
				{
					AV9CFEIdCompraApodo = AV213LblNumeroInterno;
				}
				AV8CFEIdCompra = AV291SDTCFE001.gxTpr_Cfeidcompra;
			}
		}

		/// <summary>
		/// Sets the English flag only for print format 4, and clears returnInSub in the same way
		/// S111 does.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV456isIngles = false;
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV456isIngles = true;
			}
		}

		/// <summary>
		/// Makes room for Inc units. When Gx_line + Inc would pass P_lines, it ends the current
		/// page (unless no page has started, Gx_page 0), resets Gx_line to the top margin M_top *
		/// lineHeight, increments Gx_page and starts a new page. While ToSkip is positive and the
		/// row still fits, each loop pass instead moves Gx_line down by one and decrements ToSkip.
		/// For example, with P_lines 844, Gx_line 830 and Inc 20, 850 &gt; 844, so the row moves to
		/// the next page.
		/// </summary>
		protected void HQY0( bool bFoot ,
                           int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( Gx_line + Inc >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						// With bFoot true, the method returns right after ending the page and
						// starts no new one. Every call in this procedure passes false.
						if (bFoot) {
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = (int)(0);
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

		/// <summary>
		/// Closes cursors in both modes, but closes the context's connections only for a standalone
		/// run, as set by the constructors.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Runs at the start of every execute, so texts from a previous run never carry into a CFE
		/// whose fields are absent. S111 leaves several of these strings unassigned in its fallback
		/// paths.
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new GeneXus.Programs.SdtSDTCFE001(context);
            // AV440EmpImpFonte starts at "P", and ExecutePrivate then replaces it with the
            // font-size argument.
            AV440EmpImpFonte = "P";
			AV8CFEIdCompra = "";
			AV417TxtFecha = "";
			AV424TxtVencimento = "";
			AV415TxtClausulaVenta = "";
			AV48CFEDataVencimento = "";
			AV47CFEDataEmissao = "";
			AV53CFEExpClaVenta = "";
			AV9CFEIdCompraApodo = "";
			AV191LblData = "";
			AV234LblVencimento = "";
			AV186LblClausulaVenda = "";
			AV213LblNumeroInterno = "";
			AV459LblFechaValor = "";
			AV49CFEDATEEmiss = DateTime.MinValue;
			AV50CFEDtaVencimento = DateTime.MinValue;
			GXt_char2 = "";
			GXt_char1 = "";
		}

		private short AV79CFETipo ;
		/// <summary>
		/// Accumulates the drawn band's height from AV332TamanhoIntermediario or
		/// AV333TamanhoIntermediario2Linhas. It is reset to 0 on each run.
		/// </summary>
		private short AV358TamCabAdicPagina1 ;
		private short AV332TamanhoIntermediario ;
		private short AV333TamanhoIntermediario2Linhas ;
		/// <summary>
		/// M_top and M_bot are the top and bottom margins read from the printer. HQY0 multiplies
		/// M_top by lineHeight to find the first usable line of a new page.
		/// </summary>
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// This is the page's line limit. HQY0 breaks the page when Gx_line + Inc passes it.
		/// </summary>
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// This is the caller's running line count. It grows by 2 or 3 here and then passes on to
		/// rcfe003_folha.
		/// </summary>
		private decimal AV236linhas ;
		private String GXt_char2 ;
		private String GXt_char1 ;
		private DateTime AV49CFEDATEEmiss ;
		private DateTime AV50CFEDtaVencimento ;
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
        /// <summary>
        /// When true, the emission and due dates use the pnuc575 text. Only S121 sets it, from
        /// print format 4.
        /// </summary>
        private bool AV456isIngles ;
		private String AV454TamanhoFonte ;
		private String AV440EmpImpFonte ;
		private String AV8CFEIdCompra ;
		private String AV417TxtFecha ;
		private String AV424TxtVencimento ;
		private String AV415TxtClausulaVenta ;
		private String AV48CFEDataVencimento ;
		private String AV47CFEDataEmissao ;
		private String AV53CFEExpClaVenta ;
		private String AV9CFEIdCompraApodo ;
		private String AV191LblData ;
		private String AV234LblVencimento ;
		private String AV186LblClausulaVenda ;
		private String AV213LblNumeroInterno ;
        private String AV459LblFechaValor ;
        private SdtSDTRepImpresa AV301SDTRepImpresa ;
        private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		/// <summary>
		/// This is the output-name slot that executeUdp passes by ref into execute.
		/// </summary>
		private String aP9_Gx_out ;
		private GeneXus.Programs.SdtSDTCFE001 AV291SDTCFE001 ;
	}
}
