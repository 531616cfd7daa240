/*
 * Prints a payment slip with two barcode lines below a document's content on a shared report page,
 * when the document carries a house code. The caller's page position (Gx_line, Gx_page, Gx_out)
 * and line count come in by ref and go back out, so this procedure and the other report procedures
 * it calls all move the same cursor down the page. executePrivate gathers the slip texts, taking
 * the barcode lines from the document or building them through pcfe104. It then asks rcfe011_folha
 * whether 15 more lines fit. If they do not, it fills the page through rcfe003_folha and
 * rcfe013_folha before drawing the slip. HRW0 starts a new page whenever the next block would pass
 * the page's line limit.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Printer;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class rcfe021_folha : GXProcedure
	{
		/// <summary>
		/// Creates a private context; IsMain makes cleanup close the connections.
		/// </summary>
		public rcfe021_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public rcfe021_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Page position, line count, new-page flag and the document structure are passed by ref.
		/// They are copied into fields, updated while printing, and copied back afterwards. The
		/// final parameter reports how many lines the slip takes.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           string aP3_TamanhoFonte ,
                           bool aP4_isNegrito ,
                           ref bool aP5_IsNovaPagina ,
                           ref decimal aP6_linhas ,
                           ref int aP7_Gx_line ,
                           ref int aP8_Gx_page ,
                           ref string aP9_Gx_out ,
                           bool aP10_IsPrint ,
                           out decimal aP11_LinhasCodigoBarras )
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
			this.AV457IsPrint = aP10_IsPrint;
			this.AV456LinhasCodigoBarras = 0 ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasCodigoBarras=this.AV456LinhasCodigoBarras;
		}

		/// <summary>
		/// Same as execute, but the slip's line count is also the return value.
		/// </summary>
		public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 bool aP10_IsPrint )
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
			this.AV457IsPrint = aP10_IsPrint;
			this.AV456LinhasCodigoBarras = 0 ;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasCodigoBarras=this.AV456LinhasCodigoBarras;
			return AV456LinhasCodigoBarras ;
		}

		/// <summary>
		/// The work runs on a queued copy. The ref and out values written back come from this
		/// instance, not from that copy.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 bool aP10_IsPrint ,
                                 out decimal aP11_LinhasCodigoBarras )
		{
			rcfe021_folha objrcfe021_folha;
			objrcfe021_folha = new rcfe021_folha();
			objrcfe021_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe021_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe021_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe021_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe021_folha.AV150isNegrito = aP4_isNegrito;
			objrcfe021_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe021_folha.AV236linhas = aP6_linhas;
			objrcfe021_folha.Gx_line = aP7_Gx_line;
			objrcfe021_folha.Gx_page = aP8_Gx_page;
			objrcfe021_folha.Gx_out = aP9_Gx_out;
			objrcfe021_folha.AV457IsPrint = aP10_IsPrint;
			objrcfe021_folha.AV456LinhasCodigoBarras = 0 ;
			objrcfe021_folha.context.SetSubmitInitialConfig(context);
			objrcfe021_folha.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objrcfe021_folha);
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasCodigoBarras=this.AV456LinhasCodigoBarras;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe021_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Defaults used until the printer supplies real page lines, line height and margins
			// below. Example: 850 - 6 gives 844 lines.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				// The report handler must be attached before getPrinter() can answer the page
				// queries that follow.
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// Replaces the "P" set in initialize with the caller's font size.
				AV440EmpImpFonte = AV454TamanhoFonte;
				// Sets the document-type flags from the CFE type code.
				new pnuc010(context ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				// Without a house code, no slip is drawn, and only the HRW0 call below runs.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfecodbarcasa)) )
				{
					AV83CodBarCasa = AV291SDTCFE001.gxTpr_Cfecodbarcasa;
					AV51CFEEmiRazSocial = StringUtil.Upper( AV291SDTCFE001.gxTpr_Cfeemirazsocial);
					AV131IdentCasaPagamento = "talon valido para ";
					// The description of the house code is appended to the fixed prefix, and the
					// whole header is upper-cased.
					AV131IdentCasaPagamento = StringUtil.Upper( AV131IdentCasaPagamento) + StringUtil.Upper( gxdomaincodbarcasa.getDescription(context,AV83CodBarCasa));
					// Series plus the number written with no decimals, then trimmed. Example:
					// series "A" and number 123 give "A123".
					AV99DocSerieNro = AV291SDTCFE001.gxTpr_Cfeserie + StringUtil.Trim( StringUtil.Str( (decimal)(AV291SDTCFE001.gxTpr_Cfenumero), 7, 0));
					AV43CFECodBarFchVencimiento = AV291SDTCFE001.gxTpr_Cfecodbarfchvencimiento;
					AV44CFECodBarImpTotal = AV291SDTCFE001.gxTpr_Cfecodbarimptotal;
					// Both lines are used as stored only when both are non-blank. Otherwise both
					// are rebuilt from the individual barcode fields.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfecodbarprimera)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfecodbarsegunda)) )
					{
						AV45CFECodBarPrimera = AV291SDTCFE001.gxTpr_Cfecodbarprimera;
						AV46CFECodBarSegunda = AV291SDTCFE001.gxTpr_Cfecodbarsegunda;
					}
					else
					{
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarcasa = AV83CodBarCasa;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbartipdocumento = AV291SDTCFE001.gxTpr_Cfecodbartipdocumento;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarnrodocumento = AV291SDTCFE001.gxTpr_Cfecodbarnrodocumento;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarcodempresa = AV291SDTCFE001.gxTpr_Cfecodbarcodempresa;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarnrocliente = AV291SDTCFE001.gxTpr_Cfecodbarnrocliente;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarfchvencimiento = AV291SDTCFE001.gxTpr_Cfecodbarfchvencimiento;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarmoneda = AV291SDTCFE001.gxTpr_Cfecodbarmoneda;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarimpminimo = AV291SDTCFE001.gxTpr_Cfecodbarimpminimo;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarimptotal = AV291SDTCFE001.gxTpr_Cfecodbarimptotal;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarcuenta = AV291SDTCFE001.gxTpr_Cfecodbarcuenta;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarmora = AV291SDTCFE001.gxTpr_Cfecodbarmora;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarcuota = AV291SDTCFE001.gxTpr_Cfecodbarcuota;
						// pcfe104 fills the two barcode lines in the structure passed by ref, and
						// they are read back right after.
						new pcfe104(context ).execute( ref  AV299SDTDadosCodigoBarra) ;
						AV45CFECodBarPrimera = AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera;
						AV46CFECodBarSegunda = AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda;
					}
					// Counted even when IsPrint is false, so a caller can measure the slip's
					// height without printing it.
					AV456LinhasCodigoBarras = (decimal)(AV456LinhasCodigoBarras+15);
					if ( AV457IsPrint )
					{
						// rcfe011_folha is asked whether 15 lines still fit. The answer comes back
						// in AV459IsVaiCaber, which is preset to true.
						AV458QtdLinhas = 15;
						AV459IsVaiCaber = true;
						HRW0( false, 0) ;
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa, AV458QtdLinhas, AV460IsItemVazio, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV459IsVaiCaber) ;
						if ( AV459IsVaiCaber )
						{
							AV236linhas = (decimal)(AV236linhas+15);
							HRW0( false, 150) ;
							// The slip is a 150-unit block: a box from 20 to 150 below the current
							// line, across x 6 to 791.
							getPrinter().GxDrawRect(6, Gx_line+20, 791, Gx_line+150, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
							// The two barcode lines are drawn in a font named Bar-Code 39. They
							// are repeated later as plain text in Inconsolata.
							getPrinter().GxAttris("Bar-Code 39", 20, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV45CFECodBarPrimera, "")), 229, Gx_line+50, 261, Gx_line+83, 257, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46CFECodBarSegunda, "")), 229, Gx_line+103, 261, Gx_line+136, 257, 0, 0, 0);
							getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText("Documento", 497, Gx_line+101, 552, Gx_line+117, 257, 0, 0, 0);
							getPrinter().GxDrawText("Vencimiento", 597, Gx_line+101, 658, Gx_line+117, 257, 0, 0, 0);
							getPrinter().GxDrawText("Total a pagar", 704, Gx_line+101, 769, Gx_line+117, 258, 0, 0, 0);
							getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV131IdentCasaPagamento, "")), 490, Gx_line+21, 783, Gx_line+43, 2, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51CFEEmiRazSocial, "")), 15, Gx_line+21, 415, Gx_line+43, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46CFECodBarSegunda, "")), 167, Gx_line+133, 324, Gx_line+147, 256, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV99DocSerieNro, "")), 504, Gx_line+123, 557, Gx_line+137, 257, 0, 0, 0);
							getPrinter().GxDrawText(context.localUtil.Format( AV43CFECodBarFchVencimiento, "99/99/9999"), 601, Gx_line+123, 665, Gx_line+137, 257, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV44CFECodBarImpTotal, "Z,ZZZ,ZZZ,ZZ9.99")), 682, Gx_line+123, 783, Gx_line+137, 258, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV45CFECodBarPrimera, "")), 167, Gx_line+81, 324, Gx_line+95, 256, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0,0,0,0,255,255,255);
							// A row of dashes fills the first 18 units above the box.
							getPrinter().GxDrawText("------------------------------------------------------------------------------------------------------", 6, Gx_line+1, 791, Gx_line+18, 1, 0, 0, 0);
							Gx_OldLine = Gx_line;
							// Gx_OldLine keeps the slip's start, and Gx_line moves past its 150
							// units.
							Gx_line = (int)(Gx_line+150);
						}
						else
						{
							// The page is padded in 10-unit steps until rcfe003_folha sets the
							// new-page flag. Each pass also adds one to the line count.
							AV455IsNovaPagina = false ;
							while ( ! AV455IsNovaPagina )
							{
								AV236linhas = (decimal)(AV236linhas+1);
								HRW0( false, 0) ;
								new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
								if ( ! AV455IsNovaPagina )
								{
									HRW0( false, 10) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+10);
								}
							}
							HRW0( false, 0) ;
							// rcfe013_folha runs once after padding, before the slip is drawn on
							// the page now current.
							new rcfe013_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, false, true) ;
							AV236linhas = (decimal)(AV236linhas+15);
							// From here on, the drawing matches the branch above.
							HRW0( false, 150) ;
							getPrinter().GxDrawRect(6, Gx_line+20, 791, Gx_line+150, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
							getPrinter().GxAttris("Bar-Code 39", 20, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV45CFECodBarPrimera, "")), 229, Gx_line+50, 261, Gx_line+83, 257, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46CFECodBarSegunda, "")), 229, Gx_line+103, 261, Gx_line+136, 257, 0, 0, 0);
							getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText("Documento", 497, Gx_line+101, 552, Gx_line+117, 257, 0, 0, 0);
							getPrinter().GxDrawText("Vencimiento", 597, Gx_line+101, 658, Gx_line+117, 257, 0, 0, 0);
							getPrinter().GxDrawText("Total a pagar", 704, Gx_line+101, 769, Gx_line+117, 258, 0, 0, 0);
							getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV131IdentCasaPagamento, "")), 490, Gx_line+21, 783, Gx_line+43, 2, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51CFEEmiRazSocial, "")), 15, Gx_line+21, 415, Gx_line+43, 0, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46CFECodBarSegunda, "")), 167, Gx_line+133, 324, Gx_line+147, 256, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV99DocSerieNro, "")), 504, Gx_line+123, 557, Gx_line+137, 257, 0, 0, 0);
							getPrinter().GxDrawText(context.localUtil.Format( AV43CFECodBarFchVencimiento, "99/99/9999"), 601, Gx_line+123, 665, Gx_line+137, 257, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV44CFECodBarImpTotal, "Z,ZZZ,ZZZ,ZZ9.99")), 682, Gx_line+123, 783, Gx_line+137, 258, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV45CFECodBarPrimera, "")), 167, Gx_line+81, 324, Gx_line+95, 256, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0,0,0,0,255,255,255);
							getPrinter().GxDrawText("------------------------------------------------------------------------------------------------------", 6, Gx_line+1, 791, Gx_line+18, 1, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+150);
						}
					}
				}
				// Final page check with no added height. It can still start a page if pending skip
				// lines push past the limit.
				HRW0( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			cleanup();
		}

		/// <summary>
		/// Keeps Gx_line + Inc within P_lines. While lines are pending in ToSkip and there is room,
		/// it uses them up one at a time. Otherwise it ends the current page, if one was started,
		/// and opens the next. With bFoot set, it returns right after ending the page without
		/// opening another. Example: P_lines 844, Gx_line 700, Inc 150 makes 850 &gt; 844, so a new
		/// page starts and Gx_line becomes M_top * lineHeight.
		/// </summary>
		protected void HRW0( bool bFoot ,
                           int Inc )
		{
			while ( ToSkip > 0 || Gx_line + Inc > P_lines )
			{
				// Strictly less: if Gx_line + Inc equals P_lines while lines are pending, a page
				// break is taken instead.
				if ( Gx_line + Inc < P_lines )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
					continue;
				}
				// At page 0 no page has begun, so the first call only starts page 1.
				if ( Gx_page > 0 )
				{
					Gx_line = P_lines;
					getPrinter().GxEndPage();
					if ( bFoot )
					{
						return  ;
					}
				}
				ToSkip = 0;
				Gx_line = 0;
				Gx_page = (int)(Gx_page+1);
				Gx_line += M_top * lineHeight;
				getPrinter().GxStartPage();
				break;
			}
			// Runs on every call, so the printer always gets the current page number, even when no
			// break happened.
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Nothing is committed here. Only connections this procedure opened itself are closed.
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

		/// <summary>
		/// Resets every text, date and structure field before each run, so no value carries over
		/// from an earlier call.
		/// </summary>
		public override void initialize( )
		{
			AV440EmpImpFonte = "P";
			AV83CodBarCasa = "";
			AV51CFEEmiRazSocial = "";
			AV131IdentCasaPagamento = "";
			AV99DocSerieNro = "";
			AV43CFECodBarFchVencimiento = DateTime.MinValue;
			AV45CFECodBarPrimera = "";
			AV46CFECodBarSegunda = "";
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV299SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
			context.Gx_err = 0;
		}

		private short AV79CFETipo ;
		/// <summary>
		/// Vertical drawing position on the current page, shared with the called report procedures
		/// through ref.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Lowest usable line on a page, taken from the printer once it is attached.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// Blank lines still owed before the next block. HRW0 uses them up or clears them on a page
		/// break.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// Running line count of the whole report, shared by ref with the called report procedures.
		/// </summary>
		private decimal AV236linhas ;
		private decimal AV456LinhasCodigoBarras ;
		private decimal AV44CFECodBarImpTotal ;
		private decimal AV458QtdLinhas ;
		private DateTime AV43CFECodBarFchVencimiento ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV150isNegrito ;
		private bool AV455IsNovaPagina ;
		private bool AV457IsPrint ;
		private bool AV144isFactura ;
		private bool AV159isTicket ;
		private bool AV154isRemito ;
		private bool AV155isResguardo ;
		private bool AV143isExportacion ;
		private bool AV139isCuentaAjena ;
		private bool AV137isBoleta ;
		/// <summary>
		/// Output of rcfe011_folha: true when the 15 slip lines fit on the current page.
		/// </summary>
		private bool AV459IsVaiCaber ;
		private bool AV460IsItemVazio ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
		private string AV83CodBarCasa ;
		private string AV51CFEEmiRazSocial ;
		private string AV131IdentCasaPagamento ;
		private string AV99DocSerieNro ;
		private string AV45CFECodBarPrimera ;
		private string AV46CFECodBarSegunda ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private decimal aP11_LinhasCodigoBarras ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTDadosCodigoBarra AV299SDTDadosCodigoBarra ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
