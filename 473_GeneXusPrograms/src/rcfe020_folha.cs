/*
 * Draws the adenda section of a CFE sheet onto the current report page, or only counts the lines
 * it would take when AV463IsPrint is false. Each entry point copies the caller's page state
 * (Gx_line, Gx_page, AV236linhas, Gx_out) into fields and runs executePrivate. executePrivate
 * reads company print settings, picks legend labels from the CFE type and format, and parses the
 * adenda as free-text lines, an image, or a column table. Each piece is drawn through S151, which
 * asks rcfe011_folha whether it fits, breaks the page through S141 if not, then draws it with
 * S161. The updated page state and the accumulated line total are copied back to the caller.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Windows;
using com.genexus;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using GeneXus.Printer;
namespace GeneXus.Programs {
	/// <summary>
	/// A procedure class that keeps the caller's layout state and every working value in fields, so
	/// the S-routines share them instead of passing parameters; the fields are only valid between
	/// an entry point's copy-in and copy-out.
	/// </summary>
	public class rcfe020_folha : GXWinProcedure {
		/// <summary>
		/// Stand-alone constructor: it marks the instance as main and replaces the base context
		/// with a fresh GxContext, so cleanup will close that context's connections.
		/// </summary>
		public rcfe020_folha( int remoteHandle ,
		                      ModelContext context )
			:base(remoteHandle,context)
		{
			IsMain = true;
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( this.context);
			this.context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Parameterless stand-alone form, also used by executeSubmit to build the instance that
		/// runs on a pool thread.
		/// </summary>
		public rcfe020_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Embedded form: it reuses the caller's context and clears IsMain, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public rcfe020_folha( IGxContext context )
			:base(-1,null)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Embedded form that also forwards the remote handle and model context to the base class.
		/// </summary>
		public rcfe020_folha( IGxContext context ,
		                      int remoteHandle ,
		                      ModelContext modelContext )
			:base(remoteHandle,modelContext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. Inputs go into fields before initialize runs; initialize only
		/// resets working fields, so these values survive it. After executePrivate, the page
		/// position, page number, line count and SDT are written back, so the caller's next block
		/// continues where the adenda ended. aP10 and aP12 are outputs only.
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
			// The drawn flag and the line total always start from false and zero, whatever the
			// caller holds.
			this.AV461IsImpAdenda = false ;
			this.AV463IsPrint = aP11_IsPrint;
			this.AV462LinhasAdenda = 0 ;
			// Must run after the copy-in and before executePrivate; it builds the empty
			// collections and SDTs that S111 and S171 fill.
			initialize();
			executePrivate();
			// Copy-out of the shared layout state; without it the caller would redraw over the
			// adenda area.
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
		/// Same flow as execute, without the out parameter for the line total. The total is
		/// returned instead, so callers can run it with IsPrint false to measure the adenda height.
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
			executePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
			aP10_IsImpAdenda=this.AV461IsImpAdenda;
			// With no aP12 parameter here, this assignment goes to the class field of that name;
			// the value reaches the caller through the return below.
			aP12_LinhasAdenda=this.AV462LinhasAdenda;
			return AV462LinhasAdenda ;
		}

		/// <summary>
		/// Background entry point: it builds a separate instance, copies the inputs into it and
		/// queues its executePrivate on the thread pool. It returns before any drawing has
		/// happened.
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
			rcfe020_folha objrcfe020_folha;
			objrcfe020_folha = new rcfe020_folha();
			objrcfe020_folha.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe020_folha.AV138isCFEEntrada = aP1_isCFEEntrada;
			objrcfe020_folha.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			objrcfe020_folha.AV454TamanhoFonte = aP3_TamanhoFonte;
			objrcfe020_folha.AV460pIsNegrito = aP4_pIsNegrito;
			objrcfe020_folha.AV455IsNovaPagina = aP5_IsNovaPagina;
			objrcfe020_folha.AV236linhas = aP6_linhas;
			objrcfe020_folha.Gx_line = aP7_Gx_line;
			objrcfe020_folha.Gx_page = aP8_Gx_page;
			objrcfe020_folha.Gx_out = aP9_Gx_out;
			objrcfe020_folha.AV461IsImpAdenda = false ;
			objrcfe020_folha.AV463IsPrint = aP11_IsPrint;
			objrcfe020_folha.AV462LinhasAdenda = 0 ;
			// The new instance takes its submit configuration from this instance's context before
			// initialize runs.
			objrcfe020_folha.context.SetSubmitInitialConfig(context);
			objrcfe020_folha.initialize();
			// PropagateCulture wraps the callback so the pool thread formats text with the
			// caller's culture; the worker object travels as the state argument.
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objrcfe020_folha);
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
		/// Thread-pool callback: it runs executePrivate on the passed instance, writes any
		/// exception to the event log, then throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe020_folha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow. Settings and the adenda are parsed first, then the text or image part, then
		/// the column table or its error row, then the indicator legend, and finally a closing
		/// rule. Each routine call is followed by a returnInSub check, so any routine can end the
		/// run through cleanup.
		/// </summary>
		private void executePrivate( )
		{
			// Fallback geometry used until the printer is asked. A bottom margin of 6 gives 850 -
			// 6 = 844 usable units.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(850-M_bot);
			try
			{
				setContextReportHandler();
				// HRM0 compares Gx_line plus each block height against P_lines and uses M_top
				// times lineHeight as the start of every new page.
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top      = getPrinter().getM_top();
				M_bot      = getPrinter().getM_bot();

				AV462LinhasAdenda = 0 ;
				AV461IsImpAdenda = false ;
				// The CFE document travels inside the report SDT; its type code drives the label
				// choice below.
				AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
				AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
				AV440EmpImpFonte = AV454TamanhoFonte;
				// pnuc010 turns the CFE type code into the flags below. Of these, the branches
				// here read isBoleta, isRemito and isResguardo.
				new GeneXus.Programs.pnuc010(context, remoteHandle, jContext ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
				// A highlighted adenda uses taller rows, so the wrap width drops from 140 to 80
				// characters. The same width feeds the column sizing in S171.
				if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
				{
					AV243MaxCaracterLinhaItem = 80;
				}
				else
				{
					AV243MaxCaracterLinhaItem = 140;
				}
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
				// The company's font setting replaces the value taken from the TamanhoFonte
				// parameter at the start.
				AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
				AV362TemIndFaturacao = false;
				AV473GXV1 = 1;
				// Sets AV362TemIndFaturacao when the company prints indicators and at least one
				// item has a nonzero indicator. It stops at the first such item; when the company
				// flag is not "S", it scans every item without setting anything.
				while ( AV473GXV1 <= AV291SDTCFE001.gxTpr_Itens.Count )
				{
					AV293SDTCFE001_Itens = ((SdtSDTCFE001_ItensItem)AV291SDTCFE001.gxTpr_Itens.Item(AV473GXV1));
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( AV293SDTCFE001_Itens.gxTpr_Cfeiteindfaturacao != 0 ) )
					{
						AV362TemIndFaturacao = true;
						if (true) break;
					}
					AV473GXV1 = (int)(AV473GXV1+1);
				}
				// S111 must run before everything below. It fills AV15AdendaCollection,
				// AV17AdendaImagemFilename, AV146isImprimeAdendaEmColunas and
				// AV140isErrImpColunasAdenda, which all later branches read.
				S111 ();
				if (returnInSub) { cleanup(); return; }
				AV467isIndFatEremEres = false;
				// Legend text is chosen in this order: Boleta, then Remito or Resguardo, then the
				// general list. Format 4 adds English text and the "ADENDA/Comments" header. In
				// the Boleta branch without format 4, the English lines keep the empty values set
				// by initialize.
				if ( AV137isBoleta )
				{
					AV166LblAdendaLinha1 = "12- IVA en Suspenso, 13- Ítem vendido por un no contribuinte, 14- Ítem vendido por un contribuinte Monotributo,";
					AV168LblAdendaLinha2 = "15- Ítem vendido por un contribuinte IMEBA";
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						AV167LblAdendaLinha1Ing = "12- Suspended VAT, 13- Item sold by a non-taxpayer, 14- Item sold by a contributor Monotributo,";
						AV169LblAdendaLinha2Ing = "15- Item sold by an IMEBA contributor";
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
					if ( AV154isRemito || AV155isResguardo )
					{
						// Marks Remito and Resguardo documents, so that format 4 uses the two-line
						// legend block 11 instead of the four-line block 10.
						AV467isIndFatEremEres = true;
						if ( AV154isRemito )
						{
							if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
							{
								// For format 4, the English sentence goes into Linha2 and the Ing
								// fields stay empty, because block 11 draws only Linha1 and
								// Linha2.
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
						AV168LblAdendaLinha2 = "7- Servicio no Facturable negativo, 10- Exportación y Asimiladas, 11- Impuesto Percibido, 12- IVA en Suspenso";
						if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
						{
							AV167LblAdendaLinha1Ing = "1 - Not taxed, 2-  Minimum VAT, 3- Basic VAT, 4- VAT - Other Tax, 5- Free Delivery, 6- Not Billable Service,";
							AV169LblAdendaLinha2Ing = "7- Not Billable Service - Negative, 10 - Export and Deemed Export, 11- Tax Collected, 12- Suspended VAT";
							AV170LblCabAdenda = "ADENDA/Comments";
						}
						else
						{
							AV167LblAdendaLinha1Ing = "";
							AV169LblAdendaLinha2Ing = "";
							AV170LblCabAdenda = "ADENDA";
						}
					}
				}
				AV149isImprimindoAdenda = true;
				AV465isSoIndFat = false;
				AV253NroLinhasAdenda = 0;
				// Free-text lines and the image are both cleared by S111 in column mode, so this
				// branch only runs for plain or image adendas. S131 prints the header box first.
				if ( ( AV15AdendaCollection.Count >= 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
				{
					S131 ();
					if (returnInSub) { cleanup(); return; }
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
					{
						AV133imgAdenda = AV17AdendaImagemFilename;
						AV474Imgadenda_GXI = GXDbFile.PathToUrl( AV17AdendaImagemFilename);
						// The image height code from pcfe124 maps to lines at one line per 10
						// units: 300 gives 30 lines and block 1, 200 gives 20 and block 2, 100
						// gives 10 and block 3, 50 gives 5 and block 4. Any other code draws no
						// image.
						if ( AV330TamanhoImagemAdenda == 300 )
						{
							AV456QtdLinhas = 30;
							AV459PrintBlock = 1;
							S151 ();
							if (returnInSub) { cleanup(); return; }
						}
						else
						{
							if ( AV330TamanhoImagemAdenda == 200 )
							{
								AV456QtdLinhas = 20;
								AV459PrintBlock = 2;
								S151 ();
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								if ( AV330TamanhoImagemAdenda == 100 )
								{
									AV456QtdLinhas = 10;
									AV459PrintBlock = 3;
									S151 ();
									if (returnInSub) { cleanup(); return; }
								}
								else
								{
									if ( AV330TamanhoImagemAdenda == 50 )
									{
										AV456QtdLinhas = 5;
										AV459PrintBlock = 4;
										S151 ();
										if (returnInSub) { cleanup(); return; }
									}
								}
							}
						}
					}
					AV475GXV2 = 1;
					// Each adenda line may carry a [N] (bold) or [S] (underline) marker, checked
					// on the unmodified copy. [N] wins, so a line with both markers keeps its [S]
					// tags as literal text.
					while ( AV475GXV2 <= AV15AdendaCollection.Count )
					{
						AV14Adenda = AV15AdendaCollection.GetString(AV475GXV2);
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
						// pcfe027 is given the line and the width limit from
						// AV243MaxCaracterLinhaItem and returns the pieces in AV369textosAdenda;
						// each piece is printed as one row.
						new GeneXus.Programs.pcfe027(context, remoteHandle, jContext ).execute(  AV14Adenda,  AV243MaxCaracterLinhaItem, out  AV240linhasQuebraAdenda, out  AV369textosAdenda) ;
						AV476GXV3 = 1;
						while ( AV476GXV3 <= AV369textosAdenda.Count )
						{
							AV14Adenda = ((string)AV369textosAdenda.Item(AV476GXV3));
							// Newlines become spaces so that each piece draws on a single text
							// row.
							AV14Adenda = StringUtil.StringReplace( AV14Adenda, "\n", " ");
							// A row counts 2.5 lines when highlighted (a 25-unit row in 14 pt) and
							// 1.5 lines otherwise (a 15-unit row in 8 pt); S151 adds the value to
							// the total.
							if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
							{
								AV456QtdLinhas = (decimal)(2.5);
							}
							else
							{
								AV456QtdLinhas = (decimal)(1.5);
							}
							// Block 5 draws in Impact, block 6 in underlined Inconsolata, block 7
							// in plain Inconsolata.
							if ( AV150isNegrito )
							{
								AV459PrintBlock = 5;
								S151 ();
								if (returnInSub) { cleanup(); return; }
							}
							else
							{
								if ( AV10isSublinhado )
								{
									AV459PrintBlock = 6;
									S151 ();
									if (returnInSub) { cleanup(); return; }
								}
								else
								{
									AV459PrintBlock = 7;
									S151 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
							AV476GXV3 = (int)(AV476GXV3+1);
						}
						AV475GXV2 = (int)(AV475GXV2+1);
					}
				}
				else
				{
					// With no text or image, the header is still printed when only the indicator
					// legend will follow. AV465isSoIndFat makes S131 reserve room for the header
					// plus that legend.
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count <= 0 ) && AV362TemIndFaturacao )
					{
						AV465isSoIndFat = true;
						S131 ();
						if (returnInSub) { cleanup(); return; }
					}
				}
				// Valid column data: it reserves 5.5 or 4.5 lines for the header. If rcfe011_folha
				// treats the block as fitting, it draws a 10-unit gap and a 30-unit shaded header
				// box; otherwise S141 breaks the page and reprints the header itself.
				if ( ! AV140isErrImpColunasAdenda )
				{
					if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count > 0 )
					{
						if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
						{
							AV456QtdLinhas = (decimal)(5.5);
						}
						else
						{
							AV456QtdLinhas = (decimal)(4.5);
						}
						// The reserve is counted even when nothing is printed, so measuring runs
						// and printing runs give the same total.
						AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
						if ( AV463IsPrint )
						{
							HRM0( false, 0) ;
							new GeneXus.Programs.rcfe011_folha(context).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
							if ( AV457IsVaiCaber )
							{
								// The header advances the shared line count by 4, while 6.5 or 5.5
								// was reserved.
								AV236linhas = (decimal)(AV236linhas+4);
								HRM0( false, 10) ;
								Gx_OldLine = Gx_line;
								Gx_line += 10;
								HRM0( false, 30) ;
								getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
								getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 461, Gx_line+27, 1+256, 0, 0, 1) ;
								Gx_OldLine = Gx_line;
								Gx_line += 30;
							}
							else
							{
								S141 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						// S171 lays out and draws the column titles and value rows, then the
						// closing rule.
						S171 ();
						if (returnInSub) { cleanup(); return; }
					}
				}
				else
				{
					// Column mode whose XML failed validation or parsing: it prints the header,
					// then one 15-unit row holding the error message that S111 stored in
					// AV428ValCabColunasAdenda, then a closing rule.
					if ( AV146isImprimeAdendaEmColunas )
					{
						if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
						{
							AV456QtdLinhas = (decimal)(5.5);
						}
						else
						{
							AV456QtdLinhas = (decimal)(4.5);
						}
						AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
						if ( AV463IsPrint )
						{
							HRM0( false, 0) ;
							new GeneXus.Programs.rcfe011_folha(context).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
							if ( AV457IsVaiCaber )
							{
								AV236linhas = (decimal)(AV236linhas+4);
								HRM0( false, 10) ;
								Gx_OldLine = Gx_line;
								Gx_line += 10;
								HRM0( false, 30) ;
								getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
								getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 461, Gx_line+27, 1+256, 0, 0, 1) ;
								Gx_OldLine = Gx_line;
								Gx_line += 30;
							}
							else
							{
								S141 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						AV456QtdLinhas = (decimal)(1.5);
						AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
						if ( AV463IsPrint )
						{
							HRM0( false, 0) ;
							new GeneXus.Programs.rcfe011_folha(context).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
							if ( AV457IsVaiCaber )
							{
								AV236linhas = (decimal)(AV236linhas+1.5m);
								HRM0( false, 15) ;
								getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line += 15;
							}
							else
							{
								// After a page break the error row is drawn anyway, below the
								// header that S141 reprinted.
								S141 ();
								if (returnInSub) { cleanup(); return; }
								HRM0( false, 15) ;
								getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
								getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
								getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line += 15;
							}
						}
						// The closing rule counts 0.1 lines. AV464PageLinFinal records its page,
						// so the final check below does not draw a second rule on the same page.
						AV456QtdLinhas = (decimal)(0.1);
						AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
						if ( AV463IsPrint )
						{
							AV236linhas = (decimal)(AV236linhas+0.1m);
							AV464PageLinFinal = (short)(Gx_page);
							HRM0( false, 1) ;
							getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line += 1;
						}
					}
				}
				// Indicator legend after an existing adenda (text, image or columns). Format 4
				// uses the 55-unit four-line block 10 (5.5 lines), except Remito and Resguardo,
				// which use the 30-unit block 11 (3 lines). Other formats always use block 11.
				if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && AV362TemIndFaturacao && ( ( AV15AdendaCollection.Count >= 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) || AV146isImprimeAdendaEmColunas ) )
				{
					if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
					{
						if ( AV467isIndFatEremEres )
						{
							AV456QtdLinhas = 3;
							AV459PrintBlock = 11;
						}
						else
						{
							AV456QtdLinhas = (decimal)(5.5);
							AV459PrintBlock = 10;
						}
						S151 ();
						if (returnInSub) { cleanup(); return; }
					}
					else
					{
						AV456QtdLinhas = 3;
						AV459PrintBlock = 11;
						S151 ();
						if (returnInSub) { cleanup(); return; }
					}
				}
				else
				{
					// The same legend choice when there is no adenda at all. The header for this
					// case was printed earlier through the isSoIndFat branch.
					if ( ( StringUtil.StrCmp(AV108EmpImpIndFaturacao, "S") == 0 ) && AV362TemIndFaturacao && ( AV15AdendaCollection.Count == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
					{
						if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
						{
							if ( AV467isIndFatEremEres )
							{
								AV456QtdLinhas = 3;
								AV459PrintBlock = 11;
							}
							else
							{
								AV456QtdLinhas = (decimal)(5.5);
								AV459PrintBlock = 10;
							}
							S151 ();
							if (returnInSub) { cleanup(); return; }
						}
						else
						{
							AV456QtdLinhas = 3;
							AV459PrintBlock = 11;
							S151 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					else
					{
						// Text or image without a legend is closed by a 1-unit rule counting 0.1
						// lines. Here the shared line count grows even when not printing.
						if ( ( AV15AdendaCollection.Count >= 1 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV17AdendaImagemFilename)) )
						{
							AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1m);
							AV236linhas = (decimal)(AV236linhas+0.1m);
							if ( AV463IsPrint )
							{
								AV464PageLinFinal = (short)(Gx_page);
								HRM0( false, 1) ;
								getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
								Gx_OldLine = Gx_line;
								Gx_line += 1;
							}
						}
					}
				}
				// Runs only when S161 drew some block. It adds 0.1 to the total, and draws a rule
				// only if the current page differs from the page of the last recorded closing rule
				// (0 if none was recorded), so a block that ran onto a new page is closed there.
				if ( AV461IsImpAdenda )
				{
					AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1m);
					if ( AV463IsPrint && ( AV464PageLinFinal != Gx_page ) )
					{
						AV236linhas = (decimal)(AV236linhas+0.1m);
						HRM0( false, 1) ;
						getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line += 1;
					}
				}
				// A zero-height call still triggers any pending eject and syncs the printer's page
				// number before control returns.
				HRM0( false, 0) ;
			}
			catch(ProcessInterruptedException )
			{
			}
			finally
			{
			}
			cleanup();
		}

		/// <summary>
		/// Resets all adenda state and picks the mode from the raw adenda text. If it contains
		/// "CFEAdendaCol", pnuc233 parses it into column data and S121 validates it. Otherwise the
		/// image is extracted to a temp file and the text is split into lines.
		/// </summary>
		protected void S111( )
		{
			/* 'AJUSTARTAMANHOIMAGEMADENDA' Routine */
			AV330TamanhoImagemAdenda = 0;
			AV17AdendaImagemFilename = "";
			AV15AdendaCollection.Clear();
			AV31AuxSDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV140isErrImpColunasAdenda = false;
			AV146isImprimeAdendaEmColunas = false;
			AV41CFEAdenda = AV291SDTCFE001.gxTpr_Cfeadenda;
			AV124ExisteTag = 0;
			// StringSearch returns a 1-based position and 0 when the text is not found, so any
			// occurrence switches to column mode.
			if ( StringUtil.StringSearch( AV41CFEAdenda, "CFEAdendaCol", 1) > 0 )
			{
				AV146isImprimeAdendaEmColunas = true;
			}
			if ( AV146isImprimeAdendaEmColunas )
			{
				try
				{
					// A parse exception is caught below and sets the same error message as a
					// failed validation, so both cases print one error row.
					new GeneXus.Programs.pnuc233(context).execute( ref  AV41CFEAdenda, out  AV31AuxSDTDatosAdenda) ;
					S121 ();
					if (returnInSub) return;
					if ( AV140isErrImpColunasAdenda )
					{
						AV428ValCabColunasAdenda = "No fue posible exhibir los datos por que el XML tiene formato inválido.";
					}
				}
				catch ( Exception )
				{
					AV140isErrImpColunasAdenda = true;
					AV428ValCabColunasAdenda = "No fue posible exhibir los datos por que el XML tiene formato inválido.";
				}
			}
			else
			{
				AV16AdendaImagem = AV291SDTCFE001.gxTpr_Cfeadendaimagen;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16AdendaImagem)) )
				{
					// Temp name: directory + "Adenda" + time without colons + a random number from
					// 0 to 9999. For example, time 14:05:09 and random 0.1234 give
					// ...Adenda1405091234. Gx_time is captured in initialize.
					AV17AdendaImagemFilename = AV301SDTRepImpresa.gxTpr_Tempdiretorio + "Adenda" + StringUtil.StringReplace( Gx_time, ":", "") + StringUtil.Trim( StringUtil.Str( (decimal)(10000*NumberUtil.Random( )), 10, 0));
					new GeneXus.Programs.pcfe124(context).execute(  AV16AdendaImagem,  AV245MaxLarguraAdendaImagem, ref  AV17AdendaImagemFilename, out  AV330TamanhoImagemAdenda, out  AV26auxErrorCode, out  AV27auxErrorDsc) ;
					// Any nonzero error code clears the filename, so no image block is drawn and
					// the branch in executePrivate depends only on the text lines.
					if ( ! ( 0 == AV26auxErrorCode ) )
					{
						AV17AdendaImagemFilename = "";
					}
				}
				GXt_char1 = "";
				// pcfe128 returns a derived adenda text; when it comes back empty, the raw
				// Cfeadenda text is used instead.
				new GeneXus.Programs.pcfe128(context).execute(  AV291SDTCFE001.gxTpr_Cfeadenda, out  AV24AuxCFEAdenda, out  GXt_char1) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24AuxCFEAdenda)) )
				{
					AV24AuxCFEAdenda = AV291SDTCFE001.gxTpr_Cfeadenda;
				}
				GXt_objcol_char2 = AV15AdendaCollection;
				// pcfe070 turns the adenda text into the string collection that the print loop
				// reads one entry per line.
				new GeneXus.Programs.pcfe070(context).execute(  AV24AuxCFEAdenda, out  GXt_objcol_char2) ;
				AV15AdendaCollection = GXt_objcol_char2;
			}
		}

		/// <summary>
		/// Reserves room for the adenda header. In the indicator-only case it reserves 8.5 lines
		/// (format 4) or 6 and clears the flag; otherwise 5.5 if highlighted, else 4.5. One line is
		/// then added, so with highlighting 5.5 + 1 = 6.5 is counted.
		/// </summary>
		protected void S131( )
		{
			/* 'IMPRIMEADENDATITULOECABCOLUNAS' Routine */
			if ( AV465isSoIndFat )
			{
				if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
				{
					AV456QtdLinhas = (decimal)(8.5);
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
					AV456QtdLinhas = (decimal)(5.5);
				}
				else
				{
					AV456QtdLinhas = (decimal)(4.5);
				}
			}
			AV456QtdLinhas = (decimal)(AV456QtdLinhas+1);
			AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+AV456QtdLinhas);
			if ( AV463IsPrint )
			{
				HRM0( false, 0) ;
				// rcfe011_folha receives the page state by ref and sets AV457IsVaiCaber. True
				// leads to drawing the header here; false leads to S141.
				new GeneXus.Programs.rcfe011_folha(context).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
				if ( AV457IsVaiCaber )
				{
					AV236linhas = (decimal)(AV236linhas+4);
					HRM0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line += 10;
					HRM0( false, 30) ;
					// Shaded box from x 6 to 791 over 30 units, with the label centered between x
					// 335 and 461 in Impact 14.
					getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0);
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV170LblCabAdenda, "")), 335, Gx_line+2, 461, Gx_line+27, 1+256, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line += 30;
				}
				else
				{
					// S141 calls S131 again after starting the new page. This recursion ends once
					// rcfe011_folha reports the header fits.
					S141 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Checks that the pending block (AV456QtdLinhas) fits before it is drawn. If it does not,
		/// the current box is closed with a rule, its page is recorded and S141 starts a new page.
		/// The lines are then added to the total, and the block is drawn only when printing, so
		/// measuring runs just accumulate.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDAIMPRIMEBLOCO' Routine */
			if ( AV463IsPrint )
			{
				HRM0( false, 0) ;
				new GeneXus.Programs.rcfe011_folha(context).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
				if ( ! AV457IsVaiCaber )
				{
					// The 0.1-line closing rule marks the end of the bordered area on the page
					// being left.
					AV236linhas = (decimal)(AV236linhas+0.1m);
					AV464PageLinFinal = (short)(Gx_page);
					HRM0( false, 1) ;
					getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line += 1;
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
		/// Draws the block chosen by AV459PrintBlock at Gx_line and advances Gx_line by its height.
		/// Every case calls HRM0 with that height first, so a block that would pass P_lines starts
		/// on a new page. Values outside 1–11 draw nothing, but still set the drawn flag and add
		/// the lines.
		/// </summary>
		protected void S161( )
		{
			/* 'IMPRIMEBLOCO' Routine */
			AV461IsImpAdenda = true;
			// The shared line count grows by the block's reserved lines before drawing, matching
			// the total that S151 adds.
			AV236linhas = (decimal)(AV236linhas+AV456QtdLinhas);
			if ( AV459PrintBlock == 1 )
			{
				// Blocks 1 to 4 draw the adenda image at 300, 200, 100 or 50 units high, between
				// vertical borders at x 6 and 791, with the bitmap from x 7 to 790.
				HRM0( false, 300) ;
				getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+300, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+300, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawBitMap(AV133imgAdenda, 7, Gx_line, 790, Gx_line+300) ;
				Gx_OldLine = Gx_line;
				Gx_line += 300;
			}
			else
			{
				if ( AV459PrintBlock == 2 )
				{
					HRM0( false, 200) ;
					getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+200, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+200, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawBitMap(AV133imgAdenda, 7, Gx_line, 790, Gx_line+200) ;
					Gx_OldLine = Gx_line;
					Gx_line += 200;
				}
				else
				{
					if ( AV459PrintBlock == 3 )
					{
						HRM0( false, 100) ;
						getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+100, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+100, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawBitMap(AV133imgAdenda, 7, Gx_line, 790, Gx_line+100) ;
						Gx_OldLine = Gx_line;
						Gx_line += 100;
					}
					else
					{
						if ( AV459PrintBlock == 4 )
						{
							HRM0( false, 50) ;
							getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+50, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+50, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawBitMap(AV133imgAdenda, 7, Gx_line, 790, Gx_line+50) ;
							Gx_OldLine = Gx_line;
							Gx_line += 50;
						}
						else
						{
							// Blocks 5 to 7 draw one text row. A highlighted adenda gets a 25-unit
							// row in 14 pt, offset 2 units down; otherwise a 15-unit row in 8 pt.
							if ( AV459PrintBlock == 5 )
							{
								if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
								{
									HRM0( false, 25) ;
									getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+25, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line += 25;
								}
								else
								{
									HRM0( false, 15) ;
									getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
									getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
									getPrinter().GxAttris("Impact", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
									getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
									Gx_OldLine = Gx_line;
									Gx_line += 15;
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
										getPrinter().GxAttris("Inconsolata", 14, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line += 25;
									}
									else
									{
										HRM0( false, 15) ;
										getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
										getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
										getPrinter().GxAttris("Inconsolata", 8, false, false, true, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
										getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
										Gx_OldLine = Gx_line;
										Gx_line += 15;
									}
								}
								else
								{
									if ( AV459PrintBlock == 7 )
									{
										if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdestacaradenda, "S") == 0 )
										{
											HRM0( false, 25) ;
											getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+25, 1, 0, 0, 0, 0) ;
											getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+25, 1, 0, 0, 0, 0) ;
											getPrinter().GxAttris("Inconsolata", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line+2, 789, Gx_line+23, 0, 0, 0, 0) ;
											Gx_OldLine = Gx_line;
											Gx_line += 25;
										}
										else
										{
											HRM0( false, 15) ;
											getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
											getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
											getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV14Adenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
											Gx_OldLine = Gx_line;
											Gx_line += 15;
										}
									}
									else
									{
										// Block 8 draws the column title line built by S171 (or
										// the XML error text); block 9 draws the current row of
										// column values.
										if ( AV459PrintBlock == 8 )
										{
											HRM0( false, 15) ;
											getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
											getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
											getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
											getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV428ValCabColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
											Gx_OldLine = Gx_line;
											Gx_line += 15;
										}
										else
										{
											if ( AV459PrintBlock == 9 )
											{
												HRM0( false, 15) ;
												getPrinter().GxDrawLine(791, Gx_line, 791, Gx_line+15, 1, 0, 0, 0, 0) ;
												getPrinter().GxDrawLine(6, Gx_line, 6, Gx_line+15, 1, 0, 0, 0, 0) ;
												getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
												getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV430ValorColunasAdenda, "")), 9, Gx_line, 789, Gx_line+14, 0, 0, 0, 0) ;
												Gx_OldLine = Gx_line;
												Gx_line += 15;
											}
											else
											{
												if ( AV459PrintBlock == 10 )
												{
													// Block 10 boxes four legend lines in 55 units:
													// Spanish at offsets 1 and 12, English at 28 and 40,
													// centered within x 100 to 726 or 125 to 699.
													HRM0( false, 55) ;
													getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+55, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
													getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV169LblAdendaLinha2Ing, "")), 125, Gx_line+40, 699, Gx_line+54, 1+256, 0, 0, 1) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV167LblAdendaLinha1Ing, "")), 100, Gx_line+28, 726, Gx_line+42, 1+256, 0, 0, 1) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV166LblAdendaLinha1, "")), 100, Gx_line+1, 726, Gx_line+15, 1+256, 0, 0, 1) ;
													getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV168LblAdendaLinha2, "")), 125, Gx_line+12, 699, Gx_line+26, 1+256, 0, 0, 1) ;
													Gx_OldLine = Gx_line;
													Gx_line += 55;
												}
												else
												{
													if ( AV459PrintBlock == 11 )
													{
														// Block 11 boxes the two Spanish legend lines in 30
														// units, at offsets 1 and 15.
														HRM0( false, 30) ;
														getPrinter().GxDrawRect(6, Gx_line, 791, Gx_line+30, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0);
														getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
														getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV168LblAdendaLinha2, "")), 125, Gx_line+15, 699, Gx_line+29, 1+256, 0, 0, 1) ;
														getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV166LblAdendaLinha1, "")), 100, Gx_line+1, 726, Gx_line+15, 1+256, 0, 0, 1) ;
														Gx_OldLine = Gx_line;
														Gx_line += 30;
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
		/// Page break. It keeps asking rcfe011_folha whether one more line fits and, while it does,
		/// moves down 10 units, so the rest of the page is left blank. It then adds 112 to the line
		/// count, runs rcfe003_folha with the shared page state, and reprints the adenda header
		/// through S131.
		/// </summary>
		protected void S141( )
		{
			/* 'PULARPAGINA' Routine */
			AV457IsVaiCaber = true;
			// The loop ends only when rcfe011_folha reports that a single line no longer fits.
			while ( AV457IsVaiCaber )
			{
				AV456QtdLinhas = (decimal)(1);
				HRM0( false, 0) ;
				new GeneXus.Programs.rcfe011_folha(context).execute( ref  AV301SDTRepImpresa,  AV456QtdLinhas,  AV458IsItemVazio,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out, out  AV457IsVaiCaber) ;
				if ( AV457IsVaiCaber )
				{
					AV236linhas = (decimal)(AV236linhas+1);
					HRM0( false, 10) ;
					Gx_OldLine = Gx_line;
					Gx_line += 10;
				}
			}
			AV236linhas = (decimal)(AV236linhas+112);
			HRM0( false, 0) ;
			new GeneXus.Programs.rcfe003_folha(context).execute( ref  AV301SDTRepImpresa,  AV138isCFEEntrada,  AV151isPreVisualizacao,  AV454TamanhoFonte,  AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
			S131 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Builds fixed-width text lines for the column table. Column widths come from the wrap
		/// width: each column costs 4 separator characters, the first columns share the rest evenly
		/// and the last takes the remainder. With a width of 140 and 3 columns: 140 - 12 = 128,
		/// first columns 42, last 128 - 84 = 44.
		/// </summary>
		protected void S171( )
		{
			/* 'ARRUMARCOLUNASADENDA' Routine */
			AV90ConcatTitulos = "";
			AV89ConcatLinhaValores = "";
			AV266QtdCharPermitidos = 12;
			AV270QtdMaxColunas = 9;
			AV267QtdeColunasAdenda = 0;
			AV267QtdeColunasAdenda = (short)(AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count);
			AV265QtdCharDisponiveis = (short)(AV243MaxCaracterLinhaItem-AV267QtdeColunasAdenda*4);
			AV350TamanhoPrimColuna = (short)(NumberUtil.Int((long)(AV265QtdCharDisponiveis/ (decimal)(AV267QtdeColunasAdenda))));
			if ( AV267QtdeColunasAdenda == 1 )
			{
				AV356TamanhoUltColuna = AV350TamanhoPrimColuna;
			}
			else
			{
				AV356TamanhoUltColuna = (short)(AV265QtdCharDisponiveis-AV350TamanhoPrimColuna*(AV267QtdeColunasAdenda-1));
			}
			AV152isQtdMaxColunas = false;
			// With the maximum of 9 columns, every column is fixed at 12 characters and the
			// two-space left indent is dropped further down.
			if ( AV267QtdeColunasAdenda == AV270QtdMaxColunas )
			{
				AV350TamanhoPrimColuna = 12;
				AV356TamanhoUltColuna = 12;
				AV152isQtdMaxColunas = true;
			}
			AV19AdendaSeq = 0;
			AV300SDTDatosAdenda = new SdtSDTDatosAdenda(context);
			// Reorders columns by sequence number, looking up values 1 through count + 1 in turn.
			// For each value only the first matching column is taken, so duplicate sequence
			// numbers keep one column and numbers outside that range are dropped. Each kept column
			// also records its value count.
			while ( AV19AdendaSeq <= AV267QtdeColunasAdenda )
			{
				AV19AdendaSeq = (short)(AV19AdendaSeq+1);
				AV478GXV4 = 1;
				while ( AV478GXV4 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV478GXV4));
					if ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq == AV19AdendaSeq )
					{
						AV25AuxCFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor = (short)(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count);
						AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Add(AV25AuxCFEAdendaColItem, 0);
						if (true) break;
					}
					AV478GXV4 = (int)(AV478GXV4+1);
				}
			}
			AV271QtdMaxValAdenda = 0;
			AV479GXV5 = 1;
			// The longest column sets how many value rows are printed; shorter columns get blank
			// cells.
			while ( AV479GXV5 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
			{
				AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV479GXV5));
				if ( AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor > AV271QtdMaxValAdenda )
				{
					AV271QtdMaxValAdenda = AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor;
				}
				AV479GXV5 = (int)(AV479GXV5+1);
			}
			AV93CountColuna = 1;
			AV480GXV6 = 1;
			while ( AV480GXV6 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
			{
				AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV480GXV6));
				AV86ColAdendaTitulo = StringUtil.Trim( AV42CFEAdendaColItem.gxTpr_Cfeadendacoldesc);
				AV307TamAdentaTitulo = (short)(StringUtil.Len( AV86ColAdendaTitulo));
				// Titles are cut to 12 characters.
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
				// Titles are centered. For a 42-wide column and the 5-character title "Total": (42
				// - 5) / 2 = 18.5 truncates to 18. An odd length adds one, so PadL to 5 + 19 = 24
				// and PadR to 42 give 19 spaces left and 18 right. Even lengths split evenly.
				AV246MetEspSobra = (short)((decimal)(AV324TamanhoColuna-AV307TamAdentaTitulo)/ (decimal)(2));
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
				// Every column except the last is followed by "  | "; the last by four spaces, so
				// every line has the same length.
				AV90ConcatTitulos = AV90ConcatTitulos + AV86ColAdendaTitulo + AV119EspacamentoColunas;
				AV93CountColuna = (short)(AV93CountColuna+1);
				AV480GXV6 = (int)(AV480GXV6+1);
			}
			AV428ValCabColunasAdenda = "";
			if ( ! AV152isQtdMaxColunas )
			{
				AV428ValCabColunasAdenda = "  ";
			}
			AV428ValCabColunasAdenda = AV428ValCabColunasAdenda + AV90ConcatTitulos;
			AV456QtdLinhas = (decimal)(1.5);
			AV459PrintBlock = 8;
			// Drawn as block 8 at 1.5 lines, through S151, so it may trigger a page break first.
			S151 ();
			if (returnInSub) return;
			AV136IndiceValor = 1;
			// One printed row per value index. Cells are cut to 12 characters; alignment "D"
			// right-aligns with PadL, any other value left-aligns. Missing values become blank
			// padding of the column width.
			while ( AV136IndiceValor <= AV271QtdMaxValAdenda )
			{
				AV89ConcatLinhaValores = "";
				AV93CountColuna = 1;
				AV481GXV7 = 1;
				while ( AV481GXV7 <= AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV42CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV300SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV481GXV7));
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
					if ( AV136IndiceValor <= AV42CFEAdendaColItem.gxTpr_Qtdcfeadendacolvalor )
					{
						AV87ColAdendaValor = ((string)AV42CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item((int)(AV136IndiceValor)));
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
					AV89ConcatLinhaValores = AV89ConcatLinhaValores + AV87ColAdendaValor + AV119EspacamentoColunas;
					AV93CountColuna = (short)(AV93CountColuna+1);
					AV481GXV7 = (int)(AV481GXV7+1);
				}
				AV430ValorColunasAdenda = "";
				if ( ! AV152isQtdMaxColunas )
				{
					AV430ValorColunasAdenda = "  ";
				}
				AV430ValorColunasAdenda = AV430ValorColunasAdenda + AV89ConcatLinhaValores;
				AV456QtdLinhas = (decimal)(1.5);
				AV459PrintBlock = 9;
				S151 ();
				if (returnInSub) return;
				AV136IndiceValor = (short)(AV136IndiceValor+1);
			}
			// After the last value row, a 0.1-line closing rule is counted, and when printing it
			// is drawn with its page recorded.
			AV462LinhasAdenda = (decimal)(AV462LinhasAdenda+0.1m);
			if ( AV463IsPrint )
			{
				AV236linhas = (decimal)(AV236linhas+0.1m);
				AV464PageLinFinal = (short)(Gx_page);
				HRM0( false, 1) ;
				getPrinter().GxDrawLine(6, Gx_line, 791, Gx_line, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line += 1;
			}
		}

		/// <summary>
		/// Validates the parsed columns and only ever sets the error flag; all checks run. An error
		/// comes from: no columns, more than 9 columns, a sequence of 0 or outside 0–9, a blank
		/// title or one longer than 12 after trimming, an alignment other than "I", "D" or blank,
		/// or any value longer than 12 characters.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIQUECFEADENDACOL' Routine */
			if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count == 0 )
			{
				AV140isErrImpColunasAdenda = true;
			}
			AV482GXV8 = 1;
			while ( AV482GXV8 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
			{
				AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV482GXV8));
				if ( 0 == AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq )
				{
					AV140isErrImpColunasAdenda = true;
				}
				if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacoldesc))) )
				{
					AV140isErrImpColunasAdenda = true;
				}
				AV482GXV8 = (int)(AV482GXV8+1);
			}
			if ( AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count > 9 )
			{
				AV140isErrImpColunasAdenda = true;
			}
			AV483GXV9 = 1;
			while ( AV483GXV9 <= AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Count )
			{
				AV25AuxCFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV31AuxSDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV483GXV9));
				if ( ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq < 0 ) || ( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolseq > 9 ) )
				{
					AV140isErrImpColunasAdenda = true;
				}
				if ( StringUtil.Len( StringUtil.Trim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacoldesc)) > 12 )
				{
					AV140isErrImpColunasAdenda = true;
				}
				if ( ( StringUtil.StrCmp(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin, "I") != 0 ) && ( StringUtil.StrCmp(AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolalin)) )
				{
					AV140isErrImpColunasAdenda = true;
				}
				AV484GXV10 = 1;
				while ( AV484GXV10 <= AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count )
				{
					AV429ValorColAdenda = ((string)AV25AuxCFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item(AV484GXV10));
					if ( StringUtil.Len( AV429ValorColAdenda) > 12 )
					{
						AV140isErrImpColunasAdenda = true;
					}
					AV484GXV10 = (int)(AV484GXV10+1);
				}
				AV483GXV9 = (int)(AV483GXV9+1);
			}
		}

		/// <summary>
		/// Page control before drawing Inc units. If Gx_line + Inc would pass P_lines, it ends the
		/// current page (only when Gx_page &gt; 0), starts the next one at M_top times lineHeight
		/// and increments Gx_page. A block ending exactly on P_lines stays on the page. Example:
		/// P_lines 844, Gx_line 830, Inc 25 gives 855, so a new page starts.
		/// </summary>
		protected void HRM0( bool bFoot ,
		                     int Inc )
		{
			while ( ( ToSkip > 0 ) || ( ( Gx_line + Inc ) > P_lines ) )
			{
				if ( ( Gx_line + Inc ) >= P_lines )
				{
					/* Eject */
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						// Every call in this procedure passes false, so the early return after
						// ending a page never happens here.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page++;
					Gx_line += M_top*lineHeight;
					getPrinter().GxStartPage() ;
					break;
				}
				// Without an eject, pending ToSkip units are consumed one at a time by moving
				// Gx_line down.
				PrtOffset = 0;
				Gx_line++;
				ToSkip--;
			}
			// The printer's page number always follows Gx_page, including pages started by
			// rcfe003_folha or rcfe011_folha through the shared ref state.
			getPrinter().setPage(Gx_page) ;
		}

		/// <summary>
		/// Reports the report-viewer DLL output type to the base printing framework.
		/// </summary>
		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Closes the connections only for a stand-alone instance, so an embedded call leaves the
		/// caller's context open, then exits the application.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working fields before each run. The company print flags default to "N" and the
		/// font to "P" until executePrivate reads the real settings. Gx_time is captured here for
		/// the temp image name in S111.
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV440EmpImpFonte = "P";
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
			AV167LblAdendaLinha1Ing = "";
			AV169LblAdendaLinha2Ing = "";
			AV170LblCabAdenda = "";
			AV165LblAdendaBoletaIng = "";
			AV15AdendaCollection = new GxSimpleCollection<string>();
			AV17AdendaImagemFilename = "";
			AV133imgAdenda = "";
			AV474Imgadenda_GXI = "";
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
			context.Gx_err = 0;
		}

		private short AV79CFETipo ;
		private short AV243MaxCaracterLinhaItem ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		private short AV253NroLinhasAdenda ;
		/// <summary>
		/// Height code returned by pcfe124; only 300, 200, 100 and 50 lead to an image block.
		/// </summary>
		private short AV330TamanhoImagemAdenda ;
		/// <summary>
		/// Block selector read by S161: 1–4 image sizes, 5–7 text styles, 8 column titles, 9 column
		/// values, 10 and 11 legends.
		/// </summary>
		private short AV459PrintBlock ;
		private short AV240linhasQuebraAdenda ;
		/// <summary>
		/// Page on which a closing rule was last recorded. The final check in executePrivate
		/// compares it with Gx_page.
		/// </summary>
		private short AV464PageLinFinal ;
		private short AV124ExisteTag ;
		private short AV245MaxLarguraAdendaImagem ;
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
		/// <summary>
		/// Current vertical position on the page, in report units. It is shared by ref with
		/// rcfe011_folha and rcfe003_folha and compared against P_lines in HRM0.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		/// <summary>
		/// Pending blank units that HRM0 consumes before honoring a new block.
		/// </summary>
		private int ToSkip ;
		private int PrtOffset ;
		private int AV473GXV1 ;
		private int AV475GXV2 ;
		private int AV476GXV3 ;
		private int Gx_OldLine ;
		private int AV478GXV4 ;
		private int AV479GXV5 ;
		private int AV480GXV6 ;
		private int AV481GXV7 ;
		private int AV482GXV8 ;
		private int AV483GXV9 ;
		private int AV484GXV10 ;
		private long AV113EmpResNumero ;
		/// <summary>
		/// Running line count shared with the caller and the other sheet procedures; header, rule
		/// and page-break steps add to it even when the reserve differs.
		/// </summary>
		private decimal AV236linhas ;
		/// <summary>
		/// Total lines the adenda takes, returned to the caller; it is computed the same way
		/// whether or not anything is drawn.
		/// </summary>
		private decimal AV462LinhasAdenda ;
		/// <summary>
		/// Lines reserved by the next block. It must be set before each S151, S131 or rcfe011_folha
		/// call, because they all read it.
		/// </summary>
		private decimal AV456QtdLinhas ;
		private string Gx_time ;
		private string GXt_char1 ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV460pIsNegrito ;
		private bool AV455IsNovaPagina ;
		private bool AV463IsPrint ;
		/// <summary>
		/// Set by S161 whenever any block is drawn; it decides the final closing rule and is
		/// returned as aP10.
		/// </summary>
		private bool AV461IsImpAdenda ;
		private bool AV144isFactura ;
		private bool AV159isTicket ;
		private bool AV154isRemito ;
		private bool AV155isResguardo ;
		private bool AV143isExportacion ;
		private bool AV139isCuentaAjena ;
		private bool AV137isBoleta ;
		private bool AV362TemIndFaturacao ;
		/// <summary>
		/// Checked after every routine call; when true, the run stops through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool AV467isIndFatEremEres ;
		private bool AV149isImprimindoAdenda ;
		private bool AV465isSoIndFat ;
		private bool AV150isNegrito ;
		private bool AV10isSublinhado ;
		/// <summary>
		/// Set by S121 or by a parse exception in S111; it switches executePrivate to the error-row
		/// path.
		/// </summary>
		private bool AV140isErrImpColunasAdenda ;
		private bool AV458IsItemVazio ;
		/// <summary>
		/// Set by rcfe011_folha and read as whether the pending block fits on the current page.
		/// </summary>
		private bool AV457IsVaiCaber ;
		/// <summary>
		/// True when the raw adenda contains the column tag; in that case the text and image state
		/// stay empty.
		/// </summary>
		private bool AV146isImprimeAdendaEmColunas ;
		/// <summary>
		/// True when exactly 9 columns are laid out; it removes the two-space indent from the title
		/// and value lines.
		/// </summary>
		private bool AV152isQtdMaxColunas ;
		private string AV41CFEAdenda ;
		private string AV16AdendaImagem ;
		private string AV24AuxCFEAdenda ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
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
		private string AV167LblAdendaLinha1Ing ;
		private string AV169LblAdendaLinha2Ing ;
		private string AV170LblCabAdenda ;
		private string AV165LblAdendaBoletaIng ;
		private string AV17AdendaImagemFilename ;
		private string AV474Imgadenda_GXI ;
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
		[ObjectCollection(ItemType=typeof( string ))]
		private GxSimpleCollection<string> AV15AdendaCollection ;
		[ObjectCollection(ItemType=typeof( string ))]
		private GxSimpleCollection<string> GXt_objcol_char2 ;
		[ObjectCollection(ItemType=typeof( string ))]
		private GxSimpleCollection<string> AV369textosAdenda ;
		/// <summary>
		/// Columns as parsed from the XML, in source order.
		/// </summary>
		private SdtSDTDatosAdenda AV31AuxSDTDatosAdenda ;
		/// <summary>
		/// Columns reordered by sequence number in S171, and the source of the title and value
		/// rows.
		/// </summary>
		private SdtSDTDatosAdenda AV300SDTDatosAdenda ;
		private SdtSDTDatosAdenda_CFEAdendaColItem AV25AuxCFEAdendaColItem ;
		private SdtSDTDatosAdenda_CFEAdendaColItem AV42CFEAdendaColItem ;
		private SdtSDTCFE001 AV291SDTCFE001 ;
		private SdtSDTCFE001_ItensItem AV293SDTCFE001_Itens ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private bool aP10_IsImpAdenda ;
		private decimal aP12_LinhasAdenda ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
	}

}
