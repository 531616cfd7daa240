/*
 * Prints the totals block of an electronic invoice receipt onto a narrow report page that it
 * shares with a caller, starting from the caller's line and page counters. ExecutePrivate reads
 * the CFE data and the company's print options from the SDTRepImpresa argument and formats the
 * amounts. It then gathers labelled total lines into a collection through S121, in a fixed order
 * that the company options can rearrange or drop. Next it draws each gathered line, followed by a
 * TOTAL line, an optional cash and change block, and a separator. Before each drawing step it
 * calls HU20, which advances Gx_line or starts a new page when the requested height does not fit,
 * and the updated Gx_line and Gx_page go back to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class rcfe008_rolo110 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context, loads the data stores and marks itself
		/// main, so cleanup also closes the connections this instance opened.
		/// </summary>
		public rcfe008_rolo110( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it reuses the caller's context, and IsMain stays false so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public rcfe008_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the ref arguments into fields, resets working state through initialize, runs the
		/// report, then writes the fields back. The caller thus sees the line and page reached
		/// after the totals and can keep printing below them.
		/// </summary>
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

		/// <summary>
		/// Variant that returns the output string instead of taking it as a ref argument; it runs
		/// execute with all four values.
		/// </summary>
		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
								  ref int aP1_Gx_line ,
								  ref int aP2_Gx_page )
		{
			execute(ref aP0_SDTRepImpresa, ref aP1_Gx_line, ref aP2_Gx_page, ref aP3_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Does the same field copy in and out as execute, but the run goes through the base
		/// procedure's SubmitImpl rather than calling initialize and ExecutePrivate directly.
		/// </summary>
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
			// Defaults to a 66-line page with 6 bottom margin lines, which gives P_lines 60. These
			// values apply only until the printer's values below replace them.
			M_top = 0 ;
			M_bot = 6 ;
			P_lines = (int)(66-M_bot) ;
			try
			{
				setContextReportHandler();
				// The printer's page length, line height and margins override the defaults, so
				// every later fit check in HU20 uses the printer's measures.
				P_lines = (int)(getPrinter().getPageLines());
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top();
				M_bot = getPrinter().getM_bot();
				// Reads the CFE and the company's print options from the argument once. Further
				// on, the options are compared as single-letter strings against "S", "N" or "P".
				AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
				AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
				AV185EmpImpFormatoDecimales = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpformatodecimales;
				AV186EmpImpSinalDescRec = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsinaldescrec;
				AV188EmpImpIndFaturacaoNoFacturable = AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacaonofacturable;
				// Fills the document type flags from the CFE type; this procedure reads only
				// isRemito and isExportacion, for the rule that hides the totals.
				new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
				GXt_char1 = AV133SimboloMoeda;
				// Gets the text placed before each money value; the peso total is the exception
				// and always gets "$".
				new pcfe125(context ).execute(  AV124SDTCFE001.gxTpr_Cfetottipmoeda, out  GXt_char1) ;
				AV133SimboloMoeda = GXt_char1;
				// Each amount is formatted with thousands separators and two decimals, trimmed,
				// passed through S111 for the company's decimal style, then prefixed. For example,
				// 1234.5 becomes "1,234.50", then "1.234,50" under style "P", and finally the
				// symbol followed by that text.
				AV184ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfetotmntpagar, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
				// The prefix is added only after S111 has run, so the symbol text never goes
				// through the separator swap.
				AV47CFETotMntPagarStr = AV133SimboloMoeda+AV184ValorStrAux;
				AV184ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfeefectivo, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
				AV23CFEEfectivoStr = AV133SimboloMoeda+AV184ValorStrAux;
				AV184ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfepesototal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
				// The peso total always uses "$" instead of the document's currency prefix.
				AV39CFEPesoTotalStr = "$"+AV184ValorStrAux;
				AV184ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV124SDTCFE001.gxTpr_Cfecambio, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				S111 ();
				if (returnInSub)
				{
					cleanup();
					if (true) return;
				}
				AV19CambioValorStr = AV133SimboloMoeda+AV184ValorStrAux;
				// The total lines are left out for a document that is both remito and export when
				// the operation type is 2 or the omit-price flag is "S"; the same test also hides
				// the TOTAL block further down. Otherwise everything below runs.
				if ( ! ( AV84isRemito && AV79isExportacion && ( ( AV124SDTCFE001.gxTpr_Cfetpooperacion == 2 ) || ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfeomitirseprecio, "S") == 0 ) ) ) )
				{
					// Working item: each step fills it with a label and an amount before S121
					// appends it.
					AV131SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
					// With subtotal option "S", the CFE subtotals come first. With "N" they are
					// added after the no-facturable lines instead, and with any other value they
					// are not printed at all.
					if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110, "S") == 0 )
					{
						AV192GXV1 = 1;
						while ( AV192GXV1 <= AV124SDTCFE001.gxTpr_Subtot.Count )
						{
							AV128SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV124SDTCFE001.gxTpr_Subtot.Item(AV192GXV1));
							AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV128SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV128SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							S121 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
							AV192GXV1 = (int)(AV192GXV1+1);
						}
					}
					// The group flags start false and only the scan below sets them, so per-group
					// discount and surcharge lines appear only when the discount option is "S".
					AV176isTemIVABasica = false;
					AV177isTemIVAMinima = false;
					AV178isTemIVAOutra = false;
					AV179isTemMntExportacao = false;
					AV180isTemNaoGravado = false;
					AV181isTemImpPercebido = false;
					AV182isTemIVASuspenso = false;
					AV183isTemNaoFaturavel = false;
					// Marks which indicator groups have at least one discount or surcharge entry.
					// Indicators 1, 13, 14 and 15 share one flag, 6 and 7 share another, and an
					// entry with any other indicator sets no flag.
					if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110, "S") == 0 )
					{
						AV193GXV2 = 1;
						while ( AV193GXV2 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV193GXV2));
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
							{
								AV176isTemIVABasica = true;
							}
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
							{
								AV177isTemIVAMinima = true;
							}
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
							{
								AV178isTemIVAOutra = true;
							}
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
							{
								AV179isTemMntExportacao = true;
							}
							if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
							{
								AV180isTemNaoGravado = true;
							}
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
							{
								AV181isTemImpPercebido = true;
							}
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
							{
								AV182isTemIVASuspenso = true;
							}
							if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
							{
								AV183isTemNaoFaturavel = true;
							}
							AV193GXV2 = (int)(AV193GXV2+1);
						}
					}
					// For each group, the matching discount or surcharge entries are listed first,
					// in collection order with upper-cased descriptions. The group's net and tax
					// totals follow, each only when nonzero.
					if ( AV176isTemIVABasica )
					{
						AV194GXV3 = 1;
						while ( AV194GXV3 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV194GXV3));
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 3 )
							{
								AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								S121 ();
								if (returnInSub)
								{
									cleanup();
									if (true) return;
								}
							}
							AV194GXV3 = (int)(AV194GXV3+1);
						}
					}
					// A zero amount gives no line, so a CFE with no basic-rate amounts prints
					// neither the net line nor the tax line for that rate.
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntivabasica )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NETO IVA T BÁSICA";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivabasica;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotivabasica )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "IMPORTE IVA T BÁSICA(22%)";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivabasica;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( AV177isTemIVAMinima )
					{
						AV195GXV4 = 1;
						while ( AV195GXV4 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV195GXV4));
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 2 )
							{
								AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								S121 ();
								if (returnInSub)
								{
									cleanup();
									if (true) return;
								}
							}
							AV195GXV4 = (int)(AV195GXV4+1);
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntivaminima )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NETO IVA T MÍNIMA";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivaminima;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotivaminima )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "IMPORTE IVA T MÍNIMA(10%)";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivaminima;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( AV178isTemIVAOutra )
					{
						AV196GXV5 = 1;
						while ( AV196GXV5 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV196GXV5));
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 4 )
							{
								AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								S121 ();
								if (returnInSub)
								{
									cleanup();
									if (true) return;
								}
							}
							AV196GXV5 = (int)(AV196GXV5+1);
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntivaoutra )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NETO IVA OTRA TASA";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivaoutra;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotivaoutra )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "IMPORTE IVA OTRA TASA";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotivaoutra;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( AV179isTemMntExportacao )
					{
						AV197GXV6 = 1;
						while ( AV197GXV6 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV197GXV6));
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 10 )
							{
								AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								S121 ();
								if (returnInSub)
								{
									cleanup();
									if (true) return;
								}
							}
							AV197GXV6 = (int)(AV197GXV6+1);
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntexportacao )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "EXPORTACIÓN/ASIMILADO";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntexportacao;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( AV180isTemNaoGravado )
					{
						AV198GXV7 = 1;
						while ( AV198GXV7 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV198GXV7));
							if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 1 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 13 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 14 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 15 ) )
							{
								AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								S121 ();
								if (returnInSub)
								{
									cleanup();
									if (true) return;
								}
							}
							AV198GXV7 = (int)(AV198GXV7+1);
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntnaogravado )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO NO GRAVADO";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntnaogravado;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( AV181isTemImpPercebido )
					{
						AV199GXV8 = 1;
						while ( AV199GXV8 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV199GXV8));
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 11 )
							{
								AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								S121 ();
								if (returnInSub)
								{
									cleanup();
									if (true) return;
								}
							}
							AV199GXV8 = (int)(AV199GXV8+1);
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntimppercebido )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO PERCIBIDO";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntimppercebido;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( AV182isTemIVASuspenso )
					{
						AV200GXV9 = 1;
						while ( AV200GXV9 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV200GXV9));
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 12 )
							{
								AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
								AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor;
								S121 ();
								if (returnInSub)
								{
									cleanup();
									if (true) return;
								}
							}
							AV200GXV9 = (int)(AV200GXV9+1);
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntivasuspenso )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NETO IVA SUSPENSO";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntivasuspenso;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					// The whole no-facturable group, entries and total, is left out when the
					// company option is "N"; any other value, an empty one included, prints it.
					if ( StringUtil.StrCmp(AV188EmpImpIndFaturacaoNoFacturable, "N") != 0 )
					{
						if ( AV183isTemNaoFaturavel )
						{
							AV201GXV10 = 1;
							while ( AV201GXV10 <= AV124SDTCFE001.gxTpr_Descadi.Count )
							{
								AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV201GXV10));
								// Reset for each entry, so the sign flag of an earlier entry never
								// carries over.
								AV187isTemFaturavelNegativo = false;
								if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
								{
									AV187isTemFaturavelNegativo = true;
								}
								if ( ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 6 ) || ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 ) )
								{
									AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
									// Indicator 7 entries are shown negated when the sign option
									// is "S", so a stored 50.00 is listed as -50.00. Indicator 6
									// entries, and any entry under other option values, keep the
									// stored sign.
									AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = (decimal)((((AV187isTemFaturavelNegativo) && ( StringUtil.StrCmp(AV186EmpImpSinalDescRec, "S") == 0 )) ? AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor));
									S121 ();
									if (returnInSub)
									{
										cleanup();
										if (true) return;
									}
								}
								AV201GXV10 = (int)(AV201GXV10+1);
							}
						}
						if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntnaofaturavel )
						{
							AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "NO FACTURABLE";
							AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntnaofaturavel;
							S121 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
						}
					}
					// Under subtotal placement "N", the subtotals are listed here: after the tax
					// groups and before the retained and fiscal credit totals.
					if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsubtottoporollo110, "N") == 0 )
					{
						AV202GXV11 = 1;
						while ( AV202GXV11 <= AV124SDTCFE001.gxTpr_Subtot.Count )
						{
							AV128SDTCFE001_SubTot = ((SdtSDTCFE001_SubTotItem)AV124SDTCFE001.gxTpr_Subtot.Item(AV202GXV11));
							AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV128SDTCFE001_SubTot.gxTpr_Cfesubtotdescricao));
							AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV128SDTCFE001_SubTot.gxTpr_Cfesubtotvalor;
							S121 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
							AV202GXV11 = (int)(AV202GXV11+1);
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmnttotretido )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "RETENIDO/PERCIBIDO";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmnttotretido;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					if ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfetotmntcreditofiscal )
					{
						AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = "MONTO CREDITO FISCAL";
						AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = AV124SDTCFE001.gxTpr_Cfetotmntcreditofiscal;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
					}
					// With discount option "N", every discount and surcharge entry is listed here
					// at the end, whatever its indicator, instead of by group. The same sign rule
					// for indicator 7 applies.
					if ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdescrecacimanetorollo110, "N") == 0 )
					{
						AV203GXV12 = 1;
						while ( AV203GXV12 <= AV124SDTCFE001.gxTpr_Descadi.Count )
						{
							AV125SDTCFE001_DescAdi = ((SdtSDTCFE001_DescAdiItem)AV124SDTCFE001.gxTpr_Descadi.Item(AV203GXV12));
							AV187isTemFaturavelNegativo = false;
							if ( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadiindfaturacao == 7 )
							{
								AV187isTemFaturavelNegativo = true;
							}
							AV131SDTTotaisRepImpressaItem.gxTpr_Textototal = StringUtil.Upper( StringUtil.Trim( AV125SDTCFE001_DescAdi.gxTpr_Cfedescadidescricao));
							AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal = (decimal)((((AV187isTemFaturavelNegativo) && ( StringUtil.StrCmp(AV186EmpImpSinalDescRec, "S") == 0 )) ? AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor*-1 : AV125SDTCFE001_DescAdi.gxTpr_Cfedescadivalor));
							S121 ();
							if (returnInSub)
							{
								cleanup();
								if (true) return;
							}
							AV203GXV12 = (int)(AV203GXV12+1);
						}
					}
				}
				// Drawing pass: each gathered line is formatted the same way as the header amounts
				// and drawn at the current Gx_line. Gx_line then moves down by the height used.
				if ( AV130SDTTotaisRepImpressa.Count > 0 )
				{
					AV204GXV13 = 1;
					while ( AV204GXV13 <= AV130SDTTotaisRepImpressa.Count )
					{
						AV131SDTTotaisRepImpressaItem = ((SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem)AV130SDTTotaisRepImpressa.Item(AV204GXV13));
						AV141TextoTotal = AV131SDTTotaisRepImpressaItem.gxTpr_Textototal;
						AV184ValorStrAux = StringUtil.Trim( context.localUtil.Format( AV131SDTTotaisRepImpressaItem.gxTpr_Valortotal, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
						S111 ();
						if (returnInSub)
						{
							cleanup();
							if (true) return;
						}
						AV150ValorTotal = AV133SimboloMoeda+AV184ValorStrAux;
						// A label and value longer than 60 characters together take two rows. For
						// example, a 45-character label with an 18-character value (63) gets a
						// 40-unit block: the label on top and the value right-aligned beneath it.
						// Shorter pairs share one 20-unit row.
						AV11auxNumeric = StringUtil.Len( AV141TextoTotal) + StringUtil.Len( AV150ValorTotal);
						if ( AV11auxNumeric > 60 )
						{
							// HU20 is asked for the full block height before anything is drawn, so
							// a label and its value are never split across pages.
							HU20( false, 40) ;
							getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV141TextoTotal, "")), 2, Gx_line+0, 387, Gx_line+20, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV150ValorTotal, "")), 233, Gx_line+19, 387, Gx_line+39, 2, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+40);
						}
						else
						{
							HU20( false, 20) ;
							getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV141TextoTotal, "")), 0, Gx_line+0, 281, Gx_line+20, 0, 0, 0, 0) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV150ValorTotal, "")), 233, Gx_line+0, 387, Gx_line+20, 2, 0, 0, 0) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+20);
						}
						AV204GXV13 = (int)(AV204GXV13+1);
					}
				}
				// Same hiding rule as for the total lines, applied to the TOTAL line, the cash
				// block and the separator.
				if ( ! ( AV84isRemito && AV79isExportacion && ( ( AV124SDTCFE001.gxTpr_Cfetpooperacion == 2 ) || ( StringUtil.StrCmp(AV124SDTCFE001.gxTpr_Cfeomitirseprecio, "S") == 0 ) ) ) )
				{
					// The TOTAL label and the amount to pay, right-aligned, take a 40-unit block
					// with the text 10 units below its top.
					HU20( false, 40) ;
					getPrinter().GxAttris("Impact", 13, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("TOTAL", 0, Gx_line+10, 44, Gx_line+31, 0, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV47CFETotMntPagarStr, "")), 150, Gx_line+10, 388, Gx_line+31, 2, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+40);
					// The cash block appears only when the company option is "S" and at least one
					// of cash, peso total or change is nonzero. It takes 64 units: cash at 0, peso
					// total at 19 and change at 38, with change in a larger font.
					if ( ( StringUtil.StrCmp(AV129SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalorpesovuelto, "S") == 0 ) && ( ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfeefectivo ) || ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfepesototal ) || ( Convert.ToDecimal(0) != AV124SDTCFE001.gxTpr_Cfecambio ) ) )
					{
						HU20( false, 64) ;
						getPrinter().GxAttris("Impact", 11, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText("VUELTO", 38, Gx_line+38, 82, Gx_line+54, 0, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV19CambioValorStr, "")), 233, Gx_line+38, 388, Gx_line+55, 2, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV23CFEEfectivoStr, "")), 233, Gx_line+0, 388, Gx_line+18, 2, 0, 0, 0) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV39CFEPesoTotalStr, "")), 233, Gx_line+19, 388, Gx_line+37, 2, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText("PESO TOTAL", 38, Gx_line+19, 99, Gx_line+37, 0+256, 0, 0, 0) ;
						getPrinter().GxDrawText("EFECTIVO", 38, Gx_line+0, 87, Gx_line+18, 0+256, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+64);
					}
					// Closing rule: a 9-unit row with the line drawn 4 units down.
					HU20( false, 9) ;
					getPrinter().GxDrawLine(3, Gx_line+4, 388, Gx_line+4, 1, 0, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+9);
				}
				// A zero-height call adds no space. It changes page only if Gx_line is already
				// past P_lines, and then passes the page number to the printer.
				HU20( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// Reached after a normal run and also after an interruption caught above, so the
			// cursors, and the connections when this instance is main, are closed in both cases.
			cleanup();
		}

		/// <summary>
		/// Converts AV184ValorStrAux in place to style "P" by swapping comma and point through a
		/// temporary ";". For example, "1,234.50" becomes "1;234.50", then "1;234,50", then
		/// "1.234,50"; any other style leaves the text unchanged. It must run after the Format call
		/// and before the prefix is added.
		/// </summary>
		protected void S111( )
		{
			/* 'FORMATEARDECIMAL' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV185EmpImpFormatoDecimales, "P") == 0 )
			{
				AV184ValorStrAux = StringUtil.StringReplace( AV184ValorStrAux, ",", ";");
				AV184ValorStrAux = StringUtil.StringReplace( AV184ValorStrAux, ".", ",");
				AV184ValorStrAux = StringUtil.StringReplace( AV184ValorStrAux, ";", ".");
			}
		}

		/// <summary>
		/// Appends the working item to the lines to draw, then replaces it with a new instance, so
		/// the next label and value go into a different object from the one just appended.
		/// </summary>
		protected void S121( )
		{
			/* 'AGREGATOTALES' Routine */
			returnInSub = false;
			AV130SDTTotaisRepImpressa.Add(AV131SDTTotaisRepImpressaItem, 0);
			AV131SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
		}

		/// <summary>
		/// Reserves Inc units of height at Gx_line. If ToSkip is zero and Gx_line plus Inc fits
		/// within P_lines, nothing moves. While room remains, it advances one unit for each pending
		/// skip. When the block would not fit, or would exactly fill P_lines while skips are
		/// pending, it ends any open page, starts a new one and places Gx_line at the top margin.
		/// For example, with P_lines 60, Gx_line 50 and Inc 20, 70 exceeds 60, so a new page
		/// starts.
		/// </summary>
		protected void HU20( bool bFoot ,
							 int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				if ( ( Gx_line + Inc < P_lines ) )
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				else
				{
					// On the first page (Gx_page 0) there is no open page to end, so the code goes
					// straight to starting page 1.
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage() ;
						// With bFoot true the method returns right after ending the page: Gx_line
						// is left at P_lines and no new page starts. Every call in this procedure
						// passes false.
						if ( bFoot )
						{
							return;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					// The top margin is counted in lines and converted to drawing units through
					// the printer's line height.
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage() ;
					break;
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// Closes the cursors, and closes the connections only when this instance built its own
		/// context, then ends the procedure through ExitApp.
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
		/// Runs at the start of each execute call, so the gathered lines and all formatted strings
		/// start empty and lines from an earlier call are not drawn again.
		/// </summary>
		public override void initialize( )
		{
			AV124SDTCFE001 = new SdtSDTCFE001(context);
			AV136TabelnorteRia = "";
			AV185EmpImpFormatoDecimales = "";
			AV186EmpImpSinalDescRec = "";
			AV188EmpImpIndFaturacaoNoFacturable = "";
			AV133SimboloMoeda = "";
			GXt_char1 = "";
			AV184ValorStrAux = "";
			AV47CFETotMntPagarStr = "";
			AV23CFEEfectivoStr = "";
			AV39CFEPesoTotalStr = "";
			AV19CambioValorStr = "";
			AV131SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
			AV128SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			AV125SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			AV130SDTTotaisRepImpressa = new GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem>( context, "SDTTotaisRepImpressaItem", "");
			AV141TextoTotal = "";
			AV150ValorTotal = "";
		}

		/// <summary>
		/// Top and bottom margins in lines, both taken from the printer.
		/// </summary>
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// Last usable position on the page; HU20 breaks pages against it.
		/// </summary>
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		/// <summary>
		/// Loop counters, one for each collection walk in ExecutePrivate, each counting from 1 up
		/// to the collection's Count.
		/// </summary>
		private int AV192GXV1 ;
		private int AV193GXV2 ;
		private int AV194GXV3 ;
		private int AV195GXV4 ;
		private int AV196GXV5 ;
		private int AV197GXV6 ;
		private int AV198GXV7 ;
		private int AV199GXV8 ;
		private int AV200GXV9 ;
		private int AV201GXV10 ;
		private int AV202GXV11 ;
		private int AV203GXV12 ;
		private int AV204GXV13 ;
		private int Gx_OldLine ;
		/// <summary>
		/// Combined character length of a label and its value, compared with 60 to choose the
		/// one-row or two-row layout.
		/// </summary>
		private long AV11auxNumeric ;
		private string GXt_char1 ;
		private bool AV80isFactura ;
		private bool AV86isTicket ;
		private bool AV84isRemito ;
		private bool AV85isResguardo ;
		private bool AV79isExportacion ;
		private bool AV78isCuentaAjena ;
		private bool AV157isBoleta ;
		/// <summary>
		/// S111 and S121 set this to false on entry; ExecutePrivate checks it after each such call
		/// and cleans up and stops when it is true.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Group flags set by the discount scan; they decide which per-group entry loops run.
		/// </summary>
		private bool AV176isTemIVABasica ;
		private bool AV177isTemIVAMinima ;
		private bool AV178isTemIVAOutra ;
		private bool AV179isTemMntExportacao ;
		private bool AV180isTemNaoGravado ;
		private bool AV181isTemImpPercebido ;
		private bool AV182isTemIVASuspenso ;
		private bool AV183isTemNaoFaturavel ;
		private bool AV187isTemFaturavelNegativo ;
		private string AV136TabelnorteRia ;
		private string AV185EmpImpFormatoDecimales ;
		private string AV186EmpImpSinalDescRec ;
		private string AV188EmpImpIndFaturacaoNoFacturable ;
		private string AV133SimboloMoeda ;
		/// <summary>
		/// Shared scratch text. Each Format result is stored here, adjusted in place by S111 and
		/// then read back by the caller, so S111 must run between those two steps.
		/// </summary>
		private string AV184ValorStrAux ;
		private string AV47CFETotMntPagarStr ;
		private string AV23CFEEfectivoStr ;
		private string AV39CFEPesoTotalStr ;
		private string AV19CambioValorStr ;
		private string AV141TextoTotal ;
		private string AV150ValorTotal ;
		private SdtSDTRepImpresa AV129SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private string aP3_Gx_out ;
		private SdtSDTCFE001 AV124SDTCFE001 ;
		private SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem AV131SDTTotaisRepImpressaItem ;
		private SdtSDTCFE001_SubTotItem AV128SDTCFE001_SubTot ;
		private SdtSDTCFE001_DescAdiItem AV125SDTCFE001_DescAdi ;
		/// <summary>
		/// Ordered label and value lines gathered by S121, then drawn in that same order.
		/// </summary>
		private GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem> AV130SDTTotaisRepImpressa ;
	}

}
