/*
 * Prints the payment-slip section of a document on a report page. When the document carries a
 * collection-house code, it gathers the slip texts and two barcode strings and adds 15 to the
 * barcode line count returned to the caller. If printing is requested, it also draws a boxed slip
 * with a cut line, the issuer name, the barcodes, the document number, the due date and the total.
 * It first asks rcfe011_folha whether the slip fits; if not, it calls rcfe003_folha until a new
 * page starts, then calls rcfe013_folha and draws the slip there. Page position, the line counter
 * and the new-page flag are shared by ref with the caller and these procedures, and HRW0 breaks
 * pages when a band would pass the printable height.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class rcfe021_folha : GXProcedure
	{
		public rcfe021_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public rcfe021_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies each ref argument into a field, runs the report body, then copies the fields
		/// back, so the caller sees the updated page position, line count and new-page flag.
		/// LinhasCodigoBarras starts at 0 on every call.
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
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasCodigoBarras=this.AV456LinhasCodigoBarras;
		}

		/// <summary>
		/// Returns the barcode line count, which is 0 or 15, instead of using an out parameter.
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
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out, aP10_IsPrint, out aP11_LinhasCodigoBarras);
			return AV456LinhasCodigoBarras ;
		}

		/// <summary>
		/// Copies the arguments and results the same way execute does, but runs through SubmitImpl
		/// and does not call initialize here.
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
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP11_LinhasCodigoBarras=this.AV456LinhasCodigoBarras;
		}

		protected override void ExecutePrivate( )
		{
			// These are fallback margins and a fallback page height (850 - 6 = 844), used only
			// until the printer values below replace them.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// The document header inside the report SDT supplies the document type and the
				// slip data used below.
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				AV440EmpImpFonte = AV454TamanhoFonte;
				new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				// When the collection-house code is blank after a right trim, nothing of the slip
				// is computed or drawn, and only the final HRW0 call runs.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfecodbarcasa)) )
				{
					AV83CodBarCasa = AV291SDTCFE001.gxTpr_Cfecodbarcasa;
					AV51CFEEmiRazSocial = StringUtil.Upper( AV291SDTCFE001.gxTpr_Cfeemirazsocial);
					AV131IdentCasaPagamento = "talon valido para ";
					// The heading is the fixed phrase followed by the domain description of the
					// house code, all in upper case.
					AV131IdentCasaPagamento = StringUtil.Upper( AV131IdentCasaPagamento) + StringUtil.Upper( gxdomaincodbarcasa.getDescription(context,AV83CodBarCasa));
					// The series is followed by the number without padding; for example, series A
					// and number 1234 give A1234.
					AV99DocSerieNro = AV291SDTCFE001.gxTpr_Cfeserie + StringUtil.Trim( StringUtil.Str( (decimal)(AV291SDTCFE001.gxTpr_Cfenumero), 7, 0));
					AV43CFECodBarFchVencimiento = AV291SDTCFE001.gxTpr_Cfecodbarfchvencimiento;
					AV44CFECodBarImpTotal = AV291SDTCFE001.gxTpr_Cfecodbarimptotal;
					// The stored barcode strings are used as they are only when both are
					// non-blank; if either one is blank, both are rebuilt.
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfecodbarprimera)) || String.IsNullOrEmpty(StringUtil.RTrim( AV291SDTCFE001.gxTpr_Cfecodbarsegunda))) )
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
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarimpimponible = AV291SDTCFE001.gxTpr_Cfecodbarimpimponible;
						AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarpagoeletronico = AV291SDTCFE001.gxTpr_Cfecodbarpagoeletronico;
						AV299SDTDadosCodigoBarra.gxTpr_Cfeserie = AV291SDTCFE001.gxTpr_Cfeserie;
						// pcfe104 fills Cfecodbarprimera and Cfecodbarsegunda on the SDT passed by
						// ref, and those values are read right after the call.
						new pcfe104(context ).execute( ref  AV299SDTDadosCodigoBarra) ;
						AV45CFECodBarPrimera = AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarprimera;
						AV46CFECodBarSegunda = AV299SDTDadosCodigoBarra.gxTpr_Cfecodbarsegunda;
					}
					// The 15 is added before the IsPrint check, so a caller that only measures
					// without printing still learns that the slip needs 15 lines.
					AV456LinhasCodigoBarras = AV456LinhasCodigoBarras + 15;
					if ( AV457IsPrint )
					{
						AV458QtdLinhas = 1;
						AV459IsVaiCaber = true;
						HRW0( false, 0) ;
						// Asks whether one more line fits on the current page. The answer comes
						// back in AV459IsVaiCaber, and the call may also move the shared page
						// position.
						new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV458QtdLinhas,  AV460IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV459IsVaiCaber) ;
						if ( AV459IsVaiCaber )
						{
							AV236linhas = AV236linhas + 15;
							// Makes sure 186 units remain on the page before drawing, and starts a
							// new page if they do not. All slip coordinates below are offsets from
							// Gx_line.
							HRW0( false, 186) ;
							// The slip box spans x 6 to 791, and from 20 to 150 units below the
							// top of the band.
							getPrinter().GxDrawRect(6, Gx_line+20, 791, Gx_line+150, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
							getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV131IdentCasaPagamento, "")), 490, Gx_line+21, 783, Gx_line+43, 2, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51CFEEmiRazSocial, "")), 15, Gx_line+21, 415, Gx_line+43, 0, 0, 0, 0);
							// Text drawn in the barcode font renders the two barcode strings as
							// bars. The same strings are repeated below in a plain font so they
							// can be read as characters.
							getPrinter().GxAttris("Bar-Code 39", 20, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV45CFECodBarPrimera, "")), 229, Gx_line+50, 282, Gx_line+83, 1+256, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46CFECodBarSegunda, "")), 229, Gx_line+103, 282, Gx_line+136, 1+256, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46CFECodBarSegunda, "")), 167, Gx_line+133, 428, Gx_line+147, 0+256, 0, 0, 0);
							getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText("Documento", 533, Gx_line+50, 588, Gx_line+66, 1+256, 0, 0, 0);
							getPrinter().GxDrawText("Vencimiento", 600, Gx_line+50, 661, Gx_line+66, 1+256, 0, 0, 0);
							getPrinter().GxDrawText("Total a pagar", 717, Gx_line+50, 782, Gx_line+66, 2+256, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV99DocSerieNro, "")), 533, Gx_line+67, 586, Gx_line+81, 1+256, 0, 0, 0);
							getPrinter().GxDrawText(context.localUtil.Format( AV43CFECodBarFchVencimiento, "99/99/9999"), 600, Gx_line+67, 664, Gx_line+81, 1+256, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV44CFECodBarImpTotal, "Z,ZZZ,ZZZ,ZZ9.99")), 675, Gx_line+67, 776, Gx_line+81, 2+256, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV45CFECodBarPrimera, "")), 167, Gx_line+81, 428, Gx_line+95, 0+256, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							// A dashed line is drawn across the top of the band, above the box.
							getPrinter().GxDrawText("------------------------------------------------------------------------------------------------------", 6, Gx_line+1, 791, Gx_line+18, 1, 0, 0, 0);
							Gx_OldLine = Gx_line;
							// Moves past the 186-unit band so the caller continues below the slip.
							Gx_line = (int)(Gx_line+186);
						}
						else
						{
							// Resets the flag so the loop runs until rcfe003_folha reports that a
							// new page has begun. Each pass that ends without a new page advances
							// the position by 10 units.
							AV455IsNovaPagina = false;
							while ( ! AV455IsNovaPagina )
							{
								AV236linhas = AV236linhas + 1;
								HRW0( false, 0) ;
								new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
								if ( ! AV455IsNovaPagina )
								{
									HRW0( false, 10) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+10);
								}
							}
							HRW0( false, 0) ;
							// Runs once the new page has been reached, just before the slip is
							// drawn there with the same layout as in the branch where it fits.
							new rcfe013_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out,  false,  true) ;
							AV236linhas = AV236linhas + 15;
							HRW0( false, 186) ;
							getPrinter().GxDrawRect(6, Gx_line+20, 791, Gx_line+150, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
							getPrinter().GxAttris("Impact", 12, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV131IdentCasaPagamento, "")), 490, Gx_line+21, 783, Gx_line+43, 2, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV51CFEEmiRazSocial, "")), 15, Gx_line+21, 415, Gx_line+43, 0, 0, 0, 0);
							getPrinter().GxAttris("Bar-Code 39", 20, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV45CFECodBarPrimera, "")), 229, Gx_line+50, 282, Gx_line+83, 1+256, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46CFECodBarSegunda, "")), 229, Gx_line+103, 282, Gx_line+136, 1+256, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV46CFECodBarSegunda, "")), 167, Gx_line+133, 428, Gx_line+147, 0+256, 0, 0, 0);
							getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText("Documento", 533, Gx_line+50, 588, Gx_line+66, 1+256, 0, 0, 0);
							getPrinter().GxDrawText("Vencimiento", 600, Gx_line+50, 661, Gx_line+66, 1+256, 0, 0, 0);
							getPrinter().GxDrawText("Total a pagar", 717, Gx_line+50, 782, Gx_line+66, 2+256, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV99DocSerieNro, "")), 533, Gx_line+67, 586, Gx_line+81, 1+256, 0, 0, 0);
							getPrinter().GxDrawText(context.localUtil.Format( AV43CFECodBarFchVencimiento, "99/99/9999"), 600, Gx_line+67, 664, Gx_line+81, 1+256, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.LTrim( context.localUtil.Format( AV44CFECodBarImpTotal, "Z,ZZZ,ZZZ,ZZ9.99")), 675, Gx_line+67, 776, Gx_line+81, 2+256, 0, 0, 0);
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV45CFECodBarPrimera, "")), 167, Gx_line+81, 428, Gx_line+95, 0+256, 0, 0, 0);
							getPrinter().GxAttris("Inconsolata", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText("------------------------------------------------------------------------------------------------------", 6, Gx_line+1, 791, Gx_line+18, 1, 0, 0, 0);
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+186);
						}
					}
				}
				// This final call uses zero height, so it only applies pending skips or page
				// breaks and sets the printer's current page.
				HRW0( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			// This point is also reached after a ProcessInterruptedException, which is swallowed
			// above.
			cleanup();
		}

		/// <summary>
		/// Makes room for a band of Inc units. While skip lines remain or the band would pass
		/// P_lines, it either uses up one skip line or, once Gx_line + Inc reaches P_lines, ends
		/// the current page (only if Gx_page &gt; 0) and starts the next one with Gx_line at
		/// M_top*lineHeight. Example: with P_lines 844, Gx_line 700 and Inc 186 the sum is 886, so
		/// page 1 is closed and page 2 starts. With bFoot true it returns right after ending the
		/// page, without opening another.
		/// </summary>
		protected void HRW0( bool bFoot ,
                           int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( ! ( Gx_line + Inc < P_lines ) )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return ;
						}
					}
					ToSkip = 0 ;
					Gx_line = 0 ;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					break;
				}
				PrtOffset = 0;
				Gx_line = (int)(Gx_line+1);
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
		/// Resets the working fields on each execute call. The default in AV440EmpImpFonte is
		/// replaced by the font size argument in ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV440EmpImpFonte = "P";
			AV83CodBarCasa = "";
			AV51CFEEmiRazSocial = "";
			AV131IdentCasaPagamento = "";
			AV99DocSerieNro = "";
			AV43CFECodBarFchVencimiento = DateTime.MinValue;
			AV45CFECodBarPrimera = "";
			AV46CFECodBarSegunda = "";
			AV299SDTDadosCodigoBarra = new SdtSDTDadosCodigoBarra(context);
		}

		private short AV79CFETipo ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// The printable page height, in the same units as Gx_line, taken from the printer.
		/// </summary>
		private int P_lines ;
		/// <summary>
		/// The number of single-unit skips that HRW0 uses up before it places a band.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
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
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTDadosCodigoBarra AV299SDTDadosCodigoBarra ;
		private decimal aP11_LinhasCodigoBarras ;
	}

}
