/*
 * Lays out the adenda section of a printed CFE on a report page shared with the caller and sibling
 * report procedures, taking line, page and output state by reference and returning it updated. The
 * adenda text picks the mode: a tagged column table, or an optional image followed by wrapped text
 * lines with [N] and [S] markup; a legend box of billing-indicator codes may follow. Most blocks
 * pass through S151, which asks rcfe011_folha whether they fit, calls S141 to break the page (S131
 * then repeats the title) when they do not, and then draws them with S161. With IsPrint false
 * nothing is drawn and only LinhasAdenda is summed, which gives the section's height.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Single-use report procedure: each execute call copies its arguments into fields, runs
	/// ExecutePrivate and the S-routines, which share those fields, and copies the page state back
	/// out.
	/// </summary>
	public class rcfe020_folha : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: builds its own context and data stores and marks itself main,
		/// so cleanup also closes the context's connections.
		/// </summary>
		public rcfe020_folha( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Entry point used when called from another procedure: it reuses the caller's context, and
		/// IsMain false keeps cleanup from closing that context's connections.
		/// </summary>
		public rcfe020_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The ref parameters carry the shared page cursor (Gx_line, Gx_page, Gx_out, linhas,
		/// IsNovaPagina) in and out. IsImpAdenda and LinhasAdenda start at false and 0 on every
		/// call, so their outputs describe this run only. initialize is called after the inputs are
		/// copied, and it resets only working fields, not the ones just assigned.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           bool aP1_isCFEEntrada ,
                           bool aP2_isPreVisualizacao ,
                           string aP3_TamanhoFonte ,
                           bool aP4_pIsNegrito ,
                           ref bool aP5_IsNovaPagina ,
                           ref decimal aP6_linhas ,
                           ref int aP7_Gx_line ,
                           ref int aP8_Gx_page ,
                           ref string aP9_Gx_out ,
                           out bool aP10_IsImpAdenda ,
                           bool aP11_IsPrint ,
                           out decimal aP12_LinhasAdenda )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV460pIsNegrito = aP4_pIsNegrito;
			this.AV455IsNovaPagina = aP5_IsNovaPagina;
			this.AV236linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV461IsImpAdenda = false ;
			this.AV463IsPrint = aP11_IsPrint;
			this.AV462LinhasAdenda = 0 ;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP10_IsImpAdenda=this.AV461IsImpAdenda;
			aP12_LinhasAdenda=this.AV462LinhasAdenda;
		}

		/// <summary>
		/// Runs execute and returns the adenda line count, the same value execute writes to aP12;
		/// the out target here is the class field of that name, not a caller variable.
		/// </summary>
		public decimal executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_pIsNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 out bool aP10_IsImpAdenda ,
                                 bool aP11_IsPrint )
		{
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_pIsNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out, out aP10_IsImpAdenda, aP11_IsPrint, out aP12_LinhasAdenda);
			return AV462LinhasAdenda ;
		}

		/// <summary>
		/// Same argument handling as execute, but the run goes through the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly. The values copied back are
		/// whatever the fields hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_pIsNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page ,
                                 ref string aP9_Gx_out ,
                                 out bool aP10_IsImpAdenda ,
                                 bool aP11_IsPrint ,
                                 out decimal aP12_LinhasAdenda )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV460pIsNegrito = aP4_pIsNegrito;
			this.AV455IsNovaPagina = aP5_IsNovaPagina;
			this.AV236linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			this.AV461IsImpAdenda = false ;
			this.AV463IsPrint = aP11_IsPrint;
			this.AV462LinhasAdenda = 0 ;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP10_IsImpAdenda=this.AV461IsImpAdenda;
			aP12_LinhasAdenda=this.AV462LinhasAdenda;
		}

		/// <summary>
		/// Order of work: read the page metrics, parse the adenda (S111), choose the legend texts,
		/// print the title plus image and text lines or the column table, print the legend box,
		/// then draw a final closing line if needed. Each S-routine call is followed by a
		/// returnInSub check that ends the run through cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			string s ;
			// Fallback page geometry, 850 minus a 6-unit bottom margin, in place before the
			// printer is queried; the printer's own values replace it on the next lines.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				setContextReportHandler();
				// HRM0 compares Gx_line with P_lines and uses M_top times lineHeight as the first
				// line of a new page, so these values must be read before anything is drawn.
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				AV462LinhasAdenda = 0 ;
				AV461IsImpAdenda = false ;
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				// The font taken from the argument is replaced further down by the company's
				// EmpImpFonte setting.
				AV440EmpImpFonte = AV454TamanhoFonte;
				AV470ParFormatoV221 = AV301SDTRepImpresa.gxTpr_Parformatov221;
				// Classifies the CFE type into document-kind flags. Of these, the legend and block
				// choices below read isBoleta, isRemito and isResguardo.
				new pnuc010(context ).execute( AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				// Wrap width in characters for adenda text and the column table. Highlighted
				// adenda ("S") prints in 14-point type, so a line holds 80 characters instead of
				// 140.
				if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
				{
					AV243MaxCaracterLinhaItem = 80;
				}
				else
				{
					AV243MaxCaracterLinhaItem = 140;
				}
				// The image area runs from x 7 to x 790, which is 783 wide; pcfe124 is told to fit
				// the adenda image into that width.
				AV245MaxLarguraAdendaImagem = 783;
				AV123EsqAmbiente = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
				AV113EmpResNumero = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
				AV112EmpResAno = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
				AV259ParEndDorraviaWeb = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
				AV104EmpImpColCodigo = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
				AV108EmpImpIndFaturacao = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
				AV106EmpImpDesRecItens = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
				AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
				AV110EmpImpParSoftware = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
				AV111EmpImpSitio = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
				AV107EmpImpEmail = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
				AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
				AV362TemIndFaturacao = false;
				// Sets TemIndFaturacao when the company prints billing indicators ("S") and at
				// least one item has a nonzero indicator, stopping at the first such item. With
				// any other setting the loop walks all items and the flag stays false. Item
				// collections are 1-based here.
				AV474GXV1 = 1;
				while ( AV474GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
				{
					AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV474GXV1));
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao != 0 ) )
					{
						AV362TemIndFaturacao = true;
						if (true) break;
					}
					AV474GXV1 = (int)(AV474GXV1+1);
				}
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Picks the legend lines for the billing-indicator box. Boletas list codes 5 to
				// 15, with code 17 added when ParFormatoV221 is "S". e-Remito and e-Resguardo get
				// a single code line (8 or 9) and set isIndFatEremEres, which later selects the
				// smaller three-row box. Other types get the general codes 1 to 16. English lines
				// and the "ADENDA/Comments" heading are used only when Cfeimpformato is 4.
				AV467isIndFatEremEres = false;
				if ( AV137isBoleta )
				{
					AV166LblAdendaLinha1 = "5- Entrega Gratuita, 6- Servicio No facturable, 7- Servicio no Facturable negativo, 12- IVA en Suspenso,";
					AV168LblAdendaLinha2 = "13- Ítem vendido por un no contribuinte, 14- Artículo vendido por un contribuyente IVA Mínimo, Monotributo o MIDES,";
					AV468lblAdendaLinha3 = "15- Ítem vendido por un contribuinte IMEBA";
					if ( StringUtil.StrCmp(AV470ParFormatoV221, "S") == 0 )
					{
						AV468lblAdendaLinha3 += ", 17- Se trata de compra de moneda extranjera para su reventa y la contrapartida es en moneda local";
					}
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV167LblAdendaLinha1Ing = "5- Free Delivery, 6- Not Billable Service, 7- Not Billable Service - Negative, 12- Suspended VAT,";
						AV169LblAdendaLinha2Ing = "13- Item sold by a non-taxpayer, 14- Item sold by a Minimun VAT taxpayer, Monotributo or MIDES,";
						AV469LblAdendaLinha3Ing = "15- Item sold by an IMEBA contributor";
						if ( StringUtil.StrCmp(AV470ParFormatoV221, "S") == 0 )
						{
							AV469LblAdendaLinha3Ing += ", 17- Purchase of foreign currency for resale and the counterpart is in local currency";
						}
						AV170LblCabAdenda = "ADENDA/Comments";
					}
					else
					{
						AV165LblAdendaBoletaIng = "";
						AV170LblCabAdenda = "ADENDA";
					}
				}
				else
				{
					if ( ( AV154isRemito ) || ( AV155isResguardo ) )
					{
						AV467isIndFatEremEres = true;
						// For remito and resguardo the English note goes into LblAdendaLinha2
						// rather than the Ing fields, because block 11 prints only the three
						// Spanish-slot lines. The third line keeps the empty value set by
						// initialize.
						if ( AV154isRemito )
						{
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV166LblAdendaLinha1 = "* 8 - Solo para e-Remito. Ítem anulado.";
								AV168LblAdendaLinha2 = "* 8 - Just for e-Remito. Item canceled.";
								AV167LblAdendaLinha1Ing = "";
								AV169LblAdendaLinha2Ing = "";
								AV170LblCabAdenda = "ADENDA/Comments";
							}
							else
							{
								AV166LblAdendaLinha1 = "* 8 - Solo para e-Remito. Ítem anulado.";
								AV168LblAdendaLinha2 = "";
								AV167LblAdendaLinha1Ing = "";
								AV169LblAdendaLinha2Ing = "";
								AV170LblCabAdenda = "ADENDA";
							}
						}
						else
						{
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								AV166LblAdendaLinha1 = "* 9 - Solo para e-Resguardo. Ítem anulado.";
								AV168LblAdendaLinha2 = "* 9 - Just for e-Resguardo. Item canceled.";
								AV167LblAdendaLinha1Ing = "";
								AV169LblAdendaLinha2Ing = "";
								AV170LblCabAdenda = "ADENDA/Comments";
							}
							else
							{
								AV166LblAdendaLinha1 = "* 9 - Solo para e-Resguardo. Ítem anulado.";
								AV168LblAdendaLinha2 = "";
								AV167LblAdendaLinha1Ing = "";
								AV169LblAdendaLinha2Ing = "";
								AV170LblCabAdenda = "ADENDA";
							}
						}
					}
					else
					{
						AV166LblAdendaLinha1 = "1- No gravado, 2- IVA T. Minima, 3- IVA T. Basica, 4- IVA Otra Tasa, 5- Entrega Gratuita, 6- Servicio No facturable,";
						AV168LblAdendaLinha2 = "7- Servicio no Facturable negativo, 10- Exportación y Asimiladas, 11- Impuesto Percibido, 12- IVA en Suspenso,";
						AV468lblAdendaLinha3 = "16- Sólo para contribuyentes IVA Mínimo, Monotributo o MIDES.";
						if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
						{
							AV167LblAdendaLinha1Ing = "1 - Not taxed, 2- Minimum VAT, 3- Basic VAT, 4- VAT - Other Tax, 5- Free Delivery, 6- Not Billable Service,";
							AV169LblAdendaLinha2Ing = "7- Not Billable Service - Negative, 10 - Export and Deemed Export, 11- Tax Collected, 12- Suspended VAT,";
							AV469LblAdendaLinha3Ing = "16- Just for Minimun VAT taxpayer, Monotributo or MIDES.";
							AV170LblCabAdenda = "ADENDA/Comments";
						}
						else
						{
							AV167LblAdendaLinha1Ing = "";
							AV169LblAdendaLinha2Ing = "";
							AV469LblAdendaLinha3Ing = "";
							AV170LblCabAdenda = "ADENDA";
						}
					}
				}
				AV149isImprimindoAdenda = true;
				AV465isSoIndFat = false;
				AV253NroLinhasAdenda = 0;
				// Title, image and text lines are printed only when the adenda produced text lines
				// or a usable image file. S111 clears the filename when image conversion fails, so
				// a failed image does not count here.
				if ( ( AV15AdendaCollection.Count >= 1 ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) ) )
				{
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
					{
						// S161 draws from imgAdenda and falls back to the URL form only when
						// imgAdenda is blank.
						AV133imgAdenda = AV17AdendaImagemFilename;
						AV475Imgadenda_GXI = GXDbFile.PathToUrl( AV17AdendaImagemFilename, context);
						// pcfe124 reports the scaled image height, and only 300, 200, 100 and 50
						// are handled; any other value prints no image. The line units are one
						// tenth of the pixel height, so for 200 the block reserves 20 units and
						// block 2 draws the bitmap from Gx_line+2 to Gx_line+200.
						if ( AV330TamanhoImagemAdenda == 300 )
						{
							AV456QtdLinhas = 30;
							AV459PrintBlock = 1;
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						else
						{
							if ( AV330TamanhoImagemAdenda == 200 )
							{
								AV456QtdLinhas = 20;
								AV459PrintBlock = 2;
								S151 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							else
							{
								if ( AV330TamanhoImagemAdenda == 100 )
								{
									AV456QtdLinhas = 10;
									AV459PrintBlock = 3;
									S151 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
								else
								{
									if ( AV330TamanhoImagemAdenda == 50 )
									{
										AV456QtdLinhas = 5;
										AV459PrintBlock = 4;
										S151 ();
										if ( returnInSub )
										{
											cleanup();
											return;
										}
									}
								}
							}
						}
					}
					AV476GXV2 = 1;
					// One pass per adenda entry. [N] (bold) is checked first and wins over [S]
					// (underline). Only the opening tag is tested, on the untouched copy, while
					// both opening and closing tags are stripped from the printed text. The
					// resulting style applies to every wrapped piece of that entry.
					while ( AV476GXV2 <= AV15AdendaCollection.Count )
					{
						AV14Adenda = (string)(AV15AdendaCollection.GetString(AV476GXV2));
						AV21AuxAdenda = AV14Adenda;
						AV150isNegrito = false;
						AV10isSublinhado = false;
						if ( StringUtil.StringSearch( AV21AuxAdenda, "[N]", 0) != 0 )
						{
							AV14Adenda = StringUtil.StringReplace( AV14Adenda, "[N]", "");
							AV14Adenda = StringUtil.StringReplace( AV14Adenda, "[/N]", "");
							AV150isNegrito = true;
						}
						else
						{
							if ( StringUtil.StringSearch( AV21AuxAdenda, "[S]", 0) != 0 )
							{
								AV14Adenda = StringUtil.StringReplace( AV14Adenda, "[S]", "");
								AV14Adenda = StringUtil.StringReplace( AV14Adenda, "[/S]", "");
								AV10isSublinhado = true;
							}
						}
						// pcfe027 splits the entry into pieces no longer than the wrap width, and
						// each piece becomes one printed row.
						new pcfe027(context ).execute(  AV14Adenda,  AV243MaxCaracterLinhaItem, out  AV240linhasQuebraAdenda, out  AV369textosAdenda) ;
						AV477GXV3 = 1;
						while ( AV477GXV3 <= AV369textosAdenda.Count )
						{
							AV14Adenda = (string)(AV369textosAdenda.Item(AV477GXV3));
							s = AV14Adenda;
							// Newlines inside a piece are turned into spaces so that each row
							// stays a single printed line.
							s = StringUtil.StringReplace( s, "\n", " ");
							AV14Adenda = s;
							// A text row reserves 2.5 units when highlighted and 1.5 otherwise,
							// which matches the 25- or 15-pixel rows drawn by blocks 5 to 7.
							if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
							{
								AV456QtdLinhas = 2.5M;
							}
							else
							{
								AV456QtdLinhas = 1.5M;
							}
							if ( AV150isNegrito )
							{
								AV459PrintBlock = 5;
								S151 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
							else
							{
								if ( AV10isSublinhado )
								{
									AV459PrintBlock = 6;
									S151 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
								else
								{
									AV459PrintBlock = 7;
									S151 ();
									if ( returnInSub )
									{
										cleanup();
										return;
									}
								}
							}
							AV477GXV3 = (int)(AV477GXV3+1);
						}
						AV476GXV2 = (int)(AV476GXV2+1);
					}
				}
				else
				{
					// With no text lines and no image, the title is still printed when the only
					// content is billing indicators and the adenda has no columns. isSoIndFat
					// makes S131 reserve a larger height.
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count <= 0 ) && ( AV362TemIndFaturacao ) )
					{
						AV465isSoIndFat = true;
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				// Column mode with valid tags: reserve space for the title, print it when it fits
				// or break the page, then let S171 build and print the table. The Count greater
				// than 0 guard also keeps S171 from dividing by a zero column count.
				if ( ! AV140isErrImpColunasAdenda )
				{
					if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count > 0 )
					{
						if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
						{
							AV456QtdLinhas = 5.5M;
						}
						else
						{
							AV456QtdLinhas = 4.5M;
						}
						// LinhasAdenda grows even when IsPrint is false, so the measured height
						// matches what a printing run would use.
						AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
						if ( AV463IsPrint )
						{
							HRM0( false, 0) ;
							new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
							if ( AV457IsVaiCaber )
							{
								AV236linhas = (decimal)(AV236linhas+4);
								HRM0( false, 10) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+10);
								HRM0( false, 30) ;
								getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 508, Gx_line+27, 257, 0, 0, 1) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+30);
							}
							else
							{
								// When the title does not fit, S141 fills the page, starts a new
								// one and prints the title through S131, so the header is not
								// drawn again here.
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						S171 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					if ( AV146isImprimeAdendaEmColunas )
					{
						if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
						{
							AV456QtdLinhas = 5.5M;
						}
						else
						{
							AV456QtdLinhas = 4.5M;
						}
						AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
						if ( AV463IsPrint )
						{
							HRM0( false, 0) ;
							new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
							if ( AV457IsVaiCaber )
							{
								AV236linhas = (decimal)(AV236linhas+4);
								HRM0( false, 10) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+10);
								HRM0( false, 30) ;
								getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 508, Gx_line+27, 257, 0, 0, 1) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+30);
							}
							else
							{
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
							}
						}
						AV456QtdLinhas = 1.5M;
						AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
						if ( AV463IsPrint )
						{
							HRM0( false, 0) ;
							new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
							if ( AV457IsVaiCaber )
							{
								AV236linhas = (decimal)(AV236linhas+1.5M);
								HRM0( false, 15) ;
								getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+15);
							}
							else
							{
								S141 ();
								if ( returnInSub )
								{
									cleanup();
									return;
								}
								HRM0( false, 15) ;
								getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+15);
							}
						}
						AV456QtdLinhas = 0.1M;
						AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
						if ( AV463IsPrint )
						{
							AV236linhas = (decimal)(AV236linhas+0.1M);
							// Records the page on which the closing rule was drawn. The final
							// check compares against it so that a page opened afterwards gets its
							// own bottom rule.
							AV464PageLinFinal = (short)(Gx_page);
							HRM0( false, 1) ;
							getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+1);
						}
					}
				}
				// Legend box shown after other adenda content when indicators are in use. Format 4
				// without remito or resguardo uses block 10, a 75-pixel box with Spanish and
				// English rows (7.5 units). Otherwise block 11 is used, a 45-pixel box with three
				// rows (4.5 units).
				if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( AV362TemIndFaturacao ) && ( ( AV15AdendaCollection.Count >= 1 ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) ) || AV146isImprimeAdendaEmColunas ) )
				{
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						if ( AV467isIndFatEremEres )
						{
							AV456QtdLinhas = 4.5M;
							AV459PrintBlock = 11;
						}
						else
						{
							AV456QtdLinhas = 7.5M;
							AV459PrintBlock = 10;
						}
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						AV456QtdLinhas = 4.5M;
						AV459PrintBlock = 11;
						S151 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					// Indicator-only case: with no text, no image and no columns, the first
					// condition failed, and this prints the legend under the title that the
					// isSoIndFat path printed earlier.
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( AV362TemIndFaturacao ) && ( AV15AdendaCollection.Count == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) ) )
					{
						if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
						{
							if ( AV467isIndFatEremEres )
							{
								AV456QtdLinhas = 4.5M;
								AV459PrintBlock = 11;
							}
							else
							{
								AV456QtdLinhas = 7.5M;
								AV459PrintBlock = 10;
							}
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						else
						{
							AV456QtdLinhas = 4.5M;
							AV459PrintBlock = 11;
							S151 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
					}
					else
					{
						// No legend box: text or image content ends with a one-pixel rule across
						// the box. This branch advances linhas before testing IsPrint, unlike the
						// other closing rules.
						if ( ( AV15AdendaCollection.Count >= 1 ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) ) )
						{
							AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1M);
							AV236linhas = (decimal)(AV236linhas+0.1M);
							if ( AV463IsPrint )
							{
								AV464PageLinFinal = (short)(Gx_page);
								HRM0( false, 1) ;
								getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line = (int)(Gx_line+1);
							}
						}
					}
				}
				// IsImpAdenda is set by S161 whenever a block was drawn. If the current page
				// differs from the page where the last closing rule was drawn, for example because
				// a block pushed onto a new page, another rule closes the box on this page.
				if ( AV461IsImpAdenda )
				{
					AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1M);
					if ( AV463IsPrint && ( AV464PageLinFinal != Gx_page ) )
					{
						AV236linhas = (decimal)(AV236linhas+0.1M);
						HRM0( false, 1) ;
						getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+1);
					}
				}
				// Zero-height pagination check: if Gx_line already lies beyond P_lines, the
				// current page is ended and a new one started before control returns to the
				// caller.
				HRM0( false, 0) ;
			}
			catch ( ProcessInterruptedException e )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// Draws the block chosen by PrintBlock at Gx_line and moves Gx_line down by its height,
		/// keeping the previous value in Gx_OldLine. Each branch first calls HRM0 with its height
		/// so that the block never straddles a page. Most draw the side borders at x 6 and x 791. A
		/// value outside 1 to 11 draws nothing, yet still marks the adenda as printed and advances
		/// linhas.
		/// </summary>
		protected void S161( )
		{
			/* 'PRINTTITULO' Routine */
			returnInSub = false;
			// Tells the caller through IsImpAdenda that at least one adenda block reached the
			// page, and enables the final closing-rule check.
			AV461IsImpAdenda = true;
			AV236linhas = (decimal)(AV236linhas+AV456QtdLinhas);
			// Blocks 1 to 4 are the image at heights 300, 200, 100 and 50, all drawn from x 7 to x
			// 790 and starting 2 pixels below the top.
			if ( AV459PrintBlock == 1 )
			{
				HRM0( false, 300) ;
				getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+300, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+300, 1, 0, 0, 0, 0) ;
				sImgUrl = (string)((StringUtil.StrCmp(StringUtil.RTrim( AV133imgAdenda), "")==0) ? AV475Imgadenda_GXI : AV133imgAdenda);
				getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+2, 790, Gx_line+300) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+300);
			}
			else
			{
				if ( AV459PrintBlock == 2 )
				{
					HRM0( false, 200) ;
					sImgUrl = (string)((StringUtil.StrCmp(StringUtil.RTrim( AV133imgAdenda), "")==0) ? AV475Imgadenda_GXI : AV133imgAdenda);
					getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+2, 790, Gx_line+200) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+200, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+200, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+200);
				}
				else
				{
					if ( AV459PrintBlock == 3 )
					{
						HRM0( false, 100) ;
						sImgUrl = (string)((StringUtil.StrCmp(StringUtil.RTrim( AV133imgAdenda), "")==0) ? AV475Imgadenda_GXI : AV133imgAdenda);
						getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+2, 790, Gx_line+100) ;
						getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+100, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+100, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+100);
					}
					else
					{
						if ( AV459PrintBlock == 4 )
						{
							HRM0( false, 50) ;
							getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+50, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+50, 1, 0, 0, 0, 0) ;
							sImgUrl = (string)((StringUtil.StrCmp(StringUtil.RTrim( AV133imgAdenda), "")==0) ? AV475Imgadenda_GXI : AV133imgAdenda);
							getPrinter().GxDrawBitMap(sImgUrl, 7, Gx_line+2, 790, Gx_line+50) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+50);
						}
						else
						{
							// Blocks 5, 6 and 7 print one wrapped text row in bold Impact,
							// underlined Inconsolata or plain Inconsolata. Highlighted adenda uses
							// 14-point type in a 25-pixel row, and the normal setting uses 8-point
							// type in a 15-pixel row.
							if ( AV459PrintBlock == 5 )
							{
								if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
								{
									HRM0( false, 25) ;
									getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+25, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+25);
								}
								else
								{
									HRM0( false, 15) ;
									getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line = (int)(Gx_line+15);
								}
							}
							else
							{
								if ( AV459PrintBlock == 6 )
								{
									if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
									{
										HRM0( false, 25) ;
										getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+25, 1, 0, 0, 0, 0) ;
										getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
										getPrinter().GxAttris("Inconsolata", 14, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255);
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+25);
									}
									else
									{
										HRM0( false, 15) ;
										getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
										getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255);
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line = (int)(Gx_line+15);
									}
								}
								else
								{
									if ( AV459PrintBlock == 7 )
									{
										if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
										{
											HRM0( false, 25) ;
											getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
											getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+25, 1, 0, 0, 0, 0) ;
											getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
											Gx_OldLine = Gx_line;
											Gx_line = (int)(Gx_line+25);
										}
										else
										{
											HRM0( false, 15) ;
											getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
											getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
											getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
											Gx_OldLine = Gx_line;
											Gx_line = (int)(Gx_line+15);
										}
									}
									else
									{
										// Block 8 prints the column header string and block 9 one
										// row of column values, both in 8-point Inconsolata, which
										// keeps S171's padded columns aligned.
										if ( AV459PrintBlock == 8 )
										{
											HRM0( false, 15) ;
											getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
											getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
											getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
											Gx_OldLine = Gx_line;
											Gx_line = (int)(Gx_line+15);
										}
										else
										{
											if ( AV459PrintBlock == 9 )
											{
												HRM0( false, 15) ;
												getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
												getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
												getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
												getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV430ValorColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
												Gx_OldLine = Gx_line;
												Gx_line = (int)(Gx_line+15);
											}
											else
											{
												// Block 10: six legend rows at offsets 1, 13, 25,
												// 37, 48 and 60 inside a 75-pixel rectangle. The
												// third-line rows are wider (x 8 to 788) than the
												// others (x 48 to 748).
												if ( AV459PrintBlock == 10 )
												{
													HRM0( false, 75) ;
													getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV169LblAdendaLinha2Ing, "")), 48, Gx_line+48, 748, Gx_line+62, 1, 0, 0, 1) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167LblAdendaLinha1Ing, "")), 48, Gx_line+37, 748, Gx_line+51, 1, 0, 0, 1) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV166LblAdendaLinha1, "")), 48, Gx_line+1, 748, Gx_line+15, 1, 0, 0, 1) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV168LblAdendaLinha2, "")), 48, Gx_line+13, 748, Gx_line+27, 1, 0, 0, 1) ;
													getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+75, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV468lblAdendaLinha3, "")), 8, Gx_line+25, 788, Gx_line+39, 1, 0, 0, 1) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV469LblAdendaLinha3Ing, "")), 8, Gx_line+60, 788, Gx_line+74, 1, 0, 0, 1) ;
													Gx_OldLine = Gx_line;
													Gx_line = (int)(Gx_line+75);
												}
												else
												{
													// Block 11: three legend rows at offsets 1, 15 and
													// 29 inside a 45-pixel rectangle.
													if ( AV459PrintBlock == 11 )
													{
														HRM0( false, 45) ;
														getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
														getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV168LblAdendaLinha2, "")), 48, Gx_line+15, 748, Gx_line+29, 1, 0, 0, 1) ;
														getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV166LblAdendaLinha1, "")), 48, Gx_line+1, 748, Gx_line+15, 1, 0, 0, 1) ;
														getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+45, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
														getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV468lblAdendaLinha3, "")), 8, Gx_line+29, 788, Gx_line+43, 1, 0, 0, 1) ;
														Gx_OldLine = Gx_line;
														Gx_line = (int)(Gx_line+45);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Page break for the adenda. The loop asks rcfe011_folha whether one more unit fits and,
		/// while it does, adds 10 blank pixels; the loop ends only when rcfe011_folha reports no
		/// room. linhas then grows by 112, rcfe003_folha runs with the shared page state, and S131
		/// prints the adenda title again. If that title does not fit, S131 calls back into this
		/// routine.
		/// </summary>
		protected void S141( )
		{
			/* 'PAGEBREAK' Routine */
			returnInSub = false;
			AV457IsVaiCaber = true;
			while ( AV457IsVaiCaber )
			{
				AV456QtdLinhas = 1;
				HRM0( false, 0) ;
				new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
				if ( AV457IsVaiCaber )
				{
					AV236linhas = (decimal)(AV236linhas+1);
					HRM0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+10);
				}
			}
			AV236linhas = (decimal)(AV236linhas+112);
			HRM0( false, 0) ;
			new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Parses the CFE's adenda into state for the printing steps, clearing the results of any
		/// earlier run first. If the text contains the tag CFEAdendaCol, pnuc233 parses it into
		/// column data and S121 validates it. A parse exception or a failed validation sets the
		/// error flag and stores a Spanish message in ValCabColunasAdenda. Otherwise the optional
		/// image is converted and the text is split into lines.
		/// </summary>
		protected void S111( )
		{
			/* 'ADENDA' Routine */
			returnInSub = false;
			AV330TamanhoImagemAdenda = 0;
			AV17AdendaImagemFilename = "";
			AV15AdendaCollection.Clear();
			AV31AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV140isErrImpColunasAdenda = false;
			AV146isImprimeAdendaEmColunas = false;
			AV41CFEAdenda = AV291SDTCFE001.gxTpr_Cfeadenda;
			AV124ExisteTag = 0;
			if ( StringUtil.StringSearch( AV41CFEAdenda, "CFEAdendaCol", 1) > 0 )
			{
				AV146isImprimeAdendaEmColunas = true;
			}
			if ( AV146isImprimeAdendaEmColunas )
			{
				try
				{
					new pnuc233(context ).execute( ref  AV41CFEAdenda, out  AV31AuxSDTDatosAdenda) ;
					S121 ();
					if (returnInSub) return;
					if ( AV140isErrImpColunasAdenda )
					{
						AV428ValCabColunasAdenda = "No fue posible exhibir los datos por que el XML tiene formato inválido.";
					}
				}
				catch ( Exception e )
				{
					AV140isErrImpColunasAdenda = true;
					AV428ValCabColunasAdenda = "No fue posible exhibir los datos por que el XML tiene formato inválido.";
				}
			}
			else
			{
				AV16AdendaImagem = AV291SDTCFE001.gxTpr_Cfeadendaimagen;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV16AdendaImagem), "") != 0 )
				{
					// Temporary image name: temp directory, then "Adenda", then the time with
					// colons removed (14:05:09 becomes 140509), then a random number below 10000.
					// pcfe124 receives the name by reference and may change it; any nonzero error
					// code clears it so that no image is printed.
					AV17AdendaImagemFilename = AV301SDTRepImpresa.gxTpr_Tempdiretorio+"Adenda"+StringUtil.StringReplace( Gx_time, ":", "")+StringUtil.Trim( StringUtil.Str( (decimal)(10000*NumberUtil.Random( )), 10, 0));
					new pcfe124(context ).execute(  AV16AdendaImagem,  AV245MaxLarguraAdendaImagem, ref  AV17AdendaImagemFilename, out  AV330TamanhoImagemAdenda, out  AV26auxErrorCode, out  AV27auxErrorDsc) ;
					if ( 0 != AV26auxErrorCode )
					{
						AV17AdendaImagemFilename = "";
					}
				}
				GXt_char1 = "";
				// pcfe128 yields a processed adenda text; when it is blank the raw adenda is used
				// instead, and pcfe070 splits the result into the collection of printable entries.
				new pcfe128(context ).execute(  AV291SDTCFE001.gxTpr_Cfeadenda, out  AV24AuxCFEAdenda, out  GXt_char1) ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV24AuxCFEAdenda), "") == 0 )
				{
					AV24AuxCFEAdenda = AV291SDTCFE001.gxTpr_Cfeadenda;
				}
				GXt_objcol_char2 = AV15AdendaCollection;
				new pcfe070(context ).execute(  AV24AuxCFEAdenda, out  GXt_objcol_char2) ;
				AV15AdendaCollection = GXt_objcol_char2;
			}
		}

		/// <summary>
		/// Prints the adenda title box. The reserved height is 4.5 units, 5.5 when highlighted, or
		/// in the indicator-only case 6 (10.5 for format 4), plus one extra unit. For example,
		/// normal style gives 4.5 + 1 = 5.5 units added to LinhasAdenda. isSoIndFat is cleared
		/// after use, so a repeat call from S141 reserves the normal amount.
		/// </summary>
		protected void S131( )
		{
			/* 'PRINTADENDATITULO' Routine */
			returnInSub = false;
			if ( AV465isSoIndFat )
			{
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV456QtdLinhas = 10.5M;
				}
				else
				{
					AV456QtdLinhas = 6;
				}
				AV465isSoIndFat = false;
			}
			else
			{
				if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
				{
					AV456QtdLinhas = 5.5M;
				}
				else
				{
					AV456QtdLinhas = 4.5M;
				}
			}
			AV456QtdLinhas = (decimal)(AV456QtdLinhas+1);
			AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
			if ( AV463IsPrint )
			{
				HRM0( false, 0) ;
				new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
				if ( AV457IsVaiCaber )
				{
					// The drawn title uses 40 pixels (10-pixel gap plus 30-pixel box) and advances
					// linhas by 4, independently of the reserved QtdLinhas.
					AV236linhas = (decimal)(AV236linhas+4);
					HRM0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+10);
					HRM0( false, 30) ;
					getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 508, Gx_line+27, 257, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+30);
				}
				else
				{
					S141 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Prints one block of QtdLinhas units. When printing and rcfe011_folha says the block will
		/// not fit, the current box gets a closing rule, its page is recorded and S141 moves to a
		/// new page with a repeated title. The units are added to LinhasAdenda in both modes, but
		/// S161 draws only when IsPrint is true. Callers must set QtdLinhas and PrintBlock before
		/// calling.
		/// </summary>
		protected void S151( )
		{
			/* 'IMPRIMEBLOCO' Routine */
			returnInSub = false;
			if ( AV463IsPrint )
			{
				HRM0( false, 0) ;
				new rcfe011_folha(context ).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
				if ( ! AV457IsVaiCaber )
				{
					AV236linhas = (decimal)(AV236linhas+0.1M);
					AV464PageLinFinal = (short)(Gx_page);
					HRM0( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+1);
					S141 ();
					if (returnInSub) return;
				}
			}
			AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
			if ( AV463IsPrint )
			{
				S161 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Builds the column table as fixed-width text for a monospaced font. Columns are put in
		/// sequence order, titles are centred, and values are aligned per column. The header is
		/// printed as block 8 and each value row as block 9, followed by a closing rule. The row
		/// count is the longest column's value count; shorter columns are padded with blanks.
		/// </summary>
		protected void S171( )
		{
			/* 'GERACOLUNASADENDA' Routine */
			returnInSub = false;
			AV90ConcatTitulos = "";
			AV89ConcatLinhaValores = "";
			AV266QtdCharPermitidos = 12;
			AV270QtdMaxColunas = 9;
			AV267QtdeColunasAdenda = 0;
			AV267QtdeColunasAdenda = (short)(AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count);
			// Each column costs 4 separator characters ("  | " or "    "). With 140 characters and
			// 3 columns: 140 - 12 = 128 available, 128 / 3 = 42.67 becomes 42 for each column but
			// the last, and the last gets 128 - 2 * 42 = 44.
			AV265QtdCharDisponiveis = (short)(AV243MaxCaracterLinhaItem-AV267QtdeColunasAdenda*4);
			// Math.Round to 18 decimals leaves the fraction in place, so the cast to long
			// truncates it, for example 42.67 to 42.
			AV350TamanhoPrimColuna = (short)(NumberUtil.Int( (long)(Math.Round((decimal)AV265QtdCharDisponiveis/ (decimal)(AV267QtdeColunasAdenda), 18, MidpointRounding.ToEven))));
			if ( AV267QtdeColunasAdenda == 1 )
			{
				AV356TamanhoUltColuna = AV350TamanhoPrimColuna;
			}
			else
			{
				AV356TamanhoUltColuna = (short)(AV265QtdCharDisponiveis-AV350TamanhoPrimColuna*(AV267QtdeColunasAdenda-1));
			}
			AV152isQtdMaxColunas = false;
			// At the 9-column maximum every column is 12 wide (the longest title or value
			// allowed), and the two-space left indent is dropped from the header and value rows.
			if ( AV267QtdeColunasAdenda == AV270QtdMaxColunas )
			{
				AV350TamanhoPrimColuna = 12;
				AV356TamanhoUltColuna = 12;
				AV152isQtdMaxColunas = true;
			}
			AV19AdendaSeq = 0;
			AV300SDTDatosAdenda = new SdtSDTDatosAdenda(context);
			// Reorders columns by their sequence number. The counter is incremented before each
			// search, so it runs from 1 to count + 1. For each number, only the first column
			// carrying it is taken. Columns with a duplicate or out-of-range sequence are left
			// out; for example, sequences 2 and 1 come out as 1 then 2. Each taken column also
			// records its value count.
			while ( AV19AdendaSeq <= AV267QtdeColunasAdenda )
			{
				AV19AdendaSeq = (short)(AV19AdendaSeq+1);
				AV479GXV4 = 1;
				while ( AV479GXV4 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV479GXV4));
					if ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq == AV19AdendaSeq )
					{
						AV25AuxCFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor = (short)(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count);
						AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Add(AV25AuxCFEAdendaColItem, 0);
						if (true) break;
					}
					AV479GXV4 = (int)(AV479GXV4+1);
				}
			}
			AV271QtdMaxValAdenda = 0;
			AV480GXV5 = 1;
			while ( AV480GXV5 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
			{
				AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV480GXV5));
				if ( AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor > AV271QtdMaxValAdenda )
				{
					AV271QtdMaxValAdenda = AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor;
				}
				AV480GXV5 = (int)(AV480GXV5+1);
			}
			AV93CountColuna = 1;
			AV481GXV6 = 1;
			while ( AV481GXV6 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
			{
				AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV481GXV6));
				AV86ColAdendaTitulo = StringUtil.Trim( AV42CFEAdendaColItem.gxTpr_Cfeadendacoldesc);
				AV307TamAdentaTitulo = (short)(StringUtil.Len( AV86ColAdendaTitulo));
				if ( AV307TamAdentaTitulo > AV266QtdCharPermitidos )
				{
					AV86ColAdendaTitulo = StringUtil.Substring( AV86ColAdendaTitulo, 1, AV266QtdCharPermitidos);
					AV307TamAdentaTitulo = AV266QtdCharPermitidos;
				}
				if ( AV93CountColuna == AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV119EspacamentoColunas = "    ";
					AV324TamanhoColuna = AV356TamanhoUltColuna;
				}
				else
				{
					AV119EspacamentoColunas = "  | ";
					AV324TamanhoColuna = AV350TamanhoPrimColuna;
				}
				// Centring: half of the leftover width, truncated. For width 42 and title "Precio"
				// (6): (42 - 6) / 2 = 18, padded left to 24, then right to 42. For "Total" (5):
				// 18.5 truncates to 18, and the odd length adds one, giving a left pad to 24, that
				// is 19 spaces before the title.
				AV246MetEspSobra = (short)((AV324TamanhoColuna-AV307TamAdentaTitulo)/ (decimal)(2));
				if ( AV307TamAdentaTitulo % 2 == 0 )
				{
					AV257PadL = (short)(AV307TamAdentaTitulo+AV246MetEspSobra);
				}
				else
				{
					AV257PadL = (short)(AV307TamAdentaTitulo+(NumberUtil.Int( (long)(AV246MetEspSobra))+1));
				}
				AV86ColAdendaTitulo = StringUtil.PadL( AV86ColAdendaTitulo, (int)(AV257PadL), " ");
				AV86ColAdendaTitulo = StringUtil.PadR( AV86ColAdendaTitulo, (int)(AV324TamanhoColuna), " ");
				AV90ConcatTitulos = AV90ConcatTitulos+AV86ColAdendaTitulo+AV119EspacamentoColunas;
				AV93CountColuna = (short)(AV93CountColuna+1);
				AV481GXV6 = (int)(AV481GXV6+1);
			}
			AV428ValCabColunasAdenda = "";
			if ( ! AV152isQtdMaxColunas )
			{
				AV428ValCabColunasAdenda = "  ";
			}
			AV428ValCabColunasAdenda = AV428ValCabColunasAdenda+AV90ConcatTitulos;
			AV456QtdLinhas = 1.5M;
			AV459PrintBlock = 8;
			S151 ();
			if (returnInSub) return;
			AV136IndiceValor = 1;
			while ( AV136IndiceValor <= AV271QtdMaxValAdenda )
			{
				AV89ConcatLinhaValores = "";
				AV93CountColuna = 1;
				AV482GXV7 = 1;
				while ( AV482GXV7 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV482GXV7));
					AV87ColAdendaValor = "";
					if ( AV93CountColuna == AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
					{
						AV119EspacamentoColunas = "    ";
						AV324TamanhoColuna = AV356TamanhoUltColuna;
					}
					else
					{
						AV119EspacamentoColunas = "  | ";
						AV324TamanhoColuna = AV350TamanhoPrimColuna;
					}
					// Values beyond a column's own count print as blanks of the column width, so
					// later columns stay aligned. Alignment "D" pads on the left (right-aligned);
					// "I" or blank pads on the right.
					if ( AV136IndiceValor <= AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor )
					{
						AV87ColAdendaValor = ((string)AV42CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item(AV136IndiceValor));
						AV308TamAdentaValor = (short)(StringUtil.Len( AV87ColAdendaValor));
						if ( AV308TamAdentaValor > AV266QtdCharPermitidos )
						{
							AV87ColAdendaValor = StringUtil.Substring( AV87ColAdendaValor, 1, AV266QtdCharPermitidos);
							AV308TamAdentaValor = AV266QtdCharPermitidos;
						}
						if ( StringUtil.StrCmp(AV42CFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") == 0 )
						{
							AV87ColAdendaValor = StringUtil.PadL( AV87ColAdendaValor, (int)(AV324TamanhoColuna), " ");
						}
						else
						{
							AV87ColAdendaValor = StringUtil.PadR( AV87ColAdendaValor, (int)(AV324TamanhoColuna), " ");
						}
					}
					else
					{
						AV87ColAdendaValor = StringUtil.PadR( AV87ColAdendaValor, (int)(AV324TamanhoColuna), " ");
					}
					AV89ConcatLinhaValores = AV89ConcatLinhaValores+AV87ColAdendaValor+AV119EspacamentoColunas;
					AV93CountColuna = (short)(AV93CountColuna+1);
					AV482GXV7 = (int)(AV482GXV7+1);
				}
				AV430ValorColunasAdenda = "";
				if ( ! AV152isQtdMaxColunas )
				{
					AV430ValorColunasAdenda = "  ";
				}
				AV430ValorColunasAdenda = AV430ValorColunasAdenda+AV89ConcatLinhaValores;
				AV456QtdLinhas = 1.5M;
				AV459PrintBlock = 9;
				S151 ();
				if (returnInSub) return;
				AV136IndiceValor = (short)(AV136IndiceValor+1);
			}
			// Closes the table with a one-pixel rule and records its page for the final rule check
			// in ExecutePrivate.
			AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1M);
			if ( AV463IsPrint )
			{
				AV236linhas = (decimal)(AV236linhas+0.1M);
				AV464PageLinFinal = (short)(Gx_page);
				HRM0( false, 1) ;
				getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+1);
			}
		}

		/// <summary>
		/// Validates parsed column tags and only ever sets the error flag; S111 clears it before
		/// parsing. Errors are: no columns, more than 9 columns, a sequence of 0 or outside 0 to 9,
		/// a blank title, a trimmed title longer than 12 characters, an alignment other than "I",
		/// "D" or blank, and any value longer than 12 characters.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDATAG' Routine */
			returnInSub = false;
			if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count == 0 )
			{
				AV140isErrImpColunasAdenda = true;
			}
			AV483GXV8 = 1;
			while ( AV483GXV8 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
			{
				AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV483GXV8));
				if ( 0 == AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq )
				{
					AV140isErrImpColunasAdenda = true;
				}
				if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Trim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacoldesc)), "") == 0 )
				{
					AV140isErrImpColunasAdenda = true;
				}
				AV483GXV8 = (int)(AV483GXV8+1);
			}
			if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count > 9 )
			{
				AV140isErrImpColunasAdenda = true;
			}
			AV484GXV9 = 1;
			while ( AV484GXV9 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
			{
				AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV484GXV9));
				if ( ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq < 0 ) || ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq > 9 ) )
				{
					AV140isErrImpColunasAdenda = true;
				}
				if ( StringUtil.Len( StringUtil.Trim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacoldesc)) > 12 )
				{
					AV140isErrImpColunasAdenda = true;
				}
				if ( ( StringUtil.StrCmp(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin, "I") != 0 ) && ( StringUtil.StrCmp(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin), "") != 0 ) )
				{
					AV140isErrImpColunasAdenda = true;
				}
				AV485GXV10 = 1;
				while ( AV485GXV10 <= AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count )
				{
					AV429ValorColAdenda = ((string)AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item(AV485GXV10));
					if ( StringUtil.Len( AV429ValorColAdenda) > 12 )
					{
						AV140isErrImpColunasAdenda = true;
					}
					AV485GXV10 = (int)(AV485GXV10+1);
				}
				AV484GXV9 = (int)(AV484GXV9+1);
			}
		}

		/// <summary>
		/// Pagination guard run before each drawing step. If drawing Inc pixels from Gx_line would
		/// pass P_lines, it ends the open page (when Gx_page &gt; 0), starts the next one at M_top
		/// times lineHeight and returns to the loop's exit. For example, with P_lines 844 and
		/// Gx_line 830, Inc 30 gives 860, so a new page starts, whereas a block ending exactly at
		/// 844 still fits. A positive ToSkip instead moves Gx_line down one unit per step.
		/// </summary>
		protected void HRM0( bool bFoot ,
		                     int Inc )
		{
			for (; ToSkip > 0 || (Gx_line+Inc) > P_lines ; ToSkip -= 1 )
			{
				if ( (Gx_line+Inc) >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						// With bFoot the page is ended without starting a new one; every call in
						// this procedure passes false.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0 ;
					Gx_line = 0 ;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage() ;
					if (true) break;
				}
				PrtOffset = 0 ;
				Gx_line = (int)(Gx_line+1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes cursors and, only when this instance created its own context, that context's
		/// connections, then hands over to the base class's ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Runs at the start of every execute and sets the working strings, collections and SDTs to
		/// empty or default values. The company-flag defaults ("N", "P") hold until ExecutePrivate
		/// copies the real settings. Gx_time is captured here for S111's temporary image name.
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV440EmpImpFonte = "P";
			AV470ParFormatoV221 = "N";
			AV259ParEndDorraviaWeb = "";
			AV104EmpImpColCodigo = "N";
			AV108EmpImpIndFaturacao = "N";
			AV106EmpImpDesRecItens = "N";
			AV109EmpImpParceiro = "N";
			AV110EmpImpParSoftware = "";
			AV111EmpImpSitio = "";
			AV107EmpImpEmail = "";
			AV293SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
			AV166LblAdendaLinha1 = "";
			AV168LblAdendaLinha2 = "";
			AV468lblAdendaLinha3 = "";
			AV167LblAdendaLinha1Ing = "";
			AV169LblAdendaLinha2Ing = "";
			AV469LblAdendaLinha3Ing = "";
			AV170LblCabAdenda = "";
			AV165LblAdendaBoletaIng = "";
			AV15AdendaCollection = new GxSimpleCollection<string>();
			AV17AdendaImagemFilename = "";
			AV133imgAdenda = "";
			AV475Imgadenda_GXI = "";
			AV14Adenda = "";
			AV21AuxAdenda = "";
			AV369textosAdenda = new GxSimpleCollection<string>();
			AV31AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV428ValCabColunasAdenda = "";
			AV41CFEAdenda = "";
			AV16AdendaImagem = "";
			Gx_time = "";
			AV27auxErrorDsc = "";
			AV24AuxCFEAdenda = "";
			GXt_char1 = "";
			GXt_objcol_char2 = new GxSimpleCollection<string>();
			AV133imgAdenda = "";
			sImgUrl = "";
			AV430ValorColunasAdenda = "";
			AV90ConcatTitulos = "";
			AV89ConcatLinhaValores = "";
			AV300SDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV25AuxCFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
			AV42CFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
			AV86ColAdendaTitulo = "";
			AV119EspacamentoColunas = "";
			AV87ColAdendaValor = "";
			AV429ValorColAdenda = "";
			Gx_time = context.localUtil.Time( );
			Gx_time = context.localUtil.Time( );
		}

		private short AV79CFETipo ;
		private short AV243MaxCaracterLinhaItem ;
		private short AV245MaxLarguraAdendaImagem ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		private short AV253NroLinhasAdenda ;
		private short AV330TamanhoImagemAdenda ;
		/// <summary>
		/// Selects what S161 draws: 1 to 4 image sizes, 5 to 7 text-row styles, 8 column header, 9
		/// column values, 10 and 11 legend boxes.
		/// </summary>
		private short AV459PrintBlock ;
		private short AV240linhasQuebraAdenda ;
		/// <summary>
		/// Page number on which the last closing rule was drawn; ExecutePrivate compares it with
		/// Gx_page before adding a final rule.
		/// </summary>
		private short AV464PageLinFinal ;
		private short AV124ExisteTag ;
		private short AV26auxErrorCode ;
		private short AV266QtdCharPermitidos ;
		private short AV270QtdMaxColunas ;
		private short AV267QtdeColunasAdenda ;
		private short AV265QtdCharDisponiveis ;
		private short AV350TamanhoPrimColuna ;
		private short AV356TamanhoUltColuna ;
		private short AV19AdendaSeq ;
		private short AV271QtdMaxValAdenda ;
		private short AV93CountColuna ;
		private short AV307TamAdentaTitulo ;
		private short AV324TamanhoColuna ;
		private short AV246MetEspSobra ;
		private short AV257PadL ;
		private short AV136IndiceValor ;
		private short AV308TamAdentaValor ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int AV474GXV1 ;
		private int AV476GXV2 ;
		private int AV477GXV3 ;
		private int Gx_OldLine ;
		private int AV479GXV4 ;
		private int AV480GXV5 ;
		private int AV481GXV6 ;
		private int AV482GXV7 ;
		private int AV483GXV8 ;
		private int AV484GXV9 ;
		private int AV485GXV10 ;
		private long AV113EmpResNumero ;
		/// <summary>
		/// Running line count of the whole report, shared with the caller, rcfe011_folha and
		/// rcfe003_folha; it advances only for what is drawn.
		/// </summary>
		private decimal AV236linhas ;
		/// <summary>
		/// Total units the adenda needs, summed whether or not IsPrint is set and returned to the
		/// caller.
		/// </summary>
		private decimal AV462LinhasAdenda ;
		/// <summary>
		/// Units of the block about to be checked or printed; it is set before each S151, S131 or
		/// rcfe011_folha call.
		/// </summary>
		private decimal AV456QtdLinhas ;
		private string Gx_time ;
		private string GXt_char1 ;
		private string sImgUrl ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV460pIsNegrito ;
		private bool AV455IsNovaPagina ;
		private bool AV461IsImpAdenda ;
		private bool AV463IsPrint ;
		private bool AV144isFactura ;
		private bool AV159isTicket ;
		private bool AV154isRemito ;
		private bool AV155isResguardo ;
		private bool AV143isExportacion ;
		private bool AV139isCuentaAjena ;
		private bool AV137isBoleta ;
		private bool AV362TemIndFaturacao ;
		/// <summary>
		/// Set to false at the start of each S-routine; every caller checks it after the call and
		/// ends the run through cleanup when it is true.
		/// </summary>
		private bool returnInSub ;
		private bool AV467isIndFatEremEres ;
		private bool AV149isImprimindoAdenda ;
		private bool AV465isSoIndFat ;
		private bool AV150isNegrito ;
		private bool AV10isSublinhado ;
		private bool AV140isErrImpColunasAdenda ;
		private bool AV458IsItemVazio ;
		/// <summary>
		/// Answer from rcfe011_folha to whether the requested units still fit on the current page.
		/// </summary>
		private bool AV457IsVaiCaber ;
		private bool AV146isImprimeAdendaEmColunas ;
		private bool AV152isQtdMaxColunas ;
		private string AV41CFEAdenda ;
		private string AV16AdendaImagem ;
		private string AV24AuxCFEAdenda ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
		private string AV470ParFormatoV221 ;
		private string AV259ParEndDorraviaWeb ;
		private string AV104EmpImpColCodigo ;
		private string AV108EmpImpIndFaturacao ;
		private string AV106EmpImpDesRecItens ;
		private string AV109EmpImpParceiro ;
		private string AV110EmpImpParSoftware ;
		private string AV111EmpImpSitio ;
		private string AV107EmpImpEmail ;
		private string AV166LblAdendaLinha1 ;
		private string AV168LblAdendaLinha2 ;
		private string AV468lblAdendaLinha3 ;
		private string AV167LblAdendaLinha1Ing ;
		private string AV169LblAdendaLinha2Ing ;
		private string AV469LblAdendaLinha3Ing ;
		private string AV170LblCabAdenda ;
		private string AV165LblAdendaBoletaIng ;
		private string AV17AdendaImagemFilename ;
		private string AV475Imgadenda_GXI ;
		private string AV14Adenda ;
		private string AV21AuxAdenda ;
		private string AV428ValCabColunasAdenda ;
		private string AV27auxErrorDsc ;
		private string AV430ValorColunasAdenda ;
		private string AV90ConcatTitulos ;
		private string AV89ConcatLinhaValores ;
		private string AV86ColAdendaTitulo ;
		private string AV119EspacamentoColunas ;
		private string AV87ColAdendaValor ;
		private string AV429ValorColAdenda ;
		private string AV133imgAdenda ;
		private string Imgadenda ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		/// <summary>
		/// The fields named after parameters shadow them and are not the caller's variables;
		/// executeUdp uses aP12_LinhasAdenda as the out target of execute.
		/// </summary>
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTCFE001_ItensItem AV293SDTCFE001_Itens ;
		private GxSimpleCollection<string> AV15AdendaCollection ;
		private GxSimpleCollection<string> AV369textosAdenda ;
		private SdtSDTDatosAdenda AV31AuxSDTDatosAdenda ;
		private GxSimpleCollection<string> GXt_objcol_char2 ;
		private SdtSDTDatosAdenda AV300SDTDatosAdenda ;
		private SdtSDTDatosAdenda_CFEAdendaColItem AV25AuxCFEAdendaColItem ;
		private SdtSDTDatosAdenda_CFEAdendaColItem AV42CFEAdendaColItem ;
		private bool aP10_IsImpAdenda ;
		private decimal aP12_LinhasAdenda ;
	}

}
